using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.Data.XPO;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Dialoge.Filter.Klassen;
using Singleton = VeldaLin.BaseLib.Singleton;

// ReSharper disable InconsistentNaming

namespace VeldaLin.Verwaltung.Medien.Controls
{
    /// <summary>
    /// Dieses Steuerelement enthält erweiterte Medieninformationen
    /// </summary>
    internal partial class editControlErweitert : editControlBase
    {
        #region Konstrukor        

        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public editControlErweitert()
        {
            //Aussehen initialisieren
            InitializeComponent();

            //Grid-Icons hinzufügen
            GridIconsHelper.AddLanguageIcons(ImageCollection);

            //Bildspalte zum Grid hinzufügen
            GridHelper.AddImageColumn(gridSprachen, mainGrid, "", "Symbol", 0, 25, " ");

            //Rechte ändern
            securityMenuExtender1.ForceRefreshOfControls(false);
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Gibt einen Dialog zurück
        /// </summary>
        public frmComboBoxFilter FilterDialog
        {
            get
            {
                // The dialog is created once and reused. Dispose in the designer file unsubscribes
                // the handler and disposes the dialog.
                if (_filterDialog != null)
                    return _filterDialog;

                _filterDialog = new frmComboBoxFilter();
                // Languages picked in the dialog arrive through this event and are stored in
                // FilterDialogOnOnGetObjects.
                _filterDialog.OnGetObjects += FilterDialogOnOnGetObjects;
                return _filterDialog;
            }
        }

        /// <summary>
        /// Die Benutzerdefinierte Checkbox 1
        /// </summary>
        public string LabelBenutzerfeld1
        {
            set
            {
                chkUserCheckbox1.Text = value;
            }
        }

        /// <summary>
        /// Die Benutzerdefinierte Checkbox 2
        /// </summary>
        public string LabelBenutzerfeld2
        {
            set
            {
                chkUserCheckbox2.Text = value;
            }
        }

        /// <summary>
        /// Die Benutzerdefinierte Checkbox 3
        /// </summary>
        public string LabelBenutzerfeld3
        {
            set
            {
                chkUserCheckbox3.Text = value;
            }
        }

        /// <summary>
        /// Die Benutzerdefinierte Checkbox 4
        /// </summary>
        public string LabelBenutzerfeld4
        {
            set
            {
                chkUserCheckbox4.Text = value;
            }
        }

        /// <summary>
        /// Der Text für "Neu"
        /// </summary>
        public string LabelTextNeu
        {
            set
            {
                chkStatusNeu.Text = value;
            }
        }

        /// <summary>
        /// Der Text für "Beschädigt"
        /// </summary>
        public string LabelTextBeschädigt
        {
            set
            {
                chkStatusBeschädigt.Text = value;
            }
        }

        /// <summary>
        /// Der Text für "Gelesen"="Gehört"="Gesehen"
        /// </summary>
        public string LabelTextGelesen
        {
            set
            {
                chkGelesen.Text = value;
            }
        }

        /// <summary>
        /// True wenn etikettiert
        /// </summary>
        public bool Etikettiert
        {
            set
            {
                chkLabelled.Checked = value;
            }
        }

        /// <summary>
        /// Set das Medium als Vorgemerkt an
        /// </summary>
        public bool Vorgemerkt
        {
            set
            {
                chkVorgemerkt2.Checked = value;
            }
        }

        /// <summary>
        /// Gibt wieder ob das Medium nicht ausleihbar ist
        /// </summary>
        public bool NichtAusleihbar
        {
            get
            {
                return chkNichtAusleihbar.Checked;
            }
        }

        /// <summary>
        /// Gibt wieder ob das Medium vom Verlust betroffen ist
        /// </summary>
        public bool Verlust
        {
            get { return chkVerlust.Checked; }
        }

        /// <summary>
        /// Die Mediumsverknüpfung
        /// </summary>
        public string Url
        {
            set
            {
                txtURL.Text = value;
            }
        }
        #endregion

        #region Events und Delegates

        /// <summary>
        /// Event tritt ein sobald vom Control neu geladen werden muss
        /// </summary>
        public event RequestReload OnRequestReload;

        /// <summary>
        /// Delegat für Prozedur im Hauptformular
        /// </summary>
        /// <param name="sender">Objekt</param>
        /// <param name="e">Eventargs</param>
        public delegate void RequestReload(object sender, EventArgs e);

        #endregion

        #region Variablen

        /// <summary>
        /// Filterdialog
        /// </summary>
        private frmComboBoxFilter _filterDialog;

        /// <summary>
        /// Gibt wieder ob das Control im DesignMode ist
        /// </summary>
        public static bool IsDesignMode
        {
            get
            {
                //Ist das Control im DesignMode
                return AppDomain.CurrentDomain.FriendlyName.Contains("DefaultDomain");
            }
        }

        /// <summary>
        /// Gibt das zugewiesene Medium zurück
        /// </summary>
        public dboBook BookData { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Entfernt den Handler bzw dereferenziert
        /// </summary>
        public void RemoveHandler()
        {
            //Handler löschen
            securityMenuExtender1.RemoveHandler();
        }

        #endregion

        #region Funktionen und Events für Sprachen

        /// <summary>
        /// Tritt ein sobald im Filter ein Objekt bestätigt wurde
        /// </summary>
        /// <param name="sender">Objekt</param>
        /// <param name="objectEventArgs">Eventargs</param>
        private void FilterDialogOnOnGetObjects(object sender, getObjectEventArgs objectEventArgs)
        {
            try
            {
                //Objekt holen
                var medium = dataSession.GetObjectByKey<dboBook>(BookData.ID);

                // Languages are skipped if they are already linked to this medium, so choosing the
                // same language twice does not create a second link.
                foreach (var spracheId in objectEventArgs.List.Cast<dboSprache>().Where(spracheId => spracheId.Medien.All(n => n.Medium.ID != BookData.ID)))
                {
                    // A link created here becomes the main language only if the medium has no
                    // languages yet. The medium is fetched again on every pass, so in a
                    // multi-selection only the first new link can be marked as the main one.
                    var f = new dboSpracheBook(dataSession)
                    {
                        Medium = medium,
                        Sprache = dataSession.GetObjectByKey<dboSprache>(spracheId.ID),
                        Hauptsprache = !dataSession.GetObjectByKey<dboBook>(BookData.ID).Sprachen.Any()
                    };
                    // Each link is saved on its own, inside the loop. A failure part way through
                    // leaves the earlier links stored, and LoadSprachen below still runs and shows
                    // them.
                    f.Save();
                }
                //Daten wurden geändert
                DataChanged = true;

                //Medium speichern
                BookSaved(true);
            }
            catch (Exception ex)
            {
                //Fehler
                ErrorHandler.HandleCatchedException(ex, false, "Sprache konnte nicht zugewiesen werden", true, "&OK",
                                                     "Die Sprache konnte dem gewählten Medium nicht zugewiesen werden.");
            }

            //Sprachen laden
            LoadSprachen();
        }

        /// <summary>
        /// Persistiert die Daten in ein übergebenes Book
        /// </summary>
        /// <param name="medium">Das zu persistierende Medium</param>
        public void PersistDataToBook(dboBook medium)
        {
            //Pesistieren
            medium.AnschaffungGeplant = chkAnschaffungGeplant.Checked;
            medium.Gelesen = chkGelesen.Checked;
            medium.Handstück = chkHandstück.Checked;
            medium.Etikettiert = chkLabelled.Checked;
            medium.NichtZurAusleihe = chkNichtAusleihbar.Checked;
            medium.ImWebOpacSichtbar = chkShowInOPAC.Checked;
            medium.Beschädigt = chkStatusBeschädigt.Checked;
            medium.Neu = chkStatusNeu.Checked;
            medium.BenutzerCheckbox1 = chkUserCheckbox1.Checked;
            medium.BenutzerCheckbox2 = chkUserCheckbox2.Checked;
            medium.BenutzerCheckbox3 = chkUserCheckbox3.Checked;
            medium.BenutzerCheckbox4 = chkUserCheckbox4.Checked;
            medium.Verlust = chkVerlust.Checked;
            // The link text is written exactly as entered, and an empty field stores an empty
            // string.
            medium.URL = txtURL.Text;
        }

        /// <summary>
        /// Zeigt ein zugewiesenes Medium im Control an
        /// </summary>
        /// <param name="medium">Das zuzuweisende Medium</param>
        public void DisplayDataFromBook(dboBook medium)
        {
            // Selection events are held back while the fields and the grid are reloaded. The
            // Entfernen and Hauptsprache buttons then update once, at EndSelection.
            gridSprachen.BeginSelection();
            BookData = medium;
            chkAnschaffungGeplant.Checked = medium.AnschaffungGeplant;
            chkGelesen.Checked = medium.Gelesen;
            chkHandstück.Checked = medium.Handstück;
            chkLabelled.Checked = medium.Etikettiert;
            chkNichtAusleihbar.Checked = medium.NichtZurAusleihe;
            // A medium that has not been saved yet, with an ID below 1, takes the webOPAC
            // visibility from the settings. A saved medium keeps its stored flag.
            if (medium.ID < 1)
            { chkShowInOPAC.Checked = Singleton.Manager.Settings.webOPACAutoSyncNewBooks; }
            else
            { chkShowInOPAC.Checked = medium.ImWebOpacSichtbar; }
            chkStatusBeschädigt.Checked = medium.Beschädigt;
            chkStatusNeu.Checked = medium.Neu;
            chkUserCheckbox1.Checked = medium.BenutzerCheckbox1;
            chkUserCheckbox2.Checked = medium.BenutzerCheckbox2;
            chkUserCheckbox3.Checked = medium.BenutzerCheckbox3;
            chkUserCheckbox4.Checked = medium.BenutzerCheckbox4;
            chkVerlust.Checked = medium.Verlust;
            txtURL.Text = medium.URL;
            // The grid is server-side and shows only the link rows of this medium. The filter has
            // to be set before LoadSprachen runs.
            sprachenCollection.FixedFilterCriteria = new BinaryOperator("Medium", BookData.ID);
            LoadSprachen();
            LoadBewertung(medium.Bewertungen);
            gridSprachen.EndSelection();
        }

        /// <summary>
        /// Tritt bei Änderungen im Datenbestand der Book-Klasse ein
        /// </summary>
        /// <param name="sender">Control, das die Änderung ausgelöst hat</param>
        /// <param name="e">Argumente für die Änderung</param>
        private void BookData_Changed(object sender, ObjectChangeEventArgs e)
        {
            //Layout aktualisieren
            DisplayDataFromBook(BookData);
        }

        /// <summary>
        /// Daten wurden im Zugewiesenen Medium geändert
        /// </summary>
        /// <param name="sender">Das Control, welches den Eventhandler aulöst</param>
        /// <param name="e">eventargs</param>
        private void ControlDataChanged(object sender, EventArgs e)
        {
            //Daten wurden geändert
            DataChanged = true;
        }

        /// <summary>
        /// Sprachen laden
        /// </summary>
        private void LoadSprachen()
        {
            // The server-side source caches its data. A refresh is needed after links are stored
            // through the separate dataSession.
            GridHelper.RefreshServerSideGrid(gridSprachen, sprachenCollection);
        }

        /// <summary>
        /// Tritt bei einer Änderung der Selektion auf.
        /// </summary>
        /// <param name="sender">Grid</param>
        /// <param name="e">Eventargs</param>
        private void gridSprachen_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //Buttons aktivieren/deaktivieren
            cmdSpracheEntfernen.Enabled = GridHelper.HasRowSelected(gridSprachen);
            //Default und Entfernen
            cmdSpracheDefault.Enabled = gridSprachen.SelectedRowsCount == 1;
        }

        /// <summary>
        /// Färbt die Reihe der Hauptsprache fett ein
        /// </summary>
        /// <param name="sender">Grid</param>
        /// <param name="e">Eventargs</param>
        private void gridSprachen_RowStyle(object sender, RowStyleEventArgs e)
        {
            // The row can be null or not yet loaded while the server-side grid fetches data, so
            // the type check guards against both.
            var spracheBook = gridSprachen.GetRow(e.RowHandle) as dboSpracheBook;
            if (spracheBook != null && spracheBook.Sprache != null && spracheBook.Hauptsprache)
            {
                // The font is derived from the row's current font so that only the weight changes.
                // This marks the main-language row in bold.
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// Zeigt das Combobox - Filterfenster für die Sprachen an
        /// </summary>
        public void ShowComboBox()
        {
            //Form ziehen
            FilterDialog.Top = groupSprachen.PointToScreen(mainGrid.Location).Y;
            FilterDialog.Left = groupSprachen.PointToScreen(mainGrid.Location).X;

            //Dialog anzeigen
            FilterDialog.ShowDialog(ComboFilterDialogType.Sprache, "", Parent as Form);
        }

        /// <summary>
        /// Dem ausgewählten Medium sollen Sprachen zugewiesen werden
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">Eventargs</param>
        private void cmdSpracheHinzufügen_Click(object sender, EventArgs e)
        {
            //Medium benötigt einen Primärschlüssel, bevor Sprachen zuweisbar sind
            if (BookSaved())
            {
                //Form ziehen
                FilterDialog.Top = groupSprachen.PointToScreen(mainGrid.Location).Y;
                FilterDialog.Left = groupSprachen.PointToScreen(mainGrid.Location).X;

                //Dialog anzeigen
                FilterDialog.ShowDialog(ComboFilterDialogType.Sprache, "", Parent as Form);
            }
        }

        /// <summary>
        /// Eine neue Hauptsprache für Seiten setzen
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">Eventargs</param>
        private void cmdSpracheDefault_Click(object sender, EventArgs e)
        {
            // The language links are changed through BookData.Sprachen. This block does not route
            // those writes through the new session it creates.
            using (new Session())
            {
                // This click is only enabled when exactly one row is selected, so index 0 is the
                // chosen row.
                var spracheBook = GridHelper.GetSelectedItems<dboSpracheBook>(gridSprachen)[0];
                if (BookData != null && spracheBook != null)
                {
                    foreach (var sp in BookData.Sprachen)
                    {
                        // Every language of the medium is rewritten so that exactly one keeps
                        // Hauptsprache set. This holds the rule of a single main language.
                        sp.Hauptsprache = sp.ID == spracheBook.ID;
                        sp.Save();
                    }
                }
            }

            //Sprachen neu laden
            OnRequestReload?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Entfernt die selektierten Einträge
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">Eventargs</param>
        private void cmdSpracheEntfernen_Click(object sender, EventArgs e)
        {
            //Medium benötigt einen Primärschlüssel, bevor Sprachen bearbeitet werden können
            if (BookSaved())
            {
                //Löschen
                gridSprachen.DeleteSelectedRows();

                //Event feuern
                OnRequestReload?.Invoke(this, new EventArgs());
            }
        }
        #endregion
        #region Events und Funktionen für die Mediumsverknüpfung
        /// <summary>
        /// Tritt ein sobald auf die Schaltfläche neben dem Link geklickt wird
        /// </summary>
        /// <param name="sender">Control, welches den Eventhandler auslöst</param>
        /// <param name="e">Argumente des Events</param>
        private void txtURL_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //Wenn der erste Button ("Öffnen") gedrückt wurde
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                //Versuchen, das Objekt zu öffnen
                try
                {
                    // Windows opens a file, a folder or a web address with its associated program.
                    // If that fails, an error message is shown instead of an exception.
                    Process.Start(txtURL.Text);
                }
                catch (Exception ex)
                {
                    //Fehlermeldung ausgeben
                    ErrorHandler.HandleCatchedException(ex, false, "Fehler beim öffnen der externen Datei", true, "&OK",
                        "Die gewählte Datei konnte nicht geöffnet werden.");
                }
            }
        }

        /// <summary>
        /// Tritt ein, sobald der Text des Links geändert wird
        /// </summary>
        /// <param name="sender">Controll, welches den Event Handler auslöst</param>
        /// <param name="e">Argumente für den Event</param>
        private void txtURL_TextChanged(object sender, EventArgs e)
        {
            // The open button sits at index 0 and is disabled for an empty link, so Process.Start
            // is never called with an empty path.
            txtURL.Properties.Buttons[0].Enabled = !string.IsNullOrEmpty(txtURL.Text);
        }

        /// <summary>
        /// Tritt ein, sobald einer der Einträge im Kontextmenü geklickt wird.
        /// </summary>
        /// <param name="sender">Control, welches den Eventhandler ausgelöst hat</param>
        /// <param name="e">Argumente des Events</param>
        private void CreateFileLink_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Verknüpfung Dokument
            if (sender == ctxLinkToFile)
            {
                using (var dialog = new OpenFileDialog())
                {
                    dialog.Filter = @"Alle Dateien (*.*)|*.*";
                    // The file dialog is given this control as its owner so that it stays in front
                    // of the editing window.
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        txtURL.Text = dialog.FileName;
                        DataChanged = true;
                    }
                }
            }
            //Verknüpfung Ordner
            else if (sender == ctxLinkToFolder)
            {
                using (var dialog = new FolderBrowserDialog())
                {
                    dialog.Description = @"Bitte wählen Sie einen Ordner für die Verknüpfung aus.";

                    // This dialog is shown without an owner, unlike the file dialog.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        txtURL.Text = dialog.SelectedPath;
                        DataChanged = true;
                    }
                }
            }
            // Verknüpfung Webseite...
            else if (sender == ctxLinkToWeb)
            {
                //Text holen
                var text =
                    Interaction.InputBox("Bitte geben Sie einen Internetlink beginnend mit http:// ein!",
                        "Eingabe", "", Screen.PrimaryScreen.WorkingArea.Width / 2, Screen.PrimaryScreen.WorkingArea.Height / 2);

                //Wert vorhanden
                if (!string.IsNullOrEmpty(text))
                {
                    //Setzen
                    txtURL.Text = text;
                    // An empty or cancelled entry in the input box leaves the current link and the
                    // changed flag as they are.
                    DataChanged = true;
                }
            }
            //Verknüpfung löschen
            else
            {
                //Verknüpfung löschen
                txtURL.Text = "";
                // Any menu item that is not one of the three above clears the link. Only
                // ctxLinkClear reaches this branch.
                DataChanged = true;
            }
        }

