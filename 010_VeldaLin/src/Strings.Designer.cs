namespace VeldaLin {
    using System.Diagnostics;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [DebuggerNonUserCode()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VeldaLin.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string buildAutorenListe_BuildList__StatusString {
            get {
                return ResourceManager.GetString("buildAutorenListe_BuildList__StatusString", resourceCulture);
            }
        }

        internal static string buildBooksListe_BuildList_Basisdaten {
            get {
                return ResourceManager.GetString("buildBooksListe_BuildList_Basisdaten", resourceCulture);
            }
        }

        internal static string buildBooksListe_BuildList_Datenbankabfrage {
            get {
                return ResourceManager.GetString("buildBooksListe_BuildList_Datenbankabfrage", resourceCulture);
            }
        }

        internal static string buildBooksListe_BuildList_statusFilterString {
            get {
                return ResourceManager.GetString("buildBooksListe_BuildList_statusFilterString", resourceCulture);
            }
        }

        internal static string buildBooksListe_BuildList_statusPageNoString {
            get {
                return ResourceManager.GetString("buildBooksListe_BuildList_statusPageNoString", resourceCulture);
            }
        }

        internal static string buildBooksListe_BuildList_statusShortenString {
            get {
                return ResourceManager.GetString("buildBooksListe_BuildList_statusShortenString", resourceCulture);
            }
        }

        internal static string buildBooksListe_BuildList_StatusString {
            get {
                return ResourceManager.GetString("buildBooksListe_BuildList_StatusString", resourceCulture);
            }
        }

        internal static string buildLeiherListe_BuildList_StatusString {
            get {
                return ResourceManager.GetString("buildLeiherListe_BuildList_StatusString", resourceCulture);
            }
        }

        internal static string buildListe_BuildList_Aktiviere_Filter {
            get {
                return ResourceManager.GetString("buildListe_BuildList_Aktiviere_Filter", resourceCulture);
            }
        }

        internal static string buildListe_BuildList_Erstelle_Abfrage {
            get {
                return ResourceManager.GetString("buildListe_BuildList_Erstelle_Abfrage", resourceCulture);
            }
        }

        internal static string buildListe_BuildList_Lade_Daten_in_die_Liste {
            get {
                return ResourceManager.GetString("buildListe_BuildList_Lade_Daten_in_die_Liste", resourceCulture);
            }
        }

        internal static string buildVerlagsListe_BuildList_StatusString {
            get {
                return ResourceManager.GetString("buildVerlagsListe_BuildList_StatusString", resourceCulture);
            }
        }

        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }

        internal static string DatabaseErrorDialog_ShowTaskDialog_Änderung_der_Datenbankauswahl_rückgängig_machen {
            get {
                return ResourceManager.GetString("DatabaseErrorDialog_ShowTaskDialog_Änderung_der_Datenbankauswahl_rückgängig_mache" +
                        "n", resourceCulture);
            }
        }

        internal static string DatabaseErrorDialog_ShowTaskDialog_Neue_Datenbank_auswählen___erstellen {
            get {
                return ResourceManager.GetString("DatabaseErrorDialog_ShowTaskDialog_Neue_Datenbank_auswählen___erstellen", resourceCulture);
            }
        }

        internal static string DatabaseErrorDialog_ShowTaskDialog_Versuchen__Datenbank_automatisch_zu_erstellen {
            get {
                return ResourceManager.GetString("DatabaseErrorDialog_ShowTaskDialog_Versuchen__Datenbank_automatisch_zu_erstellen", resourceCulture);
            }
        }

        internal static string DatabaseErrorDialog_ShowTaskDialog_VeldaLin_beenden {
            get {
                return ResourceManager.GetString("DatabaseErrorDialog_ShowTaskDialog_VeldaLin_beenden", resourceCulture);
            }
        }

        internal static string F1HilfeHinweis {
            get {
                return ResourceManager.GetString("F1HilfeHinweis", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Ähnliche_Autoren
        {
            get
            {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Ähnliche_Autoren", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Ähnliche_Autoren_Namen
        {
            get
            {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Ähnliche_Autoren_Namen", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Ähnliche_Verlage {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Ähnliche_Verlage", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Ähnliche_Verlags_Namen {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Ähnliche_Verlags_Namen", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Ähnlichkeit___0_f__ {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Ähnlichkeit___0_f__", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Alte__unbenötigte_Felder {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Alte__unbenötigte_Felder", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Alte_Sprachfelder {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Alte_Sprachfelder", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Ältester_Vorgang_wird_gelöscht {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Ältester_Vorgang_wird_gelöscht", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Autoren_ohne_Medienbezug {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Autoren_ohne_Medienbezug", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Autorennamen_im_falschen_Format {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Autorennamen_im_falschen_Format", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Benutzersessions {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Benutzersessions", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Bilddaten_aus_Datenbank_löschen {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Bilddaten_aus_Datenbank_löschen", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Bilddaten_löschen {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Bilddaten_löschen", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Datenbankfeld___0__ {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Datenbankfeld___0__", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Datenbankstruktur {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Datenbankstruktur", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Datum_nicht_korrekt {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Datum_nicht_korrekt", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Doppelte_Ausleihen {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Doppelte_Ausleihen", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Erscheinungsjahr {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Erscheinungsjahr", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Es_wurden__0__Probleme_in_der_Datenbank_gefunden_ {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Es_wurden__0__Probleme_in_der_Datenbank_gefunden_", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Es_wurden_keine_Probleme_in_der_Datenbank_gefunden_ {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Es_wurden_keine_Probleme_in_der_Datenbank_gefunden_", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Feldgröße_nicht_korrekt {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Feldgröße_nicht_korrekt", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Format___Gültigkeit_der_ISBN_Nummern {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Format___Gültigkeit_der_ISBN_Nummern", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_ISBN_formatiert {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_ISBN_formatiert", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Kein_zugehöriger_Vorgang_gefunden {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Kein_zugehöriger_Vorgang_gefunden", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Keine_Medien_zugeordnet {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Keine_Medien_zugeordnet", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Leere_Bereiche {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Leere_Bereiche", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Leere_Standorte {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Leere_Standorte", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Medium_doppelt_verliehen {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Medium_doppelt_verliehen", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Name_nicht_im_korrekten_Format {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Name_nicht_im_korrekten_Format", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Nicht_abgeschlossene_Ausleihen {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Nicht_abgeschlossene_Ausleihen", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Nicht_aktuelle_Signaturen {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Nicht_aktuelle_Signaturen", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Prüfe_Autoren {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Prüfe_Autoren", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Prüfe_Autoren_auf_Ähnlichkeiten {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Prüfe_Autoren_auf_Ähnlichkeiten", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Prüfe_Bereiche {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Prüfe_Bereiche", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Prüfe_Grunddaten___Bereiche {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Prüfe_Grunddaten___Bereiche", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Prüfe_Grunddaten___Medientypen {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Prüfe_Grunddaten___Medientypen", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Prüfe_Grunddaten___Standorte {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Prüfe_Grunddaten___Standorte", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Prüfe_Historie {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Prüfe_Historie", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Prüfe_ISBN_Nummern {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Prüfe_ISBN_Nummern", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Prüfe_Schlagworte {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Prüfe_Schlagworte", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Prüfe_Standorte {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Prüfe_Standorte", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Prüfe_Verlage {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Prüfe_Verlage", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Prüfe_Verlage_auf_Ähnlichkeiten {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Prüfe_Verlage_auf_Ähnlichkeiten", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Prüfe_weitere_Mediendaten {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Prüfe_weitere_Mediendaten", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Schlagworte_ohne_Medienbezug {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Schlagworte_ohne_Medienbezug", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Session_bereits_abgelaufen_ {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Session_bereits_abgelaufen_", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Session_wird_gelöscht_ {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Session_wird_gelöscht_", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Signatur_nicht_mehr_aktuell {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Signatur_nicht_mehr_aktuell", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Sprachen_übertragen {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Sprachen_übertragen", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Textfeld____Binary_Object {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Textfeld____Binary_Object", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Untertitel_Format_von_Amazon_anpassen {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Untertitel_Format_von_Amazon_anpassen", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Untertitel_im_Titel {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Untertitel_im_Titel", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_CheckDatabase_Verlage_ohne_Medienbezug {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_CheckDatabase_Verlage_ohne_Medienbezug", resourceCulture);
            }
        }

        internal static string frmDatenbankWartung_DoCleanup_Bereinigung_wird_durchgeführt__Pkt___0__von__1_____ {
            get {
                return ResourceManager.GetString("frmDatenbankWartung_DoCleanup_Bereinigung_wird_durchgeführt__Pkt___0__von__1_____", resourceCulture);
            }
        }

        internal static string frmLogin_LoadedUsers_Benutzer_geladen_ {
            get {
                return ResourceManager.GetString("frmLogin_LoadedUsers_Benutzer_geladen_", resourceCulture);
            }
        }

        internal static string frmLogin_StartLoadUsers_Lade_Benutzer___ {
            get {
                return ResourceManager.GetString("frmLogin_StartLoadUsers_Lade_Benutzer___", resourceCulture);
            }
        }

        internal static string frmMain_BuildNaviList_Berichte {
            get {
                return ResourceManager.GetString("frmMain_BuildNaviList_Berichte", resourceCulture);
            }
        }

        internal static string frmMain_CheckOnlineStatus_Nicht_zum_VeldaLin_Server_verbunden {
            get {
                return ResourceManager.GetString("frmMain_CheckOnlineStatus_Nicht_zum_VeldaLin_Server_verbunden", resourceCulture);
            }
        }

        internal static string frmMain_CheckOnlineStatus_Sie_sind_nicht_zum_VeldaLin_Server_verbunden__Online_Erfassungs__und_Mediensuche_Funktionen_können_im_Augenblick_nicht_über_VeldaLin_ausgeführt_werden {
            get {
                return ResourceManager.GetString("frmMain_CheckOnlineStatus_Sie_sind_nicht_zum_VeldaLin_Server_verbunden__Online_Erf" +
                        "assungs__und_Mediensuche_Funktionen_können_im_Augenblick_nicht_über_VeldaLin_ausg" +
                        "eführt_werden", resourceCulture);
            }
        }

        internal static string frmMain_LoadMRUList_Aus_Liste_löschen {
            get {
                return ResourceManager.GetString("frmMain_LoadMRUList_Aus_Liste_löschen", resourceCulture);
            }
        }

        internal static string frmMain_mnuReporteOpen_Click_Berichts_Dateien____mrt____mrt {
            get {
                return ResourceManager.GetString("frmMain_mnuReporteOpen_Click_Berichts_Dateien____mrt____mrt", resourceCulture);
            }
        }

        internal static string frmMain_srv_OnlineCheckCompleted_Sie_sind_zum_VeldaLin_Server_verbunden__Online_Erfassungs__und_Mediensuche_Funktionen_können_über_VeldaLin_direkt_ausgeführt_werden {
            get {
                return ResourceManager.GetString("frmMain_srv_OnlineCheckCompleted_Sie_sind_zum_VeldaLin_Server_verbunden__Online_Erf" +
                        "assungs__und_Mediensuche_Funktionen_können_über_VeldaLin_direkt_ausgeführt_werden" +
                        "", resourceCulture);
            }
        }

        internal static string frmMain_srv_OnlineCheckCompleted_Verbunden_zum_VeldaLin_Server {
            get {
                return ResourceManager.GetString("frmMain_srv_OnlineCheckCompleted_Verbunden_zum_VeldaLin_Server", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_AnzahlAusleihenString {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_AnzahlAusleihenString", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_AusleiheUeberfaellig {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_AusleiheUeberfaellig", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_btnOpenQuittung_Click_Reportdateien____mrt____mrt {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_btnOpenQuittung_Click_Reportdateien____mrt____mrt", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_DoActionsForAddedBook_Dauerleihgabe {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_DoActionsForAddedBook_Dauerleihgabe", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_DoActionsForAddedBook_MediumAbgang {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_DoActionsForAddedBook_MediumAbgang", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_DoActionsForAddedBook_MediumGesperrt {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_DoActionsForAddedBook_MediumGesperrt", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_DoActionsForAddedBook_MediumVerlust {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_DoActionsForAddedBook_MediumVerlust", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_DoActionsForAddedBook_MediumVorgemerkt {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_DoActionsForAddedBook_MediumVorgemerkt", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_DoActionsForAddedBook_NichtAusleihbar {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_DoActionsForAddedBook_NichtAusleihbar", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_FensterNichtAktiv {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_FensterNichtAktiv", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_GebührenZumDatum {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_GebührenZumDatum", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_lblMode_Click_Barcode_Modus {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_lblMode_Click_Barcode_Modus", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_lstMedienRueckgabe_TooltipAusleiheDatumInfo {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_lstMedienRueckgabe_TooltipAusleiheDatumInfo", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_NichtZurAusleiheGeeignet {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_NichtZurAusleiheGeeignet", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_SetBarcodeMode_Benutzer_Modus {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_SetBarcodeMode_Benutzer_Modus", resourceCulture);
            }
        }

        internal static string frmMehrfachleihe_SetBarcodeMode_Tastatur___Maus {
            get {
                return ResourceManager.GetString("frmMehrfachleihe_SetBarcodeMode_Tastatur___Maus", resourceCulture);
            }
        }

        internal static string frmSplash_DoBackgroundLoading_Bereinige_aktuelle_Sessions___ {
            get {
                return ResourceManager.GetString("frmSplash_DoBackgroundLoading_Bereinige_aktuelle_Sessions___", resourceCulture);
            }
        }

        internal static string frmSplash_DoBackgroundLoading_Initialisiere_Personenzähler___ {
            get {
                return ResourceManager.GetString("frmSplash_DoBackgroundLoading_Initialisiere_Personenzähler___", resourceCulture);
            }
        }

        internal static string frmTrialVersion_ActivateLicense {
            get {
                return ResourceManager.GetString("frmTrialVersion_ActivateLicense", resourceCulture);
            }
        }

        internal static string frmTrialVersion_ApplyingLicense {
            get {
                return ResourceManager.GetString("frmTrialVersion_ApplyingLicense", resourceCulture);
            }
        }

        internal static string frmTrialVersion_ErrorValidatingLicense {
            get {
                return ResourceManager.GetString("frmTrialVersion_ErrorValidatingLicense", resourceCulture);
            }
        }

        internal static string frmTrialVersion_LicenseAlreadyActivated {
            get {
                return ResourceManager.GetString("frmTrialVersion_LicenseAlreadyActivated", resourceCulture);
            }
        }

        internal static string frmTrialVersion_LicenseLocked {
            get {
                return ResourceManager.GetString("frmTrialVersion_LicenseLocked", resourceCulture);
            }
        }

        internal static string frmTrialVersion_LicenseValidationSuccessfull {
            get {
                return ResourceManager.GetString("frmTrialVersion_LicenseValidationSuccessfull", resourceCulture);
            }
        }

        internal static string frmTrialVersion_RefreshLicenseStatus__Weiter_testen {
            get {
                return ResourceManager.GetString("frmTrialVersion_RefreshLicenseStatus__Weiter_testen", resourceCulture);
            }
        }

        internal static string frmTrialVersion_TrailLicenseEndsInXDays {
            get {
                return ResourceManager.GetString("frmTrialVersion_TrailLicenseEndsInXDays", resourceCulture);
            }
        }

        internal static string frmTrialVersion_TrailVersionExpired {
            get {
                return ResourceManager.GetString("frmTrialVersion_TrailVersionExpired", resourceCulture);
            }
        }

        internal static string frmTrialVersion_TrialInterrupted {
            get {
                return ResourceManager.GetString("frmTrialVersion_TrialInterrupted", resourceCulture);
            }
        }

        internal static string frmTrialVersion_ValidatingLicense {
            get {
                return ResourceManager.GetString("frmTrialVersion_ValidatingLicense", resourceCulture);
            }
        }

        internal static string Globals_LicenseTypeToString_Arbeitsplatz {
            get {
                return ResourceManager.GetString("Globals_LicenseTypeToString_Arbeitsplatz", resourceCulture);
            }
        }

        internal static string Globals_LicenseTypeToString_Arbeitsplätze {
            get {
                return ResourceManager.GetString("Globals_LicenseTypeToString_Arbeitsplätze", resourceCulture);
            }
        }

        internal static string Globals_LicenseTypeToString_Einzelrechnerlizenz {
            get {
                return ResourceManager.GetString("Globals_LicenseTypeToString_Einzelrechnerlizenz", resourceCulture);
            }
        }

        internal static string Globals_LicenseTypeToString_Lite {
            get {
                return ResourceManager.GetString("Globals_LicenseTypeToString_Lite", resourceCulture);
            }
        }

        internal static string Globals_LicenseTypeToString_Schullizenz {
            get {
                return ResourceManager.GetString("Globals_LicenseTypeToString_Schullizenz", resourceCulture);
            }
        }

        internal static string Globals_LicenseTypeToString_Testversion {
            get {
                return ResourceManager.GetString("Globals_LicenseTypeToString_Testversion", resourceCulture);
            }
        }

        internal static string Globals_LicenseTypeToString_Ultimate {
            get {
                return ResourceManager.GetString("Globals_LicenseTypeToString_Ultimate", resourceCulture);
            }
        }

        internal static string Program_LoadSettings {
            get {
                return ResourceManager.GetString("Program_LoadSettings", resourceCulture);
            }
        }

        internal static string StringActionsMade {
            get {
                return ResourceManager.GetString("StringActionsMade", resourceCulture);
            }
        }

        internal static string StringAlreadyDunned {
            get {
                return ResourceManager.GetString("StringAlreadyDunned", resourceCulture);
            }
        }

        internal static string StringAppointmentsAndToDos {
            get {
                return ResourceManager.GetString("StringAppointmentsAndToDos", resourceCulture);
            }
        }

        internal static string StringAuthors {
            get {
                return ResourceManager.GetString("StringAuthors", resourceCulture);
            }
        }

        internal static string StringAutomaticActions {
            get {
                return ResourceManager.GetString("StringAutomaticActions", resourceCulture);
            }
        }

        internal static string StringAutor {
            get {
                return ResourceManager.GetString("StringAutor", resourceCulture);
            }
        }

        internal static string StringAutorCD {
            get {
                return ResourceManager.GetString("StringAutorCD", resourceCulture);
            }
        }

        internal static string StringAutorDVD {
            get {
                return ResourceManager.GetString("StringAutorDVD", resourceCulture);
            }
        }

        internal static string StringAutoren {
            get {
                return ResourceManager.GetString("StringAutoren", resourceCulture);
            }
        }

        internal static string StringBarcodeModeActive {
            get {
                return ResourceManager.GetString("StringBarcodeModeActive", resourceCulture);
            }
        }

        internal static string StringBarcodeModeInactive {
            get {
                return ResourceManager.GetString("StringBarcodeModeInactive", resourceCulture);
            }
        }

        internal static string StringBereich {
            get {
                return ResourceManager.GetString("StringBereich", resourceCulture);
            }
        }

        internal static string StringBereichCD {
            get {
                return ResourceManager.GetString("StringBereichCD", resourceCulture);
            }
        }

        internal static string StringBereichDVD {
            get {
                return ResourceManager.GetString("StringBereichDVD", resourceCulture);
            }
        }

        internal static string StringBirthday {
            get {
                return ResourceManager.GetString("StringBirthday", resourceCulture);
            }
        }

        internal static string StringBooks {
            get {
                return ResourceManager.GetString("StringBooks", resourceCulture);
            }
        }

        internal static string StringCancel {
            get {
                return ResourceManager.GetString("StringCancel", resourceCulture);
            }
        }

        internal static string StringCheckDuesLoaner {
            get {
                return ResourceManager.GetString("StringCheckDuesLoaner", resourceCulture);
            }
        }

        internal static string StringCheckingInvoices {
            get {
                return ResourceManager.GetString("StringCheckingInvoices", resourceCulture);
            }
        }

        internal static string StringCheckingLoaners {
            get {
                return ResourceManager.GetString("StringCheckingLoaners", resourceCulture);
            }
        }

        internal static string StringCheckingLoanHistory {
            get {
                return ResourceManager.GetString("StringCheckingLoanHistory", resourceCulture);
            }
        }

        internal static string StringCheckingReservations {
            get {
                return ResourceManager.GetString("StringCheckingReservations", resourceCulture);
            }
        }

        internal static string StringCheckLockAndUnlock {
            get {
                return ResourceManager.GetString("StringCheckLockAndUnlock", resourceCulture);
            }
        }

        internal static string StringCheckPaymentOfInvoice {
            get {
                return ResourceManager.GetString("StringCheckPaymentOfInvoice", resourceCulture);
            }
        }

        internal static string StringConfigurationFileSucessfullyImported {
            get {
                return ResourceManager.GetString("StringConfigurationFileSucessfullyImported", resourceCulture);
            }
        }

        internal static string StringConfigurationNotSucessfullyImported {
            get {
                return ResourceManager.GetString("StringConfigurationNotSucessfullyImported", resourceCulture);
            }
        }

        internal static string StringCouldNotOpenHelpfile {
            get {
                return ResourceManager.GetString("StringCouldNotOpenHelpfile", resourceCulture);
            }
        }

        internal static string StringDatabaseBackupHint {
            get {
                return ResourceManager.GetString("StringDatabaseBackupHint", resourceCulture);
            }
        }

        internal static string StringDatabaseCheck {
            get {
                return ResourceManager.GetString("StringDatabaseCheck", resourceCulture);
            }
        }

        internal static string StringDauerCD {
            get {
                return ResourceManager.GetString("StringDauerCD", resourceCulture);
            }
        }

        internal static string StringDauerDVD {
            get {
                return ResourceManager.GetString("StringDauerDVD", resourceCulture);
            }
        }

        internal static string StringDiagnosticCPU {
            get {
                return ResourceManager.GetString("StringDiagnosticCPU", resourceCulture);
            }
        }

        internal static string StringDiagnosticMemory {
            get {
                return ResourceManager.GetString("StringDiagnosticMemory", resourceCulture);
            }
        }

        internal static string StringDoUseFirebird {
            get {
                return ResourceManager.GetString("StringDoUseFirebird", resourceCulture);
            }
        }

        internal static string StringDunLoaner {
            get {
                return ResourceManager.GetString("StringDunLoaner", resourceCulture);
            }
        }

        internal static string StringErrorChangingDatabase {
            get {
                return ResourceManager.GetString("StringErrorChangingDatabase", resourceCulture);
            }
        }

        internal static string StringErrorChangingPassword {
            get {
                return ResourceManager.GetString("StringErrorChangingPassword", resourceCulture);
            }
        }

        internal static string StringErrorClosingWindowsForDatabaseChange {
            get {
                return ResourceManager.GetString("StringErrorClosingWindowsForDatabaseChange", resourceCulture);
            }
        }

        internal static string StringErrorCreatingUserSession {
            get {
                return ResourceManager.GetString("StringErrorCreatingUserSession", resourceCulture);
            }
        }

        internal static string StringErrorWhileDuesCalculation {
            get {
                return ResourceManager.GetString("StringErrorWhileDuesCalculation", resourceCulture);
            }
        }

        internal static string StringFavorites {
            get {
                return ResourceManager.GetString("StringFavorites", resourceCulture);
            }
        }

        internal static string StringFavoritesOfUser {
            get {
                return ResourceManager.GetString("StringFavoritesOfUser", resourceCulture);
            }
        }

        internal static string StringFeeCalculationNeededAskForStart {
            get {
                return ResourceManager.GetString("StringFeeCalculationNeededAskForStart", resourceCulture);
            }
        }

        internal static string StringFeePaymentNeeded {
            get {
                return ResourceManager.GetString("StringFeePaymentNeeded", resourceCulture);
            }
        }

        internal static string StringFilterConfigurationFile {
            get {
                return ResourceManager.GetString("StringFilterConfigurationFile", resourceCulture);
            }
        }

        internal static string StringFormLoadingData {
            get {
                return ResourceManager.GetString("StringFormLoadingData", resourceCulture);
            }
        }

        internal static string StringFree {
            get {
                return ResourceManager.GetString("StringFree", resourceCulture);
            }
        }

        internal static string StringFulltextSearch {
            get {
                return ResourceManager.GetString("StringFulltextSearch", resourceCulture);
            }
        }

        internal static string StringHint {
            get {
                return ResourceManager.GetString("StringHint", resourceCulture);
            }
        }

        internal static string StringInitialization {
            get {
                return ResourceManager.GetString("StringInitialization", resourceCulture);
            }
        }

        internal static string StringInventoryActive {
            get {
                return ResourceManager.GetString("StringInventoryActive", resourceCulture);
            }
        }

        internal static string StringInventoryNotActive {
            get {
                return ResourceManager.GetString("StringInventoryNotActive", resourceCulture);
            }
        }

        internal static string StringInvoiceNotPayed {
            get {
                return ResourceManager.GetString("StringInvoiceNotPayed", resourceCulture);
            }
        }

        internal static string StringLastFilter {
            get {
                return ResourceManager.GetString("StringLastFilter", resourceCulture);
            }
        }

        internal static string StringLastOpenedMedia {
            get {
                return ResourceManager.GetString("StringLastOpenedMedia", resourceCulture);
            }
        }

        internal static string StringLicenseTypeField {
            get {
                return ResourceManager.GetString("StringLicenseTypeField", resourceCulture);
            }
        }

        internal static string StringLoadingAuthors {
            get {
                return ResourceManager.GetString("StringLoadingAuthors", resourceCulture);
            }
        }

        internal static string StringLoadingDataToList {
            get {
                return ResourceManager.GetString("StringLoadingDataToList", resourceCulture);
            }
        }

        internal static string StringLoadingFavorites {
            get {
                return ResourceManager.GetString("StringLoadingFavorites", resourceCulture);
            }
        }

        internal static string StringLoadingFilters1 {
            get {
                return ResourceManager.GetString("StringLoadingFilters1", resourceCulture);
            }
        }

        internal static string StringLoadingFilters2 {
            get {
                return ResourceManager.GetString("StringLoadingFilters2", resourceCulture);
            }
        }

        internal static string StringLoadingHistory {
            get {
                return ResourceManager.GetString("StringLoadingHistory", resourceCulture);
            }
        }

        internal static string StringLoadingLastOpenedMedia {
            get {
                return ResourceManager.GetString("StringLoadingLastOpenedMedia", resourceCulture);
            }
        }

        internal static string StringLoadingLoaner {
            get {
                return ResourceManager.GetString("StringLoadingLoaner", resourceCulture);
            }
        }

        internal static string StringLoadingMedia {
            get {
                return ResourceManager.GetString("StringLoadingMedia", resourceCulture);
            }
        }

        internal static string StringLoadingMediaTypes {
            get {
                return ResourceManager.GetString("StringLoadingMediaTypes", resourceCulture);
            }
        }

        internal static string StringLoadingNavigation {
            get {
                return ResourceManager.GetString("StringLoadingNavigation", resourceCulture);
            }
        }

        internal static string StringLoadingPublishers {
            get {
                return ResourceManager.GetString("StringLoadingPublishers", resourceCulture);
            }
        }

        internal static string StringLoadingRecords {
            get {
                return ResourceManager.GetString("StringLoadingRecords", resourceCulture);
            }
        }

        internal static string StringLoadingStatistic {
            get {
                return ResourceManager.GetString("StringLoadingStatistic", resourceCulture);
            }
        }

        internal static string StringLoaner {
            get {
                return ResourceManager.GetString("StringLoaner", resourceCulture);
            }
        }

        internal static string StringLoanerLocked {
            get {
                return ResourceManager.GetString("StringLoanerLocked", resourceCulture);
            }
        }

        internal static string StringLoanerLockedForStockLoan {
            get {
                return ResourceManager.GetString("StringLoanerLockedForStockLoan", resourceCulture);
            }
        }

        internal static string StringLoanMarkedMedia {
            get {
                return ResourceManager.GetString("StringLoanMarkedMedia", resourceCulture);
            }
        }

        internal static string StringLockLoanAccountNegative {
            get {
                return ResourceManager.GetString("StringLockLoanAccountNegative", resourceCulture);
            }
        }

        internal static string StringLockLoanAccountOverdue {
            get {
                return ResourceManager.GetString("StringLockLoanAccountOverdue", resourceCulture);
            }
        }

        internal static string StringLockLoanerOrPayDues {
            get {
                return ResourceManager.GetString("StringLockLoanerOrPayDues", resourceCulture);
            }
        }

        internal static string StringLoggedInUsers {
            get {
                return ResourceManager.GetString("StringLoggedInUsers", resourceCulture);
            }
        }

        internal static string StringLoginTitle {
            get {
                return ResourceManager.GetString("StringLoginTitle", resourceCulture);
            }
        }

        internal static string StringMahnstufe {
            get {
                return ResourceManager.GetString("StringMahnstufe", resourceCulture);
            }
        }

        internal static string StringMainLicenseLicensed {
            get {
                return ResourceManager.GetString("StringMainLicenseLicensed", resourceCulture);
            }
        }

        internal static string StringMainLicenseUnlicensedTrial {
            get {
                return ResourceManager.GetString("StringMainLicenseUnlicensedTrial", resourceCulture);
            }
        }

        internal static string StringMainOverdueCheckOverdue {
            get {
                return ResourceManager.GetString("StringMainOverdueCheckOverdue", resourceCulture);
            }
        }

        internal static string StringMainStatisticBooksAndTotals {
            get {
                return ResourceManager.GetString("StringMainStatisticBooksAndTotals", resourceCulture);
            }
        }

        internal static string StringMainStatisticLoaners {
            get {
                return ResourceManager.GetString("StringMainStatisticLoaners", resourceCulture);
            }
        }

        internal static string StringMainStatisticLoggedInUsers {
            get {
                return ResourceManager.GetString("StringMainStatisticLoggedInUsers", resourceCulture);
            }
        }

        internal static string StringMainStatisticMediaOverdues {
            get {
                return ResourceManager.GetString("StringMainStatisticMediaOverdues", resourceCulture);
            }
        }

        internal static string StringMediaInventory {
            get {
                return ResourceManager.GetString("StringMediaInventory", resourceCulture);
            }
        }

        internal static string StringMediaReturned {
            get {
                return ResourceManager.GetString("StringMediaReturned", resourceCulture);
            }
        }

        internal static string StringMediaScannedAndOpened {
            get {
                return ResourceManager.GetString("StringMediaScannedAndOpened", resourceCulture);
            }
        }

        internal static string StringMediaTitleReserved {
            get {
                return ResourceManager.GetString("StringMediaTitleReserved", resourceCulture);
            }
        }

        internal static string StringMediaTypeEqualsTo {
            get {
                return ResourceManager.GetString("StringMediaTypeEqualsTo", resourceCulture);
            }
        }

        internal static string StringNaviMedia {
            get {
                return ResourceManager.GetString("StringNaviMedia", resourceCulture);
            }
        }

        internal static string StringNaviMediaShortened {
            get {
                return ResourceManager.GetString("StringNaviMediaShortened", resourceCulture);
            }
        }

        internal static string StringNo {
            get {
                return ResourceManager.GetString("StringNo", resourceCulture);
            }
        }

        internal static string StringNoDunningLevel {
            get {
                return ResourceManager.GetString("StringNoDunningLevel", resourceCulture);
            }
        }

        internal static string StringOpeningDatabaseSearch {
            get {
                return ResourceManager.GetString("StringOpeningDatabaseSearch", resourceCulture);
            }
        }

        internal static string StringOpeningISBNBatch {
            get {
                return ResourceManager.GetString("StringOpeningISBNBatch", resourceCulture);
            }
        }

        internal static string StringOpeningStockLoan {
            get {
                return ResourceManager.GetString("StringOpeningStockLoan", resourceCulture);
            }
        }

        internal static string StringOverdues {
            get {
                return ResourceManager.GetString("StringOverdues", resourceCulture);
            }
        }

        internal static string StringPublishers {
            get {
                return ResourceManager.GetString("StringPublishers", resourceCulture);
            }
        }

        internal static string StringQuestion {
            get {
                return ResourceManager.GetString("StringQuestion", resourceCulture);
            }
        }

        internal static string StringQuickSearch {
            get {
                return ResourceManager.GetString("StringQuickSearch", resourceCulture);
            }
        }

        internal static string StringQuitVeldaLinForBackup {
            get {
                return ResourceManager.GetString("StringQuitVeldaLinForBackup", resourceCulture);
            }
        }

        internal static string StringRefresh {
            get {
                return ResourceManager.GetString("StringRefresh", resourceCulture);
            }
        }

        internal static string StringRestartVeldaLinForLayoutReset {
            get {
                return ResourceManager.GetString("StringRestartVeldaLinForLayoutReset", resourceCulture);
            }
        }

        internal static string StringRestartVeldaLinForLicenseChange {
            get {
                return ResourceManager.GetString("StringRestartVeldaLinForLicenseChange", resourceCulture);
            }
        }

        internal static string StringRestoreWindowsWarning {
            get {
                return ResourceManager.GetString("StringRestoreWindowsWarning", resourceCulture);
            }
        }

        internal static string StringReturnOfReservedMedia {
            get {
                return ResourceManager.GetString("StringReturnOfReservedMedia", resourceCulture);
            }
        }

        internal static string StringReturnOnDateTitleLoaner {
            get {
                return ResourceManager.GetString("StringReturnOnDateTitleLoaner", resourceCulture);
            }
        }

        internal static string StringScannedAndOpened {
            get {
                return ResourceManager.GetString("StringScannedAndOpened", resourceCulture);
            }
        }

        internal static string StringScannedBarcodeButSettingsNotOpened {
            get {
                return ResourceManager.GetString("StringScannedBarcodeButSettingsNotOpened", resourceCulture);
            }
        }

        internal static string StringSeiten {
            get {
                return ResourceManager.GetString("StringSeiten", resourceCulture);
            }
        }

        internal static string StringSelectedActiveDatabase {
            get {
                return ResourceManager.GetString("StringSelectedActiveDatabase", resourceCulture);
            }
        }

        internal static string StringSelectedDatabase {
            get {
                return ResourceManager.GetString("StringSelectedDatabase", resourceCulture);
            }
        }

        internal static string StringSetCustomerPasswordText {
            get {
                return ResourceManager.GetString("StringSetCustomerPasswordText", resourceCulture);
            }
        }

        internal static string StringSetCustomerPasswordTitle {
            get {
                return ResourceManager.GetString("StringSetCustomerPasswordTitle", resourceCulture);
            }
        }

        internal static string StringSpeichere {
            get {
                return ResourceManager.GetString("StringSpeichere", resourceCulture);
            }
        }

        internal static string StringStandorte {
            get {
                return ResourceManager.GetString("StringStandorte", resourceCulture);
            }
        }

        internal static string StringStartFeeCalculation {
            get {
                return ResourceManager.GetString("StringStartFeeCalculation", resourceCulture);
            }
        }

        internal static string StringStockLoanOpened {
            get {
                return ResourceManager.GetString("StringStockLoanOpened", resourceCulture);
            }
        }

        internal static string StringTitel {
            get {
                return ResourceManager.GetString("StringTitel", resourceCulture);
            }
        }

        internal static string StringTitelCD {
            get {
                return ResourceManager.GetString("StringTitelCD", resourceCulture);
            }
        }

        internal static string StringTitleDVD {
            get {
                return ResourceManager.GetString("StringTitleDVD", resourceCulture);
            }
        }

        internal static string StringToDoListDues {
            get {
                return ResourceManager.GetString("StringToDoListDues", resourceCulture);
            }
        }

        internal static string StringtoDoListLockedUsers {
            get {
                return ResourceManager.GetString("StringtoDoListLockedUsers", resourceCulture);
            }
        }

        internal static string StringTooltipLoanLast14Days {
            get {
                return ResourceManager.GetString("StringTooltipLoanLast14Days", resourceCulture);
            }
        }

        internal static string StringTotalMediaCount {
            get {
                return ResourceManager.GetString("StringTotalMediaCount", resourceCulture);
            }
        }

        internal static string StringUserAccountOverdue {
            get {
                return ResourceManager.GetString("StringUserAccountOverdue", resourceCulture);
            }
        }

        internal static string StringUserFilter {
            get {
                return ResourceManager.GetString("StringUserFilter", resourceCulture);
            }
        }

        internal static string StringVerlag {
            get {
                return ResourceManager.GetString("StringVerlag", resourceCulture);
            }
        }

        internal static string StringVerlagDVD {
            get {
                return ResourceManager.GetString("StringVerlagDVD", resourceCulture);
            }
        }

        internal static string StringVorgaenge {
            get {
                return ResourceManager.GetString("StringVorgaenge", resourceCulture);
            }
        }

        internal static string StringYes {
            get {
                return ResourceManager.GetString("StringYes", resourceCulture);
            }
        }

        internal static string SymbolCs1504 {
            get {
                return ResourceManager.GetString("SymbolCs1504", resourceCulture);
            }
        }
    }
}
