/*
 * Binds the contribution settings page to the shared settings object on Singleton.Manager. The
 * constructor builds the controls and then calls Deserialize, which copies the stored contribution
 * mode, fees, pro-rata flag and age limit into the editors. Serialize writes the editors back to
 * the settings. The contribution-mode radio buttons share one handler, paymentTypeChecked, which
 * shows a description of the selected mode in lblTypeInfo.
 */
#region Usings

using System;
using System.Windows.Forms;
using VeldaLin.Configuration;
using VeldaLin.Main;
using VeldaLin.Verwaltung.Gebühren;
using Singleton = VeldaLin.BaseLib.Singleton;

#endregion

namespace VeldaLin.Settings.Container {
  internal partial class setBeitraege : setBase {
    public setBeitraege() {
      // Must run before Deserialize, because Deserialize writes into controls that
      // InitializeComponent creates.
      InitializeComponent();
      Deserialize();
    }

    public override void Serialize() {
      // The mode buttons share RadioGroupIndex 0, so normally at most one is checked. If none is
      // checked, BeitragsModus keeps its previous value. If several were checked, the last
      // matching check below wins.
      if (chkNoSel.Checked)
        Singleton.Manager.Settings.BeitragsModus = BeitragsModus.KeinBeitrag;
      if (chkHalfYear.Checked)
        Singleton.Manager.Settings.BeitragsModus = BeitragsModus.Halbjährlich;
      if (chkJaehrlich.Checked)
        Singleton.Manager.Settings.BeitragsModus = BeitragsModus.Jährlich;
      if (chkMonthly.Checked)
        Singleton.Manager.Settings.BeitragsModus = BeitragsModus.Monatlich;
      if (chkQuartal.Checked)
        Singleton.Manager.Settings.BeitragsModus = BeitragsModus.Quartalsweise;
      if (chkSchuljahr.Checked)
        Singleton.Manager.Settings.BeitragsModus = BeitragsModus.Schuljahr;
      if (chkJaehrlichEintritt.Checked)
        Singleton.Manager.Settings.BeitragsModus = BeitragsModus.JaehrlichVonEintritt;
      if (chkJahreskarte.Checked)
        Singleton.Manager.Settings.BeitragsModus = BeitragsModus.Jahreskarte;

      // The spin editors hold decimal values, which are cast to the double fields of the settings.
      Singleton.Manager.Settings.Beitrag = (double) gebuehrErwachsene.Value;
      Singleton.Manager.Settings.BeitragU18 = (double) gebuehrJugendliche.Value;
      Singleton.Manager.Settings.BeitragFamilie = (double) gebuehrFamilien.Value;
      Singleton.Manager.Settings.BeitraegeAnteiligBerechnen = chkBeitraegeAnteilig.Checked;
      // The designer limits this editor to whole numbers from 1 to 100, so the int cast drops no
      // fraction.
      Singleton.Manager.Settings.AlterErmaessigteBeitraege = (int) spinAlterErmaessigt.Value;
    }

    public override void Deserialize() {
      // Each button is checked only when it equals the stored mode, so at most one ends up
      // checked. A mode that matches no button leaves all of them unchecked.
      chkNoSel.Checked = Singleton.Manager.Settings.BeitragsModus == BeitragsModus.KeinBeitrag;
      chkMonthly.Checked = Singleton.Manager.Settings.BeitragsModus == BeitragsModus.Monatlich;
      chkHalfYear.Checked = Singleton.Manager.Settings.BeitragsModus == BeitragsModus.Halbjährlich;
      chkQuartal.Checked = Singleton.Manager.Settings.BeitragsModus == BeitragsModus.Quartalsweise;
      chkJaehrlich.Checked = Singleton.Manager.Settings.BeitragsModus == BeitragsModus.Jährlich;
      chkSchuljahr.Checked = Singleton.Manager.Settings.BeitragsModus == BeitragsModus.Schuljahr;
      chkJaehrlichEintritt.Checked = Singleton.Manager.Settings.BeitragsModus ==
                                     BeitragsModus.JaehrlichVonEintritt;
      chkJahreskarte.Checked = Singleton.Manager.Settings.BeitragsModus == BeitragsModus.Jahreskarte;

      gebuehrErwachsene.EditValue = Singleton.Manager.Settings.Beitrag;
      gebuehrJugendliche.EditValue = Singleton.Manager.Settings.BeitragU18;
      gebuehrFamilien.EditValue = Singleton.Manager.Settings.BeitragFamilie;
      chkBeitraegeAnteilig.Checked = Singleton.Manager.Settings.BeitraegeAnteiligBerechnen;
      spinAlterErmaessigt.Value = Singleton.Manager.Settings.AlterErmaessigteBeitraege;
      // Called directly so the description matches the loaded mode even when no CheckedChanged
      // event fired. The null sender and null args are unused by the handler.
      paymentTypeChecked(null, null);
    }

    private void cmdRun_Click(object sender, EventArgs e) {
      // Sets the last contribution payment date to DateTime.MinValue before the contributions
      // window opens.
      Singleton.Manager.Settings.LetzteBeitragszahlung = new DateTime(1, 1, 1);
      // The window opens as a non-modal MDI child of the main form.
      var dialog = new frmBeitraege {
        MdiParent = frmMain.MainForm
      };
      dialog.Show();
    }

    /// <summary>
    /// lblTypeInfo allows HTML strings, so each &lt;br&gt; shows as a line break. When no mode
    /// button is checked, the label keeps its previous text.
    /// </summary>
    private void paymentTypeChecked(object sender, EventArgs e) {
      if (chkNoSel.Checked)
        lblTypeInfo.Text = "Es werden von VeldaLin keine Beiträge erhoben und berechnet";
      if (chkSchuljahr.Checked)
        lblTypeInfo.Text =
          "VeldaLin erhebt die Beiträge pro Schuljahr.<br>Die Beiträge werden zum 1. Oktober berechnet";
      if (chkJaehrlich.Checked)
        lblTypeInfo.Text =
          "VeldaLin erhebt die Beiträge pro Jahr.<br>Die Beiträge werden zum 1. Januar berechnet";
      if (chkHalfYear.Checked)
        lblTypeInfo.Text =
          "VeldaLin erhebt die Beiträge pro Halbjahr.<br>Die Beiträge werden zum 1. Januar und 1. Juni berechnet";
      if (chkQuartal.Checked)
        lblTypeInfo.Text =
          "VeldaLin erhebt die Beiträge pro Quartal.<br>Die Beiträge werden 1. des ersten Monats berechnet";
      if (chkMonthly.Checked)
        lblTypeInfo.Text =
          "VeldaLin erhebt monatlich Beiträge.<br>Die Beiträge werden zum 1. jedes Monats berechnet";
      if (chkJaehrlichEintritt.Checked)
        lblTypeInfo.Text =
          "VeldaLin erhebt die Beiträge jedes Jahr am Eintrittsdatum des Leihers.<br>Die Zahlungsperiode startet erst 1 Jahr nach Eintritt.";
      if (chkJahreskarte.Checked)
        lblTypeInfo.Text =
          "VeldaLin erhebt Beiträge, sobald bei einem Leiher das Startdatum " +
          "einer Jahreskarte hinterlegt ist. Beiträge werden dann ab dem Startdatum einmal für die nächsten 12 Monate erhoben.";
    }

    /// <summary>
    /// Wired to groupBox2's Paint event but draws nothing, so only the control's own painting
    /// appears.
    /// </summary>
    private void groupBox2_Paint(object sender, PaintEventArgs e) {
    }
  }
}
