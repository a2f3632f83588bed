/*
 * Moves a borrower record between the edit dialog's controls and its persisted object, and keeps
 * related media, images and contribution payments in step. Once the form is shown, InitDialog
 * starts an asynchronous query for custom field labels and then LoadLeiher, which copies every
 * property into the controls, loads the photo, free fields and grids, and checks for a due
 * contribution. SaveData validates the inputs, copies the controls back, saves, updates the media
 * on open loans and reservations, and checks the contribution again. ReloadLeiher refetches the
 * record and runs LoadLeiher again after payments and multi-loans. The methods share _dataSource,
 * DataChanged and _beitragFaellig, and EnsureSaved guards every action that needs a stored record.
 */
using DevExpress.Data.Filtering;
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers.Threading;
using VeldaLin.BaseLib.ImageTools;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Verwaltung.Historie.Ausleihe;

namespace VeldaLin.Verwaltung.Leiher
{
    /// <summary>
    /// Bearbeitungsdialog für Leiher
    /// </summary>
    internal partial class frmEditLeiher : VeldaLinBaseForm
    {
        #region Laden von Leiher-Daten

        /// <summary>
        /// Lädt die Grunddaten eines Leihers
        /// </summary>
        private void LoadLeiher()
        {
            StartWorkingProgress("Lade Grunddaten...");

            VeldaLin.BaseLib.Singleton.Manager.LogDebug(nameof(frmEditLeiher), nameof(LoadLeiher), "Leiherdaten werden geladen [ID={0}]", _dataSource.ID);

            // Image, account statement and multi-loan actions need a stored record, so they stay
            // disabled while ID is 0 or less, as for a new borrower.
            cmdSetImage.Enabled = btnKontoauszug.Enabled = cmdMehrfach.Enabled = _dataSource.ID > 0;

            txtName.Text = _dataSource.Name;
            txtVorname.Text = _dataSource.Vorname;
            inputFieldZusatz1.Text = _dataSource.Zusatz;
            inputFieldZusatz2.Text = _dataSource.Zusatz2;
            inputFieldZusatz3.Text = _dataSource.Zusatz3;
            inputFieldZusatz4.Text = _dataSource.Zusatz4;
            txtNotiz.Text = _dataSource.Notiz;
            txtStraße.Text = _dataSource.Strasse;
            txtPLZ.Text = _dataSource.PLZ;
            txtOrt.Text = _dataSource.Ort;
            txtEMail.Text = _dataSource.EMail;
            txtKlasse.Text = _dataSource.Klasse;
            txtTelefon.Text = _dataSource.Telefonnummer;
            txtMobil.Text = _dataSource.Mobil;
            txtAnredeText.Text = _dataSource.AnredeText;
            txtAusleihhinweis.Text = _dataSource.AusleihHinweis;
            chkErinnerungenEMail.Checked = _dataSource.ErinnerungMail;
            // The SMS reminder box only shows as checked while it is enabled, so a stored true
            // value stays hidden when SMS is disabled; SaveData applies the same condition on the
            // way back.
            chkErinnerungenSMS.Checked = _dataSource.ErinnerungSMS && chkErinnerungenSMS.Enabled;

            // Excludes this borrower from the family-payer lookup so a record cannot pick itself
            // as its own payer.
            sourceLeiherBeitragsZahlung.FixedFilterCriteria = new BinaryOperator("ID", _dataSource.ID, BinaryOperatorType.NotEqual);

            // DateTime.MinValue marks an unset date and becomes an empty editor (EditValue null);
            // SaveData turns null back into MinValue, except the entry date, which then becomes
            // the current time. The same pattern follows for the other dates below.
            if (_dataSource.Geburtsdatum > DateTime.MinValue)
                dateGeburtstag.DateTime = _dataSource.Geburtsdatum;
            else
                dateGeburtstag.EditValue = null;

            if (_dataSource.Eintrittsdatum > DateTime.MinValue)
                dateEintritt.DateTime = _dataSource.Eintrittsdatum;
            else
                dateEintritt.EditValue = null;

            if (_dataSource.Austrittsdatum > DateTime.MinValue)
                dateAustritt.DateTime = _dataSource.Austrittsdatum;
            else
                dateAustritt.EditValue = null;

            if (_dataSource.JahreskarteGueltigAb > DateTime.MinValue)
                dateTimeJahreskarteVon.DateTime = _dataSource.JahreskarteGueltigAb;
            else
                dateTimeJahreskarteVon.EditValue = null;

            if (_dataSource.JahreskarteGueltigBis > DateTime.MinValue)
                dateTimeJahreskarteBis.DateTime = _dataSource.JahreskarteGueltigBis;
            else
                dateTimeJahreskarteBis.EditValue = null;

            if (_dataSource.LetzteBeitragszahlung > DateTime.MinValue)
                dateLetzteBeitragszahlung.DateTime = _dataSource.LetzteBeitragszahlung;
            else
                dateLetzteBeitragszahlung.EditValue = null;

            if (_dataSource.FamilienZahler != null)
                gridLeiherZahlungBeitrag.EditValue = _dataSource.FamilienZahler;
            else
                gridLeiherZahlungBeitrag.EditValue = null;

            if (_dataSource.AusleihrechteStufe != null)
            {
                txtAusleihrechte.Text = _dataSource.AusleihrechteStufe.Name;
                // The Tag keeps the rights level's ID; SaveData casts it to int and fetches the
                // level by key, so Tag must stay an int or null.
                txtAusleihrechte.Tag = _dataSource.AusleihrechteStufe.ID;
            }
            else
            {
                txtAusleihrechte.Text = "";
                txtAusleihrechte.Tag = null;
            }

            if (_dataSource.Standort != null)
            {
                lookUpStandort.EditValue = _dataSource.Standort;
            }
            else
            {
                lookUpStandort.EditValue = null;
            }

            // Unlike the other lookups, a null salutation leaves whatever the editor already
            // shows.
            if (_dataSource.Anrede != null)
            {
                lookUpAnrede.EditValue = _dataSource.Anrede;
            }

            txtBenutzerbarcode.Text = _dataSource.Benutzerbarcode;

            ctrlAusleihzahlen1.DisplayData(_dataSource);
            // Neither flag set falls back to the male box: Männlich false and Weiblich false gives
            // chkMännlich checked and chkWeiblich unchecked.
            chkMännlich.Checked = _dataSource.Männlich || (!_dataSource.Männlich && !_dataSource.Weiblich);
            chkWeiblich.Checked = _dataSource.Weiblich;

            // The four items are addressed by position: 0 loan fees, 1 overdue fees, 2 annual
            // fees, 3 card fees; SaveData uses the same indexes, so reordering the items means
            // changing both places.
            checkedComboBoxEdit1.Properties.Items[0].CheckState = _dataSource.BefreiungAusleihgebuehren ? CheckState.Checked : CheckState.Unchecked;
            checkedComboBoxEdit1.Properties.Items[1].CheckState = _dataSource.BefreiungUeberfaelligkeitsgebuehren ? CheckState.Checked : CheckState.Unchecked;
            checkedComboBoxEdit1.Properties.Items[2].CheckState = _dataSource.BefreiungJahresgebuehren ? CheckState.Checked : CheckState.Unchecked;
            checkedComboBoxEdit1.Properties.Items[3].CheckState = _dataSource.BefreiungAusweisgebuehren ? CheckState.Checked : CheckState.Unchecked;

            chkFamilenbeitragJahresgebuehren.Checked = _dataSource.Familienbeitrag;

            chkLeserausweisGedruckt.Checked = _dataSource.EtikettGedruckt;
            chkIgnoreBookLimit.Checked = _dataSource.AusleihlimitIgnorieren;

            txtKontonummer.Text = _dataSource.Kontonummer;
            txtKontoinhaber.Text = _dataSource.Kontoinhaber;
            txtBankleitzahl.Text = _dataSource.Bankleitzahl;
            txtBankname.Text = _dataSource.Bankname;

            // Country falls back in order: stored value, the LeiherDlgDefaultCountry setting, then
            // the fixed text "Deutschland"; because SaveData copies txtLand, a fallback is written
            // to the record on the next save.
            txtLand.Text = !string.IsNullOrEmpty(_dataSource.Land) ? _dataSource.Land : !string.IsNullOrEmpty(VeldaLin.BaseLib.Singleton.Manager.Settings.LeiherDlgDefaultCountry) ? VeldaLin.BaseLib.Singleton.Manager.Settings.LeiherDlgDefaultCountry : "Deutschland";
            txtBundesland.Text = _dataSource.Bundesland;

            txtIBAN.Text = _dataSource.IBAN;
            txtBIC.Text = _dataSource.BIC;

            dateiControl1.ShowFilesForLeiher(_dataSource);

            chkDatenschutzEinverständnis.Checked = _dataSource.EinverständnisDatenschutz;

            txtGebuehrenBefreiungGrund.Text = _dataSource.GrundBeitragsbefreiung;
            chkLeiherGesperrt.Checked = _dataSource.Gesperrt;

            // The stored hash is never shown; Text and Tag get the same fixed value, and SaveData
            // only hashes again when Text no longer equals Tag, that is when the user typed
            // something.
            if (string.IsNullOrEmpty(_dataSource.OPACPasswort))
            {
                txtOpacPassword.Text = "";
            }
            else
            {
                txtOpacPassword.Text = "12345";
                txtOpacPassword.Tag = "12345";
            }

            LoadImage();
            LoadDataFreifelder();

            // Captions use CompleteName and are rebuilt on every load, so they follow name changes
            // after ReloadLeiher.
            gridVorgaenge.ViewCaption = $"Vorgänge für Leiher \"{_dataSource.CompleteName}\"";
            gridGebühren.ViewCaption = $"Gebühren für Leiher \"{_dataSource.CompleteName}\"";
            gridVormerkungen.ViewCaption = $"Vormerkungen für Leiher \"{_dataSource.CompleteName}\"";
            gridLeiherGruppen.ViewCaption = $"Leihergruppen für Leiher \"{_dataSource.CompleteName}\"";

            RefreshGrids();

            StopWorkingProgress("Grunddaten geladen!");

            //Grunddaten Validieren
            txtName.Revalidate();

            // _beitragFaellig holds the due state from the previous check; CheckBeitrag compares
            // against it so it does not prompt again for a state already known.
            _beitragFaellig = CheckBeitrag();

            //Die DataChanged-Variable wird, damit es zu keinem ungewollten Refresh/Speichern kommt, wieder ausgesetzt
            DataChanged = false;
        }

