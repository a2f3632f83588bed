/*
 * Builds German notices for a lending attempt that is blocked or needs a warning, and shows them
 * in a modal AusleihInformationDialog. ThrowAusleihError turns an AusleihHelperErrorResults value
 * into a coloured paragraph under a bold header. Its shorter overloads set the medium to null and
 * isNewAusleiher to true. AusleihHinweis shows a text from the caller in red instead. Both display
 * paths fill the dialog in the order borrower, medium, note. If the owner window is already
 * disposed, both show the dialog again without an owner. GetMahnungInfoString is a separate
 * formatter for reminder notes.
 */
using System;
using System.Windows.Forms;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Helpers.Ausleihe
{
    public static class AusleihHelper
    {
        /// <summary>
        /// Returns the same fixed date on every read. DateTime is a value type, so callers compare
        /// against it by value.
        /// </summary>
        public static DateTime DauerleihgabeDateTime { get { return new DateTime(2222, 2, 2); } }

        /// <summary>
        /// Starts with today's date in the current culture's short format and ends with the user in
        /// parentheses. The reminder level is added only when it is above zero. For example,
        /// Mahnstufe 2 and user "ab" give "&lt;date&gt;, Mahnstufe 2 (ab)", while Mahnstufe 0 gives
        /// "&lt;date&gt; (ab)".
        /// </summary>
        public static string GetMahnungInfoString(dboHistory Vorgang, string Username)
        {
            if (Vorgang.Mahnstufe > 0)
                return string.Format("{0}, Mahnstufe {1} ({2})", DateTime.Now.ToShortDateString(), Vorgang.Mahnstufe, Username);
            else
                return string.Format("{0} ({1})", DateTime.Now.ToShortDateString(), Username);
        }

        /// <summary>
        /// No medium is shown, and the borrower is passed to the dialog with isNewAusleiher set to
        /// true.
        /// </summary>
        public static void ThrowAusleihError(AusleihHelperErrorResults result, IWin32Window baseForm, dboLeiher leiher)
        {
            ThrowAusleihError(result, baseForm, leiher, null, true);
        }

        /// <summary>
        /// Adds a medium to display; isNewAusleiher is still fixed to true.
        /// </summary>
        public static void ThrowAusleihError(AusleihHelperErrorResults result, IWin32Window baseForm, dboLeiher leiher, dboBook Medium)
        {
            ThrowAusleihError(result, baseForm, leiher, Medium, true);
        }

        public static void ThrowAusleihError(AusleihHelperErrorResults result, IWin32Window baseForm, dboLeiher leiher, dboBook Medium, Boolean isNewAusleiher)
        {
            // Every case below appends one paragraph to this bold header and ends it with two line
            // breaks.
            var Notiz = "<b>Wichtiger Hinweis:</b><br>";

            // There is no default branch, so a value without a case here leaves only the header in
            // the note.
            switch (result)
            {
                // Red text marks refusals; orange marks cases whose message text says to check
                // before lending.
                case AusleihHelperErrorResults.FehlerAlter:
                    Notiz += "<color=red>Das gewählte Medium kann wegen einer nicht passenden Alterseinstufung nicht an den gewählten Leiher verliehen werden.</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerLeiherGesperrt:
                    Notiz += "<color=red>Der gewählte Leiher ist gesperrt, es kann keine Ausleihe an diesen Leiher erfolgen.</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerMaxMedien:
                    Notiz += "<color=red>Der gewählte Leiher hat die Anzahl der maximal auszuleihenden Medien überschritten. Es ist im Moment keine Ausleihe möglich.</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerAusleihrechteStufe:
                    Notiz += "<color=red>Der gewählte Leiher entspricht nicht der erforderlichen Ausleihrechtestufe. Eine Ausleihe an diesen Leiher ist nicht möglich.</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerMediumBereitsVorgemerkt:
                    Notiz += "<color=red>Das gewählte Medium ist während des gewünschten Zeitraums bereits an einen anderen Leiher vorgemerkt. Eine Ausleihe an diesen Leiher ist nicht möglich.</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerMediumBereitsVerliehen:
                    Notiz += "<color=red>Das gewählte Medium ist bereits verliehen. Eine Ausleihe an einen anderen Leiher oder das weiterführen einer Vormerkung ist nicht möglich.</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerNichtAusleihbar:
                    Notiz += "<color=red>Das gewählte Medium ist als \"nicht ausleihbar\" gekennzeichnet. Eine Ausleihe ist nicht möglich.</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerMediumGesperrt:
                    Notiz += "<color=red>Das gewählte Medium ist gesperrt. Eine Ausleihe ist nicht möglich.</color><br><br>";
                    break;
                case AusleihHelperErrorResults.WarnungMediumBereitsVorgemerkt:
                    Notiz += "<color=orange>Das gewählte Medium ist bereits an einen anderen Leiher vorgemerkt. Bitte prüfen Sie, ob sich die Ausleihe mit der Vormerkung überschneidet. Eine Ausleihe ist trotzdem möglich.</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerMediumVerkauft:
                    Notiz += "<color=red>Das gewählte Medium ist bereits verkauft. Eine Ausleihe ist nicht möglich.</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerMediumVerlust:
                    Notiz += "<color=red>Das gewählte Medium ist als Verlust markiert. Eine Ausleihe ist nicht möglich.</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerVormerkungKeinLeiherGewählt:
                    Notiz += "<color=orange>Das gewählte Medium ist bereits vorgemerkt. Bitte wählen Sie einen Leiher aus, damit das Programm überprüfen kann, ob der Leiher zum ausleihen des Mediums berechtigt sind.</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerAusleihStartNachEnde:
                    Notiz += "<color=red>Das Startdatum der Ausleihe oder Vormerkung liegt nach dem Enddatum der Ausleihe oder Vormerkung. Bitte kontrollieren Sie den Ausleihzeitraum.</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerMedienAllgemein:
                    Notiz += "<color=red>Es trat ein allgemeiner Fehler bei der Ausleihe des Mediums auf. Wurde kein Medium ausgewählt?</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerLeiherAllgemein:
                    Notiz += "<color=red>Es trat ein allgemeiner Fehler bei der Ausleihe des Leihers auf. Wurde kein Leiher ausgewählt?</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerStandortNichtErlaubt:
                    Notiz += "<color=red>Der Leiher hat nicht die Berechtigung, ein Medium dieses Standortes auszuleihen.</color><br><br>";
                    break;
                case AusleihHelperErrorResults.FehlerDatenschutz:
                    Notiz += "<color=orange>Der Leiher hat sein Einverständnis zu den Datenschutzrichtlichen bzw. der DSGVO noch nicht gegeben. Bitte prüfen Sie den Sachverhalt, bevor Sie eine Ausleihe durchführen!</color><br><br>";
                    break;
                case AusleihHelperErrorResults.HinweisAusleiheLeiher:
                    // Inserts the borrower's own note text unescaped into the markup. Only this
                    // case reads leiher here, so it needs a non-null borrower.
                    Notiz += "<color=orange>" + leiher.AusleihHinweis + "</color><br><br>";
                    break;
            }

            // The using block disposes the dialog after the modal call returns, including after
            // the fallback call.
            using (var formHinweiss = new AusleihInformationDialog())
            {
                if (leiher != null)
                {
                    // A null borrower or medium simply leaves that part of the dialog unset.
                    formHinweiss.SetLeiher(leiher, isNewAusleiher);
                }

                if (Medium != null)
                {
                    formHinweiss.SetMedium(Medium);
                }

                formHinweiss.SetNotiz(Notiz);
                try
                {
                    // This call blocks until the user closes the dialog.
                    formHinweiss.ShowDialog(baseForm);
                }
                catch (ObjectDisposedException exc)
                {
                    // If the owner window is already disposed, the error is logged and the dialog
                    // is shown without an owner so the notice still appears.
                    Manager.LogError("AusleihHelper", "ThrowAusleihError", exc);
                    formHinweiss.ShowDialog();
                }
            }
        }

        public static void AusleihHinweis(string Notiz, dboLeiher leiher, dboBook medium)
        {
            // Passes a null owner window.
            AusleihHinweis(Notiz, leiher, medium, null);
        }

        /// <summary>
        /// The caller supplies the text, which is wrapped in one red tag without a header.
        /// SetLeiher is called without the isNewAusleiher flag.
        /// </summary>
        public static void AusleihHinweis(string Notiz, dboLeiher leiher, dboBook medium, IWin32Window baseForm)
        {
            using (var formHinweiss = new AusleihInformationDialog())
            {
                if (leiher != null)
                {
                    formHinweiss.SetLeiher(leiher);
                }

                if (medium != null)
                {
                    formHinweiss.SetMedium(medium);
                }

                formHinweiss.SetNotiz(string.Format("<color=red>{0}</color>", Notiz));
                try
                {
                    formHinweiss.ShowDialog(baseForm);
                }
                catch (ObjectDisposedException exc)
                {
                    // Same fallback as in ThrowAusleihError: log the error, then show the dialog
                    // without an owner.
                    Manager.LogError("AusleihHelper", "AusleihHinweis", exc);
                    formHinweiss.ShowDialog();
                }
            }
        }
    }
}
