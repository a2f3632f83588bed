/*
 * Turns MARCXML record elements into flat bibliographic strings. MarcRecord builds one
 * MarcDataField for each datafield child, and each field builds MarcDataSubField objects from its
 * subfield children. The getters look values up by tag and subfield code, and several of them fall
 * back to a second tag or code when the first is absent. Single values are cleaned of hidden,
 * bracket and colon characters before they are returned. The subject-group getter maps a
 * classification number through the DDCCache table. ToTransferData reads every getter into one
 * TransferData object, and nothing is computed until it or a getter is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VeldaLin.Formats.SearchFormats;
using System.Xml.Linq;
using VeldaLin.BaseLib;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Formats.MarcXml
{
    /// <summary>
    /// Shared lookup from classification code to a German group label, held in a static field for
    /// the life of the process.
    /// </summary>
    public static class DDCCache
    {
        private static Dictionary<string, string> _ddcCache;

        /// <summary>
        /// Lookups need an exact key, so '943' resolves but '943.1' and '941' do not.
        /// </summary>
        public static Dictionary<string, string> Cache
        {
            get
            {
                // The table is filled only once: the first read that finds the field null adds
                // every entry, and later reads return the same dictionary.
                if (_ddcCache == null)
                {
                    _ddcCache = new Dictionary<string, string>();
                    _ddcCache.Add("000", "Allgemeines, Wissenschaft");
                    _ddcCache.Add("004", "Informatik");
                    _ddcCache.Add("010", "Bibliografien");
                    _ddcCache.Add("020", "Bibliotheks- und Informationswissenschaft");
                    _ddcCache.Add("030", "Enzyklopädien");
                    _ddcCache.Add("050", "Zeitschriften, fortlaufende Sammelwerke");
                    _ddcCache.Add("060", "Organisationen, Museumswissenschaft");
                    _ddcCache.Add("070", "Nachrichtenmedien, Journalismus, Verlagswesen");
                    _ddcCache.Add("080", "Allgemeine Sammelwerke");
                    _ddcCache.Add("090", "Handschriften, seltene Bücher");
                    _ddcCache.Add("100", "Philosophie");
                    _ddcCache.Add("130", "Parapsychologie, Okkultismus");
                    _ddcCache.Add("150", "Psychologie");
                    _ddcCache.Add("200", "Religion");
                    _ddcCache.Add("220", "Bibel");
                    _ddcCache.Add("230", "Theologie, Christentum");
                    _ddcCache.Add("290", "Andere Religionen");
                    _ddcCache.Add("300", "Sozialwissenschaften");
                    _ddcCache.Add("310", "Statistik");
                    _ddcCache.Add("320", "Politik");
                    _ddcCache.Add("330", "Wirtschaft");
                    _ddcCache.Add("333", "Natürliche Ressourcen, Energie und Umwelt");
                    _ddcCache.Add("340", "Recht");
                    _ddcCache.Add("350", "Öffentliche Verwaltung");
                    _ddcCache.Add("355", "Militär");
                    _ddcCache.Add("360", "Soziale Probleme, Sozialdienste, Versicherungen");
                    _ddcCache.Add("370", "Erziehung, Schul- und Bildungswesen");
                    _ddcCache.Add("380", "Handel, Kommunikation, Verkehr");
                    _ddcCache.Add("390", "Bräuche, Etikette, Folklore");
                    _ddcCache.Add("400", "Sprache, Linguistik");
                    _ddcCache.Add("420", "Englisch");
                    _ddcCache.Add("430", "Deutsch");
                    _ddcCache.Add("439", "Andere germanische Sprachen");
                    _ddcCache.Add("440", "Französisch, romanische Sprachen allgemein");
                    _ddcCache.Add("450", "Italienisch, Rumänisch, Rätoromanisch");
                    _ddcCache.Add("460", "Spanisch, Portugiesisch");
                    _ddcCache.Add("470", "Latein");
                    _ddcCache.Add("480", "Griechisch");
                    _ddcCache.Add("490", "Andere Sprachen");
                    _ddcCache.Add("491", "Slawische Sprachen");
                    _ddcCache.Add("500", "Naturwissenschaften");
                    _ddcCache.Add("510", "Mathematik");
                    _ddcCache.Add("520", "Astronomie, Kartographie");
                    _ddcCache.Add("530", "Physik");
                    _ddcCache.Add("540", "Chemie");
                    _ddcCache.Add("550", "Geowissenschaften");
                    _ddcCache.Add("560", "Paläontologie");
                    _ddcCache.Add("570", "Biowissenschaften, Biologie");
                    _ddcCache.Add("580", "Pflanzen (Botanik)");
                    _ddcCache.Add("590", "Tiere (Zoologie)");
                    _ddcCache.Add("600", "Technik");
                    _ddcCache.Add("610", "Medizin, Gesundheit");
                    _ddcCache.Add("620", "Ingenieurwissenschaften und Maschinenbau");
                    _ddcCache.Add("621", "Elektrotechnik, Elektronik");
                    _ddcCache.Add("624", "Ingenieurbau und Umwelttechnik");
                    _ddcCache.Add("630", "Landwirtschaft, Veterinärmedizin");
                    _ddcCache.Add("640", "Hauswirtschaft und Familienleben");
                    _ddcCache.Add("650", "Management");
                    _ddcCache.Add("660", "Technische Chemie");
                    _ddcCache.Add("670", "Industrielle und handwerkliche Fertigung");
                    _ddcCache.Add("690", "Hausbau, Bauhandwerk");
                    _ddcCache.Add("700", "Künste, Bildende Kunst allgemein");
                    _ddcCache.Add("710", "Landschaftsgestaltung, Raumplanung");
                    _ddcCache.Add("720", "Architektur");
                    _ddcCache.Add("730", "Plastik, Numismatik, Keramik, Metallkunst");
                    _ddcCache.Add("740", "Zeichnung, Kunsthandwerk");
                    _ddcCache.Add("741", "Comics, Cartoons, Karikaturen");
                    _ddcCache.Add("750", "Malerei");
                    _ddcCache.Add("760", "Grafische Verfahren, Drucke");
                    _ddcCache.Add("770", "Fotografie, Computerkunst");
                    _ddcCache.Add("780", "Musik");
                    _ddcCache.Add("790", "Freizeitgestaltung, Darstellende Kunst");
                    _ddcCache.Add("791", "Öffentliche Darbietungen, Film, Rundfunk");
                    _ddcCache.Add("792", "Theater, Tanz");
                    _ddcCache.Add("793", "Spiel");
                    _ddcCache.Add("796", "Sport");
                    _ddcCache.Add("800", "Literatur");
                    _ddcCache.Add("810", "Englische Literatur Amerikas");
                    _ddcCache.Add("820", "Englische Literatur");
                    _ddcCache.Add("830", "Deutsche Literatur");
                    _ddcCache.Add("839", "Literatur in anderen germanischen Sprachen");
                    _ddcCache.Add("840", "Französische Literatur");
                    _ddcCache.Add("850", "Italienische, rumänische, rätoromanische Literatur");
                    _ddcCache.Add("860", "Spanische und portugiesische Literatur");
                    _ddcCache.Add("870", "Lateinische Literatur");
                    _ddcCache.Add("880", "Griechische Literatur");
                    _ddcCache.Add("890", "Literatur in anderen Sprachen");
                    _ddcCache.Add("891", "Slawische Literatur");
                    _ddcCache.Add("900", "Geschichte");
                    _ddcCache.Add("910", "Geografie, Reisen");
                    _ddcCache.Add("914", "Geografie, Reisen (Deutschland)");
                    _ddcCache.Add("920", "Biografie, Genealogie, Heraldik");
                    _ddcCache.Add("930", "Alte Geschichte, Archäologie");
                    _ddcCache.Add("940", "Geschichte Europas");
                    _ddcCache.Add("943", "Geschichte Deutschlands");
                    _ddcCache.Add("950", "Geschichte Asiens");
                    _ddcCache.Add("960", "Geschichte Afrikas");
                    _ddcCache.Add("970", "Geschichte Nordamerikas");
                    _ddcCache.Add("980", "Geschichte Südamerikas");
                    _ddcCache.Add("990", "Geschichte der übrigen Welt");
                    // Besides three-digit codes, the table holds the single letters B, K and S, so
                    // a code field that holds one of these letters also resolves.
                    _ddcCache.Add("B", "Belletristik");
                    _ddcCache.Add("K", "Kinder- und Jugendliteratur");
                    _ddcCache.Add("S", "Schulbücher");
                }

                return _ddcCache;
            }
        }
    }

    /// <summary>
    /// One datafield element, holding its tag, its two indicators and its subfields in document
    /// order.
    /// </summary>
    public class MarcDataField
    {
        private string _tag;
        private string _ind1;
        private string _ind2;
        private List<MarcDataSubField> _subFields;

        public string Tag
        {
            get
            {
                return _tag;
            }
            set
            {
                _tag = value;
            }
        }

        public string Ind1
        {
            get
            {
                return _ind1;
            }
            set
            {
                _ind1 = value;
            }
        }

        public string Ind2
        {
            get
            {
                return _ind2;
            }
            set
            {
                _ind2 = value;
            }
        }

        public List<MarcDataSubField> SubFields
        {
            get
            {
                return _subFields;
            }
            set
            {
                _subFields = value;
            }
        }

        /// <summary>
        /// The properties are filled only when the element carries all three attributes tag, ind1
        /// and ind2, matched by name without a namespace. If any of them is missing, Tag and both
        /// indicators stay null and SubFields stays an empty list, so a tag lookup in MarcRecord
        /// never matches such a field.
        /// </summary>
        public MarcDataField(XElement recordElement)
        {
            _subFields = new List<MarcDataSubField>();

            if (recordElement.HasAttributes)
            {
                if (recordElement.Attributes().Any(e => e.Name == "tag"))
                {
                    if (recordElement.Attributes().Any(e => e.Name == "ind1"))
                    {
                        if (recordElement.Attributes().Any(e => e.Name == "ind2"))
                        {
                            Tag = recordElement.Attributes().First(e => e.Name == "tag").Value;
                            Ind1 = recordElement.Attributes().First(e => e.Name == "ind1").Value;
                            Ind2 = recordElement.Attributes().First(e => e.Name == "ind2").Value;

                            // Only direct children whose local name is subfield are taken,
                            // whatever their namespace, and other children are skipped.
                            foreach (XElement fieldElement in recordElement.Elements().Where(e => e.Name.LocalName == "subfield"))
                            {
                                _subFields.Add(new MarcDataSubField(fieldElement));
                            }
                        }
                    }
                }
            }
        }

        public override string ToString()
        {
            return $"DataField Tag = {Tag}, SubFields = {_subFields.Count}";
        }
    }

    /// <summary>
    /// One subfield element, holding its code attribute and its text.
    /// </summary>
    public class MarcDataSubField
    {
        private string _code;
        private string _value;

        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// Without a code attribute, both Code and Value stay null, so the subfield matches no code
        /// lookup. Value is the element's full text content, which includes the text of any nested
        /// elements.
        /// </summary>
        public MarcDataSubField(XElement recordElement)
        {
            if (recordElement.HasAttributes)
            {
                if (recordElement.Attributes().Any(e => e.Name == "code"))
                {
                    Code = recordElement.Attributes().First(e => e.Name == "code").Value;
                    Value = recordElement.Value;
                }
            }
        }

        public override string ToString()
        {
            return $"SubField Code = {Code}, Value = {Value}";
        }
    }


    /// <summary>
    /// Wraps one record and exposes its fields through getters. Each getter queries the field list
    /// again on every read, and no result is stored.
    /// </summary>
    public class MarcRecord
    {
        private List<MarcDataField> _dataFields;

        /// <summary>
        /// Only direct children with the local name datafield are kept, and nothing in this class
        /// changes the list after construction.
        /// </summary>
        public MarcRecord(XElement recordElement)
        {
            _dataFields = new List<MarcDataField>();

            foreach (XElement fieldElement in recordElement.Elements().Where(e => e.Name.LocalName == "datafield"))
            {
                _dataFields.Add(new MarcDataField(fieldElement));
            }
        }

        #region Values 

        /// <summary>
        /// Returns the cleaned value of the first subfield with the given code inside the first
        /// field with the given tag. It returns defaultValue when that subfield is absent or its
        /// value is null or empty. A value that only becomes empty through cleaning is returned as
        /// an empty string, not as the default.
        /// </summary>
        private string GetSingleValueOfField(string tag, string code, string defaultValue = "", bool cutAtSpacer = false)
        {
            if (HasFields(tag, code))
            {
                // HasFields has just confirmed that the first field with this tag holds such a
                // subfield, so both First calls find a match here.
                var field = _dataFields.First(e => e.Tag == tag).SubFields.First(e => e.Code == code).Value;
                if (!string.IsNullOrEmpty(field))
                {
                    // Both characters are removed wherever they occur. The listed characters are
                    // then stripped only from the ends, one kind per step, and whitespace goes
                    // last. For example, 'Berlin :' loses the colon and then the space, giving
                    // 'Berlin'.
                    field = field.Replace("\x0098", "");  //these are hidden chars :-( 
                    field = field.Replace("\x009C", "");
                    field = field.Trim(':');
                    field = field.Trim('[');
                    field = field.Trim(']');
                    field = field.Trim('¬');
                    field = field.Trim();

                    // With cutAtSpacer set, only the text before the first space is kept, so
                    // '3-16-148410-0 (kart.)' becomes '3-16-148410-0'. A value without a space is
                    // returned whole.
                    if (cutAtSpacer)
                    {
                        if (field.Contains(" "))
                        {
                            return field.Split(' ')[0];
                        }
                        else
                        {
                            return field;
                        }
                    }
                    return field;
                }
                else
                {
                    return defaultValue;
                }
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Collects the raw, uncleaned values of every subfield with the code across all fields
        /// with the tag, in field order, including codes repeated within one field. It returns an
        /// empty list unless HasFields succeeds, and HasFields looks only at the first field with
        /// that tag.
        /// </summary>
        private List<string> GetArrayValueOfField(string tag, string code)
        {
            List<string> returnValues = new List<string>();

            if (HasFields(tag, code))
            {
                foreach (MarcDataField theField in _dataFields.Where(e => e.Tag == tag && e.SubFields != null && e.SubFields.Any(es => es.Code == code)))
                {
                    returnValues.AddRange(theField.SubFields.Where(es => es.Code == code).Select(es => es.Value));
                }
            }

            return returnValues;
        }

        /// <summary>
        /// True only when the first field carrying the tag has at least one subfield with the code;
        /// later fields with the same tag are not examined. Fields built without attributes have a
        /// null Tag and never match.
        /// </summary>
        private bool HasFields(string tag, string code)
        {
            return (_dataFields != null &&
            _dataFields.Any(e => e.Tag == tag) &&
            _dataFields.First(e => e.Tag == tag).SubFields != null &&
            _dataFields.First(e => e.Tag == tag).SubFields.Any(e => e.Code == code));
        }

        #endregion

        #region Getter

        /// <summary>
        /// Reads tag 100 subfield a, or else tag 700 subfield a. It returns 'keine Angabe' when
        /// neither exists or when the chosen value is empty.
        /// </summary>
        public string Autor
        {
            get
            {
                if (HasFields("100", "a"))
                {
                    return GetSingleValueOfField("100", "a", "keine Angabe", false);
                }
                else if (HasFields("700", "a"))
                {
                    return GetSingleValueOfField("700", "a", "keine Angabe", false);
                }
                else
                {
                    return "keine Angabe";
                }
            }
        }

        /// <summary>
        /// Uses the same two-step lookup as Autor, preferring tag 264 over 260 for subfield b, with
        /// 'keine Angabe' as the fallback.
        /// </summary>
        public string Verlag
        {
            get
            {
                if (HasFields("264", "b"))
                {
                    return GetSingleValueOfField("264", "b", "keine Angabe", false);
                }
                else if (HasFields("260", "b"))
                {
                    return GetSingleValueOfField("260", "b", "keine Angabe", false);
                }
                else
                {
                    return "keine Angabe";
                }
            }
        }

        /// <summary>
        /// Prefers tag 264 over 260 for subfield a; unlike Verlag, an absent value yields an empty
        /// string.
        /// </summary>
        public string Publikationsort
        {
            get
            {
                if (HasFields("264", "a"))
                {
                    return GetSingleValueOfField("264", "a", "", false);
                }
                else if (HasFields("260", "a"))
                {
                    return GetSingleValueOfField("260", "a", "", false);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern with subfield c. The result is the stored text after cleaning
        /// and is not parsed as a number.
        /// </summary>
        public string Erscheinungsjahr
        {
            get
            {
                if (HasFields("264", "c"))
                {
                    return GetSingleValueOfField("264", "c", "", false);
                }
                else if (HasFields("260", "c"))
                {
                    return GetSingleValueOfField("260", "c", "", false);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string Hauptsachtitel
        {
            get
            {
                if (HasFields("245", "a"))
                {
                    return GetSingleValueOfField("245", "a", "", false);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Subfield c of tag 245 is used only when the first 245 field has no subfield b, and the
        /// two values are never combined.
        /// </summary>
        public string Titelzusatz
        {
            get
            {
                if (HasFields("245", "b"))
                {
                    return GetSingleValueOfField("245", "b", "", false);
                }
                else if (HasFields("245", "c"))
                {
                    return GetSingleValueOfField("245", "c", "", false);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns the cleaned text of tag 300 subfield a as it stands, not a parsed count.
        /// </summary>
        public string Umfang
        {
            get
            {
                if (HasFields("300", "a"))
                {
                    return GetSingleValueOfField("300", "a", "", false);
                }
                else
                {
                    return string.Empty;
                }
            }
        }


        /// <summary>
        /// Reads subfield 9 of the first 020 field and keeps only the text before the first space.
        /// </summary>
        public string ISBNBindestrich
        {
            get
            {
                if (HasFields("020", "9"))
                {
                    return GetSingleValueOfField("020", "9", "", true);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Reads subfield a of the first 020 field, cut at the first space; other 020 fields are
        /// not read here.
        /// </summary>
        public string ISBN
        {
            get
            {
                if (HasFields("020", "a"))
                {
                    return GetSingleValueOfField("020", "a", "", true);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string Auflage
        {
            get
            {
                if (HasFields("250", "a"))
                {
                    return GetSingleValueOfField("250", "a", "", false);
                }
                else
                {
                    return string.Empty;
                }
            }
        }


        /// <summary>
        /// Gathers subfield a values from tags 650, 689 and 690, in that order. Exact duplicates
        /// are then removed using case-sensitive string comparison. These values are not cleaned
        /// the way single values are, and every read builds a new list.
        /// </summary>
        public List<string> Schlagworte
        {
            get
            {
                List<string> stichworte = new List<string>();

                if (HasFields("650", "a"))
                {
                    stichworte.AddRange(GetArrayValueOfField("650", "a"));
                }

                if (HasFields("689", "a"))
                {
                    stichworte.AddRange(GetArrayValueOfField("689", "a"));
                }

                if (HasFields("690", "a"))
                {
                    stichworte.AddRange(GetArrayValueOfField("690", "a"));
                }

                return stichworte.Distinct().ToList();
            }
        }


        /// <summary>
        /// Maps the classification number in tag 082 subfield a, or failing that tag 083 subfield
        /// a, to a group label from DDCCache. The value is cut at the first space and must equal a
        /// key exactly. For example, '830 B' becomes '830' and yields 'Deutsche Literatur', while
        /// '830.9' matches nothing and the lookup moves on to 083.
        /// </summary>
        public string Sachgruppe
        {
            get
            {
                try
                {
                    if (HasFields("082", "a"))
                    {
                        // For an empty value the default 'keine Angabe' comes back; it is not a
                        // key, so the lookup simply falls through to the next tag.
                        string ddcCode = GetSingleValueOfField("082", "a", "keine Angabe", true);
                        if (! string.IsNullOrEmpty(ddcCode))
                        {
                            if (DDCCache.Cache.ContainsKey(ddcCode))
                            {
                                return DDCCache.Cache[ddcCode];
                            }
                        }
                    }

                    if (HasFields("083", "a"))
                    {
                        string ddcCode = GetSingleValueOfField("083", "a", "keine Angabe", true);
                        if (! string.IsNullOrEmpty(ddcCode))
                        {
                            if (DDCCache.Cache.ContainsKey(ddcCode))
                            {
                                return DDCCache.Cache[ddcCode];
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during the lookups is logged through the shared manager, and
                    // the getter still returns the fallback label instead of throwing.
                    Singleton.Manager.LogError("MarcRecord", "Sachgruppe", ex);
                }

                return "keine Angabe";
            }
        }

        #endregion

        /// <summary>
        /// Builds a new TransferData by reading each getter once. Some names differ between the two
        /// types: Umfang goes to Seitenanzahl, Erscheinungsjahr to Veröffentlichung and Sachgruppe
        /// to Bereich.
        /// </summary>
        public TransferData ToTransferData()
        {
            TransferData returnData = new TransferData()
            {
                Titel = this.Hauptsachtitel,
                Untertitel = this.Titelzusatz,
                Autor = this.Autor,
                Verlag = this.Verlag,
                Veröffentlichung = this.Erscheinungsjahr,
                Seitenanzahl = this.Umfang,
                Stichworte = this.Schlagworte,
                Publikationsort = this.Publikationsort,
                ISBN = this.ISBN,
                Auflage = this.Auflage,
                Bereich = this.Sachgruppe
            };

            return returnData;
        }
    }
}
