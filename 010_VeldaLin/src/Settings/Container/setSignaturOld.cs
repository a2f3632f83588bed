/*
 * Settings page that fills a panel with one ctrlSignatur per dboMedientyp record and saves each of
 * them on Serialize. The Load handler reads the records on a background thread and shows
 * waitControl1 while it works. It builds the controls off-screen, then adds them all at once.
 * Until that thread has added them, Serialize has nothing to save, because it only walks panel1's
 * children. The useForAllDatatypes event of any one control copies its code to every sibling
 * control.
 */
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Controls;
using VeldaLin.Data.XPO;
using VeldaLin.Modules.Globals;
using VeldaLin.Settings.Controls;

namespace VeldaLin.Settings.Container
{
 internal class setSignaturOld : setBase
 {
  private System.Windows.Forms.Panel panel1;
  private waitControl waitControl1;
  /// <summary>
  /// Erforderliche Designervariable.
  /// </summary>
  private System.ComponentModel.IContainer components = null;

  /// <summary>
  /// Konstruktor
  /// </summary>
  public setSignaturOld()
  {
   InitializeComponent();

   Deserialize();
  }

  public override void Serialize()
  {
   // panel1 also holds waitControl1, so the type check skips it and reaches only the signature
   // controls.
   foreach (Control ctrl in panel1.Controls)
    if (ctrl is ctrlSignatur) (ctrl as ctrlSignatur).SaveEinstellungen();
  }

  public override void Deserialize()
  {
  }

  #region Events
  private void signaturControl_useForAllDatatypes(object sender, PublishSignaturSettingsEventArgs e)
  {
   // Setting Code on every ctrlSignatur, including the sender, gives all media types the published
   // code.
   foreach (Control ctrl in panel1.Controls)
    if (ctrl is ctrlSignatur) (ctrl as ctrlSignatur).Code = e.SignaturCode;
  }

  private void setSignatur_Load(object sender, System.EventArgs e)
  {
   // Data access runs on its own thread so the page can paint and show the wait control in the
   // meantime.
   Thread thread = new Thread(delegate()
   {
    // The controls are collected here and not added one by one, so that the panel is touched only
    // in the later ExecuteThreadSafe block.
    System.Collections.Generic.List<ctrlSignatur> controlList = new System.Collections.Generic.List<ctrlSignatur>();
    SafeInvokeContext.ExecuteThreadSafe(delegate
      {
       // WaitControl anzeigen
       waitControl1.Visible = true;

       Invalidate();
      });
    // Daten laden
    using (Session s = new Session())
    using (XPCollection<dboMedientyp> mdl = new XPCollection<dboMedientyp>(s))
    {
     int iLastTop = 0;
     foreach (dboMedientyp mdt in mdl)
     {
      ctrlSignatur ctrl = new ctrlSignatur(mdt);
      // The controls are stacked with a 15-pixel gap; with heights of 40 the tops come out as 0,
      // 55 and 110.
      ctrl.Top = iLastTop;
      ctrl.useForAllDatatypes += new ctrlSignatur.dUseForAllDataTypes(signaturControl_useForAllDatatypes);
      // Steuerelemente hinzufügen
      controlList.Add(ctrl);
      iLastTop += (ctrl.Height + 15);
     }
    }
    SafeInvokeContext.ExecuteThreadSafe(delegate()
      {
       // Suspending layout around AddRange makes the panel lay out the whole batch once.
       SuspendLayout();
       panel1.Controls.AddRange(controlList.ToArray());
       ResumeLayout();
       // WaitControl ausblenden
       waitControl1.Visible = false;

       Invalidate();
      });
   });
   Globals.SetThreadInformation(thread);
   // As a background thread it does not keep the process alive if the application exits during
   // loading.
   thread.IsBackground = true;
   thread.Name = "threadLoadSettingsSignatur";
   thread.Start();
  }
  #endregion

  #region Vom Komponenten-Designer generierten Code

  /// <summary>
  /// Die verwendeten Ressourcen bereinigen.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
   if (disposing && components != null)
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
  private void InitializeComponent()
  {
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setSignaturOld));
   this.panel1 = new System.Windows.Forms.Panel();
   this.waitControl1 = new VeldaLin.BaseLib.Controls.waitControl();
   this.panel1.SuspendLayout();
   this.SuspendLayout();
   // 
   // panel1
   // 
   resources.ApplyResources(this.panel1, "panel1");
   this.panel1.Controls.Add(this.waitControl1);
   this.panel1.Name = "panel1";
   // 
   // waitControl1
   // 
   this.waitControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
   this.waitControl1.CancellationPending = false;
   this.waitControl1.ControlForSizeReference = null;
   resources.ApplyResources(this.waitControl1, "waitControl1");
   this.waitControl1.Name = "waitControl1";
   this.waitControl1.SmallControl = true;
   this.waitControl1.UsePercantageDisplay = false;
   this.waitControl1.WaitControlPos = VeldaLin.BaseLib.Controls.WaitControlPosition.CenterIn;
   // 
   // setSignatur
   // 
   resources.ApplyResources(this, "$this");
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.Controls.Add(this.panel1);
   this.Name = "setSignatur";
   this.Load += new System.EventHandler(this.setSignatur_Load);
   this.panel1.ResumeLayout(false);
   this.ResumeLayout(false);

  }
  #endregion
  #endregion
 }
}
