/*
 * Runs a four-page wizard for cataloguing a medium. The user enters an ISBN or a title, author and
 * publisher. A background thread queries eight search providers and streams the hits into a grid.
 * The chosen hit is saved as a book on a second background thread, with an optional label print.
 * The page handlers and grid handlers share _selectedResult and ResultData with those worker
 * threads. Control access from the threads goes through SafeInvokeContext.ExecuteThreadSafe.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Filtering;
using VeldaLin.Data.XPO.ISBN;
using VeldaLin.Formats.SearchFormats;
using VeldaLin.Formats.SearchProvider;
using VeldaLin.Modules;
using VeldaLin.Verwaltung.Berichte.Etiketten;
using WizardPage = DevExpress.XtraWizard.WizardPage;

namespace VeldaLin.Web.Suche
{
    internal class frmInventarisierungsWizard : VeldaLinBaseForm
    {
        private readonly Bitmap MedienIcon = Symbole.MediumHinzfuegen;
        /// <summary>
        /// The hit that SaveData persists. It is reset to null at the start of each search and set
        /// from the first selected grid row by the selection, focus and double-click handlers.
        /// </summary>
        private TransferData _selectedResult;
        /// <summary>
        /// The grid's data source. Each search replaces it with a new list and appends hits to it
        /// one at a time.
        /// </summary>
        private List<TransferData> ResultData = new List<TransferData>();

        /// <summary>
        /// The media-type icons go into ImageCollection before the image column is added, because
        /// CustomUnboundColumnData looks them up there by key for every row.
        /// </summary>
        public frmInventarisierungsWizard()
        {
            InitializeComponent();
            GridIconsHelper.AddGenericMedientypIcons(ImageCollection);
            GridHelper.AddImageColumn(gridOnlinesuche, mainGrid);
            ObjectsToDispose.Add(MedienIcon);
        }

        private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only the forward move from the input page to the results page starts a search. Going
        /// from results to completion, or jumping back with simpleButton3, does not.
        /// </summary>
        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (e.PrevPage == wizardPage1 && e.Page == wizardPage2)
            {
                // Next stays disabled until a row is selected. The selection and focus handlers
                // re-enable it.
                wizardPage2.AllowNext = false;
                StartWorkerThread(txtIsbn.Text);
            }
        }

        /// <summary>
        /// The ISBN is passed in from the UI thread. Title, author and publisher are read from the
        /// text boxes while each provider query is built.
        /// </summary>
        private void StartWorkerThread(string isbn)
        {
            var searchThread = new Thread(() =>
            {
                _selectedResult = null;
                ResultData = new List<TransferData>();
                using (new WorkingProgressHelper("Datenbanken werden durchsucht", this))
                {
                    // BeginSort and EndSort bracket the whole run. This lets the grid's designer
                    // sort (Titel ascending, then Quality descending) be applied to the complete
                    // list rather than recomputed after every row.
                    SafeInvokeContext.ExecuteThreadSafe(() => { gridOnlinesuche.BeginSort(); });
                    var searchModuleList = new List<SearchProviderFactoryType>
                    {
                        SearchProviderFactoryType.http_me_medien_rlp_de_schnellrecherche,
                        SearchProviderFactoryType.StaBiBa,
                        SearchProviderFactoryType.VvL,
                        SearchProviderFactoryType.Onleihe,
                        SearchProviderFactoryType.Mediengewitter,
                        SearchProviderFactoryType.BuchlokAdbm,
                        SearchProviderFactoryType.GenialeLeseempfehlung,
                        SearchProviderFactoryType.Leiertext
                    };
                    // The query is lazy, so the providers are asked one after another as the loop
                    // advances, each for at most 10 book results. A provider that returns null or
                    // an empty set contributes nothing. For example, with eight providers and full
                    // answers the grid can reach 80 rows.
                    foreach (var medium in from provider in searchModuleList
                                           select LocalServerSearchService.RetrieveBaseBookData(iISBN: isbn,
                                                iTitle: txtTitel.Text,
                                                iAuthor: txtAutor.Text,
                                                iPublisher: txtVerlag.Text,
                                                iMaxNumberOfResults: 10, iFactoryType: provider, iMediaType: SearchProviderMediaType.Buch,
                                               iSearchOperation: SearchProviderSearchOperation.BarcodeSuche, searchIssn: false) into mediendaten
                                           where mediendaten != null && mediendaten.Any()
                                           from medium in mediendaten
                                           select medium)
                    {
                        ResultData.Add(medium);
                        // Rebinding after every hit lets rows appear while later providers are
                        // still being queried.
                        RefreshDialog();
                    }

                    SafeInvokeContext.ExecuteThreadSafe(() => { gridOnlinesuche.EndSort(); });
                }
            });
            searchThread.Start();
        }

        /// <summary>
        /// Reassigns the same list as DataSource and refreshes the view on the UI thread, so the
        /// grid picks up rows added since the last call.
        /// </summary>
        private void RefreshDialog()
        {
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                mainGrid.DataSource = ResultData;
                gridOnlinesuche.RefreshData();
            });
        }

        private void cmdSaveOnly_Click(object sender, EventArgs e)
        {
            SaveData(false);
        }

        /// <summary>
        /// Runs on its own thread. It creates the book from _selectedResult through MediaDataLayer,
        /// loads it by the returned key in a fresh XPO session, and optionally prints a label. Any
        /// exception is reported on the UI thread instead of escaping the thread.
        /// </summary>
        private void SaveData(bool printEtikett)
        {
            void DoOperation()
            {
                using (var s = new DevExpress.Xpo.Session())
                {
                    try
                    {
                        var newId = -1;
                        using (new WorkingProgressHelper("Speichere Mediendaten", this))
                        {
                            newId = Modules.Globals.MediaDataLayer.CreateBookFromTransferData(_selectedResult, true, null);
                        }

                        // If no book exists under newId, book is null. Printing is then skipped
                        // and labelPrinted stays false, so the book is never dereferenced below.
                        var book = s.GetObjectByKey<dboBook>(newId);
                        var labelPrinted = false;
                        if (printEtikett && book != null)
                        {
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                try
                                {
                                    // Print errors are caught at this level, so a failed print
                                    // leaves labelPrinted false and the book unmarked without
                                    // reaching the outer handler.
                                    labelPrinted = QuickPrintHelper.QuickPrint(ReportBase.reportFilterType.TextEingrenzen, book.ID);
                                }
                                catch (Exception ex)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Etiketten-Druck", false, "OK", "");
                                    });
                                }
                            });
                        }

                        // Etikettiert is set and saved only when QuickPrint reports success.
                        if (labelPrinted)
                        {
                            book.Etikettiert = true;
                            book.Save();
                        }
                    }
                    catch (Exception ex)
                    {
                        SafeInvokeContext.ExecuteThreadSafe(() =>
                        {
                            ErrorHandler.HandleCatchedException(ex, false, "", true, "&OK", "");
                        });
                    }
                }
            }
            Thread saveThread = new Thread((ThreadStart)DoOperation);
            saveThread.Start();
        }

        /// <summary>
        /// Click handler of cmdSaveWithEtikett.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Index 1 in the Pages order (welcome, input, results, completion) is the input page.
            // Pressing Next there runs the duplicate check and a new search again.
            wizardControl1.SelectedPageIndex = 1;
        }

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Mirrors FocusedRowChanged, so both mouse selection and keyboard focus moves keep Next
        /// and _selectedResult in step. Only the first selected item is used.
        /// </summary>
        private void gridOnlinesuche_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            wizardPage2.AllowNext = GridHelper.HasRowSelected(gridOnlinesuche);
            if (GridHelper.HasRowSelected(gridOnlinesuche))
            {
                _selectedResult = GridHelper.GetSelectedItems<TransferData>(gridOnlinesuche)[0];
            }
        }

        private void gridOnlinesuche_DoubleClick(object sender, EventArgs e)
        {
            // Reacts only to a left double-click that hits a data row, not a header or empty
            // space.
            if ((e as DXMouseEventArgs).Button == MouseButtons.Left && gridOnlinesuche.CalcHitInfo(mainGrid.PointToClient(MousePosition)).InRow)
            {
                if (GridHelper.HasRowSelected(gridOnlinesuche))
                {
                    _selectedResult = GridHelper.GetSelectedItems<TransferData>(gridOnlinesuche)[0];
                    // Jumps straight to the completion page, skipping Next. Neither page-change
                    // handler acts on this move.
                    wizardControl1.SelectedPage = completionWizardPage1;
                }
            }
        }

        private void gridOnlinesuche_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only the unbound status image column is filled here. Its value is the icon keyed by
            // the row's Medientyp.
            if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase))
            {
                TransferData medium = (TransferData)e.Row;
                e.Value = ImageCollection[GridIconsHelper.GetImageKeyForMedientyp(medium.Medientyp)];
            }
        }

        /// <summary>
        /// Runs before the page switch. Setting e.Cancel keeps the user on the input page, and no
        /// search is started.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (e.PrevPage == wizardPage1 && e.Page == wizardPage2)
            {
                // The duplicate check applies only to a non-empty ISBN of a recognised type, so a
                // search by title, author or publisher alone is never checked. When
                // WarnDoubleIsbnCodes is enabled and matching books already exist, the user is
                // asked whether to add the medium again.
                if (!string.IsNullOrEmpty(txtIsbn.Text) && ISBN.CheckISBNType(txtIsbn.Text) != IsbnCodeType.None)
                {
                    CriteriaOperator oCriteria = DefaultFilters.FilterSchnellsucheMedien(txtIsbn.Text);
                    if (Manager.Settings.WarnDoubleIsbnCodes && DataLayer.GetObjectCount<dboBook>(oCriteria) > 0)
                    {
                        var anzahl = DataLayer.GetObjectCount<dboBook>(oCriteria);
                        DialogResult result = DialogResult.OK;
                        SafeInvokeContext.ExecuteThreadSafe(() =>
                        {
                            result = VeldaLinMessageBox.Show(this, $"Die gescannte Nummer befindet sich bereits {anzahl} mal in der Mediendatenbank. Medium neu aufnehmen?", "Medium doppelt erfassen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        });

                        // Answering No sends focus back to the ISBN field so the number can be
                        // corrected.
                        if (result == DialogResult.No)
                        {
                            txtIsbn.Focus();
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        private void gridOnlinesuche_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            wizardPage2.AllowNext = GridHelper.HasRowSelected(gridOnlinesuche);
            if (GridHelper.HasRowSelected(gridOnlinesuche))
            {
                _selectedResult = GridHelper.GetSelectedItems<TransferData>(gridOnlinesuche)[0];
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Pages order used by SelectedPageIndex differs from the Controls
        /// order. The grid is read-only, sorts by Titel and then Quality, and wires the four view
        /// events handled above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventarisierungsWizard));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.wpWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.txtVerlag = new DevExpress.XtraEditors.TextEdit();
            this.txtAutor = new DevExpress.XtraEditors.TextEdit();
            this.txtTitel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtIsbn = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSaveWithEtikett = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSaveOnly = new DevExpress.XtraEditors.SimpleButton();
            this.wizardPage2 = new DevExpress.XtraWizard.WizardPage();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.gridOnlinesuche = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISBN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISBN13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatenanbieter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuality = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutCache1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsbn.Properties)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOnlinesuche)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.wpWelcome);
            this.wizardControl1.Controls.Add(this.wizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage2);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardControl1.HeaderImage")));
            this.wizardControl1.Image = ((System.Drawing.Image)(resources.GetObject("wizardControl1.Image")));
            this.wizardControl1.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardControl1.ImageWidth = 128;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpWelcome,
            this.wizardPage1,
            this.wizardPage2,
            this.completionWizardPage1});
            this.layoutCache1.SetRestoreLocation(this.wizardControl1, false);
            this.wizardControl1.Size = new System.Drawing.Size(501, 443);
            this.wizardControl1.Text = "";
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // wpWelcome
            // 
            this.wpWelcome.IntroductionText = resources.GetString("wpWelcome.IntroductionText");
            this.wpWelcome.Name = "wpWelcome";
            this.wpWelcome.ProceedText = "Klicken Sie auf \"Weiter\", um fortzufahren.";
            this.layoutCache1.SetRestoreLocation(this.wpWelcome, false);
            this.wpWelcome.Size = new System.Drawing.Size(341, 287);
            this.wpWelcome.Text = "Willkommen zum Medien-Assistenten";
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.txtVerlag);
            this.wizardPage1.Controls.Add(this.txtAutor);
            this.wizardPage1.Controls.Add(this.txtTitel);
            this.wizardPage1.Controls.Add(this.labelControl7);
            this.wizardPage1.Controls.Add(this.labelControl6);
            this.wizardPage1.Controls.Add(this.labelControl5);
            this.wizardPage1.Controls.Add(this.labelControl4);
            this.wizardPage1.Controls.Add(this.txtIsbn);
            this.wizardPage1.Controls.Add(this.labelControl1);
            this.wizardPage1.DescriptionText = "Bitte legen Sie fest, nach welchem Medium gesucht werden soll.";
            this.wizardPage1.Name = "wizardPage1";
            this.layoutCache1.SetRestoreLocation(this.wizardPage1, false);
            this.wizardPage1.Size = new System.Drawing.Size(469, 298);
            this.wizardPage1.Text = "Eingabe der Suchparameter";
            // 
            // txtVerlag
            // 
            this.txtVerlag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVerlag.Location = new System.Drawing.Point(80, 116);
            this.txtVerlag.Name = "txtVerlag";
            this.layoutCache1.SetRestoreLocation(this.txtVerlag, false);
            this.txtVerlag.Size = new System.Drawing.Size(386, 20);
            this.txtVerlag.TabIndex = 8;
            // 
            // txtAutor
            // 
            this.txtAutor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAutor.Location = new System.Drawing.Point(80, 93);
            this.txtAutor.Name = "txtAutor";
            this.layoutCache1.SetRestoreLocation(this.txtAutor, false);
            this.txtAutor.Size = new System.Drawing.Size(386, 20);
            this.txtAutor.TabIndex = 7;
            // 
            // txtTitel
            // 
            this.txtTitel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitel.Location = new System.Drawing.Point(80, 70);
            this.txtTitel.Name = "txtTitel";
            this.layoutCache1.SetRestoreLocation(this.txtTitel, false);
            this.txtTitel.Size = new System.Drawing.Size(386, 20);
            this.txtTitel.TabIndex = 6;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(0, 119);
            this.labelControl7.Name = "labelControl7";
            this.layoutCache1.SetRestoreLocation(this.labelControl7, false);
            this.labelControl7.Size = new System.Drawing.Size(70, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Verlag:";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(0, 96);
            this.labelControl6.Name = "labelControl6";
            this.layoutCache1.SetRestoreLocation(this.labelControl6, false);
            this.labelControl6.Size = new System.Drawing.Size(70, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Autor:";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(0, 73);
            this.labelControl5.Name = "labelControl5";
            this.layoutCache1.SetRestoreLocation(this.labelControl5, false);
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "Titel:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(80, 40);
            this.labelControl4.Name = "labelControl4";
            this.layoutCache1.SetRestoreLocation(this.labelControl4, false);
            this.labelControl4.Size = new System.Drawing.Size(26, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "oder";
            // 
            // txtIsbn
            // 
            this.txtIsbn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIsbn.DisableValidation = false;
            this.txtIsbn.IsFieldInputRequired = false;
            this.txtIsbn.IsFieldInputRequiredWhenEnabled = false;
            this.txtIsbn.Location = new System.Drawing.Point(80, 3);
            this.txtIsbn.Name = "txtIsbn";
            this.txtIsbn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtIsbn.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Eingabe gültig!", null, null, true)});
            this.txtIsbn.Properties.NullValuePrompt = "Eingabe einer ISBN-/ISSN-Nummer";
            this.layoutCache1.SetRestoreLocation(this.txtIsbn, false);
            this.txtIsbn.Size = new System.Drawing.Size(386, 22);
            this.txtIsbn.TabIndex = 1;
            this.txtIsbn.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.AutoIsbnValidator;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(0, 6);
            this.labelControl1.Name = "labelControl1";
            this.layoutCache1.SetRestoreLocation(this.labelControl1, false);
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "ISBN-Nummer:";
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.simpleButton3);
            this.completionWizardPage1.Controls.Add(this.cmdSaveWithEtikett);
            this.completionWizardPage1.Controls.Add(this.cmdSaveOnly);
            this.completionWizardPage1.FinishText = resources.GetString("completionWizardPage1.FinishText");
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.ProceedText = "Klicken Sie auf \"Fertigstellen\", um den Assistenten zu schließen.";
            this.layoutCache1.SetRestoreLocation(this.completionWizardPage1, false);
            this.completionWizardPage1.Size = new System.Drawing.Size(341, 310);
            this.completionWizardPage1.Text = "Mediendaten gesucht!";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Image = Symbole.MedienHinzufuegen;
            this.simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton3.Location = new System.Drawing.Point(40, 192);
            this.simpleButton3.Name = "simpleButton3";
            this.layoutCache1.SetRestoreLocation(this.simpleButton3, false);
            this.simpleButton3.Size = new System.Drawing.Size(260, 44);
            this.simpleButton3.TabIndex = 3;
            this.simpleButton3.Text = "Weiteres Medium suchen";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // cmdSaveWithEtikett
            // 
            this.cmdSaveWithEtikett.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSaveWithEtikett.Image = Symbole.BarcodeSmall;
            this.cmdSaveWithEtikett.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cmdSaveWithEtikett.Location = new System.Drawing.Point(40, 144);
            this.cmdSaveWithEtikett.Name = "cmdSaveWithEtikett";
            this.layoutCache1.SetRestoreLocation(this.cmdSaveWithEtikett, false);
            this.cmdSaveWithEtikett.Size = new System.Drawing.Size(260, 44);
            this.cmdSaveWithEtikett.TabIndex = 2;
            this.cmdSaveWithEtikett.Text = "Speichern && Etikettieren";
            this.cmdSaveWithEtikett.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // cmdSaveOnly
            // 
            this.cmdSaveOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSaveOnly.Image = Symbole.save_16x16;
            this.cmdSaveOnly.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cmdSaveOnly.Location = new System.Drawing.Point(40, 96);
            this.cmdSaveOnly.Name = "cmdSaveOnly";
            this.layoutCache1.SetRestoreLocation(this.cmdSaveOnly, false);
            this.cmdSaveOnly.Size = new System.Drawing.Size(260, 44);
            this.cmdSaveOnly.TabIndex = 0;
            this.cmdSaveOnly.Text = "Medium speichern";
            this.cmdSaveOnly.Click += new System.EventHandler(this.cmdSaveOnly_Click);
            // 
            // wizardPage2
            // 
            this.wizardPage2.Controls.Add(this.mainGrid);
            this.wizardPage2.DescriptionText = "Bitte wählen Sie aus, welches Suchergebnis verwendet werden soll.";
            this.wizardPage2.Name = "wizardPage2";
            this.layoutCache1.SetRestoreLocation(this.wizardPage2, false);
            this.wizardPage2.Size = new System.Drawing.Size(469, 298);
            this.wizardPage2.Text = "Suchergebnisse der Mediensuche";
            // 
            // mainGrid
            // 
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Location = new System.Drawing.Point(0, 0);
            this.mainGrid.MainView = this.gridOnlinesuche;
            this.mainGrid.Name = "mainGrid";
            this.layoutCache1.SetRestoreLocation(this.mainGrid, false);
            this.mainGrid.Size = new System.Drawing.Size(469, 298);
            this.mainGrid.TabIndex = 37;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridOnlinesuche});
            // 
            // gridOnlinesuche
            // 
            this.gridOnlinesuche.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitel,
            this.colAutor,
            this.colVerlag,
            this.colISBN,
            this.colISBN13,
            this.colDatenanbieter,
            this.colQuality});
            this.gridOnlinesuche.GridControl = this.mainGrid;
            this.gridOnlinesuche.Name = "gridOnlinesuche";
            this.gridOnlinesuche.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridOnlinesuche.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridOnlinesuche.OptionsBehavior.Editable = false;
            this.gridOnlinesuche.OptionsDetail.EnableMasterViewMode = false;
            this.gridOnlinesuche.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridOnlinesuche.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTitel, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colQuality, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridOnlinesuche.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridOnlinesuche_SelectionChanged);
            this.gridOnlinesuche.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridOnlinesuche_FocusedRowChanged);
            this.gridOnlinesuche.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridOnlinesuche_CustomUnboundColumnData);
            this.gridOnlinesuche.DoubleClick += new System.EventHandler(this.gridOnlinesuche_DoubleClick);
            // 
            // colTitel
            // 
            this.colTitel.Caption = "Titel";
            this.colTitel.FieldName = "Titel";
            this.colTitel.Name = "colTitel";
            this.colTitel.Visible = true;
            this.colTitel.VisibleIndex = 0;
            // 
            // colAutor
            // 
            this.colAutor.Caption = "Autor";
            this.colAutor.FieldName = "Autor";
            this.colAutor.Name = "colAutor";
            this.colAutor.Visible = true;
            this.colAutor.VisibleIndex = 1;
            // 
            // colVerlag
            // 
            this.colVerlag.Caption = "Verlag";
            this.colVerlag.FieldName = "Verlag";
            this.colVerlag.Name = "colVerlag";
            this.colVerlag.Visible = true;
            this.colVerlag.VisibleIndex = 2;
            // 
            // colISBN
            // 
            this.colISBN.Caption = "ISBN";
            this.colISBN.FieldName = "ISBN";
            this.colISBN.Name = "colISBN";
            this.colISBN.Visible = true;
            this.colISBN.VisibleIndex = 3;
            // 
            // colISBN13
            // 
            this.colISBN13.Caption = "ISBN-13";
            this.colISBN13.FieldName = "ISBN13";
            this.colISBN13.Name = "colISBN13";
            this.colISBN13.Visible = true;
            this.colISBN13.VisibleIndex = 4;
            // 
            // colDatenanbieter
            // 
            this.colDatenanbieter.Caption = "Datenanbieter";
            this.colDatenanbieter.FieldName = "Format";
            this.colDatenanbieter.Name = "colDatenanbieter";
            this.colDatenanbieter.Visible = true;
            this.colDatenanbieter.VisibleIndex = 5;
            // 
            // colQuality
            // 
            this.colQuality.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuality.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuality.Caption = "Qualität";
            this.colQuality.DisplayFormat.FormatString = "{0:f}%";
            this.colQuality.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuality.FieldName = "Quality";
            this.colQuality.Name = "colQuality";
            this.colQuality.Visible = true;
            this.colQuality.VisibleIndex = 6;
            // 
            // layoutCache1
            // 
            this.layoutCache1.DoNotLoadLayout = false;
            this.layoutCache1.DoNotSaveLayout = false;
            this.layoutCache1.Parent = this;
            // 
            // frmInventarisierungsWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(501, 443);
            this.Controls.Add(this.wizardControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(517, 482);
            this.Name = "frmInventarisierungsWizard";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Medienerfassung";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsbn.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.wizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOnlinesuche)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage wpWelcome;
        private DevExpress.XtraWizard.WizardPage wizardPage1;
        /// <summary>
        /// Holds the two save buttons and the button that returns to the input page.
        /// </summary>
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtIsbn;
        private DevExpress.XtraWizard.WizardPage wizardPage2;
        private VeldaLin.BaseLib.Layout.Forms.LayoutCache layoutCache1;
        private DevExpress.XtraEditors.SimpleButton cmdSaveOnly;
        private DevExpress.XtraEditors.SimpleButton cmdSaveWithEtikett;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtVerlag;
        private DevExpress.XtraEditors.TextEdit txtAutor;
        private DevExpress.XtraEditors.TextEdit txtTitel;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridOnlinesuche;
        private DevExpress.XtraGrid.Columns.GridColumn colTitel;
        private DevExpress.XtraGrid.Columns.GridColumn colAutor;
        private DevExpress.XtraGrid.Columns.GridColumn colVerlag;
        private DevExpress.XtraGrid.Columns.GridColumn colISBN;
        private DevExpress.XtraGrid.Columns.GridColumn colISBN13;
        private DevExpress.XtraGrid.Columns.GridColumn colDatenanbieter;
        /// <summary>
        /// Displays Quality as a number followed by a percent sign, and the column header is
        /// right-aligned.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colQuality;
    }
}
