/*
 * Edits a book record's base data: the title, the linked author, publisher, area, media type and
 * location, the plain text fields, and one ISBN-style identifier. DisplayDataFromBook fills the
 * boxes and stores each linked record's int ID in the box's Tag. Any later text change clears that
 * Tag, so the ID has to be found again, either through the shared filter dialog or by a name
 * lookup in a SearchOrInsert method. The single ISBN box shows one of five identifiers kept in
 * IsbnTypeContainer: SwitchIsbnDisplay picks which one is shown, and SaveToIsbnContainer writes
 * the box text back into a slot. PersistDataToBook replaces a missing Tag with the matching empty
 * placeholder record's ID and then copies every value into the book. GenerateSignatur uses
 * BookData, which only DisplayDataFromBook sets, so a book must be loaded first.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Strings = VeldaLin.Verwaltung.Medien.Common.Strings;
using System.Windows.Forms;
using Symbole = VeldaLin.Verwaltung.Medien.Properties.Resources;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Filtering;
using VeldaLin.Verwaltung.Medien.Helper;
using VeldaLin.Dialoge.Filter.Klassen;
using DevExpress.Data.Filtering;
using System.Drawing;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Data.XPO.ISBN;

namespace VeldaLin.Verwaltung.Medien.Controls
{

	/// <summary>
	/// Steuerelement, das dazu dient, die Buchdaten im Bereich Rechts -> Grunddaten anzuzeigen
	/// </summary>
	internal class EditControlGrunddaten : editControlBase
    {
        /// <summary>
        /// Filterdialog, der zum Auswählen der ComboBox-Items verwendet wird
        /// </summary>
        frmComboBoxFilter _filterDialog;
        /// <summary>
        /// Builds the filter dialog on first use and subscribes FilterDialogObjectsRetrieved once.
        /// Every later access returns the same instance, which is why Dispose has to unsubscribe
        /// and release it.
        /// </summary>
        private VeldaLin.Dialoge.Filter.Dialoge.frmComboBoxFilter FilterDialog
        {
            get
            {
                if (_filterDialog == null)
                {
                    _filterDialog = new frmComboBoxFilter();
                    _filterDialog.OnGetObjects += this.FilterDialogObjectsRetrieved;
                }
                return _filterDialog;
            }
        }

        /// <summary>
        /// Container, der alle benötigten ISBN-Nummern enthält.
        /// </summary>
        public ISBNTypeContainer IsbnTypeContainer { get; set; }


        /// <summary>
        /// Initialisiert ein neues <see cref="EditControlGrunddaten"/>
        /// </summary>
        public EditControlGrunddaten() 
        {
            // Must come first, because the boxes used by the next lines are only created in
            // InitializeComponent.
            InitializeComponent();
            //Container, der zur Anzeige (und Speicherung) der ISBNs verwendet wird
            this.IsbnTypeContainer = new ISBNTypeContainer();
            // The lookup boxes start with their own validation off. DisplayDataFromBook turns it
            // back on after a book has been loaded.
            txtVerlag.DisableValidation = txtMedienTyp.DisableValidation = txtBereich.DisableValidation = txtStandort.DisableValidation = txtAutor.DisableValidation = true;
            //ohne diese Zeile wird Security bei den Arealm nicht angewendet
            securityMenuExtender1.ForceRefreshOfControls(false);
        }

        #region deklarationen

        /// <summary>
        /// Holds the ID of the loaded book. ValidateSignaturField uses it to leave that book out of
        /// the duplicate check. Until a book is loaded it is 0.
        /// </summary>
        int OidBookId { get; set; }
		/// <summary>
		/// Set only by DisplayDataFromBook. GenerateSignatur does nothing while it is null, and
		/// otherwise writes the current box values into this same object.
		/// </summary>
		public dboBook BookData { get; set; }
        #endregion

        #region Textbox-Eigenschaften
        /// <summary>
		/// Ruft den Wert der Auflage ab bzw. setzt diesen
		/// </summary>
		public string Auflage
		{
			get => txtAuflage.Text;
			set => txtAuflage.Text = value;
		} //Auflage

		/// <summary>
		/// Ruft den Wert des Zusatzfeldes ab bzw. setzt diesen
		/// </summary>
		public string Zusatzfeld
		{
			get => txtZusatz.Text;
			set => txtZusatz.Text = value;
		} //Zusatzfeld

		/// <summary>
		/// Ruft den Text des Untertitels des Buches ab bzw. setzt diesen
		/// </summary>
		public string Untertitel
		{
			get => txtUntertitel.Text;
			set => txtUntertitel.Text = value;
		} //Untertitel

		/// <summary>
		/// Ruft den Text der Seitenanzahl des Buches ab bzw. setzt diesen
		/// </summary>
		public string Seitenzahl
		{
			get => txtSeiten.Text;
			set => txtSeiten.Text = value;
		} //Seitenzahl

		/// <summary>
		/// Setzt den Labeltext für die Seiten
		/// </summary>
		public string LabelTextSeiten
		{
			set => lblSeiten.Text = value;
		}

		/// <summary>
		/// Setzt den Labeltext für die Auflage
		/// </summary>
		public string LabelTextAuflage
		{
			set => lblAuflage.Text = value;
		}

		/// <summary>
		/// Setzt den Labeltext für den Untertitel
		/// </summary>
		public string LabelTextUntertitel
		{
			set => lblUntertitel.Text = value;
		}

		/// <summary>
		/// Setzt den Labeltext für das Zusatzfeld/Auflagenfeld
		/// </summary>
		public string LabelTextZusatz
		{
			set => lblZusatz.Text = value;
		}
		
		/// <summary>
		/// Ruft den Text der Angabe zum Preis ab bzw. setzt diesen
		/// </summary>
		public string Preis
		{
			get => txtPreis.Text;
			set => txtPreis.Text = value;
		} //Preis

		/// <summary>
		/// Setzt den Labeltext für die Preisangabe
		/// </summary>
		public string LabelTextPreis
		{
			set => lblPreis.Text = value;
		}
		
		/// <summary>
		/// Ruft den Wert der Jahreszahl ab bzw. setzt diesen
		/// </summary>
		public string Erscheinungsjahr
		{
			get => txtJahr.Text;
			set => txtJahr.Text = value;
		} //Erscheinungsjahr
		
		/// <summary>
		/// Setzt den Labeltext für das Erscheinungsjahr
		/// </summary>
		public string LabelTextJahr
		{
			set => lblVÖ.Text = value;
		}
		
		/// <summary>
		/// Ruft den Wert der Signatur ab bzw. setzt diesen
		/// </summary>
		public string Signatur
		{
			get => txtSignatur.Text;
			set => txtSignatur.Text = value;
		} //Signatur

		/// <summary>
		/// Ruft den Wert für den Medientitel ab bzw. setzt diesen
		/// </summary>
		public string Titel
		{
			get => txtTitel.Text;
			set => txtTitel.Text = value;
		} //Titel

		/// <summary>
		/// Ruft den Wert für die Medientitel-ISBN-Nummer ab bzw. setzt diesen
		/// </summary>
		public string Isbn
		{
			get => txtISBN.Text;
			set
			{
                // A null or empty value is ignored, so the box keeps its current text. A value
                // that CheckISBNType classes as ISBN-10 or ISBN-13 first switches the display to
                // that kind, without saving the old box text back. Any other value is written into
                // whatever kind is shown now.
                if (!string.IsNullOrEmpty(value))
                {
                    
                    //unterscheiden, ob die Eingabe eine "richtige" ISBN-Nummer ist
                    if (ISBN.CheckISBNType(value) == IsbnCodeType.ISBN10)
                    {
                        // SwitchIsbnDisplay loads the container's stored value into the box. The
                        // assignment after the if-chain then overwrites it with the given value,
                        // and that value reaches the container only through a later
                        // SaveToIsbnContainer.
                        SwitchIsbnDisplay(0, false);
                    }
                    else if (ISBN.CheckISBNType(value) == IsbnCodeType.ISBN13)
                    {
                        SwitchIsbnDisplay(1, false);
                    }
                    txtISBN.Text = value;
                }
			}
		} //Isbn

        /// <summary>
        /// Setzt den Labeltext für die ISBN-Nummer
        /// </summary>
        public string LabelTextIsbn
		{
			set => lblISBN.Text = value;
		}

		/// <summary>
		/// Setzt den Labeltext für den Buchtitel
		/// </summary>
		public string LabelTextTitel
		{
			set => lblTitel.Text = value;
		}

		/// <summary>
		/// Setzt den Labeltext für den Publikationsort
		/// </summary>
		public string LabelTextPublikationsort
		{
			set => lblVerlagssitz.Text = value;
		}

		/// <summary>
		/// Ruft den Text für den Publikationsort ab bzw. setzt diesen
		/// </summary>
		public string Publikationsort
		{
			get => txtPubOrt.Text;
			set => txtPubOrt.Text = value;
		} //Publikationsort

		/// <summary>
		/// Setzt den Labeltext für den Autor
		/// </summary>
		public string LabelTextAutor
		{
			set => lblAutor.Text = value;
		}

		/// <summary>
		/// Ruft den Werte einer Autor ab oder legt diesen fest
		/// </summary>
		public string Autor
		{
			get => txtAutor.Text;
			set => txtAutor.Text = value;
		} //Autor

		/// <summary>
		/// Ruft einen Wert der angibt, ob der Autor-Wert korrekt ist
		/// </summary>
		public bool AutorValid { get => txtAutor.InputValid; }

		/// <summary>
		/// Ruft den Wert des Bereichs ab
		/// </summary>
		public string Bereich
		{
			get => txtBereich.Text;
			set => txtBereich.Text = value;
		} //Bereich

		/// <summary>
		/// Ruft einen Wert ab, der angibt, ob der Inhalt des Bereich-Controls korrekt ist
		/// </summary>
		public bool BereichValid { get => txtBereich.InputValid; }

		/// <summary>
		/// Setzt den Labeltext für den Bereich
		/// </summary>
		public string LabelTextBereich
		{
			set => lblBereich.Text = value;
		}

		/// <summary>
		/// Setzt den Labeltext für die Signatur
		/// </summary>
		public string LabelTextSignatur
		{
			set => lblSignatur.Text = value;
		}

		/// <summary>
		/// Ruft den Wert des Medientyps ab bzw. setzt diesen
		/// </summary>
		public string Medientyp
		{
			get
            {
                return txtMedienTyp.Text;
            }
			set
            {
			    // In the designer the assignment is skipped, so no label switching or Tag clearing
			    // from ControlDataChanged runs there.
			    if (!DesignMode)
			        txtMedienTyp.Text = value;
			}
		} //Medientyp

		/// <summary>
		/// Ruft einen Wert ab, der angibt, ob der Inhalt des Medientyp-Feldes korrekt ist.
		/// </summary>
		public bool MedientypValid { get => txtMedienTyp.InputValid; }

		/// <summary>
		/// Setzt den Labeltext für den Standort
		/// </summary>
		public string LabelTextStandort
		{
			set => lblStandort.Text = value;
		}

		/// <summary>
		/// Setzt den Labeltext für den Verlag
		/// </summary>
		public string LabelTextVerlag
		{
			set => lblVerlag.Text = value;
		}

		/// <summary>
		/// Ruft den Wert des Verlages ab bzw. setzt diesen
		/// </summary>
		public string Verlag
		{
			get => txtVerlag.Text;
			set => txtVerlag.Text = value;
		} //Verlag

		/// <summary>
		/// Ruft den Wert de Standorts ab bzw. setzt diesen
		/// </summary>
		public string Standort
		{
			get => txtStandort.Text;
			set => txtStandort.Text = value;
		} //Standort

		/// <summary>
		/// Ruft einen Wert ab, der angibt, ob der Inhalt des Standort-Controls gültig ist
		/// </summary>
		public bool StandortValid { get => txtStandort.InputValid; }

		/// <summary>
		/// Ruft einen Wert ab, der angibt, ob der Inhalt des Verlag-Controls gültig ist
		/// </summary>
		public bool VerlagValid { get => txtVerlag.InputValid; }
		#endregion

		#region Objekt-Eigenschaften
		/// <summary>
		/// Ruft das Medientyp-Objekt ab bzw. setzt dieses
		/// </summary>
		public dboMedientyp MedientypValue
		{
			get
			{
                //Sobald der Medientypname leer ist, den leeren Medientyp setzen
                if (txtMedienTyp.Tag != null)
                {
                    // Tag must hold an int ID, because the cast accepts nothing else. An ID with
                    // no stored record falls back to the empty placeholder media type. Typing in
                    // the box clears Tag, so until the text is resolved again this returns the
                    // placeholder.
                    return SessionObject.GetObjectByKey<dboMedientyp>((int)txtMedienTyp.Tag) ?? SessionObject.GetObjectByKey<dboMedientyp>(DataLayer.LeererMedientyp.ID);
                }
				return (SessionObject.GetObjectByKey<dboMedientyp>(DataLayer.LeererMedientyp.ID));
			}
		} //Medientyp

        /// <summary>
        /// Ruft einen Wert ab, der angibt, ob die Datenbankvalidierung deaktiviert ist, bzw. setzt diesen
        /// </summary>
        private bool DisableValidation { get; set; }


        /// <summary>
        /// Ruft einen Wert ab, der angibt, ob die Eingaben auf dieser Seite valide sind.
        /// </summary>
        /// <returns></returns>
        public bool IsInputValid()
        {
            // Only the title and the five lookup boxes count here. An empty or duplicate signature
            // and an invalid ISBN do not make the page invalid.
            return (!string.IsNullOrEmpty(this.Titel)) && this.StandortValid && this.BereichValid && this.MedientypValid && this.AutorValid && this.VerlagValid;
        }

        #endregion

        /// <summary>
        /// Entfernt, falls vorhanden, den EventHandler von SecurityRights
        /// </summary>
        public void RemoveHandler()
        {
            // Passes the call on to the security extender. The constructor depends on that
            // extender's refresh of the controls.
            securityMenuExtender1.RemoveHandler();
        }

        #region Delegates
        /// <summary>
        /// Signatur des DataSearch Events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void StartIsbnDataSearch(object sender, EventArgs e);
        /// <summary>
        /// Signatur des BereichChanged Events.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void BereichChanged(object sender, BereichChangedEventArgs e);
        #endregion

        /// <summary>
        /// Event, das ausgelöst wird, sobald der Data-Search der Schnellsuche gestartet wird.
        /// </summary>
        public event StartIsbnDataSearch OnStartIsbnDataSearch;

        /// <summary>
        /// Event, das ausgelöst wird, sobald der Wert des Bereichs geändert wurde.
        /// </summary>
        public event BereichChanged OnBereichChanged;

        /// <summary>
        /// Eventhandler, der aufgerufen wird, sobald im Filterdialogfenster ein Wert ausgewählt wurde
        /// </summary>
        /// <param name="sender">Wird nicht verwendet</param>
        /// <param name="e">Enthält den ausgewählten Wert</param>
        private void FilterDialogObjectsRetrieved(object sender, VeldaLin.Dialoge.Filter.Dialoge.getObjectEventArgs e)
        {
            // A null or empty list leaves every box unchanged. Only the first selected object is
            // used, and it is cast to the type that matches FilterType.
            if (e.List != null && e.List.Count > 0)
            {
                switch (e.FilterType)
                {
                    case ComboFilterDialogType.Autor:
                        // Text comes from ToString here, while ShowComboBoxFilterDialog uses Name.
                        // Tag is set after Text because setting Text raises TextChanged, and
                        // ControlDataChanged then clears Tag.
                        txtAutor.Text = e.List[0].ToString();
                        txtAutor.Tag = ((dboAutor)e.List[0]).ID;
                        break;
                    case ComboFilterDialogType.Verlag:
                        txtVerlag.Text = e.List[0].ToString();
                        txtVerlag.Tag = ((dboVerlag)e.List[0]).ID;
                        break;
                    case ComboFilterDialogType.Medientyp:
                        txtMedienTyp.Text = e.List[0].ToString();
                        txtMedienTyp.Tag = ((dboMedientyp)e.List[0]).ID;
                        break;
                    case ComboFilterDialogType.Standort:
                        txtStandort.Text = e.List[0].ToString();
                        txtStandort.Tag = ((dboStandort)e.List[0]).ID;
                        break;
                    case ComboFilterDialogType.Bereich:
                        txtBereich.Text = e.List[0].ToString();
                        txtBereich.Tag = ((dboBereich)e.List[0]).ID;
                        break;
                }
            }
        }


        /// <summary>
        /// Zeigt den Filter-/Dialog für das angeklickte Element.
        /// </summary>
        /// <param name="editorControl">Eingebendes Eingabefeld</param>
        /// <param name="comboFilterType">Enumeration, die das filterDialog-Objekt enthält.</param>
        /// <returns>True, sobald der Prozess erfolgreich war.</returns>
        private bool ShowComboBoxFilterDialog(TextEdit editorControl, ComboFilterDialogType comboFilterType)
        {
            // The editors sit inside groupBasisdaten, so their Location is converted from that
            // group's coordinates to screen coordinates. This opens the dialog over the box that
            // was clicked.
            FilterDialog.Top = groupBasisdaten.PointToScreen(editorControl.Location).Y;
            FilterDialog.Left = groupBasisdaten.PointToScreen(editorControl.Location).X;
            // Passes the box's current text along with the filter type. The owner is the parent
            // only when the parent is a Form; otherwise null is passed.
            FilterDialog.ShowDialog(comboFilterType, editorControl.Text, Parent as Form);
            // Reading the field directly is possible because the FilterDialog accesses above have
            // already created the instance.
            if (_filterDialog.DialogResult == DialogResult.OK && _filterDialog.SelectedObject != null)
            {
                switch (comboFilterType)
                {
                    case ComboFilterDialogType.Medientyp:
                        // Text is set before Tag, for the same reason as in
                        // FilterDialogObjectsRetrieved: the TextChanged handler clears Tag.
                        editorControl.Text = ((dboMedientyp)_filterDialog.SelectedObject).Name;
                        editorControl.Tag = ((dboMedientyp)_filterDialog.SelectedObject).ID;
                        break;
                    case ComboFilterDialogType.Verlag:
                        editorControl.Text = ((dboVerlag)_filterDialog.SelectedObject).Name;
                        editorControl.Tag = ((dboVerlag)_filterDialog.SelectedObject).ID;
                        break;
                    case ComboFilterDialogType.Bereich:
                        editorControl.Text = ((dboBereich)_filterDialog.SelectedObject).Name;
                        editorControl.Tag = ((dboBereich)_filterDialog.SelectedObject).ID;
                        // Only this dialog path and a name match in SearchOrInsertBereich raise
                        // OnBereichChanged. A selection that arrives through
                        // FilterDialogObjectsRetrieved does not raise it.
                        if (OnBereichChanged != null && _filterDialog.SelectedObject != null) OnBereichChanged(this, new BereichChangedEventArgs((dboBereich)_filterDialog.SelectedObject));
                        break;
                    case ComboFilterDialogType.Autor:
                        editorControl.Text = ((dboAutor)_filterDialog.SelectedObject).Name;
                        editorControl.Tag = ((dboAutor)_filterDialog.SelectedObject).ID;
                        break;
                    case ComboFilterDialogType.Standort:
                        editorControl.Text = ((dboStandort) _filterDialog.SelectedObject).Name;
                        editorControl.Tag = ((dboStandort) _filterDialog.SelectedObject).ID;
                        break;
                }
            }
            // OK counts as success even when SelectedObject is null, and in that case no box was
            // changed.
            return _filterDialog.DialogResult == DialogResult.OK;
        }



        #region DataChanging/Saving
        /// <summary>
        /// Übermittelt die Daten des Mediums an die Tabs
        /// </summary>
        /// <param name="medium">Das Medium, dessen Daten angezeigt werden sollen</param>
        public void DisplayDataFromBook(dboBook medium)
		{
			// medium and its Autor, Verlag, Bereich, Medientyp and Standort must be non-null,
			// because their IDs are read below.
			OidBookId = medium.ID;
			BookData = medium;
            // The flag stays up while the text fields are filled and is lowered before the ISBN
            // part, because SwitchIsbnDisplay raises and lowers it on its own.
            DisableDataChangedEvent = true;
            //Grunddaten
            txtTitel.Text = medium.Titel;
			txtAutor.Text = medium.AutorName;
            txtAutor.Tag = medium.Autor.ID;
            // Revalidate runs after both Text and Tag are set, so the box's icon reflects the
            // loaded value and not the previous book's.
            txtAutor.Revalidate();
            txtVerlag.Text = medium.VerlagsName;
            txtVerlag.Tag = medium.Verlag.ID;
            txtVerlag.Revalidate();
            txtBereich.Text = medium.BereichsName;
            txtBereich.Tag = medium.Bereich.ID;
            txtBereich.Revalidate();
			txtMedienTyp.Text = medium.MedientypName;
            txtMedienTyp.Tag = medium.Medientyp.ID;
            txtMedienTyp.Revalidate();
            txtStandort.Text = medium.StandortsName;
            txtStandort.Tag = medium.Standort.ID;
            txtStandort.Revalidate();
			// Turns back on the box validation that the constructor disabled. From the first
			// loaded book on, these boxes validate on their own.
			txtAutor.DisableValidation = txtVerlag.DisableValidation = txtMedienTyp.DisableValidation = txtBereich.DisableValidation = txtStandort.DisableValidation = false;
			txtPubOrt.Text = medium.Publikationsort;
			txtJahr.Text = medium.Erscheinungsjahr;
			txtSeiten.Text = medium.Seitenzahl;
			txtAuflage.Text = medium.Auflage;
			txtZusatz.Text = medium.Zusatzfeld;
			// The price goes through EditValue because the box uses a numeric currency mask, not
			// free text.
			txtPreis.EditValue = medium.Preis;
            txtUntertitel.Text = medium.Untertitel;
            txtSignatur.Text = medium.Signatur;


            DisableDataChangedEvent = false;

            //isbn
            IsbnTypeContainer = new ISBNTypeContainer { ISBN10 = medium.ISBN, ISBN13 = medium.ISBN13, ASIN = medium.ASIN, ISSN = medium.ISSN, DOI = medium.DOI };
            // Needs the new container in place, because the display is chosen from the values that
            // were just loaded.
            SwitchIsbnDisplay(medium);
        }

        /// <summary>
        /// Speichert die Daten in den Medientyp
        /// </summary>
        /// <param name="medium">Das Ziel, in welches das Medium gespeichert wird.</param>
        public void PersistDataToBook(dboBook medium)
        {
            //Buchspezifische Daten
            medium.Auflage = txtAuflage.Text;
            medium.Zusatzfeld = txtZusatz.Text;
            medium.Untertitel = txtUntertitel.Text;
            medium.Erscheinungsjahr = txtJahr.Text;
            medium.Seitenzahl = txtSeiten.Text;
            // EditValue is converted to double; an empty field (null) is stored as 0.
            medium.Preis = Convert.ToDouble(txtPreis.EditValue);
            medium.Titel = txtTitel.Text;
            medium.Publikationsort = txtPubOrt.Text;
            medium.Signatur = txtSignatur.Text;

            //definiere Datenbankobjekte
            //Wert korrigieren, falls Tag nicht gesetzt ist
            if (txtAutor.Tag == null)
                txtAutor.Tag = DataLayer.LeererAutor.ID;
            // A box whose Tag is null, whether the text was never resolved or is empty, is linked
            // to the empty placeholder record. Typed text without a resolved ID is therefore not
            // saved as a link. These defaults are also written into the controls' Tag.
            if (txtVerlag.Tag == null)
                txtVerlag.Tag = DataLayer.LeererVerlag.ID;
            if (txtMedienTyp.Tag == null)
                txtMedienTyp.Tag = DataLayer.LeererMedientyp.ID;
            if (txtBereich.Tag == null)
                txtBereich.Tag = DataLayer.LeererBereich.ID;
            if (txtStandort.Tag == null)
                txtStandort.Tag = DataLayer.LeererStandort.ID;

            //neu Verlinken:
            medium.Autor = SessionObject.GetObjectByKey<dboAutor>((int) txtAutor.Tag) ??  SessionObject.GetObjectByKey<dboAutor>(DataLayer.LeererAutor.ID);

            // GetObjectByKey returns null for an ID with no record, and the placeholder is then
            // used instead. The (int) casts rely on the Tag defaults set just above.
            medium.Verlag =SessionObject.GetObjectByKey<dboVerlag>((int) txtVerlag.Tag) ?? SessionObject.GetObjectByKey<dboVerlag>(DataLayer.LeererVerlag.ID);

            medium.Bereich = SessionObject.GetObjectByKey<dboBereich>((int) txtBereich.Tag) ?? SessionObject.GetObjectByKey<dboBereich>(DataLayer.LeererBereich.ID);

            medium.Standort = SessionObject.GetObjectByKey<dboStandort>((int) txtStandort.Tag) ?? SessionObject.GetObjectByKey<dboStandort>(DataLayer.LeererStandort.ID);

            medium.Medientyp = SessionObject.GetObjectByKey<dboMedientyp>((int) txtMedienTyp.Tag) ?? SessionObject.GetObjectByKey<dboMedientyp>(DataLayer.LeererMedientyp.ID);

            // Stores the text of the identifier shown now before the five container values are
            // copied. Without this step an unsaved edit in the ISBN box would be lost.
            SaveToIsbnContainer();
            //ISBN
            //ISBN
            medium.ISBN = IsbnTypeContainer.ISBN10;
            medium.ISBN13 = IsbnTypeContainer.ISBN13;
            medium.ASIN = IsbnTypeContainer.ASIN;
            medium.DOI = IsbnTypeContainer.DOI;
            medium.ISSN = IsbnTypeContainer.ISSN;
        }

        /// <summary>
        /// p selects the kind to show: 0 ISBN-10, 1 ISBN-13, 2 ASIN, 3 ISSN, 4 DOI. saveBack is
        /// true only from the menu handlers, where the text of the kind shown so far is saved
        /// before the box is overwritten. With false, as on load or from the Isbn setter, that text
        /// is dropped.
        /// </summary>
        private void SwitchIsbnDisplay(int p, bool saveBack)
        {
            DisableDataChangedEvent = true;
            // Setting the box text below runs ControlDataChanged, which sets DataChanged to true.
            // Saving the old value here and restoring it at the end means a change of display
            // alone never marks the page as changed.
            var b = DataChanged;
            //speichern was vorher war, in den Container
            if (saveBack)
            {                
                SaveToIsbnContainer();
             
            }
            
            // A value outside 0 to 4 leaves the text and label alone, unchecks all five menu items
            // and sets DisplayedISBNType to DOI through the last branch of the conditional below.
            switch (p)
            {
                case 0://ISBN10
                    // Both ISBN kinds use the checksum method. ASIN and DOI accept alphanumeric
                    // input, and ISSN turns the box's check off.
                    txtISBN.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.MathCheckIsbn;
                    txtISBN.Text = IsbnTypeContainer.ISBN10;
                    lblISBN.Text = "ISBN-10:";
                    break;
                case 1://ISBN13
                    txtISBN.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.MathCheckIsbn;
                    txtISBN.Text = IsbnTypeContainer.ISBN13;
                    lblISBN.Text = "ISBN-13:";
                    break;
                case 2://ASIN
                    txtISBN.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.AlphaNumericInput;
                    txtISBN.Text = IsbnTypeContainer.ASIN;
                    lblISBN.Text = "ASIN:";
                    break;
                case 3://ISSN
                    txtISBN.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.IsbnMethodDisabled;
                    txtISBN.Text = IsbnTypeContainer.ISSN;
                    lblISBN.Text = "ISSN:";
                    break;
                case 4://DOI
                    txtISBN.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.AlphaNumericInput;
                    txtISBN.Text = IsbnTypeContainer.DOI;
                    lblISBN.Text = "DOI:";
                    break;
            }

            //zuweisen der Clickability
            txtISBN.Properties.Buttons[0].Enabled = !(p == 4 || p == 2);

            //welchen Menüeintrag auswählen
            btnShowISBN13.Checked = p == 1;
            // Exactly one menu item ends up checked for p 0 to 4. Button 1, the search button
            // enabled next, is only available for ISBN-10, ISBN-13 and ISSN.
            btnShowISBN10.Checked = p == 0;
            btnShowASIN.Checked = p == 2;
            btnShowISSN.Checked = p == 3;
            btnShowDOICode.Checked = p == 4;
            
            //allow showing am Ende
            txtISBN.Properties.Buttons[1].Enabled = (p == 0 || p == 1 || p == 3);
            
            //sync control
            if (p == 4)//DOI
            {
                // A new Font is built from the current one each time, so switching back to another
                // kind resets the style to Regular. The blue colour is used only for DOI.
                txtISBN.Font = new Font(txtISBN.Font, FontStyle.Underline);
                txtISBN.ForeColor = Color.Blue;
            }
            else
            {
                txtISBN.Font = new Font(txtISBN.Font, FontStyle.Regular);
                txtISBN.ForeColor = SystemColors.ControlText;
            }

            //setzen des aktuellen ISBN-Codes, wird im Validator-Event verwendet
            IsbnTypeContainer.DisplayedISBNType = p == 0 ? IsbnCodeType.ISBN10 : p == 1 ? IsbnCodeType.ISBN13 : p == 2 ? IsbnCodeType.ASIN : p == 3 ? IsbnCodeType.ISSN : IsbnCodeType.DOI;


            // Runs after ValidationMethod and DisplayedISBNType have changed, so the icon is
            // computed for the kind now shown.
            txtISBN.Revalidate();
            //required:
            DataChanged = b;
            DisableDataChangedEvent = false;
        }

        /// <summary>
        /// The shown kind is chosen by priority: ISBN-10, then ISBN-13, ISSN, DOI, ASIN. For
        /// example, a book with both an ISBN-13 and a DOI opens on ISBN-13. A book with none of
        /// them opens on the ISBN-13 view with an empty box.
        /// </summary>
        private void SwitchIsbnDisplay(dboBook b)
        {
            if (!string.IsNullOrEmpty(b.ISBN))
            {
                SwitchIsbnDisplay(0, false);
            }
            else if (!string.IsNullOrEmpty(b.ISBN13))
            {
                SwitchIsbnDisplay(1, false);
            }
            else if (!string.IsNullOrEmpty(b.ISSN))
            {
                SwitchIsbnDisplay(3, false);
            }
            else if (!string.IsNullOrEmpty(b.DOI))
            {
                SwitchIsbnDisplay(4, false);
            }
            else if (!string.IsNullOrEmpty(b.ASIN))
            {
                SwitchIsbnDisplay(2, false);
            }
            else
            {
                SwitchIsbnDisplay(1, false);
                // The ISBN-13 slot is empty on this path, and the box is emptied explicitly as
                // well.
                txtISBN.Text = "";
            }
            // Clears the flag that setting the text raised, so a freshly loaded book starts out
            // unchanged.
            DataChanged = false;
        }

        /// <summary>
        /// The branches are tried in order, and the detected type of the text can override the kind
        /// shown. In the ISBN-13 view, ISBN-10 text fills both ISBN slots. Text detected as ISBN-13
        /// or UPC-A goes to the ISBN-13 slot in any view: a valid ISBN-13 typed in the ASIN view
        /// leaves the ASIN slot untouched. Empty text clears the slot of the view shown.
        /// </summary>
        private void SaveToIsbnContainer()
        {
            //switch the possible ISBN value:
            if (IsbnTypeContainer.DisplayedISBNType == IsbnCodeType.ISBN13 && ISBN.CheckISBNType(txtISBN.Text) == IsbnCodeType.ISBN10)
            {
                // An ISBN-10 typed where the ISBN-13 is shown is kept as ISBN-10 and converted.
                IsbnTypeContainer.ISBN10 = txtISBN.Text;
                IsbnTypeContainer.ISBN13 = ISBN.FormatIsbn(txtISBN.Text, IsbnFormatType.Isbn13);
            }
            else if (IsbnTypeContainer.DisplayedISBNType == IsbnCodeType.ISBN13 || IsbnTypeContainer.DisplayedISBNType == IsbnCodeType.UPCA || ISBN.CheckISBNType(txtISBN.Text) == IsbnCodeType.ISBN13 || ISBN.CheckISBNType(txtISBN.Text) == IsbnCodeType.UPCA)
            {
                // The UPC-A view case shares the ISBN-13 slot, matching the menu caption ISBN 13 /
                // UPC-A.
                IsbnTypeContainer.ISBN13 = txtISBN.Text;
            }
            else if (IsbnTypeContainer.DisplayedISBNType == IsbnCodeType.ISBN10 || ISBN.CheckISBNType(txtISBN.Text) == IsbnCodeType.ISBN10)
            {
                // This branch also takes ISBN-10 text typed in the ASIN, ISSN or DOI view.
                IsbnTypeContainer.ISBN10 = txtISBN.Text;
            }
            else if (IsbnTypeContainer.DisplayedISBNType == IsbnCodeType.ASIN)
            {
                IsbnTypeContainer.ASIN = txtISBN.Text;
            }
            else if (IsbnTypeContainer.DisplayedISBNType == IsbnCodeType.ISSN)
            {
                IsbnTypeContainer.ISSN = txtISBN.Text;
            }
            else if (IsbnTypeContainer.DisplayedISBNType == IsbnCodeType.DOI)
            {
                IsbnTypeContainer.DOI = txtISBN.Text;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Validiert, sofern dieses Control den Focus aufgibt
        /// </summary>
        /// <param name="sender">Dieses Control</param>
        /// <param name="e">Änderungen nach der Validierung</param>
        private void ValidateFieldInput(object sender, VeldaLin.BaseLib.Controls.Forms.ValidationEventArgs e)
        {
            //überprüfe die textboxen nur, wenn sie es erfordern
            if (e.SourceOfValidation != VeldaLin.BaseLib.Controls.Forms.ValidationSource.SAVE_BUTTON)
            {
                //überprüfen der Textboxen bei LostFocus:
                if (sender == txtAutor)
                    SearchOrInsertAuthor(e.SourceOfValidation == VeldaLin.BaseLib.Controls.Forms.ValidationSource.LOST_FOCUS);
                // Each lookup box has its own SearchOrInsert method. onlyCreate is true only when
                // the source is LOST_FOCUS. A validation started by the save button skips these
                // lookups, so the filter dialog is never opened from there. The name check below
                // still runs.
                if (sender == txtBereich)
                    SearchOrInsertBereich(e.SourceOfValidation == VeldaLin.BaseLib.Controls.Forms.ValidationSource.LOST_FOCUS);
                if (sender == txtStandort)
                    SearchOrInsertStandort(e.SourceOfValidation == VeldaLin.BaseLib.Controls.Forms.ValidationSource.LOST_FOCUS);
                if (sender == txtVerlag)
                    SearchOrInsertVerlag(e.SourceOfValidation == VeldaLin.BaseLib.Controls.Forms.ValidationSource.LOST_FOCUS);
                // After the lookup, ValidateDatabaseFields sets the image state, and Handled marks
                // the event as fully processed here.
                if (sender == txtMedienTyp)
                    SearchOrInsertMedientyp(e.SourceOfValidation == VeldaLin.BaseLib.Controls.Forms.ValidationSource.LOST_FOCUS);
            }
            //überprüfen der Textboxen immer
            ValidateDatabaseFields(sender, e);
            //validation done
            e.Handled = true;
        }

        /// <summary>
        /// Sucht den Medientyp und zeigt ggf. den Dialog an, dann kann diese Suche in anderen Bereichen verwendet werden.
        /// Wird beim Tab-Wechsel und Speichen-Anfrage aufgerufen
        /// </summary>
        public bool SearchOrInsertMedientyp(bool onlyCreate = false)
        {
            // Returns false when the control is disposed, has no connected session, or the box is
            // empty. A non-null Tag means an ID is already known, so no lookup happens. Otherwise
            // the name is searched with onlyCreate passed on. A hit writes Name and then ID; a
            // miss opens the filter dialog and returns whether the user confirmed it.
            if (this.IsDisposed || SessionObject == null || !SessionObject.IsConnected || string.IsNullOrEmpty(txtMedienTyp.Text)) return false;
            //Prüfen, ob der Button gedrückt wurde
            if (txtMedienTyp.Tag == null)
            {
                //Hat irgendwas eingegeben, aber den Filterdialog nicht geöffnet

                //Versuche ein Objekt mit dem entsprechendem Namen zu finden
                dboMedientyp medientyp = DataLayer.SearchMedientypByName(txtMedienTyp.Text, SessionObject, onlyCreate);
                if (medientyp != null)
                {
                    txtMedienTyp.Text = medientyp.Name;
                    txtMedienTyp.Tag = medientyp.ID;
                    return true;
                }
                return this.ShowComboBoxFilterDialog(txtMedienTyp, ComboFilterDialogType.Medientyp);
            }
            return true;
        }

        /// <summary>
        /// Sucht den Verlag und zeigt ggf. den Dialog an, damit kann die Suche in anderen Bereichen verwendet werden.
        /// Wird beim Tab-Wechsel und Save-Vorgang verwendet.
        /// </summary>
        public bool SearchOrInsertVerlag(bool onlyCreate = false)
        {
            // Works like SearchOrInsertMedientyp. A name match also fills the publication place
            // from the publisher, but only when that box is empty.
            if (this.IsDisposed || SessionObject == null || !SessionObject.IsConnected || string.IsNullOrEmpty(txtVerlag.Text)) return false;
            //Prüfen, ob der Button gedrückt wurde
            if (txtVerlag.Tag == null)
            {
                //Hat irgendwas eingegeben, aber den Filterdialog nicht geöffnet

                //Versuche ein Objekt mit dem entsprechendem Namen zu finden
                dboVerlag verlag = DataLayer.SearchVerlagByName(txtVerlag.Text, SessionObject, onlyCreate);
                if (verlag != null)
                {
                    txtVerlag.Text = verlag.Name;
                    txtVerlag.Tag = verlag.ID;
                    // An existing publication place is never overwritten by the publisher's
                    // location.
                    if (string.IsNullOrEmpty(this.txtPubOrt.Text))
                        txtPubOrt.Text = verlag.Ort;
                    return true;
                }
                // Like the media type, the publisher returns the dialog result. The location, area
                // and author methods return true even after a cancelled dialog.
                return ShowComboBoxFilterDialog(txtVerlag, ComboFilterDialogType.Verlag);
            }
            return true;
        }

        /// <summary>
        /// Sucht den Standort und zeigt ggf. den Dialog an, damit kann die Suche in anderen Bereichen verwendet werden.
        /// Wird beim Tab-Wechsel und Save-Vorgang verwendet.
        /// </summary>
        public bool SearchOrInsertStandort(bool onlyCreate = false)
        {
            if (this.IsDisposed || SessionObject == null || !SessionObject.IsConnected || string.IsNullOrEmpty(txtStandort.Text)) return false;
            //Prüfen, ob der Button gedrückt wurde
            if (txtStandort.Tag == null)
            {
                //Hat irgendwas eingegeben, aber den Filterdialog nicht geöffnet

                //Versuche ein Objekt mit dem entsprechendem Namen zu finden
                dboStandort standort = DataLayer.SearchStandortByName(txtStandort.Text, SessionObject, onlyCreate);
                if (standort != null)
                {
                    txtStandort.Text = standort.Name;
                    txtStandort.Tag = standort.ID;
                    return true;
                }
                // The dialog result is not used, so after the dialog this method reports true
                // whatever the user chose.
                ShowComboBoxFilterDialog(txtStandort, ComboFilterDialogType.Standort);
            }
            return true;
        }

        /// <summary>
        /// Sucht den Bereich und zeigt ggf. den Dialog an, damit kann die Suche in anderen Bereichen verwendet werden.
        /// Wird beim Tab-Wechsel und Save-Vorgang verwendet.
        /// </summary>
        public bool SearchOrInsertBereich(bool onlyCreate = false)
        {
            if (this.IsDisposed || SessionObject == null || !SessionObject.IsConnected || string.IsNullOrEmpty(txtBereich.Text)) return false;
            //Prüfen, ob der Button gedrückt wurde
            if (txtBereich.Tag == null)
            {
                //Hat irgendwas eingegeben, aber den Filterdialog nicht geöffnet

                //Versuche ein Objekt mit dem entsprechendem Namen zu finden
                dboBereich bereich = DataLayer.SearchBereichByName(txtBereich.Text, SessionObject, onlyCreate);
                if (bereich != null)
                {
                    txtBereich.Text = bereich.Name;
                    txtBereich.Tag = bereich.ID;
                    // A name match changes the area, so listeners are told about it just as after
                    // a dialog selection.
                    OnBereichChanged?.Invoke(this, new BereichChangedEventArgs(bereich));
                    return true;
                }
                // The area event is raised inside ShowComboBoxFilterDialog, and only on a
                // confirmed selection.
                ShowComboBoxFilterDialog(txtBereich, ComboFilterDialogType.Bereich);
            }
            return true;
        }

        /// <summary>
        /// Sucht den Autor und zeigt ggf. den Dialog an, damit kann die Suche in anderen Bereichen verwendet werden.
        /// Wird beim Tab-Wechsel und Save-Vorgang verwendet.
        /// </summary>
        public bool SearchOrInsertAuthor(bool onlyCreate = false)
        {
            if (this.IsDisposed || SessionObject == null || !SessionObject.IsConnected || string.IsNullOrEmpty(txtAutor.Text)) return false;
            //Prüfen, ob der Button gedrückt wurde
            if (txtAutor.Tag == null)
            {
                //Hat irgendwas eingegeben, aber den Filterdialog nicht geöffnet

                //Versuche ein Objekt mit dem entsprechendem Namen zu finden
                dboAutor author = DataLayer.SearchAutorByName(txtAutor.Text, SessionObject, onlyCreate);
                if (author != null)
                {
                    txtAutor.Text = author.Name;
                    txtAutor.Tag = author.ID;
                    return true;
                }
                // Same flow as the location: a name match sets Text and then Tag, a miss opens the
                // dialog, and the return value stays true.
                ShowComboBoxFilterDialog(txtAutor, ComboFilterDialogType.Autor);
            }
            return true;
        }



        /// <summary>
        /// Überprüft, ob die jeweiligen Aktionen <see cref="txtVerlag"/>, <see cref="txtAutor"/>, <see cref="txtStandort"/>, <see cref="txtMedienTyp"/>
        /// und <see cref="txtBereich"/> in der Datenbank gültig ist
        /// </summary>
        /// <param name="sender">Dieses Objekt</param>
        /// <param name="e">Argumente des Validator-Events</param>
        private void ValidateDatabaseFields(object sender, VeldaLin.BaseLib.Controls.Forms.ValidationEventArgs e)
        {
            // The checks are skipped only when the control is disposed and DisableValidation is
            // true at the same time.
            if (!this.IsDisposed || !DisableValidation)
            {
                //Wenn es sich um einen Autor handelt:
                if (sender == txtAutor)
                {
                    //Wenn überhaupt etwas eingegeben wurde, überprüfen wir, ob sich dieser Eintrag in der Datenbank befindet
                    bool VALIDATION = (!string.IsNullOrEmpty(txtAutor.Text) && DataLayer.DoesObjectExist<dboAutor>(SessionObject,
                        new BinaryOperator("Name", txtAutor.Text, BinaryOperatorType.Equal)));
                    // Valid means non-empty text and a record whose Name equals that text exactly.
                    // The check goes by name, not by the ID in Tag, so a name typed without a
                    // resolved Tag still shows as valid.
                    e.ImageState = VALIDATION ? VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.ValidAndNeutral : VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.Disabled;
                }

                //Wenn es sich um einen Verlag handelt:
                if (sender == txtVerlag)
                {
                    //Wenn überhaupt etwas eingegeben wurde, überprüfen wir, ob sich dieser Eintrag in der Datenbank befindet
                    bool VALIDATION = (!string.IsNullOrEmpty(txtVerlag.Text) && DataLayer.DoesObjectExist<dboVerlag>(SessionObject,
                        new BinaryOperator("Name", txtVerlag.Text, BinaryOperatorType.Equal)));
                    e.ImageState = VALIDATION ? VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.ValidAndNeutral : VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.Disabled;
                }

                //Wenn es sich um den Standort handelt:
                if (sender == txtStandort)
                {
                    //Wenn überhaupt etwas eingegeben wurde, überprüfen wir, ob sich dieser Eintrag in der Datenbank befindet
                    bool VALIDATION = (!string.IsNullOrEmpty(txtStandort.Text) && DataLayer.DoesObjectExist<dboStandort>(SessionObject,
                        new BinaryOperator("Name", txtStandort.Text, BinaryOperatorType.Equal)));
                    e.ImageState = VALIDATION ? VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.ValidAndNeutral : VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.Disabled;
                }

                //Wenn das Control der Medientyp ist:
                if (sender == txtMedienTyp)
                {
                    //Wenn überhaupt etwas eingegeben wurde, überprüfen wir, ob sich dieser Eintrag in der Datenbank befindet
                    bool VALIDATION = (!string.IsNullOrEmpty(txtMedienTyp.Text) && DataLayer.DoesObjectExist<dboMedientyp>(SessionObject, new BinaryOperator("Name", txtMedienTyp.Text, BinaryOperatorType.Equal)));
                    e.ImageState = VALIDATION ? VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.ValidAndNeutral : VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.Disabled;
                }

                //Wenn das Control der Bereich ist:
                if (sender == txtBereich)
                {
                    //Wenn überhaupt etwas eingegeben wurde, überprüfen wir, ob sich dieser Eintrag in der Datenbank befindet
                    List<CriteriaOperator> ops = new List<CriteriaOperator> { new BinaryOperator("Name", txtBereich.Text, BinaryOperatorType.Equal), new BinaryOperator("Systematik", txtBereich.Text, BinaryOperatorType.Equal), new BinaryOperator("Kürzel", txtBereich.Text, BinaryOperatorType.Equal) };
                    // The area counts as valid when its text equals the Name, the Systematik or
                    // the Kürzel of any area. For example, text that matches only an area's Kürzel
                    // is still accepted.
                    bool VALIDATION = (!string.IsNullOrEmpty(txtBereich.Text) && DataLayer.DoesObjectExist<dboBereich>(SessionObject, CriteriaOperator.Or(ops)));
                    e.ImageState = VALIDATION ? VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.ValidAndNeutral : VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.Disabled;
                }
            }
        }

        /// <summary>
        /// Überprüft, ob die in der Suche eingegebene ISBN-Nummer korrekt ist.
        /// </summary>
        /// <param name="sender">Dieses Control</param>
        /// <param name="e">Etwaige Veränderungen</param>
        private void ValidateIsbnField(object sender, VeldaLin.BaseLib.Controls.Forms.ValidationEventArgs e)
        {
            // An empty ISBN is accepted, because the identifier is optional. Otherwise any
            // recognised type counts, whatever kind is displayed. The text is checked untrimmed.
            if (string.IsNullOrEmpty(txtISBN.Text))
            {
                e.ImageState = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.ValidAndNeutral;
            }
            else
            {
                IsbnCodeType ISBN_TYPE = ISBN.CheckISBNType(txtISBN.Text);

                e.ImageState = ISBN_TYPE == IsbnCodeType.INVALID ? VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.Disabled : VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.ValidAndNeutral;
            }
            // Marks the event as handled, so this result is the one that applies.
            e.Handled = true;
        }

        /// <summary>
        /// Zeigt dem Nutzer eine Nachricht, dass die von ihm eingegebene ISBN-Nummer valide ist, oder eben nicht.
        /// </summary>
        /// <param name="sender">Dieses Control</param>
        /// <param name="e">Die veränderten Daten</param>
        private void ValidateIsbnUserMessage(object sender, EventArgs e)
        {
            // Uses trimmed text and reports one of three outcomes: no input, not valid, or valid
            // with the detected type named.
            if (!string.IsNullOrEmpty(txtISBN.Text))
            {
                IsbnCodeType ISBN_TYPE = ISBN.CheckISBNType(txtISBN.Text.Trim());
                if (ISBN_TYPE == IsbnCodeType.INVALID)
                {
                    VeldaLin.BaseLib.Controls.Dialogs.VeldaLinMessageBox.Show(this, "Die ISBN-Nummer wurde geprüft, und konnte nicht validiert werden.", "Fehler beim Validieren", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    VeldaLin.BaseLib.Controls.Dialogs.VeldaLinMessageBox.Show(this, string.Format("Die ISBN-Nummer wurde geprüft, und konnte erfolgreich validiert werden. ISBN Typ: {0}", ISBN.IsbnTypeToString(ISBN_TYPE)), "Validierung erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                VeldaLin.BaseLib.Controls.Dialogs.VeldaLinMessageBox.Show(this, "Es wurde keine ISBN-Nummer eingegeben, die geprüft werden könnte.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Eventhandler, sobald eine Änderung im Text vorgenommen wurde.
        /// </summary>
        /// <param name="sender">Das Control, welches ausgelöst hat</param>
        /// <param name="e">Etwaige Argumente des Controls</param>
        private void ControlDataChanged(object sender, EventArgs e)
        {
            // Every change clears the sender's Tag. For a lookup box this drops the resolved
            // record ID, so the SearchOrInsert methods and PersistDataToBook have to find it
            // again. DataChanged is set in every case, even when sender is null.
            if (sender != null)
            {
                if (sender is Control c)
                    c.Tag = null;
                // Stricter than SwitchIsbnDisplay: the search button also needs non-empty text,
                // not just an ISBN-10, ISBN-13 or ISSN view.
                if (sender == txtISBN)
                {
                    //Button aktivieren, wenn ein Wert vorhanden ist (ISBN10 / ISBN13 / ISSN)
                    txtISBN.Properties.Buttons[1].Enabled = !string.IsNullOrEmpty(txtISBN.Text) && (IsbnTypeContainer.DisplayedISBNType == IsbnCodeType.ISBN10 || IsbnTypeContainer.DisplayedISBNType == IsbnCodeType.ISBN13 || IsbnTypeContainer.DisplayedISBNType == IsbnCodeType.ISSN);
                }

                if (sender == txtMedienTyp)
                {
                    // Any edit of the media type relabels the fields from the text typed so far.
                    SwitchMedientypLabels();
                }
            }

            DataChanged = true;
        }

        private void SwitchMedientypLabels()
        {
            // One customer code keeps the default labels. For every other code the label set
            // follows the media type text, compared case-sensitively: only exactly DVD or CD
            // switch the labels, and anything else restores the book labels.
            if (VeldaLin.BaseLib.Singleton.Manager.Settings.CustomerCode != "TortaRa")
            {
                switch (Medientyp)
                {
                    case "DVD":

                        LabelTextTitel = Strings.StringTitleDVD;
                        LabelTextAutor = Strings.StringAutorDVD;
                        LabelTextVerlag = Strings.StringVerlagDVD;
                        LabelTextBereich = Strings.StringBereichDVD;
                        LabelTextSeiten = Strings.StringDauerDVD;
                        break;
                    case "CD":
                        LabelTextTitel = Strings.StringTitelCD;
                        LabelTextAutor = Strings.StringAutorCD;
                        LabelTextVerlag = Strings.StringVerlagDVD;
                        LabelTextBereich = Strings.StringBereichCD;
                        LabelTextSeiten = Strings.StringDauerCD;
                        break;
                    default:
                        LabelTextTitel = Strings.StringTitel;
                        LabelTextAutor = Strings.StringAutor;
                        LabelTextVerlag = Strings.StringVerlag;
                        LabelTextBereich = Strings.StringBereich;
                        LabelTextSeiten = Strings.StringSeiten;
                        break;
                }
            }
        }

        /// <summary>
        /// Überprüft, ob die eingegebene Signatur vorhanden ist
        /// </summary>
        /// <param name="sender">Dieses Control</param>
        /// <param name="e">Die Status-Änderungen.</param>
        private void ValidateSignaturField(object sender, VeldaLin.BaseLib.Controls.Forms.ValidationEventArgs e)
        {
            // An empty signature returns before any image state is set. On a disposed control the
            // database is not queried.
            if (string.IsNullOrEmpty(txtSignatur.Text) || this.IsDisposed) return;
            // Another book already using the same signature marks the field as invalid. The loaded
            // book itself is excluded by its ID, so reopening book 42 with its own signature does
            // not count as a duplicate.
            CriteriaOperator crit = CriteriaOperator.And(new BinaryOperator("Signatur", txtSignatur.Text, BinaryOperatorType.Equal), new BinaryOperator("ID", OidBookId, BinaryOperatorType.NotEqual));
            e.ImageState = (!DataLayer.DoesObjectExist<dboBook>(SessionObject, crit)) ? VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.ValidAndNeutral : VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.Disabled;
        }       

        /// <summary>
        /// Generiert eine Signatur
        /// </summary>
        /// <param name="sender">Sender dieses Events</param>
        /// <param name="e">Argumente des Events</param>
        private void GenerateSignatur(object sender, EventArgs e)
        {
            // PersistDataToBook writes the edited values into the loaded object itself, including
            // the Tag defaults, before any explicit save.
            if (BookData != null)
            {
                // The shelf mark is made from what the dialog shows, not only from what was loaded.
                PersistDataToBook(BookData);
                Modules.Signaturen.AutoSignaturHandler hdl = new Modules.Signaturen.AutoSignaturHandler(BookData);
                // The box changes only when generation succeeds. Setting its text runs
                // ControlDataChanged and marks the page as changed.
                if (hdl.GenerateSignature(true)) txtSignatur.Text = hdl.Signatur;
            }
        }

        /// <summary>
        /// Legt den Datenbankwert für den ISBN-Anzeigeregler fest, um etwaige ISBN Nummern richtig zu zeigen, und bei einer Datenbanktransaktion, diese zu speichern
        /// </summary>
        /// <param name="sender">Der Sender</param>
        /// <param name="e">Die sende-Argumente</param>
        private void SwitchToIsbn10(object sender, EventArgs e)
        {
            // saveBack is true here, so the text of the kind shown so far is stored in the
            // container before the ISBN-10 value replaces it.
            SwitchIsbnDisplay(0, true);
        }

        /// <summary>
        /// Legt den Datenbankwert für den ISBN-Anzeigeregler fest, um etwaige ISBN Nummern richtig zu zeigen, und bei einer Datenbanktransaktion, diese zu speichern
        /// </summary>
        /// <param name="sender">Der Sender</param>
        /// <param name="e">Die sende-Argumente</param>
        private void SwitchToIsbn13(object sender, EventArgs e)
        {
            SwitchIsbnDisplay(1, true);
        }

        /// <summary>
        /// Legt den Datenbankwert für den ISBN-Anzeigeregler fest, um etwaige ISBN Nummern richtig zu zeigen, und bei einer Datenbanktransaktion, diese zu speichern
        /// </summary>
        /// <param name="sender">Der Sender</param>
        /// <param name="e">Die sende-Argumente</param>
        private void SwitchToIssn(object sender, EventArgs e)
        {
            SwitchIsbnDisplay(3, true);
        }

        /// <summary>
        /// Legt den Datenbankwert für den ISBN-Anzeigeregler fest, um etwaige ISBN Nummern richtig zu zeigen, und bei einer Datenbanktransaktion, diese zu speichern
        /// </summary>
        /// <param name="sender">Der Sender</param>
        /// <param name="e">Die sende-Argumente</param>
        private void SwitchToDoi(object sender, EventArgs e)
        {
            SwitchIsbnDisplay(4, true);
        }

        /// <summary>
        /// Legt den Datenbankwert für den ISBN-Anzeigeregler fest, um etwaige ISBN Nummern richtig zu zeigen, und bei einer Datenbanktransaktion, diese zu speichern
        /// </summary>
        /// <param name="sender">Der Sender</param>
        /// <param name="e">Die sende-Argumente</param>
        private void SwichToAsin(object sender, EventArgs e)
        {

            SwitchIsbnDisplay(2, true);
        }
        #endregion

        #region Eventhandler
        /// <summary>
        /// Eventhandler übergibt die Funktion zum Browsen.
        /// </summary>
        /// <param name="sender">Das Control</param>
        /// <param name="e">Die Argumente des Events</param>
        private void BrowseExtendedDataField(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the ellipsis button opens a dialog. A sender that is not a TextEdit matches no
            // case, and a TextEdit that is not one of the five lookup boxes falls back to the
            // author filter.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                switch (sender as TextEdit)
                {
                    case TextEdit te:
                            ShowComboBoxFilterDialog(te, 
                            sender == txtAutor ? ComboFilterDialogType.Autor
                            : sender == txtMedienTyp ?  ComboFilterDialogType.Medientyp
                            : sender == txtBereich ?  ComboFilterDialogType.Bereich
                            : sender == txtVerlag ?  ComboFilterDialogType.Verlag
                            : sender == txtStandort ?  ComboFilterDialogType.Standort
                            :  ComboFilterDialogType.Autor);
                        break;
                }
            }
        }

        /// <summary>
        /// Wird ausgelöst, wenn auf der Mediendatenseite ein Suchbutton ausgewählt wird
        /// </summary>
        /// <param name="sender">Eingabe-Control - optional</param>
        /// <param name="e">Argumente des Events - Optional</param>
        private void txtISBN_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 0, the glyph, re-runs the ISBN check with OK_BUTTON as the source. The
            // designer also wires txtISBN_ButtonClick to this box's clicks, and for index 0 that
            // handler shows the result message.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {//Luppe
                ValidateIsbnField(this, new VeldaLin.BaseLib.Controls.Forms.ValidationEventArgs(VeldaLin.BaseLib.Controls.Forms.ValidationSource.OK_BUTTON));
            }
            else
            {//Starten der Suche
                // Any other button, here the search button at index 1, starts the search without
                // the InputValid check that the Enter key path performs.
                InvokeIsbnSearch();
            }
        }

        /// <summary>
        /// Wird ausgelöst, wenn im SignaturField auf die Schaltfläche zum automatischen Erstellen einer Signatur geklickt wird.
        /// </summary>
        /// <param name="sender">Eingabe-Control - optional</param>
        /// <param name="e">Argumente des Events - Optional</param>
        private void txtSignatur_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //wenn Zahnradbutton geklickt wird
             if (e.Button.Index == 1) GenerateSignatur(this, e);
        }

        /// <summary>
        /// Signatur des Events um auf ISBN10 umzuschalten
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Die Argumente im Event</param>
        private void btnShowISBN10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SwitchToIsbn10(sender, e);
        }

        /// <summary>
        /// Signatur des Events um auf ISBN13 umzuschalten
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Die Argumente im Event</param>
        private void btnShowISBN13_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Despite the name, the designer attaches this handler to ItemClick and not to a
            // checked-changed event.
            SwitchToIsbn13(sender, e);
        }

        /// <summary>
        /// Signatur des Events um auf ISSN-Code umzuschalten
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Die Argumente im Event</param>
        private void btnShowISSN_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SwitchToIssn(sender, e);
        }

        private void btnShowDOICode_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SwitchToDoi(sender, e);
        }

        private void btnShowASIN_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SwichToAsin(sender, e);
        }
      
        private void txtISBN_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts the search only when the box currently reports valid input.
            if (e.KeyCode == Keys.Enter)
            {
                //auch hier soll die Methode einiges erledigen:
                //invoke start
                if (txtISBN.InputValid)//macht keinen Sinn, diese Methode aufzurufen wenn der Text ungültig ist.
                {
                    InvokeIsbnSearch();
                }
            }
        }

        /// <summary>
        /// Invoked den Vorgang das nach einem vorhanden Buch / Medium zu suchen, erst wenn der Nutzer etwas davon eingibt werden nicht gespeicherte (Neu erstelle) gesucht.
        /// </summary>
        private void InvokeIsbnSearch()
        {

            // Builds the quick-search criteria from the box text. The existing count is queried
            // once for the condition and again for the message.
            var crit = DefaultFilters.FilterSchnellsucheMedien(txtISBN.Text);
            //überprüfen, ob sich die Nummer bereits in der Datenbank befindet.
            //erst kümmern, wenn das Setting "doppelte Medien warnen" aktiv ist.
            if (BaseLib.Singleton.Manager.Settings.WarnDoubleIsbnCodes && DataLayer.GetObjectCount<dboBook>(crit) > 0)
            {
                var cnt = DataLayer.GetObjectCount<dboBook>(crit);
                // Starts as OK, so any answer other than No, including a delegate that has not run
                // yet, lets the search go on.
                var dlgres = DialogResult.OK;
                //Die Messagebox MUSS auf dem hauptthread laufen. und da wir hier an einem Hintergrundprozess rumpfuschen, brauchen wir SafeInvokeContext
                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                {
                    dlgres = VeldaLin.BaseLib.Controls.Dialogs.VeldaLinMessageBox.Show(this, $"Die gescannte Nummer befindet sich bereits {cnt} mal in der Mediendatenbank. Medium neu aufnehmen?", "Medium doppelt erfassen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }));
                // No returns focus to the ISBN box and does not raise the search event.
                if (dlgres == DialogResult.No)
                {
                    txtISBN.Focus();
                    return;
                }
            }
            // Raised when duplicate warnings are off, when nothing matches, or when the user
            // accepts a duplicate.
            OnStartIsbnDataSearch?.Invoke(this, new EventArgs());//sobald doppelte abgefangen sind, kann
        }

        /// <summary>
        /// Wird ausgelöst, wenn in der ISBN-Suche Control üner den Validierungs-Button geklickt wird
        /// </summary>
        /// <param name="sender">Eingabefeld</param>
        /// <param name="e">Argumente des Clicks auf das Validierungsfeld</param>
        private void txtISBN_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 0 is the glyph button. The same click also reaches
            // txtISBN_Properties_ButtonClick.
            if (e.Button.Index == 0) ValidateIsbnUserMessage(sender, e);
        }



        /// <summary>
        /// Signatur der Displose-Methode, gibt gegebenenfalls die Ressourcen frei, die von diesem Prozess verwendet wurden.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            //verwendete Dispose-Objekte löschen.
            if (_filterDialog != null)
            {
                // The filter dialog is released regardless of disposing: first unsubscribed, then
                // disposed. The field is set to null, so a later FilterDialog access would build a
                // fresh dialog.
                _filterDialog.OnGetObjects -= this.FilterDialogObjectsRetrieved;
                _filterDialog.Dispose();
                _filterDialog = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #endregion

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Holds the popup menu and bar manager created with it, and is disposed together with the
        /// control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wiring that the code above depends on: the five lookup boxes share ValidateFieldInput
        /// and BrowseExtendedDataField. Every edit box reports changes to ControlDataChanged. The
        /// ISBN box has a glyph button at index 0 and a search button at index 1. The five menu
        /// items share GroupIndex 1 and call the matching display switch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditControlGrunddaten));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupBasisdaten = new DevExpress.XtraEditors.GroupControl();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.popupIsbn = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnShowISBN10 = new DevExpress.XtraBars.BarCheckItem();
            this.btnShowISBN13 = new DevExpress.XtraBars.BarCheckItem();
            this.btnShowISSN = new DevExpress.XtraBars.BarCheckItem();
            this.btnShowDOICode = new DevExpress.XtraBars.BarCheckItem();
            this.btnShowASIN = new DevExpress.XtraBars.BarCheckItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.txtVerlag = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.txtAutor = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.txtTitel = new DevExpress.XtraEditors.MemoEdit();
            this.txtAuflage = new DevExpress.XtraEditors.TextEdit();
            this.txtZusatz = new DevExpress.XtraEditors.TextEdit();
            this.lblUntertitel = new DevExpress.XtraEditors.LabelControl();
            this.lblAuflage = new DevExpress.XtraEditors.LabelControl();
            this.lblZusatz = new DevExpress.XtraEditors.LabelControl();
            this.lblPreis = new DevExpress.XtraEditors.LabelControl();
            this.lblSeiten = new DevExpress.XtraEditors.LabelControl();
            this.txtStandort = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.txtUntertitel = new DevExpress.XtraEditors.TextEdit();
            this.lblSignatur = new DevExpress.XtraEditors.LabelControl();
            this.txtJahr = new DevExpress.XtraEditors.TextEdit();
            this.txtSignatur = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.txtPubOrt = new DevExpress.XtraEditors.TextEdit();
            this.txtMedienTyp = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.txtBereich = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.txtISBN = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.lblTyp = new DevExpress.XtraEditors.LabelControl();
            this.lblBereich = new DevExpress.XtraEditors.LabelControl();
            this.lblAutor = new DevExpress.XtraEditors.LabelControl();
            this.lblTitel = new DevExpress.XtraEditors.LabelControl();
            this.lblVerlag = new DevExpress.XtraEditors.LabelControl();
            this.lblVerlagssitz = new DevExpress.XtraEditors.LabelControl();
            this.lblStandort = new DevExpress.XtraEditors.LabelControl();
            this.txtPreis = new DevExpress.XtraEditors.TextEdit();
            this.txtSeiten = new DevExpress.XtraEditors.TextEdit();
            this.lblVÖ = new DevExpress.XtraEditors.LabelControl();
            this.lblISBN = new DevExpress.XtraEditors.LabelControl();
            this.securityMenuExtender1 = new VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender();
            ((System.ComponentModel.ISupportInitialize)(this.groupBasisdaten)).BeginInit();
            this.groupBasisdaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupIsbn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuflage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUntertitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignatur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPubOrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedienTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBereich.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtISBN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeiten.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBasisdaten
            // 
            this.groupBasisdaten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBasisdaten.Appearance.BackColor = System.Drawing.Color.White;
            this.groupBasisdaten.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.groupBasisdaten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.groupBasisdaten, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.groupBasisdaten.Controls.Add(this.dropDownButton1);
            this.groupBasisdaten.Controls.Add(this.txtVerlag);
            this.groupBasisdaten.Controls.Add(this.txtAutor);
            this.groupBasisdaten.Controls.Add(this.txtTitel);
            this.groupBasisdaten.Controls.Add(this.txtAuflage);
            this.groupBasisdaten.Controls.Add(this.txtZusatz);
            this.groupBasisdaten.Controls.Add(this.lblUntertitel);
            this.groupBasisdaten.Controls.Add(this.lblAuflage);
            this.groupBasisdaten.Controls.Add(this.lblZusatz);
            this.groupBasisdaten.Controls.Add(this.lblPreis);
            this.groupBasisdaten.Controls.Add(this.lblSeiten);
            this.groupBasisdaten.Controls.Add(this.txtStandort);
            this.groupBasisdaten.Controls.Add(this.txtUntertitel);
            this.groupBasisdaten.Controls.Add(this.lblSignatur);
            this.groupBasisdaten.Controls.Add(this.txtJahr);
            this.groupBasisdaten.Controls.Add(this.txtSignatur);
            this.groupBasisdaten.Controls.Add(this.txtPubOrt);
            this.groupBasisdaten.Controls.Add(this.txtMedienTyp);
            this.groupBasisdaten.Controls.Add(this.txtBereich);
            this.groupBasisdaten.Controls.Add(this.txtISBN);
            this.groupBasisdaten.Controls.Add(this.lblTyp);
            this.groupBasisdaten.Controls.Add(this.lblBereich);
            this.groupBasisdaten.Controls.Add(this.lblAutor);
            this.groupBasisdaten.Controls.Add(this.lblTitel);
            this.groupBasisdaten.Controls.Add(this.lblVerlag);
            this.groupBasisdaten.Controls.Add(this.lblVerlagssitz);
            this.groupBasisdaten.Controls.Add(this.lblStandort);
            this.groupBasisdaten.Controls.Add(this.txtPreis);
            this.groupBasisdaten.Controls.Add(this.txtSeiten);
            this.groupBasisdaten.Controls.Add(this.lblVÖ);
            this.groupBasisdaten.Controls.Add(this.lblISBN);
            this.groupBasisdaten.Location = new System.Drawing.Point(0, 0);
            this.groupBasisdaten.Name = "groupBasisdaten";
            this.groupBasisdaten.Size = new System.Drawing.Size(569, 245);
            this.groupBasisdaten.TabIndex = 0;
            this.groupBasisdaten.Text = "Basisdaten";
            // 
            // dropDownButton1
            // 
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.dropDownButton1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.dropDownButton1, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.dropDownButton1, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.dropDownButton1, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dropDownButton1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dropDownButton1, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.dropDownButton1, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.dropDownButton1, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.dropDownButton1.DropDownControl = this.popupIsbn;
            this.dropDownButton1.Location = new System.Drawing.Point(504, 144);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(36, 23);
            this.dropDownButton1.TabIndex = 60;
            this.dropDownButton1.Text = "...";
            // 
            // popupIsbn
            // 
            this.popupIsbn.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowISBN10),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowISBN13),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowISSN),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowDOICode),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowASIN)});
            this.popupIsbn.Manager = this.barManager1;
            this.popupIsbn.Name = "popupIsbn";
            // 
            // btnShowISBN10
            // 
            this.btnShowISBN10.Caption = "ISBN 10";
            this.btnShowISBN10.GroupIndex = 1;
            this.btnShowISBN10.Id = 1;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.btnShowISBN10, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.btnShowISBN10, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.btnShowISBN10.Name = "btnShowISBN10";
            this.btnShowISBN10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowISBN10_ItemClick);
            // 
            // btnShowISBN13
            // 
            this.btnShowISBN13.Caption = "ISBN 13 / UPC-A";
            this.btnShowISBN13.GroupIndex = 1;
            this.btnShowISBN13.Id = 2;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.btnShowISBN13, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.btnShowISBN13, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.btnShowISBN13.Name = "btnShowISBN13";
            this.btnShowISBN13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowISBN13_CheckedChanged);
            // 
            // btnShowISSN
            // 
            this.btnShowISSN.Caption = "ISSN";
            this.btnShowISSN.GroupIndex = 1;
            this.btnShowISSN.Id = 3;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.btnShowISSN, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.btnShowISSN, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.btnShowISSN.Name = "btnShowISSN";
            this.btnShowISSN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowISSN_CheckedChanged);
            // 
            // btnShowDOICode
            // 
            this.btnShowDOICode.Caption = "DOI Code";
            this.btnShowDOICode.GroupIndex = 1;
            this.btnShowDOICode.Id = 4;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.btnShowDOICode, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.btnShowDOICode, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.btnShowDOICode.Name = "btnShowDOICode";
            this.btnShowDOICode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowDOICode_CheckedChanged);
            // 
            // btnShowASIN
            // 
            this.btnShowASIN.Caption = "ASIN";
            this.btnShowASIN.GroupIndex = 1;
            this.btnShowASIN.Id = 5;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.btnShowASIN, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.btnShowASIN, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.btnShowASIN.Name = "btnShowASIN";
            this.btnShowASIN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowASIN_CheckedChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnShowISBN10,
            this.btnShowISBN13,
            this.btnShowISSN,
            this.btnShowDOICode,
            this.btnShowASIN});
            this.barManager1.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlTop, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlTop, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(569, 0);
            // 
            // barDockControlBottom
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlBottom, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlBottom, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 245);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(569, 0);
            // 
            // barDockControlLeft
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlLeft, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlLeft, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 245);
            // 
            // barDockControlRight
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlRight, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlRight, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(569, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 245);
            // 
            // txtVerlag
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtVerlag, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtVerlag, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtVerlag, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtVerlag, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtVerlag.DisableValidation = false;
            this.txtVerlag.IsFieldInputRequired = true;
            this.txtVerlag.IsFieldInputRequiredWhenEnabled = false;
            this.txtVerlag.Location = new System.Drawing.Point(352, 69);
            this.txtVerlag.Name = "txtVerlag";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.txtVerlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Eingabe ungültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtVerlag.Properties.MaxLength = 255;
            this.txtVerlag.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtVerlag.Size = new System.Drawing.Size(188, 22);
            this.txtVerlag.TabIndex = 2;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtVerlag, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtVerlag, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtVerlag, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtVerlag.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.None;
            this.txtVerlag.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            this.txtVerlag.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // txtAutor
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtAutor, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtAutor, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtAutor, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtAutor, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtAutor.DisableValidation = false;
            this.txtAutor.IsFieldInputRequired = true;
            this.txtAutor.IsFieldInputRequiredWhenEnabled = false;
            this.txtAutor.Location = new System.Drawing.Point(70, 69);
            this.txtAutor.Name = "txtAutor";
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.txtAutor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Eingabe ungültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAutor.Properties.MaxLength = 255;
            this.txtAutor.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtAutor.Size = new System.Drawing.Size(189, 22);
            this.txtAutor.TabIndex = 1;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtAutor, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtAutor, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtAutor, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtAutor.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.None;
            this.txtAutor.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            this.txtAutor.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // txtTitel
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtTitel, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtTitel, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtTitel, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtTitel, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtTitel.Location = new System.Drawing.Point(70, 24);
            this.txtTitel.Name = "txtTitel";
            this.txtTitel.Properties.MaxLength = 255;
            this.txtTitel.Size = new System.Drawing.Size(470, 37);
            this.txtTitel.TabIndex = 0;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtTitel, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtTitel, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtTitel, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtTitel.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // txtAuflage
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtAuflage, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtAuflage, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtAuflage, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtAuflage, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtAuflage.Location = new System.Drawing.Point(70, 220);
            this.txtAuflage.Name = "txtAuflage";
            this.txtAuflage.Properties.MaxLength = 255;
            this.txtAuflage.Size = new System.Drawing.Size(189, 20);
            this.txtAuflage.TabIndex = 13;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtAuflage, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtAuflage, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtAuflage, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtAuflage.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // txtZusatz
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtZusatz, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtZusatz, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtZusatz, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtZusatz, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtZusatz.Location = new System.Drawing.Point(70, 195);
            this.txtZusatz.Name = "txtZusatz";
            this.txtZusatz.Properties.MaxLength = 255;
            this.txtZusatz.Size = new System.Drawing.Size(189, 20);
            this.txtZusatz.TabIndex = 11;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtZusatz, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtZusatz, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtZusatz, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtZusatz.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // lblUntertitel
            // 
            this.lblUntertitel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblUntertitel, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblUntertitel, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblUntertitel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUntertitel.Location = new System.Drawing.Point(9, 170);
            this.lblUntertitel.Name = "lblUntertitel";
            this.lblUntertitel.Size = new System.Drawing.Size(49, 21);
            this.lblUntertitel.TabIndex = 53;
            this.lblUntertitel.Text = "Untertitel:";
            // 
            // lblAuflage
            // 
            this.lblAuflage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblAuflage, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblAuflage, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblAuflage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAuflage.Location = new System.Drawing.Point(9, 220);
            this.lblAuflage.Name = "lblAuflage";
            this.lblAuflage.Size = new System.Drawing.Size(41, 20);
            this.lblAuflage.TabIndex = 56;
            this.lblAuflage.Text = "Auflage:";
            // 
            // lblZusatz
            // 
            this.lblZusatz.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblZusatz, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblZusatz, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblZusatz.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblZusatz.Location = new System.Drawing.Point(9, 195);
            this.lblZusatz.Name = "lblZusatz";
            this.lblZusatz.Size = new System.Drawing.Size(36, 20);
            this.lblZusatz.TabIndex = 36;
            this.lblZusatz.Text = "Zusatz:";
            // 
            // lblPreis
            // 
            this.lblPreis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblPreis, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblPreis, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblPreis.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPreis.Location = new System.Drawing.Point(278, 195);
            this.lblPreis.Name = "lblPreis";
            this.lblPreis.Size = new System.Drawing.Size(68, 20);
            this.lblPreis.TabIndex = 55;
            this.lblPreis.Text = "Preis:";
            // 
            // lblSeiten
            // 
            this.lblSeiten.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblSeiten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblSeiten, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblSeiten.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSeiten.Location = new System.Drawing.Point(278, 220);
            this.lblSeiten.Name = "lblSeiten";
            this.lblSeiten.Size = new System.Drawing.Size(68, 20);
            this.lblSeiten.TabIndex = 54;
            this.lblSeiten.Text = "Seiten:";
            // 
            // txtStandort
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtStandort, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtStandort, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtStandort, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtStandort, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtStandort.DisableValidation = false;
            this.txtStandort.IsFieldInputRequired = true;
            this.txtStandort.IsFieldInputRequiredWhenEnabled = false;
            this.txtStandort.Location = new System.Drawing.Point(352, 119);
            this.txtStandort.Name = "txtStandort";
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.txtStandort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Eingabe ungültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtStandort.Properties.MaxLength = 255;
            this.txtStandort.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtStandort.Size = new System.Drawing.Size(188, 22);
            this.txtStandort.TabIndex = 6;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtStandort, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtStandort, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtStandort, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtStandort.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.None;
            this.txtStandort.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            this.txtStandort.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // txtUntertitel
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtUntertitel, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtUntertitel, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtUntertitel, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtUntertitel, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtUntertitel.Location = new System.Drawing.Point(70, 170);
            this.txtUntertitel.Name = "txtUntertitel";
            this.txtUntertitel.Properties.MaxLength = 255;
            this.txtUntertitel.Size = new System.Drawing.Size(189, 20);
            this.txtUntertitel.TabIndex = 9;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtUntertitel, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtUntertitel, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtUntertitel, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtUntertitel.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // lblSignatur
            // 
            this.lblSignatur.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblSignatur, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblSignatur, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblSignatur.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSignatur.Location = new System.Drawing.Point(9, 144);
            this.lblSignatur.Name = "lblSignatur";
            this.lblSignatur.Size = new System.Drawing.Size(44, 23);
            this.lblSignatur.TabIndex = 58;
            this.lblSignatur.Text = "Signatur:";
            // 
            // txtJahr
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtJahr, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtJahr, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtJahr, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtJahr, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtJahr.Location = new System.Drawing.Point(352, 171);
            this.txtJahr.Name = "txtJahr";
            this.txtJahr.Properties.MaxLength = 255;
            this.txtJahr.Size = new System.Drawing.Size(188, 20);
            this.txtJahr.TabIndex = 10;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtJahr, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtJahr, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtJahr, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtJahr.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // txtSignatur
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtSignatur, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtSignatur, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtSignatur, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtSignatur, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtSignatur.DisableValidation = false;
            this.txtSignatur.IsFieldInputRequired = false;
            this.txtSignatur.IsFieldInputRequiredWhenEnabled = false;
            this.txtSignatur.Location = new System.Drawing.Point(70, 145);
            this.txtSignatur.Name = "txtSignatur";
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            editorButtonImageOptions5.Image = Symbole.Funktion;
            this.txtSignatur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtSignatur.Properties.MaxLength = 255;
            this.txtSignatur.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSignatur_Properties_ButtonClick);
            this.txtSignatur.Size = new System.Drawing.Size(189, 22);
            this.txtSignatur.TabIndex = 7;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtSignatur, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtSignatur, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtSignatur, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtSignatur.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.None;
            this.txtSignatur.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateSignaturField);
            this.txtSignatur.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // txtPubOrt
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtPubOrt, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtPubOrt, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtPubOrt, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtPubOrt, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtPubOrt.Location = new System.Drawing.Point(352, 95);
            this.txtPubOrt.Name = "txtPubOrt";
            this.txtPubOrt.Size = new System.Drawing.Size(188, 20);
            this.txtPubOrt.TabIndex = 4;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtPubOrt, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtPubOrt, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtPubOrt, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtPubOrt.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // txtMedienTyp
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtMedienTyp, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtMedienTyp, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtMedienTyp, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtMedienTyp, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtMedienTyp.DisableValidation = false;
            this.txtMedienTyp.IsFieldInputRequired = true;
            this.txtMedienTyp.IsFieldInputRequiredWhenEnabled = false;
            this.txtMedienTyp.Location = new System.Drawing.Point(70, 119);
            this.txtMedienTyp.Name = "txtMedienTyp";
            editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
            this.txtMedienTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Eingabe ungültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtMedienTyp.Properties.MaxLength = 255;
            this.txtMedienTyp.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtMedienTyp.Size = new System.Drawing.Size(189, 22);
            this.txtMedienTyp.TabIndex = 5;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtMedienTyp, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtMedienTyp, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtMedienTyp, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtMedienTyp.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.None;
            this.txtMedienTyp.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            this.txtMedienTyp.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // txtBereich
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtBereich, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtBereich, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtBereich, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtBereich, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtBereich.DisableValidation = false;
            this.txtBereich.IsFieldInputRequired = true;
            this.txtBereich.IsFieldInputRequiredWhenEnabled = false;
            this.txtBereich.Location = new System.Drawing.Point(70, 94);
            this.txtBereich.Name = "txtBereich";
            editorButtonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions7.Image")));
            this.txtBereich.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Eingabe ungültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtBereich.Properties.MaxLength = 255;
            this.txtBereich.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BrowseExtendedDataField);
            this.txtBereich.Size = new System.Drawing.Size(189, 22);
            this.txtBereich.TabIndex = 3;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtBereich, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtBereich, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtBereich, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtBereich.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.None;
            this.txtBereich.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateFieldInput);
            this.txtBereich.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // txtISBN
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtISBN, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtISBN, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtISBN, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtISBN, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtISBN.DisableValidation = false;
            this.txtISBN.IsFieldInputRequired = false;
            this.txtISBN.IsFieldInputRequiredWhenEnabled = false;
            this.txtISBN.Location = new System.Drawing.Point(352, 145);
            this.txtISBN.Name = "txtISBN";
            editorButtonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions8.Image")));
            this.txtISBN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtISBN.Properties.MaxLength = 255;
            this.txtISBN.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtISBN_Properties_ButtonClick);
            this.txtISBN.Size = new System.Drawing.Size(146, 22);
            this.txtISBN.TabIndex = 8;
            this.txtISBN.Tag = "123";
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtISBN, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtISBN, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtISBN, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtISBN.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.None;
            this.txtISBN.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.ValidateIsbnField);
            this.txtISBN.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtISBN_ButtonClick);
            this.txtISBN.TextChanged += new System.EventHandler(this.ControlDataChanged);
            this.txtISBN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtISBN_KeyDown);
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblTyp, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblTyp, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblTyp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTyp.Location = new System.Drawing.Point(9, 119);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(22, 22);
            this.lblTyp.TabIndex = 58;
            this.lblTyp.Text = "Typ:";
            // 
            // lblBereich
            // 
            this.lblBereich.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblBereich, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblBereich, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblBereich.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBereich.Location = new System.Drawing.Point(9, 94);
            this.lblBereich.Name = "lblBereich";
            this.lblBereich.Size = new System.Drawing.Size(39, 21);
            this.lblBereich.TabIndex = 49;
            this.lblBereich.Text = "Bereich:";
            // 
            // lblAutor
            // 
            this.lblAutor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblAutor, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblAutor, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblAutor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAutor.Location = new System.Drawing.Point(9, 69);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.Size = new System.Drawing.Size(31, 22);
            this.lblAutor.TabIndex = 43;
            this.lblAutor.Text = "Autor:";
            // 
            // lblTitel
            // 
            this.lblTitel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblTitel, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblTitel, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblTitel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitel.Location = new System.Drawing.Point(9, 28);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(45, 13);
            this.lblTitel.TabIndex = 33;
            this.lblTitel.Text = "Buchtitel:";
            // 
            // lblVerlag
            // 
            this.lblVerlag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblVerlag, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblVerlag, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblVerlag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVerlag.Location = new System.Drawing.Point(278, 69);
            this.lblVerlag.Name = "lblVerlag";
            this.lblVerlag.Size = new System.Drawing.Size(68, 22);
            this.lblVerlag.TabIndex = 45;
            this.lblVerlag.Text = "Verlag:";
            // 
            // lblVerlagssitz
            // 
            this.lblVerlagssitz.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblVerlagssitz, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblVerlagssitz, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblVerlagssitz.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVerlagssitz.Location = new System.Drawing.Point(278, 94);
            this.lblVerlagssitz.Name = "lblVerlagssitz";
            this.lblVerlagssitz.Size = new System.Drawing.Size(68, 21);
            this.lblVerlagssitz.TabIndex = 59;
            this.lblVerlagssitz.Text = "Publ. Ort:";
            // 
            // lblStandort
            // 
            this.lblStandort.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblStandort, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblStandort, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblStandort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStandort.Location = new System.Drawing.Point(278, 119);
            this.lblStandort.Name = "lblStandort";
            this.lblStandort.Size = new System.Drawing.Size(68, 22);
            this.lblStandort.TabIndex = 53;
            this.lblStandort.Text = "Standort:";
            // 
            // txtPreis
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtPreis, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtPreis, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtPreis, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtPreis, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtPreis.Location = new System.Drawing.Point(352, 195);
            this.txtPreis.Name = "txtPreis";
            this.txtPreis.Properties.DisplayFormat.FormatString = "{0:c}";
            this.txtPreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPreis.Properties.EditFormat.FormatString = "{0:c}";
            this.txtPreis.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPreis.Properties.Mask.EditMask = "c";
            this.txtPreis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPreis.Properties.MaxLength = 255;
            this.txtPreis.Size = new System.Drawing.Size(188, 20);
            this.txtPreis.TabIndex = 12;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtPreis, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtPreis, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtPreis, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtPreis.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // txtSeiten
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtSeiten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtSeiten, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtSeiten, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtSeiten, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtSeiten.Location = new System.Drawing.Point(352, 220);
            this.txtSeiten.Name = "txtSeiten";
            this.txtSeiten.Properties.MaxLength = 255;
            this.txtSeiten.Size = new System.Drawing.Size(188, 20);
            this.txtSeiten.TabIndex = 14;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtSeiten, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtSeiten, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtSeiten, VeldaLin.Data.XPO.SecurityUserRight.Write);
            this.txtSeiten.TextChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // lblVÖ
            // 
            this.lblVÖ.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblVÖ, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblVÖ, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblVÖ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVÖ.Location = new System.Drawing.Point(278, 170);
            this.lblVÖ.Name = "lblVÖ";
            this.lblVÖ.Size = new System.Drawing.Size(68, 21);
            this.lblVÖ.TabIndex = 46;
            this.lblVÖ.Text = "Veröf. Jahr:";
            // 
            // lblISBN
            // 
            this.lblISBN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblISBN, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblISBN, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lblISBN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblISBN.Location = new System.Drawing.Point(278, 144);
            this.lblISBN.Name = "lblISBN";
            this.lblISBN.Size = new System.Drawing.Size(68, 23);
            this.lblISBN.TabIndex = 43;
            this.lblISBN.Text = "ISBN:";
            // 
            // securityMenuExtender1
            // 
            this.securityMenuExtender1.BarManager = this.barManager1;
            this.securityMenuExtender1.Parent = null;
            // 
            // EditControlGrunddaten
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.Controls.Add(this.groupBasisdaten);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Name = "EditControlGrunddaten";
            this.Size = new System.Drawing.Size(569, 245);
            ((System.ComponentModel.ISupportInitialize)(this.groupBasisdaten)).EndInit();
            this.groupBasisdaten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupIsbn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuflage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUntertitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignatur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPubOrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedienTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBereich.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtISBN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeiten.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupBasisdaten;
        /// <summary>
        /// The author, publisher, location, media type and area boxes keep the linked record's int
        /// ID in Tag. That value is cleared on every text change and read by PersistDataToBook and
        /// MedientypValue.
        /// </summary>
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtVerlag;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtAutor;
        /// <summary>
        /// A multi-line editor. IsInputValid requires it to be non-empty.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtTitel;
        private DevExpress.XtraEditors.LabelControl lblUntertitel;
        private DevExpress.XtraEditors.LabelControl lblAuflage;
        private DevExpress.XtraEditors.LabelControl lblZusatz;
        private DevExpress.XtraEditors.LabelControl lblPreis;
        private DevExpress.XtraEditors.LabelControl lblSeiten;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtStandort;
        private DevExpress.XtraEditors.LabelControl lblSignatur;
        private DevExpress.XtraEditors.TextEdit txtPubOrt;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtMedienTyp;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtBereich;
        private DevExpress.XtraEditors.LabelControl lblTyp;
        private DevExpress.XtraEditors.LabelControl lblBereich;
        private DevExpress.XtraEditors.LabelControl lblAutor;
        private DevExpress.XtraEditors.LabelControl lblTitel;
        private DevExpress.XtraEditors.LabelControl lblVerlag;
        private DevExpress.XtraEditors.LabelControl lblVerlagssitz;
        private DevExpress.XtraEditors.LabelControl lblStandort;
        private DevExpress.XtraEditors.LabelControl lblVÖ;
        private DevExpress.XtraEditors.LabelControl lblISBN;
        private DevExpress.XtraEditors.TextEdit txtAuflage;
        private DevExpress.XtraEditors.TextEdit txtZusatz;
        private DevExpress.XtraEditors.TextEdit txtUntertitel;
        private DevExpress.XtraEditors.TextEdit txtJahr;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtSignatur;
        /// <summary>
        /// One box for five identifier kinds. What it shows and validates depends on
        /// IsbnTypeContainer.DisplayedISBNType.
        /// </summary>
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtISBN;
        /// <summary>
        /// Its numeric currency mask makes EditValue the value that is loaded and saved.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPreis;
        private DevExpress.XtraEditors.TextEdit txtSeiten;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        /// <summary>
        /// Opened by dropDownButton1 and holds the five identifier items that switch the ISBN box.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupIsbn;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarCheckItem btnShowISBN10;
        private DevExpress.XtraBars.BarCheckItem btnShowISBN13;
        private DevExpress.XtraBars.BarCheckItem btnShowISSN;
        private DevExpress.XtraBars.BarCheckItem btnShowDOICode;
        private DevExpress.XtraBars.BarCheckItem btnShowASIN;
        /// <summary>
        /// The constructor forces this extender to refresh all controls.
        /// </summary>
        private VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender securityMenuExtender1;
    }
}