        /// <summary>
        /// Returns whether a contribution payment is still due. With no object from the factory, or
        /// nothing due, it returns false. When a payment is due and _beitragFaellig was not already
        /// true, it asks the user; on yes it books the payment, reloads the record and returns
        /// false, otherwise it returns true. Example: a due fee with _beitragFaellig false prompts
        /// once, and a later call with _beitragFaellig true returns true without asking.
        /// </summary>
        private bool CheckBeitrag()
        {
            ///Beitragsfaellig überprüfen
            var beitrag = VeldaLin.BaseLib.Beiträge.BeitragBase.GetFactory(_dataSource);

            if (beitrag == null) return false;

            if (beitrag.BeitragFällig)
            {
                var res = beitrag.BeitragFällig;
                if (_beitragFaellig != res)
                {
                    if (VeldaLin.BaseLib.Controls.Dialogs.VeldaLinMessageBox.Show(this, string.Format("Eine Beitragszahlung des Leihers in Höhe von {0:c} für die Zahlungsperiode \"{1}\" ist fällig. Beitragszahlung jetzt verbuchen?",
                       beitrag.Beitrag, beitrag.BeitragName), "Beitragszahlung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        beitrag.DoPayment(true);
                        res = false;
                        // ReloadLeiher runs LoadLeiher, which calls CheckBeitrag again and sets
                        // _beitragFaellig; the outer LoadLeiher then overwrites it with the false
                        // returned here.
                        ReloadLeiher();
                    }
                }

                return res;                
            }

            return false;
        }

        /// <summary>
        /// Only refreshes the related grids; the record's fields are not reloaded.
        /// </summary>
        private void UpdateTabs()
        {
            RefreshGrids();
        }

        /// <summary>
        /// Checkt, ob das Bild im Cache ist, und ob dieses auch noch aktuell ist
        /// </summary>
        private void LoadImage()
        {
            // Re-enters itself through SafeInvokeContext when called from a thread other than the
            // control's, since picUser may only be touched on its own thread.
            if (InvokeRequired)
                SafeInvokeContext.ExecuteThreadSafe(LoadImage);
            else
            {
                using (var leiherImg = new ImageCacheLeiher(_dataSource.GUID))
                {
                    if (picUser.Image != null)
                    {
                        // The previous bitmap is disposed before it is replaced, so repeated loads
                        // do not keep old images alive.
                        picUser.Image.Dispose();
                    }

                    if (leiherImg.DoesImageExist)
                    {
                        using (var imgFile = leiherImg.Bilddatei)
                        {
                            // The cached file is resized to the box's dimensions and then
                            // disposed; picUser keeps only the resized copy.
                            picUser.Image = ImageTools.ImageResizing(imgFile, picUser.Width, picUser.Height, true, true, true);
                        }
                    }
                    else
                    {
                        picUser.Image = Symbole.UserGroß;
                    }
                }

                // Images larger than the box in either direction are zoomed to fit; smaller ones
                // are centred at their own size.
                if (picUser.Image.Width > picUser.Width || picUser.Image.Height > picUser.Height)
                {
                    picUser.SizeMode = PictureBoxSizeMode.Zoom;
                }
                else
                {
                    picUser.SizeMode = PictureBoxSizeMode.CenterImage;
                }
            }

        }
        #endregion Laden von Leiher-Daten

        #region Dialog-Ereignisse
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The bool result of SaveData is not used here.
            SaveData();
        }

