/*
 * Shows and edits fourteen extra text fields of a book record. Fields 1–8 and 11–14 are combo
 * boxes, and fields 9 and 10 are memo editors. The constructor reads
 * MedienFreifelderDropDownSettings once into the settings field. Those flags decide, for each
 * combo, whether its drop-down button is visible and whether LoadDataFreifelder fills its list
 * with the distinct values already stored in the books table. DisplayDataFromBook copies a
 * record's values into the editors and reloads the lists, and PersistDataToBook writes the editor
 * texts back. Text edits in the two memo editors set the inherited DataChanged flag through
 * ControlDataChanged.
 */
using System;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.ORM;
using VeldaLin.Data.XPO;
using VeldaLin.Modules.Globals;

namespace VeldaLin.Verwaltung.Medien.Controls
{
    internal partial class EditControlBenutzerfelder : VeldaLin.Verwaltung.Medien.Controls.editControlBase
    {
        /// <summary>
        /// Holds the per-control license and rights settings that InitializeComponent assigns, and
        /// is refreshed at the end of the constructor.
        /// </summary>
        private VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender securityMenuExtender1;
        #region Controls
        private DevExpress.XtraEditors.GroupControl GroupBenutzerfelder;
        private DevExpress.XtraEditors.LabelControl Textfield2;
        /// <summary>
        /// Both memo editors limit input to 255 characters. They are the only editors whose
        /// TextChanged event InitializeComponent wires to ControlDataChanged.
        /// </summary>
        public DevExpress.XtraEditors.MemoEdit inputZusatzfeld10;
        protected DevExpress.XtraEditors.MemoEdit inputZusatzfeld9;
        private DevExpress.XtraEditors.LabelControl Textfield4;
        private DevExpress.XtraEditors.LabelControl Textfield9;
        private DevExpress.XtraEditors.LabelControl Textfield1;
        private DevExpress.XtraEditors.LabelControl Textfield8;
        private DevExpress.XtraEditors.LabelControl Textfield5;
        private DevExpress.XtraEditors.LabelControl Textfield10;
        private DevExpress.XtraEditors.LabelControl Textfield3;
        private DevExpress.XtraEditors.LabelControl Textfield6;
        private DevExpress.XtraEditors.LabelControl Textfield7;
        private DevExpress.XtraEditors.LabelControl Textfield14;
        private DevExpress.XtraEditors.LabelControl Textfield11;
        private DevExpress.XtraEditors.LabelControl Textfield12;
        private DevExpress.XtraEditors.LabelControl Textfield13;
        private DevExpress.XtraEditors.ComboBoxEdit inputZusatzfeld1;
        private DevExpress.XtraEditors.ComboBoxEdit inputZusatzfeld2;
        private DevExpress.XtraEditors.ComboBoxEdit inputZusatzfeld3;
        private DevExpress.XtraEditors.ComboBoxEdit inputZusatzfeld4;
        private DevExpress.XtraEditors.ComboBoxEdit inputZusatzfeld5;
        private DevExpress.XtraEditors.ComboBoxEdit inputZusatzfeld6;
        private DevExpress.XtraEditors.ComboBoxEdit inputZusatzfeld8;
        private DevExpress.XtraEditors.ComboBoxEdit inputZusatzfeld7;
        private DevExpress.XtraEditors.ComboBoxEdit inputZusatzfeld14;
        private DevExpress.XtraEditors.ComboBoxEdit inputZusatzfeld13;
        private DevExpress.XtraEditors.ComboBoxEdit inputZusatzfeld12;
        private DevExpress.XtraEditors.ComboBoxEdit inputZusatzfeld11;

        #endregion
        /// <summary>
        /// Stays null when the control runs in the designer. LoadDataFreifelder reads it, so it
        /// needs the constructor to have run outside design mode. Fields 9 and 10 have no flag
        /// because they are not combo boxes.
        /// </summary>
        private MedienFreifelderDropDownSettings settings = null;
        public EditControlBenutzerfelder() : base()
        {
            InitializeComponent();
            // Skips settings and database access when the control is hosted by the designer.
            if (!IsDesignMode)
            {
                settings = new MedienFreifelderDropDownSettings();
                // Buttons[0] is the single Combo button added in InitializeComponent. Hiding it
                // removes the drop-down, but the user can still type free text.
                this.inputZusatzfeld1.Properties.Buttons[0].Visible = settings.Freifeld1;
                this.inputZusatzfeld2.Properties.Buttons[0].Visible = settings.Freifeld2;
                this.inputZusatzfeld3.Properties.Buttons[0].Visible = settings.Freifeld3;
                this.inputZusatzfeld4.Properties.Buttons[0].Visible = settings.Freifeld4;
                this.inputZusatzfeld5.Properties.Buttons[0].Visible = settings.Freifeld5;
                this.inputZusatzfeld6.Properties.Buttons[0].Visible = settings.Freifeld6;
                this.inputZusatzfeld7.Properties.Buttons[0].Visible = settings.Freifeld7;
                this.inputZusatzfeld8.Properties.Buttons[0].Visible = settings.Freifeld8;
                this.inputZusatzfeld11.Properties.Buttons[0].Visible = settings.Freifeld11;
                this.inputZusatzfeld12.Properties.Buttons[0].Visible = settings.Freifeld12;
                this.inputZusatzfeld13.Properties.Buttons[0].Visible = settings.Freifeld13;
                this.inputZusatzfeld14.Properties.Buttons[0].Visible = settings.Freifeld14;
                // Fills the lists only for fields whose flag is true, using the flags just applied
                // to the buttons.
                LoadDataFreifelder();
            }
            // Runs in design mode as well, after InitializeComponent has assigned every control's
            // rights.
            securityMenuExtender1.ForceRefreshOfControls(false);
        }

