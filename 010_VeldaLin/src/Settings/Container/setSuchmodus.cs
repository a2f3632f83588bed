/*
 * Settings page for ISBN search providers and related search options, backed by Manager.Settings.
 * The constructor fills two provider lists, binds them to the primary and secondary lookups and
 * then calls Deserialize. The lists must exist before Deserialize, because it checks stored values
 * against them. Deserialize copies the stored settings into the controls and Serialize writes them
 * back. The two CheckedChanged handlers keep dependent controls enabled only while their parent
 * option is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;

namespace VeldaLin.Settings.Container
{
    internal class setSuchmodus : setBase
    {
        private GroupControl groupBox1;
        private GroupControl groupBox4;
        private CheckEdit chkBilddateiLaden;
        private GroupControl groupBox2;
        private TreeList treeListLookUpEdit2TreeList;
        private GroupControl groupControl1;
        private CheckEdit chkWarnDoubleIsbn;
        private CheckEdit chkQueryAllDatabases;
        private TextEdit txtTokenDnb;
        private CheckEdit chkTokenDnb;
        private LabelControl labelControl1;
        private HyperlinkLabelControl hyperlinkLabelControl1;
        private CheckEdit chkCoverSearchByTitle;
        private GridLookUpEdit gridLookupPrimary;
        private GridView gridLookUpEdit1View;
        private GridColumn colNameProviderPrimary;
        private GridLookUpEdit gridLookupSecondary;
        private GridView gridView1;
        private GridColumn colSecondary;
        /// <summary>
        /// Rows for the primary lookup; it has no entry for disabling the search.
        /// </summary>
        private readonly List<SuchanbieterListDisplay> displayProvidersPrimary = new List<SuchanbieterListDisplay>();
        /// <summary>
        /// Rows for the secondary lookup: the primary rows plus the entry that turns secondary
        /// search off.
        /// </summary>
        private readonly List<SuchanbieterListDisplay> displayProvidersPrimarySecundary = new List<SuchanbieterListDisplay>();

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public setSuchmodus()
        {
            InitializeComponent();

            // The same row instance is added to both lists, so the two lookups share their
            // provider objects.
            var dnb = new SuchanbieterListDisplay { Name = "Deutsche Nationalbibliothek", EnumValue = SearchProviderFactoryType.Dnb };
            displayProvidersPrimary.Add(dnb);
            displayProvidersPrimarySecundary.Add(dnb);

            var gdnb = new SuchanbieterListDisplay { Name = "Gemeinsamer Bibliotheksverband", EnumValue = SearchProviderFactoryType.Gdnb };
            displayProvidersPrimary.Add(gdnb);
            displayProvidersPrimarySecundary.Add(gdnb);

            var nelson = new SuchanbieterListDisplay { Name = "Schweizer Nationalbibliothek", EnumValue = SearchProviderFactoryType.Nelson };
            displayProvidersPrimary.Add(nelson);
            displayProvidersPrimarySecundary.Add(nelson);

            // This row goes only into the secondary list and sits fourth in it, between the third
            // and fourth primary providers.
            var keiner = new SuchanbieterListDisplay { Name = "Keiner (Sekundäre Suche deaktivieren)", EnumValue = SearchProviderFactoryType.KeineSekundaere };
            displayProvidersPrimarySecundary.Add(keiner);

            var byb = new SuchanbieterListDisplay { Name = "Bibliotheksverbund Bayern", EnumValue = SearchProviderFactoryType.Byb };
            displayProvidersPrimary.Add(byb);
            displayProvidersPrimarySecundary.Add(byb);

            var locprimarysearch = new SuchanbieterListDisplay { Name = "Library of Congress", EnumValue = SearchProviderFactoryType.LocPrimary };
            displayProvidersPrimary.Add(locprimarysearch);
            displayProvidersPrimarySecundary.Add(locprimarysearch);

            var zfdb = new SuchanbieterListDisplay { Name = "Zeitschriftendatenbank", EnumValue = SearchProviderFactoryType.Zdb };
            displayProvidersPrimary.Add(zfdb);
            displayProvidersPrimarySecundary.Add(zfdb);

            // ValueMember is "EnumValue" in the designer, so EditValue on these lookups is a
            // SearchProviderFactoryType and not a row object.
            gridLookupPrimary.Properties.DataSource = displayProvidersPrimary;
            gridLookupSecondary.Properties.DataSource = displayProvidersPrimarySecundary;

            Deserialize();
        }

        public override void Serialize()
        {
            // BvbDataProvider is emptied on every save before the other values are written.
            Manager.Settings.BvbDataProvider.Clear();
            // The unboxing cast expects a non-null EditValue, which Deserialize always sets to a
            // member of the list.
            Manager.Settings.IsbnSuchmodus = (SearchProviderFactoryType)gridLookupPrimary.EditValue;
            Manager.Settings.IsbnFallbackSuchmodus = (SearchProviderFactoryType)gridLookupSecondary.EditValue;
            Manager.Settings.AutoLoadImages = chkBilddateiLaden.Checked;
            Manager.Settings.WarnDoubleIsbnCodes = chkWarnDoubleIsbn.Checked;
            Manager.Settings.QueryAllSuchanbieter = chkQueryAllDatabases.Checked;
            Manager.Settings.DnbAccessToken = txtTokenDnb.Text;
            Manager.Settings.UseCoverSearchWithTitle = chkCoverSearchByTitle.Checked;
        }

        public override void Deserialize()
        {
            // A stored mode missing from the primary list falls back to Dnb; for example, a stored
            // KeineSekundaere is not offered here and shows as Dnb.
            gridLookupPrimary.EditValue = displayProvidersPrimary.Any(provider => provider.EnumValue == Manager.Settings.IsbnSuchmodus) ? Manager.Settings.IsbnSuchmodus : SearchProviderFactoryType.Dnb;
            // The secondary lookup falls back to Byb when the stored value is not one of its rows.
            gridLookupSecondary.EditValue = displayProvidersPrimarySecundary.Any(provider => provider.EnumValue == Manager.Settings.IsbnFallbackSuchmodus)
                ? Manager.Settings.IsbnFallbackSuchmodus
                : SearchProviderFactoryType.Byb;
            chkBilddateiLaden.Checked = Manager.Settings.AutoLoadImages;
            chkWarnDoubleIsbn.Checked = Manager.Settings.WarnDoubleIsbnCodes;
            chkQueryAllDatabases.Checked = Manager.Settings.QueryAllSuchanbieter;
            // The text is set before the check box, and the check box follows whether a token
            // exists. Unchecking it therefore only clears text that is already empty.
            txtTokenDnb.Text = Manager.Settings.DnbAccessToken;
            chkTokenDnb.Checked = !string.IsNullOrEmpty(Manager.Settings.DnbAccessToken);
            chkCoverSearchByTitle.Checked = Manager.Settings.UseCoverSearchWithTitle;
        }

        /// <summary>
        /// Unchecking clears the token, so the next Serialize stores an empty DnbAccessToken.
        /// </summary>
        private void chkTokenDnb_CheckedChanged(object sender, EventArgs e)
        {
            txtTokenDnb.Enabled = chkTokenDnb.Checked;
            if (!chkTokenDnb.Checked)
                txtTokenDnb.Text = "";
        }

        private void hyperlinkLabelControl1_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            // Opens the information page with the system's default handler.
            Process.Start("https://www.media-service.example/titeldatenbezug-ueber-die-deutsche-nationalbibliothek/");
        }

        private void chkBilddateiLaden_CheckedChanged(object sender, EventArgs e)
        {
            // Cover search by title is editable only while automatic image loading is on. Its
            // Checked value is kept and saved even while it is disabled.
            chkCoverSearchByTitle.Enabled = chkBilddateiLaden.Checked;
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(setSuchmodus));
            groupBox1 = new GroupControl();
            gridLookupPrimary = new GridLookUpEdit();
            gridLookUpEdit1View = new GridView();
            colNameProviderPrimary = new GridColumn();
            treeListLookUpEdit2TreeList = new TreeList();
            groupBox4 = new GroupControl();
            chkCoverSearchByTitle = new CheckEdit();
            hyperlinkLabelControl1 = new HyperlinkLabelControl();
            txtTokenDnb = new TextEdit();
            chkTokenDnb = new CheckEdit();
            chkQueryAllDatabases = new CheckEdit();
            chkWarnDoubleIsbn = new CheckEdit();
            chkBilddateiLaden = new CheckEdit();
            groupBox2 = new GroupControl();
            gridLookupSecondary = new GridLookUpEdit();
            gridView1 = new GridView();
            colSecondary = new GridColumn();
            groupControl1 = new GroupControl();
            labelControl1 = new LabelControl();
            ((ISupportInitialize)groupBox1).BeginInit();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)gridLookupPrimary.Properties).BeginInit();
            ((ISupportInitialize)gridLookUpEdit1View).BeginInit();
            ((ISupportInitialize)treeListLookUpEdit2TreeList).BeginInit();
            ((ISupportInitialize)groupBox4).BeginInit();
            groupBox4.SuspendLayout();
            ((ISupportInitialize)chkCoverSearchByTitle.Properties).BeginInit();
            ((ISupportInitialize)txtTokenDnb.Properties).BeginInit();
            ((ISupportInitialize)chkTokenDnb.Properties).BeginInit();
            ((ISupportInitialize)chkQueryAllDatabases.Properties).BeginInit();
            ((ISupportInitialize)chkWarnDoubleIsbn.Properties).BeginInit();
            ((ISupportInitialize)chkBilddateiLaden.Properties).BeginInit();
            ((ISupportInitialize)groupBox2).BeginInit();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)gridLookupSecondary.Properties).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(gridLookupPrimary);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            // 
            // gridLookupPrimary
            // 
            resources.ApplyResources(gridLookupPrimary, "gridLookupPrimary");
            gridLookupPrimary.Name = "gridLookupPrimary";
            gridLookupPrimary.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("gridLookupPrimary.Properties.Buttons")) });
            gridLookupPrimary.Properties.PopupView = gridLookUpEdit1View;
            gridLookupPrimary.Properties.ValueMember = "EnumValue";
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.Columns.AddRange(new GridColumn[] { colNameProviderPrimary });
            gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colNameProviderPrimary
            // 
            resources.ApplyResources(colNameProviderPrimary, "colNameProviderPrimary");
            colNameProviderPrimary.FieldName = "Name";
            colNameProviderPrimary.Name = "colNameProviderPrimary";
            // 
            // treeListLookUpEdit2TreeList
            // 
            resources.ApplyResources(treeListLookUpEdit2TreeList, "treeListLookUpEdit2TreeList");
            treeListLookUpEdit2TreeList.Name = "treeListLookUpEdit2TreeList";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(chkCoverSearchByTitle);
            groupBox4.Controls.Add(hyperlinkLabelControl1);
            groupBox4.Controls.Add(txtTokenDnb);
            groupBox4.Controls.Add(chkTokenDnb);
            groupBox4.Controls.Add(chkQueryAllDatabases);
            groupBox4.Controls.Add(chkWarnDoubleIsbn);
            groupBox4.Controls.Add(chkBilddateiLaden);
            resources.ApplyResources(groupBox4, "groupBox4");
            groupBox4.Name = "groupBox4";
            // 
            // chkCoverSearchByTitle
            // 
            resources.ApplyResources(chkCoverSearchByTitle, "chkCoverSearchByTitle");
            chkCoverSearchByTitle.Name = "chkCoverSearchByTitle";
            chkCoverSearchByTitle.Properties.Appearance.BackColor = (Color)resources.GetObject("chkCoverSearchByTitle.Properties.Appearance.BackColor");
            chkCoverSearchByTitle.Properties.Appearance.Options.UseBackColor = true;
            chkCoverSearchByTitle.Properties.Caption = resources.GetString("chkCoverSearchByTitle.Properties.Caption");
            // 
            // hyperlinkLabelControl1
            // 
            hyperlinkLabelControl1.Cursor = Cursors.Hand;
            resources.ApplyResources(hyperlinkLabelControl1, "hyperlinkLabelControl1");
            hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
            hyperlinkLabelControl1.HyperlinkClick += hyperlinkLabelControl1_HyperlinkClick;
            // 
            // txtTokenDnb
            // 
            resources.ApplyResources(txtTokenDnb, "txtTokenDnb");
            txtTokenDnb.Name = "txtTokenDnb";
            // 
            // chkTokenDnb
            // 
            resources.ApplyResources(chkTokenDnb, "chkTokenDnb");
            chkTokenDnb.Name = "chkTokenDnb";
            chkTokenDnb.Properties.Caption = resources.GetString("chkTokenDnb.Properties.Caption");
            chkTokenDnb.CheckedChanged += chkTokenDnb_CheckedChanged;
            // 
            // chkQueryAllDatabases
            // 
            resources.ApplyResources(chkQueryAllDatabases, "chkQueryAllDatabases");
            chkQueryAllDatabases.Name = "chkQueryAllDatabases";
            chkQueryAllDatabases.Properties.Appearance.BackColor = (Color)resources.GetObject("chkQueryAllDatabases.Properties.Appearance.BackColor");
            chkQueryAllDatabases.Properties.Appearance.Options.UseBackColor = true;
            chkQueryAllDatabases.Properties.Caption = resources.GetString("chkQueryAllDatabases.Properties.Caption");
            // 
            // chkWarnDoubleIsbn
            // 
            resources.ApplyResources(chkWarnDoubleIsbn, "chkWarnDoubleIsbn");
            chkWarnDoubleIsbn.Name = "chkWarnDoubleIsbn";
            chkWarnDoubleIsbn.Properties.Appearance.BackColor = (Color)resources.GetObject("chkWarnDoubleIsbn.Properties.Appearance.BackColor");
            chkWarnDoubleIsbn.Properties.Appearance.Options.UseBackColor = true;
            chkWarnDoubleIsbn.Properties.Caption = resources.GetString("chkWarnDoubleIsbn.Properties.Caption");
            // 
            // chkBilddateiLaden
            // 
            resources.ApplyResources(chkBilddateiLaden, "chkBilddateiLaden");
            chkBilddateiLaden.Name = "chkBilddateiLaden";
            chkBilddateiLaden.Properties.Appearance.BackColor = (Color)resources.GetObject("chkBilddateiLaden.Properties.Appearance.BackColor");
            chkBilddateiLaden.Properties.Appearance.Options.UseBackColor = true;
            chkBilddateiLaden.Properties.Caption = resources.GetString("chkBilddateiLaden.Properties.Caption");
            chkBilddateiLaden.CheckedChanged += chkBilddateiLaden_CheckedChanged;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(gridLookupSecondary);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            // 
            // gridLookupSecondary
            // 
            resources.ApplyResources(gridLookupSecondary, "gridLookupSecondary");
            gridLookupSecondary.Name = "gridLookupSecondary";
            gridLookupSecondary.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("gridLookupSecondary.Properties.Buttons")) });
            gridLookupSecondary.Properties.PopupView = gridView1;
            gridLookupSecondary.Properties.ValueMember = "EnumValue";
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { colSecondary });
            gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSecondary
            // 
            resources.ApplyResources(colSecondary, "colSecondary");
            colSecondary.FieldName = "Name";
            colSecondary.Name = "colSecondary";
            // 
            // groupControl1
            // 
            groupControl1.CaptionImageOptions.Image = (Image)resources.GetObject("groupControl1.CaptionImageOptions.Image");
            groupControl1.Controls.Add(labelControl1);
            resources.ApplyResources(groupControl1, "groupControl1");
            groupControl1.Name = "groupControl1";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            labelControl1.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // setSuchmodus
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupControl1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox4);
            Controls.Add(groupBox1);
            Name = "setSuchmodus";
            ((ISupportInitialize)groupBox1).EndInit();
            groupBox1.ResumeLayout(false);
            ((ISupportInitialize)gridLookupPrimary.Properties).EndInit();
            ((ISupportInitialize)gridLookUpEdit1View).EndInit();
            ((ISupportInitialize)treeListLookUpEdit2TreeList).EndInit();
            ((ISupportInitialize)groupBox4).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((ISupportInitialize)chkCoverSearchByTitle.Properties).EndInit();
            ((ISupportInitialize)txtTokenDnb.Properties).EndInit();
            ((ISupportInitialize)chkTokenDnb.Properties).EndInit();
            ((ISupportInitialize)chkQueryAllDatabases.Properties).EndInit();
            ((ISupportInitialize)chkWarnDoubleIsbn.Properties).EndInit();
            ((ISupportInitialize)chkBilddateiLaden.Properties).EndInit();
            ((ISupportInitialize)groupBox2).EndInit();
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)gridLookupSecondary.Properties).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Row type for both lookups: the popup columns bind to Name, and the selected value is
    /// EnumValue.
    /// </summary>
    class SuchanbieterListDisplay
    {
        [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
        public string Name { get; set; }
        [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
        public SearchProviderFactoryType EnumValue { get; set; }

        /// <summary>
        /// Returns the display name, so a row converted to text shows the provider's caption.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
