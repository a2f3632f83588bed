/*
 * Shows and edits the folder settings: the documents folder, the image cache folder, the archive
 * flag, the JPEG quality and the cover-generation type. Deserialize copies these values from
 * Singleton.Manager.Settings into the controls, and Serialize writes the controls back. Button
 * handlers pick folders through a folder dialog, open the cache in the shell, or delete files
 * under its "Medien" subfolder. Two handlers sum a folder's size on a background thread and
 * marshal the result label back to the UI. Editing either path resets its size label, because a
 * computed size belongs to the old path.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Settings.Container;
using Singleton = VeldaLin.BaseLib.Singleton;

#endregion

namespace VeldaLin.Settings.Container
{
    /// <summary>
    /// A settings page hosted by frmSettings. It overrides setBase's Deserialize and Serialize so
    /// that the parent can load and save it.
    /// </summary>
    internal class setFolders : setBase
    {
        #region Fields

        private TextEdit txtDocFolder;
        private LabelControl label44;
        private SimpleButton cmdDirDokumente;
        private GroupControl groupBox1;
        private GroupControl groupBox3;
        private LabelControl label21;
        private TextEdit txtCache;
        private SimpleButton cmdDirCache;
        private CheckEdit chkArchieveMahnung;
        private SimpleButton cmdOpenImageCache;
        private SimpleButton cmdClearCache;
        private LabelControl labelX1;
        private LabelControl labelX2;
        /// <summary>
        /// Read-only TextEdits used as result labels for the size calculations.
        /// </summary>
        private TextEdit lblSpaceImages;
        private TextEdit lblSpaceDokumente;
        private LabelControl labelX3;
        private ComboBoxEdit comDynamicCoverType;
        private LabelControl labelX5;
        private TrackBarControl trackBarControl1;
        private SimpleButton cmdCalcImageSize;
        private SimpleButton cmdCalcSizeDocuments;
        private SimpleButton cmdDeleteImageThumbnails;


        /// <summary>
        /// Designer component container, disposed in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        public setFolders(frmSettings settingsParent)
        {
            // Must run first, because Deserialize writes into the controls created here.
            InitializeComponent();
            // Setting the text boxes raises their TextChanged handlers, which already reset the
            // size labels before the explicit resets below.
            Deserialize();
            // Stored after Deserialize. The size-calculation threads pass it to
            // WorkingProgressHelper.
            SettingsParent = settingsParent;
            lblSpaceDokumente.Text = "Ordnergröße noch nicht berechnet";
            lblSpaceImages.Text = "Ordnergröße noch nicht berechnet";
        }

        #endregion

        #region Methods

        public override void Deserialize()
        {
            txtDocFolder.Text = Singleton.Manager.Settings.DirDokumente;
            chkArchieveMahnung.Checked = Singleton.Manager.Settings.MahnungArchivieren;
            txtCache.Text = Singleton.Manager.Settings.DirImages;
            trackBarControl1.EditValue = Singleton.Manager.Settings.JpgQuality;
            // The combo has two items added in InitializeComponent, so valid indices are 0 and 1.
            comDynamicCoverType.SelectedIndex = Singleton.Manager.Settings.DynamicImageCreatorType;
        }

        public override void Serialize()
        {
            Singleton.Manager.Settings.MahnungArchivieren = chkArchieveMahnung.Checked;
            Singleton.Manager.Settings.DirDokumente = txtDocFolder.Text;
            Singleton.Manager.Settings.DirImages = txtCache.Text;
            // This unboxing cast requires EditValue to hold an int. The slider range is 1 to 100.
            Singleton.Manager.Settings.JpgQuality = (int)trackBarControl1.EditValue;
            // Returns -1 if nothing is selected.
            Singleton.Manager.Settings.DynamicImageCreatorType = comDynamicCoverType.SelectedIndex;
        }

        #endregion

        #region Events

        private void cmdDirDokumente_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = "Bitte wählen Sie das Verzeichnis aus, in dem Dokumente (z.B. Mahnungen) abgelegt werden sollen";
                // Starts the dialog at the saved setting, not at the possibly edited text box
                // value.
                dialog.SelectedPath = Singleton.Manager.Settings.DirDokumente;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Only the text box changes here; the setting itself is written by Serialize.
                    txtDocFolder.Text = dialog.SelectedPath;
                }
            }
        }

        private void cmdOpenCache_Click(object sender, EventArgs e)
        {
            // Nothing happens for a missing or empty path. Otherwise the shell opens the
            // directory.
            if (Directory.Exists(txtCache.Text))
            {
                System.Diagnostics.Process.Start(txtCache.Text);
            }
        }

        private void cmdClearCache_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(Path.Combine(txtCache.Text, "Medien")))
            {
                DirectoryInfo di = new DirectoryInfo(Path.Combine(txtCache.Text, "Medien"));
                // Without a SearchOption this lists only the top level of "Medien"; subfolders and
                // their files are kept.
                FileInfo[] files = di.GetFiles(@"*.*");
                foreach (FileInfo fi in files)
                {
                    // A file that cannot be deleted is skipped silently and the loop goes on with
                    // the next one.
                    try
                    {
                        File.Delete(fi.FullName);
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void cmdDirCache_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = "Bitte wählen Sie das Verzeichnis aus, in dem Mediencover und Bilder für Verlage, Autoren und Leiher abgelegt werden sollen";
                dialog.SelectedPath = Singleton.Manager.Settings.DirImages;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtCache.Text = dialog.SelectedPath;
                }
            }
        }

        private void trackBarControl1_BeforeShowValueToolTip(object sender, TrackBarValueToolTipEventArgs e)
        {
            // Formats the current slider value, e.g. 85 shows "Bildqualität: 85%".
            e.ShowArgs.ToolTip = String.Format("Bildqualität: {0}%", trackBarControl1.Value);
        }

        private void cmdCalcImageSize_Click(object sender, EventArgs e)
        {
            // Runs on a separate thread so that walking a large folder tree does not block the UI.
            // The result is passed back through SafeInvokeContext.
            Thread trd = new Thread(() =>
            {
                // For a missing folder the thread ends at once and the label keeps its previous
                // text.
                if (Directory.Exists(txtCache.Text))
                {
                    // The using block keeps the progress indicator on SettingsParent up for the
                    // whole scan, including the error path.
                    using (new WorkingProgressHelper("Größe wird geprüft", SettingsParent))
                    {
                        try
                        {
                            Int64 size = 0;
                            // Recurses into all subfolders. Any exception during the listing or a
                            // length read aborts the whole sum and goes to the catch block.
                            string[] files = Directory.GetFiles(txtCache.Text, "*.*", SearchOption.AllDirectories);

                            foreach (string file in files)
                            {
                                FileInfo info = new FileInfo(file);
                                size += info.Length;
                            }

                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                // Bytes divided twice by 1024 gives MB, e.g. 5,242,880 bytes gives
                                // 5.00 with the "f" format.
                                lblSpaceImages.Text = string.Format("{0:f} MB verbraucht in allen Ordnern", (size / 1024.0 / 1024.0));
                            });
                        }
                        catch (Exception ex)
                        {
                            Singleton.Manager.LogError("setAdvanced", "cmdCalcImageSize_Click", ex);
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                lblSpaceImages.Text = string.Format("Ordnergröße konnte nicht berechnet werden");
                            });
                        }
                    }
                }
            });
            trd.Start();
        }

        private void cmdCalcSizeDocuments_Click(object sender, EventArgs e)
        {
            // Same flow as cmdCalcImageSize_Click, applied to the documents folder and its label.
            Thread trd = new Thread(() =>
            {
                if (Directory.Exists(txtDocFolder.Text))
                {
                    using (new WorkingProgressHelper("Größe wird geprüft", SettingsParent))
                    {
                        try
                        {
                            Int64 size = 0;
                            // Recursive listing, so files in every subfolder of the documents path
                            // are counted.
                            string[] files = Directory.GetFiles(txtDocFolder.Text, "*.*", SearchOption.AllDirectories);

                            foreach (string file in files)
                            {
                                FileInfo info = new FileInfo(file);
                                size += info.Length;
                            }

                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                lblSpaceDokumente.Text = string.Format("{0:f} MB verbraucht in allen Ordnern", (size / 1024.0 / 1024.0));
                            });
                        }
                        catch (Exception ex)
                        {
                            Singleton.Manager.LogError("setAdvanced", "cmdCalcSizeDocuments_Click", ex);
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                lblSpaceDokumente.Text = string.Format("Ordnergröße konnte nicht berechnet werden");
                            });
                        }
                    }
                }
            });
            trd.Start();
        }

        private void txtDocFolder_TextChanged(object sender, EventArgs e)
        {
            // Invalidates the earlier result, which belonged to the previous path.
            lblSpaceDokumente.Text = "Ordnergröße noch nicht berechnet";
        }

        private void txtCache_TextChanged(object sender, EventArgs e)
        {
            lblSpaceImages.Text = "Ordnergröße noch nicht berechnet";
        }

        private void cmdDeleteImageThumbnails_Click(object sender, EventArgs e)
        {
            // Targets only the "Medien" subfolder of the cache path.
            string imagePath = Path.Combine(txtCache.Text, "Medien"); ;
            if (!Directory.Exists(imagePath))
            {
                return;
            }
            // Top level only, and only names ending in ".thumb.jpg"; other images remain.
            string[] files = Directory.GetFiles(imagePath, "*.thumb.jpg");
            foreach (string file in files)
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception ex)
                {
                    // Each failure is logged as a warning and the remaining thumbnails are still
                    // processed.
                    Singleton.Manager.LogWarning(nameof(setFolders), nameof(cmdDeleteImageThumbnails_Click), ex);
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true; the base class handles
            // the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It also wires the Click, TextChanged and tooltip handlers
        /// above and fixes the slider range at 1 to 100 with ticks every 5.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setFolders));
            this.txtDocFolder = new DevExpress.XtraEditors.TextEdit();
            this.label44 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.cmdCalcSizeDocuments = new DevExpress.XtraEditors.SimpleButton();
            this.lblSpaceDokumente = new DevExpress.XtraEditors.TextEdit();
            this.labelX3 = new DevExpress.XtraEditors.LabelControl();
            this.chkArchieveMahnung = new DevExpress.XtraEditors.CheckEdit();
            this.cmdDirDokumente = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.cmdDeleteImageThumbnails = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCalcImageSize = new DevExpress.XtraEditors.SimpleButton();
            this.trackBarControl1 = new DevExpress.XtraEditors.TrackBarControl();
            this.comDynamicCoverType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelX5 = new DevExpress.XtraEditors.LabelControl();
            this.lblSpaceImages = new DevExpress.XtraEditors.TextEdit();
            this.labelX2 = new DevExpress.XtraEditors.LabelControl();
            this.labelX1 = new DevExpress.XtraEditors.LabelControl();
            this.cmdClearCache = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOpenImageCache = new DevExpress.XtraEditors.SimpleButton();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.txtCache = new DevExpress.XtraEditors.TextEdit();
            this.cmdDirCache = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpaceDokumente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArchieveMahnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comDynamicCoverType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpaceImages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCache.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDocFolder
            // 
            resources.ApplyResources(this.txtDocFolder, "txtDocFolder");
            this.txtDocFolder.Name = "txtDocFolder";
            this.txtDocFolder.TextChanged += new System.EventHandler(this.txtDocFolder_TextChanged);
            // 
            // label44
            // 
            this.label44.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label44.Appearance.BackColor")));
            this.label44.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdCalcSizeDocuments);
            this.groupBox1.Controls.Add(this.lblSpaceDokumente);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.chkArchieveMahnung);
            this.groupBox1.Controls.Add(this.txtDocFolder);
            this.groupBox1.Controls.Add(this.cmdDirDokumente);
            this.groupBox1.Controls.Add(this.label44);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            // 
            // cmdCalcSizeDocuments
            // 
            this.cmdCalcSizeDocuments.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCalcSizeDocuments.ImageOptions.Image = Symbole.Funktion;
            this.cmdCalcSizeDocuments.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            resources.ApplyResources(this.cmdCalcSizeDocuments, "cmdCalcSizeDocuments");
            this.cmdCalcSizeDocuments.Name = "cmdCalcSizeDocuments";
            this.cmdCalcSizeDocuments.Click += new System.EventHandler(this.cmdCalcSizeDocuments_Click);
            // 
            // lblSpaceDokumente
            // 
            resources.ApplyResources(this.lblSpaceDokumente, "lblSpaceDokumente");
            this.lblSpaceDokumente.Name = "lblSpaceDokumente";
            this.lblSpaceDokumente.Properties.ReadOnly = true;
            // 
            // labelX3
            // 
            this.labelX3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelX3.Appearance.BackColor")));
            this.labelX3.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            // 
            // chkArchieveMahnung
            // 
            resources.ApplyResources(this.chkArchieveMahnung, "chkArchieveMahnung");
            this.chkArchieveMahnung.Name = "chkArchieveMahnung";
            this.chkArchieveMahnung.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkArchieveMahnung.Properties.Appearance.BackColor")));
            this.chkArchieveMahnung.Properties.Appearance.Options.UseBackColor = true;
            this.chkArchieveMahnung.Properties.Caption = resources.GetString("chkArchieveMahnung.Properties.Caption");
            // 
            // cmdDirDokumente
            // 
            this.cmdDirDokumente.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdDirDokumente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdDirDokumente.ImageOptions.Image")));
            this.cmdDirDokumente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            resources.ApplyResources(this.cmdDirDokumente, "cmdDirDokumente");
            this.cmdDirDokumente.Name = "cmdDirDokumente";
            this.cmdDirDokumente.Click += new System.EventHandler(this.cmdDirDokumente_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmdDeleteImageThumbnails);
            this.groupBox3.Controls.Add(this.cmdCalcImageSize);
            this.groupBox3.Controls.Add(this.trackBarControl1);
            this.groupBox3.Controls.Add(this.comDynamicCoverType);
            this.groupBox3.Controls.Add(this.labelX5);
            this.groupBox3.Controls.Add(this.lblSpaceImages);
            this.groupBox3.Controls.Add(this.labelX2);
            this.groupBox3.Controls.Add(this.labelX1);
            this.groupBox3.Controls.Add(this.cmdClearCache);
            this.groupBox3.Controls.Add(this.cmdOpenImageCache);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtCache);
            this.groupBox3.Controls.Add(this.cmdDirCache);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            // 
            // cmdDeleteImageThumbnails
            // 
            this.cmdDeleteImageThumbnails.ImageOptions.Image = Symbole.Image;
            this.cmdDeleteImageThumbnails.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            resources.ApplyResources(this.cmdDeleteImageThumbnails, "cmdDeleteImageThumbnails");
            this.cmdDeleteImageThumbnails.Name = "cmdDeleteImageThumbnails";
            this.cmdDeleteImageThumbnails.Click += new System.EventHandler(this.cmdDeleteImageThumbnails_Click);
            // 
            // cmdCalcImageSize
            // 
            this.cmdCalcImageSize.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCalcImageSize.ImageOptions.Image = Symbole.Funktion;
            this.cmdCalcImageSize.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            resources.ApplyResources(this.cmdCalcImageSize, "cmdCalcImageSize");
            this.cmdCalcImageSize.Name = "cmdCalcImageSize";
            this.cmdCalcImageSize.Click += new System.EventHandler(this.cmdCalcImageSize_Click);
            // 
            // trackBarControl1
            // 
            resources.ApplyResources(this.trackBarControl1, "trackBarControl1");
            this.trackBarControl1.Name = "trackBarControl1";
            this.trackBarControl1.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarControl1.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trackBarControl1.Properties.Maximum = 100;
            this.trackBarControl1.Properties.Minimum = 1;
            this.trackBarControl1.Properties.ShowLabels = true;
            this.trackBarControl1.Properties.ShowLabelsForHiddenTicks = true;
            this.trackBarControl1.Properties.ShowValueToolTip = true;
            this.trackBarControl1.Properties.TickFrequency = 5;
            this.trackBarControl1.Value = 1;
            this.trackBarControl1.BeforeShowValueToolTip += new DevExpress.XtraEditors.TrackBarValueToolTipEventHandler(this.trackBarControl1_BeforeShowValueToolTip);
            // 
            // comDynamicCoverType
            // 
            resources.ApplyResources(this.comDynamicCoverType, "comDynamicCoverType");
            this.comDynamicCoverType.Name = "comDynamicCoverType";
            this.comDynamicCoverType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comDynamicCoverType.Properties.Buttons"))))});
            this.comDynamicCoverType.Properties.Items.AddRange(new object[] {
            resources.GetString("comDynamicCoverType.Properties.Items"),
            resources.GetString("comDynamicCoverType.Properties.Items1")});
            this.comDynamicCoverType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelX5
            // 
            this.labelX5.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelX5.Appearance.BackColor")));
            this.labelX5.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.Name = "labelX5";
            // 
            // lblSpaceImages
            // 
            resources.ApplyResources(this.lblSpaceImages, "lblSpaceImages");
            this.lblSpaceImages.Name = "lblSpaceImages";
            this.lblSpaceImages.Properties.ReadOnly = true;
            // 
            // labelX2
            // 
            this.labelX2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelX2.Appearance.BackColor")));
            this.labelX2.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            // 
            // labelX1
            // 
            this.labelX1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelX1.Appearance.BackColor")));
            this.labelX1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            // 
            // cmdClearCache
            // 
            this.cmdClearCache.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdClearCache.ImageOptions.Image = Symbole.FolderMinus;
            this.cmdClearCache.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            resources.ApplyResources(this.cmdClearCache, "cmdClearCache");
            this.cmdClearCache.Name = "cmdClearCache";
            this.cmdClearCache.Click += new System.EventHandler(this.cmdClearCache_Click);
            // 
            // cmdOpenImageCache
            // 
            this.cmdOpenImageCache.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdOpenImageCache.ImageOptions.Image = Symbole.FolderHorizontalOpen;
            this.cmdOpenImageCache.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            resources.ApplyResources(this.cmdOpenImageCache, "cmdOpenImageCache");
            this.cmdOpenImageCache.Name = "cmdOpenImageCache";
            this.cmdOpenImageCache.Click += new System.EventHandler(this.cmdOpenCache_Click);
            // 
            // label21
            // 
            this.label21.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label21.Appearance.BackColor")));
            this.label21.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtCache
            // 
            resources.ApplyResources(this.txtCache, "txtCache");
            this.txtCache.Name = "txtCache";
            this.txtCache.TextChanged += new System.EventHandler(this.txtCache_TextChanged);
            // 
            // cmdDirCache
            // 
            this.cmdDirCache.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdDirCache.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdDirCache.ImageOptions.Image")));
            this.cmdDirCache.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            resources.ApplyResources(this.cmdDirCache, "cmdDirCache");
            this.cmdDirCache.Name = "cmdDirCache";
            this.cmdDirCache.Click += new System.EventHandler(this.cmdDirCache_Click);
            // 
            // setFolders
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Name = "setFolders";
            ((System.ComponentModel.ISupportInitialize)(this.txtDocFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpaceDokumente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArchieveMahnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comDynamicCoverType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpaceImages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCache.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