        /// <summary>
        /// Tests whether the current AppDomain's friendly name contains "DefaultDomain". Because it
        /// is static, every instance gets the same answer.
        /// </summary>
        public static bool IsDesignMode { get { return AppDomain.CurrentDomain.FriendlyName.Contains("DefaultDomain"); } }

        /// <summary>
        /// Direct access to field 2's text only; the other fields are reached through the book
        /// transfer methods.
        /// </summary>
        public string Zusatzfeld2 { get { return inputZusatzfeld2.Text; } set { inputZusatzfeld2.Text = value; } }

        public void RemoveHandler()
        {
            this.securityMenuExtender1.RemoveHandler();
        }

        /// <summary>
        /// Runs Query on the shared interface and reads FieldName from each row, dropping null or
        /// empty values. It then replaces the combo's items in one batched update. For example,
        /// rows "B", "" and "A" give the items A and B. Sorted is set again, so the control keeps
        /// its own ordering regardless of the query's ORDER BY.
        /// </summary>
        private static void LoadFreifelderDataForComboBox(DevExpress.XtraEditors.ComboBoxEdit comboBox, string FieldName, string Query, NativeDatabaseInterface itface)
        {
            // Opens a new reader on the same interface for each call, so the calls from
            // LoadDataFreifelder run one after another.
            itface.openDataReader(Query);
            System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
            while (itface.hasMoreRecords())
            {
                string data = itface.getFieldFromReader(FieldName);
                if (!string.IsNullOrEmpty(data))
                {
                    values.Add(data);
                }
            }
            comboBox.Properties.Items.BeginUpdate();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(values.ToArray());
            comboBox.Properties.Sorted = true;
            comboBox.Properties.Items.EndUpdate();
        }

        /// <summary>
        /// Opens one NativeDatabaseInterface per call, which the using block disposes afterwards.
        /// Each enabled field queries the distinct non-empty values of its own bzusatz column. The
        /// items of a disabled field are left exactly as they were.
        /// </summary>
        private void LoadDataFreifelder()
        {
            using (NativeDatabaseInterface itface = new NativeDatabaseInterface())
            {
                if (settings.Freifeld1)
                    LoadFreifelderDataForComboBox(this.inputZusatzfeld1, "bzusatz1", "select distinct(bzusatz1) from books where bzusatz1 <> '' order by bzusatz1 ASC", itface);
                if (settings.Freifeld2)
                    LoadFreifelderDataForComboBox(this.inputZusatzfeld2, "bzusatz2", "select distinct(bzusatz2) from books where bzusatz2 <> '' order by bzusatz2 ASC", itface);
                if (settings.Freifeld3)
                    LoadFreifelderDataForComboBox(this.inputZusatzfeld3, "bzusatz3", "select distinct(bzusatz3) from books where bzusatz3 <> '' order by bzusatz3 ASC", itface);
                if (settings.Freifeld4)
                    LoadFreifelderDataForComboBox(this.inputZusatzfeld4, "bzusatz4", "select distinct(bzusatz4) from books where bzusatz4 <> '' order by bzusatz4 ASC", itface);
                if (settings.Freifeld5)
                    LoadFreifelderDataForComboBox(this.inputZusatzfeld5, "bzusatz5", "select distinct(bzusatz5) from books where bzusatz5 <> '' order by bzusatz5 ASC", itface);
                if (settings.Freifeld6)
                    LoadFreifelderDataForComboBox(this.inputZusatzfeld6, "bzusatz6", "select distinct(bzusatz6) from books where bzusatz6 <> '' order by bzusatz6 ASC", itface);
                if (settings.Freifeld7)
                    LoadFreifelderDataForComboBox(this.inputZusatzfeld7, "bzusatz7", "select distinct(bzusatz7) from books where bzusatz7 <> '' order by bzusatz7 ASC", itface);
                if (settings.Freifeld8)
                    LoadFreifelderDataForComboBox(this.inputZusatzfeld8, "bzusatz8", "select distinct(bzusatz8) from books where bzusatz8 <> '' order by bzusatz8 ASC", itface);
                if (settings.Freifeld11)
                    LoadFreifelderDataForComboBox(this.inputZusatzfeld11, "bzusatz11", "select distinct(bzusatz11) from books where bzusatz11 <> '' order by bzusatz11 ASC", itface);
                if (settings.Freifeld12)
                    LoadFreifelderDataForComboBox(this.inputZusatzfeld12, "bzusatz12", "select distinct(bzusatz12) from books where bzusatz12 <> '' order by bzusatz12 ASC", itface);
                if (settings.Freifeld13)
                    LoadFreifelderDataForComboBox(this.inputZusatzfeld13, "bzusatz13", "select distinct(bzusatz13) from books where bzusatz13 <> '' order by bzusatz13 ASC", itface);
                if (settings.Freifeld14)
                    LoadFreifelderDataForComboBox(this.inputZusatzfeld14, "bzusatz14", "select distinct(bzusatz14) from books where bzusatz14 <> '' order by bzusatz14 ASC", itface);
            }
        }

