/*
 * Wraps a fixed set of confirmation, warning and error prompts so every caller gets the same
 * wording, title, buttons and icon, and each method returns the button the user chose as a
 * DialogResult.
 */
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Dialogs;

namespace VeldaLin.BaseLib.Controls
{
    /// <summary>
    /// Standard German dialogs, all shown through VeldaLinMessageBox with the given owner window.
    /// </summary>
    public static class MessageBoxes
    {
        /// <summary>
        /// The caller picks the button set, for example YesNoCancel to let the user also abort
        /// closing, while the text and the question icon stay fixed.
        /// </summary>
        public static DialogResult UnsavedChangesMessageBox(IWin32Window parentForm, MessageBoxButtons visibleButton)
        {
            return VeldaLinMessageBox.Show(parentForm, "Es liegen ungespeicherte Änderungen im Dialog vor. Wollen Sie die Daten vor dem Schließen speichern?", "Änderungen speichern?",
                visibleButton, MessageBoxIcon.Question);
        }

        public static DialogResult InvalidDialogDataMessageBox(IWin32Window parentForm)
        {
            return VeldaLinMessageBox.Show(parentForm, "Die Daten im Eingabeformular sind ungültig. Wollen Sie die eingegebenen Daten verwerfen?", "Ungültige Eingabe",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult DeleteRecordsQuestion(IWin32Window parentForm, string title, int count)
        {
            // Any count of 1 or less, including 0 or a negative value, gets the singular sentence;
            // only counts above 1 put the number into the text.
            var text = count > 1 ? $"Es wurden {count} Einträge markiert. Einträge wirklich löschen?" : "Es wurde 1 Eintrag markiert. Eintrag wirklich löschen?";
            return VeldaLinMessageBox.Show(parentForm, text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult RecordDeletedMessageBox(IWin32Window parentForm, string exception)
        {
            // The passed text follows the fixed explanation after two line breaks, so the user
            // sees the underlying error message below it.
            return VeldaLinMessageBox.Show(parentForm, $@"Der Datensatz konnte nicht gespeichert werden. Möglicherweise wurde er bereits gelöscht oder ist nicht zugreifbar.{System.Environment.NewLine}{System.Environment.NewLine}{exception}", "Änderungen konnten nicht gespeichert werden", MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation);
        }
        public static DialogResult DeletionNotSucceeded(IWin32Window parentForm)
        {
            return VeldaLinMessageBox.Show(parentForm, "Einer oder mehrere Datensätze konnten nicht gelöscht werden. Bitte prüfen Sie, ob Medien nicht noch verliehen, oder andere Datensätze noch verknüpft sind.", "Fehler beim Löschen eines oder mehrerer Datensätze", MessageBoxButtons.OK,
                MessageBoxIcon.Hand);
        }
    }
}
