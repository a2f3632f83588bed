using DevExpress.XtraBars;
using DevExpress.Utils;
namespace VeldaLin.BarcodeScanner.Dialoge
{
    partial class frmQuickShot
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuickShot));
            this.waitTimer = new System.Windows.Forms.Timer(this.components);
            this.processingImage = new System.Windows.Forms.PictureBox();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.comboBoxWebcam = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonSnapshot = new DevExpress.XtraBars.BarButtonItem();
            this.chkGrayScale = new DevExpress.XtraBars.BarCheckItem();
            this.chkScanRegionOnly = new DevExpress.XtraBars.BarCheckItem();
            this.chkScanActive = new DevExpress.XtraBars.BarCheckItem();
            this.chkSendByKey = new DevExpress.XtraBars.BarCheckItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.statusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.processingImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // waitTimer
            // 
            this.waitTimer.Interval = 2000;
            this.waitTimer.Tick += new System.EventHandler(this.WaitTimerTick);
            // 
            // processingImage
            // 
            this.processingImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processingImage.Location = new System.Drawing.Point(0, 28);
            this.processingImage.Name = "processingImage";
            this.processingImage.Size = new System.Drawing.Size(341, 252);
            this.processingImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.processingImage.TabIndex = 9;
            this.processingImage.TabStop = false;
            this.processingImage.Visible = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar,
            this.statusBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusLabel,
            this.barButtonSnapshot,
            this.comboBoxWebcam,
            this.chkGrayScale,
            this.chkScanRegionOnly,
            this.chkScanActive,
            this.chkSendByKey});
            this.barManager1.MaxItemId = 8;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.barManager1.StatusBar = this.statusBar;
            // 
            // toolBar
            // 
            this.toolBar.BarName = "Symbolleiste";
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 0;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.comboBoxWebcam),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSnapshot, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.chkGrayScale),
            new DevExpress.XtraBars.LinkPersistInfo(this.chkScanRegionOnly),
            new DevExpress.XtraBars.LinkPersistInfo(this.chkScanActive),
            new DevExpress.XtraBars.LinkPersistInfo(this.chkSendByKey)});
            this.toolBar.Text = "Symbolleiste";
            // 
            // comboBoxWebcam
            // 
            this.comboBoxWebcam.Caption = "Auswahl aktuelle Webcam";
            this.comboBoxWebcam.Edit = this.repositoryItemComboBox1;
            this.comboBoxWebcam.Id = 2;
            this.comboBoxWebcam.Name = "comboBoxWebcam";
            this.comboBoxWebcam.Width = 120;
            this.comboBoxWebcam.EditValueChanged += new System.EventHandler(this.comboBoxWebcam_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barButtonSnapshot
            // 
            this.barButtonSnapshot.Caption = "Schnappschuss";
            this.barButtonSnapshot.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonSnapshot.Glyph")));
            this.barButtonSnapshot.Id = 1;
            this.barButtonSnapshot.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonSnapshot.LargeGlyph")));
            this.barButtonSnapshot.Name = "barButtonSnapshot";
            this.barButtonSnapshot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSnapshot_ItemClick);
            // 
            // chkGrayScale
            // 
            this.chkGrayScale.Caption = "Schwarz-Weiß-Modus";
            this.chkGrayScale.Glyph = ((System.Drawing.Image)(resources.GetObject("chkGrayScale.Glyph")));
            this.chkGrayScale.Id = 3;
            this.chkGrayScale.Name = "chkGrayScale";
            // 
            // chkScanRegionOnly
            // 
            this.chkScanRegionOnly.BindableChecked = true;
            this.chkScanRegionOnly.Caption = "Ausschnitt verarbeiten";
            this.chkScanRegionOnly.Checked = true;
            this.chkScanRegionOnly.Glyph = ((System.Drawing.Image)(resources.GetObject("chkScanRegionOnly.Glyph")));
            this.chkScanRegionOnly.Id = 4;
            this.chkScanRegionOnly.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("chkScanRegionOnly.LargeGlyph")));
            this.chkScanRegionOnly.Name = "chkScanRegionOnly";
            // 
            // chkScanActive
            // 
            this.chkScanActive.BindableChecked = true;
            this.chkScanActive.Caption = "Scan aktiv";
            this.chkScanActive.Checked = true;
            this.chkScanActive.Glyph = global::VeldaLin.BarcodeScanner.Dialoge.icons.control_record;
            this.chkScanActive.Id = 6;
            this.chkScanActive.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("chkScanActive.LargeGlyph")));
            this.chkScanActive.Name = "chkScanActive";
            this.chkScanActive.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkScanActive_CheckedChanged);
            // 
            // chkSendByKey
            // 
            this.chkSendByKey.Glyph = ((System.Drawing.Image)(resources.GetObject("chkSendByKey.Glyph")));
            this.chkSendByKey.Id = 7;
            this.chkSendByKey.Name = "chkSendByKey";
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Statusleiste";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusLabel)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Statusleiste";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.statusLabel.Caption = "Barcode-Erkennung aktiv";
            this.statusLabel.Glyph = VeldaLin.BarcodeScanner.Dialoge.icons.status_offline;
            this.statusLabel.Id = 0;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.statusLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            this.statusLabel.Width = 32;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(341, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 280);
            this.barDockControlBottom.Size = new System.Drawing.Size(341, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 252);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(341, 28);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 252);
            // 
            // frmQuickShot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Center;
            this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
            this.ClientSize = new System.Drawing.Size(341, 306);
            this.Controls.Add(this.processingImage);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmQuickShot";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Schnappschuss";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmQuickShotFormClosing);
            this.Shown += new System.EventHandler(this.FrmQuickShotShown);
            ((System.ComponentModel.ISupportInitialize)(this.processingImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
        private System.Windows.Forms.Timer waitTimer;
        private System.Windows.Forms.PictureBox processingImage;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlTop;
        private BarManager barManager1;
        private Bar toolBar;
        private Bar statusBar;
        private BarStaticItem statusLabel;
        private BarCheckItem chkScanActive;
        private BarButtonItem barButtonSnapshot;
        private BarEditItem comboBoxWebcam;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private BarCheckItem chkGrayScale;
        private BarCheckItem chkScanRegionOnly;
        private BarCheckItem chkSendByKey;
    }
}
