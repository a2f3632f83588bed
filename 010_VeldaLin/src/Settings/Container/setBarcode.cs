/*
 * A settings page that moves barcode options between DevExpress editors and the shared settings
 * object at Singleton.Manager.Settings. The constructor builds the controls and then fills them
 * through Deserialize, and Serialize writes the current control state back. Most search options
 * are packed into one integer bit mask, SearchBarcodeFields, built from two checked lists, but
 * item 13 of the media list is stored as a separate boolean. A change handler keeps the timeout
 * spin editor within its configured range.
 */
using System;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.Configuration;
using VeldaLin.Logger;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Settings.Container
{
    /// <summary>
    /// Page derived from setBase; the page's owner calls Serialize to store the control values and
    /// Deserialize to load them.
    /// </summary>
    internal class setBarcode : setBase
    {
        #region VCTOR

        public setBarcode()
        {
            // Must run before Deserialize, because Deserialize writes into controls that
            // InitializeComponent creates and would hit null fields otherwise.
            InitializeComponent();
            Deserialize();
        }

        #endregion
        #region METHODS

        /// <summary>
        /// Copies every control's state into the settings. The search flags start from Reserved00
        /// and gain one flag for each checked list item, so an unchecked item leaves its flag out.
        /// </summary>
        public override void Serialize()
        {
            Singleton.Manager.Settings.OpenMehrfachausleihe = chkOpenLeiherIfBarcode.Checked;

            // Items 0 to 12 and 14 of the media list map to flags; each flag is added with OR, so
            // flags already set stay set.
            ExtBarcodeSearchFields _Fields = ExtBarcodeSearchFields.Reserved00;

            if (chkListExtendedFieldMedien.GetItemChecked(0))
                _Fields |= ExtBarcodeSearchFields.Reserved01;
            if (chkListExtendedFieldMedien.GetItemChecked(1))
                _Fields |= ExtBarcodeSearchFields.Reserved02;
            if (chkListExtendedFieldMedien.GetItemChecked(2))
                _Fields |= ExtBarcodeSearchFields.Reserved03;
            if (chkListExtendedFieldMedien.GetItemChecked(3))
                _Fields |= ExtBarcodeSearchFields.Reserved04;
            if (chkListExtendedFieldMedien.GetItemChecked(4))
                _Fields |= ExtBarcodeSearchFields.Reserved05;
            if (chkListExtendedFieldMedien.GetItemChecked(5))
                _Fields |= ExtBarcodeSearchFields.Reserved06;
            if (chkListExtendedFieldMedien.GetItemChecked(6))
                _Fields |= ExtBarcodeSearchFields.Reserved07;
            if (chkListExtendedFieldMedien.GetItemChecked(7))
                _Fields |= ExtBarcodeSearchFields.Reserved08;
            if (chkListExtendedFieldMedien.GetItemChecked(8))
                _Fields |= ExtBarcodeSearchFields.Reserved09;
            if (chkListExtendedFieldMedien.GetItemChecked(9))
                _Fields |= ExtBarcodeSearchFields.Reserved10;
            if (chkListExtendedFieldMedien.GetItemChecked(10))
                _Fields |= ExtBarcodeSearchFields.Reserved11;
            if (chkListExtendedFieldMedien.GetItemChecked(11))
                _Fields |= ExtBarcodeSearchFields.Reserved12;
            if (chkListExtendedFieldMedien.GetItemChecked(12))
                _Fields |= ExtBarcodeSearchFields.SearchMitarbeter;

            // Index 14 is checked before 13 because item 13 does not feed the mask and is handled
            // next.
            if (chkListExtendedFieldMedien.GetItemChecked(14))
                _Fields |= ExtBarcodeSearchFields.SearchBarcodeInVersteckt;

            // Item 13 sits in the media list but is saved as its own boolean, outside
            // SearchBarcodeFields.
            Singleton.Manager.Settings.BarcodeUseAusleihstapel = chkListExtendedFieldMedien.GetItemChecked(13);

            // The four borrower list items add their own flags to the same mask as the media
            // items.
            if (chkListExtendedFieldLeiher.GetItemChecked(0))
                _Fields |= ExtBarcodeSearchFields.SearchIDLeiher;
            if (chkListExtendedFieldLeiher.GetItemChecked(1))
                _Fields |= ExtBarcodeSearchFields.SearchBarcodeLeiher;
            if (chkListExtendedFieldLeiher.GetItemChecked(2))
                _Fields |= ExtBarcodeSearchFields.SearchZusatzfeldLeiher;
            if (chkListExtendedFieldLeiher.GetItemChecked(3))
                _Fields |= ExtBarcodeSearchFields.SearchMatchcodeLeiher;


            // Only the integer value of the combined flags is stored, and Deserialize reads it
            // back by testing literal bit values.
            Singleton.Manager.Settings.SearchBarcodeFields = (int)_Fields;

            Singleton.Manager.Settings.BarcodeNoReturnAtShift = chkNoReturnAtShift.Checked;

            Singleton.Manager.Settings.ShowMediaDetails = chkShowMediaDetails.Checked;

            // The decimal value is truncated to int; the editor is set to whole numbers between 1
            // and 3000.
            Singleton.Manager.Settings.BarcodeTimeOut = (int)intBarcodeTimeout.Value;

            Singleton.Manager.Settings.BarcodeSwapYZ = chkSwapYZ.Checked;
            Singleton.Manager.Settings.DisableStandardBarcodeBehauviour = chkDisableStandard.Checked;
            Singleton.Manager.Settings.BarcodePostfixIgnoreLast = chkIgnorePostfix.Checked;
            Singleton.Manager.Settings.DisableBarcodeIDSearch = chkDisableIDSearch.Checked;

            Singleton.Manager.Settings.SaveIsbnWithSeperator = chkIsbnWithSeperator.Checked;
        }

        /// <summary>
        /// Reverses Serialize: plain options are copied directly, and list items are checked by
        /// testing single bits of SearchBarcodeFields.
        /// </summary>
        public override void Deserialize()
        {
            chkOpenLeiherIfBarcode.Checked = Singleton.Manager.Settings.OpenMehrfachausleihe;

            chkNoReturnAtShift.Checked = Singleton.Manager.Settings.BarcodeNoReturnAtShift;

            chkShowMediaDetails.Checked = Singleton.Manager.Settings.ShowMediaDetails;

            chkSwapYZ.Checked = Singleton.Manager.Settings.BarcodeSwapYZ;
            chkDisableStandard.Checked = Singleton.Manager.Settings.DisableStandardBarcodeBehauviour;
            chkIgnorePostfix.Checked = Singleton.Manager.Settings.BarcodePostfixIgnoreLast;
            chkDisableIDSearch.Checked = Singleton.Manager.Settings.DisableBarcodeIDSearch;

            chkIsbnWithSeperator.Checked = Singleton.Manager.Settings.SaveIsbnWithSeperator;

            // Each test masks one bit and compares it with itself. For a stored value of 66 (64 +
            // 2), items 1 and 2 are checked and all other media items are cleared.
            chkListExtendedFieldMedien.SetItemChecked(0, ((Singleton.Manager.Settings.SearchBarcodeFields & 1) == 1));
            chkListExtendedFieldMedien.SetItemChecked(1, ((Singleton.Manager.Settings.SearchBarcodeFields & 2) == 2));
            chkListExtendedFieldMedien.SetItemChecked(2, ((Singleton.Manager.Settings.SearchBarcodeFields & 64) == 64));
            chkListExtendedFieldMedien.SetItemChecked(3, ((Singleton.Manager.Settings.SearchBarcodeFields & 128) == 128));
            chkListExtendedFieldMedien.SetItemChecked(4, ((Singleton.Manager.Settings.SearchBarcodeFields & 256) == 256));
            chkListExtendedFieldMedien.SetItemChecked(5, ((Singleton.Manager.Settings.SearchBarcodeFields & 512) == 512));
            chkListExtendedFieldMedien.SetItemChecked(6, ((Singleton.Manager.Settings.SearchBarcodeFields & 1024) == 1024));
            chkListExtendedFieldMedien.SetItemChecked(7, ((Singleton.Manager.Settings.SearchBarcodeFields & 2048) == 2048));
            chkListExtendedFieldMedien.SetItemChecked(8, ((Singleton.Manager.Settings.SearchBarcodeFields & 4096) == 4096));
            chkListExtendedFieldMedien.SetItemChecked(9, ((Singleton.Manager.Settings.SearchBarcodeFields & 8192) == 8192));
            chkListExtendedFieldMedien.SetItemChecked(10, ((Singleton.Manager.Settings.SearchBarcodeFields & 16384) == 16384));
            chkListExtendedFieldMedien.SetItemChecked(11, ((Singleton.Manager.Settings.SearchBarcodeFields & 32768) == 32768));
            chkListExtendedFieldMedien.SetItemChecked(12, ((Singleton.Manager.Settings.SearchBarcodeFields & 65536) == 65536));
            // Item 14 reads bit 131072, which follows on from bit 65536 used for item 12.
            chkListExtendedFieldMedien.SetItemChecked(14, ((Singleton.Manager.Settings.SearchBarcodeFields & 131072) == 131072));

            // Item 13 is loaded from its own boolean, matching how Serialize stores it.
            chkListExtendedFieldMedien.SetItemChecked(13, Singleton.Manager.Settings.BarcodeUseAusleihstapel);

            // The borrower list uses bits 4, 8, 16 and 32, which the media list does not test.
            chkListExtendedFieldLeiher.SetItemChecked(0, ((Singleton.Manager.Settings.SearchBarcodeFields & 4) == 4));
            chkListExtendedFieldLeiher.SetItemChecked(1, ((Singleton.Manager.Settings.SearchBarcodeFields & 8) == 8));
            chkListExtendedFieldLeiher.SetItemChecked(2, ((Singleton.Manager.Settings.SearchBarcodeFields & 16) == 16));
            chkListExtendedFieldLeiher.SetItemChecked(3, ((Singleton.Manager.Settings.SearchBarcodeFields & 32) == 32));

            intBarcodeTimeout.Value = Singleton.Manager.Settings.BarcodeTimeOut;
        }

        /// <summary>
        /// Clamps a new spin value to the editor's MinValue and MaxValue. For example, entering
        /// 5000 when the maximum is 3000 cancels the change and sets the value to 3000. Values
        /// inside the range pass through unchanged.
        /// </summary>
        private void spinEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // A sender that is not a SpinEdit gives null here, and the property access that
            // follows then throws and lands in the catch.
            DevExpress.XtraEditors.SpinEdit _edit = sender as DevExpress.XtraEditors.SpinEdit;
            try
            {
                // The invariant culture keeps decimal parsing independent of the user's locale. A
                // null NewValue converts to 0, which is below the minimum of 1 and so is clamped
                // to 1.
                decimal _new = Convert.ToDecimal(e.NewValue, System.Globalization.CultureInfo.InvariantCulture);
                if (_new > _edit.Properties.MaxValue)
                {
                    // The typed value is rejected first, then the limit is written as the new
                    // value in its place.
                    e.Cancel = true;
                    _edit.EditValue = _edit.Properties.MaxValue;
                }
                else if (_new < _edit.Properties.MinValue)
                {
                    e.Cancel = true;
                    _edit.EditValue = _edit.Properties.MinValue;
                }
            }
            catch (Exception _e)
            {
                // Conversion or access failures are logged as a warning and not rethrown, so the
                // edit goes ahead unchecked.
                Singleton.Manager.LogWarning("setAdvanced", "spinEditCheckInterval_EditValueChanging", _e);
            }
        }

        #endregion

        /// <summary>
        /// Releases the designer component container, if one was created, before the base class
        /// releases the controls.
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
        /// Designer layout: the media list gets 15 items and the borrower list gets 4, matching the
        /// indices Serialize and Deserialize use. The timeout editor is limited to 1 to 3000 and
        /// wired to the clamping handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setBarcode));
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.chkOpenLeiherIfBarcode = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.chkListExtendedFieldLeiher = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.chkListExtendedFieldMedien = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelX2 = new DevExpress.XtraEditors.LabelControl();
            this.labelX1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.chkIsbnWithSeperator = new DevExpress.XtraEditors.CheckEdit();
            this.chkDisableIDSearch = new DevExpress.XtraEditors.CheckEdit();
            this.chkIgnorePostfix = new DevExpress.XtraEditors.CheckEdit();
            this.chkDisableStandard = new DevExpress.XtraEditors.CheckEdit();
            this.chkSwapYZ = new DevExpress.XtraEditors.CheckEdit();
            this.intBarcodeTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.labelX3 = new DevExpress.XtraEditors.LabelControl();
            this.chkShowMediaDetails = new DevExpress.XtraEditors.CheckEdit();
            this.chkNoReturnAtShift = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenLeiherIfBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListExtendedFieldLeiher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkListExtendedFieldMedien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsbnWithSeperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableIDSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnorePostfix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableStandard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSwapYZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intBarcodeTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowMediaDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoReturnAtShift.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkOpenLeiherIfBarcode);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            // 
            // chkOpenLeiherIfBarcode
            // 
            resources.ApplyResources(this.chkOpenLeiherIfBarcode, "chkOpenLeiherIfBarcode");
            this.chkOpenLeiherIfBarcode.Name = "chkOpenLeiherIfBarcode";
            this.chkOpenLeiherIfBarcode.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkOpenLeiherIfBarcode.Properties.Appearance.BackColor")));
            this.chkOpenLeiherIfBarcode.Properties.Appearance.Options.UseBackColor = true;
            this.chkOpenLeiherIfBarcode.Properties.Caption = resources.GetString("chkOpenLeiherIfBarcode.Properties.Caption");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkListExtendedFieldLeiher);
            this.groupBox2.Controls.Add(this.chkListExtendedFieldMedien);
            this.groupBox2.Controls.Add(this.labelX2);
            this.groupBox2.Controls.Add(this.labelX1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            // 
            // chkListExtendedFieldLeiher
            // 
            this.chkListExtendedFieldLeiher.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkListExtendedFieldLeiher.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldLeiher.Items"), resources.GetString("chkListExtendedFieldLeiher.Items1")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldLeiher.Items2"), resources.GetString("chkListExtendedFieldLeiher.Items3")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldLeiher.Items4"), resources.GetString("chkListExtendedFieldLeiher.Items5")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldLeiher.Items6"), resources.GetString("chkListExtendedFieldLeiher.Items7"))});
            resources.ApplyResources(this.chkListExtendedFieldLeiher, "chkListExtendedFieldLeiher");
            this.chkListExtendedFieldLeiher.Name = "chkListExtendedFieldLeiher";
            // 
            // chkListExtendedFieldMedien
            // 
            this.chkListExtendedFieldMedien.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkListExtendedFieldMedien.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items"), resources.GetString("chkListExtendedFieldMedien.Items1")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items2"), resources.GetString("chkListExtendedFieldMedien.Items3")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items4"), resources.GetString("chkListExtendedFieldMedien.Items5")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items6"), resources.GetString("chkListExtendedFieldMedien.Items7")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items8"), resources.GetString("chkListExtendedFieldMedien.Items9")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items10"), resources.GetString("chkListExtendedFieldMedien.Items11")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items12"), resources.GetString("chkListExtendedFieldMedien.Items13")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items14"), resources.GetString("chkListExtendedFieldMedien.Items15")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items16"), resources.GetString("chkListExtendedFieldMedien.Items17")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items18"), resources.GetString("chkListExtendedFieldMedien.Items19")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items20"), resources.GetString("chkListExtendedFieldMedien.Items21")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items22"), resources.GetString("chkListExtendedFieldMedien.Items23")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items24"), resources.GetString("chkListExtendedFieldMedien.Items25")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items26"), resources.GetString("chkListExtendedFieldMedien.Items27")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("chkListExtendedFieldMedien.Items28"), resources.GetString("chkListExtendedFieldMedien.Items29"))});
            resources.ApplyResources(this.chkListExtendedFieldMedien, "chkListExtendedFieldMedien");
            this.chkListExtendedFieldMedien.Name = "chkListExtendedFieldMedien";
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
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkIsbnWithSeperator);
            this.groupBox3.Controls.Add(this.chkDisableIDSearch);
            this.groupBox3.Controls.Add(this.chkIgnorePostfix);
            this.groupBox3.Controls.Add(this.chkDisableStandard);
            this.groupBox3.Controls.Add(this.chkSwapYZ);
            this.groupBox3.Controls.Add(this.intBarcodeTimeout);
            this.groupBox3.Controls.Add(this.labelX3);
            this.groupBox3.Controls.Add(this.chkShowMediaDetails);
            this.groupBox3.Controls.Add(this.chkNoReturnAtShift);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            // 
            // chkIsbnWithSeperator
            // 
            resources.ApplyResources(this.chkIsbnWithSeperator, "chkIsbnWithSeperator");
            this.chkIsbnWithSeperator.Name = "chkIsbnWithSeperator";
            this.chkIsbnWithSeperator.Properties.Caption = resources.GetString("chkIsbnWithSeperator.Properties.Caption");
            // 
            // chkDisableIDSearch
            // 
            resources.ApplyResources(this.chkDisableIDSearch, "chkDisableIDSearch");
            this.chkDisableIDSearch.Name = "chkDisableIDSearch";
            this.chkDisableIDSearch.Properties.Caption = resources.GetString("chkDisableIDSearch.Properties.Caption");
            // 
            // chkIgnorePostfix
            // 
            resources.ApplyResources(this.chkIgnorePostfix, "chkIgnorePostfix");
            this.chkIgnorePostfix.Name = "chkIgnorePostfix";
            this.chkIgnorePostfix.Properties.Caption = resources.GetString("chkIgnorePostfix.Properties.Caption");
            // 
            // chkDisableStandard
            // 
            resources.ApplyResources(this.chkDisableStandard, "chkDisableStandard");
            this.chkDisableStandard.Name = "chkDisableStandard";
            this.chkDisableStandard.Properties.Caption = resources.GetString("chkDisableStandard.Properties.Caption");
            // 
            // chkSwapYZ
            // 
            resources.ApplyResources(this.chkSwapYZ, "chkSwapYZ");
            this.chkSwapYZ.Name = "chkSwapYZ";
            this.chkSwapYZ.Properties.Caption = resources.GetString("chkSwapYZ.Properties.Caption");
            // 
            // intBarcodeTimeout
            // 
            resources.ApplyResources(this.intBarcodeTimeout, "intBarcodeTimeout");
            this.intBarcodeTimeout.Name = "intBarcodeTimeout";
            this.intBarcodeTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.intBarcodeTimeout.Properties.IsFloatValue = false;
            this.intBarcodeTimeout.Properties.Mask.EditMask = resources.GetString("intBarcodeTimeout.Properties.Mask.EditMask");
            this.intBarcodeTimeout.Properties.MaxValue = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.intBarcodeTimeout.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intBarcodeTimeout.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEdit_EditValueChanging);
            // 
            // labelX3
            // 
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            // 
            // chkShowMediaDetails
            // 
            resources.ApplyResources(this.chkShowMediaDetails, "chkShowMediaDetails");
            this.chkShowMediaDetails.Name = "chkShowMediaDetails";
            this.chkShowMediaDetails.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkShowMediaDetails.Properties.Appearance.BackColor")));
            this.chkShowMediaDetails.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowMediaDetails.Properties.Caption = resources.GetString("chkShowMediaDetails.Properties.Caption");
            // 
            // chkNoReturnAtShift
            // 
            resources.ApplyResources(this.chkNoReturnAtShift, "chkNoReturnAtShift");
            this.chkNoReturnAtShift.Name = "chkNoReturnAtShift";
            this.chkNoReturnAtShift.Properties.Caption = resources.GetString("chkNoReturnAtShift.Properties.Caption");
            // 
            // setBarcode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "setBarcode";
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenLeiherIfBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListExtendedFieldLeiher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkListExtendedFieldMedien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsbnWithSeperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableIDSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnorePostfix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableStandard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSwapYZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intBarcodeTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowMediaDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoReturnAtShift.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.CheckEdit chkOpenLeiherIfBarcode;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private DevExpress.XtraEditors.LabelControl labelX2;
        private DevExpress.XtraEditors.LabelControl labelX1;
        private DevExpress.XtraEditors.GroupControl groupBox3;
        private DevExpress.XtraEditors.CheckEdit chkNoReturnAtShift;
        private DevExpress.XtraEditors.CheckEdit chkShowMediaDetails;
        private DevExpress.XtraEditors.SpinEdit intBarcodeTimeout;
        private DevExpress.XtraEditors.LabelControl labelX3;
        private DevExpress.XtraEditors.CheckEdit chkSwapYZ;
        private DevExpress.XtraEditors.CheckEdit chkDisableStandard;
        private DevExpress.XtraEditors.CheckEdit chkIgnorePostfix;
        private DevExpress.XtraEditors.CheckEdit chkDisableIDSearch;
        /// <summary>
        /// Its 15 items are addressed by position, so reordering them changes which flag or setting
        /// each checkbox controls.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl chkListExtendedFieldMedien;
        private DevExpress.XtraEditors.CheckedListBoxControl chkListExtendedFieldLeiher;
        private DevExpress.XtraEditors.CheckEdit chkIsbnWithSeperator;
        /// <summary>
        /// Stays null unless the designer adds components, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