        /// <summary>
        /// Lädt die Daten des geöffneten Datensatzes neu, um keine Änderungen zu verwerfen, aber Dialog-Inhalte zu aktualisieren
        /// </summary>
        private void ReloadLeiher()
        {
            // Only stored records (ID > 0) can be refetched; for a new record nothing happens.
            if (_dataSource != null && _dataSource.ID > 0)
            {
                VeldaLin.BaseLib.Singleton.Manager.LogDebug(nameof(frmEditLeiher), nameof(ReloadLeiher), "Leiherdatensatz wird aktualisiert [ID={0}]", _dataSource.ID);

                int tmp = _dataSource.ID;
                // Dropping the identity map makes GetObjectByKey read the row from the database
                // instead of returning the cached instance with its in-memory values.
                DataSession.DropIdentityMap();
                _dataSource = DataSession.GetObjectByKey<dboLeiher>(tmp);

                LoadLeiher();
            }
        }

        /// <summary>
        /// Speichert die Änderungen am Datensatz
        /// </summary>
        private bool SaveData()
        {
            // knownException is passed to ErrorHandler.HandleCatchedException; it starts true and
            // is set to false just before each exception thrown in this method, so the handler can
            // tell those apart from exceptions raised by the calls below.
            bool knownException = true;
            try
            {


                VeldaLin.BaseLib.Singleton.Manager.LogDebug(nameof(frmEditLeiher), nameof(SaveData), "Leiherdatensatz wird gespeichert [ID={0}]", _dataSource.ID);

                // A stored ID whose row no longer exists raises a LockingException before anything
                // is copied into the object.
                if (_dataSource.ID > 0 && !DataLayer.DoesObjectExist<dboLeiher>(_dataSource.ID))
                {
                    knownException = false;
                    throw new DevExpress.Xpo.DB.Exceptions.LockingException();
                }

                // The annual-card dates must be both set or both empty; if exactly one is filled,
                // a MissingFieldException is raised.
                if ((dateTimeJahreskarteBis.EditValue != null && dateTimeJahreskarteVon.EditValue == null) ||
                    (dateTimeJahreskarteBis.EditValue == null && dateTimeJahreskarteVon.EditValue != null))
                {
                    knownException = false;
                    throw new System.MissingFieldException("Beide Felder (Jahreskarte von und Jahreskarte bis) müssen ausgefüllt werden, soll eine Jahrskarte verwendet werden.");
                }

                // With both dates set, a Von date after the Bis date is rejected; equal dates pass
                // because the test is strictly greater.
                if (dateTimeJahreskarteBis.EditValue != null && dateTimeJahreskarteVon.EditValue != null &&
                    dateTimeJahreskarteVon.DateTime > DateTime.MinValue && dateTimeJahreskarteBis.DateTime > DateTime.MinValue &&
                    dateTimeJahreskarteVon.DateTime > dateTimeJahreskarteBis.DateTime)
                {
                    knownException = false;
                    throw new ArgumentException("Das Jahreskarte-Bis Datum muss nach dem Jahreskarte-Von Datum liegen!");
                }

                // Text that differs from Tag means the password field was edited: a non-empty
                // entry is stored as the result of Encryption.getMD5, an empty one clears the
                // stored value, and Text and Tag are set equal again so the next save leaves the
                // hash alone.
                if (!txtOpacPassword.Text.Equals(txtOpacPassword.Tag))
                {
                    _dataSource.OPACPasswort = !string.IsNullOrEmpty(txtOpacPassword.Text) ? Encryption.getMD5(txtOpacPassword.Text) : "";
                    txtOpacPassword.Text = "12345";
                    txtOpacPassword.Tag = "12345";
                }


                _dataSource.Name = txtName.Text;
                _dataSource.Vorname = txtVorname.Text;
                _dataSource.Ort = txtOrt.Text;
                _dataSource.Zusatz = inputFieldZusatz1.Text;
                _dataSource.Zusatz2 = inputFieldZusatz2.Text;
                _dataSource.Zusatz3 = inputFieldZusatz3.Text;
                _dataSource.Zusatz4 = inputFieldZusatz4.Text;
                _dataSource.Benutzerbarcode = txtBenutzerbarcode.Text;
                // Empty date editors map back to DateTime.MinValue, the value LoadLeiher treats as
                // unset; an empty entry date becomes the current time instead.
                _dataSource.Geburtsdatum = dateGeburtstag.EditValue != null ? dateGeburtstag.DateTime : DateTime.MinValue;
                _dataSource.Eintrittsdatum = dateEintritt.EditValue != null ? dateEintritt.DateTime : DateTime.Now;
                _dataSource.Austrittsdatum = dateAustritt.EditValue != null ? dateAustritt.DateTime : DateTime.MinValue;
                _dataSource.GrundBeitragsbefreiung = txtGebuehrenBefreiungGrund.Text;
                _dataSource.JahreskarteGueltigAb = dateTimeJahreskarteVon.EditValue != null ? dateTimeJahreskarteVon.DateTime : DateTime.MinValue;
                _dataSource.JahreskarteGueltigBis = dateTimeJahreskarteBis.EditValue != null ? dateTimeJahreskarteBis.DateTime : DateTime.MinValue;
                _dataSource.LetzteBeitragszahlung = dateLetzteBeitragszahlung.EditValue != null ? dateLetzteBeitragszahlung.DateTime : DateTime.MinValue;
                // A payer is only kept while the family-contribution box is unchecked; the record
                // selected in the grid is passed through DataLayer.EnsureSession with DataSession
                // before it is assigned.
                _dataSource.FamilienZahler = !chkFamilenbeitragJahresgebuehren.Checked && gridLeiherZahlungBeitrag.EditValue != null ? DataLayer.EnsureSession((dboLeiher)gridLeiherZahlungBeitrag.EditValue, DataSession) : null;

                _dataSource.ErinnerungSMS = chkErinnerungenSMS.Checked && chkErinnerungenSMS.Enabled;
                _dataSource.ErinnerungMail = chkErinnerungenEMail.Checked;
                _dataSource.Männlich = chkMännlich.Checked;
                _dataSource.Weiblich = chkWeiblich.Checked;
                _dataSource.PLZ = txtPLZ.Text;
                _dataSource.Strasse = txtStraße.Text;
                _dataSource.AusleihHinweis = txtAusleihhinweis.Text;
                _dataSource.Notiz = txtNotiz.Text;
                _dataSource.Klasse = txtKlasse.Text;

                _dataSource.EMail = txtEMail.Text;

                _dataSource.Gesperrt = chkLeiherGesperrt.Checked;

                _dataSource.Bankname = txtBankname.Text;
                _dataSource.Bankleitzahl = txtBankleitzahl.Text;
                _dataSource.Kontoinhaber = txtKontoinhaber.Text;
                _dataSource.Kontonummer = txtKontonummer.Text;

                _dataSource.Bundesland = txtBundesland.Text;
                _dataSource.Land = txtLand.Text;

                _dataSource.Telefonnummer = txtTelefon.Text;
                _dataSource.Mobil = txtMobil.Text;

                // Same item indexes as in LoadLeiher.
                _dataSource.BefreiungJahresgebuehren = checkedComboBoxEdit1.Properties.Items[2].CheckState == CheckState.Checked;
                _dataSource.BefreiungAusleihgebuehren = checkedComboBoxEdit1.Properties.Items[0].CheckState == CheckState.Checked;
                _dataSource.Familienbeitrag = chkFamilenbeitragJahresgebuehren.Checked;
                _dataSource.BefreiungUeberfaelligkeitsgebuehren = checkedComboBoxEdit1.Properties.Items[1].CheckState == CheckState.Checked;
                _dataSource.BefreiungAusweisgebuehren = checkedComboBoxEdit1.Properties.Items[3].CheckState == CheckState.Checked;


                _dataSource.EtikettGedruckt = chkLeserausweisGedruckt.Checked;
                _dataSource.AusleihlimitIgnorieren = chkIgnoreBookLimit.Checked;

                // IdentityToken is overwritten on every save with the KuerzelMedienzentrum
                // setting.
                _dataSource.IdentityToken = VeldaLin.BaseLib.Singleton.Manager.Settings.KuerzelMedienzentrum;

                _dataSource.IBAN = txtIBAN.Text;
                _dataSource.BIC = txtBIC.Text;

                _dataSource.EinverständnisDatenschutz = chkDatenschutzEinverständnis.Checked;

                _dataSource.LetzteÄnderung = DateTime.Now;
                _dataSource.LetzteÄnderungVon = VeldaLin.BaseLib.Singleton.Manager.UserName;

                //Überblenden des nicht editierbaren ErstelltVon-Feldes
                if (string.IsNullOrEmpty(_dataSource.ErstelltVon))
                {
                    // Creator and creation time are only set when no creator is stored yet; later
                    // saves keep them.
                    _dataSource.ErstelltVon = VeldaLin.BaseLib.Singleton.Manager.UserName;
                    _dataSource.ErstelltAm = DateTime.Now;
                }

                if (lookUpAnrede.EditValue != null) _dataSource.Anrede = (dboAnrede)lookUpAnrede.EditValue; else _dataSource.Anrede = null;
                if (lookUpStandort.EditValue != null) _dataSource.Standort = (dboStandort)lookUpStandort.EditValue; else _dataSource.Standort = null;

                _dataSource.AnredeText = txtAnredeText.Text;

                // Reads back the ID that LoadLeiher keeps in Tag; a null Tag clears the rights
                // level.
                _dataSource.AusleihrechteStufe = txtAusleihrechte.Tag != null ? DataSession.GetObjectByKey<dboAusleihrechteStufe>((int)txtAusleihrechte.Tag) : null;

                _dataSource.Save();


                //Medien des Leihers aktualisieren
                if (_dataSource.Historie != null && _dataSource.Historie.Any(p => !p.Abgeschlossen && (p.Medium.VerliehenAn != _dataSource.CompleteName || p.Medium.VerliehenAnKlasse != _dataSource.Klasse)))
                {
                    // The Any check above only decides whether to touch media at all; once there
                    // is a mismatch, every open loan goes through UpdateMedienAusleihDetails, and
                    // a medium is saved only when that call returns true.
                    foreach (var itm in _dataSource.Historie.Where(p => !p.Abgeschlossen))
                    {
                        if (itm.Medium.UpdateMedienAusleihDetails()) itm.Medium.Save();
                    }
                }

                // Reservations follow the same pattern but only compare VorgemerktAn, and all
                // reservations are updated, not just the mismatched ones.
                if (_dataSource.Vormerkungen != null && _dataSource.Vormerkungen.Any(p => p.Medium.VorgemerktAn != _dataSource.CompleteName))
                {
                    foreach (var itm in _dataSource.Vormerkungen)
                    {
                        if (itm.Medium.UpdateMedienAusleihDetails()) itm.Medium.Save();
                    }
                }

                DataChanged = false;

                // The due state returned here is discarded; the call only prompts and may book a
                // payment.
                CheckBeitrag();
                ThrowRecordSaved();

                LoadDataFreifelder();

                VeldaLin.BaseLib.Singleton.Manager.LogDebug(nameof(frmEditLeiher), nameof(SaveData), "Speichern des Datensatzes abgeschlossen [ID={0}]", _dataSource.ID);

                return true;
            }
            catch (Exception ex)
            {
                // The handler's answer decides the outcome: Reload refetches the record if it
                // still exists and reports success, and any other answer returns false.
                var result = ErrorHandler.HandleCatchedException(ex, knownException);

                if (result == ErrorHandlingResult.Reload)
                {
                    // A record deleted in the meantime cannot be refetched, so the save counts as
                    // failed.
                    if (DataLayer.DoesObjectExist<dboLeiher>(_dataSource.ID))
                    {
                        this.ReloadLeiher();
                        return true;
                    }
                    else
                        return false;

                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Refreshes the grids when the form this handler is attached to closes.
        /// </summary>
        private void addGeb_FormClosed(object sender, FormClosedEventArgs e)
        {
            RefreshGrids();
        }
        #endregion Dialog-Ereignisse

        #region Hilfsfunktionen

        /// <summary>
        /// Beginnt beim Laden der Leiherdaten die eigenen Felder und deren Label zu laden
        /// </summary>
        private void StartLoadZusatzfelder()
        {
            StartWorkingProgress("Lade Zusatzfelder...");
            // Asynchronously queries all field definitions for module "Leiher"; LoadedZusatzfelder
            // receives the result when the query finishes.
            DataSession.GetObjectsAsync(DataSession.GetClassInfo<dboFieldDefinition>(), new BinaryOperator("Modul", "Leiher"), null, 0, false, true, LoadedZusatzfelder);
        }

        /// <summary>
        /// Each definition names a control by Feldname, searched through all nested controls, and
        /// that control's Text becomes Feldtext plus a colon. If controls were disposed before the
        /// callback ran, the ObjectDisposedException is logged as a warning; query errors are
        /// logged as errors. The progress indicator is stopped in either case.
        /// </summary>
        private void LoadedZusatzfelder(ICollection[] zusatzfelder, Exception ex)
        {
            if (ex == null)
            {
                try
                {
                    foreach (dboFieldDefinition obj in zusatzfelder[0])
                        Controls.Find(obj.Feldname, true)[0].Text = obj.Feldtext + ":";
                }
                catch (ObjectDisposedException ode)
                {
                    VeldaLin.BaseLib.Singleton.Manager.LogWarning(nameof(frmEditLeiher), nameof(LoadedZusatzfelder), ode.Message);
                }
            }
            else
            {
                VeldaLin.BaseLib.Singleton.Manager.LogError(nameof(frmEditLeiher), nameof(LoadedZusatzfelder), ex);
            }

            StopWorkingProgress("Zusatzfelder wurden geladen!");
        }

        private void cmdMehrfach_Click(object sender, EventArgs e)
        {
            // The multi-loan dialog takes the borrower ID, so an unsaved or new record must be
            // saved first.
            if (EnsureSaved())
            {
                using (var ms = new frmMehrfachleihe(_dataSource.ID))
                {
                    // Each saved loan reloads this record; the handler is detached once the modal
                    // dialog returns, before the dialog is disposed.
                    ms.OnSavedAusleihe += Leihe_OnSavedAusleihe;
                    ms.ShowDialog();
                    ms.OnSavedAusleihe -= Leihe_OnSavedAusleihe;
                }
            }
        }

        private void Leihe_OnSavedAusleihe(object sender, EventArgs e)
        {
            ReloadLeiher();
        }
        #endregion Hilfsfunktionen

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Salutations are filtered by the male box: checked shows those flagged Männlich,
            // unchecked those flagged Weiblich.
            collectionAnreden.Filter = new BinaryOperator(chkMännlich.Checked ? "Männlich" : "Weiblich", true);
            DataChanged = true;
        }


        #region FileHandling        
        /// <summary>
        /// Prüft, ob der aktuelle Leiher gespeichert ist. Ist der Leiher nicht gespeichert, so wird der Anwender gefragt, ob
        /// der Datensatz gespeichert werden soll. Lehnt der Anwender dies ab, so gibt die Funktion False zurück, ansonsten True
        /// </summary>
        /// <returns>Gibt True zurück, sollte der Leiher gespeicherrt sein</returns>
        public bool EnsureSaved(bool alsoSaveExiting = false)
        {
            // Asks to save when there are unsaved changes or the record has no ID yet; for example
            // DataChanged false with ID 7 returns true at once, while ID 0 always prompts.
            // Confirming returns true only if SaveData succeeded and the record now has an ID;
            // declining returns false.
            if (!(!DataChanged && _dataSource.ID > 0) || (alsoSaveExiting && DataChanged))
            {
                var result = VeldaLin.BaseLib.Controls.Dialogs.VeldaLinMessageBox.Show(this, "Der Leiher muss vor der Ausführung der gewählten Aktion gespeichert werden. " +
                    "Leiher nun speichern?", "Speichern?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

                if (result)
                {
                    var saved = this.SaveData();

                    return saved && _dataSource.ID > 0;
                }
                else
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Setzt das Leiherfoto und erstellt den Eintrag im Cache
        /// </summary>
        public void SetImage(Image imageFile)
        {
            //Überprüfen, ob Leiher gespeichert ist
            if (imageFile != null)
            {
                // The image cache is keyed by the record's GUID, so the borrower must be stored
                // first; a null image or a declined save does nothing.
                if (EnsureSaved())
                {
                    if (picUser.Image != null)
                    {
                        picUser.Image.Dispose();
                    }

                    using (var leiherImg = new ImageCacheLeiher(_dataSource.GUID))
                    {
                        // Stored at 120 x 166 pixels with the JpgQuality setting; LoadImage then
                        // reads it back from the cache and fits it to picUser.
                        leiherImg.Bilddatei = ImageTools.ImageResizing(imageFile, 120, 166, false, true, true);
                        leiherImg.Save(VeldaLin.BaseLib.Singleton.Manager.Settings.JpgQuality);
                    }

                    LoadImage();
                }
            }
        }

        private void cmdSetImage_Click(object sender, EventArgs e)
        {
            using (var fileDlg = new OpenFileDialog())
            {
                fileDlg.Filter = "Billddateien (*.jpg;*gif;*.bmp)|*.jpg;*.gif;*.bmp";

                if (fileDlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen file is loaded into an Image and handed to SetImage, which still
                    // does nothing if the record is not saved.
                    SetImage(Image.FromFile(fileDlg.FileName));
                }
            }
        }
        #endregion FileHandling

        private void InitDialog()
        {
            // The outer progress covers the whole load; the work itself runs through
            // SafeInvokeContext.ExecuteThreadSafe because it updates controls.
            StartWorkingProgress("Daten werden geladen", 100);

            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                // The label query is started first so it can run while LoadLeiher fills the
                // fields.
                StartLoadZusatzfelder();

                LoadLeiher();

                StopWorkingProgress("Daten werden geladen");
            });
            
        }

        private void frmEditLeiher_Shown(object sender, EventArgs e)
        {
            // Loading starts only once the form is shown, through ThreadingHelper.Start, so the
            // dialog appears before its data is filled in.
            ThreadingHelper.Start(() => InitDialog());
        }
    }
}
