using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using VeldaLin.Data.XPO.Filtering;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace VeldaLin.Dialoge.Filter.Controls {
    /// <summary>
    /// Zusammenfassung für filterControl.
    /// </summary>
    internal partial class filterControl : UserControl {
        private readonly FilterCache _filterCache;
        private readonly Session SessionObject;
        private FilterMembers _currentFilterMember;
        private List<FilterMembers> _loadedFilterMembers;
        private List<FilterOperator> _loadedOperators;

        public event FilterDelete OnFilterDelete;
        public event ReportsEnter OnEnterPressed;
        public event FilterChanged OnFilterChanged;
        public event FilterEnabled OnFilterEnabled;

        /// <summary>
        /// The type must have an entry in FilterCache.FilterClassMembers with at least one member;
        /// First() throws otherwise, and SelectedIndex 0 assumes a non-empty list.
        /// </summary>
        public filterControl(Type t, Session baseSession) {
            InitializeComponent();

            // Defaults the link to "und" (index 0), so LinkType and GetSqlLinkAnd have a defined
            // value before the user touches the combo.
            comLink.SelectedIndex = 0;

            SessionObject = baseSession;

            _filterCache = new FilterCache();

            //get the members of the current filterable type
            var definedClasses = _filterCache.FilterClassMembers.Where(filter => filter.Key.ClassType == t);

            //order the result to put them into our combobox
            var ordered = definedClasses.First().Value.OrderBy(filter => filter.UserFriendlyName).ToArray();
            comDatabaseField.Properties.Items.BeginUpdate();
            comDatabaseField.Properties.Items.Clear();

            comDatabaseField.Properties.Items.AddRange(ordered);
            comDatabaseField.Properties.Items.EndUpdate();

            _loadedFilterMembers = new List<FilterMembers>();
            _loadedOperators = new List<FilterOperator>();

            // Kept in the same order as the combo items; FromFilterSelection looks members up
            // here, not in the combo.
            _loadedFilterMembers.AddRange(ordered);

            // Setting the index raises comDatabaseField_SelectedIndexChanged, which calls
            // BuildOperatorList and writes to _loadedOperators, so both lists must be allocated
            // before this line.
            comDatabaseField.SelectedIndex = 0;

            //build all operators for this field
            BuildOperatorList();
        }

        #region Properties

        /// <summary>
        /// gibt an ob der aktuelle fitler aktiv sein soll
        /// </summary>
        public bool IsActive {
            get { return chkFilterAktiv.Checked; }
            set {
                // Only a real change raises events; setting Checked also fires CheckedChanged and
                // with it OnFilterEnabled.
                if (value != chkFilterAktiv.Checked) {
                    chkFilterAktiv.Checked = value;

                    /* explizit das OnFilterChange auslösen da
                     * beim setzen der property IsActive das Ereingnis
                     * EditValueChanged nicht ausgelöst wird bzw. die Felder
                     * vom Benutzer nicht geändert wurden. einfach um sicher zu gehen*/
                    if (OnFilterChanged != null)
                        OnFilterChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Gibt an, ob alle eingaben gemacht wurden.
        /// </summary>
        /// <returns>boolean</returns>
        public bool IsFilterValid {
            get {
                var filterMemberSelected = comDatabaseField.EditValue != null;
                var filterOperatorSelected = comOperator.EditValue != null;
                // A visible text field counts as input even when empty; otherwise the first
                // visible editor's EditValue decides, with the list combo as fallback.
                var filterInput = textInput.Visible || (dateInput.Visible ? dateInput.EditValue != null :
                                  integerInput.Visible ? integerInput.EditValue != null :
                                  txtDoubleInput.Visible ? txtDoubleInput.EditValue != null :
                                  comboValueInput.EditValue != null);

                return IsActive & filterMemberSelected & filterOperatorSelected & filterInput;
            }
        }

        /// <summary>
        /// setzt den index des zu wählenden feldes im datenbankSuchfeld
        /// </summary>
        public int SelectedSearchIndex {
            set { comDatabaseField.SelectedIndex = value; }
        }

        /// <summary>
        /// gibt an, ob das verknüfungsfeld per UND/ODER meaßgebliche wird.
        /// ist dieses delative true so wird das Feld verknüpfung ignoriert und nur
        /// die filter untereinander mit UND verknüpft.
        /// </summary>
        public bool AndOrLinkageDisabled {
            set {
                /* hat eine sehr gute Wirkung da wenn nur die Filter als UND verknüpft werden wir der
                 * LinkType von false ausgelesen. Würden wir den Combobox auch ausselektieren so wäre der LinkeType null
                 */
                comLink.SelectedIndex = 0;
                comLink.Enabled = !value;
            }
        }
        #endregion

        /// <summary>
        /// gibt den aktuell ausgewählten filter-criteriaoperator zurück
        /// </summary>
        public CriteriaOperator GetCriteriaQuery() {
            var filter = _filterCache;
            var properties = comDatabaseField.SelectedItem as FilterMembers;

            // The editor is chosen by visibility in a fixed order; the list combo passes its
            // selected item, or its typed text when nothing is selected.
            var value = (textInput.Visible ? (object)textInput.Text :
                    (dateInput.Visible ? (object)dateInput.DateTime :
                    (integerInput.Visible ? (object)integerInput.Value :
                    (txtDoubleInput.Visible ? txtDoubleInput.EditValue : comboValueInput.SelectedItem ?? comboValueInput.Text))));

            return filter.OperatorFromFilterMember(properties, value, (FilterOperator)comOperator.SelectedItem);
        }

        /// <summary>
        /// setzt das auzuwählende suchfeld
        /// </summary>
        /// <param name="field">feldname</param>
        public void SetSelectField(string field) {
            // Matches on the display name, first hit wins; an unknown name leaves the selection
            // unchanged.
            foreach (FilterMembers field_item in comDatabaseField.Properties.Items)
                if (field_item.UserFriendlyName == field) {
                    comDatabaseField.SelectedItem = field_item;
                    return;
                }
        }

        /// <summary>
        /// Überprüft, ob das Verknüpfungsfeld "UND" oder "ODER" gewählt wurde.
        /// Gibt als returnvalue "true" bei "UND", und "false" bei "ODER" aus.
        /// </summary>
        public bool GetSqlLinkAnd() {
            // A hidden link combo always counts as "oder" (false).
            if (comLink.Visible) {
                if (comLink.SelectedIndex == 0)
                    return true;
                return false;
            }
            return false;
        }

        //--------------------------------- all events
        #region events

        /// <summary>
        /// Prüft, ob das Textfeld gefüllt wurde.
        /// </summary>
        private void TextBoxX1TextChanged(object sender, EventArgs e) {
            // Any text in any value editor, including hidden ones, ticks the row, so the defaults
            // set on a field change also activate it.
            chkFilterAktiv.Checked = !(string.IsNullOrEmpty(textInput.Text) && string.IsNullOrEmpty(integerInput.Text) &&
                                       string.IsNullOrEmpty(txtDoubleInput.Text) && string.IsNullOrEmpty(dateInput.Text)) ||
                                       (!string.IsNullOrEmpty(comboValueInput.Text));
        }

        private void comDatabaseField_SelectedIndexChanged(object sender, EventArgs e) {
            if (comDatabaseField.SelectedItem is FilterMembers) {
                FilterMembers properties = (FilterMembers)comDatabaseField.SelectedItem;
                _currentFilterMember = properties;

                // For each supported type exactly one value editor becomes visible; a String with
                // SubType uses the list combo instead of free text.
                textInput.Visible = properties.PropertyType == typeof(String) && properties.SubType == null;
                dateInput.Visible = properties.PropertyType == typeof(DateTime);
                integerInput.Visible = properties.PropertyType == typeof(Int32);
                comboValueInput.Visible = properties.PropertyType == typeof(Boolean) || (properties.PropertyType == typeof(String) && properties.SubType != null);
                txtDoubleInput.Visible = properties.PropertyType == typeof(Double);

                txtDoubleInput.EditValue = default(Double);

                // All editors are emptied so a value from the previous field cannot reach
                // GetCriteriaQuery, GetFilterSelection or the activation check.
                textInput.Text = ""; dateInput.EditValue = null; integerInput.EditValue = null;
                comboValueInput.EditValue = null; txtDoubleInput.EditValue = null;

                // The visible editor gets a default (today, 0 or 0.0) so IsFilterValid finds a
                // value without user input.
                if (dateInput.Visible)
                    dateInput.DateTime = DateTime.Today;

                if (integerInput.Visible)
                    integerInput.EditValue = 0;

                if (txtDoubleInput.Visible)
                    txtDoubleInput.EditValue = 0.0d;

                // A field named "preis" in any letter case switches the double editor to currency
                // display, edit format and mask.
                if (properties.DatabaseField.ToLower().Equals("preis")) {
                    txtDoubleInput.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    txtDoubleInput.Properties.DisplayFormat.FormatString = "{0:c}";
                    txtDoubleInput.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    txtDoubleInput.Properties.EditFormat.FormatString = "{0:c}";
                    txtDoubleInput.Properties.Mask.EditMask = "c";
                    txtDoubleInput.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                }

                /* vorhandene Suchfelder aufbauen */
                BuildDefaultSearchFields(properties);
                /*Operatoren aufbauen */
                BuildOperatorList();

                // Picks the first entry so the combo has an EditValue; for bool fields that is
                // true.
                if (comboValueInput.Visible)
                    if (comboValueInput.Properties.Items.Count > 0)
                        comboValueInput.SelectedIndex = 0;
            }
            // Starts the asynchronous load of existing entries; LoadedComboData replaces the combo
            // items when it completes.
            if (comDatabaseField.SelectedItem != null)
                if (((FilterMembers)comDatabaseField.SelectedItem).SubType != null) {
                    BuildSelComboValue(((FilterMembers)comDatabaseField.SelectedItem).SubType);
                }
        }

        /// <summary>
        /// Fügt vorhandene Suchfelder ins Kombobox ein.
        /// </summary>
        /// <param name="member">Property</param>
        private void BuildDefaultSearchFields(FilterMembers member) {
            comboValueInput.Properties.Items.Clear();

            if (member.PropertyType == typeof(bool)) {
                comboValueInput.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                comboValueInput.Properties.Items.Add(true);
                comboValueInput.Properties.Items.Add(false);
            } else {
                comboValueInput.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }
        }

        #region Kombo-Funktionen
        /// <summary>
        /// Callback of GetObjectsAsync; zusatzfelder[0] holds the loaded objects.
        /// </summary>
        private void LoadedComboData(ICollection[] zusatzfelder, Exception error) {
            if (error == null) {

                List<string> loadedItems = new List<string>();
                comboValueInput.Properties.Items.BeginUpdate();
                comboValueInput.Properties.Items.Clear();

                foreach (object item in zusatzfelder[0]) {
                    /* wenn kein Display property gegeben, so wird .ToString am object ausgefürt.
                     * ansonsten wird das Property gelesen */
                    if (string.IsNullOrEmpty(_currentFilterMember.SubTypeDisplayField)) {
                        if (!string.IsNullOrEmpty(item.ToString()))
                            if (!loadedItems.Contains(item.ToString()))
                                loadedItems.Add(item.ToString());
                    } else {
                        // The display property is read by reflection; a value that is not a string
                        // becomes null and is skipped like an empty one.
                        object res = item.GetType().GetProperty(_currentFilterMember.SubTypeDisplayField).GetValue(item, null);
                        string display = res as string;
                        if (!string.IsNullOrEmpty(display))
                            if (!loadedItems.Contains(display))
                                loadedItems.Add(display);
                    }
                }

                // Empty strings and duplicates are already dropped, so the combo receives each
                // display text once, in sorted order.
                loadedItems.Sort();
                comboValueInput.Properties.Items.AddRange(loadedItems.ToArray());
                comboValueInput.Properties.Items.EndUpdate();
            } else {
                // On error the combo keeps whatever items it had.
                VeldaLin.BaseLib.Singleton.Manager.LogError("filterControl", "LoadedComboData", error);
            }
        }

        /// <summary>
        /// Fügt vorhandene Suchfelder ins Kombobox ein.
        /// </summary>
        /// <param name="typeOfObject">Type</param>
        private void BuildSelComboValue(Type typeOfObject) {
            XPClassInfo classInfo = SessionObject.GetClassInfo(typeOfObject);
            FilterMembers requestedMember = _currentFilterMember;

            // No criteria, no sorting and 0 as record limit, so every object of the type is
            // loaded.
            // Results that arrive after the field has changed again are dropped.
            SessionObject.GetObjectsAsync(classInfo, null, null, 0, false, true, (results, error) => {
                if (ReferenceEquals(requestedMember, _currentFilterMember))
                    LoadedComboData(results, error);
            });
        }
        #endregion

        /// <summary>
        /// Baut die Operatoren für das gewählte Suchfeld in die Kombobox ein.
        /// </summary>
        public void BuildOperatorList() {
            // Without a selected field the previous operator list is kept.
            if (comDatabaseField.SelectedItem != null) {
                comOperator.Properties.Items.Clear();

                FilterMembers member = comDatabaseField.SelectedItem as FilterMembers;
                List<FilterOperator> operators = _filterCache.GenerateOperatorsForMember(member);

                foreach (FilterOperator filter in operators) {
                    comOperator.Properties.Items.Add(filter);
                }

                comOperator.SelectedIndex = 0;

                // Mirrors the combo items so FromFilterSelection can find the saved operator.
                _loadedOperators.Clear();
                _loadedOperators.AddRange(operators);
            }
        }


        /// <summary>
        /// Setzt den status auf enabled für suchfelder die nicht als einziges übrig bleiben dürfen.
        /// </summary>
        /// <param name="Enabled">boolean - wenn false kann das controle nicht entfernt warden - weil sonst alle weg sind.</param>
        public void SetRemoveButtonState(bool Enabled) {
            cmdDeleteMe.Enabled = Enabled;
        }

        /// <summary>
        /// The key is left unhandled, unlike in TextBoxX1KeyDown.
        /// </summary>
        private void IntegerInput1KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return && OnEnterPressed != null) {
                OnEnterPressed();
            }
        }

        private void TextBoxX1KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return && OnEnterPressed != null) {
                e.Handled = true;
                OnEnterPressed();
            }
        }

        /// <summary>
        /// Gibt den Filter als Text zurück
        /// </summary>
        public string GetFilterText() {
            // Double fields fall through to the short form without a value.
            if (textInput.Visible || integerInput.Visible || comboValueInput.Visible || dateInput.Visible) {
                // Dates use the current culture's short date format.
                return string.Format("{0} {1} \"{2}\"", comDatabaseField.Text, comOperator.Text.ToLower(), textInput.Visible ? textInput.Text :
                                                dateInput.Visible ? dateInput.DateTime.ToShortDateString() :
                                                integerInput.Visible ? integerInput.Value.ToString() :
                                                comboValueInput.Text);
            }
            return string.Format("{0} - {1}", comDatabaseField.Text, comOperator.Text);
        }

        private void comboValueInput_TextChanged(object sender, EventArgs e) {
            // The list combo alone decides here, overriding what TextBoxX1TextChanged set.
            chkFilterAktiv.Checked = !(string.IsNullOrEmpty(comboValueInput.Text));
        }

        /// <summary>
        /// Setzt nach dem Laden einen Focus zum Textfeld.
        /// </summary>
        public void FocusInputField() {
            textInput.SelectAll();
            textInput.Focus();
        }

        /// <summary>
        /// Stellt die controlbreite der ConboBox nach Betätigung des Und/Oder-Feldes ein.
        /// </summary>
        /// <param name="Visible">bool</param>
        public void SetLinkVisible(bool Visible) {

            this.SuspendLayout();

            comLink.Visible = Visible;

            if (Visible) {
                // The hidden txtSmall and txtBig serve only as width templates; resizing them in
                // the designer changes the editor widths.
                comboValueInput.Width = integerInput.Width = dateInput.Width = textInput.Width = txtSmall.Width;
            } else {
                comboValueInput.Width = integerInput.Width = dateInput.Width = textInput.Width = txtBig.Width;
            }

            this.ResumeLayout();
        }
        #endregion

        #region KeyPress
        private void textInput_KeyPress(object sender, KeyPressEventArgs e) {
            /*ENTER verhindern, weil man sonst bei Enterbetätigung zur nächsten Filterzeile springen kann.*/
            if (e.KeyChar == 13) {
                e.Handled = true;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Also fires on programmatic changes, such as those from the text handlers and
        /// FromFilterSelection.
        /// </summary>
        private void chkFilterAktiv_CheckedChanged(object sender, EventArgs e) {
            if (OnFilterEnabled != null)
                OnFilterEnabled(this, new EnabledEventArgs(chkFilterAktiv.Checked));
        }

        /// <summary>
        /// Gibt den status der aktivierung des filters aus
        /// </summary>
        public bool IsFilterEnabled {
            get { return chkFilterAktiv.Checked; }
        }

        /// <summary>
        /// Löst das das Event OnFilterChange aufgrund bestimter änderungen aus
        /// </summary>
        private void FilterSettingsChanged(object sender, EventArgs e) {
            if (OnFilterChanged != null)
                OnFilterChanged(this, new EventArgs());
        }

        /// <summary>
        /// feuert das event außen in die parentcontrol
        /// </summary>
        private void cmdDeleteMe_Click(object sender, EventArgs e) {
            if (OnFilterDelete != null)
                OnFilterDelete(this, new EventArgs());
        }

        /// <summary>
        /// läd das gegebene Codedom-generierte FilterPropertySelection in die controls
        /// </summary>
        /// <param name="properties">eine für diese conrol gültige FilterPropertySelection</param>
        public void FromFilterSelection(FilterPropertySelection properties) {
            try {
                // A member matches only when both DatabaseField and class agree; if none matches,
                // the row is left as it is.
                if (_loadedFilterMembers.Any(m => m.DatabaseField == properties.DatabaseField && m.CurrentClass == properties.DataSource)) {
                    // The field is set before operator and value: the field change rebuilds
                    // _loadedOperators and clears every editor, so anything set earlier would be
                    // lost.
                    comDatabaseField.EditValue = _loadedFilterMembers.First(m => m.DatabaseField == properties.DatabaseField && m.CurrentClass == properties.DataSource);

                    // Function operators match on FunctionOperator, others on Operator; without a
                    // match the first operator chosen by BuildOperatorList stays.
                    if (_loadedOperators.Any(o => ((!properties.IsFunctionOperator && o.Operator == properties.FilterOperator)
                                                   || (properties.IsFunctionOperator && o.FunctionOperator == properties.FunctionOperator))))
                        comOperator.EditValue = _loadedOperators.First(o => (!properties.IsFunctionOperator && o.Operator == properties.FilterOperator) ||
                                                                            (properties.IsFunctionOperator && o.FunctionOperator == properties.FunctionOperator));

                    if (properties.IsIntegerValue)
                        integerInput.EditValue = properties.IntegerValue;

                    if (properties.IsDoubleValue)
                        txtDoubleInput.EditValue = properties.DoubleValue;

                    if (properties.IsStringValue)
                        textInput.Text = properties.StringValue;

                    // Set as text because the entry list of a SubType field is filled
                    // asynchronously and may still be empty here.
                    if (properties.IsObjectKeyValue)
                        comboValueInput.Text = properties.StringValue;

                    if (properties.IsDateTimeValue)
                        dateInput.DateTime = properties.DateTimeValue;

                    // Restored last because the values written above fire the TextChanged
                    // handlers, which tick the box themselves; this assignment overrides them.
                    chkFilterAktiv.Checked = properties.IsFilterActive;
                }
            } catch (Exception ex) {
                VeldaLin.BaseLib.Singleton.Manager.LogError("filterControl", "FromFilterSelection", ex);
            }
        }

        /// <summary>
        /// erstellt eine neue FilterPropertySelection aus den Aktuellen einstellungen dieser control
        /// </summary>
        /// <returns>richtiges Objekt vom Type FilterPropertySelection</returns>
        public FilterPropertySelection GetFilterSelection() {
            try {
                FilterPropertySelection fps = new FilterPropertySelection();

                // With no field or operator selected the "as" cast yields null, the access throws,
                // and the method logs and returns null.
                fps.DatabaseField = ((comDatabaseField.EditValue as FilterMembers).DatabaseField);
                fps.DataSource = ((comDatabaseField.EditValue as FilterMembers).CurrentClass);

                fps.FilterOperator = (comOperator.EditValue as FilterOperator).Operator;

                fps.IsFunctionOperator = (comOperator.EditValue as FilterOperator).IsFunctionOperatorType;
                fps.FunctionOperator = (comOperator.EditValue as FilterOperator).FunctionOperator;
                // Combo index: 0 is "und", 1 is "oder".
                fps.LinkType = comLink.SelectedIndex;

                fps.IsFilterActive = chkFilterAktiv.Checked;

                if (txtDoubleInput.Visible) {
                    fps.IsDoubleValue = true;
                    // EditValue must hold a boxed Double here; any other boxed type makes the cast
                    // throw.
                    fps.DoubleValue = (Double)txtDoubleInput.EditValue;
                }

                if (integerInput.Visible) {
                    fps.IsIntegerValue = true;
                    // Value yields the SpinEdit content as decimal whatever EditValue holds, and it
                    // is then converted; 12m becomes 12, and values outside Int32 throw.
                    fps.IntegerValue = (Int32)integerInput.Value;
                }

                if (dateInput.Visible) {
                    fps.IsDateTimeValue = true;
                    fps.DateTimeValue = dateInput.DateTime;
                }

                if (textInput.Visible) {
                    fps.IsStringValue = true;
                    fps.StringValue = textInput.Text;
                }

                if (comboValueInput.Visible) {
                    fps.IsObjectKeyValue = true;
                    // Shares StringValue with textInput; only one of the two is visible for a
                    // given field.
                    fps.StringValue = comboValueInput.Text;
                }

                return fps;

            } catch (Exception ex) {
                VeldaLin.BaseLib.Singleton.Manager.LogError("filterControl", "GetFilterSelection", ex);
            }
            // Callers receive null whenever building the selection failed.
            return null;
        }
        #endregion

        public delegate void FilterChanged(object sender, EventArgs e);
        public delegate void FilterDelete(object sender, EventArgs e);
        public delegate void FilterEnabled(object sender, EnabledEventArgs e);
        public delegate void ReportsEnter();
    }
}
