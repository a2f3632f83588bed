/*
 * Shows a start page whose buttons carry live counts of media, borrowers, open transactions and
 * overdue transactions, and open list, edit and tool windows from two button grids that replace
 * each other. The counts are loaded on a background thread when the form is shown, when
 * Aktualisieren is clicked, and when a window opened from the main grid closes. The results are
 * written back to the buttons through SafeInvokeContext. Creating a new database also runs on a
 * background thread. It borrows DatabaseHelper's begin and end events to show and close a wait
 * box, and it only switches the stored connection once all other MDI children have closed.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Filtering;
using VeldaLin.Database;
using VeldaLin.Database.Management;
using VeldaLin.Main;
using VeldaLin.Modules.Globals;
using VeldaLin.Properties;
using VeldaLin.Settings;
using VeldaLin.Verwaltung.Berichte.Berichtszentrale;
using VeldaLin.Verwaltung.Berichte.Etiketten;
using VeldaLin.Verwaltung.Historie.Listen;
using VeldaLin.Verwaltung.Leiher;
using VeldaLin.Verwaltung.Medien.Dialoge;
using VeldaLin.Verwaltung.Medien.Listen;
using VeldaLin.Web.Suche;

namespace VeldaLin.Main.Welcome
{
	/// <summary>
	/// A borderless start page, since ControlBox is false and "Schließen" is a hyperlink label. Its
	/// "show on next start" checkbox mirrors Settings.ShowWelcomePage.
	/// </summary>
	class frmWelcome : VeldaLinBaseForm
	{
		/// <summary>
		/// The wait box for database checks. DbConnectivity_OnBeginAction creates it only while
		/// this field is null, and DbConnectivity_OnEndAction closes it and sets the field back to
		/// null.
		/// </summary>
		WaitMessageBox wMsgBox;

		#region Constructor
		public frmWelcome()
		{
			InitializeComponent();
			// The stored setting is read once here, and frmWelcome_FormClosing writes the checkbox
			// state back.
			chkShowOnNextStart.Checked = VeldaLin.BaseLib.Singleton.Manager.Settings.ShowWelcomePage;
		}

		#endregion //Constructor

		#region Events
		#region Form
		private void lblClose_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
		{
			Close();
		}
		private void frmWelcome_FormClosing(object sender, FormClosingEventArgs e)
		{
			// This handler runs for every close path, including the lblClose hyperlink, so the
			// checkbox state always reaches the settings object.
			VeldaLin.BaseLib.Singleton.Manager.Settings.ShowWelcomePage = chkShowOnNextStart.Checked;
		}

		private void frmWelcome_MouseDown(object sender, MouseEventArgs e)
		{
			// This handler is wired to panelControl1.MouseDown. Because that panel fills the form,
			// pressing on any free background area starts DraggingEvent.
			this.DraggingEvent(sender, e);
		}
		#endregion //Form
		#endregion //Events

		#region Functions
		#region Local
		void LoadData()
		{
			// A request that arrives while IsWorkInProgress is set is dropped rather than queued.
			// Repeated refresh clicks or several closing windows therefore do not start parallel
			// loads.
			if (IsWorkInProgress)
				return;

			// The four count queries run off the UI thread, so the form stays responsive while the
			// database answers.
			System.Threading.Thread t = new System.Threading.Thread(() =>
			{
				using (new WorkingProgressHelper("Lade Daten", this))
				{
					using (var xpHelper = new DevExpress.Xpo.Session())
                    {

						// Each count starts at zero. If a query throws, it and every query after
						// it stay at zero, and the buttons then show 0 instead of their previous
						// value.
						int medienCount = 0;
						int vorganengeCount = 0;
						int vorgaengeUeberfaellig = 0;
						int leiherCount = 0;
						try
						{
							// This counts overdue transactions: history rows with Ueberfaelligkeit
							// >= 1 and Abgeschlossen false. For example, an open row with
							// Ueberfaelligkeit 0 is counted by the open-transactions query below
							// but not here.
							vorgaengeUeberfaellig = VeldaLin.Data.XPO.DataLayer.GetObjectCount<VeldaLin.Data.XPO.dboHistory>(CriteriaOperator.And(new BinaryOperator("Ueberfaelligkeit", 1, BinaryOperatorType.GreaterOrEqual), new BinaryOperator("Abgeschlossen", false)));
							medienCount = VeldaLin.Data.XPO.DataLayer.GetObjectCount<VeldaLin.Data.XPO.dboBook>(DefaultFilters.MedienCount);
							vorganengeCount = VeldaLin.Data.XPO.DataLayer.GetObjectCount<VeldaLin.Data.XPO.dboHistory>(new BinaryOperator("Abgeschlossen", false));
							leiherCount = VeldaLin.Data.XPO.DataLayer.GetObjectCount<VeldaLin.Data.XPO.dboLeiher>(DefaultFilters.LeiherCount);
						}
						catch (Exception ex)
						{
							// The error is only logged. Execution continues to the UI update with
							// whatever counts were reached, so a failure of the media query leaves
							// the overdue count set and the other two at zero.
							Manager.LogError("frmWelcome", "LoadData", ex);
						}
						// The texts use <b> markup, which renders because the designer sets
						// AllowHtmlDraw on these four buttons.
						SafeInvokeContext.ExecuteThreadSafe(() =>
						{
							cmdMedienliste.Text = string.Format("<b>Medienliste öffnen</b> ({0} Medien)", medienCount);
							cmdLeiherliste.Text = string.Format("<b>Leiherliste öffnen</b> ({0} Leiher)", leiherCount);
							cmdVorgangsliste.Text = string.Format("<b>Vorgangsliste öffnen</b> ({0} Vorgänge)", vorganengeCount);
							cmdUeberfaelligkeitsliste.Text = string.Format("<b>Überfälligkeitsliste</b> ({0} Vorgänge)", vorgaengeUeberfaellig);
						});
					}//end using xpHelper

				}//end using working progress helper
			});//end thread LoadData
			// The thread gets below-normal priority so the count queries compete less with the UI
			// thread and other work.
			t.Priority = ThreadPriority.BelowNormal;
			t.Start();
		}

		#endregion

		private void frmWelcome_Shown(object sender, EventArgs e)
		{
			// Loading starts in Shown, so the counts fill in after the form is visible rather than
			// delaying its first paint.
			LoadData();
		}

		private void DbConnectivity_OnEndAction(object sender, EventArgs e)
		{
			SafeInvokeContext.ExecuteThreadSafe(() =>
			{
				if (wMsgBox != null)
				{
					wMsgBox.TopMost = false;
					wMsgBox.Close();
					wMsgBox = null;
				}
			});
		}

		private void DbConnectivity_OnBeginAction(object sender, EventArgs e)
		{
			if (wMsgBox == null)
			{
				SafeInvokeContext.ExecuteThreadSafe(() =>
				{
					wMsgBox = new WaitMessageBox()
					{
						MessageText = Resources.DbCheckingDatabaseString,
						DisplayText = Strings.StringDatabaseCheck
					};
					wMsgBox.Show();
				});
			}
		}

		private void frmWelcome_Load(object sender, EventArgs e)
		{

		}

		private void cmdMedienliste_Click(object sender, EventArgs e)
		{
			var window = new frmBooks { MdiParent = this.MdiParent };
			// The window reports back through BooksList_FormClosing, so the counts here are
			// reloaded when it closes.
			window.FormClosing += BooksList_FormClosing;
			window.Show();
		}

		/// <summary>
		/// This is the shared closing handler for every window opened from the main grid. It
		/// detaches itself from the sender, so each window triggers one reload, and then refreshes
		/// the counts.
		/// </summary>
		private void BooksList_FormClosing(object sender, FormClosingEventArgs e)
		{
			(sender as VeldaLinBaseForm).FormClosing -= BooksList_FormClosing;
			LoadData();
		}

		private void cmdLeiherliste_Click(object sender, EventArgs e)
		{
			var window = new frmLeiher { MdiParent = this.MdiParent };
			window.FormClosing += BooksList_FormClosing;
			window.Show();
		}

		private void cmdVorgangsliste_Click(object sender, EventArgs e)
		{
			var window = new frmVorgaenge { MdiParent = this.MdiParent };
			window.FormClosing += BooksList_FormClosing;
			window.Show();
		}

		private void cmdUeberfaelligkeitsliste_Click(object sender, EventArgs e)
		{
			var window = new frmUeberfaellig { MdiParent = this.MdiParent };
			window.FormClosing += BooksList_FormClosing;
			window.Show();
		}

		private void cmdCreateBook_Click(object sender, EventArgs e)
		{
			var window = new BookEditDialog(false, "") { MdiParent = this.MdiParent };
			window.FormClosing += BooksList_FormClosing;
			window.Show();
		}

		private void cmdAddLeiher_Click(object sender, EventArgs e)
		{
			var window = new frmEditLeiher { MdiParent = this.MdiParent };
			window.FormClosing += BooksList_FormClosing;
			window.Show();
		}

		private void cmdStapelausleihe_Click(object sender, EventArgs e)
		{
			Globals.OpenMehrfachleihe(-1);
		}

		private void cmdISBNErfassung_Click(object sender, EventArgs e)
		{
			// Unlike the other windows opened from the main grid, this one gets no MdiParent and
			// opens as a top-level window.
			var window = new frmBatchSearch();
			window.FormClosing += BooksList_FormClosing;
			window.Show();

		}

		private void cmdMainFunctions_Click(object sender, EventArgs e)
		{
			// Both grids sit at the same location and size, and these two handlers swap which one
			// is visible.
			extendedFunctions.Visible = false;
			mainTableLayout.Visible = true;
		}

		private void cmdWeitereFunktionen_Click(object sender, EventArgs e)
		{
			extendedFunctions.Visible = true;
			mainTableLayout.Visible = false;
		}

		private void cmdLabelWizard_Click(object sender, EventArgs e)
		{
			// Windows opened from the extended grid are not hooked to BooksList_FormClosing, so
			// closing them does not reload the counts.
			new LabelWizard().Show();
		}

		private void cmdGrunddaten_Click(object sender, EventArgs e)
		{
			new frmManagement().Show();
		}

		private void cmdSyncWebOpac_Click(object sender, EventArgs e)
		{
			try
			{
				// The helper executable is resolved next to the application's own executable. If
				// it is missing or cannot be started, the exception is reported through
				// ErrorHandler and not rethrown.
				Process.Start(Path.Combine(Application.StartupPath, "webOpacSync.exe"));
			}
			catch(Exception ex)
			{
				ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Starten des Programms", true, "&OK", "Das gewünschte Programm konnte nicht gestartet werden. Eventuell verfügen Sie nicht über die benötigten Rechte zum Start.\n");
			}
		}

		private void cmdDBS_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start(Path.Combine(Application.StartupPath, "DBS.exe"));
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Starten des Programms", true, "&OK", "Das gewünschte Programm konnte nicht gestartet werden. Eventuell verfügen Sie nicht über die benötigten Rechte zum Start.\n");
			}
		}

		private void cmdReportZentrale_Click(object sender, EventArgs e)
		{
			new frmReporte().Show();
		}

		private void cmdKonfiguration_Click(object sender, EventArgs e)
		{
			new frmSettings().Show();
		}

		private void cmdNewDatabase_Click(object sender, EventArgs e)
		{
			// Subscribing before the thread starts means the checks run by DatabaseConnector show
			// and close the wait box. The finally block below detaches both handlers on every
			// path, including a null dialog result or a throwing connector.
			DatabaseHelper.OnBeginAction += DbConnectivity_OnBeginAction;
			DatabaseHelper.OnEndAction += DbConnectivity_OnEndAction;
			var t = new System.Threading.Thread(() =>
			{
				// The current provider and connection string are captured so the previous database
				// can be reopened if the chosen one turns out invalid.
				string oldConnectionString = Manager.Settings.UnencryptedConnectionString;
				string oldProvider = Manager.Settings.DatabaseProvider;
				VeldaLin.Data.XPO.DbConnectionSettings set = null;

				// Invoke blocks this thread until the dialog has run on the UI thread. When set
				// stays null, the thread only unsubscribes and ends.
				Invoke(new MethodInvoker(() =>
				{
					set = VeldaLin.Data.XPO.DatabaseHelper.ShowDatabaseOpenDialog(true);
				}));

				try
				{
				if (set != null)
				{
					using (var xpHelper = new VeldaLin.Data.XPO.DatabaseConnector(set.DbDatabaseProvider, set.DbConnectionString, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema))
					{
						// The handlers are detached as soon as the connector has been built, so
						// later database activity no longer shows a wait box.
						DatabaseHelper.OnBeginAction -= DbConnectivity_OnBeginAction;
						DatabaseHelper.OnEndAction -= DbConnectivity_OnEndAction;

						if (xpHelper.ValidDatabase)
						{
							// This closes the wait box directly, because the end handler was just
							// detached and will not be raised into this form.
							DbConnectivity_OnEndAction(null, new EventArgs());

							// Every MDI child except this page is asked to close, and any of them
							// may cancel. The check below counts what is left.
							SafeInvokeContext.ExecuteThreadSafe(() =>
							{
								foreach (var form in frmMain.MainForm.MdiChildren)
									if (form != this)
										form.Close();
							});

							// The connection is only switched when no other MDI child is left open. A
							// child that cancels its closing keeps the old database in use, and
							// the user is warned instead.
							if (frmMain.MainForm.MdiChildren.Length == 1)
							{
								// The new settings are persisted before Abmelden runs, and the
								// counts are then reloaded.
								Manager.Settings.UnencryptedConnectionString = set.DbConnectionString;
								Manager.Settings.DatabaseProvider = set.DbDatabaseProvider;
								Manager.Settings.Save();

								frmMain.MainForm.Abmelden(null, null);
								LoadData();
							}
							else
							{
								SafeInvokeContext.ExecuteThreadSafe(() =>
								{
									VeldaLinMessageBox.Show(this, Strings.StringErrorClosingWindowsForDatabaseChange, Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								});
							}
						}
						else
						{
							SafeInvokeContext.ExecuteThreadSafe(() =>
							{
								VeldaLinMessageBox.Show(this, "Die von Ihnen gewählte Datenbank konnte nicht geöffnet oder erstellt werden. Es wurde ein Eintrag im VeldaLin-Protokoll erstellt. Bitte wenden Sie sich an den Support, sollte das Problem weiterhin bestehen.", "Datenbank konnte nicht geöffnet oder erstellt werden", MessageBoxButtons.OK, MessageBoxIcon.Stop);
							});

							// This reopens the previous database with SchemaOnly. The block is
							// empty because only the connector's construction and disposal are
							// needed.
							using (var xpHelper2 = new VeldaLin.Data.XPO.DatabaseConnector(oldProvider, oldConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaOnly))
							{ }
						}
					}
				}
				}
				finally
				{
					DatabaseHelper.OnBeginAction -= DbConnectivity_OnBeginAction;
					DatabaseHelper.OnEndAction -= DbConnectivity_OnEndAction;
				}
			});
			// As a background thread it does not keep the process alive if the application exits
			// while the dialog or checks are still running.
			t.IsBackground = true;
			Globals.SetThreadInformation(t);
			t.Name = "threadCreateAccessDB";
			t.Start();
		}

		private void cmdBackup_Click(object sender, EventArgs e)
		{
			frmMain.MainForm.StartBackup(false, true);
		}

		private void cmdRefresh_Click(object sender, EventArgs e)
		{
			LoadData();
		}
		#endregion //Functions

		#region Designer
		private PanelControl panelControl1;
		private LabelControl labelControl1;
		private LabelControl lblClose;
		private LayoutCache layoutCache1;
		private SecurityRightExtender securityMenuExtender1;
		private CheckEdit chkShowOnNextStart;
		private TableLayoutPanel mainTableLayout;
		private SimpleButton cmdMedienliste;
		private SimpleButton cmdLeiherliste;
		private SimpleButton cmdCreateBook;
		private SimpleButton cmdISBNErfassung;
		private SimpleButton cmdVorgangsliste;
		private SimpleButton cmdUeberfaelligkeitsliste;
		private SimpleButton cmdAddLeiher;
		private SimpleButton cmdStapelausleihe;
		private SimpleButton cmdWeitereFunktionen;
		private TableLayoutPanel extendedFunctions;
		private SimpleButton cmdMainFunctions;
		private SimpleButton cmdLabelWizard;
		private SimpleButton cmdGrunddaten;
		private SimpleButton cmdSyncWebOpac;
		private SimpleButton cmdDBS;
		private SimpleButton cmdReportZentrale;
		private SimpleButton cmdKonfiguration;
		private SimpleButton cmdNewDatabase;
		private SimpleButton cmdBackup;
		private SimpleButton cmdRefresh;
		private IContainer components = null;

		/// <summary>
		/// This disposes the designer-created component container before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This builds both 3x3 button grids at the same position, with extendedFunctions hidden at
		/// first. For each control, securityMenuExtender1 records a rights category, and for most
		/// buttons also a required user right of Lesen or Schreiben.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWelcome));
			panelControl1 = new PanelControl();
			cmdRefresh = new SimpleButton();
			chkShowOnNextStart = new CheckEdit();
			lblClose = new LabelControl();
			labelControl1 = new LabelControl();
			mainTableLayout = new TableLayoutPanel();
			cmdVorgangsliste = new SimpleButton();
			cmdISBNErfassung = new SimpleButton();
			cmdCreateBook = new SimpleButton();
			cmdLeiherliste = new SimpleButton();
			cmdMedienliste = new SimpleButton();
			cmdUeberfaelligkeitsliste = new SimpleButton();
			cmdAddLeiher = new SimpleButton();
			cmdStapelausleihe = new SimpleButton();
			cmdWeitereFunktionen = new SimpleButton();
			extendedFunctions = new TableLayoutPanel();
			cmdMainFunctions = new SimpleButton();
			cmdLabelWizard = new SimpleButton();
			cmdGrunddaten = new SimpleButton();
			cmdSyncWebOpac = new SimpleButton();
			cmdDBS = new SimpleButton();
			cmdReportZentrale = new SimpleButton();
			cmdKonfiguration = new SimpleButton();
			cmdNewDatabase = new SimpleButton();
			cmdBackup = new SimpleButton();
			layoutCache1 = new LayoutCache(components);
			securityMenuExtender1 = new SecurityRightExtender();
			((ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			((ISupportInitialize)chkShowOnNextStart.Properties).BeginInit();
			mainTableLayout.SuspendLayout();
			extendedFunctions.SuspendLayout();
			SuspendLayout();
			// 
			// panelControl1
			// 
			panelControl1.Appearance.BackColor = Color.White;
			panelControl1.Appearance.BackColor2 = Color.White;
			panelControl1.Appearance.Options.UseBackColor = true;
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(panelControl1, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(panelControl1, SecurityRightsCategory.Medien);
			panelControl1.BorderStyle = BorderStyles.NoBorder;
			panelControl1.Controls.Add(cmdRefresh);
			panelControl1.Controls.Add(chkShowOnNextStart);
			panelControl1.Controls.Add(lblClose);
			panelControl1.Controls.Add(labelControl1);
			panelControl1.Controls.Add(mainTableLayout);
			panelControl1.Controls.Add(extendedFunctions);
			panelControl1.Dock = DockStyle.Fill;
			panelControl1.Location = new Point(0, 0);
			panelControl1.Name = "panelControl1";
			layoutCache1.SetRestoreLocation(panelControl1, false);
			panelControl1.Size = new Size(705, 393);
			panelControl1.TabIndex = 0;
			panelControl1.MouseDown += new MouseEventHandler(frmWelcome_MouseDown);
			// 
			// cmdRefresh
			// 
			cmdRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdRefresh, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdRefresh, SecurityRightsCategory.Medien);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdRefresh, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdRefresh, SecurityRightsCategory.Medien);
			cmdRefresh.Image = Symbole.Refresh;
			cmdRefresh.Location = new Point(585, 349);
			cmdRefresh.Name = "cmdRefresh";
			layoutCache1.SetRestoreLocation(cmdRefresh, false);
			cmdRefresh.Size = new Size(108, 34);
			cmdRefresh.TabIndex = 10;
			cmdRefresh.Text = "&Aktualisieren";
			cmdRefresh.Click += new EventHandler(cmdRefresh_Click);
			// 
			// chkShowOnNextStart
			// 
			chkShowOnNextStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(chkShowOnNextStart, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(chkShowOnNextStart, SecurityRightsCategory.Medien);
			chkShowOnNextStart.Location = new Point(12, 359);
			chkShowOnNextStart.Name = "chkShowOnNextStart";
			chkShowOnNextStart.Properties.AllowFocused = false;
			chkShowOnNextStart.Properties.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			chkShowOnNextStart.Properties.Appearance.Options.UseFont = true;
			chkShowOnNextStart.Properties.Caption = "Startseite beim nächsten Start von VeldaLin anzeigen";
			layoutCache1.SetRestoreLocation(chkShowOnNextStart, false);
			chkShowOnNextStart.Size = new Size(309, 19);
			chkShowOnNextStart.TabIndex = 7;
			// 
			// lblClose
			// 
			lblClose.AllowHtmlString = true;
			lblClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lblClose.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblClose.Appearance.Options.UseFont = true;
			lblClose.Appearance.Options.UseTextOptions = true;
			lblClose.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			lblClose.AutoSizeMode = LabelAutoSizeMode.None;
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(lblClose, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(lblClose, SecurityRightsCategory.Medien);
			lblClose.Cursor = Cursors.Hand;
			lblClose.Location = new Point(632, 7);
			lblClose.Name = "lblClose";
			layoutCache1.SetRestoreLocation(lblClose, false);
			lblClose.Size = new Size(61, 45);
			lblClose.TabIndex = 1;
			lblClose.Text = "<href>Schließen</href>";
			lblClose.HyperlinkClick += new HyperlinkClickEventHandler(lblClose_HyperlinkClick);
			// 
			// labelControl1
			// 
			labelControl1.AllowHtmlString = true;
			labelControl1.Appearance.Font = new Font("Segoe UI Light", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl1.Appearance.Options.UseFont = true;
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(labelControl1, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(labelControl1, SecurityRightsCategory.Medien);
			labelControl1.Location = new Point(12, 7);
			labelControl1.Name = "labelControl1";
			layoutCache1.SetRestoreLocation(labelControl1, false);
			labelControl1.Size = new Size(176, 45);
			labelControl1.TabIndex = 0;
			labelControl1.Text = "<size=24>Willkommen!</size>";
			// 
			// mainTableLayout
			// 
			mainTableLayout.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(mainTableLayout, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(mainTableLayout, SecurityRightsCategory.Medien);
			mainTableLayout.ColumnCount = 3;
			mainTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
			mainTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
			mainTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
			mainTableLayout.Controls.Add(cmdVorgangsliste, 0, 2);
			mainTableLayout.Controls.Add(cmdISBNErfassung, 2, 0);
			mainTableLayout.Controls.Add(cmdCreateBook, 1, 0);
			mainTableLayout.Controls.Add(cmdLeiherliste, 0, 1);
			mainTableLayout.Controls.Add(cmdMedienliste, 0, 0);
			mainTableLayout.Controls.Add(cmdUeberfaelligkeitsliste, 1, 2);
			mainTableLayout.Controls.Add(cmdAddLeiher, 2, 1);
			mainTableLayout.Controls.Add(cmdStapelausleihe, 1, 1);
			mainTableLayout.Controls.Add(cmdWeitereFunktionen, 2, 2);
			mainTableLayout.Location = new Point(12, 68);
			mainTableLayout.Name = "mainTableLayout";
			layoutCache1.SetRestoreLocation(mainTableLayout, false);
			mainTableLayout.RowCount = 3;
			mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
			mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
			mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
			mainTableLayout.Size = new Size(681, 273);
			mainTableLayout.TabIndex = 8;
			// 
			// cmdVorgangsliste
			// 
			cmdVorgangsliste.AllowHtmlDraw = DefaultBoolean.True;
			cmdVorgangsliste.Appearance.Options.UseTextOptions = true;
			cmdVorgangsliste.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdVorgangsliste, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdVorgangsliste, SecurityRightsCategory.Vorgaenge);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdVorgangsliste, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdVorgangsliste, SecurityUserRight.Lesen);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdVorgangsliste, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdVorgangsliste, SecurityRightsCategory.Vorgaenge);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdVorgangsliste, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdVorgangsliste, SecurityUserRight.Lesen);
			cmdVorgangsliste.Dock = DockStyle.Fill;
			cmdVorgangsliste.Image = (Image)resources.GetObject("cmdVorgangsliste.Image");
			cmdVorgangsliste.ImageLocation = ImageLocation.MiddleCenter;
			cmdVorgangsliste.Location = new Point(3, 185);
			cmdVorgangsliste.Name = "cmdVorgangsliste";
			layoutCache1.SetRestoreLocation(cmdVorgangsliste, false);
			cmdVorgangsliste.Size = new Size(220, 85);
			cmdVorgangsliste.TabIndex = 5;
			cmdVorgangsliste.Text = "Vorgangsliste öffnen";
			cmdVorgangsliste.Click += new EventHandler(cmdVorgangsliste_Click);
			// 
			// cmdISBNErfassung
			// 
			cmdISBNErfassung.AllowHtmlDraw = DefaultBoolean.True;
			cmdISBNErfassung.Appearance.Options.UseTextOptions = true;
			cmdISBNErfassung.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdISBNErfassung, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdISBNErfassung, SecurityRightsCategory.Medien);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdISBNErfassung, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdISBNErfassung, SecurityUserRight.Schreiben);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdISBNErfassung, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdISBNErfassung, SecurityRightsCategory.Medien);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdISBNErfassung, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdISBNErfassung, SecurityUserRight.Schreiben);
			cmdISBNErfassung.Dock = DockStyle.Fill;
			cmdISBNErfassung.Image = (Image)resources.GetObject("cmdISBNErfassung.Image");
			cmdISBNErfassung.ImageLocation = ImageLocation.MiddleCenter;
			cmdISBNErfassung.Location = new Point(456, 3);
			cmdISBNErfassung.Name = "cmdISBNErfassung";
			layoutCache1.SetRestoreLocation(cmdISBNErfassung, false);
			cmdISBNErfassung.Size = new Size(222, 85);
			cmdISBNErfassung.TabIndex = 4;
			cmdISBNErfassung.Text = "ISBN-Onlineerfassung";
			cmdISBNErfassung.Click += new EventHandler(cmdISBNErfassung_Click);
			// 
			// cmdCreateBook
			// 
			cmdCreateBook.AllowHtmlDraw = DefaultBoolean.True;
			cmdCreateBook.Appearance.Options.UseTextOptions = true;
			cmdCreateBook.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdCreateBook, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdCreateBook, SecurityRightsCategory.Medien);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdCreateBook, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdCreateBook, SecurityUserRight.Schreiben);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdCreateBook, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdCreateBook, SecurityRightsCategory.Medien);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdCreateBook, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdCreateBook, SecurityUserRight.Schreiben);
			cmdCreateBook.Dock = DockStyle.Fill;
			cmdCreateBook.Image = (Image)resources.GetObject("cmdCreateBook.Image");
			cmdCreateBook.ImageLocation = ImageLocation.MiddleCenter;
			cmdCreateBook.Location = new Point(229, 3);
			cmdCreateBook.Name = "cmdCreateBook";
			layoutCache1.SetRestoreLocation(cmdCreateBook, false);
			cmdCreateBook.Size = new Size(221, 85);
			cmdCreateBook.TabIndex = 3;
			cmdCreateBook.Text = "Neues Medium anlegen";
			cmdCreateBook.Click += new EventHandler(cmdCreateBook_Click);
			// 
			// cmdLeiherliste
			// 
			cmdLeiherliste.AllowHtmlDraw = DefaultBoolean.True;
			cmdLeiherliste.Appearance.Options.UseTextOptions = true;
			cmdLeiherliste.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdLeiherliste, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdLeiherliste, SecurityRightsCategory.Leiher);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdLeiherliste, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdLeiherliste, SecurityUserRight.Lesen);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdLeiherliste, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdLeiherliste, SecurityRightsCategory.Leiher);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdLeiherliste, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdLeiherliste, SecurityUserRight.Lesen);
			cmdLeiherliste.Dock = DockStyle.Fill;
			cmdLeiherliste.Image = (Image)resources.GetObject("cmdLeiherliste.Image");
			cmdLeiherliste.ImageLocation = ImageLocation.MiddleCenter;
			cmdLeiherliste.Location = new Point(3, 94);
			cmdLeiherliste.Name = "cmdLeiherliste";
			layoutCache1.SetRestoreLocation(cmdLeiherliste, false);
			cmdLeiherliste.Size = new Size(220, 85);
			cmdLeiherliste.TabIndex = 2;
			cmdLeiherliste.Text = "Leiherliste öffnen";
			cmdLeiherliste.Click += new EventHandler(cmdLeiherliste_Click);
			// 
			// cmdMedienliste
			// 
			cmdMedienliste.AllowHtmlDraw = DefaultBoolean.True;
			cmdMedienliste.Appearance.Options.UseTextOptions = true;
			cmdMedienliste.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdMedienliste, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdMedienliste, SecurityRightsCategory.Medien);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdMedienliste, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdMedienliste, SecurityUserRight.Lesen);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdMedienliste, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdMedienliste, SecurityRightsCategory.Medien);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdMedienliste, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdMedienliste, SecurityUserRight.Lesen);
			cmdMedienliste.Dock = DockStyle.Fill;
			cmdMedienliste.Image = (Image)resources.GetObject("cmdMedienliste.Image");
			cmdMedienliste.ImageLocation = ImageLocation.MiddleCenter;
			cmdMedienliste.Location = new Point(3, 3);
			cmdMedienliste.Name = "cmdMedienliste";
			layoutCache1.SetRestoreLocation(cmdMedienliste, false);
			cmdMedienliste.Size = new Size(220, 85);
			cmdMedienliste.TabIndex = 0;
			cmdMedienliste.Text = "Medienliste öffnen";
			cmdMedienliste.Click += new EventHandler(cmdMedienliste_Click);
			// 
			// cmdUeberfaelligkeitsliste
			// 
			cmdUeberfaelligkeitsliste.AllowHtmlDraw = DefaultBoolean.True;
			cmdUeberfaelligkeitsliste.Appearance.Options.UseTextOptions = true;
			cmdUeberfaelligkeitsliste.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdUeberfaelligkeitsliste, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdUeberfaelligkeitsliste, SecurityRightsCategory.Vorgaenge);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdUeberfaelligkeitsliste, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdUeberfaelligkeitsliste, SecurityUserRight.Lesen);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdUeberfaelligkeitsliste, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdUeberfaelligkeitsliste, SecurityRightsCategory.Vorgaenge);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdUeberfaelligkeitsliste, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdUeberfaelligkeitsliste, SecurityUserRight.Lesen);
			cmdUeberfaelligkeitsliste.Dock = DockStyle.Fill;
			cmdUeberfaelligkeitsliste.Image = (Image)resources.GetObject("cmdUeberfaelligkeitsliste.Image");
			cmdUeberfaelligkeitsliste.ImageLocation = ImageLocation.MiddleCenter;
			cmdUeberfaelligkeitsliste.Location = new Point(229, 185);
			cmdUeberfaelligkeitsliste.Name = "cmdUeberfaelligkeitsliste";
			layoutCache1.SetRestoreLocation(cmdUeberfaelligkeitsliste, false);
			cmdUeberfaelligkeitsliste.Size = new Size(221, 85);
			cmdUeberfaelligkeitsliste.TabIndex = 6;
			cmdUeberfaelligkeitsliste.Text = "Überfälligkeitsliste";
			cmdUeberfaelligkeitsliste.Click += new EventHandler(cmdUeberfaelligkeitsliste_Click);
			// 
			// cmdAddLeiher
			// 
			cmdAddLeiher.Appearance.Options.UseTextOptions = true;
			cmdAddLeiher.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdAddLeiher, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdAddLeiher, SecurityRightsCategory.Leiher);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdAddLeiher, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdAddLeiher, SecurityUserRight.Schreiben);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdAddLeiher, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdAddLeiher, SecurityRightsCategory.Leiher);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdAddLeiher, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdAddLeiher, SecurityUserRight.Schreiben);
			cmdAddLeiher.Dock = DockStyle.Fill;
			cmdAddLeiher.Image = (Image)resources.GetObject("cmdAddLeiher.Image");
			cmdAddLeiher.ImageLocation = ImageLocation.MiddleCenter;
			cmdAddLeiher.Location = new Point(456, 94);
			cmdAddLeiher.Name = "cmdAddLeiher";
			layoutCache1.SetRestoreLocation(cmdAddLeiher, false);
			cmdAddLeiher.Size = new Size(222, 85);
			cmdAddLeiher.TabIndex = 7;
			cmdAddLeiher.Text = "Neuen Leiher anlegen";
			cmdAddLeiher.Click += new EventHandler(cmdAddLeiher_Click);
			// 
			// cmdStapelausleihe
			// 
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdStapelausleihe, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdStapelausleihe, SecurityRightsCategory.Ausleihe);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdStapelausleihe, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdStapelausleihe, SecurityUserRight.Schreiben);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdStapelausleihe, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdStapelausleihe, SecurityRightsCategory.Ausleihe);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdStapelausleihe, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdStapelausleihe, SecurityUserRight.Schreiben);
			cmdStapelausleihe.Dock = DockStyle.Fill;
			cmdStapelausleihe.Image = (Image)resources.GetObject("cmdStapelausleihe.Image");
			cmdStapelausleihe.ImageLocation = ImageLocation.MiddleCenter;
			cmdStapelausleihe.Location = new Point(229, 94);
			cmdStapelausleihe.Name = "cmdStapelausleihe";
			layoutCache1.SetRestoreLocation(cmdStapelausleihe, false);
			cmdStapelausleihe.Size = new Size(221, 85);
			cmdStapelausleihe.TabIndex = 8;
			cmdStapelausleihe.Text = "Stapelausleihe starten";
			cmdStapelausleihe.Click += new EventHandler(cmdStapelausleihe_Click);
			// 
			// cmdWeitereFunktionen
			// 
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdWeitereFunktionen, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdWeitereFunktionen, SecurityRightsCategory.Medien);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdWeitereFunktionen, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdWeitereFunktionen, SecurityRightsCategory.Medien);
			cmdWeitereFunktionen.Dock = DockStyle.Fill;
			cmdWeitereFunktionen.Image = (Image)resources.GetObject("cmdWeitereFunktionen.Image");
			cmdWeitereFunktionen.ImageLocation = ImageLocation.MiddleCenter;
			cmdWeitereFunktionen.Location = new Point(456, 185);
			cmdWeitereFunktionen.Name = "cmdWeitereFunktionen";
			layoutCache1.SetRestoreLocation(cmdWeitereFunktionen, false);
			cmdWeitereFunktionen.Size = new Size(222, 85);
			cmdWeitereFunktionen.TabIndex = 9;
			cmdWeitereFunktionen.Text = "Weitere Funktionen";
			cmdWeitereFunktionen.Click += new EventHandler(cmdWeitereFunktionen_Click);
			// 
			// extendedFunctions
			// 
			extendedFunctions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(extendedFunctions, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(extendedFunctions, SecurityRightsCategory.Medien);
			extendedFunctions.ColumnCount = 3;
			extendedFunctions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
			extendedFunctions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
			extendedFunctions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
			extendedFunctions.Controls.Add(cmdMainFunctions, 2, 2);
			extendedFunctions.Controls.Add(cmdLabelWizard, 0, 0);
			extendedFunctions.Controls.Add(cmdGrunddaten, 1, 0);
			extendedFunctions.Controls.Add(cmdSyncWebOpac, 1, 2);
			extendedFunctions.Controls.Add(cmdDBS, 0, 2);
			extendedFunctions.Controls.Add(cmdReportZentrale, 0, 1);
			extendedFunctions.Controls.Add(cmdKonfiguration, 1, 1);
			extendedFunctions.Controls.Add(cmdNewDatabase, 2, 1);
			extendedFunctions.Controls.Add(cmdBackup, 2, 0);
			extendedFunctions.Location = new Point(12, 68);
			extendedFunctions.Name = "extendedFunctions";
			layoutCache1.SetRestoreLocation(extendedFunctions, false);
			extendedFunctions.RowCount = 3;
			extendedFunctions.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
			extendedFunctions.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
			extendedFunctions.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
			extendedFunctions.Size = new Size(681, 273);
			extendedFunctions.TabIndex = 9;
			extendedFunctions.Visible = false;
			// 
			// cmdMainFunctions
			// 
			cmdMainFunctions.Appearance.Options.UseTextOptions = true;
			cmdMainFunctions.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdMainFunctions, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdMainFunctions, SecurityRightsCategory.Medien);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdMainFunctions, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdMainFunctions, SecurityRightsCategory.Medien);
			cmdMainFunctions.Dock = DockStyle.Fill;
			cmdMainFunctions.Image = (Image)resources.GetObject("cmdMainFunctions.Image");
			cmdMainFunctions.ImageLocation = ImageLocation.MiddleCenter;
			cmdMainFunctions.Location = new Point(457, 185);
			cmdMainFunctions.Name = "cmdMainFunctions";
			layoutCache1.SetRestoreLocation(cmdMainFunctions, false);
			cmdMainFunctions.Size = new Size(221, 85);
			cmdMainFunctions.TabIndex = 0;
			cmdMainFunctions.Text = "Hauptfunktionen";
			cmdMainFunctions.Click += new EventHandler(cmdMainFunctions_Click);
			// 
			// cmdLabelWizard
			// 
			cmdLabelWizard.Appearance.Options.UseTextOptions = true;
			cmdLabelWizard.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdLabelWizard, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdLabelWizard, SecurityRightsCategory.Berichte);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdLabelWizard, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdLabelWizard, SecurityUserRight.Schreiben);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdLabelWizard, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdLabelWizard, SecurityRightsCategory.Berichte);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdLabelWizard, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdLabelWizard, SecurityUserRight.Schreiben);
			cmdLabelWizard.Dock = DockStyle.Fill;
			cmdLabelWizard.Image = (Image)resources.GetObject("cmdLabelWizard.Image");
			cmdLabelWizard.ImageLocation = ImageLocation.MiddleCenter;
			cmdLabelWizard.Location = new Point(3, 3);
			cmdLabelWizard.Name = "cmdLabelWizard";
			layoutCache1.SetRestoreLocation(cmdLabelWizard, false);
			cmdLabelWizard.Size = new Size(221, 85);
			cmdLabelWizard.TabIndex = 1;
			cmdLabelWizard.Text = "Etiketten-Assistent";
			cmdLabelWizard.Click += new EventHandler(cmdLabelWizard_Click);
			// 
			// cmdGrunddaten
			// 
			cmdGrunddaten.Appearance.Options.UseTextOptions = true;
			cmdGrunddaten.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdGrunddaten, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdGrunddaten, SecurityRightsCategory.Medien);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdGrunddaten, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdGrunddaten, SecurityUserRight.Schreiben);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdGrunddaten, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdGrunddaten, SecurityRightsCategory.Medien);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdGrunddaten, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdGrunddaten, SecurityUserRight.Schreiben);
			cmdGrunddaten.Dock = DockStyle.Fill;
			cmdGrunddaten.Image = (Image)resources.GetObject("cmdGrunddaten.Image");
			cmdGrunddaten.ImageLocation = ImageLocation.MiddleCenter;
			cmdGrunddaten.Location = new Point(230, 3);
			cmdGrunddaten.Name = "cmdGrunddaten";
			layoutCache1.SetRestoreLocation(cmdGrunddaten, false);
			cmdGrunddaten.Size = new Size(221, 85);
			cmdGrunddaten.TabIndex = 2;
			cmdGrunddaten.Text = "Grunddaten verwalten";
			cmdGrunddaten.Click += new EventHandler(cmdGrunddaten_Click);
			// 
			// cmdSyncWebOpac
			// 
			cmdSyncWebOpac.Appearance.Options.UseTextOptions = true;
			cmdSyncWebOpac.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdSyncWebOpac, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdSyncWebOpac, SecurityRightsCategory.Datenbank);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdSyncWebOpac, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdSyncWebOpac, SecurityUserRight.Schreiben);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdSyncWebOpac, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdSyncWebOpac, SecurityRightsCategory.Datenbank);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdSyncWebOpac, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdSyncWebOpac, SecurityUserRight.Schreiben);
			cmdSyncWebOpac.Dock = DockStyle.Fill;
			cmdSyncWebOpac.Image = (Image)resources.GetObject("cmdSyncWebOpac.Image");
			cmdSyncWebOpac.ImageLocation = ImageLocation.MiddleCenter;
			cmdSyncWebOpac.Location = new Point(230, 185);
			cmdSyncWebOpac.Name = "cmdSyncWebOpac";
			layoutCache1.SetRestoreLocation(cmdSyncWebOpac, false);
			cmdSyncWebOpac.Size = new Size(221, 85);
			cmdSyncWebOpac.TabIndex = 3;
			cmdSyncWebOpac.Text = "webOPAC Synchronisieren";
			cmdSyncWebOpac.Click += new EventHandler(cmdSyncWebOpac_Click);
			// 
			// cmdDBS
			// 
			cmdDBS.Appearance.Options.UseTextOptions = true;
			cmdDBS.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdDBS, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdDBS, SecurityRightsCategory.Berichte);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdDBS, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdDBS, SecurityUserRight.Schreiben);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdDBS, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdDBS, SecurityRightsCategory.Berichte);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdDBS, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdDBS, SecurityUserRight.Schreiben);
			cmdDBS.Dock = DockStyle.Fill;
			cmdDBS.Image = (Image)resources.GetObject("cmdDBS.Image");
			cmdDBS.ImageLocation = ImageLocation.MiddleCenter;
			cmdDBS.Location = new Point(3, 185);
			cmdDBS.Name = "cmdDBS";
			layoutCache1.SetRestoreLocation(cmdDBS, false);
			cmdDBS.Size = new Size(221, 85);
			cmdDBS.TabIndex = 4;
			cmdDBS.Text = "Deutsche Bibliotheksstatistik";
			cmdDBS.Click += new EventHandler(cmdDBS_Click);
			// 
			// cmdReportZentrale
			// 
			cmdReportZentrale.Appearance.Options.UseTextOptions = true;
			cmdReportZentrale.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdReportZentrale, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdReportZentrale, SecurityRightsCategory.Berichte);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdReportZentrale, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdReportZentrale, SecurityUserRight.Lesen);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdReportZentrale, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdReportZentrale, SecurityRightsCategory.Berichte);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdReportZentrale, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdReportZentrale, SecurityUserRight.Lesen);
			cmdReportZentrale.Dock = DockStyle.Fill;
			cmdReportZentrale.Image = (Image)resources.GetObject("cmdReportZentrale.Image");
			cmdReportZentrale.ImageLocation = ImageLocation.MiddleCenter;
			cmdReportZentrale.Location = new Point(3, 94);
			cmdReportZentrale.Name = "cmdReportZentrale";
			layoutCache1.SetRestoreLocation(cmdReportZentrale, false);
			cmdReportZentrale.Size = new Size(221, 85);
			cmdReportZentrale.TabIndex = 5;
			cmdReportZentrale.Text = "Berichtszentrale";
			cmdReportZentrale.Click += new EventHandler(cmdReportZentrale_Click);
			// 
			// cmdKonfiguration
			// 
			cmdKonfiguration.Appearance.Options.UseTextOptions = true;
			cmdKonfiguration.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdKonfiguration, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdKonfiguration, SecurityRightsCategory.Einstellungen);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdKonfiguration, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdKonfiguration, SecurityUserRight.Schreiben);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdKonfiguration, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdKonfiguration, SecurityRightsCategory.Einstellungen);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdKonfiguration, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdKonfiguration, SecurityUserRight.Schreiben);
			cmdKonfiguration.Dock = DockStyle.Fill;
			cmdKonfiguration.Image = (Image)resources.GetObject("cmdKonfiguration.Image");
			cmdKonfiguration.ImageLocation = ImageLocation.MiddleCenter;
			cmdKonfiguration.Location = new Point(230, 94);
			cmdKonfiguration.Name = "cmdKonfiguration";
			layoutCache1.SetRestoreLocation(cmdKonfiguration, false);
			cmdKonfiguration.Size = new Size(221, 85);
			cmdKonfiguration.TabIndex = 6;
			cmdKonfiguration.Text = "Konfiguration öffnen";
			cmdKonfiguration.Click += new EventHandler(cmdKonfiguration_Click);
			// 
			// cmdNewDatabase
			// 
			cmdNewDatabase.Appearance.Options.UseTextOptions = true;
			cmdNewDatabase.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdNewDatabase, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdNewDatabase, SecurityRightsCategory.Datenbank);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdNewDatabase, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdNewDatabase, SecurityUserRight.Schreiben);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdNewDatabase, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdNewDatabase, SecurityRightsCategory.Datenbank);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdNewDatabase, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdNewDatabase, SecurityUserRight.Schreiben);
			cmdNewDatabase.Dock = DockStyle.Fill;
			cmdNewDatabase.Image = (Image)resources.GetObject("cmdNewDatabase.Image");
			cmdNewDatabase.ImageLocation = ImageLocation.MiddleCenter;
			cmdNewDatabase.Location = new Point(457, 94);
			cmdNewDatabase.Name = "cmdNewDatabase";
			layoutCache1.SetRestoreLocation(cmdNewDatabase, false);
			cmdNewDatabase.Size = new Size(221, 85);
			cmdNewDatabase.TabIndex = 7;
			cmdNewDatabase.Text = "Neue Datenbank erstellen";
			cmdNewDatabase.Click += new EventHandler(cmdNewDatabase_Click);
			// 
			// cmdBackup
			// 
			cmdBackup.Appearance.Options.UseTextOptions = true;
			cmdBackup.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			securityMenuExtender1.SetBaseButtonRequiredLicenseRight(cmdBackup, licenseTypes.None);
			securityMenuExtender1.SetBaseButtonSecurityRightsCategory(cmdBackup, SecurityRightsCategory.Datenbank);
			securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(cmdBackup, true);
			securityMenuExtender1.SetBaseButtonSecurityUserRight(cmdBackup, SecurityUserRight.Lesen);
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(cmdBackup, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(cmdBackup, SecurityRightsCategory.Datenbank);
			securityMenuExtender1.SetBaseControlSecurityRightsEnabled(cmdBackup, true);
			securityMenuExtender1.SetBaseControlSecurityUserRight(cmdBackup, SecurityUserRight.Lesen);
			cmdBackup.Dock = DockStyle.Fill;
			cmdBackup.Image = (Image)resources.GetObject("cmdBackup.Image");
			cmdBackup.ImageLocation = ImageLocation.MiddleCenter;
			cmdBackup.Location = new Point(457, 3);
			cmdBackup.Name = "cmdBackup";
			layoutCache1.SetRestoreLocation(cmdBackup, false);
			cmdBackup.Size = new Size(221, 85);
			cmdBackup.TabIndex = 8;
			cmdBackup.Text = "Datensicherung";
			cmdBackup.Click += new EventHandler(cmdBackup_Click);
			// 
			// layoutCache1
			// 
			layoutCache1.DoNotLoadLayout = false;
			layoutCache1.DoNotSaveLayout = false;
			layoutCache1.Parent = this;
			// 
			// securityMenuExtender1
			// 
			securityMenuExtender1.BarManager = null;
			securityMenuExtender1.Parent = this;
			// 
			// frmWelcome
			// 
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			securityMenuExtender1.SetBaseControlRequiredLicenseRight(this, licenseTypes.None);
			securityMenuExtender1.SetBaseControlSecurityRightsCategory(this, SecurityRightsCategory.Medien);
			ClientSize = new Size(705, 393);
			ControlBox = false;
			Controls.Add(panelControl1);
			Icon = (Icon)resources.GetObject("$this.Icon");
			MinimumSize = new Size(610, 383);
			Name = "frmWelcome";
			StartPosition = FormStartPosition.CenterScreen;
			FormClosing += new FormClosingEventHandler(frmWelcome_FormClosing);
			Load += new EventHandler(frmWelcome_Load);
			Shown += new EventHandler(frmWelcome_Shown);
			((ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			panelControl1.PerformLayout();
			((ISupportInitialize)chkShowOnNextStart.Properties).EndInit();
			mainTableLayout.ResumeLayout(false);
			extendedFunctions.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion //Designer
	}

}
