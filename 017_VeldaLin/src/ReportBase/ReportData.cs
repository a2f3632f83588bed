/*
 * Supplies German display names for a reporting data model: ReportData extends DataModel and
 * answers DevExpress IDisplayNameProvider queries for the data source, its tables and their
 * fields. A field query arrives as an array of accessor names. When it has at least two entries,
 * the last is the field and the one before it names the table or relation, and RenameFieldNames
 * routes the pair to one per-table Translate*Field switch. A single-entry query is treated as a
 * table name and mapped by RenameTableNames. Every lookup lowercases its input before comparing,
 * and none of these methods reads or writes a field, so calls can come in any order. Names that no
 * branch knows come back either unchanged or as null, depending on which step fails to match.
 */
namespace VeldaLin.ReportBase
{
    using System;
    using System.Data;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using VeldaLin.ReportBase.Structure;
    using DevExpress.Data;
    using System.ComponentModel.Design;
    using System.ComponentModel;


    /// <summary>
    ///   Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DatabaseStructure")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]

    public sealed class ReportData : DataModel, IDisplayNameProvider
    {
        /// <summary>
        /// Returns one fixed label for the whole data source, whatever tables the model holds.
        /// </summary>
        string IDisplayNameProvider.GetDataSourceDisplayName()
        {
            return "VeldaLin Datenbank";
        }

        /// <summary>
        /// Only the last one or two entries of fieldAccessors are read; earlier entries are
        /// ignored. For example, {"books", "fk_books_bautor", "aname"} uses "fk_books_bautor" as
        /// the table, which ends with "autor", so TranslateAutorField turns "aname" into "Name".
        /// </summary>
        string IDisplayNameProvider.GetFieldDisplayName(string[] fieldAccessors)
        {
            // Two or more accessors mean a field inside a table or relation, so the next-to-last
            // entry supplies the context that picks the translator.
            if (fieldAccessors.Length >= 2)
            {
                // The field is passed first and its table second, the reverse of their order in
                // the array.
                return RenameFieldNames(fieldAccessors[fieldAccessors.Length - 1], 
                    fieldAccessors[fieldAccessors.Length - 2]);
                
            }

            // With exactly one accessor the entry is treated as a table name. An empty array has
            // no element at Length - 1, so this indexing throws IndexOutOfRangeException. A null
            // array throws earlier, when Length is read.
            return RenameTableNames(fieldAccessors[fieldAccessors.Length - 1]);
        }

        /// <summary>
        /// Capitalises only the first character with char.ToUpper, which uses the current culture,
        /// and keeps the rest as given. Callers lowercase first, so "ANZAHL" becomes "anzahl" and
        /// then "Anzahl".
        /// </summary>
        private string UppercaseFirst(string s)
        {
          // Null and empty both map to an empty string, which also keeps s[0] from being read on a
          // zero-length string.
          if (string.IsNullOrEmpty(s))
          {
            return string.Empty;
          }

          // Substring(1) keeps the remaining characters; a one-character string leaves an empty
          // remainder, so "a" becomes "A".
          return char.ToUpper(s[0]) + s.Substring(1);
        }


