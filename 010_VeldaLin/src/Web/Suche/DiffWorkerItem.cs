/*
 * Builds the list of per-field DiffRecords that compares a stored dboBook with a fetched
 * TransferData. The two-argument constructor copies the global merge options into its
 * MergeHandling, creates the list and calls RefreshDataFields, which clears the list and rebuilds
 * it. A record is produced only for fields that are non-empty in the fetched data, and each
 * SaveChanges is precomputed from the handler's comparison for that MergeField. ISBN values are
 * normalised and written back into the TransferData before they are compared. Keywords are
 * reloaded from the book's session and compared as lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.ISBN;
using VeldaLin.Formats.SearchFormats;
using VeldaLin.Modules.Globals;

namespace VeldaLin.Web.Suche
{
    internal class DiffWorkerItem
    {
        /// <summary>
        /// Rebuilt in place by RefreshDataFields. Fields returns this same instance, so holders of
        /// Fields see every rebuild.
        /// </summary>
        private System.Collections.Generic.List<DiffRecord> _fields;
        /// <summary>
        /// RefreshDataFields reads both records without null checks, so both must be set before it
        /// runs.
        /// </summary>
        private dboBook _sourceBookRecord = null;
        private TransferData _internetBookRecord = null;

        /// <summary>
        /// Its Options, copied from settings in each constructor, drive every SaveChanges decision
        /// made here.
        /// </summary>
        private MergeHandling handler = new MergeHandling();

        /// <summary>
        /// Sets only the merge options. _fields and both records stay unset, and only the
        /// two-argument constructor creates the list that RefreshDataFields clears.
        /// </summary>
        public DiffWorkerItem()
        {
            handler.Options = BaseLib.Singleton.Manager.Settings.OptionsForMerge;
        }

        /// <summary>
        /// Assigning a new book does not rebuild the records; RefreshDataFields must be called
        /// again to compare against it.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboBook SourceBook
        {
            get { return _sourceBookRecord; }
            set { _sourceBookRecord = value; }
        }

        /// <summary>
        /// The records appear in the order of the blocks below. A fetched field that is null or
        /// empty is skipped, so an empty fetched value never yields a record that would blank the
        /// stored one. OldValue may be null when the stored book lacks the value.
        /// </summary>
        public void RefreshDataFields()
        {
            _fields.Clear();
            // Example: fetched Titel "Faust" against a stored empty title adds a record with
            // OldValue "" or null and NewValue "Faust". Its SaveChanges is whatever
            // CompareStringFields returns under the current Options.
            if (!String.IsNullOrEmpty(_internetBookRecord.Titel))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Titel",
                    OldValue = _sourceBookRecord.Titel,
                    NewValue = _internetBookRecord.Titel,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.Titel, _internetBookRecord.Titel, MergeField.Titel),
                    Field = MergeField.Titel,
                    Parent = this
                });
            }
            if (!String.IsNullOrEmpty(_internetBookRecord.Untertitel))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Untertitel",
                    OldValue = _sourceBookRecord.Untertitel,
                    NewValue = _internetBookRecord.Untertitel,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.Untertitel, _internetBookRecord.Untertitel, MergeField.Untertitel),
                    Field = MergeField.Untertitel,
                    Parent = this
                });
            }

            // Entered when either ISBN property has text and at least one of them is recognised as
            // a valid ISBN type.
            if (!String.IsNullOrEmpty(_internetBookRecord.ISBN) || !String.IsNullOrEmpty(_internetBookRecord.ISBN13))
            {
                if (ISBN.CheckISBNType(_internetBookRecord.ISBN) != IsbnCodeType.Invalid || ISBN.CheckISBNType(_internetBookRecord.ISBN13) != IsbnCodeType.Invalid)
                {
                    // The outputs are chosen by the detected type, not by which property held the
                    // value. ISBN is checked before ISBN13 for each type. Example: ISBN empty and
                    // ISBN13 holding a value detected as Isbn10 fills outIsbn10 from ISBN13 and
                    // leaves outIsbn13 empty. The separator option in settings picks the format
                    // type.
                    string outIsbn10 = "";
                    string outIsbn13 = "";
                    if (ISBN.CheckISBNType(_internetBookRecord.ISBN) == IsbnCodeType.Isbn10)
                        outIsbn10 = ISBN.FormatIsbn(_internetBookRecord.ISBN, BaseLib.Singleton.Manager.Settings.SaveIsbnWithSeperator ? IsbnFormatType.Isbn13With : IsbnFormatType.Isbn13Without);
                    else if (ISBN.CheckISBNType(_internetBookRecord.ISBN13) == IsbnCodeType.Isbn10)
                        outIsbn10 = ISBN.FormatIsbn(_internetBookRecord.ISBN13, BaseLib.Singleton.Manager.Settings.SaveIsbnWithSeperator ? IsbnFormatType.Isbn13With : IsbnFormatType.Isbn13Without);
                    if (ISBN.CheckISBNType(_internetBookRecord.ISBN) == IsbnCodeType.Isbn13)
                        outIsbn13 = ISBN.FormatIsbn(_internetBookRecord.ISBN, BaseLib.Singleton.Manager.Settings.SaveIsbnWithSeperator ? IsbnFormatType.Isbn13With : IsbnFormatType.Isbn13Without);
                    else if (ISBN.CheckISBNType(_internetBookRecord.ISBN13) == IsbnCodeType.Isbn13)
                        outIsbn13 = ISBN.FormatIsbn(_internetBookRecord.ISBN13, BaseLib.Singleton.Manager.Settings.SaveIsbnWithSeperator ? IsbnFormatType.Isbn13With : IsbnFormatType.Isbn13Without);
                    // Overwrites both properties of the fetched object. A value of invalid or
                    // unmatched type becomes "", and later refreshes or other users of the
                    // TransferData see the normalised values.
                    _internetBookRecord.ISBN = outIsbn10;
                    _internetBookRecord.ISBN13 = outIsbn13;
                    // The ISBN-13 record is added before the ISBN-10 record. Each is added only if
                    // its normalised value is non-empty.
                    if (!String.IsNullOrEmpty(_internetBookRecord.ISBN13))
                    {
                        _fields.Add(new DiffRecord
                        {
                            FieldName = "ISBN-13",
                            OldValue = _sourceBookRecord.ISBN13,
                            NewValue = _internetBookRecord.ISBN13,
                            SaveChanges = handler.CompareStringFields(_sourceBookRecord.ISBN13, _internetBookRecord.ISBN13, MergeField.Isbn13),
                            Field = MergeField.Isbn13,
                            Parent = this
                        });
                    }
                    if (!String.IsNullOrEmpty(_internetBookRecord.ISBN))
                    {
                        _fields.Add(new DiffRecord
                        {
                            FieldName = "ISBN-10",
                            OldValue = _sourceBookRecord.ISBN,
                            NewValue = _internetBookRecord.ISBN,
                            SaveChanges = handler.CompareStringFields(_sourceBookRecord.ISBN, _internetBookRecord.ISBN, MergeField.Isbn10),
                            Field = MergeField.Isbn10,
                            Parent = this
                        });
                    }
                }
            }
            // Author, publisher, area, location and media type are compared against the stored
            // book's name properties, not against linked objects.
            if (!String.IsNullOrEmpty(_internetBookRecord.Autor))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Autor",
                    OldValue = _sourceBookRecord.AutorName,
                    NewValue = _internetBookRecord.Autor,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.AutorName, _internetBookRecord.Autor, MergeField.Autor),
                    Field = MergeField.Autor,
                    Parent = this
                });
            }
            if (!String.IsNullOrEmpty(_internetBookRecord.Verlag))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Verlag",
                    OldValue = _sourceBookRecord.VerlagsName,
                    NewValue = _internetBookRecord.Verlag,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.VerlagsName, _internetBookRecord.Verlag, MergeField.Verlag),
                    Field = MergeField.Verlag,
                    Parent = this
                });
            }
            if (!String.IsNullOrEmpty(_internetBookRecord.Bereich))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Bereich",
                    OldValue = _sourceBookRecord.BereichsName,
                    NewValue = _internetBookRecord.Bereich,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.BereichsName, _internetBookRecord.Bereich, MergeField.Bereich),
                    Field = MergeField.Bereich,
                    Parent = this
                });
            }
            if (!String.IsNullOrEmpty(_internetBookRecord.Standort))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Standort",
                    OldValue = _sourceBookRecord.StandortsName,
                    NewValue = _internetBookRecord.Standort,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.StandortsName, _internetBookRecord.Standort, MergeField.Standort),
                    Field = MergeField.Standort,
                    Parent = this
                });
            }
            // Edition is compared as text on both sides.
            if (!String.IsNullOrEmpty(_internetBookRecord.Auflage))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Auflage",
                    OldValue = _sourceBookRecord.Auflage,
                    NewValue = _internetBookRecord.Auflage,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.Auflage, _internetBookRecord.Auflage, MergeField.Auflage),
                    Field = MergeField.Auflage,
                    Parent = this
                });
            }
            if (!String.IsNullOrEmpty(_internetBookRecord.Medientyp))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Medientyp",
                    OldValue = _sourceBookRecord.MedientypName,
                    NewValue = _internetBookRecord.Medientyp,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.MedientypName, _internetBookRecord.Medientyp, MergeField.Medientyp),
                    Field = MergeField.Medientyp,
                    Parent = this
                });
            }
            // The fetched Seitenanzahl is compared with the stored Seitenzahl under the label
            // "Seitenzahl".
            if (!String.IsNullOrEmpty(_internetBookRecord.Seitenanzahl))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Seitenzahl",
                    OldValue = _sourceBookRecord.Seitenzahl,
                    NewValue = _internetBookRecord.Seitenanzahl,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.Seitenzahl, _internetBookRecord.Seitenanzahl, MergeField.Seiten),
                    Field = MergeField.Seiten,
                    Parent = this
                });
            }
            if (!String.IsNullOrEmpty(_internetBookRecord.Signatur))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Signatur",
                    OldValue = _sourceBookRecord.Signatur,
                    NewValue = _internetBookRecord.Signatur,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.Signatur, _internetBookRecord.Signatur, MergeField.Signatur),
                    Field = MergeField.Signatur,
                    Parent = this
                });
            }
            // The fetched Veröffentlichung maps to the stored Erscheinungsjahr and MergeField.VÖ.
            if (!String.IsNullOrEmpty(_internetBookRecord.Veröffentlichung))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Erscheinungsjahr",
                    OldValue = _sourceBookRecord.Erscheinungsjahr,
                    NewValue = _internetBookRecord.Veröffentlichung,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.Erscheinungsjahr, _internetBookRecord.Veröffentlichung, MergeField.VÖ),
                    Field = MergeField.VÖ,
                    Parent = this
                });
            }
            if (!String.IsNullOrEmpty(_internetBookRecord.Reihe))
            {
                // A record is added only when the book already has a Buchband object, because the
                // old value is read from its Name. A book without one gets no series record even
                // if the fetched data has a Reihe.
                if (_sourceBookRecord.Buchband != null)
                {
                    _fields.Add(new DiffRecord
                    {
                        FieldName = "Buchband",
                        OldValue = _sourceBookRecord.Buchband.Name,
                        NewValue = _internetBookRecord.Reihe,
                        SaveChanges = handler.CompareStringFields(_sourceBookRecord.Buchband.Name, _internetBookRecord.Reihe, MergeField.Buchband),
                        Field = MergeField.Buchband,
                        Parent = this
                    });
                }
            }
            if (!String.IsNullOrEmpty(_internetBookRecord.Altersgruppe))
            {
                // Same rule as Buchband: no record unless the book already has an Altersstufe.
                if (_sourceBookRecord.Altersstufe != null)
                {
                    _fields.Add(new DiffRecord
                    {
                        FieldName = "Altersstufe",
                        OldValue = _sourceBookRecord.Altersstufe.Name,
                        NewValue = _internetBookRecord.Altersgruppe,
                        SaveChanges = handler.CompareStringFields(_sourceBookRecord.Altersstufe.Name, _internetBookRecord.Altersgruppe, MergeField.Altersgruppe),
                        Field = MergeField.Altersgruppe,
                        Parent = this
                    });
                }
            }
            // URL, place of publication and barcode are plain string pairs; the barcode is
            // compared with Benutzerbarcode.
            if (!String.IsNullOrEmpty(_internetBookRecord.Url))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "URL",
                    OldValue = _sourceBookRecord.URL,
                    NewValue = _internetBookRecord.Url,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.URL, _internetBookRecord.Url, MergeField.Url),
                    Field = MergeField.Url,
                    Parent = this
                });
            }
            if (!String.IsNullOrEmpty(_internetBookRecord.Publikationsort))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Publikationsort",
                    OldValue = _sourceBookRecord.Publikationsort,
                    NewValue = _internetBookRecord.Publikationsort,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.Publikationsort, _internetBookRecord.Publikationsort, MergeField.Publikationsort),
                    Field = MergeField.Publikationsort,
                    Parent = this
                });
            }
            if (!String.IsNullOrEmpty(_internetBookRecord.Barcode))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Barcode",
                    OldValue = _sourceBookRecord.Benutzerbarcode,
                    NewValue = _internetBookRecord.Barcode,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.Benutzerbarcode, _internetBookRecord.Barcode, MergeField.Barcode),
                    Field = MergeField.Barcode,
                    Parent = this
                });
            }
            // The fetched Bibliothek is compared with the stored Datenquelle under the label
            // "DataFormat".
            if (!String.IsNullOrEmpty(_internetBookRecord.Bibliothek))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "DataFormat",
                    OldValue = _sourceBookRecord.Datenquelle,
                    NewValue = _internetBookRecord.Bibliothek,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.Datenquelle, _internetBookRecord.Bibliothek, MergeField.DataFormat),
                    Field = MergeField.DataFormat,
                    Parent = this
                });
            }
            if (!String.IsNullOrEmpty(_internetBookRecord.Notiz))
            {
                // The stored note passes through DataLayer.StripRtf both for display and for the
                // comparison, so only its plain text is weighed against the fetched note.
                _fields.Add(new DiffRecord
                {
                    FieldName = "Notiz",
                    OldValue = DataLayer.StripRtf(_sourceBookRecord.Notiz),
                    NewValue = _internetBookRecord.Notiz,
                    SaveChanges = handler.CompareStringFields(DataLayer.StripRtf(_sourceBookRecord.Notiz), _internetBookRecord.Notiz, MergeField.Notiz),
                    Field = MergeField.Notiz,
                    Parent = this
                });
            }
            // The two extra fields map to Zusatzfeld and Zusatzfeld2, labelled "Zusatz" and
            // "Zusatz2".
            if (!String.IsNullOrEmpty(_internetBookRecord.Zusatz))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Zusatz",
                    OldValue = _sourceBookRecord.Zusatzfeld,
                    NewValue = _internetBookRecord.Zusatz,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.Zusatzfeld, _internetBookRecord.Zusatz, MergeField.Zusatzfeld),
                    Field = MergeField.Zusatzfeld,
                    Parent = this
                });
            }
            if (!String.IsNullOrEmpty(_internetBookRecord.Zusatzfeld2))
            {
                _fields.Add(new DiffRecord
                {
                    FieldName = "Zusatz2",
                    OldValue = _sourceBookRecord.Zusatzfeld2,
                    NewValue = _internetBookRecord.Zusatzfeld2,
                    SaveChanges = handler.CompareStringFields(_sourceBookRecord.Zusatzfeld2, _internetBookRecord.Zusatzfeld2, MergeField.Zusatz2),
                    Field = MergeField.Zusatz2,
                    Parent = this
                });
            }
            // A null or empty fetched keyword list adds no keyword record.
            if (_internetBookRecord.Stichworte?.Any() == true)
            {
                // Reloads the book through its session so that the keyword collection read below
                // reflects the data store rather than earlier in-memory state.
                SourceBook.Session.Reload(SourceBook);
                // OldValue and NewValue are comma-joined texts for display. Stored keywords with
                // empty names are dropped, and fetched ones are trimmed: [" a", "b "] becomes "a,
                // b".
                DiffRecord keywordRecord = new DiffRecord
                {
                    FieldName = "Stichworte",
                    OldValue = _sourceBookRecord.Stichworte?.Any() == true ? String.Join(", ", _sourceBookRecord.Stichworte.Where(p => !String.IsNullOrEmpty(p.Stichwort.Name)).Select(p => p.Stichwort.Name)) : "",
                    NewValue = String.Join(", ", _internetBookRecord.Stichworte.Select(p => p.Trim())),
                    RecordType = DiffRecordType.StringList,
                    Field = MergeField.Stichworte,
                    Parent = this
                };
                // The list comparison in FieldHasDifferences works on these lists, not on the
                // joined strings. The stored names are not trimmed here because that comparison
                // trims both sides itself.
                keywordRecord.SetOldValueList(_sourceBookRecord.Stichworte?.Any() == true ? _sourceBookRecord.Stichworte.Where(p => !String.IsNullOrEmpty(p.Stichwort.Name)).Select(p => p.Stichwort.Name).ToList() : new List<string>());
                keywordRecord.SetNewValueList(_internetBookRecord.Stichworte.Select(p => p.Trim()).ToList());
                // SaveChanges is still false from the initializer at this point. The record is now
                // the last entry, which the next statement addresses by index to set it.
                _fields.Add(keywordRecord);
                // The keyword decision only applies when some catalogue keyword is missing from
                // the stored list. OverwriteAlways adopts it. OverwriteWithConfiguration
                // adopts it only if the keyword bit is set. NeverOverwrite adopts it only when
                // the book has no keywords yet.
                _fields[_fields.Count - 1].SaveChanges = _fields[_fields.Count - 1].FieldHasDifferences && (handler.Options == MergeOptions.OverwriteAlways || (handler.Options == MergeOptions.OverwriteWithConfiguration && new MergeHandlerFieldSettings().GetBit(MergeField.Stichworte)) || (handler.Options == MergeOptions.NeverOverwrite && _fields[_fields.Count - 1].OldValueList.Count == 0));
            }
        }

        /// <summary>
        /// Options are set before RefreshDataFields runs, and the list is created first because
        /// RefreshDataFields clears it.
        /// </summary>
        public DiffWorkerItem(dboBook sourceBookRecord, TransferData transferData)
        {
            handler.Options = BaseLib.Singleton.Manager.Settings.OptionsForMerge;
            _sourceBookRecord = sourceBookRecord;
            _internetBookRecord = transferData;
            _fields = new List<DiffRecord>();
            // The caller receives an instance whose Fields is already populated.
            RefreshDataFields();
        }

        /// <summary>
        /// The live list, not a copy; every DiffRecord in it has Parent set to this instance.
        /// </summary>
        public ICollection<DiffRecord> Fields
        {
            get { return _fields; }
        }
    }
}
