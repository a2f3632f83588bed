/*
 * Shows media records in a grid that loads its rows from the server through booksCollection, with
 * toolbar and context menus for filtering, editing and printing. Both constructors register icons,
 * security handling, a symbol column and layout caching, set item visibility from settings, and
 * give the collection a fixed base filter. When the form is shown, it starts asynchronous loads.
 * Their callbacks rename grid columns from field definitions and fill the language filter submenu.
 * It may then open the filter dialog, and finally it starts a thread that lists report and label
 * template files in the print submenus. Language buttons and the filter dialog apply a filter by
 * assigning gridBooks.ActiveFilterCriteria.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.Helpers.Query;
using VeldaLin.BaseLib.Layout;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Dialoge.Filter.Klassen;

#endregion

namespace VeldaLin.Verwaltung.Medien.Listen
{
	internal partial class frmBooks : VeldaLinBaseForm
	{
		#region Members

		private BarButtonItem barButtonDrucken;
		private BarSubItem barButtonFilter;
		private BarButtonItem barButtonFilterAktivieren;
		private BarButtonItem barButtonFilterAntolin;
		private BarButtonItem barButtonFilterBewerteteMedien;
		private BarButtonItem barButtonFilterDeaktivieren;
		private BarSubItem barButtonFilterDropKlasse;
		private BarSubItem barButtonFilterDropMedientyp;
		private BarSubItem barButtonFilterDropSprache;
		private BarSubItem barButtonFilterDropStichworte;
		private BarButtonItem barButtonFilterErweitert;
		private BarButtonItem barButtonFilterFavoriten;
		private BarButtonItem barButtonFilterInventarisiert;
		private BarButtonItem barButtonFilterNichtInventarisiert;
		private BarButtonItem barButtonFilterVerlieheneMedien;
		private BarButtonItem barButtonLeiherBearbeiten;
		private BarButtonItem barButtonListeAktualisieren;
		private BarButtonItem barButtonMediumBearbeiten;
		private BarButtonItem barButtonMediumHinzufügen;
		private BarButtonItem barButtonMediumLöschen;
		private BarButtonItem barButtonPrintMedienseite;
		private BarButtonItem barButtonSpaltenKonfigurieren;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarDockControl barDockControlTop;
		private BarSubItem barDropButtonVordefinierteFilter;
		private BarStaticItem barFilterActive;
		private BarSubItem barFilterBenutzerFilter;
		private BarCheckItem barFilterPapierkorb;
		private BarButtonItem barFilterStatusAbgang;
		private BarButtonItem barFilterStatusAnschaffungGeplant;
		private BarButtonItem barFilterStatusBeschädigt;
		private BarSubItem barFilterStatusFilter;
		private BarButtonItem barFilterStatusGelesen;
		private BarButtonItem barFilterStatusGesperrt;
		private BarButtonItem barFilterStatusHandstück;
		private BarButtonItem barFilterStatusNeu;
		private BarButtonItem barFilterStatusNichtAusleihbar;
		private BarButtonItem barFilterStatusVerlust;
		private BarButtonItem barFilterStatusVorgemerkt;
		private BarSubItem barFilterZuletztVerwendet;
		private BarManager barManager1;
		private BarButtonItem barStatusMediumHinzufügen;
		private BarButtonItem barStatusMediumLöschen;
		/// <summary>
		/// Server-side source for the grid; its FixedFilterCriteria is set in both constructors and
		/// stays beneath whatever filter the grid view adds.
		/// </summary>
		private XPServerCollectionSource booksCollection;
		private GridControl booksGridControl;
		private GridColumn Checkbox1;
		private GridColumn Checkbox2;
		private GridColumn Checkbox3;
		private GridColumn Checkbox4;
		private RepositoryItemCheckEdit checkEditTick;
		private GridColumn colAbgang;
		private GridColumn colAbgangAm;
		private GridColumn colAltersstufe;
		private GridColumn colAnschaffungGeplant;
		private GridColumn colAntolin;
		private GridColumn colAuflage;
		private GridColumn colAusleihHinweis;
		private GridColumn colAusleihrechte;
		private GridColumn colAusleihstapel;
		private GridColumn colAutor;
		private GridColumn colBenutzerbarcode;
		private GridColumn colBereich;
		private GridColumn colBeschädigt;
		private GridColumn colBezugsquelle;
		private GridColumn colReihe;
		private GridColumn colDatenquelle;
		private GridColumn colErscheinungsjahr;
		private GridColumn colErstelltAm;
		private GridColumn colErstelltVon;
		private GridColumn colEtikettiert;
		private GridColumn colGelesen;
		private GridColumn colGesperrt;
		private GridColumn colHandstück;
		private GridColumn colID;
		private GridColumn colImWebOpacSichtbar;
		private GridColumn colInventarisiert;
		private GridColumn colInventarisiertAm;
		private GridColumn colInventarNummer;
		private GridColumn colISBN;
		private GridColumn colISBN13;
		private GridColumn colISSN;
		private GridColumn colKlassifikation;
		private GridColumn colLeiherName;
		private GridColumn colLetzteÄnderung;
		private GridColumn colLetzteÄnderungVon;
		private GridColumn colMedientyp;
		private GridColumn colNeu;
		private GridColumn colNichtZurAusleihe;
		private GridColumn colPreis;
		private GridColumn colPublikationsort;
		private GridColumn colSeitenzahl;
		private GridColumn colSignatur;
		private GridColumn colStandort;
		private GridColumn colTitel;
		private GridColumn colUntertitel;
		private GridColumn colVerkauft;
		private GridColumn colVerlag;
		private GridColumn colVerliehen;
		private GridColumn colVerliehenBis;
		private GridColumn colVerliehenVon;
		private GridColumn colVerlust;
		private GridColumn colVorgemerkt;
		private GridColumn colVorgemerktBis;
		private GridColumn colVorgemerktVon;
		private GridColumn colVormerker;
		private GridColumn colZugangAm;
		private PopupMenu contextMenu;
		private BarButtonItem ctxButtonAntolinÖffnen;
		private BarSubItem ctxButtonDruckaufgaben;
		private BarSubItem ctxButtonDruckaufgabenEtikett;
		private BarButtonItem ctxButtonDruckaufgabenEtikettenAssistent;
		private BarSubItem ctxButtonDruckaufgabenReport;
		private BarButtonItem ctxButtonDrucken;
		private BarButtonItem ctxButtonKopieren;
		private BarButtonItem ctxButtonLeiherBearbeiten;
		private BarSubItem ctxButtonMedienseite;
		private BarButtonItem ctxButtonMedienseiteAlsPdf;
		private BarButtonItem ctxButtonMedienseiteDrucken;
		private BarButtonItem ctxButtonMediumBearbeiten;
		private BarButtonItem ctxButtonMediumHinzufügen;
		private BarButtonItem ctxButtonMediumLöschen;
		private BarButtonItem ctxButtonPapierkorbWiederherstellen;
		private BarSubItem ctxButtonZusatzfunktionen;
		private BarButtonItem ctxButtonZusatzfunktionenÄhnliche;
		private BarButtonItem ctxButtonZusatzfunktionenInZwischenablage;
		private BarButtonItem ctxButtonZusatzfunktionenKomplettieren;
		private BarButtonItem ctxButtonZusatzfunktionenMehrfachänderung;
		private BarEditItem editSchnellsuche;
		/// <summary>
		/// The view whose ActiveFilterCriteria is replaced by SetFilter and by
		/// filter_onFilterChanged, and cleared by DisableFilters.
		/// </summary>
		private GridView gridBooks;
		private LayoutCache realPosition1;
		private RepositoryItemCheckEdit repositoryCheckEditGesperrt;
		private RepositoryItemCheckEdit repositoryCheckEditVerliehen;
		private RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private RepositoryItemCheckEdit respositoryCheckEditAntolin;
		private SecurityRightExtender securityMenuExtender1;
		private Bar statusBar;
		private BarStaticItem statusLabel;
		private GridColumn Textfield;
		private GridColumn Textfield1;
		private GridColumn Textfield10;
		private GridColumn Textfield2;
		private GridColumn Textfield3;
		private GridColumn Textfield4;
		private GridColumn Textfield5;
		private GridColumn Textfield6;
		private GridColumn Textfield7;
		private GridColumn Textfield8;
		private GridColumn Textfield9;
		private Bar toolBar;
		private ToolStripMenuItem filterAktivierenToolStripMenuItem;
		private ToolStripMenuItem filterDeaktivierenToolStripMenuItem1;
		private GridColumn colSystematik;
		private GridColumn colAnzahlAusleihen;
		private GridColumn colAnzAusleihen2010;
		private GridColumn colAnzAusleihen2011;
		private GridColumn colAnzAusleihen2012;
		private GridColumn colAnzAusleihen2013;
		private GridColumn colAnzAusleihen2014;
		private GridColumn colAnzAusleihen2015;
		private GridColumn colAnzAusleihen2016;
		private GridColumn Textfield11;
		private GridColumn Textfield12;
		private GridColumn Textfield13;
		private GridColumn Textfield14;
		private GridColumn colLeiherKlasse;
		private GridColumn colAnzAusleihen2017;
		private GridColumn colAnzAusleihen2018;
		private GridColumn colVerfuegungGestelltVon;
		private GridColumn colSprachenText;
		private string _schnellsuche = "";
		private IContainer components = null;

		/// <summary>
		/// Set to true only by the bool constructor; frmBooks_Shown reads it to open the filter
		/// dialog once the window is visible.
		/// </summary>
		public bool _enableFilterAfterShowDialog { get; set; }

		#endregion

		#region Construktion

		/// <summary>
		/// Default construction without the automatic filter dialog. InitIcons runs before the
		/// symbol column is added, so the shared ImageCollection is already filled at that point.
		/// </summary>
		public frmBooks()
		{
			InitializeComponent();

            //Symbole hinzufügen
		    InitIcons();

            //Security hinzufügen
			SecurityRightsManager.AddSecurityHandler(securityMenuExtender1);

            //Symbol-Spalte hinzufügen
            GridHelper.AddImageColumn(this.gridBooks, this.booksGridControl, "", "Symbol", 0, 25, " ");

		    // The Antolin context entry is hidden whenever the base form reports the Lite edition.
		    ctxButtonAntolinÖffnen.Visibility = IsLite ? BarItemVisibility.Never : BarItemVisibility.Always;

            //Layoutsync hinzufügen
            AddLayoutCache(gridBooks, this.Name);
		    booksGridControl.UseEmbeddedNavigator = Manager.Settings.ShowGridViewNavigator;

		    // The chained assignment gives the recycle-bin filter and the restore context entry
		    // the same visibility, so both appear only when the book archive setting is on.
		    barFilterPapierkorb.Visibility =
		        ctxButtonPapierkorbWiederherstellen.Visibility =
		            Manager.Settings.UseBookArchive ? BarItemVisibility.Always : BarItemVisibility.Never;

		    // The fixed criteria are combined with, not replaced by, the grid filter, so clearing
		    // the grid filter in DisableFilters leaves this base restriction in place.
		    booksCollection.FixedFilterCriteria = QueryHelper.InitialFilterMedienliste;
        }

        /// <summary>
        /// Same setup as the default constructor, plus the option to open the filter dialog. The
        /// dialog is not opened here because the form is not shown yet; the flag defers it to
        /// frmBooks_Shown.
        /// </summary>
        public frmBooks(Boolean EnableFilter)
		{
			InitializeComponent();

            //Symbol-Spalte hinzufügen
            GridHelper.AddImageColumn(this.gridBooks, this.booksGridControl, "", "Symbol", 0, 25, " ");
		    
            //Symbole hinzufügen
		    InitIcons();

            //Security hinzufügen
            SecurityRightsManager.AddSecurityHandler(securityMenuExtender1);

            ctxButtonAntolinÖffnen.Visibility = IsLite ? BarItemVisibility.Never : BarItemVisibility.Always;

            booksGridControl.UseEmbeddedNavigator = Manager.Settings.ShowGridViewNavigator;
            //Layoutsync hinzufügen
            AddLayoutCache(gridBooks, this.Name);

			// When EnableFilter is false, the property keeps its default false and no dialog opens
			// on show.
			if (EnableFilter)
			{
				_enableFilterAfterShowDialog = true;
			}

			barFilterPapierkorb.Visibility =
				ctxButtonPapierkorbWiederherstellen.Visibility =
					Manager.Settings.UseBookArchive ? BarItemVisibility.Always : BarItemVisibility.Never;

            booksCollection.FixedFilterCriteria = QueryHelper.InitialFilterMedienliste;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills the inherited ImageCollection with status and language icons. LoadedFiltersSprache
        /// later takes language glyphs from this collection by key, so it must be populated before
        /// that callback runs.
        /// </summary>
        private void InitIcons()
		{
            GridIconsHelper.AddMedienlistIcons(ImageCollection);
			GridIconsHelper.AddLanguageIcons(ImageCollection);
		}

		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void SetFieldsTortaRa()
		{
			// Only this exact, case-sensitive customer code changes captions; any other setting
			// leaves the designer captions as they are.
			if (Manager.Settings.CustomerCode == "TortaRa")
			{
				colTitel.Caption = "Titel";
				colAutor.Caption = "Modell";
				colBereich.Caption = "Studienbereich(Stud.Ber.)";
				colMedientyp.Caption = "Type";
				colSignatur.Caption = "Versicherung";
				colUntertitel.Caption = "Händler";
				colAuflage.Caption = "Seriennummer";
				colVerlag.Caption = "Hersteller";
				colPublikationsort.Caption = "XXX";
				colStandort.Caption = "Standort";
				colISBN.Caption = "XXX";
				colErscheinungsjahr.Caption = "Kaufdatum";
				colPreis.Caption = "Kaufpreis";
				colSeitenzahl.Caption = "Herkunft";
			}
		}

        /// <summary>
        /// Resets the view to its unfiltered state: unchecks the recycle-bin item, clears the grid
        /// filter and hides the active-filter indicator.
        /// </summary>
        private void DisableFilters()
        {
            barFilterPapierkorb.Checked = false;
            GridHelper.ClearFilter(this.gridBooks);
            barFilterActive.Visibility = BarItemVisibility.Never;
        }

        public override void LoadListe()
		{
            // The refresh is wrapped in SafeInvokeContext.ExecuteThreadSafe, so callers on any
            // thread reach the grid and collection through it.
            SafeInvokeContext.ExecuteThreadSafe(delegate()
            {
		        GridHelper.RefreshServerSideGrid(gridBooks, booksCollection);
		    });
		}

		private void filterVerwendenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowFilterDialog();
		}

		private void filter_onFilterChanged(FilterChangedEventArgs e)
		{
			// The dialog's query replaces the whole active filter instead of being combined with
			// it, so a language filter set earlier is dropped.
			gridBooks.ActiveFilterCriteria = e.CriteriaQuery;
		}

		private void filter_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Each time the filter dialog closes, LoadLastUsedFilter is run again.
			LoadLastUsedFilter();
		}
        public void SetFilter(CriteriaOperator criteriaQuery)
        {
            gridBooks.ActiveFilterCriteria = criteriaQuery;
        }

		#endregion

		#region Loading Functions

		///<summary>
		///Lade alle Zusatzfelder
		///</summary>
		private void StartLoadZusatzfelder()
		{
			// Requests field definitions whose Modul equals "Buch", with no sorting, no row limit
			// (0), without deleted objects and with a forced reload; the results arrive later in
			// LoadedZusatzfelder.
			DataSession.GetObjectsAsync(DataSession.GetClassInfo(typeof (dboFieldDefinition)),
				new BinaryOperator("Modul", "Buch", BinaryOperatorType.Equal), null, 0, false, true, LoadedZusatzfelder);
		}

		/// <summary>
		/// Gives custom columns the caption from their field definition. The first result array
		/// holds the definitions, and each one is compared with every grid column by exact Name.
		/// For example, a definition with Feldname "Textfield3" and Feldtext "Schenkung" sets that
		/// column's caption to "Schenkung". A definition without a matching column changes nothing.
		/// On failure no caption changes and the error is logged.
		/// </summary>
		private void LoadedZusatzfelder(ICollection[] zusatzfelder, Exception ex)
		{
			if (ex == null)
			{
				foreach (dboFieldDefinition feld in zusatzfelder[0])
				{
					foreach (GridColumn spalte in gridBooks.Columns)
					{
						if (spalte.Name.Equals(feld.Feldname))
						{
							spalte.Caption = feld.Feldtext;
						}
					}
				}
			}
			else
			{
				Manager.LogError("frmBooks", "LoadedZusatzfelder", ex);
			}
		}

		private void filterDeaktivierenToolStripMenuItem_Click(object sender, EventArgs e)
		{
		    DisableFilters();
		}

		private void StartLoadFiltersSprache()
		{
			// Loads all language records without filter or limit; the menu is built in the
			// callback.
			DataSession.GetObjectsAsync(DataSession.GetClassInfo(typeof (dboSprache)), null, null, 0, false, true,
				LoadedFiltersSprache);
		}

		/// <summary>
		/// Builds one filter button per language. Each button shows the language name and an icon
		/// looked up from the language string, and stores the ID in Tag. All buttons are added to
		/// the submenu in one AddItems call after the loop. On error the submenu stays as designed
		/// and the error is logged.
		/// </summary>
		private void LoadedFiltersSprache(ICollection[] Sprachen, Exception error)
		{
			if (error == null)
			{
				List<BarButtonItem> buttons = new List<BarButtonItem>();
				foreach (dboSprache sprache in Sprachen[0])
				{
					BarButtonItem button = new BarButtonItem();
					button.Caption = sprache.Name;
					button.Tag = sprache.ID;
					button.Glyph = ImageCollection[GridIconsHelper.GetImageKeyForLanguageString(sprache.Name)];

					// The handler uses the language of its own loop pass, so clicking a button
					// replaces the grid filter with that language's ID.
					button.ItemClick += delegate { SetFilter(QueryHelper.MedienFilterSprachen(sprache.ID)); };
					buttons.Add(button);
				}

				barButtonFilterDropSprache.AddItems(buttons.ToArray());
			}
			else
			{
				Manager.LogError("frmBooks", "LoadedFiltersSprache", error);
			}
		}

		/// <summary>
		/// Runs on the thread started in frmBooks_Shown. Directory scans happen on that thread,
		/// while every change to menu items goes through SafeInvokeContext. Each submenu is cleared
		/// before refilling, so repeated runs do not duplicate entries. A missing directory leaves
		/// the cleared submenu empty.
		/// </summary>
		private void PreloadShowDialog()
		{
		    LoadLastUsedFilter();

			SafeInvokeContext.ExecuteThreadSafe(
				delegate { ctxButtonDruckaufgabenReport.ClearLinks(); });

			if (Directory.Exists(Manager.Settings.BasePathBerichte))
			{
				// Only files whose names start with "Medien" and end in .repx count as media
				// reports.
				FileInfo[] berichte = new DirectoryInfo(Manager.Settings.BasePathBerichte).GetFiles("Medien*.repx");
				foreach (FileInfo bericht in berichte)
				{
					BarButtonItem link = new BarButtonItem();
					// The caption is the file name without its extension, for example
					// "MedienListe.repx" becomes "MedienListe".
					link.Caption = bericht.Name.Replace(bericht.Extension, "");
					link.Tag = bericht;
					link.Glyph = ctxButtonDruckaufgabenReport.Glyph;
					link.ItemClick += delegate
					{
						// The report is printed with the report printer settings from the file's
						// full path, which is captured when the menu item is built.
						PrintReport(Manager.Settings.PrinterSettingsBerichte, bericht.FullName);
					};
					SafeInvokeContext.ExecuteThreadSafe(delegate { ctxButtonDruckaufgabenReport.AddItem(link); });
				}
			}

			SafeInvokeContext.ExecuteThreadSafe(
				delegate { ctxButtonDruckaufgabenEtikett.ClearLinks(); });

			if (Directory.Exists(Manager.Settings.BasePathEtiketten))
			{
				// Every .repx file in the label folder is listed, with no name prefix required.
				FileInfo[] berichte = new DirectoryInfo(Manager.Settings.BasePathEtiketten).GetFiles("*.repx");
				foreach (FileInfo etikett in berichte)
				{
					BarButtonItem link = new BarButtonItem();
					link.Caption = etikett.Name.Replace(etikett.Extension, "");
					link.Tag = etikett;
					link.Glyph = ctxButtonDruckaufgabenEtikett.Glyph;
					link.ItemClick += delegate
					{
						// Labels use their own printer settings, separate from the report settings
						// used above.
						PrintReport(Manager.Settings.PrinterSettingsEtiketten, etikett.FullName);
					};
					SafeInvokeContext.ExecuteThreadSafe(delegate { ctxButtonDruckaufgabenEtikett.AddItem(link); });
				}
			}

			// This runs after all add operations are queued, so both print submenus end the
			// preload disabled.
			SafeInvokeContext.ExecuteThreadSafe(delegate
			{
				ctxButtonDruckaufgabenEtikett.Enabled = false;
				ctxButtonDruckaufgabenReport.Enabled = false;
			});
		}

		/// <summary>
		/// The asynchronous loads start here rather than in the constructor so the window is
		/// already visible while the data arrives. SetFieldsTortaRa runs after
		/// StartLoadZusatzfelder is only started, so a later field-definition callback can still
		/// overwrite those captions.
		/// </summary>
		private void frmBooks_Shown(object sender, EventArgs e)
		{
            StartLoadStichworte();
            StartLoadMedientypen();
			StartLoadZusatzfelder();
			StartLoadFiltersSprache();
			StartLoadFiltersKlasse();
			SetFieldsTortaRa();

			// ShowDialog blocks until the dialog closes, so the preload thread below starts only
			// after the user leaves the filter dialog.
			if (_enableFilterAfterShowDialog)
			{
				ShowFilterDialog();
			}

			//Beginne vorladen von Arbeitsaufträgen
			Thread t = new Thread(PreloadShowDialog);
			t.Start();
		}

        /// <summary>
        /// Opens the filter dialog modally. Each onFilterChanged raised while it is open replaces
        /// the grid filter right away, and closing it reloads the last-used filters. The using
        /// block disposes the dialog once ShowDialog returns.
        /// </summary>
        public void ShowFilterDialog()
        {
            using (frmFilter filter = new frmFilter(typeof(dboBook), "VeldaLin.Filter.frmBooks"))
            {
                filter.FormClosing += filter_FormClosing;
                filter.onFilterChanged += filter_onFilterChanged;

                filter.ShowDialog();
            }
        }

        #endregion
    }
}
