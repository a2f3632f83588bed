/*
 * Edits one dboUser record in a dialog. A constructor binds either a passed user or a new one to
 * the form's DataSession. frmEditSysUser_Load copies the record into the editors and builds a
 * nine-row rights table, and SaveData writes everything back and saves. Each category's rights
 * integer is shown as two booleans, Betrachten and Vollzugriff, and rebuilt from them by
 * UpdateRightsFromDataGrid, which reads the DataRow fields that DisplayRightsInDataGrid sets, so
 * Load must have run before a save. Every text edit and grid cell change sets DataChanged; Load
 * and a successful save clear it again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Controls.TextBox;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using SecurityCategoryRights = VeldaLin.Data.XPO.SecurityUserRight;
// ReSharper disable InconsistentNaming
// ReSharper disable ArrangeThisQualifier
// ReSharper disable LoopCanBeConvertedToQuery
// ReSharper disable LocalizableElement

namespace VeldaLin.Verwaltung.Benutzer
{
    internal partial class frmEditSysUser : VeldaLinBaseForm
    {
        #region Konstruktor

        #region Konstruktor

        /// <summary>
        /// Creates the dialog for a new user, whose record is a fresh dboUser in the
        /// designer-created DataSession. CheckCurrentUser is not called here, so only an
        /// OnUserChanged event from the security extender would apply its restrictions.
        /// </summary>
        public frmEditSysUser()
        {
            InitializeComponent();
            // Centres the tab control horizontally using integer division; for example, a client
            // width of 600 and a tab width of 500 give Left = 300 - 250 = 50. InitializeComponent
            // must run first because it sets both sizes from the resources.
            mainTab.Left = ClientSize.Width / 2 - mainTab.Width/2;
            // NEU-Implementierung...
            this._dataSource = new dboUser(DataSession);
        }

        /// <summary>
        /// Edits an existing user, or a new one when iUser is null. A non-null user is passed to
        /// DataLayer.EnsureSession together with this form's DataSession, and the result becomes
        /// the record that the uniqueness check and Save work against.
        /// </summary>
        public frmEditSysUser(dboUser iUser)
        {
            InitializeComponent();
            mainTab.Left = ClientSize.Width / 2 - mainTab.Width / 2;

            // NEU-Implementierung...
            _dataSource = iUser != null ? DataLayer.EnsureSession(iUser, DataSession) : new dboUser(DataSession);

            // Must run after _dataSource is assigned, because it compares the record's ID with the
            // logged-in user's ID.
            CheckCurrentUser();
        }

        /// <summary>
        /// Acts only when the logged-in user may view users (Anzeigen) but lacks Vollzugriff for
        /// them. In that case the extender's rights-enabled setting for the name, password, first
        /// name, e-mail fields and the OK button becomes false when the edited record is the
        /// logged-in user's own, and true for any other record. For all other users the designer
        /// settings are left as they are.
        /// </summary>
        private void CheckCurrentUser()
        {
            if(!SecurityRightsManager.HasRightsForBenutzer(SecurityUserRight.Vollzugriff) && SecurityRightsManager.HasRightsForBenutzer(SecurityUserRight.Anzeigen))
            {
                bool isCurrentUser = BaseLib.Singleton.Manager.CurrentUser.ID == _dataSource.ID;
                securityMenuExtender1.SetTextEditSecurityRightsEnabled(txtUserName, !isCurrentUser);
                securityMenuExtender1.SetTextEditSecurityRightsEnabled(txtPassword, !isCurrentUser);
                securityMenuExtender1.SetTextEditSecurityRightsEnabled(txtName, !isCurrentUser);
                securityMenuExtender1.SetTextEditSecurityRightsEnabled(txtVorname, !isCurrentUser);
                securityMenuExtender1.SetTextEditSecurityRightsEnabled(txtEMail, !isCurrentUser);
                securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdOK, !isCurrentUser);
            }
        }

        #endregion

        #endregion

        #region Klassenvariablen

        /// <summary>
        /// The single record this form edits: Load fills every editor from it and SaveData writes
        /// every editor back to it.
        /// </summary>
        private readonly dboUser _dataSource;
        /// <summary>
        /// Assigned in InitializeComponent as a Session owned by the components container;
        /// standortCollection and a newly created dboUser both use it.
        /// </summary>
        private Session DataSession;

        /// <summary>
        /// Backing table of the rights grid, rebuilt on each Load. The preset handlers address its
        /// rows by index, so the row order in DisplayRightsInDataGrid must stay fixed: 0 Medien, 1
        /// Datenbanken, 2 Leiher, 3 Benutzer, 4 Vorgang, 5 Ausleihe, 6 Konfiguration, 7 Gebühren, 8
        /// Berichte.
        /// </summary>
        DataTable RechteTabelle;
        /// <summary>
        /// References to the rows of RechteTabelle. Because the grid is bound to that table,
        /// checkbox edits land in these rows, and UpdateRightsFromDataGrid reads them back from
        /// here. They stay null until DisplayRightsInDataGrid has run.
        /// </summary>
        DataRow Medienrechte, Datenbanken, Leiherrechte, Benutzerrechte, Vorgangsrechte, Ausleihrrechte, Konfigurationsrechte, Gebührenrechte, Berichtsrechte;

        #endregion

        #region Event Methoden

        private void cmdCancel_Click(Object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies the record into the editors, then builds the rights grid. Each Text assignment
        /// fires the shared TextChanged handler, which is why DataChanged is cleared at the very
        /// end.
        /// </summary>
        private void frmEditSysUser_Load(Object sender, EventArgs e)
        {
            #region Daten in Formular laden

            txtUserName.Text = _dataSource.Name;

            // ReSharper disable once RedundantCaseLabel
            switch (_dataSource.Passwort)
            {
                // A null or empty stored password leaves the box empty. Any other stored value
                // shows a fixed string rather than the stored one. Text and Tag always receive the
                // same value, so SaveData can tell an untouched box (Text equals Tag) from a typed
                // password.
                case null:
                case "":
                    txtPassword.Text = "";
                    txtPassword.Tag = "";
                    break;
                default:
                    txtPassword.Text = "12345";
                    txtPassword.Tag = "12345";
                    break;
            }

            txtName.Text = _dataSource.Nachname;
            txtVorname.Text = _dataSource.Vorname;
            txtEMail.Text = _dataSource.EMailAdresse;
            txtFunktion.Text = _dataSource.Funktion;
            txtLDAPDomain.Text = _dataSource.AdDomain;
            txtLDAPID.Text = _dataSource.AdSyncGuid;
            txtOrt.Text = _dataSource.Ort;
            txtPLZ.Text = _dataSource.PLZ;
            txtStrasse.Text = _dataSource.Strasse;
            txtTelefon.Text = _dataSource.Telefon;
            txtFirma.Text = _dataSource.Firma;
            lookUpStandort.EditValue = _dataSource.Standort;

            // The password is editable only for accounts where both AdDomain and AdSyncGuid are
            // empty; if either one is set, the box is disabled.
            txtPassword.Enabled = (string.IsNullOrEmpty(_dataSource.AdDomain) && string.IsNullOrEmpty(_dataSource.AdSyncGuid));
            chkHideOtherStandorte.Checked = _dataSource.StandorteAusblenden;

            

            DisplayRightsInDataGrid();

            #endregion

            // Undoes the DataChanged = true that the assignments above triggered through
            // txtUserName_TextChanged, so an unedited dialog starts without pending changes.
            DataChanged = false;
        }

        /// <summary>
        /// Builds a three-column table (Kategorie, Betrachten, Vollzugriff) with one row per rights
        /// category and binds it to the grid. For each category integer, Betrachten is true when
        /// all Anzeigen bits or all Vollzugriff bits are present; Vollzugriff is true only when all
        /// Vollzugriff bits are present. A stored value holding only the Vollzugriff bits therefore
        /// shows both boxes ticked.
        /// </summary>
        private void DisplayRightsInDataGrid()
        {
            RechteTabelle = new DataTable();
            RechteTabelle.Columns.Add(new DataColumn("Kategorie", typeof(System.String)));
            RechteTabelle.Columns.Add(new DataColumn("Betrachten", typeof(bool)));
            RechteTabelle.Columns.Add(new DataColumn("Vollzugriff", typeof(bool)));

            Medienrechte = RechteTabelle.NewRow();
            // The label is for display only; UpdateRightsFromDataGrid never reads column 0 and
            // finds each category through its row field instead.
            Medienrechte.ItemArray = new object[] {"Medienverwaltung", 
                                                   (_dataSource.rechteMedien & (int) SecurityCategoryRights.Anzeigen) == (int) SecurityCategoryRights.Anzeigen || (_dataSource.rechteMedien & (int)SecurityCategoryRights.Vollzugriff) == (int)SecurityCategoryRights.Vollzugriff, 
                                                   (_dataSource.rechteMedien & (int) SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff
                                                  };
            RechteTabelle.Rows.Add(Medienrechte);

            Datenbanken = RechteTabelle.NewRow();
            Datenbanken.ItemArray = new object[] {"Datenbanken", 
                                                   (_dataSource.rechteDatenbanken & (int) SecurityCategoryRights.Anzeigen) == (int) SecurityCategoryRights.Anzeigen || (_dataSource.rechteDatenbanken & (int)SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff, 
                                                   (_dataSource.rechteDatenbanken & (int) SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff
                                                  };
            RechteTabelle.Rows.Add(Datenbanken);

            Leiherrechte = RechteTabelle.NewRow();
            Leiherrechte.ItemArray = new object[] {"Leiherverwaltung", 
                                                   (_dataSource.rechteLeiher & (int) SecurityCategoryRights.Anzeigen) == (int) SecurityCategoryRights.Anzeigen || (_dataSource.rechteLeiher & (int)SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff, 
                                                   (_dataSource.rechteLeiher & (int) SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff
                                                  };
            RechteTabelle.Rows.Add(Leiherrechte);

            Benutzerrechte = RechteTabelle.NewRow();
            Benutzerrechte.ItemArray = new object[] {"Benutzerverwaltung", 
                                                   (_dataSource.rechteBenutzer & (int) SecurityCategoryRights.Anzeigen) == (int) SecurityCategoryRights.Anzeigen || (_dataSource.rechteBenutzer & (int)SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff, 
                                                   (_dataSource.rechteBenutzer & (int) SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff
                                                  };
            RechteTabelle.Rows.Add(Benutzerrechte);

            Vorgangsrechte = RechteTabelle.NewRow();
            Vorgangsrechte.ItemArray = new object[] {"Vorgangsverwaltung", 
                                                   (_dataSource.rechteVorgaenge & (int) SecurityCategoryRights.Anzeigen) == (int) SecurityCategoryRights.Anzeigen || (_dataSource.rechteVorgaenge & (int)SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff, 
                                                   (_dataSource.rechteVorgaenge & (int) SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff
                                                  };
            RechteTabelle.Rows.Add(Vorgangsrechte);

            Ausleihrrechte = RechteTabelle.NewRow();
            Ausleihrrechte.ItemArray = new object[] {"Ausleihe & Rückgabe", 
                                                   (_dataSource.rechteAusleihe & (int) SecurityCategoryRights.Anzeigen) == (int) SecurityCategoryRights.Anzeigen || (_dataSource.rechteAusleihe & (int)SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff, 
                                                   (_dataSource.rechteAusleihe & (int) SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff
                                                  };
            RechteTabelle.Rows.Add(Ausleihrrechte);

            Konfigurationsrechte = RechteTabelle.NewRow();
            Konfigurationsrechte.ItemArray = new object[] {"Konfiguration", 
                                                   (_dataSource.rechteKonfiguration & (int) SecurityCategoryRights.Anzeigen) == (int) SecurityCategoryRights.Anzeigen || (_dataSource.rechteKonfiguration & (int)SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff, 
                                                   (_dataSource.rechteKonfiguration & (int) SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff
                                                  };
            RechteTabelle.Rows.Add(Konfigurationsrechte);

            Gebührenrechte = RechteTabelle.NewRow();
            Gebührenrechte.ItemArray = new object[] {"Gebühren & Beiträge", 
                                                   (_dataSource.rechteGebuehren & (int) SecurityCategoryRights.Anzeigen) == (int) SecurityCategoryRights.Anzeigen || (_dataSource.rechteGebuehren & (int)SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff, 
                                                   (_dataSource.rechteGebuehren & (int) SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff
                                                  };
            RechteTabelle.Rows.Add(Gebührenrechte);

            Berichtsrechte = RechteTabelle.NewRow();
            Berichtsrechte.ItemArray = new object[] {"Bereichte & Etiketten", 
                                                   (_dataSource.rechteBerichte & (int) SecurityCategoryRights.Anzeigen) == (int) SecurityCategoryRights.Anzeigen || (_dataSource.rechteBerichte & (int)SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff, 
                                                   (_dataSource.rechteBerichte & (int) SecurityCategoryRights.Vollzugriff) == (int) SecurityCategoryRights.Vollzugriff
                                                  };
            RechteTabelle.Rows.Add(Berichtsrechte);

            // Binding replaces any earlier table, and PopulateColumns then creates the columns
            // from this table's three DataColumns.
            gridControl1.DataSource = RechteTabelle;
            gridView1.PopulateColumns();
            // Column 0 holds the category label; locking it leaves only the two boolean columns
            // editable.
            gridView1.Columns[0].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Rebuilds each of the nine rights integers from zero using the two checkboxes. It ORs in
        /// the Anzeigen bits when Betrachten is ticked and the Vollzugriff bits when Vollzugriff is
        /// ticked, so any other bits in the stored value are dropped. Round trip example: a
        /// category stored with only the Vollzugriff bits shows both boxes ticked, so saving it
        /// unchanged writes Anzeigen | Vollzugriff.
        /// </summary>
        private void UpdateRightsFromDataGrid()
        {
            #region Medienrechte

            int testValMed = 0x0;
            // ItemArray returns the row's current values, including edits committed in the grid.
            // The cast expects a bool in every cell, as DisplayRightsInDataGrid and the preset
            // handlers supply.
            if ((bool) Medienrechte.ItemArray[1])
            {
                testValMed |= (int) SecurityCategoryRights.Anzeigen;
            }

            if ((bool)Medienrechte.ItemArray[2])
            {
                testValMed |= (int) SecurityCategoryRights.Vollzugriff;
            }

            _dataSource.rechteMedien = testValMed;

            #endregion

            #region Datenbanken

            int testValDat = 0x0;
            if ((bool)Datenbanken.ItemArray[1])
            {
                testValDat |= (int) SecurityCategoryRights.Anzeigen;
            }

            if ((bool)Datenbanken.ItemArray[2])
            {
                testValDat |= (int) SecurityCategoryRights.Vollzugriff;
            }

            _dataSource.rechteDatenbanken = testValDat;

            #endregion

            #region Leiher

            int testValLei = 0x0;
            if ((bool)Leiherrechte.ItemArray[1])
            {
                testValLei |= (int) SecurityCategoryRights.Anzeigen;
            }

            if ((bool)Leiherrechte.ItemArray[2])
            {
                testValLei |= (int) SecurityCategoryRights.Vollzugriff;
            }

            _dataSource.rechteLeiher = testValLei;

            #endregion

            #region Benutzerrechte

            int testValBen = 0x0;
            if ((bool)Benutzerrechte.ItemArray[1])
            {
                testValBen |= (int) SecurityCategoryRights.Anzeigen;
            }

            if ((bool)Benutzerrechte.ItemArray[2])
            {
                testValBen |= (int) SecurityCategoryRights.Vollzugriff;
            }

            _dataSource.rechteBenutzer = testValBen;

            #endregion

            #region Vorgangsrechte

            int testValVor = 0x0;
            if ((bool)Vorgangsrechte.ItemArray[1])
            {
                testValVor |= (int) SecurityCategoryRights.Anzeigen;
            }

            if ((bool)Vorgangsrechte.ItemArray[2])
            {
                testValVor |= (int) SecurityCategoryRights.Vollzugriff;
            }

            _dataSource.rechteVorgaenge = testValVor;

            #endregion

            #region Ausleihe & Rückgabe

            int testValVou = 0x0;
            if ((bool)Ausleihrrechte.ItemArray[1])
            {
                testValVou |= (int) SecurityCategoryRights.Anzeigen;
            }

            if ((bool)Ausleihrrechte.ItemArray[2])
            {
                testValVou |= (int) SecurityCategoryRights.Vollzugriff;
            }

            _dataSource.rechteAusleihe = testValVou;

            #endregion

            #region Konfiguration

            int testValKon = 0x0;
            if ((bool)Konfigurationsrechte.ItemArray[1])
            {
                testValKon |= (int) SecurityCategoryRights.Anzeigen;
            }

            if ((bool)Konfigurationsrechte.ItemArray[2])
            {
                testValKon |= (int) SecurityCategoryRights.Vollzugriff;
            }

            _dataSource.rechteKonfiguration = testValKon;

            #endregion

            #region Gebühren & Beiträge

            int testValGeb = 0x0;
            if ((bool)Gebührenrechte.ItemArray[1])
            {
                testValGeb |= (int) SecurityCategoryRights.Anzeigen;
            }

            if ((bool)Gebührenrechte.ItemArray[2])
            {
                testValGeb |= (int) SecurityCategoryRights.Vollzugriff;
            }

            _dataSource.rechteGebuehren = testValGeb;

            #endregion

            #region Berichte & Etiketten 

            int testValBer = 0x0;
            if ((bool)Berichtsrechte.ItemArray[1])
            {
                testValBer |= (int) SecurityCategoryRights.Anzeigen;
            }

            if ((bool)Berichtsrechte.ItemArray[2])
            {
                testValBer |= (int) SecurityCategoryRights.Vollzugriff;
            }

            _dataSource.rechteBerichte = testValBer;

            #endregion
        }

        /// <summary>
        /// The result of SaveData is not used here; a failed save is reported only through
        /// ErrorHandler.
        /// </summary>
        private void cmdOK_Click(Object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Fires before the tab switch. The preset drop-down is enabled only when the page being
        /// opened is the rights page, and it is disabled again when any other page is chosen.
        /// </summary>
        private void tabControl2_SelectedPageChanging(Object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            cmdVordefiniert.Enabled = e.Page == superTabItem4;
        }

        /// <summary>
        /// Guest preset: clears both columns in every row, then ticks only Betrachten on row 0
        /// (Medienverwaltung) and row 8 (Berichte &amp; Etiketten). It changes only the table; the
        /// record is updated when SaveData runs.
        /// </summary>
        private void ctxGuestUser_ItemClick(Object sender, ItemClickEventArgs e)
        {
            gridControl1.BeginUpdate();
            foreach (DataRow dr in RechteTabelle.Rows)
            {
                dr[1] = false;
                dr[2] = false;
            }
            RechteTabelle.Rows[0][1] = true;
            RechteTabelle.Rows[8][1] = true;
            gridControl1.EndUpdate();
        }

        /// <summary>
        /// Manager preset: clears every row, then grants both Betrachten and Vollzugriff on rows 0,
        /// 2, 4, 5, 7 and 8 (Medien, Leiher, Vorgang, Ausleihe, Gebühren, Berichte). Datenbanken,
        /// Benutzer and Konfiguration are left with no rights.
        /// </summary>
        private void ctxVerwalter_ItemClick(Object sender, ItemClickEventArgs e)
        {
            gridControl1.BeginUpdate();
            foreach (DataRow dr in RechteTabelle.Rows)
            {
                dr[1] = false;
                dr[2] = false;
            }
            RechteTabelle.Rows[0][1] = true;
            RechteTabelle.Rows[0][2] = true;

            RechteTabelle.Rows[2][1] = true;
            RechteTabelle.Rows[2][2] = true;

            RechteTabelle.Rows[4][1] = true;
            RechteTabelle.Rows[4][2] = true;

            RechteTabelle.Rows[5][1] = true;
            RechteTabelle.Rows[5][2] = true;

            RechteTabelle.Rows[7][1] = true;
            RechteTabelle.Rows[7][2] = true;

            RechteTabelle.Rows[8][1] = true;
            RechteTabelle.Rows[8][2] = true;

            gridControl1.EndUpdate();
        }

        /// <summary>
        /// Administrator preset: ticks both columns in all nine rows. BeginUpdate and EndUpdate
        /// hold back grid redraws until every row is set.
        /// </summary>
        private void ctxAdministrator_ItemClick(Object sender, ItemClickEventArgs e)
        {
            gridControl1.BeginUpdate();
            foreach (DataRow dr in RechteTabelle.Rows)
            {
                dr[1] = true;
                dr[2] = true;
            }
            gridControl1.EndUpdate();
        }

        #endregion

        #region Formularfeldsteuerung

        #region Benutzername

        /// <summary>
        /// Custom validation for the user name. A name is accepted only when it is non-empty and no
        /// other dboUser in DataSession has the same Name. The record's own ID is excluded, so
        /// keeping an existing name passes. The result sets both the OK button and the check icon,
        /// and Handled marks the validation as done here.
        /// </summary>
        private void txtUserName_InputValidation(object sender, ValidationEventArgs e)
        {
            // No database lookup runs while the base form reports SessionDisposed.
            if (!SessionDisposed)
            {
                // Benutzername darf nur eintmal auftauchen!
                bool saveok = !string.IsNullOrEmpty(txtUserName.Text) && !DataLayer.DoesObjectExist<dboUser>(DataSession, CriteriaOperator.And(new BinaryOperator("Name", txtUserName.Text), new BinaryOperator("ID", _dataSource.ID, BinaryOperatorType.NotEqual)));
                // Setting Enabled here is what blocks the OK button while the name is empty or
                // already taken.
                cmdOK.Enabled = saveok;
                e.ImageState = saveok ? AutoCheckTextBoxImageState.OK : AutoCheckTextBoxImageState.NOK;
                e.Handled = true;
            }
        }

        #endregion

        #region SecurityMenuDerivatives

        /// <summary>
        /// Reapplies the self-edit restrictions whenever the extender reports that the user has
        /// changed.
        /// </summary>
        private void securityMenuExtender1_OnUserChanged(object sender, EventArgs args)
        {
            CheckCurrentUser();
        }

        #endregion

        #endregion

        #region Änderungen überwachen

        // ReSharper disable once InconsistentNaming
        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            // The designer wires this handler to every editable text field, including password,
            // address and e-mail, so any text change marks the form as changed.
            DataChanged = true;
        }

        #endregion

        #region Override Events

        /// <summary>
        /// Handler for the base form's SaveChangesBeforeClose event: when SaveData returns false,
        /// CancelClose keeps the dialog and its entries open.
        /// </summary>
        private void frmEditSysUser_SaveChangesBeforeClose(object sender, SaveChangesArgs args)
        {
            if (!SaveData())
                args.CancelClose = true;
        }

        #endregion

        #region Kapselnde Funktionen

        /// <summary>
        /// Writes every editor back to _dataSource, rebuilds the rights from the grid, saves, and
        /// returns true. A null user name returns false without writing anything. Any exception
        /// goes to ErrorHandler and also yields false. Only a successful save clears DataChanged
        /// and calls ThrowRecordSaved.
        /// </summary>
        private bool SaveData()
        {
            try
            {
                if (txtUserName.Text != null)
                {
                    _dataSource.Name = txtUserName.Text;

                    // Kennwort nur ändern, wenn etwas anderes im Feld steht!
                    if (!Equals(txtPassword.Text, txtPassword.Tag))
                    {
                        // An emptied box stores an empty string; otherwise the result of
                        // Encryption.getMD5 for the typed text is stored.
                        _dataSource.Passwort = !string.IsNullOrEmpty(txtPassword.Text) ? Encryption.getMD5(txtPassword.Text) : "";
                        // Afterwards Text and Tag are set equal again (the fixed string, or
                        // empty), so a later save from the same dialog leaves the stored password
                        // as it is.
                        if (!string.IsNullOrEmpty(txtPassword.Text))
                        {
                            txtPassword.Text = "12345";
                            txtPassword.Tag = "12345";
                        }
                        else
                        {
                            txtPassword.Text = "";
                            txtPassword.Tag = "";
                        }
                    }

                    _dataSource.Nachname = txtName.Text;
                    _dataSource.Vorname = txtVorname.Text;
                    _dataSource.EMailAdresse = txtEMail.Text;
                    _dataSource.Funktion = txtFunktion.Text;
                    _dataSource.Strasse = txtStrasse.Text;
                    _dataSource.Ort = txtOrt.Text;
                    _dataSource.PLZ = txtPLZ.Text;
                    _dataSource.Telefon = txtTelefon.Text;
                    _dataSource.Firma = txtFirma.Text;
                    // A cleared lookup gives null and removes the location. Otherwise the edit
                    // value is the dboStandort object itself, because the lookup's ValueMember is
                    // "This".
                    _dataSource.Standort = lookUpStandort.EditValue != null ? (dboStandort) lookUpStandort.EditValue : null;
                    _dataSource.StandorteAusblenden = chkHideOtherStandorte.Checked;

                    // Depends on the row fields set by DisplayRightsInDataGrid; if Load has not
                    // run they are null, the exception is caught below, and the save returns
                    // false.
                    UpdateRightsFromDataGrid();

                    // The assignments above only change the object held in DataSession; this XPO
                    // Save call persists them.
                    _dataSource.Save();

                    // Resettet etwaig falsch abgelegtes Passwort!
                    if (BaseLib.Singleton.Manager.CurrentUser.ID == _dataSource.ID)
                    {
                        // When the edited record belongs to the logged-in user, the cached user is
                        // replaced with a new UserCache built from the saved record.
                        BaseLib.Singleton.Manager.CurrentUser = new UserCache(_dataSource);
                    }

                    ThrowRecordSaved();
                    DataChanged = false;
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Errors from any step, including Save, are reported here. The method then falls
                // through to return false and leaves DataChanged as it was.
                ErrorHandler.HandleCatchedException(ex, false, "");
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Any checkbox edit in the rights grid marks the form as changed, just as the text fields
        /// do.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataChanged = true;
        }

        private void BrowseExtendedDataField(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
    }
}