        /// <summary>
        /// Chooses a translator from the name of the table or relation that holds the field. The
        /// first matching branch wins, so the order of the branches matters. tableName is lowercased
        /// before it is compared, so the match ignores case.
        /// The field name is lowercased before it is handed on. For example, a relation
        /// named "fk_books_bautor" ends with "autor", so its fields go to TranslateAutorField and
        /// never reach the "books" branch.
        /// </summary>
        private string RenameFieldNames(string fieldName, string tableName = "")
        {
            // Only tableName is lowercased here. fieldName keeps its case until a branch
            // lowercases it, so the fallback at the end returns the field name exactly as it was
            // passed in.
            tableName = tableName.ToLower();

            //statistic tables
            if (tableName.Equals("statistikbereiche"))
            {
                // The three statistics tables are matched exactly and before any suffix test,
                // because each would otherwise fall into a later suffix branch:
                // "statistikbereiche" ends with "bereiche" and would reach TranslateBereichField.
                // Their fields are not translated, only recased, so "JAHR" becomes "Jahr".
                return UppercaseFirst(fieldName.ToLower());
            }

            if (tableName.Equals("statistikstandorte"))
            {
                return UppercaseFirst(fieldName.ToLower());
            }

            if (tableName.Equals("statistikmedientypen"))
            {
                return UppercaseFirst(fieldName.ToLower());
            }

            // Suffix tests let relation names reach the table they point to. The singular and
            // plural endings in the following branches cover both table names such as "verlage"
            // and relation names such as "fk_books_bverlag".
            if (tableName.EndsWith("autor"))
            {
                return TranslateAutorField(fieldName.ToLower());
            }

            if (tableName.EndsWith("verlag") || tableName.EndsWith("verlage"))
            {
                return TranslateVerlagField(fieldName.ToLower());
            }

            if (tableName.EndsWith("bereich") || tableName.EndsWith("bereiche"))
            {
                return TranslateBereichField(fieldName.ToLower());
            }

            if (tableName.EndsWith("standort") || tableName.EndsWith("standorte"))
            {
                return TranslateStandortField(fieldName.ToLower());
            }

            if (tableName.EndsWith("medientyp") || tableName.EndsWith("medientypen"))
            {
                return TranslateMedientypField(fieldName.ToLower());
            }

            // The "_bid" suffix sends relations that end in a book key here. "fk_history_bid" and
            // "fk_vormerkungen_bid" do not end with "history" or "vormerkungen", so they get book
            // labels rather than the labels of their own tables.
            if (tableName.EndsWith("books") || tableName.EndsWith("_bid"))
            {
                return TranslateBookField(fieldName.ToLower());
            }

            if (tableName.EndsWith("altersstufen") || tableName.EndsWith("altersstufe"))
            {
                return TranslateAltersstufeField(fieldName.ToLower());
            }

            if (tableName.EndsWith("ausleihstapel"))
            {
                return TranslateAusleihstapelField(fieldName.ToLower());
            }

            if (tableName.EndsWith("history"))
            {
                return TranslateHistoryField(fieldName.ToLower());
            }

            // Likewise "_lid" catches relations such as "fk_gebuehren_lid", "fk_history_lid" and
            // "fk_vormerkungen_lid", whose names do not end with their own table's suffix, so they
            // get borrower labels.
            if (tableName.EndsWith("leiher") || tableName.EndsWith("_lid"))
            {
                return TranslateLeiherField(fieldName.ToLower());
            }

            if (tableName.EndsWith("buchband"))
            {
                return TranslateBuchbandField(fieldName.ToLower());
            }

            if (tableName.EndsWith("gebuehren"))
            {
                return TranslateGebuehrenField(fieldName.ToLower());
            }

            if (tableName.EndsWith("besucher"))
            {
                return TranslateBesucherField(fieldName.ToLower());
            }

            if (tableName.EndsWith("vormerkungen"))
            {
                return TranslateVormerkungenField(fieldName.ToLower());
            }

            // An unrecognised table returns the field name untouched, not null. This differs from
            // the translators, which return null for names they do not list.
            return fieldName;
        }

        /// <summary>
        /// Each translator lowercases its argument again, so it also matches when called with mixed
        /// case. This one shares keys such as "histid", "mahnstufe" and "erinnertam" with
        /// TranslateHistoryField and gives them the same labels.
        /// </summary>
        private string TranslateVormerkungenField (string p)
        {
            switch (p.ToLower())
            {
                case "fk_vormerkungen_bid":
                    return "Medium";
                case "fk_vormerkungen_lid":
                    return "Leiher";
                case "histid":
                    return "Historien-ID";
                case "bid":
                    return "Medien-ID";
                case "lid":
                    return "Leiher-ID";
                case "datum":
                    return "Vorgemerkt von";
                case "bisdatum":
                    return "Vorgemerkt bis";
                case "blastchange":
                    return "Zuletzt bearbeitet";
                case "ueberfaelligkeit":
                    return "Überfälligkeit";
                case "mahnstufe":
                    return "Mahnstufe";
                case "erinnert":
                    return "Erinnert";
                case "erinnertam":
                    return "Erinnert am";
                default:
                    // Any reservation column not listed above yields null.
                    return null;
            }
        }

