// Resource class of the images that the callers read as Symbole; the pictures in Symbole.resx are
// blank placeholders.
namespace VeldaLin.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Symbole {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Symbole() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("VeldaLin.Properties.Symbole", typeof(Symbole).Assembly);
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

        internal static System.Drawing.Bitmap Abbrechen {
            get {
                object obj = ResourceManager.GetObject("Abbrechen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Abgang {
            get {
                object obj = ResourceManager.GetObject("Abgang", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AddNewDataSource {
            get {
                object obj = ResourceManager.GetObject("AddNewDataSource", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Akzeptieren {
            get {
                object obj = ResourceManager.GetObject("Akzeptieren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Alphabet {
            get {
                object obj = ResourceManager.GetObject("Alphabet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Altersstufe {
            get {
                object obj = ResourceManager.GetObject("Altersstufe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AnimatedProgress {
            get {
                object obj = ResourceManager.GetObject("AnimatedProgress", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Antolin {
            get {
                object obj = ResourceManager.GetObject("Antolin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AntolinDisabled {
            get {
                object obj = ResourceManager.GetObject("AntolinDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ApplicationDock {
            get {
                object obj = ResourceManager.GetObject("ApplicationDock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AusleiheOffen {
            get {
                object obj = ResourceManager.GetObject("AusleiheOffen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ausleihrechte {
            get {
                object obj = ResourceManager.GetObject("Ausleihrechte", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Autor {
            get {
                object obj = ResourceManager.GetObject("Autor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BarcodeSmall {
            get {
                object obj = ResourceManager.GetObject("BarcodeSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BarcodeSmallDisabled {
            get {
                object obj = ResourceManager.GetObject("BarcodeSmallDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bereiche {
            get {
                object obj = ResourceManager.GetObject("Bereiche", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BlueBookUnknown {
            get {
                object obj = ResourceManager.GetObject("BlueBookUnknown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BookTick {
            get {
                object obj = ResourceManager.GetObject("BookTick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BookTickDisabled {
            get {
                object obj = ResourceManager.GetObject("BookTickDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BooksBrown {
            get {
                object obj = ResourceManager.GetObject("BooksBrown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BoxFinished {
            get {
                object obj = ResourceManager.GetObject("BoxFinished", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BoxLabel {
            get {
                object obj = ResourceManager.GetObject("BoxLabel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ClearFilter_16x16 {
            get {
                object obj = ResourceManager.GetObject("ClearFilter_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ClipboardDisabled {
            get {
                object obj = ResourceManager.GetObject("ClipboardDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Covers {
            get {
                object obj = ResourceManager.GetObject("Covers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Database {
            get {
                object obj = ResourceManager.GetObject("Database", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DatabaseSql {
            get {
                object obj = ResourceManager.GetObject("DatabaseSql", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Datenbank {
            get {
                object obj = ResourceManager.GetObject("Datenbank", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DatenbankAccess {
            get {
                object obj = ResourceManager.GetObject("DatenbankAccess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DatenbankMsSql {
            get {
                object obj = ResourceManager.GetObject("DatenbankMsSql", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DatenbankMySQL {
            get {
                object obj = ResourceManager.GetObject("DatenbankMySQL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DatenbankSQLite {
            get {
                object obj = ResourceManager.GetObject("DatenbankSQLite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Datenbankbereinigung {
            get {
                object obj = ResourceManager.GetObject("Datenbankbereinigung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DesktopRuecksetzen {
            get {
                object obj = ResourceManager.GetObject("DesktopRuecksetzen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DesktopSpeichern {
            get {
                object obj = ResourceManager.GetObject("DesktopSpeichern", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DiscCase {
            get {
                object obj = ResourceManager.GetObject("DiscCase", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DiskHand {
            get {
                object obj = ResourceManager.GetObject("DiskHand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DotGreen {
            get {
                object obj = ResourceManager.GetObject("DotGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DotGrey {
            get {
                object obj = ResourceManager.GetObject("DotGrey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DotRed {
            get {
                object obj = ResourceManager.GetObject("DotRed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DotYellow {
            get {
                object obj = ResourceManager.GetObject("DotYellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Drucken {
            get {
                object obj = ResourceManager.GetObject("Drucken", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Eigenschaften {
            get {
                object obj = ResourceManager.GetObject("Eigenschaften", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Einfügen {
            get {
                object obj = ResourceManager.GetObject("Einfügen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Einstellungen {
            get {
                object obj = ResourceManager.GetObject("Einstellungen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Exit {
            get {
                object obj = ResourceManager.GetObject("Exit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ExportDOC {
            get {
                object obj = ResourceManager.GetObject("ExportDOC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ExportPDF {
            get {
                object obj = ResourceManager.GetObject("ExportPDF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ExportTXT {
            get {
                object obj = ResourceManager.GetObject("ExportTXT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FAQ {
            get {
                object obj = ResourceManager.GetObject("FAQ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FensterCloseAll {
            get {
                object obj = ResourceManager.GetObject("FensterCloseAll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FensterKaskadieren {
            get {
                object obj = ResourceManager.GetObject("FensterKaskadieren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FensterUebereinander {
            get {
                object obj = ResourceManager.GetObject("FensterUebereinander", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FilterDatabase {
            get {
                object obj = ResourceManager.GetObject("FilterDatabase", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Filter_16x16 {
            get {
                object obj = ResourceManager.GetObject("Filter_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FolderHorizontalOpen {
            get {
                object obj = ResourceManager.GetObject("FolderHorizontalOpen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FolderMinus {
            get {
                object obj = ResourceManager.GetObject("FolderMinus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Freifelder {
            get {
                object obj = ResourceManager.GetObject("Freifelder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FunctionDisabled {
            get {
                object obj = ResourceManager.GetObject("FunctionDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Funktion {
            get {
                object obj = ResourceManager.GetObject("Funktion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Gebuehren {
            get {
                object obj = ResourceManager.GetObject("Gebuehren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap GebuehrenFaellig {
            get {
                object obj = ResourceManager.GetObject("GebuehrenFaellig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap GebuehrenMinus {
            get {
                object obj = ResourceManager.GetObject("GebuehrenMinus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap GebuehrenPlus {
            get {
                object obj = ResourceManager.GetObject("GebuehrenPlus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Grunddaten {
            get {
                object obj = ResourceManager.GetObject("Grunddaten", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Hilfe {
            get {
                object obj = ResourceManager.GetObject("Hilfe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Home {
            get {
                object obj = ResourceManager.GetObject("Home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image {
            get {
                object obj = ResourceManager.GetObject("Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImportExcelCsv {
            get {
                object obj = ResourceManager.GetObject("ImportExcelCsv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImportImage {
            get {
                object obj = ResourceManager.GetObject("ImportImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Information {
            get {
                object obj = ResourceManager.GetObject("Information", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Kalender {
            get {
                object obj = ResourceManager.GetObject("Kalender", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap KalenderAufgaben {
            get {
                object obj = ResourceManager.GetObject("KalenderAufgaben", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Kennwort {
            get {
                object obj = ResourceManager.GetObject("Kennwort", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Kopieren {
            get {
                object obj = ResourceManager.GetObject("Kopieren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Language {
            get {
                object obj = ResourceManager.GetObject("Language", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Leiher {
            get {
                object obj = ResourceManager.GetObject("Leiher", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LeiherBearbeiten {
            get {
                object obj = ResourceManager.GetObject("LeiherBearbeiten", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LeiherHinzufuegen {
            get {
                object obj = ResourceManager.GetObject("LeiherHinzufuegen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LeiherLoeschen {
            get {
                object obj = ResourceManager.GetObject("LeiherLoeschen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LeiherMaennlich {
            get {
                object obj = ResourceManager.GetObject("LeiherMaennlich", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LeiherWeiblich {
            get {
                object obj = ResourceManager.GetObject("LeiherWeiblich", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Library_128 {
            get {
                object obj = ResourceManager.GetObject("Library_128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Library_16 {
            get {
                object obj = ResourceManager.GetObject("Library_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Library_48 {
            get {
                object obj = ResourceManager.GetObject("Library_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LizenzFreischalten {
            get {
                object obj = ResourceManager.GetObject("LizenzFreischalten", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LizenzKaufen {
            get {
                object obj = ResourceManager.GetObject("LizenzKaufen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Logoff {
            get {
                object obj = ResourceManager.GetObject("Logoff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Macro {
            get {
                object obj = ResourceManager.GetObject("Macro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Mahnung {
            get {
                object obj = ResourceManager.GetObject("Mahnung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Medien {
            get {
                object obj = ResourceManager.GetObject("Medien", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MedienHinzufuegen {
            get {
                object obj = ResourceManager.GetObject("MedienHinzufuegen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MediumBearbeiten {
            get {
                object obj = ResourceManager.GetObject("MediumBearbeiten", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MediumHinzfuegen {
            get {
                object obj = ResourceManager.GetObject("MediumHinzfuegen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MediumLoeschen {
            get {
                object obj = ResourceManager.GetObject("MediumLoeschen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MediumOffen {
            get {
                object obj = ResourceManager.GetObject("MediumOffen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MehrfachleiheEinazhlungDeakt {
            get {
                object obj = ResourceManager.GetObject("MehrfachleiheEinazhlungDeakt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MehrfachleiheEinzahlungAktiv {
            get {
                object obj = ResourceManager.GetObject("MehrfachleiheEinzahlungAktiv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Merge {
            get {
                object obj = ResourceManager.GetObject("Merge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Minus {
            get {
                object obj = ResourceManager.GetObject("Minus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Mitarbeiter {
            get {
                object obj = ResourceManager.GetObject("Mitarbeiter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MobileScanner {
            get {
                object obj = ResourceManager.GetObject("MobileScanner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NeuesDokument {
            get {
                object obj = ResourceManager.GetObject("NeuesDokument", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NichtZurAusleihe {
            get {
                object obj = ResourceManager.GetObject("NichtZurAusleihe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Notiz {
            get {
                object obj = ResourceManager.GetObject("Notiz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Open {
            get {
                object obj = ResourceManager.GetObject("Open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ordner {
            get {
                object obj = ResourceManager.GetObject("Ordner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Plus {
            get {
                object obj = ResourceManager.GetObject("Plus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Protokolle {
            get {
                object obj = ResourceManager.GetObject("Protokolle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Question {
            get {
                object obj = ResourceManager.GetObject("Question", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RS232 {
            get {
                object obj = ResourceManager.GetObject("RS232", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Rechnung {
            get {
                object obj = ResourceManager.GetObject("Rechnung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Refresh {
            get {
                object obj = ResourceManager.GetObject("Refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RemoteControl {
            get {
                object obj = ResourceManager.GetObject("RemoteControl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Report {
            get {
                object obj = ResourceManager.GetObject("Report", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ReportBearbeiten {
            get {
                object obj = ResourceManager.GetObject("ReportBearbeiten", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sanduhr {
            get {
                object obj = ResourceManager.GetObject("Sanduhr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Scanner {
            get {
                object obj = ResourceManager.GetObject("Scanner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Schlagwort {
            get {
                object obj = ResourceManager.GetObject("Schlagwort", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Schloss {
            get {
                object obj = ResourceManager.GetObject("Schloss", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SpaltenKonfigurieren {
            get {
                object obj = ResourceManager.GetObject("SpaltenKonfigurieren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Speichern {
            get {
                object obj = ResourceManager.GetObject("Speichern", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SqlInnerJoin {
            get {
                object obj = ResourceManager.GetObject("SqlInnerJoin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Standort {
            get {
                object obj = ResourceManager.GetObject("Standort", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Stapelausleihe {
            get {
                object obj = ResourceManager.GetObject("Stapelausleihe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StarDisabled {
            get {
                object obj = ResourceManager.GetObject("StarDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SternLeer {
            get {
                object obj = ResourceManager.GetObject("SternLeer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SuchePlus {
            get {
                object obj = ResourceManager.GetObject("SuchePlus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Suchen {
            get {
                object obj = ResourceManager.GetObject("Suchen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TaskHistory {
            get {
                object obj = ResourceManager.GetObject("TaskHistory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TaskList {
            get {
                object obj = ResourceManager.GetObject("TaskList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Telefon {
            get {
                object obj = ResourceManager.GetObject("Telefon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TerminBearbeiten {
            get {
                object obj = ResourceManager.GetObject("TerminBearbeiten", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TerminNeu {
            get {
                object obj = ResourceManager.GetObject("TerminNeu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TerminVerlaengern {
            get {
                object obj = ResourceManager.GetObject("TerminVerlaengern", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Today {
            get {
                object obj = ResourceManager.GetObject("Today", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UiCheckBoxSeries {
            get {
                object obj = ResourceManager.GetObject("UiCheckBoxSeries", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UiCheckBoxes {
            get {
                object obj = ResourceManager.GetObject("UiCheckBoxes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UiCheckBoxesAll {
            get {
                object obj = ResourceManager.GetObject("UiCheckBoxesAll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UiMenu {
            get {
                object obj = ResourceManager.GetObject("UiMenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UiStatusBar {
            get {
                object obj = ResourceManager.GetObject("UiStatusBar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UiToolbar {
            get {
                object obj = ResourceManager.GetObject("UiToolbar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Update {
            get {
                object obj = ResourceManager.GetObject("Update", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UserGroß {
            get {
                object obj = ResourceManager.GetObject("UserGroß", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Icon VeldaLin {
            get {
                object obj = ResourceManager.GetObject("VeldaLin", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap Verkauft {
            get {
                object obj = ResourceManager.GetObject("Verkauft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Verlag {
            get {
                object obj = ResourceManager.GetObject("Verlag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VerlagBearbeiten {
            get {
                object obj = ResourceManager.GetObject("VerlagBearbeiten", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VerlagHinzufuegen {
            get {
                object obj = ResourceManager.GetObject("VerlagHinzufuegen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VerlagLoeschen {
            get {
                object obj = ResourceManager.GetObject("VerlagLoeschen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Verlust {
            get {
                object obj = ResourceManager.GetObject("Verlust", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Vormerkung {
            get {
                object obj = ResourceManager.GetObject("Vormerkung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WarnungFrame {
            get {
                object obj = ResourceManager.GetObject("WarnungFrame", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Wartung {
            get {
                object obj = ResourceManager.GetObject("Wartung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Wartung2 {
            get {
                object obj = ResourceManager.GetObject("Wartung2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Webcam {
            get {
                object obj = ResourceManager.GetObject("Webcam", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Wizard {
            get {
                object obj = ResourceManager.GetObject("Wizard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WizardIcon {
            get {
                object obj = ResourceManager.GetObject("WizardIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zaehler {
            get {
                object obj = ResourceManager.GetObject("Zaehler", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ZeitManagement {
            get {
                object obj = ResourceManager.GetObject("ZeitManagement", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap application_sub {
            get {
                object obj = ResourceManager.GetObject("application_sub", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap arrow_curve_180_left {
            get {
                object obj = ResourceManager.GetObject("arrow_curve_180_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ausleihe_abgeschlossen {
            get {
                object obj = ResourceManager.GetObject("ausleihe_abgeschlossen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap barcode_error {
            get {
                object obj = ResourceManager.GetObject("barcode_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap barcode_ok {
            get {
                object obj = ResourceManager.GetObject("barcode_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bin_metal_full {
            get {
                object obj = ResourceManager.GetObject("bin_metal_full", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap broom {
            get {
                object obj = ResourceManager.GetObject("broom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap calendar_blue {
            get {
                object obj = ResourceManager.GetObject("calendar_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap cards_bind {
            get {
                object obj = ResourceManager.GetObject("cards_bind", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap clipboard {
            get {
                object obj = ResourceManager.GetObject("clipboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap de {
            get {
                object obj = ResourceManager.GetObject("de", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap dsgvo {
            get {
                object obj = ResourceManager.GetObject("dsgvo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap edit {
            get {
                object obj = ResourceManager.GetObject("edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap exclamation {
            get {
                object obj = ResourceManager.GetObject("exclamation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap eye {
            get {
                object obj = ResourceManager.GetObject("eye", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap hide_16x16 {
            get {
                object obj = ResourceManager.GetObject("hide_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap light_bulb {
            get {
                object obj = ResourceManager.GetObject("light_bulb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap light_bulb_off {
            get {
                object obj = ResourceManager.GetObject("light_bulb_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap na {
            get {
                object obj = ResourceManager.GetObject("na", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap next_16x16 {
            get {
                object obj = ResourceManager.GetObject("next_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pencil {
            get {
                object obj = ResourceManager.GetObject("pencil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap previewchart_16x16 {
            get {
                object obj = ResourceManager.GetObject("previewchart_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap save_16x16 {
            get {
                object obj = ResourceManager.GetObject("save_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap tickDisabled {
            get {
                object obj = ResourceManager.GetObject("tickDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap toolbox {
            get {
                object obj = ResourceManager.GetObject("toolbox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ui_check_box_uncheck {
            get {
                object obj = ResourceManager.GetObject("ui_check_box_uncheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap viewonweb_16x16 {
            get {
                object obj = ResourceManager.GetObject("viewonweb_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap viewonweb_32x32 {
            get {
                object obj = ResourceManager.GetObject("viewonweb_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
