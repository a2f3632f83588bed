/*
 * Shows the media collection as a paged virtual bookshelf in a DevExpress bar-managed window. The
 * constructor applies the stored settings to the shelf control on top of the designer defaults.
 * Paging runs from the arrow keys, and a quick-search box narrows the shelf. The style menu,
 * fullscreen toggle, refresh button and status-bar progress all act on the one shelf control. On
 * closing, the form writes the chosen drawing style back to the settings, so the next constructor
 * run restores it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Verwaltung.Medien.Listen
{
    /// <summary>
    /// Form holding a single bookRegalControl that fills the client area between the bar dock
    /// controls.
    /// </summary>
    internal class frmBuchregal : VeldaLinBaseForm
    {
        /// <summary>
        /// Disposed in Dispose before the designer components, whichever value the disposing flag
        /// has.
        /// </summary>
        private readonly DevExpress.Xpo.Session sessionObject = new DevExpress.Xpo.Session();
        private VeldaLin.BaseLib.Controls.bookRegalControl bookRegalControl1;
        private VeldaLin.BaseLib.Layout.Forms.LayoutCache realPosition1;
        /// <summary>
        /// Last text typed into the quick-search box. Typing alone never filters; the text is only
        /// applied by the Combo button or the Return key.
        /// </summary>
        private string _schnellsucheText = "";
        private System.ComponentModel.IContainer components = null;
        private Timer timer1;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlTop;
        private BarManager barManager1;
        private Bar toolBar;
        private BarSubItem barMenuFile;
        private BarButtonItem barMenuFileClose;
        private Bar menuBar;
        private Bar statusBar;
        private BarSubItem barMenuStyle;
        private BarCheckItem barMenuStyleWood1;
        private BarCheckItem barMenuStyleWood2;
        private BarCheckItem barMenuStyleWood3;
        private BarCheckItem barMenuStyleCork;
        private BarCheckItem barMenuStyleMetalLatif;
        private BarEditItem barSearchControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private BarCheckItem barCheckVollbild;
        private BarButtonItem barButtonRefresh;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTrackBar1;
        private BarStaticItem barStaticItem1;
        private BarEditItem barEditProgressStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;

        /// <summary>
        /// InitializeComponent has to run first, because these lines overwrite its defaults. Those
        /// defaults are Wood1, a null ImagePath and the BlueBookUnknown empty image. The stored
        /// integers are cast straight to the control's enums.
        /// </summary>
        public frmBuchregal()
        {
            InitializeComponent();

            bookRegalControl1.ControlDrawStyle = (VeldaLin.BaseLib.Controls.drawStyle)Manager.Settings.BookShelfControlTextureType;
            bookRegalControl1.ImagePath = Manager.Settings.DirImages;
            bookRegalControl1.PageChanged += bookRegalControl1_PageChanged;
            bookRegalControl1.EmptyImage = VeldaLin.BaseLib.ImageTools.ImageTools.ImageResizing(VeldaLin.Modules.Api.DynamicBookCover, BaseLib.Controls.bookRegalControl.BookImageSize.Width, BaseLib.Controls.bookRegalControl.BookImageSize.Height, false, true, true);
            bookRegalControl1.MediumClicked += bookRegalControl1_MediumClicked;
            bookRegalControl1.BookCoverTypeForCovers = (VeldaLin.BaseLib.ImageTools.BookCoverType)Manager.Settings.DynamicImageCreatorType;

            KeyDown += frmBuchregal_KeyDown;
        }

        /// <summary>
        /// Left goes back one page and Right goes forward one page. The same mapping appears in
        /// PreviewKeyDown and ProcessCmdKey.
        /// </summary>
        private void frmBuchregal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    bookRegalControl1.LastPage();
                    break;
                case Keys.Right:
                    bookRegalControl1.NextPage();
                    break;
            }
        }

        private void bookRegalControl1_MediumClicked(object sender, BaseLib.Controls.mediumClickedEventArgs e)
        {
            var dialog = new Dialoge.BookEditDialog(e.MedienId, false, "");
            dialog.Show(this);
        }

        /// <summary>
        /// Puts the paging state into the window title, for example "Seite 3 von 12". The designer
        /// title has no page part until the first PageChanged.
        /// </summary>
        private void bookRegalControl1_PageChanged(object sender, BaseLib.Controls.pageChangedEventArgs e)
        {
            Text = string.Format("VeldaLin - Virtuelles Bücherregal (Seite {0} von {1})", e.CurrentPage, e.MaxPages);
        }

        private void frmBuchregal_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    bookRegalControl1.LastPage();
                    break;
                case Keys.Right:
                    bookRegalControl1.NextPage();
                    break;
            }
        }

        /// <summary>
        /// Closing is refused while the shelf's worker is busy. The style is saved as an int in
        /// every case, even when the close is cancelled.
        /// </summary>
        private void frmBuchregal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bookRegalControl1.IsThreadBusy) e.Cancel = true;
            Manager.Settings.BookShelfControlTextureType = (int)bookRegalControl1.ControlDrawStyle;
        }

        /// <summary>
        /// Any non-empty text becomes a quick-search criteria query. Null or empty sets
        /// CriteriaQuery to null, which removes the filter.
        /// </summary>
        private void SetFilter(string Text)
        {
            if (!string.IsNullOrEmpty(Text))
                bookRegalControl1.CriteriaQuery = VeldaLin.Data.XPO.Filtering.DefaultFilters.FilterSchnellsucheMedien(Text);
            else
                bookRegalControl1.CriteriaQuery = null;
        }

        /// <summary>
        /// Catches Left and Right before any child control sees them and returns true to mark them
        /// handled. It returns false for every other key.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left)
            {
                bookRegalControl1.LastPage();
                return true;
            }
            else if (keyData == Keys.Right)
            {
                bookRegalControl1.NextPage();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Runs once per arm: it repaints the form and then disables itself. With Interval 1000 the
        /// repaint comes one second after the last trackbar change.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Invalidate();
            timer1.Enabled = false;
        }

        private void barMenuFileClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// All five style items share GroupIndex 1, so checking one unchecks the others. Each
        /// handler only swaps the control's draw style, which is then persisted on closing.
        /// </summary>
        private void barMenuStyleWood1_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            bookRegalControl1.ControlDrawStyle = BaseLib.Controls.drawStyle.Wood1;
        }

        private void barMenuStyleWood2_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            bookRegalControl1.ControlDrawStyle = BaseLib.Controls.drawStyle.Wood2;
        }

        private void barMenuStyleWood3_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            bookRegalControl1.ControlDrawStyle = BaseLib.Controls.drawStyle.Wood3;
        }

        private void barMenuStyleCork_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            bookRegalControl1.ControlDrawStyle = BaseLib.Controls.drawStyle.Cork;
        }

        private void barMenuStyleMetalLatif_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            bookRegalControl1.ControlDrawStyle = BaseLib.Controls.drawStyle.MetalLatif;
        }

        /// <summary>
        /// Only records the text. A null EditValue, or a sender that is not a ButtonEdit, resets it
        /// to the empty string.
        /// </summary>
        private void repositoryItemSearchControl1_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.ButtonEdit && (sender as DevExpress.XtraEditors.ButtonEdit).EditValue != null)
            {
                var newText = (sender as DevExpress.XtraEditors.ButtonEdit).EditValue.ToString();
                this._schnellsucheText = newText;
            }
            else
            {
                this._schnellsucheText = "";
            }
        }

        /// <summary>
        /// The Combo button applies the stored text. Any other button, in practice the Delete
        /// button, empties the editor and clears the filter.
        /// </summary>
        private void repositoryItemSearchControl1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                SetFilter(_schnellsucheText);
            }
            else
            {
                barSearchControl.EditValue = "";
                SetFilter("");
            }
        }

        /// <summary>
        /// Return applies the stored text, just as the Combo button does.
        /// </summary>
        private void repositoryItemButtonEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SetFilter(_schnellsucheText);
            }
        }

        /// <summary>
        /// Setting WindowState to Normal before assigning Bounds lets the borderless window cover
        /// the primary screen. Leaving fullscreen always goes back to Maximized, not to the size
        /// the window had before.
        /// </summary>
        private void barCheckVollbild_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckVollbild.Checked)
            {
                WindowState = FormWindowState.Normal;
                FormBorderStyle = FormBorderStyle.None;
                Bounds = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
                toolBar.Visible = false;
                menuBar.Visible = false;
                statusBar.Visible = false;
                bookRegalControl1.FullscreenMode = true;
            }
            else
            {
                WindowState = FormWindowState.Maximized;
                FormBorderStyle = FormBorderStyle.Sizable;
                toolBar.Visible = true;
                menuBar.Visible = true;
                statusBar.Visible = true;
                bookRegalControl1.FullscreenMode = false;
            }
        }

        private void barButtonRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            bookRegalControl1.Reload();
        }

        /// <summary>
        /// Stopping and restarting the timer pushes the one-shot repaint back each time the value
        /// changes. Rapid dragging therefore causes only one Invalidate, one second after the last
        /// change.
        /// </summary>
        private void repositoryItemTrackBar1_EditValueChanged(object sender, EventArgs e)
        {
            timer1.Stop();
            timer1.Enabled = true;
            timer1.Start();
        }

        private void repositoryItemTrackBar1_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        /// <summary>
        /// Marshals the update through SafeInvokeContext because the event may come from the
        /// shelf's worker thread. It is skipped once the form is disposed. The bar shows the
        /// remaining items against the total, so 30 remaining of 120 fills a quarter. The item is
        /// hidden whenever Busy is false.
        /// </summary>
        private void bookRegalControl1_WorkInProgress(object sender, BaseLib.Controls.workInProgressEventArgs e)
        {
            if (!this.IsDisposed)
            {
                this.SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(delegate
                {
                    barEditProgressStatus.Visibility = e.Busy ? BarItemVisibility.Always : BarItemVisibility.Never;
                    this.repositoryItemProgressBar1.Maximum = e.TotalItems;
                    this.barEditProgressStatus.EditValue = e.ItemsRemaining;
                }));
            }
        }

        /// <summary>
        /// The session is disposed on every call. The designer components are disposed only when
        /// disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.sessionObject.Dispose();
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. KeyPreview is true, so the form's key handlers run before the focused
        /// control's. The progress item starts hidden until the first busy WorkInProgress. The
        /// style values set here are replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuchregal));
            this.bookRegalControl1 = new VeldaLin.BaseLib.Controls.bookRegalControl();
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.barSearchControl = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barCheckVollbild = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.menuBar = new DevExpress.XtraBars.Bar();
            this.barMenuFile = new DevExpress.XtraBars.BarSubItem();
            this.barMenuFileClose = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuStyle = new DevExpress.XtraBars.BarSubItem();
            this.barMenuStyleWood1 = new DevExpress.XtraBars.BarCheckItem();
            this.barMenuStyleWood2 = new DevExpress.XtraBars.BarCheckItem();
            this.barMenuStyleWood3 = new DevExpress.XtraBars.BarCheckItem();
            this.barMenuStyleCork = new DevExpress.XtraBars.BarCheckItem();
            this.barMenuStyleMetalLatif = new DevExpress.XtraBars.BarCheckItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditProgressStatus = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // bookRegalControl1
            // 
            this.bookRegalControl1.BookCoverTypeForCovers = BaseLib.ImageTools.BookCoverType.SchattenTyp1;
            this.bookRegalControl1.ControlDrawStyle = VeldaLin.BaseLib.Controls.drawStyle.Wood1;
            this.bookRegalControl1.CriteriaQuery = null;
            this.bookRegalControl1.CurrentPage = 0;
            this.bookRegalControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bookRegalControl1.EmptyImage = global::Symbole.BlueBookUnknown;
            this.bookRegalControl1.FullscreenMode = false;
            this.bookRegalControl1.ImagePath = null;
            this.bookRegalControl1.Location = new System.Drawing.Point(0, 51);
            this.bookRegalControl1.Name = "bookRegalControl1";
            this.realPosition1.SetRestoreLocation(this.bookRegalControl1, false);
            this.bookRegalControl1.Size = new System.Drawing.Size(950, 558);
            this.bookRegalControl1.TabIndex = 0;
            this.bookRegalControl1.TotalPages = 0;
            this.bookRegalControl1.WorkInProgress += new BaseLib.Controls.bookRegalControl.dWorkInProgress(this.bookRegalControl1_WorkInProgress);
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(950, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 609);
            this.barDockControlBottom.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(950, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 558);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(950, 51);
            this.barDockControlRight.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 558);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar,
            this.menuBar,
            this.statusBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barMenuFile,
            this.barMenuFileClose,
            this.barMenuStyle,
            this.barMenuStyleWood1,
            this.barMenuStyleWood2,
            this.barMenuStyleWood3,
            this.barMenuStyleCork,
            this.barMenuStyleMetalLatif,
            this.barSearchControl,
            this.barCheckVollbild,
            this.barButtonRefresh,
            this.barStaticItem1,
            this.barEditProgressStatus});
            this.barManager1.MainMenu = this.menuBar;
            this.barManager1.MaxItemId = 19;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemTrackBar1,
            this.repositoryItemProgressBar1});
            this.barManager1.StatusBar = this.statusBar;
            // 
            // toolBar
            // 
            this.toolBar.BarName = "Symbolleiste";
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 1;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.FloatLocation = new System.Drawing.Point(-5, 168);
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSearchControl),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckVollbild, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRefresh)});
            this.toolBar.Text = "Symbolleiste";
            // 
            // barSearchControl
            // 
            this.barSearchControl.Caption = "Schnellsuche";
            this.barSearchControl.Edit = this.repositoryItemButtonEdit1;
            this.barSearchControl.EditWidth = 200;
            this.barSearchControl.Id = 12;
            this.barSearchControl.Name = "barSearchControl";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.NullValuePrompt = "Schnellsuche nach...";
            this.repositoryItemButtonEdit1.NullValuePromptShowForEmptyValue = true;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemSearchControl1_ButtonClick);
            this.repositoryItemButtonEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemSearchControl1_EditValueChanged);
            this.repositoryItemButtonEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemButtonEdit1_KeyDown);
            // 
            // barCheckVollbild
            // 
            this.barCheckVollbild.Caption = "Vollbildmodus (F11)";
            this.barCheckVollbild.Id = 14;
            this.barCheckVollbild.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F11);
            this.barCheckVollbild.Name = "barCheckVollbild";
            this.barCheckVollbild.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckVollbild_CheckedChanged);
            // 
            // barButtonRefresh
            // 
            this.barButtonRefresh.Caption = "Aktualisieren";
            this.barButtonRefresh.Id = 15;
            this.barButtonRefresh.Name = "barButtonRefresh";
            this.barButtonRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRefresh_ItemClick);
            // 
            // menuBar
            // 
            this.menuBar.BarName = "Hauptmenü";
            this.menuBar.DockCol = 0;
            this.menuBar.DockRow = 0;
            this.menuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.menuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuStyle)});
            this.menuBar.OptionsBar.MultiLine = true;
            this.menuBar.OptionsBar.UseWholeRow = true;
            this.menuBar.Text = "Hauptmenü";
            // 
            // barMenuFile
            // 
            this.barMenuFile.Caption = "&Datei";
            this.barMenuFile.Id = 1;
            this.barMenuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFileClose)});
            this.barMenuFile.Name = "barMenuFile";
            // 
            // barMenuFileClose
            // 
            this.barMenuFileClose.Caption = "&Schließen";
            this.barMenuFileClose.Id = 2;
            this.barMenuFileClose.ImageOptions.Image = global::Symbole.Exit;
            this.barMenuFileClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control));
            this.barMenuFileClose.Name = "barMenuFileClose";
            this.barMenuFileClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuFileClose_ItemClick);
            // 
            // barMenuStyle
            // 
            this.barMenuStyle.Caption = "Anzeige-Stile";
            this.barMenuStyle.Id = 3;
            this.barMenuStyle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuStyleWood1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuStyleWood2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuStyleWood3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuStyleCork, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuStyleMetalLatif)});
            this.barMenuStyle.Name = "barMenuStyle";
            // 
            // barMenuStyleWood1
            // 
            this.barMenuStyleWood1.BindableChecked = true;
            this.barMenuStyleWood1.Caption = "Holz (Typ 1)";
            this.barMenuStyleWood1.Checked = true;
            this.barMenuStyleWood1.GroupIndex = 1;
            this.barMenuStyleWood1.Id = 5;
            this.barMenuStyleWood1.Name = "barMenuStyleWood1";
            this.barMenuStyleWood1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuStyleWood1_CheckedChanged);
            // 
            // barMenuStyleWood2
            // 
            this.barMenuStyleWood2.Caption = "Holz (Typ 2)";
            this.barMenuStyleWood2.GroupIndex = 1;
            this.barMenuStyleWood2.Id = 6;
            this.barMenuStyleWood2.Name = "barMenuStyleWood2";
            this.barMenuStyleWood2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuStyleWood2_CheckedChanged);
            // 
            // barMenuStyleWood3
            // 
            this.barMenuStyleWood3.Caption = "Holz (Typ 3)";
            this.barMenuStyleWood3.GroupIndex = 1;
            this.barMenuStyleWood3.Id = 7;
            this.barMenuStyleWood3.Name = "barMenuStyleWood3";
            this.barMenuStyleWood3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuStyleWood3_CheckedChanged);
            // 
            // barMenuStyleCork
            // 
            this.barMenuStyleCork.Caption = "Korkplatten";
            this.barMenuStyleCork.GroupIndex = 1;
            this.barMenuStyleCork.Id = 8;
            this.barMenuStyleCork.Name = "barMenuStyleCork";
            this.barMenuStyleCork.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuStyleCork_CheckedChanged);
            // 
            // barMenuStyleMetalLatif
            // 
            this.barMenuStyleMetalLatif.Caption = "Metall";
            this.barMenuStyleMetalLatif.GroupIndex = 1;
            this.barMenuStyleMetalLatif.Id = 9;
            this.barMenuStyleMetalLatif.Name = "barMenuStyleMetalLatif";
            this.barMenuStyleMetalLatif.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuStyleMetalLatif_CheckedChanged);
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Statusleiste";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditProgressStatus)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Statusleiste";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItem1.Caption = "Virtuelles Bücherregal";
            this.barStaticItem1.Id = 17;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.Size = new System.Drawing.Size(32, 0);
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem1.Width = 32;
            // 
            // barEditProgressStatus
            // 
            this.barEditProgressStatus.Caption = "barEditItem2";
            this.barEditProgressStatus.Edit = this.repositoryItemProgressBar1;
            this.barEditProgressStatus.EditWidth = 150;
            this.barEditProgressStatus.Id = 18;
            this.barEditProgressStatus.Name = "barEditProgressStatus";
            this.barEditProgressStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // repositoryItemTrackBar1
            // 
            this.repositoryItemTrackBar1.LabelAppearance.Options.UseTextOptions = true;
            this.repositoryItemTrackBar1.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemTrackBar1.Maximum = 300;
            this.repositoryItemTrackBar1.Minimum = 20;
            this.repositoryItemTrackBar1.Name = "repositoryItemTrackBar1";
            this.repositoryItemTrackBar1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemTrackBar1_EditValueChanging);
            this.repositoryItemTrackBar1.EditValueChanged += new System.EventHandler(this.repositoryItemTrackBar1_EditValueChanged);
            // 
            // frmBuchregal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(950, 634);
            this.CollectGarbageAfterDispose = true;
            this.Controls.Add(this.bookRegalControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.HelpKeyword = "VirtuellesBuchregal";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmBuchregal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VeldaLin - Virtuelles Bücherregal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBuchregal_FormClosing);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmBuchregal_PreviewKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