        /// <summary>
        /// Only these four visitor-count columns are known; each label names the group that is
        /// counted.
        /// </summary>
        private string TranslateBesucherField (string p)
        {
            switch (p.ToLower()) {
                case "datum":
                    return "Datum";
                case "besuchergesamt":
                    return "Besucher (Gesamt)";
                case "besuchererwachsen":
                    return "Besucher (Erwachsene)";
                case "besucherkind":
                    return "Besucher (Kinder)";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Fee records: "fk_gebuehren_lid" is the relation to the borrower and is labelled as the
        /// borrower itself.
        /// </summary>
        private string TranslateGebuehrenField (string p)
        {
            switch (p.ToLower()) {
                case "fk_gebuehren_lid":
                    return "Leiher";
                case "gebdatum":
                    return "Datum";
                case "gebbetrag":
                    return "Betrag";
                case "gebnotiz":
                    return "Notiz";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Covers the book table's columns and its "fk_books_*" relations, which appear here as
        /// field names and are labelled with the linked table, so "fk_books_bverlag" becomes
        /// "Verlag". When such a relation is instead the next-to-last accessor, RenameFieldNames
        /// routes it by suffix to the linked table's translator.
        /// </summary>
        private string TranslateBookField(string p)
        {
            switch (p.ToLower())
            {
                case "bid":
                    return "ID";
                case "btitel":
                    return "Titel";
                case "fk_books_bautor":
                    return "Autor";
                case "fk_books_bverlag":
                    return "Verlag";
                case "fk_books_bstandort":
                    return "Standort";
                case "fk_books_bbereich":
                    return "Bereich";
                case "fk_books_bmedientyp":
                    return "Medientyp";
                case "fk_books_ausleihstapel":
                    return "Ausleihstapel";
                case "fk_books_altersstufe":
                    return "Altersstufe";
                case "fk_books_buchband":
                    return "Buchband";
                case "fk_books_ausleihrechte":
                    return "Ausleihrechtestufe";
                case "bisbn":
                    return "ISBN-10";
                case "bisbn13":
                    return "ISBN-13";
                case "butitel":
                    return "Untertitel";
                case "bverliehen":
                    return "Verliehen";
                case "bvorgemerkt":
                    return "Vorgemerkt";
                case "bzusatz":
                    return "Zusatzfeld";
                case "bseiten":
                    return "Umfang";
                case "basin":
                    return "ASIN";
                case "bissn":
                    return "ISSN";
                case "bdoi":
                    return "DOI-Code";
                case "bjahr":
                    return "Veröffentlichung";
                case "bnotiz":
                    return "Notiz";
                case "bpublikationsort":
                    return "Publikationsort";
                case "bsignatur":
                    return "Signatur";
                case "babgang":
                    return "Abgang";
                case "bgrabgang":
                    return "Abgangsgrund";
                case "bzugang":
                    return "Zugangsdatum";
                case "bbezogen":
                    return "Bezugsquelle";
                case "blastchange":
                    return "Letzte Änderung am";
                case "blastchangeby":
                    return "Letzte Änderung von";
                case "antolin":
                    return "Antolin";
                case "deleted":
                    return "Gelöscht";
                case "antolinid":
                    return "Antolin-ID";
                case "bzusatz1":
                    return "Zusatzfeld 1";
                case "bzusatz2":
                    return "Zusatzfeld 2";
                case "bzusatz3":
                    return "Zusatzfeld 3";
                case "bzusatz4":
                    return "Zusatzfeld 4";
                case "bzusatz5":
                    return "Zusatzfeld 5";
                case "bzusatz6":
                    return "Zusatzfeld 6";
                case "bzusatz7":
                    return "Zusatzfeld 7";
                case "bzusatz8":
                    return "Zusatzfeld 8";
                case "bzusatz9":
                    return "Zusatzfeld 9";
                case "bzusatz10":
                    return "Zusatzfeld 10";
                case "bklassifikation":
                    return "Klassifikation";
                case "bbarcode":
                    return "Benutzerbarcode";
                case "bdonatedby":
                    return "Gespendet von";
                case "binventarnummer":
                    return "Inventarnummer";
                case "bdatenquelle":
                    return "Datenquelle";
                case "bguid":
                    return "GUID";
                case "bcreationdate":
                    return "Erstellt am";
                case "bcreatedby":
                    return "Erstellt von";
                case "neu":
                    return "Neu";
                case "verlust":
                    return "Verlust";
                case "abgang":
                    return "Abgang";
                case "beschaedigt":
                    return "Beschädigt";
                case "nichtzurausleihe":
                    return "Nicht ausleihbar";
                case "handstueck":
                    return "Handstück";
                case "geplant":
                    return "Anschaffung geplant";
                case "gelesen":
                    return "Gelesen";
                case "etikettiert":
                    return "Etikettiert";
                case "opacsichtbar":
                    return "Im webOPAC Sichtbar";
                case "verkauft":
                    return "Verkauft";
                case "checkbox1":
                    return "Option 1";
                case "checkbox2":
                    return "Option 2";
                case "checkbox3":
                    return "Option 3";
                case "checkbox4":
                    return "Option 4";
                case "gesperrt":
                    return "Gesperrt";
                case "inventarisiert":
                    return "Inventarisiert";
                case "inventarisiertam":
                    return "Inventarisiert am";
                case "preis":
                    return "Preis";
                case "bauflage":
                    return "Auflage";
                case "bsystematik":
                    return "Systematik";
                // Loan counts are listed per year only for 2010 through 2016. A name for any other
                // year reaches the default branch and yields null.
                case "banzahlausleihen":
                    return "Anzahl Ausleihen bisher";
                case "banzahlausleihen2010":
                    return "Anzahl Ausleihen 2010";
                case "banzahlausleihen2011":
                    return "Anzahl Ausleihen 2011";
                case "banzahlausleihen2012":
                    return "Anzahl Ausleihen 2012";
                case "banzahlausleihen2013":
                    return "Anzahl Ausleihen 2013";
                case "banzahlausleihen2014":
                    return "Anzahl Ausleihen 2014";
                case "banzahlausleihen2015":
                    return "Anzahl Ausleihen 2015";
                case "banzahlausleihen2016":
                    return "Anzahl Ausleihen 2016";
                // The names grouped here get null, the same result as any unlisted name.
                case "bautor":
                case "bverlag":
                case "bbereich":
                case "bstandort":
                case "bmedientyp":
                case "baltersstufe":
                case "bausleihstapel":
                case "buchband":
                case "ausleihrechtestufe":
                case "bpreis":
                case "extprop1":
                case "extprop2":
                case "extprop3":
                case "extprop4":
                case "extprop5":
                case "bbuchband":
                case "bsourcebookid":
                case "bsourceguid":
                case "altersstufe":
                case "ausleihstapel":
                case "bausleihhinweis":
                case "bidentitytoken":
                case "optimisticlockfield":
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Buchband and Ausleihstapel use the same two keys, "id" and "bezeichner", with the same
        /// labels.
        /// </summary>
        private string TranslateBuchbandField(string p)
        {
            switch (p.ToLower())
            {
                case "id":
                    return "ID";
                case "bezeichner":
                    return "Name";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Borrower table. Of the generic extension columns only "extprop1" gets a label. The other
        /// extension columns, the account and token fields, and the names in the null groups below
        /// yield null, as unlisted names do.
        /// </summary>
        private string TranslateLeiherField(string p)
        {
            switch (p.ToLower())
            {
                case "lname":
                    return "Name";
                case "lvorname":
                    return "Vorname";
                case "lid":
                    return "ID";
                case "lzusatz1":
                    return "Zusatzfeld 1";
                case "lzusatz2":
                    return "Zusatzfeld 2";
                case "lzusatz3":
                    return "Zusatzfeld 3";
                case "lzusatz4":
                    return "Zusatzfeld 4";
                case "lnotiz":
                    return "Notiz";
                case "lstrasse":
                    return "Straße";
                case "lort":
                    return "Ort";
                case "lplz":
                    return "PLZ";
                case "lemail":
                    return "E-Mail";
                case "lgebtag":
                    return "Geburtstag";
                case "lgeschlecht":
                    return "Männlich";
                case "leintritt":
                    return "Eintrittsdatum";
                case "lbundesland":
                    return "Bundesland";
                case "lland":
                    return "Land";
                case "ltelefon":
                    return "Telefon";
                case "lbarcode":
                    return "Benutzerbarcode";
                case "lbefreiungjahresgebuehren":
                    return "Befreit von Jahresgebühren";
                case "letikettgedruckt":
                    return "Ausweis gedruckt";
                case "lbefreiungausleihgebuehren":
                    return "Befreit von Ausleihgebühren";
                case "lbefreiungueberfaelligkeitsgebuehren":
                    return "Befreit von Überfälligkeitsgebühren";
                case "lfamilienbeitragjahresgebuehren":
                    return "Familienbeitrag berechnen";
                case "extprop1":
                    return "Klasse";
                // The yearly loan counts cover the same 2010 to 2016 span as in
                // TranslateBookField.
                case "lanzahlausleihen":
                    return "Anzahl Ausleihen bisher";
                case "lanzahlausleihen2010":
                    return "Anzahl Ausleihen 2010";
                case "lanzahlausleihen2011":
                    return "Anzahl Ausleihen 2011";
                case "lanzahlausleihen2012":
                    return "Anzahl Ausleihen 2012";
                case "lanzahlausleihen2013":
                    return "Anzahl Ausleihen 2013";
                case "lanzahlausleihen2014":
                    return "Anzahl Ausleihen 2014";
                case "lanzahlausleihen2015":
                    return "Anzahl Ausleihen 2015";
                case "lanzahlausleihen2016":
                    return "Anzahl Ausleihen 2016";
                case "lpassword":
                case "extprop2":
                case "extprop3":
                case "extprop4":
                case "extprop5":
                case "lschildguid":
                    return null;
                case "lbankleitzahl":
                    return "Bankleitzahl";
                case "lbankname":
                    return "Bank";
                case "lkontonummer":
                    return "Kontonummer";
                case "lkontoinhaber":
                    return "Kontoinhaber";
                case "extprop6":
                case "extprop7":
                case "limage":
                case "lsourceleiherid":
                case "lausleihlimitignorieren":
                case "lguid":
                case "lbefreiungausweisgebuehren":
                case "llastchange":
                    return null;
                case "gesperrt":
                    return "Gesperrt";
                case "ausleihrechtestufe":
                case "lidentitytoken":
                case "deleted":
                case "optimisticlockfield":
                    return null;
                case "lmobil":
                    return "Handynummer";
                case "createdon":
                case "createdby":
                    return null;
                case "liban":
                    return "IBAN";
                case "lbic":
                    return "BIC";
                case "lerinnerungemail":
                case "lerinnerungsms":
                case "lbeitragdatum":
                case "anrede":
                    return null;
                case "anredetext":
                    return "Anrede";
                case "laustritt":
                    return "Austrittsdatum";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Loan history columns, including the dunning levels: levels 1 to 3 each have a date key
        /// ("gemahntammahnstufeN") and a flag key ("gemahntmsN").
        /// </summary>
        private string TranslateHistoryField(string p)
        {
            switch (p.ToLower())
            {
                case "fk_history_bid":
                    return "Medium";
                case "fk_history_lid":
                    return "Leiher";
                case "histid":
                    return "Historien-ID";
                case "bid":
                    return "Medien-ID";
                case "lid":
                    return "Leiher-ID";
                case "verltime":
                    return "Verliehen von";
                case "rucktime":
                    return "Verliehen bis";
                case "rucktimeoriginal":
                    return "Ursprünglich verliehen bis";
                case "abgeschlossen":
                    return "Abgeschlossen";
                case "dauerleihgabe":
                    return "Dauerleihgabe";
                case "ausleihgebuehr":
                    return "Ausleihgebühr";
                case "mahngebuehr":
                    return "Mahngebühr";
                case "zusatzgebuehr":
                    return "Zusatzgebühr";
                case "blastchange":
                    return "Zuletzt bearbeitet";
                case "ueberfaelligkeit":
                    return "Überfälligkeit";
                case "mahnstufe":
                    return "Mahnstufe";
                case "ausleihgebuehrbezahlt":
                    return "Ausleihgebühr bezahlt";
                case "mahngebuehrbezahlt":
                    return "Mahngebühr bezahlt";
                case "erinnertam":
                    return "Erinnert am";
                case "erinnert":
                    return "Erinnert";
                case "gemahntam":
                    return "Gemahnt am";
                case "gemahnt":
                    return "Gemahnt";
                case "blastchangeby":
                    return "Zuletzt geändert von";
                case "createdon":
                    return "Erstellt am";
                case "createdby":
                    return "Erstellt von";
                case "gemahntammahnstufe1":
                    return "Gemahnt am (MS1)";
                case "gemahntms1":
                    return "Gemahnt (MS1)";
                case "gemahntammahnstufe2":
                    return "Gemahnt am (MS2)";
                case "gemahntms2":
                    return "Gemahnt (MS2)";
                case "gemahntammahnstufe3":
                    return "Gemahnt am (MS3)";
                case "gemahntms3":
                    return "Gemahnt (MS3)";
                case "verlaengerungen":
                    return "Anzahl Verlängerungen";
                // The extension columns and "optimisticlockfield" map to an empty string rather
                // than null. For these names the lookup therefore yields a value distinct from the
                // null that an unlisted name gets.
                case "extprop1":
                    return "";
                case "extprop2":
                    return "";
                case "extprop3":
                    return "";
                case "extprop4":
                    return "";
                case "extprop5":
                    return "";
                case "zuletztbearbeitet":
                    return "Zuletzt geändert am";
                case "optimisticlockfield":
                    return "";
                // Any other history column yields null.
                default:
                    return null;
            }
        }

        private string TranslateAusleihstapelField(string p)
        {
            switch (p.ToLower())
            {
                case "id":
                    return "ID";
                case "bezeichner":
                    return "Name";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Age-level table. Besides ID and name, it labels the two bounds of the age range.
        /// </summary>
        private string TranslateAltersstufeField(string p)
        {
            switch (p.ToLower())
            {
                case "id":
                    return "ID";
                case "bezeichner":
                    return "Name";
                case "alter_von":
                    return "Alter von";
                case "alter_bis":
                    return "Alter bis";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Media-type keys use a "typ" prefix, unlike the one- or two-letter prefixes of the other
        /// lookup tables.
        /// </summary>
        private string TranslateMedientypField(string p)
        {
            switch (p.ToLower())
            {
                case "typid":
                    return "ID";
                case "typname":
                    return "Name";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Location keys: the ID and name start with "st", while the short code and signature
        /// number start with "s" alone.
        /// </summary>
        private string TranslateStandortField(string p)
        {
            switch (p.ToLower())
            {
                case "stid":
                    return "ID";
                case "stname":
                    return "Name";
                case "skuerzel":
                    return "Kürzel";
                case "ssignaturnummer":
                    return "Signaturnummer";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Subject-area table. Its "bid" is its own key and gets "ID", as the book table's "bid"
        /// does. The table chosen by RenameFieldNames, not the field name, decides which switch
        /// reads it.
        /// </summary>
        private string TranslateBereichField(string p)
        {
            switch (p.ToLower())
            {
                case "bid":
                    return "ID";
                case "bname":
                    return "Name";
                case "bkuerzel":
                    return "Kürzel";
                case "bsignaturnummer":
                    return "Signaturnummer";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Publisher table, with four numbered extra fields labelled "Zusatz" rather than
        /// "Zusatzfeld".
        /// </summary>
        private string TranslateVerlagField(string p)
        {
            switch (p.ToLower())
            {
                case "vid":
                    return "ID";
                case "vname":
                    return "Name";
                case "vort":
                    return "Ort";
                case "vsignaturnummer":
                    return "Signaturnummer";
                case "vnotiz":
                    return "Notiz";
                case "vzusatz1":
                    return "Zusatz 1";
                case "vzusatz2":
                    return "Zusatz 2";
                case "vzusatz3":
                    return "Zusatz 3";
                case "vzusatz4":
                    return "Zusatz 4";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Author table. Unlike its other keys, "email" carries no "a" prefix.
        /// </summary>
        private string TranslateAutorField(string p)
        {
            switch (p.ToLower())
            {
                case "aid":
                    return "ID";
                case "aname":
                    return "Name";
                case "azusatz1":
                    return "Zusatz 1";
                case "azusatz2":
                    return "Zusatz 2";
                case "azusatz3":
                    return "Zusatz 3";
                case "azusatz4":
                    return "Zusatz 4";
                case "aort":
                    return "Ort";
                case "asignaturnummer":
                    return "Signaturnummer";
                case "anotiz":
                    return "Notiz";
                case "email":
                    return "E-Mail";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps a name to its German label by exact match only, so a relation name such as
        /// "fk_books_bautor" is not recognised here and comes back unchanged. For example, "BOOKS"
        /// is lowercased to "books" and becomes "Medien".
        /// </summary>
        private string RenameTableNames(string tableName)
        {
            // The lowercased copy is used only for comparison; the fallback at the end returns the
            // original string with its case intact.
            var query = tableName.ToLower();

            if (query.Equals("altersstufen"))
            {
                return "Altersstufen";
            }

            if (query.Equals("ausleihstapel"))
            {
                return "Ausleihstapel";
            }

            // Several singular table names get plural labels: "autor" becomes "Autoren",
            // "medientyp" becomes "Medientypen" and "buchband" becomes "Buchbänder".
            if (query.Equals("autor"))
            {
                return "Autoren";
            }

            if (query.Equals("bereiche"))
            {
                return "Bereiche";
            }

            // Some labels differ from the table name itself: "books" becomes "Medien" and
            // "history" becomes "Ausleihhistorie".
            if (query.Equals("books"))
            {
                return "Medien";
            }

            if (query.Equals("buchband"))
            {
                return "Buchbänder";
            }

            if (query.Equals("medientyp"))
            {
                return "Medientypen";
            }

            if (query.Equals("standorte"))
            {
                return "Standorte";
            }

            if (query.Equals("verlage"))
            {
                return "Verlage";
            }

            if (query.Equals("leiher"))
            {
                return "Leiher";
            }

            if (query.Equals("history"))
            {
                return "Ausleihhistorie";
            }

            if (query.Equals("gebuehren"))
            {
                return "Gebühren";
            }

            if (query.Equals("besucher"))
            {
                return "Besucher";
            }
            if (query.Equals("vormerkungen"))
            {
                return "Vormerkungen";
            }
            // This table gets a label here, but RenameFieldNames has no branch whose suffix
            // matches "ausleihrechtestufe", so its field names come back unchanged.
            if (query.Equals("ausleihrechtestufe"))
            {
                return "Ausleihrechtestufen";
            }

            //Statistiken
            if (query.Equals("statistikbereiche"))
            {
                // Each statistics table is labelled "Statistik" followed by the label of the
                // matching base table, for example "Statistik Medientypen".
                return "Statistik Bereiche";
            }

            if (query.Equals("statistikstandorte"))
            {
                return "Statistik Standorte";
            }

            if (query.Equals("statistikmedientypen"))
            {
                return "Statistik Medientypen";
            }

            // Unknown table names pass through with their original case.
            return tableName;
        }


    }
}
