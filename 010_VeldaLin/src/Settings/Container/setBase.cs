using System.Windows.Forms;
using System.Drawing.Printing;
using VeldaLin.BaseLib;

namespace VeldaLin.Settings.Container {
  // Base Control für alle Kategorieen
  internal class setBase : UserControl 
  {
    /// <summary>
    /// Übergeordnets Formular
    /// </summary>
    protected frmSettings SettingsParent 
    { 
      // Protected, so only the page classes set and read the owning form.
      get; 
      set;          
    }
    /// <summary>
    /// Anzeigename
    /// </summary>
    public string ControlDisplayName 
    { 
      // Has no default and stays null until a caller assigns it.
      get; 
      set; 
    }
    /// <summary>
    /// required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// TOR
    /// </summary>
    public setBase()
    {
      // Derived constructors run after this one, so their Deserialize calls can rely on
      // InitializeComponent and SafeInvokeContext being done.
      InitializeComponent();
      // Each page gets its own invoker bound to itself. The public setter lets a caller replace
      // it.
      SafeInvokeContext = new VeldaLin.BaseLib.Controls.Forms.SafeInvoker(this);
    }

    /// <summary>
    /// Threadsichere Ausführung
    /// </summary>
    public VeldaLin.BaseLib.Controls.Forms.SafeInvoker SafeInvokeContext { get; set; }

    /// <summary>
    /// Einstellungen aus Felder ziehen
    /// </summary>
    public virtual void Serialize()
    {
     
    }
    /// <summary>
    /// Einstellungen in die Felder reinholen
    /// </summary>
    public virtual void Deserialize()
    {
      
    }
    /// <summary>
    /// Prüft die Einstellungen bei Dirty == true
    /// </summary>
    public virtual bool ValidateSettings()
    {
      // Dies ist immer wahr!
      return true;
    }
    /// <summary>
    /// Welche Fehlermeldung wird eventuell ausgegeben
    /// </summary>
    public string ValidationErrorMessage { get;set;}

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      // components stays null unless the designer adds non-visual components, hence the check.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setBase));
            this.SuspendLayout();
            // 
            // setBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "setBase";
            this.ResumeLayout(false);

    }
        #endregion
    }
}
