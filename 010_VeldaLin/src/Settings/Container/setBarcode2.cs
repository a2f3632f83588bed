/*
 * A settings page that copies barcode options between Manager.Settings and its editors:
 * Deserialize fills the editors from the settings, and Serialize writes the editor values back.
 * The constructor builds the controls before Deserialize, because Deserialize writes into them.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;

namespace VeldaLin.Settings.Container
{
  internal class setBarcode2 : setBase
  {
    private GroupControl groupBox1;
    private TextEdit txtFillUpShortBarcode;
    private LabelControl labelX1;
    private CheckEdit chkBarcodeCut;
    private TextEdit txtBarcodeCutCharacter;
    private CheckEdit chkAllowExLibris;
    private SpinEdit spinEdit1;
    private IContainer components = null;

    public setBarcode2()
    {
      InitializeComponent();
      // Runs after InitializeComponent, because every editor it writes to must already exist.
      Deserialize();
    }

    public override void Serialize()
    {
      // Only the first typed character is kept, so "AB" is stored as 'A'. An empty box falls back
      // to '0'.
      Manager.Settings.BarcodeFillCharacter = txtFillUpShortBarcode.Text.Length > 0 ? txtFillUpShortBarcode.Text[0] : '0';
      Manager.Settings.BarcodeCutCharacter = txtBarcodeCutCharacter.Text.Length > 0 ? txtBarcodeCutCharacter.Text[0] : '0';
      // The spin editor's maximum of 20 is set in InitializeComponent, so the value cast here
      // stays small.
      Manager.Settings.BarcodeFillLength = (int)spinEdit1.Value;
      Manager.Settings.BarcodeCutEnabled = chkBarcodeCut.Checked;
      Manager.Settings.ExlibrisBarcodesAllowed = chkAllowExLibris.Checked;
    }

    public override void Deserialize()
    {
      // Each stored character is shown as a one-character string, which matches how Serialize
      // reads it back.
      txtFillUpShortBarcode.Text = new string(Manager.Settings.BarcodeFillCharacter, 1);
      txtBarcodeCutCharacter.Text = new string(Manager.Settings.BarcodeCutCharacter, 1);
      spinEdit1.Value = Manager.Settings.BarcodeFillLength;

      chkBarcodeCut.Checked = Manager.Settings.BarcodeCutEnabled;
      chkAllowExLibris.Checked = Manager.Settings.ExlibrisBarcodesAllowed;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(setBarcode2));
      this.groupBox1 = new GroupControl();
      this.chkAllowExLibris = new CheckEdit();
      this.txtBarcodeCutCharacter = new TextEdit();
      this.chkBarcodeCut = new CheckEdit();
      this.txtFillUpShortBarcode = new TextEdit();
      this.labelX1 = new LabelControl();
      this.spinEdit1 = new SpinEdit();
      ((ISupportInitialize)(this.groupBox1)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((ISupportInitialize)(this.chkAllowExLibris.Properties)).BeginInit();
      ((ISupportInitialize)(this.txtBarcodeCutCharacter.Properties)).BeginInit();
      ((ISupportInitialize)(this.chkBarcodeCut.Properties)).BeginInit();
      ((ISupportInitialize)(this.txtFillUpShortBarcode.Properties)).BeginInit();
      ((ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.spinEdit1);
      this.groupBox1.Controls.Add(this.chkAllowExLibris);
      this.groupBox1.Controls.Add(this.txtBarcodeCutCharacter);
      this.groupBox1.Controls.Add(this.chkBarcodeCut);
      this.groupBox1.Controls.Add(this.txtFillUpShortBarcode);
      this.groupBox1.Controls.Add(this.labelX1);
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      // 
      // chkAllowExLibris
      // 
      resources.ApplyResources(this.chkAllowExLibris, "chkAllowExLibris");
      this.chkAllowExLibris.Name = "chkAllowExLibris";
      this.chkAllowExLibris.Properties.Caption = resources.GetString("chkAllowExLibris.Properties.Caption");
      // 
      // txtBarcodeCutCharacter
      // 
      resources.ApplyResources(this.txtBarcodeCutCharacter, "txtBarcodeCutCharacter");
      this.txtBarcodeCutCharacter.Name = "txtBarcodeCutCharacter";
      // 
      // chkBarcodeCut
      // 
      resources.ApplyResources(this.chkBarcodeCut, "chkBarcodeCut");
      this.chkBarcodeCut.Name = "chkBarcodeCut";
      this.chkBarcodeCut.Properties.Caption = resources.GetString("chkBarcodeCut.Properties.Caption");
      // 
      // txtFillUpShortBarcode
      // 
      resources.ApplyResources(this.txtFillUpShortBarcode, "txtFillUpShortBarcode");
      this.txtFillUpShortBarcode.Name = "txtFillUpShortBarcode";
      // 
      // labelX1
      // 
      resources.ApplyResources(this.labelX1, "labelX1");
      this.labelX1.Name = "labelX1";
      // 
      // spinEdit1
      // 
      resources.ApplyResources(this.spinEdit1, "spinEdit1");
      this.spinEdit1.Name = "spinEdit1";
      this.spinEdit1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("spinEdit1.Properties.Buttons"))});
      this.spinEdit1.Properties.MaxValue = new decimal(new int[] { 20, 0, 0, 0 });
      // 
      // setBarcode2
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.groupBox1);
      this.Name = "setBarcode2";
      ((ISupportInitialize)(this.groupBox1)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((ISupportInitialize)(this.chkAllowExLibris.Properties)).EndInit();
      ((ISupportInitialize)(this.txtBarcodeCutCharacter.Properties)).EndInit();
      ((ISupportInitialize)(this.chkBarcodeCut.Properties)).EndInit();
      ((ISupportInitialize)(this.txtFillUpShortBarcode.Properties)).EndInit();
      ((ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
      this.ResumeLayout(false);
    }

  }
}
