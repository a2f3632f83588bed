/*
 * Static helpers over DevExpress XPO sessions for a catalog of media, borrowers and their lookup
 * records. Most lookups follow one pattern: a chain of Search…ByName overloads ends in one worker.
 * The worker tries an exact name match, then an optional case-insensitive match, and can otherwise
 * create and save a record. Links between a medium and its keywords, languages or borrower groups
 * are added or removed only after the objects have been moved into the caller's session with
 * EnsureSession. CopyBookDetails and CopyLeiherDetails use these lookups to rebuild records in a
 * target session. All failures that are caught go to the shared lazily created Logger; StripRtf
 * shares one RichTextBox through the static field tb.
 */
using DevExpress.Xpo;
using System;
using DevExpress.Data.Filtering;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace VeldaLin.Data.XPO
{
    using System;
    using DevExpress.Xpo.DB;
    using DevExpress.Xpo;
    using System.Collections.Generic;
    using DevExpress.Xpo.DB.Exceptions;
    using DevExpress.Data.Filtering;

    /// <summary>
    /// Static class, so the methods whose first parameter is marked with this (two EnsureSession
    /// overloads and GetObjectCount&lt;T&gt;(Session)) can also be called as extension methods.
    /// </summary>
    public static class DataLayer
    {
        #region Fields

        private static VeldaLin.BaseLib.Logging.VeldaLinLogger _logger = null;
        /// <summary>
        /// Creates the logger on first access and returns that same instance afterwards. Every
        /// catch block in this class reports through it with the class label "DataLayer" and a
        /// method label.
        /// </summary>
        public static VeldaLin.BaseLib.Logging.VeldaLinLogger Logger
        {
            get
            {
                if (_logger == null)
                    _logger = new VeldaLin.BaseLib.Logging.VeldaLinLogger();

                return _logger;
            }
        }

        #endregion

        #region Prozeduren für Medium

        /// <summary>
        /// Each getter opens a fresh Session and finds or creates the record named "keine Angabe",
        /// so the returned object belongs to that new session. Before linking it to an object in
        /// another session, pass it through the matching EnsureSession overload.
        /// </summary>
        public static dboAutor LeererAutor
        {
            get { return DataLayer.SearchAutorByName("keine Angabe", new DevExpress.Xpo.Session(), true); }
        }
        public static dboVerlag LeererVerlag
        {
            get { return DataLayer.SearchVerlagByName("keine Angabe", new DevExpress.Xpo.Session(), true); }
        }
        public static dboBereich LeererBereich
        {
            get { return DataLayer.SearchBereichByName("keine Angabe", new DevExpress.Xpo.Session(), true); }
        }
        public static dboStandort LeererStandort
        {
            get { return DataLayer.SearchStandortByName("keine Angabe", new DevExpress.Xpo.Session(), true); }
        }
        /// <summary>
        /// Unlike the other placeholders, this default media type is looked up or created under the
        /// name "Buch".
        /// </summary>
        public static dboMedientyp LeererMedientyp
        {
            get { return DataLayer.SearchMedientypByName("Buch", new DevExpress.Xpo.Session(), true); }
        }
        #endregion

        /// <summary>
        /// Finds a dboLeiher from one free-text string and, when autoInsert is set, creates one
        /// from the parsed parts if nothing matches. A comma takes priority over a space as the
        /// separator. If name is null, the IndexOf call throws, the exception is logged and null is
        /// returned.
        /// </summary>
        public static dboLeiher SearchLeiherByName(string name, bool autoInsert, Session sessionObject)
        {
            string Name = "";
            string Vorname = "";
            dboLeiher Leiher = null;

            // With no session given, the lookup and any created borrower live in a new Session
            // that this method does not dispose.
            if (sessionObject == null)
                sessionObject = new Session();

            try
            {
                XPCollection<dboLeiher> Query;
                // Example: "Aaa, Bbb" splits at the comma into Name "Aaa" and Vorname "Bbb" after
                // trimming, and both fields must match. Only the first two comma parts are used,
                // so "Aaa, Bbb, Ccc" ignores "Ccc".
                if (name.IndexOf(',') != -1)
                {
                    // Suchstring hat format Name, Vorname
                    Name = name.Split(',')[0].Trim();
                    Vorname = name.Split(',')[1].Trim();
                    Query = new XPCollection<dboLeiher>(sessionObject, CriteriaOperator.And(new BinaryOperator("Name", Name), new BinaryOperator("Vorname", Vorname)));
                }
                else
                {
                    // Example: "Aaa Bbb" gives Name "Aaa" and Vorname "Bbb". A third word is
                    // dropped, and a leading space gives an empty Name, because Split produces an
                    // empty first part.
                    if (name.IndexOf(' ') != -1)
                    {
                        // Suchstring hat format Name Vorname
                        Name = name.Split(' ')[0].Trim();
                        Vorname = name.Split(' ')[1].Trim();
                        Query = new XPCollection<dboLeiher>(sessionObject, CriteriaOperator.And(new BinaryOperator("Name", Name), new BinaryOperator("Vorname", Vorname)));
                    }
                    else
                    {
                        // Suchstring hat kein Komma und kein Leerzeichen
                        // Suche alle Leiher wo Name = Suchstring oder wo Vorname = Suchstring
                        Name = name;
                        // A single word is tested against both fields with Or, so "Aaa" finds a
                        // borrower whose surname or first name is "Aaa". If no borrower matches,
                        // autoInsert stores the word as Name with an empty Vorname.
                        Query = new XPCollection<dboLeiher>(sessionObject, CriteriaOperator.Or(new BinaryOperator("Name", Name), new BinaryOperator("Vorname", Name)));
                    }
                }
                // When several borrowers match, the first row the collection returns is used. No
                // sort order is set, so which one comes first is up to the database.
                if (Query.Any())
                {
                    Leiher = Query.First();
                }
                else
                {
                    // A borrower is created only when parsing produced a non-empty Name. Input ","
                    // or " Bbb" therefore returns null even with autoInsert.
                    if (autoInsert && !string.IsNullOrEmpty(Name))
                    {
                        Leiher = new dboLeiher(sessionObject) { Name = Name, Vorname = Vorname };
                        Leiher.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchLeiherByName", ex);
            }
            return Leiher;
        }

        /// <summary>
        /// Opens its own Session, so it reads what the database holds, not unsaved changes in a
        /// caller's session. It returns false when either the book or the keyword ID is not found.
        /// </summary>
        public static bool BookContainsKeyword(int _medienId, int ID)
        {
            dboBook dboBook;
            using (Session Session = new Session())
            {
                dboBook = Session.GetObjectByKey<dboBook>(_medienId);
                dboStichwort stichwort = Session.GetObjectByKey<dboStichwort>(ID);
                if (dboBook != null && stichwort != null)
                {
                    // The match is made on the keyword's ID through the link objects in
                    // Stichworte, not on the keyword's name.
                    return dboBook.Stichworte.Any(s => s.Stichwort.ID == stichwort.ID);
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the ID of the media type found or created by name. The two-argument lookup below
        /// runs with autoInsert on.
        /// </summary>
        public static int SearchMedientypIdByName(string Bezeichner, DevExpress.Xpo.Session sessionObject)
        {
            return DataLayer.SearchMedientypByName(Bezeichner, sessionObject).ID;
        }
        /// <summary>
        /// Both short overloads pass useLikeSearch as true. Only the four-argument worker can turn
        /// the case-insensitive pass off.
        /// </summary>
        public static dboMedientyp SearchMedientypByName(string Bezeichner, DevExpress.Xpo.Session sessionObject)
        {
            return SearchMedientypByName(Bezeichner, true, sessionObject, true);
        }
        public static dboMedientyp SearchMedientypByName(string Bezeichner, DevExpress.Xpo.Session sessionObject, bool autoInsert)
        {
            return SearchMedientypByName(Bezeichner, true, sessionObject, autoInsert);
        }

        /// <summary>
        /// Checks whether an object of type T with this integer key exists, using a short-lived
        /// Session that is disposed after the lookup.
        /// </summary>
        public static bool DoesObjectExist<T>(int oidObjectId) where T : class
        {
            using (DevExpress.Xpo.Session sessionObject = new DevExpress.Xpo.Session())
            {
                var dbObject = sessionObject.GetObjectByKey<T>(oidObjectId);
                return (dbObject != null);
            }
        }
        /// <summary>
        /// Same check in the caller's session, so an object the session already holds in memory can
        /// be found by its key.
        /// </summary>
        public static bool DoesObjectExist<T>(int oidObjectId, Session session) where T : class
        {
            var dbObject = session.GetObjectByKey<T>(oidObjectId);
            return (dbObject != null);
        }
        /// <summary>
        /// The call resolves to GetObjectCount&lt;T&gt;(string, Session, params object[]), because
        /// Session is a closer match than object. The query string therefore runs against
        /// sessionObject with an empty parameter array.
        /// </summary>
        public static bool DoesObjectExist<T>(string query)
        {
            using (DevExpress.Xpo.Session sessionObject = new DevExpress.Xpo.Session())
            {
                return GetObjectCount<T>(query, sessionObject) > 0;
            }
        }
        /// <summary>
        /// Passing null as the params argument hands the array itself over as null rather than as a
        /// one-element array.
        /// </summary>
        public static bool DoesObjectExist<T>(string query, Session session)
        {
            return GetObjectCount<T>(query, session, null) > 0;
        }



        /// <summary>
        /// Returns the same instance when it already belongs to sessionToUse. Otherwise it loads
        /// the object with the same ID in sessionToUse, which returns null if that session's data
        /// has no such key. Unsaved changes on the original instance are not carried over. Every
        /// EnsureSession and RecallObjectWithSession overload below follows this rule for its own
        /// type.
        /// </summary>
        public static dboHistory EnsureSession(this dboHistory sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboHistory>(sourceObject.ID);
        }
        public static dboVormerkung EnsureSession(dboVormerkung sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboVormerkung>(sourceObject.ID);
        }
        public static dboBook EnsureSession(dboBook sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboBook>(sourceObject.ID);
        }
        /// <summary>
        /// Marked with this, so it can be called as leiher.EnsureSession(session). The dboHistory
        /// overload above works the same way.
        /// </summary>
        public static dboLeiher EnsureSession(this dboLeiher sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboLeiher>(sourceObject.ID);
        }
        public static dboStichwort EnsureSession(dboStichwort sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboStichwort>(sourceObject.ID);
        }
        public static dboAusleihstapel EnsureSession(dboAusleihstapel sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboAusleihstapel>(sourceObject.ID);
        }
        public static dboAutor EnsureSession(dboAutor sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboAutor>(sourceObject.ID);
        }
        public static dboBuchband EnsureSession(dboBuchband sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboBuchband>(sourceObject.ID);
        }
        public static dboAltersstufe EnsureSession(dboAltersstufe sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboAltersstufe>(sourceObject.ID);
        }

        /// <summary>
        /// Same lookup as EnsureSession for dboLeiher, kept under a second name. A null
        /// sourceObject throws when its Session is read.
        /// </summary>
        public static dboLeiher RecallObjectWithSession(dboLeiher sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboLeiher>(sourceObject.ID);
        }

        public static dboAnrede RecallObjectWithSession(dboAnrede sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboAnrede>(sourceObject.ID);
        }

        public static dboHistory RecallObjectWithSession(dboHistory sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboHistory>(sourceObject.ID);
        }
        public static dboAutor RecallObjectWithSession(dboAutor sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboAutor>(sourceObject.ID);
        }
        public static dboMedientyp EnsureSession(dboMedientyp sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboMedientyp>(sourceObject.ID);
        }

        public static dboUser EnsureSession(dboUser sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboUser>(sourceObject.ID);
        }
        public static dboVerlag EnsureSession(dboVerlag sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboVerlag>(sourceObject.ID);
        }
        public static dboBereich EnsureSession(dboBereich sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboBereich>(sourceObject.ID);
        }

        public static dboStandort EnsureSession(dboStandort sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboStandort>(sourceObject.ID);
        }
        public static dboArtikel EnsureSession(dboArtikel sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboArtikel>(sourceObject.ID);
        }
        public static dboSprache EnsureSession(dboSprache sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboSprache>(sourceObject.ID);
        }
        public static dboRechnung EnsureSession(dboRechnung sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboRechnung>(sourceObject.ID);
        }

        public static dboLeihergruppen EnsureSession(dboLeihergruppen sourceObject, Session sessionToUse)
        {
            if (sourceObject.Session == sessionToUse)
                return sourceObject;
            return sessionToUse.GetObjectByKey<dboLeihergruppen>(sourceObject.ID);
        }

        /// <summary>
        /// Worker behind every SearchMedientypByName overload. It tries three steps in order: an
        /// exact Name match, an optional case-insensitive match, and finally creating a new record
        /// if autoInsert is set. It returns null when nothing matches and autoInsert is false, or
        /// when an exception was caught and logged.
        /// </summary>
        public static dboMedientyp SearchMedientypByName(string Bezeichner, bool useLikeSearch, Session sessionObject, bool autoInsert)
        {
            dboMedientyp result = null;

            // Without a session, the result is bound to a newly created Session that the caller
            // cannot reach except through the returned object.
            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboMedientyp> query;
            try
            {
                // The input is replaced by the result of StringWithMaxLengthText, called with the
                // fallback "keine Angabe" and limit 255. Both the queries and any created record
                // use this adjusted value.
                Bezeichner = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Bezeichner, "keine Angabe", 255);

                query = new XPQuery<dboMedientyp>(sessionObject);
                // The value compared is EscapedString.Escape(Bezeichner). Any() and First() each
                // run the same filter as a separate query.
                if (query.Where(medientyp => medientyp.Name == EscapedString.Escape(Bezeichner)).Any())
                {
                    result = query.Where(medientyp => medientyp.Name == EscapedString.Escape(Bezeichner)).First();
                }
                else if (useLikeSearch && query.Where(medientyp => medientyp.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).Any())
                {
                    // Reached only after the exact match failed. Example: with a stored "Buch", a
                    // search for "buch" fails the first pass and finds "Buch" here without
                    // creating a duplicate. With useLikeSearch false and autoInsert true, the same
                    // search would create a second record "buch".
                    result = query.Where(medientyp => medientyp.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).First();
                }
                else if (autoInsert)
                {
                    // The new record stores the unescaped Bezeichner. If sessionObject is a
                    // UnitOfWork, the insert reaches the database only when that unit commits.
                    result = new dboMedientyp(sessionObject) { Name = Bezeichner };
                    result.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchMedientypByName", ex);
            }
            return result;
        }

        /// <summary>
        /// Counts objects of T that match a criteria string with positional parameters, evaluated
        /// in the given session. Example: query "Name = ?" with parameters "X" counts rows whose
        /// Name is "X".
        /// </summary>
        public static int GetObjectCount<T>(Session sessionObject, string query, params object[] parameters)
        {
            try
            {
                // Evaluate runs the aggregate Count() over the filtered objects, and the boxed
                // result is cast to int.
                return (int)sessionObject.Evaluate<T>(CriteriaOperator.Parse("Count()"), CriteriaOperator.Parse(query, parameters));
            }
            catch  (Exception ex)
            {
                Logger.Error("DataLayer", "GetObjectCount<T>", ex);
                // After logging, the same count is retried in a fresh Session. A second failure is
                // not caught and reaches the caller.
                using (var s = new Session())
                {
                    return (int)s.Evaluate<T>(CriteriaOperator.Parse("Count()"), CriteriaOperator.Parse(query, parameters));
                }
            }
        }
        /// <summary>
        /// The CriteriaOperator argument selects the overload below, not the string-based one.
        /// </summary>
        public static bool DoesObjectExist<T>(Session sessionObject, CriteriaOperator criteria)
        {
            return GetObjectCount<T>(sessionObject, criteria) > 0;
        }
        /// <summary>
        /// Counts matches of an already built criteria in the given session, with the same
        /// log-and-retry fallback as the string overload.
        /// </summary>
        public static int GetObjectCount<T>(Session sessionObject, CriteriaOperator critiera)
        {
            try
            {
                return (int)sessionObject.Evaluate<T>(CriteriaOperator.Parse("Count()"), critiera);
            }
            catch (Exception e)
            {
                Logger.Error("DataLayer", "GetObjectCount<T>", e);
                // The retried count in the new session is returned when it succeeds. An exception
                // from this retry is not caught here.
                using (Session session = new Session())
                {
                    if (session != null)
                    {
                        return (int)session.Evaluate<T>(CriteriaOperator.Parse("Count()"), critiera);
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Gets the object count.
        /// </summary>
        /// <param name="query">The query.</param>
        public static int GetObjectCount<T>(CriteriaOperator query)
        {
            try
            {
                // Uses a fresh, disposed Session, so only data already stored in the database is
                // counted. Any error is logged and gives 0.
                using (Session session = new Session())
                {
                    if (session != null)
                        return (int)session.Evaluate<T>(CriteriaOperator.Parse("Count()"), query);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "GetObjectCount<T>(CriteriaOperator)", ex);
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Gets the object count.
        /// </summary>
        /// <param name="query">The query.</param>
        public static int GetObjectCount<T>(string query, params object[] parameter)
        {
            try
            {
                // Parses the criteria string with the given parameters in a fresh Session. Parse
                // or evaluation errors are logged and return 0 instead of being thrown.
                using (Session session = new Session())
                {
                    if (session != null)
                        return (int)session.Evaluate<T>(CriteriaOperator.Parse("Count()"), CriteriaOperator.Parse(query, parameter));
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "GetObjectCount<T>(String, object[])", ex);
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Counts in the caller's session t. A null session gives 0 without a query, and errors are
        /// logged and also give 0, so 0 does not prove that no rows exist.
        /// </summary>
        public static int GetObjectCount<T>(string query, Session t, params object[] parameter)
        {
            try
            {
                if (t != null)
                    return (int)t.Evaluate<T>(CriteriaOperator.Parse("Count()"), CriteriaOperator.Parse(query, parameter));
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "GetObjectCount<T>(string, Session, object[])", ex);
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Gets the object count.
        /// </summary>
        public static int GetObjectCount<T>()
        {
            try
            {
                using (Session session = new Session())
                {
                    if (session != null)
                    {
                        // A null criteria counts every stored object of type T.
                        return (int)session.Evaluate<T>(CriteriaOperator.Parse("Count()"), null);
                    }
                }
            }

            catch (Exception ex)
            {
                Logger.Error("DataLayer", "GetObjectCount<T>()", ex);
                return 0;
            }

            return 0;
        }

        /// <summary>
        /// Gets the object count.
        /// </summary>
        /// <param name="sessionObject">The session object.</param>
        public static int GetObjectCount<T>(this Session sessionObject)
        {
            try
            {
                // Extension form: session.GetObjectCount<T>() counts all objects of T in that
                // session, and a null session returns 0.
                if (sessionObject != null)
                    return (int)sessionObject.Evaluate<T>(CriteriaOperator.Parse("Count()"), null);
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "GetObjectCount<T>(Session)", ex);
                try
                {
                    // On failure the count is retried once in a new Session. If that also fails,
                    // both errors are logged and 0 is returned.
                    using (Session session = new Session())
                    {
                        return (int)session.Evaluate<T>(CriteriaOperator.Parse("Count()"), null);
                    }
                }
                catch (Exception ex2)
                {
                    Logger.Error("DataLayer", "GetObjectCount<T>(Session)", ex2);
                    return 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the ID of the dboBereich found or created by name, running the worker with both
        /// useLikeSearch and autoInsert on.
        /// </summary>
        public static int SearchBereichIdByName(string Bezeichner, DevExpress.Xpo.Session sessionObject)
        {
            return DataLayer.SearchBereichByName(Bezeichner, true, sessionObject, true).ID;
        }

        public static dboBereich SearchBereichByName(string Bezeichner, DevExpress.Xpo.Session sessionObject, bool autoInsert)
        {
            return SearchBereichByName(Bezeichner, true, sessionObject, autoInsert);
        }
        public static dboBereich SearchBereichByName(string Bezeichner, DevExpress.Xpo.Session sessionObject)
        {
            return SearchBereichByName(Bezeichner, true, sessionObject, true);
        }

        /// <summary>
        /// Worker for dboBereich lookups. A search term matches on any of three fields: Name,
        /// Kürzel or Systematik. A new record only receives Name, so its Kürzel and Systematik stay
        /// unset.
        /// </summary>
        public static dboBereich SearchBereichByName(string Bezeichner, bool useLikeSearch, Session sessionObject, bool autoInsert)
        {
            dboBereich result = null;

            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboBereich> query;
            try
            {
                Bezeichner = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Bezeichner, "keine Angabe", 255);

                query = new XPQuery<dboBereich>(sessionObject);
                // Example: a stored Bereich with Name "Geografie" and Kürzel "Geo" is found by the
                // input "Geo" through its Kürzel.
                if (query.Where(bereich => bereich.Name == EscapedString.Escape(Bezeichner) || bereich.Kürzel == EscapedString.Escape(Bezeichner) || bereich.Systematik == EscapedString.Escape(Bezeichner)).Any())
                {
                    result = query.Where(bereich => bereich.Name == EscapedString.Escape(Bezeichner) || bereich.Kürzel == EscapedString.Escape(Bezeichner) || bereich.Systematik == EscapedString.Escape(Bezeichner)).First();
                }
                else if (useLikeSearch && query.Where(bereich => bereich.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower() || bereich.Kürzel.ToLower() == EscapedString.Escape(Bezeichner).ToLower() || bereich.Systematik == EscapedString.Escape(Bezeichner).ToLower()).Any())
                {
                    result = query.Where(bereich => bereich.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower() || bereich.Kürzel.ToLower() == EscapedString.Escape(Bezeichner).ToLower() || bereich.Systematik == EscapedString.Escape(Bezeichner).ToLower()).First();
                }
                else if (autoInsert)
                {
                    // Reached only when neither pass matched and autoInsert is true. The input
                    // becomes the new Name.
                    result = new dboBereich(sessionObject) { Name = Bezeichner };
                    result.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchBereichByName", ex);
            }
            return result;
        }

        /// <summary>
        /// Returns the ID of the dboStandort found or created by name.
        /// </summary>
        public static int SearchStandortIdByName(string Bezeichner, DevExpress.Xpo.Session sessionObject)
        {
            return DataLayer.SearchStandortByName(Bezeichner, sessionObject, true).ID;
        }
        public static dboStandort SearchStandortByName(string Bezeichner, DevExpress.Xpo.Session sessionObject)
        {
            return SearchStandortByName(Bezeichner, true, sessionObject, true);
        }

        public static dboStandort SearchStandortByName(string Bezeichner, DevExpress.Xpo.Session sessionObject, bool autoInsert)
        {
            return SearchStandortByName(Bezeichner, true, sessionObject, autoInsert);
        }

        /// <summary>
        /// Worker for dboStandort lookups. It matches Name or Kürzel, first exactly, then
        /// case-insensitively when useLikeSearch is set.
        /// </summary>
        public static dboStandort SearchStandortByName(string Bezeichner, bool useLikeSearch, Session sessionObject, bool autoInsert)
        {
            dboStandort result = null;

            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboStandort> query;
            try
            {
                Bezeichner = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Bezeichner, "keine Angabe", 255);

                query = new XPQuery<dboStandort>(sessionObject);
                // Example: input "A1" finds a location whose Kürzel is "A1", even if its Name is
                // something else.
                if (query.Where(standort => standort.Name == EscapedString.Escape(Bezeichner) || standort.Kürzel == EscapedString.Escape(Bezeichner)).Any())
                {
                    result = query.Where(standort => standort.Name == EscapedString.Escape(Bezeichner) || standort.Kürzel == EscapedString.Escape(Bezeichner)).First();
                }
                else if (useLikeSearch && query.Where(standort => standort.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower() || standort.Kürzel.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).Any())
                {
                    result = query.Where(standort => standort.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower() || standort.Kürzel.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).First();
                }
                else if (autoInsert)
                {
                    // Locations created here get SyncWebOpac set to true in addition to Name.
                    result = new dboStandort(sessionObject) { Name = Bezeichner, SyncWebOpac = true };
                    result.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchStandortByName", ex);
            }
            return result;
        }

        /// <summary>
        /// Looks a location up by Kürzel only, with exact matching and without ever creating one.
        /// It returns null when no location has that Kürzel.
        /// </summary>
        public static dboStandort SearchStandortByKürzel(string Kürzel, Session sessionObject)
        {
            dboStandort result = null;

            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboStandort> query;
            try
            {
                // An empty string is the fallback passed to StringWithMaxLengthText here, not
                // "keine Angabe".
                Kürzel = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Kürzel, "", 255);

                query = new XPQuery<dboStandort>(sessionObject);
                // Only the Kürzel field is compared. A location whose Name equals the input is not
                // found by this method.
                if (query.Where(standort => standort.Kürzel == EscapedString.Escape(Kürzel)).Any())
                {
                    result = query.Where(standort => standort.Kürzel == EscapedString.Escape(Kürzel)).First();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchStandortByName", ex);
            }
            return result;
        }

        public static int SearchVerlagIdByName(string Bezeichner, DevExpress.Xpo.Session SessionObject)
        {
            // The autoInsert argument here is true, so a missing publisher is created first.
            return DataLayer.SearchVerlagByName(Bezeichner, SessionObject, true).ID;
        }


        /// <summary>
        /// Both the case-insensitive pass and autoInsert are on for this overload.
        /// </summary>
        public static dboVerlag SearchVerlagByName(string Bezeichner, DevExpress.Xpo.Session SessionObject)
        {
            return SearchVerlagByName(Bezeichner, true, SessionObject, true);
        }

        public static dboVerlag SearchVerlagByName(string Bezeichner, DevExpress.Xpo.Session SessionObject, bool autoInsert)
        {
            return SearchVerlagByName(Bezeichner, true, SessionObject, autoInsert);
        }
        /// <summary>
        /// Worker for dboVerlag lookups by Name. It runs an exact pass, then a case-insensitive
        /// pass, then creates the record when autoInsert is set.
        /// </summary>
        public static dboVerlag SearchVerlagByName(string Bezeichner, bool useLikeSearch, Session sessionObject, bool autoInsert)
        {
            dboVerlag result = null;

            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboVerlag> query;
            try
            {
                Bezeichner = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Bezeichner, "keine Angabe", 255);

                query = new XPQuery<dboVerlag>(sessionObject);
                if (query.Where(verlag => verlag.Name == EscapedString.Escape(Bezeichner)).Any())
                {
                    result = query.Where(verlag => verlag.Name == EscapedString.Escape(Bezeichner)).First();
                }
                else if (useLikeSearch && query.Where(verlag => verlag.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).Any())
                {
                    result = query.Where(verlag => verlag.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).First();
                }
                else if (autoInsert)
                {
                    // The new publisher holds only Name. Every other field keeps the default from
                    // its dboVerlag constructor.
                    result = new dboVerlag(sessionObject) { Name = Bezeichner };
                    result.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchVerlagByName", ex);
            }
            return result;
        }


        /// <summary>
        /// AutoCreate is passed through as autoInsert, and the case-insensitive pass is always on.
        /// </summary>
        public static dboAutor SearchAutorByName(string Bezeichner, DevExpress.Xpo.Session SessionObject, bool AutoCreate)
        {
            return SearchAutorByName(Bezeichner, true, SessionObject, AutoCreate);
        }
        public static dboAutor SearchAutorByName(string Bezeichner, DevExpress.Xpo.Session SessionObject)
        {
            return SearchAutorByName(Bezeichner, true, SessionObject, true);
        }

        /// <summary>
        /// Worker for dboAutor lookups by Name, with the same three steps as the other name
        /// lookups. The whole name string is compared as one value and is never split into parts.
        /// </summary>
        public static dboAutor SearchAutorByName(string Bezeichner, bool useLikeSearch, Session sessionObject, bool autoInsert)
        {
            dboAutor result = null;

            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboAutor> query;
            try
            {
                Bezeichner = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Bezeichner, "keine Angabe", 255);

                query = new XPQuery<dboAutor>(sessionObject);
                if (query.Where(autor => autor.Name == EscapedString.Escape(Bezeichner)).Any())
                {
                    result = query.Where(autor => autor.Name == EscapedString.Escape(Bezeichner)).First();
                }
                else if (useLikeSearch && query.Where(autor => autor.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).Any())
                {
                    result = query.Where(autor => autor.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).First();
                }
                else if (autoInsert)
                {
                    result = new dboAutor(sessionObject) { Name = Bezeichner };
                    result.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchAutorByName", ex);
            }
            return result;
        }

        /// <summary>
        /// Returns the ID of the author found or created by name, running the lookup with
        /// autoInsert on.
        /// </summary>
        public static int SearchAutorIdByName(string bezeichner, DevExpress.Xpo.Session sessionObject)
        {
            return DataLayer.SearchAutorByName(bezeichner, sessionObject).ID;
        }

        /// <summary>
        /// Checks the link in a separate new Session, so it sees only links that are already stored
        /// in the database. A book or keyword that is not stored yet gives false.
        /// </summary>
        public static bool StichwortBereitsZugewiesen(dboBook Book, dboStichwort Stichwort)
        {
            bool Result = false;
            using (Session session = new Session())
            {
                Book = session.GetObjectByKey<dboBook>(Book.ID);
                var sWort = session.GetObjectByKey<dboStichwort>(Stichwort.ID);
                if (Book != null && sWort != null)
                {
                    // Links are matched by keyword ID. A null Stichworte collection counts as not
                    // assigned.
                    return Book.Stichworte != null && Book.Stichworte.Any(x => x.Stichwort.ID == sWort.ID);
                }
            }
            return Result;
        }

        /// <summary>
        /// Matches by keyword name with string.Equals, which compares exactly and is
        /// case-sensitive. Example: a book tagged "Tiere" returns false for "tiere".
        /// </summary>
        public static bool StichwortBereitsZugewiesen(dboBook Book, string Stichwort)
        {
            bool Result = false;
            using (Session session = new Session())
            {
                Book = session.GetObjectByKey<dboBook>(Book.ID);


                if (Book != null && Book.Stichworte != null && Book.Stichworte.Any())
                {
                    return Book.Stichworte.Any(p => p.Stichwort.Name.Equals(Stichwort));
                }

            }
            return Result;
        }

        /// <summary>
        /// Returns false without touching the database when the keyword text is empty or the medium
        /// is null.
        /// </summary>
        public static bool StichwortZuweisen(dboBook Medium, string Stichwort, Session sessionObject, string Kuerzel = "")
        {
            if (!string.IsNullOrEmpty(Stichwort) && Medium != null)
            {
                // The medium is moved into sessionObject before the link is built, because the new
                // link object is created in that session.
                Medium = DataLayer.EnsureSession(Medium, sessionObject);
                // Finds the keyword by exact name or creates it. Kuerzel is only stored when a new
                // keyword is created and is ignored when one already exists.
                dboStichwort NewStichwort = DataLayer.SearchStichwortByName(Stichwort, true, sessionObject, Kuerzel);
                if (NewStichwort != null)
                {
                    return StichwortZuweisen(Medium, NewStichwort, sessionObject, false, false);
                }

            }
            return false;
        }

        /// <summary>
        /// Stichwort to medium mit checking always overwrite cascadeToParent.
        /// </summary>
        /// <param name="Medium">The medium.</param>
        /// <param name="Stichwort">The stichwort.</param>
        /// <param name="sessionObject">The session object.</param>
        /// <param name="cascadeToParent">if set to <c>true</c> [cascade to parent].</param>
        /// <param name="cascadeToChildren">if set to <c>true</c> [cascade to children].</param>
        public static bool StichwortZuweisen(dboBook Medium, dboStichwort Stichwort, Session sessionObject, bool cascadeToParent = false, bool cascadeToChildren = false)
        {
            // Holds the result: true once this call, or a cascaded call, has created at least one
            // keyword link.
            bool SichtbarkeitGeändert = false;
            if (Medium != null && Stichwort != null)
            {
                // Both objects must belong to sessionObject, since the new dboStichworteBook is
                // created there and refers to them.
                Medium = EnsureSession(Medium, sessionObject);
                Stichwort = EnsureSession(Stichwort, sessionObject);

                // Reload fetches the link collection again from the database, so links stored
                // since it was first loaded are counted.
                if (Medium.Stichworte != null)
                    Medium.Stichworte.Reload();


                // A link is created only if neither the session's collection nor a separate
                // database read already has one. This avoids a second link for the same keyword.
                if (!Medium.Stichworte.Any(x => x.Stichwort.ID == Stichwort.ID) && !StichwortBereitsZugewiesen(Medium, Stichwort))
                {
                    // The link records the medium, the keyword and a keyword type. Its Save writes
                    // immediately on a plain Session, or at commit on a UnitOfWork.
                    dboStichworteBook newStWort = new dboStichworteBook(sessionObject);
                    newStWort.Medium = Medium;
                    newStWort.Stichwort = Stichwort;

                    // The type named "Stichwort" is looked up and is created if it is missing.
                    newStWort.StichwortTyp = DataLayer.SearchStichwortTypByName("Stichwort", sessionObject);
                    newStWort.Save();
                    SichtbarkeitGeändert = true;
                }

                // When the parent call is made, it keeps cascadeToParent on and cascadeToChildren
                // off, so further ancestors can be reached but siblings are not.
                if (cascadeToParent && Stichwort.ParentKeyword != null)
                {
                    if (!StichwortBereitsZugewiesen(Medium, Stichwort.ParentKeyword))
                    {
                        SichtbarkeitGeändert = SichtbarkeitGeändert && StichwortZuweisen(Medium, Stichwort.ParentKeyword, sessionObject, cascadeToParent, false);
                    }
                }
                // Only the direct children listed in ChildrenKeyword are visited.
                if (cascadeToChildren && Stichwort.ChildrenKeyword.Count > 0)
                {
                    foreach (var ChildStichwort in Stichwort.ChildrenKeyword)
                    {
                        // Every child keyword is assigned, and the result is true if any link was
                        // created. Children are assigned without any
                        // further cascade in either direction.
                        SichtbarkeitGeändert = StichwortZuweisen(Medium, ChildStichwort, sessionObject, false, false) || SichtbarkeitGeändert;
                    }
                }
            }
            return SichtbarkeitGeändert;

        }

        /// <summary>
        /// Removes every link between the medium and this keyword in sessionObject and returns true
        /// when it deleted something.
        /// </summary>
        public static bool StichwortEntfernen(dboBook Medium, dboStichwort Stichwort, Session sessionObject)
        {
            bool SichtbarkeitGeändert = false;
            if (Medium != null && Stichwort != null)
            {
                Medium = DataLayer.EnsureSession(Medium, sessionObject);
                Stichwort = DataLayer.EnsureSession(Stichwort, sessionObject);

                // Reload makes the collection reflect the stored links before deciding what to
                // delete.
                if (Medium.Stichworte != null)
                    Medium.Stichworte.Reload();

                // Deletion runs only when the link is present both in the reloaded collection and
                // in a separate database read.
                if (Medium.Stichworte.Any(x => x.Stichwort.ID == Stichwort.ID) && StichwortBereitsZugewiesen(Medium, Stichwort))
                {
                    // All links with the keyword's ID are removed, including duplicates. ToArray
                    // copies them first so the collection is not changed while it is being
                    // enumerated.
                    IEnumerable<dboStichworteBook> stichworteBookLinkToDelete = Medium.Stichworte.Where(stichworteBookLink => stichworteBookLink.Stichwort.ID == Stichwort.ID);
                    foreach (dboStichworteBook stichworteBookLink in stichworteBookLinkToDelete.ToArray())
                        stichworteBookLink.Delete();
                    return true;
                }
            }
            return SichtbarkeitGeändert;
        }

        /// <summary>
        /// Adds or removes the link between a borrower and a group named strGruppenName. The assign
        /// flag selects which of the two happens. Exceptions inside the try are logged, not thrown.
        /// </summary>
        public static void AssignLeihergruppeToLeiher(dboLeiher iLeiher, string strGruppenName, DevExpress.Xpo.Session sessionObject, bool assign = true)
        {
            // An empty or null group name returns at once, before any database access.
            if (string.IsNullOrEmpty(strGruppenName)) return;

            // The borrower is loaded by ID in sessionObject, so a borrower from another session
            // can be passed. If no borrower with that ID exists there, Leiher is null and the
            // first use inside the try throws, which is logged.
            dboLeiher Leiher = sessionObject.GetObjectByKey<dboLeiher>(iLeiher.ID);
            try
            {
                strGruppenName = string.IsNullOrEmpty(strGruppenName) ? "keine Angabe" : strGruppenName.Trim();
                // The trimmed name is cut down when it is longer than 255 characters, before the
                // group lookup.
                strGruppenName = strGruppenName.Length <= 255 ? strGruppenName : strGruppenName.Substring(0, 254);
                if (assign)
                {
                    dboLeihergruppen leiherGruppe = SearchLeihergruppeByName(strGruppenName, true, sessionObject);
                    if (leiherGruppe != null)
                    {
                        // A new link is added only when no existing link points to a group with
                        // the same ID, so assigning twice leaves one link.
                        bool assocExistent = Leiher.Leihergruppen.Cast<dboLeihergruppenLeiher>().Where(leiherGruppen => leiherGruppen.Leihergruppe.ID == leiherGruppe.ID).Any();
                        if (!assocExistent)
                        {
                            // The link object is created and saved in sessionObject, the same
                            // session as the reloaded borrower and the group.
                            dboLeihergruppenLeiher newLeihergruppenLeiher = new dboLeihergruppenLeiher(sessionObject) { Leiher = Leiher, Leihergruppe = leiherGruppe };
                            newLeihergruppenLeiher.Save();
                        }
                    }
                }
                else
                {
                    dboLeihergruppen leiherGruppe = SearchLeihergruppeByName(strGruppenName, true, sessionObject);
                    if (leiherGruppe != null)
                    {
                        // Every link to that group is collected and copied with ToArray before
                        // deletion, so removing items does not disturb the enumeration.
                        IEnumerable<dboLeihergruppenLeiher> leihergruppenLeiherLinkToDelete = Leiher.Leihergruppen.Where(leihergruppe => leihergruppe.Leihergruppe.ID == leiherGruppe.ID);
                        foreach (dboLeihergruppenLeiher leihergruppenLeiherLink in leihergruppenLeiherLinkToDelete.ToArray())
                            leihergruppenLeiherLink.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "AssignLeihergruppeToLeiher", ex);
            }
        }

        /// <summary>
        /// Builds a DevExpress criteria date literal in the form #MM/dd/yyyy#. The slashes are
        /// inserted by string.Format and not by a DateTime pattern, so the culture's date separator
        /// cannot replace them.
        /// </summary>
        public static string DateTimeToXpoDate(DateTime Date)
        {
            return string.Format("#{0}/{1}/{2}#", Date.ToString("MM"), Date.ToString("dd"), Date.ToString("yyyy"));
        }
        /// <summary>
        /// Same literal with the time added as 24-hour HH:mm:ss. Example: a value at quarter past
        /// three in the afternoon contributes "15:15:00". Fractions of a second are dropped.
        /// </summary>
        public static string DateTimeToXpoDateTime(DateTime Date)
        {
            return string.Format("#{0}/{1}/{2} {3}:{4}:{5}#", Date.ToString("MM"), Date.ToString("dd"), Date.ToString("yyyy"), Date.ToString("HH"), Date.ToString("mm"), Date.ToString("ss"));
        }
        /// <summary>
        /// Round-trips the value through the current culture's default text form. The result keeps
        /// only whole seconds, and because the parsed text has no offset, its Kind is Unspecified.
        /// </summary>
        public static DateTime DateTimeToDbDateTime(DateTime Date)
        {
            return DateTime.Parse(Date.ToString());
        }
        /// <summary>
        /// Returns the ID of the dboAltersstufe found or created under this name, with both the
        /// case-insensitive pass and autoInsert on.
        /// </summary>
        public static int SearchAltersstufeById(string Name, DevExpress.Xpo.Session SessionObject)
        {
            return DataLayer.SearchAltersstufeByName(Name, SessionObject).ID;
        }

        public static dboAltersstufe SearchAltersstufeByName(string Bezeichner, DevExpress.Xpo.Session SessionObject)
        {
            return SearchAltersstufeByName(Bezeichner, true, true, SessionObject);
        }

        public static dboAltersstufe SearchAltersstufeByName(string Bezeichner, bool autoInsert, DevExpress.Xpo.Session SessionObject)
        {
            return SearchAltersstufeByName(Bezeichner, true, autoInsert, SessionObject);
        }

        /// <summary>
        /// Worker for dboAltersstufe lookups. Its two bool parameters come before the Session, a
        /// different order from the Medientyp and Verlag workers. Since swapping useLikeSearch and
        /// autoInsert still compiles, check argument order when calling.
        /// </summary>
        public static dboAltersstufe SearchAltersstufeByName(string Bezeichner, bool useLikeSearch, bool autoInsert, Session sessionObject)
        {
            dboAltersstufe result = null;

            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboAltersstufe> query;
            try
            {
                // The adjusted name from StringWithMaxLengthText is used both in the filters and
                // as the Name of any new record.
                Bezeichner = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Bezeichner, "keine Angabe", 255);

                query = new XPQuery<dboAltersstufe>(sessionObject);
                if (query.Where(altersstufe => altersstufe.Name == EscapedString.Escape(Bezeichner)).Any())
                {
                    result = query.Where(altersstufe => altersstufe.Name == EscapedString.Escape(Bezeichner)).First();
                }
                else if (useLikeSearch && query.Where(altersstufe => altersstufe.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).Any())
                {
                    result = query.Where(altersstufe => altersstufe.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).First();
                }
                else if (autoInsert)
                {
                    result = new dboAltersstufe(sessionObject) { Name = Bezeichner };
                    result.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchAltersstufeByName", ex);
            }
            return result;
        }

        /// <summary>
        /// Runs the dboBuchband lookup with the case-insensitive pass and autoInsert both on.
        /// </summary>
        public static dboBuchband SearchBuchbandByName(string Bezeichner, Session SesionObject)
        {
            return SearchBuchbandByName(Bezeichner, true, true, SesionObject);
        }
        public static int SearchBuchbandIdByName(string Bezeichner, Session SesionObject)
        {
            return SearchBuchbandByName(Bezeichner, true , true, SesionObject).ID;
        }
        public static int SearchBuchbandIdByName(string Bezeichner, Session SesionObject, bool useLikeSearch)
        {
            return SearchBuchbandByName(Bezeichner, true, true, SesionObject).ID;
        }
        public static dboBuchband SearchBuchbandByName(string Bezeichner, bool autoInsert, Session SesionObject)
        {
            return SearchBuchbandByName(Bezeichner, true, autoInsert, SesionObject);
        }
        /// <summary>
        /// Worker for dboBuchband lookups by Name: exact pass, then case-insensitive pass, then
        /// creation when autoInsert is set.
        /// </summary>
        public static dboBuchband SearchBuchbandByName(string Bezeichner, bool useLikeSearch, bool autoInsert, Session sessionObject)
        {
            dboBuchband result = null;

            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboBuchband> query;
            try
            {
                Bezeichner = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Bezeichner, "keine Angabe", 255);

                query = new XPQuery<dboBuchband>(sessionObject);
                if (query.Where(buchband => buchband.Name == EscapedString.Escape(Bezeichner)).Any())
                {
                    result = query.Where(buchband => buchband.Name == EscapedString.Escape(Bezeichner)).First();
                }
                else if (useLikeSearch && query.Where(buchband => buchband.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).Any())
                {
                    result = query.Where(buchband => buchband.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).First();
                }
                else if (autoInsert)
                {
                    result = new dboBuchband(sessionObject) { Name = Bezeichner };
                    result.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchBuchbandByName", ex);
            }
            return result;
        }

        public static dboAusleihstapel SearchAusleihstapelByName(string Bezeichner, DevExpress.Xpo.Session SessionObject)
        {
            return SearchAusleihstapelByName(Bezeichner, true, true, SessionObject);
        }

        public static dboAusleihstapel SearchAusleihstapelByName(string Bezeichner, bool autoInsert, DevExpress.Xpo.Session SessionObject)
        {
            return SearchAusleihstapelByName(Bezeichner, true, autoInsert, SessionObject);
        }

        /// <summary>
        /// Worker for dboAusleihstapel lookups. The input can be either the stack's Name or its
        /// Barcode.
        /// </summary>
        public static dboAusleihstapel SearchAusleihstapelByName(string Bezeichner, bool useLikeSearch, bool autoInsert, Session sessionObject)
        {
            dboAusleihstapel result = null;

            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboAusleihstapel> query;
            try
            {
                Bezeichner = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Bezeichner, "keine Angabe", 255);

                query = new XPQuery<dboAusleihstapel>(sessionObject);
                // Example: scanning "STAPEL-17" finds the stack by Barcode even though its Name
                // differs.
                if (query.Where(ausleihstapel => ausleihstapel.Name == EscapedString.Escape(Bezeichner) || ausleihstapel.Barcode == EscapedString.Escape(Bezeichner)).Any())
                {
                    result = query.Where(ausleihstapel => ausleihstapel.Name == EscapedString.Escape(Bezeichner) || ausleihstapel.Barcode == EscapedString.Escape(Bezeichner)).First();
                }
                else if (useLikeSearch && query.Where(ausleihstapel => ausleihstapel.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower() || ausleihstapel.Barcode.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).Any())
                {
                    result = query.Where(ausleihstapel => ausleihstapel.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower() || ausleihstapel.Barcode.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).First();
                }
                else if (autoInsert)
                {
                    // A new stack is saved once before its Barcode is built, because the barcode
                    // is made from the stored ID. Example: ID 17 gives "STAPEL-17", and a second
                    // Save writes the barcode.
                    result = new dboAusleihstapel(sessionObject) { Name = Bezeichner };
                    result.Save();
                    result.Barcode = string.Format("STAPEL-{0}", result.ID);
                    result.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchAusleihstapelByName", ex);
            }
            return result;
        }

        /// <summary>
        /// Keyword lookup by exact Name only; there is no case-insensitive pass. Example: with
        /// "Tiere" stored and autoInsert on, a search for "tiere" creates a separate keyword.
        /// </summary>
        public static dboStichwort SearchStichwortByName(string Bezeichner, bool autoInsert, Session sessionObject, string kuerzel = "")
        {
            dboStichwort result = null;

            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboStichwort> query;
            try
            {
                Bezeichner = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Bezeichner, "keine Angabe", 255);

                query = new XPQuery<dboStichwort>(sessionObject);
                if (query.Where(stichwort => stichwort.Name == EscapedString.Escape(Bezeichner)).Any())
                {
                    result = query.Where(stichwort => stichwort.Name == EscapedString.Escape(Bezeichner)).First();
                }
                else if (autoInsert)
                {
                    // The kuerzel argument is applied only to keywords created here.
                    result = new dboStichwort(sessionObject) { Name = Bezeichner, kuerzel = kuerzel };
                    result.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchStichwortByName", ex);
            }
            return result;
        }

        public static dboAusleihrechteStufe SearchAusleihrechteStufeByName(string Bezeichner, bool autoInsert, DevExpress.Xpo.Session SesionObject)
        {
            return SearchAusleihrechteStufeByName(Bezeichner, true, autoInsert, SesionObject);
        }

        /// <summary>
        /// Worker for dboAusleihrechteStufe lookups by Name, with exact, optional case-insensitive
        /// and create steps in that order.
        /// </summary>
        public static dboAusleihrechteStufe SearchAusleihrechteStufeByName(string Bezeichner, bool useLikeSearch, bool autoInsert, Session sessionObject)
        {
            dboAusleihrechteStufe ausleihrechteStufe = null;

            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboAusleihrechteStufe> query;
            try
            {
                Bezeichner = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Bezeichner, "keine Angabe", 255);

                query = new XPQuery<dboAusleihrechteStufe>(sessionObject);
                if (query.Where(rechtestufe => rechtestufe.Name == EscapedString.Escape(Bezeichner)).Any())
                {
                    ausleihrechteStufe = query.Where(rechtestufe => rechtestufe.Name == EscapedString.Escape(Bezeichner)).First();
                }
                else if (useLikeSearch && query.Where(rechtestufe => rechtestufe.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).Any())
                {
                    ausleihrechteStufe = query.Where(rechtestufe => rechtestufe.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).First();
                }
                else if (autoInsert)
                {
                    ausleihrechteStufe = new dboAusleihrechteStufe(sessionObject) { Name = Bezeichner };
                    ausleihrechteStufe.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchAusleihrechteStufeByName", ex);
            }
            return ausleihrechteStufe;
        }

        /// <summary>
        /// Group lookup by exact Name, creating the group when autoInsert is set. There is no
        /// case-insensitive pass, so group names differing only in case are separate groups.
        /// </summary>
        public static dboLeihergruppen SearchLeihergruppeByName(string Bezeichner, bool autoInsert, Session sessionObject)
        {
            dboLeihergruppen Leihergruppe = null;

            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboLeihergruppen> query;
            try
            {
                Bezeichner = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Bezeichner, "keine Angabe", 255);

                query = new XPQuery<dboLeihergruppen>(sessionObject);
                if (query.Where(leihergruppe => leihergruppe.Name == EscapedString.Escape(Bezeichner)).Any())
                {
                    Leihergruppe = query.Where(leihergruppe => leihergruppe.Name == EscapedString.Escape(Bezeichner)).First();
                }
                else if (autoInsert)
                {
                    Leihergruppe = new dboLeihergruppen(sessionObject) { Name = Bezeichner };
                    Leihergruppe.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchLeihergruppeByName", ex);
            }
            return Leihergruppe;
        }
        public static object ChangeObjectSessionTo(XPObject Objekt, Session NewSession)
        {
            return Objekt;
        }
        /// <summary>
        /// Returns the ID of the language found or created by name, with autoInsert on.
        /// </summary>
        public static int SearchSpracheIdByName(string Bezeichner, DevExpress.Xpo.Session SessionObject)
        {
            return DataLayer.SearchSpracheByName(Bezeichner, SessionObject, true).ID;
        }

        public static dboSprache SearchSpracheByName(string Bezeichner, DevExpress.Xpo.Session SessionObject)
        {
            return SearchSpracheByName(Bezeichner, true, SessionObject, true);
        }

        public static dboSprache SearchSpracheByName(string Bezeichner, DevExpress.Xpo.Session SessionObject, bool autoInsert)
        {
            return SearchSpracheByName(Bezeichner, true, SessionObject, autoInsert);
        }

        /// <summary>
        /// Worker for dboSprache lookups. It matches Name or Kürzel, exactly first and then
        /// case-insensitively. A new language receives only Name, so an input like a short code
        /// becomes the Name of a new record.
        /// </summary>
        public static dboSprache SearchSpracheByName(string Bezeichner, bool useLikeSearch, Session sessionObject, bool autoInsert)
        {
            dboSprache sprache = null;

            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboSprache> query;
            try
            {
                Bezeichner = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Bezeichner, "keine Angabe", 255);

                query = new XPQuery<dboSprache>(sessionObject);
                if (query.Where(leihergruppe => leihergruppe.Name == EscapedString.Escape(Bezeichner) || leihergruppe.Kürzel == EscapedString.Escape(Bezeichner)).Any())
                {
                    sprache = query.Where(leihergruppe => leihergruppe.Name == EscapedString.Escape(Bezeichner) || leihergruppe.Kürzel == EscapedString.Escape(Bezeichner)).First();
                }
                else if (useLikeSearch && query.Where(leihergruppe => leihergruppe.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower() || leihergruppe.Kürzel.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).Any())
                {
                    sprache = query.Where(leihergruppe => leihergruppe.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower() || leihergruppe.Kürzel.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).First();
                }
                else if (autoInsert)
                {
                    sprache = new dboSprache(sessionObject) { Name = Bezeichner };
                    sprache.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchSpracheByName", ex);
            }
            return sprache;
        }

        /// <summary>
        /// Adds or removes a language link on a medium, working in the medium's own session.
        /// </summary>
        public static bool AssignSpracheToMedium(dboBook medienId, string strSprache, bool assign = true)
        {
            // The session is taken from the medium itself, so the language record and the link are
            // created in the same session as the medium.
            var session = (medienId as XPBaseObject).Session;
            dboBook medium = medienId;

            if (string.IsNullOrEmpty(strSprache)) return false;

            try
            {
                strSprache = string.IsNullOrEmpty(strSprache) ? "keine Angabe" : strSprache.Trim();
                strSprache = strSprache.Length <= 255 ? strSprache : strSprache.Substring(0, 254);
                if (assign)
                {
                    // This lookup matches Name or Kürzel and creates a missing language. The link
                    // is skipped when the medium already points to a language with that ID.
                    dboSprache sprache = SearchSpracheByName(strSprache, session);
                    if (!medium.Sprachen.Any(x => x.Sprache.ID == sprache.ID))
                    {
                        dboSpracheBook newSpracheBookLink = new dboSpracheBook(session) { Medium = medium, Sprache = sprache };
                        newSpracheBookLink.Save();
                    }
                }
                else
                {
                    // Removal compares only the exact stored Name with the trimmed input. A Kürzel
                    // or a differently cased name that the assign path would find does not remove
                    // a link here.
                    if (medium.Sprachen.Any(x => x.Sprache.Name == strSprache))
                    {
                        IEnumerable<dboSpracheBook> spracheBookLinkToDelete = medium.Sprachen.Where(spracheBookLink => spracheBookLink.Sprache.Name == strSprache);
                        foreach (dboSpracheBook spracheBookLink in spracheBookLinkToDelete.ToArray())
                            spracheBookLink.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "AssignSpracheToMedium", ex);
            }

            return false;
        }

        /// <summary>
        /// Returns the stored picture when bytes are present. Otherwise it picks a default icon
        /// from words in the media type name. ImageData must be a byte array whenever it is neither
        /// null nor DBNull.
        /// </summary>
        public static System.Drawing.Image GetImageForMedientyp(object ImageData, string Bezeichner)
        {
            if (ImageData != null && ImageData != DBNull.Value)
            {
                // The MemoryStream is left open because Image.FromStream needs its stream for as
                // long as the image is used.
                System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])ImageData);
                System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
                return returnImage;
            }
            else if (!string.IsNullOrEmpty(Bezeichner))
            {
                // The checks run in this order, so the first word found wins. Example: "DVD-Video"
                // contains "dvd" and gets the DVD icon before "video" is checked, and "Hörbuch-CD"
                // gets the CD icon. A name matching none of the words falls back to the book icon.
                if (Bezeichner.ToLower().Contains("zeitung") || Bezeichner.ToLower().Contains("newspaper") || Bezeichner.ToLower().Contains("zeitschrift"))
                    return DefaultIcons.MedientypZeitung;
                else if (Bezeichner.ToLower().Contains("dvd"))
                    return DefaultIcons.MedientypDVD;
                else if (Bezeichner.ToLower().Contains("cd") || Bezeichner.ToLower().Contains("disc") || Bezeichner.ToLower().Contains("audio"))
                    return DefaultIcons.MedientypCD;
                else if (Bezeichner.ToLower().Contains("video") || Bezeichner.ToLower().Contains("film"))
                    return DefaultIcons.MedientypFilm;
                else
                    return DefaultIcons.MedientypBuch;
            }
            else
                return DefaultIcons.MedientypBuch;
        }

        /// <summary>
        /// Creates a new borrower in targetSession with the source's field values and a new ID, and
        /// remembers the old ID in SourceLeiherId.
        /// </summary>
        public static dboLeiher CopyLeiherDetails(dboLeiher sourceLeiher, DevExpress.Xpo.Session targetSession)
        {
            dboLeiher newLeiher =
             new dboLeiher(targetSession)
             {
                 Name = sourceLeiher.Name,
                 Vorname = sourceLeiher.Vorname,
                 AdDomain = sourceLeiher.AdDomain,
                 AdSyncGuid = sourceLeiher.AdSyncGuid,
                 Bankleitzahl = sourceLeiher.Bankleitzahl,
                 Bankname = sourceLeiher.Bankname,
                 BefreiungAusleihgebuehren = sourceLeiher.BefreiungAusleihgebuehren,
                 BefreiungJahresgebuehren = sourceLeiher.BefreiungJahresgebuehren,
                 BefreiungUeberfaelligkeitsgebuehren = sourceLeiher.BefreiungUeberfaelligkeitsgebuehren,
                 Benutzerbarcode = sourceLeiher.Benutzerbarcode,
                 Bundesland = sourceLeiher.Bundesland,
                 Eintrittsdatum = sourceLeiher.Eintrittsdatum,
                 EMail = sourceLeiher.EMail,
                 extprop2 = sourceLeiher.extprop2,
                 Familienbeitrag = sourceLeiher.Familienbeitrag,
                 Geburtsdatum = sourceLeiher.Geburtsdatum,
                 Gesperrt = sourceLeiher.Gesperrt,
                 Klasse = sourceLeiher.Klasse,
                 Kontoinhaber = sourceLeiher.Kontoinhaber,
                 Kontonummer = sourceLeiher.Kontonummer,
                 Land = sourceLeiher.Land,
                 LetzteBeitragszahlungAlt = sourceLeiher.LetzteBeitragszahlungAlt,
                 lgeschlecht = sourceLeiher.lgeschlecht,
                 Notiz = sourceLeiher.Notiz,
                 OPACPasswort = sourceLeiher.OPACPasswort,
                 Ort = sourceLeiher.Ort,
                 PLZ = sourceLeiher.PLZ,
                 SchildNRWGuid = sourceLeiher.SchildNRWGuid,
                 Zusatz = sourceLeiher.Zusatz,
                 Zusatz2 = sourceLeiher.Zusatz2,
                 Zusatz3 = sourceLeiher.Zusatz3,
                 Zusatz4 = sourceLeiher.Zusatz4,
                 SourceLeiherId = sourceLeiher.ID,

             };
            // Saved before the groups are copied, because AssignLeihergruppeToLeiher reloads the
            // borrower by ID in targetSession.
            newLeiher.Save();

            // Groups are matched by name in the target session, and any missing group is created
            // there.
            if (sourceLeiher.Leihergruppen != null && sourceLeiher.Leihergruppen.Count > 0)
            {
                foreach (var lgLink in sourceLeiher.Leihergruppen)
                {
                    AssignLeihergruppeToLeiher(newLeiher, lgLink.Leihergruppe.Name, targetSession);
                }
            }
            return newLeiher;
        }

        /// <summary>
        /// Rebuilds a medium in targetSession. Related lookup records are found or created by name
        /// there rather than copied by reference, so the copy never points at objects of the source
        /// session.
        /// </summary>
        public static dboBook CopyBookDetails(dboBook sourceBook, bool saveOldBookIdInProperty, DevExpress.Xpo.Session targetSession, bool convertRftToPlain = false, string bearbeiter = "", bool copyWebOpac = false)
        {
            // These five lookups all run with autoInsert on, so missing media types, authors,
            // publishers, locations and Bereiche are created in the target.
            var medientyp = SearchMedientypByName(sourceBook.MedientypName, targetSession);
            var autor = SearchAutorByName(sourceBook.AutorName, targetSession);
            var verlag = SearchVerlagByName(sourceBook.VerlagsName, targetSession);
            var standort = SearchStandortByName(sourceBook.StandortsName, targetSession);
            var bereich = SearchBereichByName(sourceBook.BereichsName, targetSession);
            dboBuchband buchband = null;
            dboAusleihstapel ausleihstapel = null;
            dboAltersstufe altersstufe = null;

            // Buchband, Ausleihstapel and Altersstufe are looked up only when the source has one,
            // and stay null otherwise.
            if (sourceBook.Buchband != null)
                buchband = SearchBuchbandByName(sourceBook.Buchband.Name, targetSession);

            if (sourceBook.Ausleihstapel != null)
                ausleihstapel = SearchAusleihstapelByName(sourceBook.Ausleihstapel.Name, targetSession);

            if(sourceBook.Altersstufe != null)
                altersstufe = SearchAltersstufeByName(sourceBook.Altersstufe.Name, targetSession);

            // The copy gets today's date as ErstelltAm, the given bearbeiter as ErstelltVon and a
            // fresh GUID. The rest of the scalar fields are taken from the source.
            var newMedium =
                new dboBook(targetSession)
                {
                    Titel = sourceBook.Titel,
                    Untertitel = sourceBook.Untertitel,
                    AbgangAm = sourceBook.AbgangAm,
                    Abgangsgrund = sourceBook.Abgangsgrund,
                    AnschaffungGeplant = sourceBook.AnschaffungGeplant,
                    Antolin = sourceBook.Antolin,
                    AntolinID = sourceBook.AntolinID,
                    ASIN = sourceBook.ASIN,
                    Auflage = sourceBook.Auflage,
                    BenutzerCheckbox1 = sourceBook.BenutzerCheckbox1,
                    BenutzerCheckbox2 = sourceBook.BenutzerCheckbox2,
                    BenutzerCheckbox3 = sourceBook.BenutzerCheckbox3,
                    BenutzerCheckbox4 = sourceBook.BenutzerCheckbox4,
                    Zusatzfeld = sourceBook.Zusatzfeld,
                    Zusatzfeld1 = sourceBook.Zusatzfeld1,
                    Zusatzfeld10 = sourceBook.Zusatzfeld10,
                    Zusatzfeld2 = sourceBook.Zusatzfeld2,
                    Zusatzfeld3 = sourceBook.Zusatzfeld3,
                    Zusatzfeld4 = sourceBook.Zusatzfeld4,
                    Zusatzfeld5 = sourceBook.Zusatzfeld5,
                    Zusatzfeld6 = sourceBook.Zusatzfeld6,
                    Zusatzfeld7 = sourceBook.Zusatzfeld7,
                    Zusatzfeld8 = sourceBook.Zusatzfeld8,
                    Zusatzfeld9 = sourceBook.Zusatzfeld9,
                    ZugangAm = sourceBook.ZugangAm,
                    ZurVerfügungGestelltVon = sourceBook.ZurVerfügungGestelltVon,
                    Verkauft = sourceBook.Verkauft,
                    Verlust = sourceBook.Verlust,
                    URL = sourceBook.URL,
                    Beschädigt = sourceBook.Beschädigt,
                    Bezugsquelle = sourceBook.Bezugsquelle,
                    Datenquelle = sourceBook.Datenquelle,
                    Signatur = sourceBook.Signatur,
                    Erscheinungsjahr = sourceBook.Erscheinungsjahr,
                    ErstelltAm = System.DateTime.Today,
                    ErstelltVon = bearbeiter,
                    extprop5 = sourceBook.extprop5,
                    Gelesen = sourceBook.Gelesen,
                    Gesperrt = sourceBook.Gesperrt,
                    GUID = System.Guid.NewGuid().ToString(),
                    Handstück = sourceBook.Handstück,
                    ImWebOpacSichtbar = sourceBook.ImWebOpacSichtbar,
                    Inventarisiert = sourceBook.Inventarisiert,
                    InventarisiertAm = sourceBook.InventarisiertAm,
                    InventarNummer = sourceBook.InventarNummer,
                    ISBN = sourceBook.ISBN,
                    ISBN13 = sourceBook.ISBN13,
                    LetzteÄnderung = sourceBook.LetzteÄnderung,
                    LetzteÄnderungVon = sourceBook.LetzteÄnderungVon,
                    Neu = sourceBook.Neu,
                    NichtZurAusleihe = sourceBook.NichtZurAusleihe,
                    Preis = sourceBook.Preis,
                    Publikationsort = sourceBook.Publikationsort,
                    Klassifikation = sourceBook.Klassifikation,
                    Seitenzahl = sourceBook.Seitenzahl,
                    Autor = autor,
                    Verlag = verlag,
                    Standort = standort,
                    Bereich = bereich,
                    Medientyp = medientyp,
                    Buchband = buchband,
                    Ausleihstapel = ausleihstapel,
                    Altersstufe = altersstufe,
                    DOI = sourceBook.DOI,
                    ISSN = sourceBook.ISSN,
                    IdentityToken = sourceBook.IdentityToken,
                    AusleihrechteStufe = sourceBook.AusleihrechteStufe != null ? SearchAusleihrechteStufeByName(sourceBook.AusleihrechteStufe.Name, true, targetSession) : null,
                    Notiz = sourceBook.Notiz,
                };

            // This replaces the Notiz set in the initializer. When convertRftToPlain is true, the
            // note is stripped of RTF formatting.
            if (!convertRftToPlain)
                newMedium.Notiz = sourceBook.Notiz;
            else
                newMedium.Notiz = DataLayer.StripRtf(sourceBook.Notiz);

            // Loan, reservation and removal flags are copied only on request, so by default a copy
            // starts with its constructor's values for them.
            if (copyWebOpac)
            {
                newMedium.Verliehen = sourceBook.Verliehen;
                newMedium.Vorgemerkt = sourceBook.Vorgemerkt;
                newMedium.Abgang = sourceBook.Abgang;
            }

            // When the flag is set, the source's ID and GUID are recorded so the copy can be
            // traced back to the original.
            if (saveOldBookIdInProperty)
            {
                newMedium.SourceBookId = sourceBook.ID;
                newMedium.SourceGUID = sourceBook.GUID;
            }

            //Copy Dateien
            if (sourceBook.Dateien != null && sourceBook.Dateien.Count > 0)
            {
                // Only the file name of each attached file is copied into a new dboDatei in the
                // target session.
                foreach (var d in sourceBook.Dateien)
                {
                    dboDatei datei = new dboDatei(targetSession)
                    { Medium = newMedium, Dateiname = d.Dateiname };
                    datei.Save();
                }
            }

            //Copy Stichworte
            if (sourceBook.Stichworte != null && sourceBook.Stichworte.Count > 0)
            {
                foreach (var s in sourceBook.Stichworte)
                {
                    // Each keyword link is recreated in targetSession. The keyword object from the
                    // source is first looked up by its ID there. If no keyword has that ID, it is
                    // found by name or created in the target.
                    StichwortZuweisen(newMedium, EnsureSession(s.Stichwort, targetSession) ?? SearchStichwortByName(s.Stichwort.Name, true, targetSession, s.Stichwort.kuerzel), targetSession, false, false);
                }
            }

            //Copy Sprachen
            if (sourceBook.Sprachen != null && sourceBook.Sprachen.Count > 0)
            {
                // AssignSpracheToMedium works in newMedium's session, which is targetSession, and
                // creates any missing language there.
                foreach (var s in sourceBook.Sprachen)
                {
                    AssignSpracheToMedium(newMedium, s.Sprache.Name);
                }
            }
            // A final Save stores the medium together with the field changes made after
            // construction.
            newMedium.Save();

            return newMedium;
        }
        /// <summary>
        /// Returns plain text for RTF input and returns other text unchanged. Null or empty input
        /// gives an empty string.
        /// </summary>
        public static string StripRtf(string inRtfText)
        {
            if (!string.IsNullOrEmpty(inRtfText))
            {
                // Text counts as RTF when it contains the control word \rtf1 anywhere.
                if (inRtfText.Contains(@"\rtf1"))
                {
                    // The RichTextBox is created on the first RTF input and reused by later calls
                    // through the static field tb.
                    if (tb == null)
                        tb = new System.Windows.Forms.RichTextBox();

                    tb.Rtf = inRtfText;
                    return tb.Text.Trim();
                }
                else
                    return inRtfText;
            }
            else
                return "";
        }

        /// <summary>
        /// Shared by every StripRtf call. Each call overwrites its Rtf content before reading the
        /// plain Text.
        /// </summary>
        static System.Windows.Forms.RichTextBox tb;

        /// <summary>
        /// Builds a greeting line from the salutation record and the borrower's name, and returns
        /// an empty string if either is null.
        /// </summary>
        public static string AnredeStringForLeiher(dboLeiher leiher, dboAnrede anrede)
        {
            string anredeString = "";
            if (leiher != null && anrede != null)
            {
                // Formal salutations use the surname, informal ones the first name, and a comma is
                // appended. Example: Anrede "Hallo" with Formal false and Vorname "X" gives "Hallo
                // X,".
                anredeString = string.Format("{0} {1},", anrede.Anrede, anrede.Formal ? leiher.Name : leiher.Vorname);
            }
            return anredeString;
        }



        /// <summary>
        /// Returns the ID of the dboAnrede found or created under this text.
        /// </summary>
        public static int SearchAnredeById(string Name, DevExpress.Xpo.Session SessionObject)
        {
            return DataLayer.SearchAnredeByName(Name, SessionObject).ID;
        }

        public static dboAnrede SearchAnredeByName(string Bezeichner, DevExpress.Xpo.Session SessionObject)
        {
            return SearchAnredeByName(Bezeichner, true, true, SessionObject);
        }

        public static dboAnrede SearchAnredeByName(string Bezeichner, bool autoInsert, DevExpress.Xpo.Session SessionObject)
        {
            return SearchAnredeByName(Bezeichner, true, autoInsert, SessionObject);
        }

        /// <summary>
        /// Worker for dboAnrede lookups; it matches the Anrede text field, not a Name field. The
        /// steps are exact, then optionally case-insensitive, then creation when autoInsert is set.
        /// </summary>
        public static dboAnrede SearchAnredeByName(string Bezeichner, bool useLikeSearch, bool autoInsert, Session sessionObject)
        {
            dboAnrede AltersbereichVon = null;

            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboAnrede> query;
            try
            {
                Bezeichner = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Bezeichner, "keine Angabe", 255);

                query = new XPQuery<dboAnrede>(sessionObject);
                if (query.Where(anrede => anrede.Anrede == EscapedString.Escape(Bezeichner)).Any())
                {
                    AltersbereichVon = query.Where(anrede => anrede.Anrede == EscapedString.Escape(Bezeichner)).First();
                }
                else if (useLikeSearch && query.Where(anrede => anrede.Anrede.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).Any())
                {
                    AltersbereichVon = query.Where(anrede => anrede.Anrede.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).First();
                }
                else if (autoInsert)
                {
                    AltersbereichVon = new dboAnrede(sessionObject) { Anrede = Bezeichner };
                    AltersbereichVon.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchAnredeByName", ex);
            }
            return AltersbereichVon;
        }


        /// <summary>
        /// Returns the ID of the keyword type found or created by name.
        /// </summary>
        public static int SearchStichwortTypById(string Name, DevExpress.Xpo.Session SessionObject)
        {
            return DataLayer.SearchStichwortTypByName(Name, SessionObject).ID;
        }

        public static dboStichwortTyp SearchStichwortTypByName(string Bezeichner, DevExpress.Xpo.Session SessionObject)
        {
            return SearchStichwortTypByName(Bezeichner, true, true, SessionObject);
        }

        public static dboStichwortTyp SearchStichwortTypByName(string Bezeichner, bool autoInsert, DevExpress.Xpo.Session SessionObject)
        {
            return SearchStichwortTypByName(Bezeichner, true, autoInsert, SessionObject);
        }

        /// <summary>
        /// Worker for dboStichwortTyp lookups with the usual exact, case-insensitive and create
        /// steps. StichwortZuweisen calls it with "Stichwort" for each new link.
        /// </summary>
        public static dboStichwortTyp SearchStichwortTypByName(string Bezeichner, bool useLikeSearch, bool autoInsert, Session sessionObject)
        {
            dboStichwortTyp result = null;

            if (sessionObject == null)
                sessionObject = new Session();

            XPQuery<dboStichwortTyp> query;
            try
            {
                // The fallback passed here is "Stichwort", not "keine Angabe" as in the other
                // lookups.
                Bezeichner = Data.XPO.Functions.Strings.StringFunc.StringWithMaxLengthText(Bezeichner, "Stichwort", 255);

                query = new XPQuery<dboStichwortTyp>(sessionObject);
                if (query.Where(stichwortTyp => stichwortTyp.Name == EscapedString.Escape(Bezeichner)).Any())
                {
                    result = query.Where(stichwortTyp => stichwortTyp.Name == EscapedString.Escape(Bezeichner)).First();
                }
                else if (useLikeSearch && query.Where(stichwortTyp => stichwortTyp.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).Any())
                {
                    result = query.Where(stichwortTyp => stichwortTyp.Name.ToLower() == EscapedString.Escape(Bezeichner).ToLower()).First();
                }
                else if (autoInsert)
                {
                    result = new dboStichwortTyp(sessionObject) { Name = Bezeichner };
                    result.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DataLayer", "SearchStichwortTypByName", ex);
            }
            return result;
        }

        /// <summary>
        /// A medium counts as available only when CheckVerliehen is false and none of the flags
        /// Abgang, Verlust, NichtZurAusleihe and Archiviert is set.
        /// </summary>
        internal static bool CheckMediumVerfuegbar(dboBook dboBook)
        {
            return
                !dboBook.CheckVerliehen() &&
                !dboBook.Abgang &&
                !dboBook.Verlust &&
                !dboBook.NichtZurAusleihe &&
                !dboBook.Archiviert &&
                !dboBook.Verlust;
        }

        /// <summary>
        /// Copies the borrower's class and full name and the loan period from a loan record onto
        /// its medium. The medium is saved only when one of these four values differs. History, its
        /// Medium and its Leiher must all be non-null.
        /// </summary>
        public static void VorgangPropertiesToMedium(dboHistory history)
        {
            bool saveMedium = false;
            // Comparing first avoids a Save, and the database write it causes, when the medium
            // already shows this loan.
            if (history.Medium.VerliehenAnKlasse != history.Leiher.Klasse || history.Medium.AusleiheVon != history.AusleiheVon || history.Medium.AusleiheBis != history.AusleiheBis
                || history.Medium.VerliehenAn != history.Leiher.CompleteName)
            {
                history.Medium.VerliehenAnKlasse = history.Leiher.Klasse;
                history.Medium.VerliehenAn = history.Leiher.CompleteName;
                history.Medium.AusleiheVon = history.AusleiheVon;
                history.Medium.AusleiheBis = history.AusleiheBis;
                saveMedium = true;
            }
            if (saveMedium) history.Medium.Save();
        }
        /// <summary>
        /// Copies the reserving borrower's full name and the reservation period onto the medium,
        /// and saves only when one of the three values has changed.
        /// </summary>
        public static void VormerkungPropertiesToMedium(dboVormerkung vormerkung)
        {
            bool saveMedium = false;
            if (vormerkung.Medium.VorgemerktAn != vormerkung.Leiher.CompleteName || vormerkung.Medium.VormerkungVon != vormerkung.VormerkungVon
                || vormerkung.Medium.VormerkungBis != vormerkung.VormerkungBis)
            {
                vormerkung.Medium.VorgemerktAn = vormerkung.Leiher.CompleteName;
                vormerkung.Medium.VormerkungVon = vormerkung.VormerkungVon;
                vormerkung.Medium.VormerkungBis = vormerkung.VormerkungBis;
                saveMedium = true;
            }
            if (saveMedium) vormerkung.Medium.Save();
        }
    }
}
