namespace VeldaLin.Verwaltung.Medien.Dialoge
{
    partial class frmDuplicateCount
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.intCopies = new DevExpress.XtraEditors.SpinEdit();
            this.labelX1 = new DevExpress.XtraEditors.LabelControl();
            this.chkCreateSignatur = new DevExpress.XtraEditors.CheckEdit();
            this.cmdCopy = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkOpenBookToCheck = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.intCopies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateSignatur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenBookToCheck.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // intCopies
            // 
            this.intCopies.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intCopies.Location = new System.Drawing.Point(140, 12);
            this.intCopies.Name = "intCopies";
            this.intCopies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.intCopies.Properties.IsFloatValue = false;
            this.intCopies.Properties.Mask.EditMask = "N00";
            this.intCopies.Properties.MaxValue = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.intCopies.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intCopies.Size = new System.Drawing.Size(201, 20);
            this.intCopies.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(105, 20);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "Anzahl der Kopien:";
            // 
            // chkCreateSignatur
            // 
            this.chkCreateSignatur.Location = new System.Drawing.Point(140, 36);
            this.chkCreateSignatur.Name = "chkCreateSignatur";
            this.chkCreateSignatur.Properties.Caption = "&Signatur neu erstellen";
            this.chkCreateSignatur.Size = new System.Drawing.Size(201, 19);
            this.chkCreateSignatur.TabIndex = 2;
            // 
            // cmdCopy
            // 
            this.cmdCopy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCopy.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdCopy.ImageOptions.Image = Symbole.Akzeptieren;
            this.cmdCopy.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.cmdCopy.Location = new System.Drawing.Point(257, 89);
            this.cmdCopy.Name = "cmdCopy";
            this.cmdCopy.Size = new System.Drawing.Size(84, 25);
            this.cmdCopy.TabIndex = 3;
            this.cmdCopy.Text = "&Kopieren";
            this.cmdCopy.Click += new System.EventHandler(this.cmdCopy_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageOptions.Image = Symbole.Abbrechen;
            this.cmdCancel.Location = new System.Drawing.Point(13, 89);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(104, 25);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "&Abbrechen";
            // 
            // chkOpenBookToCheck
            // 
            this.chkOpenBookToCheck.Location = new System.Drawing.Point(140, 59);
            this.chkOpenBookToCheck.Name = "chkOpenBookToCheck";
            this.chkOpenBookToCheck.Properties.Caption = "Medium zum &Prüfen öffnen";
            this.chkOpenBookToCheck.Size = new System.Drawing.Size(201, 19);
            this.chkOpenBookToCheck.TabIndex = 5;
            // 
            // frmDuplicateCount
            // 
            this.AcceptButton = this.cmdCopy;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(353, 130);
            this.Controls.Add(this.chkOpenBookToCheck);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdCopy);
            this.Controls.Add(this.chkCreateSignatur);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.intCopies);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = Symbole.VeldaLin;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(369, 169);
            this.Name = "frmDuplicateCount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Medium duplizieren";
            ((System.ComponentModel.ISupportInitialize)(this.intCopies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateSignatur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenBookToCheck.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit intCopies;
        private DevExpress.XtraEditors.LabelControl labelX1;
        private DevExpress.XtraEditors.CheckEdit chkCreateSignatur;
        private DevExpress.XtraEditors.SimpleButton cmdCopy;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.CheckEdit chkOpenBookToCheck;
    }
}
