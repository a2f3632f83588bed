/*
 * Quick-search dialog that turns three text fields into one DevExpress criteria and hands it to
 * subscribers. On the search click, each non-empty field is split on backslashes, each token
 * becomes a criteria, the tokens of one field are OR-joined, and the fields are AND-joined. The
 * result is raised through OnSearchInvoked. The form does not run the query itself. A keyword tree
 * bound to dboStichwort objects lets a double-click append a node's name to the keyword memo in
 * the same backslash format.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Filtering;

namespace VeldaLin.Dialoge.Filter.Dialoge
{
    internal class frmSchnellsuche : VeldaLinBaseForm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblClose;
        private DevExpress.XtraEditors.TextEdit txtStichwort;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtMedientyp;
        private DevExpress.XtraEditors.SimpleButton cmdSearch;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private VeldaLin.BaseLib.Controls.waitControl waitControl1;
        private DevExpress.XtraEditors.MemoEdit txtSchlagwörter;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraTreeList.TreeList treeListStichworte;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.Xpo.XPServerCollectionSource sourceStichwort;
        private DevExpress.Xpo.Session session1;
        private System.Windows.Forms.ImageList imageList2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A session the form owns and releases in Dispose.
        /// </summary>
        private readonly DevExpress.Xpo.Session _sessionObject = new DevExpress.Xpo.Session(); 

        /// <summary>
        /// Subscribers receive the combined criteria built in cmdSearch_Click.
        /// </summary>
        public delegate void dOnSearchInvoked(CriteriaOperator criteriaQuery);

        public event dOnSearchInvoked OnSearchInvoked;

        public frmSchnellsuche()
        {
            InitializeComponent();
            // Adds the keyword symbol to imageList2, which the tree uses as its StateImageList.
            imageList2.Images.Add(Symbole.Schlagwort, Color.Transparent);
        }

        private void frmSchnellsuche_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty fields are skipped, so only filled fields constrain the search. If all three are
        /// empty, the list passed to And is empty.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            var criteriaList = new List<CriteriaOperator>();

            if (!string.IsNullOrEmpty(txtSchlagwörter.Text))
            {
                criteriaList.Add(ParseSchlagwoerter());
            }

            if (!string.IsNullOrEmpty(txtStichwort.Text))
            {
                criteriaList.Add(ParseStichworte());
            }

            if (!string.IsNullOrEmpty(txtMedientyp.Text))
            {
                criteriaList.Add(ParseMedientyp());
            }

            OnSearchInvoked?.Invoke(CriteriaOperator.And(criteriaList));
        }

        /// <summary>
        /// Each token becomes a comparison on Medientyp.Name. With a single value, BinaryOperator
        /// compares for equality. For example, "Buch\DVD" gives Name = 'Buch' OR Name = 'DVD'.
        /// </summary>
        private CriteriaOperator ParseMedientyp()
        {
            var strArray = TokenizeStrings(txtMedientyp.Text);
            var operatorList = strArray.Select(str => new BinaryOperator("Medientyp.Name", str)).Cast<CriteriaOperator>().ToList();
            return CriteriaOperator.Or(operatorList);
        }

        /// <summary>
        /// Each token goes through DefaultFilters.FilterSchnellsucheMedien and the results are
        /// OR-joined.
        /// </summary>
        private CriteriaOperator ParseStichworte()
        {
            // x oder y oder z im String aussortieren
            List<CriteriaOperator> listOrder = TokenizeStrings(txtStichwort.Text).Select(stichwort => stichwort).Select(param => DefaultFilters.FilterSchnellsucheMedien(param)).ToList();
            return CriteriaOperator.Or(listOrder);
        }

        /// <summary>
        /// Same OR-of-tokens scheme, using DefaultFilters.MedienSucheStichwort per keyword.
        /// </summary>
        private CriteriaOperator ParseSchlagwoerter()
        {
            var schlagwoerter = TokenizeStrings(txtSchlagwörter.Text);
            List<CriteriaOperator> operatorList = schlagwoerter.Select(param => DefaultFilters.MedienSucheStichwort(param)).ToList();
            return CriteriaOperator.Or(operatorList);
        }

        /// <summary>
        /// Input without a backslash is returned as one untrimmed token. Otherwise empty pieces are
        /// dropped and the rest are trimmed. For example, " a \ b\\" splits into " a ", " b", and
        /// these trim to "a", "b".
        /// </summary>
        private static IEnumerable<string> TokenizeStrings(string inputString)
        {
            if (inputString.Contains("\\"))
            {
                var arrStichworte = inputString.Split(new[] {'\\'}, StringSplitOptions.RemoveEmptyEntries);

                for (var i = 0; i < arrStichworte.Count(); i++)
                {
                    arrStichworte[i] = arrStichworte[i].Trim();
                }

                return arrStichworte;
            }
            return new[] {inputString};
        }
        

        /// <summary>
        /// Needed because ControlBox is off, so this link is the form's way to close.
        /// </summary>
        private void lblClose_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            Close();
        }

        private void treeListStichworte_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            // Every node shows the state image at index 0 of imageList2.
            e.NodeImageIndex = 0;
        }

        /// <summary>
        /// Appends with a leading backslash even when the memo is empty. For example, "" becomes
        /// "\Roman", which TokenizeStrings still reads as the single token "Roman" because empty
        /// pieces are dropped.
        /// </summary>
        private void treeListStichworte_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (treeListStichworte.FocusedNode != null)
                txtSchlagwörter.Text += "\\" + treeListStichworte.FocusedNode.GetDisplayText("Name");
        }


        /// <summary>
        /// The panel covers the form, so its mouse-down is forwarded to the base form's
        /// DraggingEvent.
        /// </summary>
        private void panelControl1_MouseDown(object sender, MouseEventArgs e)
        {
            DraggingEvent(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposed on every call, independent of the disposing flag, before the designer
            // components.
            _sessionObject?.Dispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        ///   Erforderliche Methode für die Designerunterstützung.
        ///   Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchnellsuche));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmdSearch = new DevExpress.XtraEditors.SimpleButton();
            this.waitControl1 = new VeldaLin.BaseLib.Controls.waitControl();
            this.txtMedientyp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtSchlagwörter = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtStichwort = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblClose = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.treeListStichworte = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sourceStichwort = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.session1 = new DevExpress.Xpo.Session(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedientyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchlagwörter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStichwort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListStichworte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceStichwort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cmdSearch);
            this.panelControl1.Controls.Add(this.waitControl1);
            this.panelControl1.Controls.Add(this.txtMedientyp);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtSchlagwörter);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtStichwort);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.lblClose);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.treeListStichworte);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelControl1_MouseDown);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.AllowHtmlString = true;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl5.Name = "labelControl5";
            // 
            // cmdSearch
            // 
            resources.ApplyResources(this.cmdSearch, "cmdSearch");
            this.cmdSearch.Image = VeldaLin.Dialoge.Filter.Symbole.Filter_16x16;
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // waitControl1
            // 
            resources.ApplyResources(this.waitControl1, "waitControl1");
            this.waitControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.waitControl1.CancellationPending = false;
            this.waitControl1.ControlForSizeReference = this;
            this.waitControl1.Name = "waitControl1";
            this.waitControl1.SmallControl = false;
            this.waitControl1.UsePercantageDisplay = false;
            this.waitControl1.WaitControlPos = VeldaLin.BaseLib.Controls.WaitControlPosition.Middle;
            // 
            // txtMedientyp
            // 
            resources.ApplyResources(this.txtMedientyp, "txtMedientyp");
            this.txtMedientyp.Name = "txtMedientyp";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl4.Appearance.ForeColor")));
            this.labelControl4.Name = "labelControl4";
            // 
            // txtSchlagwörter
            // 
            resources.ApplyResources(this.txtSchlagwörter, "txtSchlagwörter");
            this.txtSchlagwörter.Name = "txtSchlagwörter";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl3.Appearance.ForeColor")));
            this.labelControl3.Name = "labelControl3";
            // 
            // txtStichwort
            // 
            resources.ApplyResources(this.txtStichwort, "txtStichwort");
            this.txtStichwort.Name = "txtStichwort";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            this.labelControl2.Name = "labelControl2";
            // 
            // lblClose
            // 
            resources.ApplyResources(this.lblClose, "lblClose");
            this.lblClose.AllowHtmlString = true;
            this.lblClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblClose.Appearance.Font")));
            this.lblClose.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClose.Name = "lblClose";
            this.lblClose.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.lblClose_HyperlinkClick);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.labelControl1.Name = "labelControl1";
            // 
            // treeListStichworte
            // 
            resources.ApplyResources(this.treeListStichworte, "treeListStichworte");
            this.treeListStichworte.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName});
            this.treeListStichworte.DataSource = this.sourceStichwort;
            this.treeListStichworte.Name = "treeListStichworte";
            this.treeListStichworte.OptionsBehavior.Editable = false;
            this.treeListStichworte.OptionsSelection.MultiSelect = true;
            this.treeListStichworte.ParentFieldName = "ParentKeyword!Key";
            this.treeListStichworte.StateImageList = this.imageList2;
            this.treeListStichworte.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListStichworte_GetStateImage);
            this.treeListStichworte.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListStichworte_MouseDoubleClick);
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            resources.ApplyResources(this.colName, "colName");
            this.colName.Name = "colName";
            // 
            // sourceStichwort
            // 
            this.sourceStichwort.AllowNew = true;
            this.sourceStichwort.DefaultSorting = "Name";
            this.sourceStichwort.DisplayableProperties = "Name;ParentKeyword!Key;ID";
            this.sourceStichwort.ObjectType = typeof(VeldaLin.Data.XPO.dboStichwort);
            this.sourceStichwort.Session = this.session1;
            // 
            // session1
            // 
            this.session1.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.session1.TrackPropertiesModifications = false;
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList2, "imageList2");
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmSchnellsuche
            // 
            this.AcceptButton = this.cmdSearch;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Name = "frmSchnellsuche";
            this.Shown += new System.EventHandler(this.frmSchnellsuche_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedientyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchlagwörter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStichwort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListStichworte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceStichwort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
