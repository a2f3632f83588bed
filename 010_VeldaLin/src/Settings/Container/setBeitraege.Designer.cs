using DevExpress.XtraEditors;
using DevExpress.Utils;
namespace VeldaLin.Settings.Container
{
    partial class setBeitraege
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setBeitraege));
            gebuehrJugendliche = new SpinEdit();
            labelX6 = new LabelControl();
            gebuehrFamilien = new SpinEdit();
            labelX8 = new LabelControl();
            chkNoSel = new CheckEdit();
            chkMonthly = new CheckEdit();
            chkQuartal = new CheckEdit();
            chkHalfYear = new CheckEdit();
            chkJaehrlich = new CheckEdit();
            chkSchuljahr = new CheckEdit();
            gebuehrErwachsene = new SpinEdit();
            labelX1 = new LabelControl();
            groupBox1 = new GroupControl();
            groupBox2 = new GroupControl();
            chkJahreskarte = new CheckEdit();
            chkJaehrlichEintritt = new CheckEdit();
            groupControl1 = new GroupControl();
            lblTypeInfo = new LabelControl();
            groupControl2 = new GroupControl();
            spinAlterErmaessigt = new SpinEdit();
            labelControl1 = new LabelControl();
            chkBeitraegeAnteilig = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(gebuehrJugendliche.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gebuehrFamilien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkNoSel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkMonthly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkQuartal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkHalfYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkJaehrlich.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSchuljahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gebuehrErwachsene.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupBox1)).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupBox2)).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkJahreskarte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkJaehrlichEintritt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(spinAlterErmaessigt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkBeitraegeAnteilig.Properties)).BeginInit();
            SuspendLayout();
            // 
            // gebuehrJugendliche
            // 
            resources.ApplyResources(gebuehrJugendliche, "gebuehrJugendliche");
            gebuehrJugendliche.Name = "gebuehrJugendliche";
            gebuehrJugendliche.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("gebuehrJugendliche.Properties.Buttons"))});
            gebuehrJugendliche.Properties.DisplayFormat.FormatString = "{0:c}";
            gebuehrJugendliche.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gebuehrJugendliche.Properties.EditFormat.FormatString = "{0:c}";
            gebuehrJugendliche.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelX6
            // 
            resources.ApplyResources(labelX6, "labelX6");
            labelX6.Name = "labelX6";
            // 
            // gebuehrFamilien
            // 
            resources.ApplyResources(gebuehrFamilien, "gebuehrFamilien");
            gebuehrFamilien.Name = "gebuehrFamilien";
            gebuehrFamilien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("gebuehrFamilien.Properties.Buttons"))});
            gebuehrFamilien.Properties.DisplayFormat.FormatString = "{0:c}";
            gebuehrFamilien.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gebuehrFamilien.Properties.EditFormat.FormatString = "{0:c}";
            gebuehrFamilien.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelX8
            // 
            resources.ApplyResources(labelX8, "labelX8");
            labelX8.Name = "labelX8";
            // 
            // chkNoSel
            // 
            resources.ApplyResources(chkNoSel, "chkNoSel");
            chkNoSel.Name = "chkNoSel";
            chkNoSel.Properties.Caption = resources.GetString("chkNoSel.Properties.Caption");
            chkNoSel.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            chkNoSel.Properties.RadioGroupIndex = 0;
            chkNoSel.CheckedChanged += new System.EventHandler(paymentTypeChecked);
            // 
            // chkMonthly
            // 
            resources.ApplyResources(chkMonthly, "chkMonthly");
            chkMonthly.Name = "chkMonthly";
            chkMonthly.Properties.Caption = resources.GetString("chkMonthly.Properties.Caption");
            chkMonthly.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            chkMonthly.Properties.RadioGroupIndex = 0;
            chkMonthly.TabStop = false;
            chkMonthly.CheckedChanged += new System.EventHandler(paymentTypeChecked);
            // 
            // chkQuartal
            // 
            resources.ApplyResources(chkQuartal, "chkQuartal");
            chkQuartal.Name = "chkQuartal";
            chkQuartal.Properties.Caption = resources.GetString("chkQuartal.Properties.Caption");
            chkQuartal.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            chkQuartal.Properties.RadioGroupIndex = 0;
            chkQuartal.TabStop = false;
            chkQuartal.CheckedChanged += new System.EventHandler(paymentTypeChecked);
            // 
            // chkHalfYear
            // 
            resources.ApplyResources(chkHalfYear, "chkHalfYear");
            chkHalfYear.Name = "chkHalfYear";
            chkHalfYear.Properties.Caption = resources.GetString("chkHalfYear.Properties.Caption");
            chkHalfYear.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            chkHalfYear.Properties.RadioGroupIndex = 0;
            chkHalfYear.TabStop = false;
            chkHalfYear.CheckedChanged += new System.EventHandler(paymentTypeChecked);
            // 
            // chkJaehrlich
            // 
            resources.ApplyResources(chkJaehrlich, "chkJaehrlich");
            chkJaehrlich.Name = "chkJaehrlich";
            chkJaehrlich.Properties.Caption = resources.GetString("chkJaehrlich.Properties.Caption");
            chkJaehrlich.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            chkJaehrlich.Properties.RadioGroupIndex = 0;
            chkJaehrlich.TabStop = false;
            chkJaehrlich.CheckedChanged += new System.EventHandler(paymentTypeChecked);
            // 
            // chkSchuljahr
            // 
            resources.ApplyResources(chkSchuljahr, "chkSchuljahr");
            chkSchuljahr.Name = "chkSchuljahr";
            chkSchuljahr.Properties.Caption = resources.GetString("chkSchuljahr.Properties.Caption");
            chkSchuljahr.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            chkSchuljahr.Properties.RadioGroupIndex = 0;
            chkSchuljahr.TabStop = false;
            chkSchuljahr.CheckedChanged += new System.EventHandler(paymentTypeChecked);
            // 
            // gebuehrErwachsene
            // 
            resources.ApplyResources(gebuehrErwachsene, "gebuehrErwachsene");
            gebuehrErwachsene.Name = "gebuehrErwachsene";
            gebuehrErwachsene.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("gebuehrErwachsene.Properties.Buttons"))});
            gebuehrErwachsene.Properties.DisplayFormat.FormatString = "{0:c}";
            gebuehrErwachsene.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gebuehrErwachsene.Properties.EditFormat.FormatString = "{0:c}";
            gebuehrErwachsene.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelX1
            // 
            resources.ApplyResources(labelX1, "labelX1");
            labelX1.Name = "labelX1";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(gebuehrFamilien);
            groupBox1.Controls.Add(labelX1);
            groupBox1.Controls.Add(labelX8);
            groupBox1.Controls.Add(gebuehrErwachsene);
            groupBox1.Controls.Add(gebuehrJugendliche);
            groupBox1.Controls.Add(labelX6);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(chkJahreskarte);
            groupBox2.Controls.Add(chkJaehrlichEintritt);
            groupBox2.Controls.Add(chkNoSel);
            groupBox2.Controls.Add(chkMonthly);
            groupBox2.Controls.Add(chkQuartal);
            groupBox2.Controls.Add(chkHalfYear);
            groupBox2.Controls.Add(chkJaehrlich);
            groupBox2.Controls.Add(chkSchuljahr);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.Paint += new System.Windows.Forms.PaintEventHandler(groupBox2_Paint);
            // 
            // chkJahreskarte
            // 
            resources.ApplyResources(chkJahreskarte, "chkJahreskarte");
            chkJahreskarte.Name = "chkJahreskarte";
            chkJahreskarte.Properties.Caption = resources.GetString("chkJahreskarte.Properties.Caption");
            chkJahreskarte.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            chkJahreskarte.Properties.RadioGroupIndex = 0;
            chkJahreskarte.TabStop = false;
            // 
            // chkJaehrlichEintritt
            // 
            resources.ApplyResources(chkJaehrlichEintritt, "chkJaehrlichEintritt");
            chkJaehrlichEintritt.Name = "chkJaehrlichEintritt";
            chkJaehrlichEintritt.Properties.Caption = resources.GetString("chkJaehrlichEintritt.Properties.Caption");
            chkJaehrlichEintritt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            chkJaehrlichEintritt.Properties.RadioGroupIndex = 0;
            chkJaehrlichEintritt.TabStop = false;
            chkJaehrlichEintritt.CheckedChanged += new System.EventHandler(paymentTypeChecked);
            // 
            // groupControl1
            // 
            groupControl1.CaptionImageOptions.Image = (System.Drawing.Image)resources.GetObject("groupControl1.CaptionImageOptions.Image");
            groupControl1.Controls.Add(lblTypeInfo);
            resources.ApplyResources(groupControl1, "groupControl1");
            groupControl1.Name = "groupControl1";
            // 
            // lblTypeInfo
            // 
            lblTypeInfo.AllowHtmlString = true;
            lblTypeInfo.Appearance.Options.UseTextOptions = true;
            lblTypeInfo.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            lblTypeInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            lblTypeInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblTypeInfo.AutoEllipsis = true;
            resources.ApplyResources(lblTypeInfo, "lblTypeInfo");
            lblTypeInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblTypeInfo.Name = "lblTypeInfo";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(spinAlterErmaessigt);
            groupControl2.Controls.Add(labelControl1);
            groupControl2.Controls.Add(chkBeitraegeAnteilig);
            resources.ApplyResources(groupControl2, "groupControl2");
            groupControl2.Name = "groupControl2";
            // 
            // spinAlterErmaessigt
            // 
            resources.ApplyResources(spinAlterErmaessigt, "spinAlterErmaessigt");
            spinAlterErmaessigt.Name = "spinAlterErmaessigt";
            spinAlterErmaessigt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinAlterErmaessigt.Properties.Buttons"))});
            spinAlterErmaessigt.Properties.IsFloatValue = false;
            spinAlterErmaessigt.Properties.Mask.EditMask = resources.GetString("spinAlterErmaessigt.Properties.Mask.EditMask");
            spinAlterErmaessigt.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            spinAlterErmaessigt.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // chkBeitraegeAnteilig
            // 
            resources.ApplyResources(chkBeitraegeAnteilig, "chkBeitraegeAnteilig");
            chkBeitraegeAnteilig.Name = "chkBeitraegeAnteilig";
            chkBeitraegeAnteilig.Properties.Caption = resources.GetString("chkBeitraegeAnteilig.Properties.Caption");
            // 
            // setBeitraege
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupControl2);
            Controls.Add(groupControl1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Name = "setBeitraege";
            ((System.ComponentModel.ISupportInitialize)(gebuehrJugendliche.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gebuehrFamilien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkNoSel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkMonthly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkQuartal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkHalfYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkJaehrlich.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkSchuljahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gebuehrErwachsene.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupBox1)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(groupBox2)).EndInit();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkJahreskarte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkJaehrlichEintritt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(spinAlterErmaessigt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkBeitraegeAnteilig.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit gebuehrJugendliche;
        private DevExpress.XtraEditors.LabelControl labelX6;
        private DevExpress.XtraEditors.SpinEdit gebuehrFamilien;
        private DevExpress.XtraEditors.LabelControl labelX8;
        private DevExpress.XtraEditors.CheckEdit chkNoSel;
        private DevExpress.XtraEditors.CheckEdit chkMonthly;
        private DevExpress.XtraEditors.CheckEdit chkQuartal;
        private DevExpress.XtraEditors.CheckEdit chkHalfYear;
        private DevExpress.XtraEditors.CheckEdit chkJaehrlich;
        private DevExpress.XtraEditors.CheckEdit chkSchuljahr;
        private DevExpress.XtraEditors.SpinEdit gebuehrErwachsene;
        private DevExpress.XtraEditors.LabelControl labelX1;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblTypeInfo;
        private GroupControl groupControl2;
        private CheckEdit chkBeitraegeAnteilig;
        private CheckEdit chkJaehrlichEintritt;
        private CheckEdit chkJahreskarte;
        private SpinEdit spinAlterErmaessigt;
        private LabelControl labelControl1;
    }
}