        /// <summary>
        /// Copies every editor's text into the matching property of medium, including empty
        /// strings. The combos store whatever was typed, not only list entries. medium must not be
        /// null.
        /// </summary>
        public void PersistDataToBook(dboBook medium)
        {
            medium.Zusatzfeld1 = inputZusatzfeld1.Text;
            medium.Zusatzfeld2 = inputZusatzfeld2.Text;
            medium.Zusatzfeld3 = inputZusatzfeld3.Text;
            medium.Zusatzfeld4 = inputZusatzfeld4.Text;
            medium.Zusatzfeld5 = inputZusatzfeld5.Text;
            medium.Zusatzfeld6 = inputZusatzfeld6.Text;
            medium.Zusatzfeld7 = inputZusatzfeld7.Text;
            medium.Zusatzfeld8 = inputZusatzfeld8.Text;
            medium.Zusatzfeld9 = inputZusatzfeld9.Text;
            medium.Zusatzfeld10 = inputZusatzfeld10.Text;
            medium.Zusatzfeld11 = inputZusatzfeld11.Text;
            medium.Zusatzfeld12 = inputZusatzfeld12.Text;
            medium.Zusatzfeld13 = inputZusatzfeld13.Text;
            medium.Zusatzfeld14 = inputZusatzfeld14.Text;
        }

        /// <summary>
        /// Loads the fourteen values of medium into the editors. When a memo value differs from its
        /// current text, TextChanged fires, so ControlDataChanged sets DataChanged during display.
        /// </summary>
        public void DisplayDataFromBook(dboBook medium)
        {
            inputZusatzfeld1.Text = medium.Zusatzfeld1;
            inputZusatzfeld2.Text = medium.Zusatzfeld2;
            inputZusatzfeld3.Text = medium.Zusatzfeld3;
            inputZusatzfeld4.Text = medium.Zusatzfeld4;
            inputZusatzfeld5.Text = medium.Zusatzfeld5;
            inputZusatzfeld6.Text = medium.Zusatzfeld6;
            inputZusatzfeld7.Text = medium.Zusatzfeld7;
            inputZusatzfeld8.Text = medium.Zusatzfeld8;
            inputZusatzfeld9.Text = medium.Zusatzfeld9;
            inputZusatzfeld10.Text = medium.Zusatzfeld10;
            inputZusatzfeld11.Text = medium.Zusatzfeld11;
            inputZusatzfeld12.Text = medium.Zusatzfeld12;
            inputZusatzfeld13.Text = medium.Zusatzfeld13;
            inputZusatzfeld14.Text = medium.Zusatzfeld14;
            // Requeries the lists after the texts are set, so values saved since the last load
            // appear as choices.
            this.LoadDataFreifelder();
        }

        /// <summary>
        /// Handler for the memo editors' TextChanged. It clears the sender's Tag when the sender is
        /// a Control, then sets the inherited DataChanged flag.
        /// </summary>
        private void ControlDataChanged(object sender, EventArgs e)
        {
            Control c = (sender as Control);
            if (c != null)
                c.Tag = null;
            DataChanged = true;
        }

        /// <summary>
        /// Searches all nested child controls for the name and sets the Text of the first match,
        /// for example ("Textfield3", "Farbe:") relabels field 3. If no control has that name,
        /// indexing the empty result throws IndexOutOfRangeException.
        /// </summary>
        internal void BindFieldDefinition(string lblName, string p)
        {
            this.Controls.Find(lblName, true)[0].Text = p;
        }
    }
}
