#pragma warning disable 1591

namespace VeldaLin.ReportBase {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DatabaseStructure")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public sealed class VeldaLinDataSource : DatabaseStructure, DevExpress.Data.IDisplayNameProvider {
        #region DevExpress Display Names
        string DevExpress.Data.IDisplayNameProvider.GetDataSourceDisplayName() {
            return "VeldaLin Datenbank";
        }
        #endregion

        #region Field Names Mapping
        string DevExpress.Data.IDisplayNameProvider.GetFieldDisplayName(string[] fieldAccessors) {
            //GetFieldDisplayName
            if (fieldAccessors.Length >= 2) {
                return RenameFieldNames(fieldAccessors[fieldAccessors.Length - 1], fieldAccessors[fieldAccessors.Length - 2]);
            } else
                return RenameTableNames(fieldAccessors[fieldAccessors.Length - 1]);
        }
        private string RenameFieldNames(string fieldName, string tableName = "") {
            System.Console.WriteLine(tableName);
            if(tableName.EndsWith("autor")) {
                return TranslateAutorField(fieldName.ToLower());
            } else if(tableName.EndsWith("verlag") || tableName.EndsWith("verlage")) {
                return TranslateVerlagField(fieldName.ToLower());
            } else if(tableName.EndsWith("bereich") || tableName.EndsWith("bereiche")) {
                return TranslateBereichField(fieldName.ToLower());
            } else if(tableName.EndsWith("standort") || tableName.EndsWith("standorte")) {
                return TranslateStandortField(fieldName.ToLower());
            } else if(tableName.EndsWith("medientyp") || tableName.EndsWith("medientypen")) {
                return TranslateMedientypField(fieldName.ToLower());
            } else if(tableName.EndsWith("books") || tableName.EndsWith("_bid")) {
                return TranslateBookField(fieldName.ToLower());
            } else if (tableName.EndsWith("altersstufen") || tableName.EndsWith("altersstufe")) {
                return TranslateAltersstufeField(fieldName.ToLower());
            } else if (tableName.EndsWith("ausleihstapel")) {
                return TranslateAusleihstapelField(fieldName.ToLower());
            } else if (tableName.EndsWith("history")) {
                return TranslateHistoryField(fieldName.ToLower());
            } else if (tableName.EndsWith("leiher") || tableName.EndsWith("_lid")) {
                return TranslateLeiherField(fieldName.ToLower());
            } else if (tableName.EndsWith("buchband")) {
                return TranslateBuchbandField(fieldName.ToLower());
            } else if (tableName.EndsWith("gebuehren")) {
                return TranslateGebuehrenField(fieldName.ToLower());
            } else if (tableName.EndsWith("besucher")) {
                return TranslateBesucherField(fieldName.ToLower());
            } else if (tableName.EndsWith("vormerkungen")) {
                return TranslateVormerkungenField(fieldName.ToLower());
            } else {
                return fieldName;
            }
        }
        private string TranslateVormerkungenField(string p) {
            switch (p.ToLower()) {
                case "fk_vormerkungen_bid": return "Medium";
                case "fk_vormerkungen_lid": return "Leiher";
                case "histid": return "Historien-ID";
                case "bid": return "Medien-ID";
                case "lid": return "Leiher-ID";
                case "datum": return "Vorgemerkt von";
                case "bisdatum": return "Vorgemerkt bis";
                case "blastchange": return "Zuletzt bearbeitet";
                case "ueberfaelligkeit": return "Überfälligkeit";
                case "mahnstufe": return "Mahnstufe";
                case "erinnert": return "Erinnert";
                case "erinnertam": return "Erinnert am";
            }
            return null;
        }
        private string TranslateBesucherField(string p) {
            switch(p.ToLower()) {
                case "datum": return "Datum";
                case "besuchergesamt": return "Besucher (Gesamt)";
                case "besuchererwachsen": return "Besucher (Erwachsene)";
                case "besucherkind": return "Besucher (Kinder)";
            }
            return null;
        }
        private string TranslateGebuehrenField(string p) {
            switch(p.ToLower()) {
                case "fk_gebuehren_lid": return "Leiher";
                case "gebdatum": return "Datum";
                case "gebbetrag": return "Betrag";
                case "gebnotiz": return "Notiz";
            }
            return null;
        }
        private string TranslateBookField(string p) {
            switch(p.ToLower()) {
                case "bid": return "ID";
                case "btitel": return "Titel";
                case "fk_books_bautor": return "Autor";
                case "fk_books_bverlag": return "Verlag";
                case "fk_books_bstandort": return "Standort";
                case "fk_books_bbereich": return "Bereich";
                case "fk_books_bmedientyp": return "Medientyp";
                case "fk_books_ausleihstapel": return "Ausleihstapel";
                case "fk_books_altersstufe": return "Altersstufe";
                case "fk_books_buchband": return "Buchband";
                case "bisbn": return "ISBN-10";
                case "bisbn13": return "ISBN-13";
                case "butitel": return "Untertitel";
                case "bverliehen": return "Verliehen";
                case "bvorgemerkt": return "Vorgemerkt";
                case "bzusatz": return "Zusatzfeld";
                case "bseiten": return "Umfang";
                case "basin": return "ASIN";
                case "bissn": return "ISSN";
                case "bdoi": return "DOI-Code";
                case "bjahr": return "Veröffentlichung";
                case "bnotiz": return "Notiz";
                case "bpublikationsort": return "Publikationsort";
                case "bsignatur": return "Signatur";
                case "babgang": return "Abgang";
                case "bgrabgang": return "Abgangsgrund";
                case "bzugang": return "Zugangsdatum";
                case "bbezogen": return "Bezugsquelle";
                case "blastchange": return "Letzte Änderung am";
                case "blastchangeby": return "Letzte Änderung von";
                case "antolin": return "Antolin";
                case "deleted": return "Gelöscht";
                case "antolinid": return "Antolin-ID";
                case "bzusatz1": return "Zusatzfeld 1";
                case "bzusatz2": return "Zusatzfeld 2";
                case "bzusatz3": return "Zusatzfeld 3";
                case "bzusatz4": return "Zusatzfeld 4";
                case "bzusatz5": return "Zusatzfeld 5";
                case "bzusatz6": return "Zusatzfeld 6";
                case "bzusatz7": return "Zusatzfeld 7";
                case "bzusatz8": return "Zusatzfeld 8";
                case "bzusatz9": return "Zusatzfeld 9";
                case "bzusatz10": return "Zusatzfeld 10";
                case "bklassifikation": return "Klassifikation";
                case "bbarcode": return "Benutzerbarcode";
                case "bdonatedby": return "Gespendet von";
                case "binventarnummer": return "Inventarnummer";
                case "bdatenquelle": return "Datenquelle";
                case "bguid": return "GUID";
                case "bcreationdate": return "Erstellt am";
                case "bcreatedby": return "Erstellt von";
                case "neu": return "Neu";
                case "verlust": return "Verlust";
                case "abgang": return "Abgang";
                case "beschaedigt": return "Beschädigt";
                case "nichtzurausleihe": return "Nicht ausleihbar";
                case "handstueck": return "Handstück";
                case "geplant": return "Anschaffung geplant";
                case "gelesen": return "Gelesen";
                case "etikettiert": return "Etikettiert";
                case "opacsichtbar": return "Im webOPAC Sichtbar";
                case "verkauft": return "Verkauft";
                case "checkbox1": return "Option 1";
                case "checkbox2": return "Option 2";
                case "checkbox3": return "Option 3";
                case "checkbox4": return "Option 4";
                case "gesperrt": return "Gesperrt";
                case "inventarisiert": return "Inventarisiert";
                case "inventarisiertam": return "Inventarisiert am";
                case "preis": return "Preis";
                case "bauflage": return "Auflage";
                case "bsystematik": return "Systematik";
            }
            return null;
        }
        private string TranslateBuchbandField(string p) {
            switch(p.ToLower()) {
                case "id": return "ID";
                case "bezeichner": return "Name";
            }
            return null;
        }
        private string TranslateLeiherField(string p) {
            switch(p.ToLower()) {
                case "lname": return "Name";
                case "lvorname": return "Vorname";
                case "lid": return "ID";
                case "lzusatz1": return "Zusatzfeld 1";
                case "lzusatz2": return "Zusatzfeld 2";
                case "lzusatz3": return "Zusatzfeld 3";
                case "lzusatz4": return "Zusatzfeld 4";
                case "lnotiz": return "Notiz";
                case "lstrasse": return "Straße";
                case "lort": return "Ort";
                case "lplz": return "PLZ";
                case "lemail": return "E-Mail";
                case "lgebtag": return "Geburtstag";
                case "lgeschlecht": return "Männlich";
                case "leintritt": return "Eintrittsdatum";
                case "lbundesland": return "Bundesland";
                case "lland": return "Land";
                case "ltelefon": return "Telefon";
                case "lbarcode": return "Benutzerbarcode";
                case "lbefreiungjahresgebuehren": return "Befreit von Jahresgebühren";
                case "letikettgedruckt": return "Ausweis gedruckt";
                case "lbefreiungausleihgebuehren": return "Befreit von Ausleihgebühren";
                case "lbefreiungueberfaelligkeitsgebuehren": return "Befreit von Überfälligkeitsgebühren";
                case "lfamilienbeitragjahresgebuehren": return "Familienbeitrag berechnen";
                case "extprop1": return "Klasse";
            }
            return null;
        }
        private string TranslateHistoryField(string p) {
            switch(p.ToLower()) {
                case "fk_history_bid": return "Medium";
                case "fk_history_lid": return "Leiher";
                case "histid": return "Historien-ID";
                case "bid": return "Medien-ID";
                case "lid": return "Leiher-ID";
                case "verltime": return "Verliehen von";
                case "rucktime": return "Verliehen bis";
                case "rucktimeoriginal": return "Ursprünglich verliehen bis";
                case "abgeschlossen": return "Abgeschlossen";
                case "dauerleihgabe": return "Dauerleihgabe";
                case "ausleihgebuehr": return "Ausleihgebühr";
                case "mahngebuehr": return "Mahngebühr";
                case "zusatzgebuehr": return "Zusatzgebühr";
                case "blastchange": return "Zuletzt bearbeitet";
                case "ueberfaelligkeit": return "Überfälligkeit";
                case "mahnstufe": return "Mahnstufe";
            }
            return null;
        }
        private string TranslateAusleihstapelField(string p) {
            switch(p.ToLower()) {
                case "id": return "ID";
                case "bezeichner": return "Name";
            }
            return null;
        }
        private string TranslateAltersstufeField(string p) {
            switch (p.ToLower()) {
                case "id": return "ID";
                case "bezeichner": return "Name";
                case "alter_von": return "Alter von";
                case "alter_bis": return "Alter bis";
            }
            return null;
        }
        private string TranslateMedientypField(string p) {
            switch(p.ToLower()) {
                case "typid": return "ID";
                case "typname": return "Name";
            }
            return null;
        }
        private string TranslateStandortField(string p) {
            switch(p.ToLower()) {
                case "stid": return "ID";
                case "stname": return "Name";
                case "skuerzel": return "Kürzel";
                case "ssignaturnummer": return "Signaturnummer";
            }
            return null;
        }
        private string TranslateBereichField(string p) {
            switch(p.ToLower()) {
                case "bid": return "ID";
                case "bname": return "Name";
                case "bkuerzel": return "Kürzel";
                case "bsignaturnummer": return "Signaturnummer";
            }
            return null;
        }
        private string TranslateVerlagField(string p) {
            switch(p.ToLower()) {
                case "vid": return "ID";
                case "vname": return "Name";
                case "vort": return "Ort";
                case "vsignaturnummer": return "Signaturnummer";
                case "vnotiz": return "Notiz";
                case "vzusatz1": return "Zusatz 1";
                case "vzusatz2": return "Zusatz 2";
                case "vzusatz3": return "Zusatz 3";
                case "vzusatz4": return "Zusatz 4";
            }
            return null;
        }
        private string TranslateAutorField(string p) {
            switch(p.ToLower()) {
                case "aid": return "ID";
                case "aname": return "Name";
                case "azusatz1": return "Zusatz 1";
                case "azusatz2": return "Zusatz 2";
                case "azusatz3": return "Zusatz 3";
                case "azusatz4": return "Zusatz 4";
                case "aort": return "Ort";
                case "asignaturnummer": return "Signaturnummer";
                case "anotiz": return "Notiz";
                case "email": return "E-Mail";
            }
            return null;
        }
        private string RenameTableNames(string tableName) {
            var translation = tableName.ToLower();
            if(translation.Equals("altersstufen")) {
                return "Altersstufen";
            } else if(translation.Equals("ausleihstapel")) {
                return "Ausleihstapel";
            } else if(translation.Equals("autor")) {
                return "Autoren";
            } else if(translation.Equals("bereiche")) {
                return "Bereiche";
            } else if(translation.Equals("books")) {
                return "Medien";
            } else if(translation.Equals("buchband")) {
                return "Buchbänder";
            } else if(translation.Equals("medientyp")) {
                return "Medientypen";
            } else if(translation.Equals("standorte")) {
                return "Standorte";
            } else if(translation.Equals("verlage")) {
                return "Verlage";
            } else if (translation.Equals("leiher")) {
                return "Leiher";
            } else if (translation.Equals("history")) {
                return "Ausleihhistorie";
            } else if (translation.Equals("gebuehren")) {
                return "Gebühren";
            } else if (translation.Equals("besucher")) {
                return "Besucher";
            } else if (translation.Equals("vormerkungen")) {
                return "Vormerkungen";
            } else {
                return tableName;
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
