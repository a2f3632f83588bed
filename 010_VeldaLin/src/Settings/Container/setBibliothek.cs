/*
 * Library data settings page built on setBase. It maps nine string settings on
 * Singleton.Manager.Settings one to one onto text and memo editors: library name, address, opening
 * hours, contact name and mail, phone, fax and two image paths. The constructor loads them through
 * Deserialize, and Serialize writes each editor's text back unchanged. The two image buttons only
 * fill a text field with a chosen file path. No input is checked here; ValidateSettings is not
 * overridden, so the base result of true applies.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Settings.Container
{
  /// <summary>
  /// Einstellungsfenster für die Bibliotheksdaten
  /// </summary>
  internal partial class setBibliothek : setBase
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public setBibliothek()
    {
      InitializeComponent();
      // Must follow InitializeComponent, which creates the editors it fills.
      Deserialize();
    }
    #region ======================== Override funktionen =================================
    /// <summary>
    /// Die Einstellungen in die Felder einlesen
    /// </summary>
    public override void Deserialize()
    {
      txtAnschrift.Text = Singleton.Manager.Settings.BiblioAnschrift;
      txtContactMail.Text = Singleton.Manager.Settings.BiblioContactMail;
      txtContactName.Text = Singleton.Manager.Settings.BiblioContactName;
      txtBiblioName.Text = Singleton.Manager.Settings.BiblioName;
      // txtLibraryMap holds LibraryImagePath, while txtLibraryImage below holds
      // WindowMainImageSource; the two buttons fill them separately.
      txtLibraryMap.Text = Singleton.Manager.Settings.LibraryImagePath;
      txtFaxnummer.Text = Singleton.Manager.Settings.BiblioFaxnummer;
      txtTelefonnummer.Text = Singleton.Manager.Settings.BiblioTelefonnummer;
      txtLibraryImage.Text = Singleton.Manager.Settings.WindowMainImageSource;
      txtOeffnungszeiten.Text = Singleton.Manager.Settings.webOPACOeffnungszeiten;
    }
    /// <summary>
    /// Die Einstellungen speichern
    /// </summary>
    public override void Serialize()
    {      
      // Each assignment is independent, so the order differing from Deserialize has no effect.
      Singleton.Manager.Settings.BiblioAnschrift = txtAnschrift.Text;
      Singleton.Manager.Settings.BiblioContactMail = txtContactMail.Text;
      Singleton.Manager.Settings.BiblioContactName = txtContactName.Text;
      Singleton.Manager.Settings.BiblioName = txtBiblioName.Text;
      Singleton.Manager.Settings.LibraryImagePath = txtLibraryMap.Text;      
      Singleton.Manager.Settings.BiblioTelefonnummer = txtTelefonnummer.Text;
      Singleton.Manager.Settings.BiblioFaxnummer = txtFaxnummer.Text;
      Singleton.Manager.Settings.WindowMainImageSource = txtLibraryImage.Text;
      Singleton.Manager.Settings.webOPACOeffnungszeiten = txtOeffnungszeiten.Text;
    }
    #endregion ====================================================================
    #region ======================== Event-Handlers =================================
    /// <summary>
    /// Öffnet einen Dialog zur Auswahl eine OLE-Bildes
    /// </summary>
    private void cmdDirImagePath_Click(object sender, EventArgs e)
    {
      //Dialog zur Auswahl einer Datei öffnen
      using (OpenFileDialog op = new OpenFileDialog())
      {
        // One filter entry: the text before the bar is shown to the user, and the
        // semicolon-separated patterns after it select which files appear.
        op.Filter = "Bilddateien (*.jpg;*.bmp;*.gif;*.png)|*.jpg;*.bmp;*.gif;*.png";
        //Pflichteingabe
        if (op.ShowDialog(this) == DialogResult.OK)
        {
          //Pfad von OLE-Bild bestimmen
          txtLibraryMap.Text = op.FileName;
        }
      }
    }
    /// <summary>
    /// Same dialog as cmdDirImagePath_Click, but the chosen path goes into txtLibraryImage, which
    /// Serialize stores as WindowMainImageSource; cancelling leaves the field as it was.
    /// </summary>
    private void cmdChangeLibraryImage_Click(object sender, EventArgs e)
    {
      using (OpenFileDialog op = new OpenFileDialog())
      {
        op.Filter = "Bilddateien (*.jpg;*.bmp;*.gif;*.png)|*.jpg;*.bmp;*.gif;*.png";
        //Pflichteingabe
        if (op.ShowDialog(this) == DialogResult.OK)
        {
          //Pfad von OLE-Bild bestimmen
          txtLibraryImage.Text = op.FileName;
        }
      }
    }
    #endregion ====================================================================
  }

}