        /// <summary>
        /// Zeigt den OpenFile - Dialog und legt den Link zum Dokument fest.
        /// </summary>
        /// <param name="sender">Control, welches den Eventhandler auslöst</param>
        /// <param name="e">Argumente des Events</param>
        private void cmdOpenFileLink_Click(object sender, EventArgs e)
        {
            //Dialog holen
            using (var dialog = new OpenFileDialog())
            {
                //Filter
                dialog.Filter = @"Alle Dateien (*.*)|*.*";

                //Anzeigen
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtURL.Text = dialog.FileName;
                    DataChanged = true;
                }
            }
        }
        #endregion

        #region Encode
        /// <summary>
        /// Tritt ein sobald Daten für eine ungebundene Column abgerufen werden
        /// </summary>
        /// <param name="sender">Grid</param>
        /// <param name="e">Eventargs</param>
        private void gridSprachen_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            //Werte zurückgeben
            if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn))
            {
                //Image holen
                var spracheBook = e.Row as dboSpracheBook;
                if (spracheBook != null && spracheBook.Sprache != null)
                    e.Value = ImageCollection[GridIconsHelper.GetImageKeyForLanguageString(spracheBook.Sprache.Name)];
            }
        }

        #endregion

        #region Bewertung

        /// <summary>
        /// Läd die Bewertung für das zugewiesene Book
        /// </summary>
        /// <param name="bewertung">Die Bewertungsauflistung, die geladen werden soll.</param>
        private void LoadBewertung(XPCollection<dboBewertung> bewertung)
        {
            //Liegt eine Bewertung vor
            if (bewertung != null && bewertung.Count > 0)
            {
                // Only the first entry of the collection is read. SaveRating also only ever
                // creates or updates that first entry, so it holds the whole aggregate for the
                // medium.
                var b = bewertung[0];
                // The stored Bewertung is a running sum of every submitted star value and
                // Bewertungsanzahl counts the submissions, so the quotient is the mean. Integer
                // division truncates it for the stars, for example a sum of 14 over 4 ratings
                // shows 3 stars, while the tooltip casts to double and shows 3.5. Bewertungsanzahl
                // is assumed to be at least 1 whenever an entry exists.
                bookRating.Rating = (int) (b.Bewertung / b.Bewertungsanzahl);
                toolTipController1.SetToolTip(groupControl1,
                    $@"{b.Bewertungsanzahl} Bewertungen, Durchschnitt: {Math.Round(b.Bewertung/ (double) b.Bewertungsanzahl, 2)}");
                toolTipController1.SetToolTip(bookRating,
                    $@"{b.Bewertungsanzahl} Bewertungen, Durchschnitt: {Math.Round(b.Bewertung/ (double) b.Bewertungsanzahl, 2)}");
            }
            else
            {
                bookRating.Rating = 0;
                toolTipController1.SetToolTip(groupControl1, "Noch nicht bewertet");
                toolTipController1.SetToolTip(bookRating, "Noch nicht bewertet");
            }
        }

        /// <summary>
        /// Speichert eine neue Bewertung in der Datenbank
        /// </summary>
        private void SaveRating()
        {
            //Bewertung holen
            dboBewertung bew;

            //Hat das Medium schon eine Bewertung
            if (BookData.Bewertungen == null || BookData.Bewertungen.Count == 0)
            {
                //Bewertung anlegen
                bew = new dboBewertung(BookData.Session)
                {
                    Medium = BookData,
                    Bewertung = usersRating.Rating,
                    Bewertungsanzahl = 1
                };
                // The new entry is saved before it is added to BookData.Bewertungen. LoadBewertung
                // then sees it in the same collection without a reload.
                bew.Save();
                //Bewertung in dem Medium einfügen
                BookData?.Bewertungen?.Add(bew);
            }
            else
            {
                //Objekt holen
                if (BookData.Bewertungen.Count > 0)
                {
                    // The first entry is the aggregate that LoadBewertung reads. Writing to any
                    // other entry would not show up in the display.
                    bew = BookData.Bewertungen[0];
                    bew.Medium = BookData;

                    //Neue Bewertung erfassen
                    bew.Bewertung += usersRating.Rating;
                    // Each click adds the clicked stars to the sum and raises the count by one,
                    // which keeps the average in LoadBewertung correct. Changing one of these
                    // without the other skews every later average.
                    bew.Bewertungsanzahl++;
                    bew.Save();
                }
            }

            //Bewertungsanzeige aktualisieren
            LoadBewertung(BookData.Bewertungen);

            //Eingabe der Bewertung zurücksetzen
            usersRating.Rating = 0;
        }

        /// <summary>
        /// Tritt ein sobald der Benutzer auf die Anzeige der Bewertung drückt.
        /// </summary>
        /// <param name="sender">Control, welches den EventHandler auslöst</param>
        /// <param name="e">Argumente des Events</param>
        private void usersRating_RatingClick(object sender, EventArgs e)
        {
            //Änderungen an der Bewertung erfordern die Speicherung des Mediums
            if (BookSaved(true))
            {
                // This runs only if the medium could be saved, because the rating entry references
                // the medium and needs its key.
                SaveRating();
            }
        }

        /// <summary>
        /// Funktion, um ein Medium zu speicheren
        /// </summary>
        /// <param name="hideHint">Anklickbarer Hinweis</param>
        /// <returns>True, wenn gespeichert, false wenn Fehler</returns>
        public bool BookSaved(bool hideHint = false)
        {
            // Saving a new medium gives it an ID. When the ID changes, the control is refreshed so
            // that the language filter and the grid use the new key instead of the old one.
            var oldId = BookData.ID;
            var ret = RequestSaveBook(hideHint, false);
            if (BookData.ID != oldId)
            {
                // This call also resets the language filter criteria to the new ID. Without it,
                // the grid keeps filtering on the ID the medium had before it was saved.
                DisplayDataFromBook(BookData);
            }
            return ret;
        }

        #endregion
    }
}
