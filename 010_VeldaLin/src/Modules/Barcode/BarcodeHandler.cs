/*
 * Turns keystrokes from a keyboard-style barcode reader into complete barcode strings, and
 * resolves those strings to loan stacks, books or borrowers in the database. BuildBarcodeString is
 * called once per key event with a buffer that the caller keeps by reference. It appends
 * characters and returns true when a terminator key ends a code of at least two characters. A
 * static one-shot timer is restarted after every key that does not finish the code. When the
 * configured timeout passes, the timer marks the buffer for clearing on the next key, so a slow
 * gap starts a new code. The book and borrower searches first try the program's own prefixed key
 * format. They then call themselves in fallback mode, where settings-driven padding, cut and
 * ex-libris rules rewrite the code before field searches run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VeldaLin.Data.XPO;
using VeldaLin.Logger;
using Session = DevExpress.Xpo.Session;
using System.Linq;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Properties;
using VeldaLin.Data.XPO.ISBN;
using DevExpress.Data.Filtering;
using VeldaLin.Configuration;
using System.Globalization;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Modules.Barcode {
    /// <summary>
    /// The timer and both flags are static, so every instance shares one pending-clear state and
    /// one shift state.
    /// </summary>
    internal class BarcodeHandler {

        /// <summary>
        /// One-shot timer that sets _clearBarcode when the barcode timeout passes. It is null while
        /// no timeout is pending and is replaced on each non-terminating key.
        /// </summary>
        private static System.Timers.Timer Tmr { get; set; }
        /// <summary>
        /// Set by the timer thread. The next BuildBarcodeString call empties the buffer before
        /// appending its own character.
        /// </summary>
        private static bool _clearBarcode = false;
        /// <summary>
        /// Set when Shift arrives with BarcodeNoReturnAtShift on. It is passed to the
        /// key-to-character conversion for the following key and then reset.
        /// </summary>
        private static bool _isNextKeyShifting = false;

        /// <summary>
        /// Adds one key event to barcodeData and returns true when the code is complete. Example:
        /// keys 1, 2, 3 then Enter leave "123" and return true, while Enter after only "1" empties
        /// the buffer and returns false. Every false return restarts the clear timer.
        /// </summary>
        public bool BuildBarcodeString(ref string barcodeData, KeyEventArgs e) {
            Singleton.Manager.LogDebug("BarcodeHandler", "BuildBarcodeString", "barcodeData = [{0}], KeyEventArgs = {1}", barcodeData, e.KeyCode);

            //Determine the barcode character
            String s = BarcodeMessageFilter.KeycodeToChar(e.KeyValue, _isNextKeyShifting);

            //Clear the barcode after this character has been processed?
            //- e.g. after a timeout has been reached or after a receiving a return / tab key
            if(_clearBarcode) {
                // The character was already converted above, so after a timeout the current key
                // becomes the first character of the new code rather than being lost.
                Singleton.Manager.LogDebug("BarcodeHandler", "BuildBarcodeString", "Clear barcode");
                _clearBarcode = false;
                barcodeData = "";
            }

            // Unless BarcodeSwapYZ is on, a trailing J causes every J in the buffer to be removed.
            // The character '\x11', alone or followed by J, is also stripped before the new key is
            // handled.
            if(!Singleton.Manager.Settings.BarcodeSwapYZ) {
                if(barcodeData.EndsWith("J")) {
                    barcodeData = barcodeData.Replace("J", "");
                }
                barcodeData = barcodeData.Replace(new string(new char[] { '\x11', 'J' }), "");
                barcodeData = barcodeData.Replace(new string(new char[] { '\x11' }), "");
            }

            //Receive shifted character from stream and set flag for next key, to build string at right position
            if((e.KeyCode == Keys.ShiftKey || e.KeyValue == 16) && Singleton.Manager.Settings.BarcodeNoReturnAtShift) {
                // With BarcodeNoReturnAtShift on, Shift does not end the code. It only flags the
                // next key as shifted and adds no character itself.
                _isNextKeyShifting = true;
            }
            else if(e.KeyCode != Keys.Return && e.KeyCode != Keys.Space && e.KeyCode != Keys.ShiftKey) {
                // Every key other than Return, Space and Shift appends its converted character.
                // The shift was already applied when s was computed, so the shifted branch only
                // resets the flag.
                if(!_isNextKeyShifting)
                    barcodeData += s;
                else {
                    barcodeData += s;
                    _isNextKeyShifting = false;
                }
            }
            else if(e.KeyCode == Keys.Space) {
                // Space finishes the code only when at least two characters are buffered. A single
                // character or an empty buffer is discarded.
                if(!string.IsNullOrEmpty(barcodeData) && barcodeData.Length > 1) {
                    Singleton.Manager.LogDebug("BarcodeHandler", "BuildBarcodeString", "Space received, returning true");
                    return true;
                }
                else {
                    Singleton.Manager.LogDebug("BarcodeHandler", "BuildBarcodeString", "Space received, resetting barcode");
                    barcodeData = "";
                }
            }
            else if((e.KeyCode == Keys.ShiftKey || e.KeyValue == 16) && !Singleton.Manager.Settings.BarcodeNoReturnAtShift) {
                // Shift acts as a terminator only when BarcodeNoReturnAtShift is off, with the
                // same two-character minimum as Space.
                if(!string.IsNullOrEmpty(barcodeData) && barcodeData.Length > 1) {
                    Singleton.Manager.LogDebug("BarcodeHandler", "BuildBarcodeString", "Shift received, returning true");
                    return true;
                }
                else {
                    Singleton.Manager.LogDebug("BarcodeHandler", "BuildBarcodeString", "Shift received, resetting barcode");
                    barcodeData = "";
                }
            }

            // Return never appends in the chain above, so it reaches this check with the buffer as
            // built so far.
            if(e.KeyValue == 13) {
                if(!string.IsNullOrEmpty(barcodeData) && barcodeData.Length > 1) {
                    if(Singleton.Manager.Settings.BarcodePostfixIgnoreLast) {
                        // Drops the last buffered character, for example "12345X" becomes "12345";
                        // a two-character buffer is left with one character.
                        barcodeData = barcodeData.Substring(0, barcodeData.Length - 1);
                    }
                    Singleton.Manager.LogDebug("BarcodeHandler", "BuildBarcodeString", "Enter received, returning true");
                    return true;
                }
                else {
                    Singleton.Manager.LogDebug("BarcodeHandler", "BuildBarcodeString", "Enter received, resetting barcode");
                    barcodeData = "";
                }
            }
            // Restarting the timer here makes the timeout measure the gap since the last key, not
            // since the first key of the code.
            this.EnableClearTimer();
            return false;
        }

        /// <summary>
        /// Erstellt einen Ausleihstapel nach einem gelesenen Barcode.
        /// </summary>
        public static List<dboAusleihstapel> SearchAusleihstapelForBarcode(string barcodeData) {
            // Matches the Barcode field exactly in a new session. No match gives a new empty list,
            // not null.
            using(XPCollection<dboAusleihstapel> xpstapel = new XPCollection<dboAusleihstapel>(new Session(), new BinaryOperator("Barcode", barcodeData))) {
                if(xpstapel.Count > 0)
                    return xpstapel.ToList();
                else
                    return new List<dboAusleihstapel>();
            }
        }

        /// <summary>
        /// Resolves a scanned code to books in two modes. Barcode mode tries the prefixed key and
        /// calls this method again in BarcodeFallback mode when that path finds no book object.
        /// BarcodeFallback mode rewrites the code and then runs ISBN and field searches. An
        /// exception inside the try block is logged and yields an empty list.
        /// </summary>
        public List<dboBook> SearchBookForBarcode(string barcodeData, BarcodeHandlerMode mode = BarcodeHandlerMode.Barcode) {
            Singleton.Manager.LogDebug("BarcodeHandler", "SearchBookForBarcode", "barcodeData = [{0}], fallback = {1}", barcodeData, mode);
            Session s = new Session();
            List<VeldaLin.Data.XPO.dboBook> retVal = new List<Data.XPO.dboBook>();

            // Fallback only: a numeric code shorter than BarcodeFillLength is left-padded. For
            // example, "42" with length 6 and fill character '0' becomes "000042".
            if(mode == BarcodeHandlerMode.BarcodeFallback && Singleton.Manager.Settings.BarcodeFillLength > 0) {
                if(IsInteger(barcodeData)) {
                    if(barcodeData.Length < Singleton.Manager.Settings.BarcodeFillLength) {
                        barcodeData = barcodeData.PadLeft(Singleton.Manager.Settings.BarcodeFillLength, Singleton.Manager.Settings.BarcodeFillCharacter);
                    }
                }
            }

            //Cut-Regeln:
            if(mode == BarcodeHandlerMode.BarcodeFallback && Singleton.Manager.Settings.BarcodeCutEnabled) {
                // Fallback only: the code is cut before the first BarcodeCutCharacter, so
                // "12345/7" with '/' becomes "12345". A code without that character stays
                // unchanged.
                for(int i = 0; i < barcodeData.Length; i++) {
                    if(barcodeData[i] == Singleton.Manager.Settings.BarcodeCutCharacter) {
                        barcodeData = barcodeData.Substring(0, i);
                        break;
                    }
                }
            }

            // With ex-libris codes allowed, a 13-character code is cut to the length given by its
            // twelfth character and matched against Benutzerbarcode. For example, "1234567890163"
            // has '6' at index 11 and becomes "123456". This branch returns at once, skipping
            // every other search even when nothing matches.
            if(mode == BarcodeHandlerMode.BarcodeFallback && Singleton.Manager.Settings.ExlibrisBarcodesAllowed) {
                List<dboBook> tempRetVal = new List<dboBook>();
                if(barcodeData.Length == 13) {
                    int n = int.Parse(barcodeData[11].ToString(CultureInfo.InvariantCulture));
                    barcodeData = barcodeData.Substring(0, n);

                    using(XPCollection<dboBook> xpStd = new XPCollection<dboBook>(s, new BinaryOperator("Benutzerbarcode", barcodeData))) {
                        // Archived books and books already collected are skipped.
                        foreach(dboBook b in xpStd.Where(b => !tempRetVal.Contains(b) && !b.Archiviert)) {
                            tempRetVal.Add(b);
                        }
                    }
                    return tempRetVal;
                }
            }

            try {
                if(mode == BarcodeHandlerMode.Barcode) {
                    // Versucht den Barcode im Standard-Format zu suchen (MedienBarcode = 11:BC100001)
                    // Gegeben falls wird die Suche im Fallback-Modus fortgesetzt
                    if(!Singleton.Manager.Settings.DisableStandardBarcodeBehauviour) {
                        // The code is not modified in Barcode mode. A -1 key, or a key with no
                        // matching book, sends the same string into fallback.
                        int id = VeldaLin.Modules.Barcode.BarcodeHandler.ValidateVeldaLinBarcode(barcodeData, BarcodeType.MedienBarcode);
                        if(id != -1) {
                            dboBook db = s.GetObjectByKey<VeldaLin.Data.XPO.dboBook>(id);
                            if(db != null) {
                                // A found but archived book yields an empty list, and no fallback
                                // search runs.
                                if(!db.Archiviert)
                                    retVal.Add(db);
                            }
                            else {
                                retVal = SearchBookForBarcode(barcodeData, BarcodeHandlerMode.BarcodeFallback);
                            }
                        }
                        else {
                            retVal = SearchBookForBarcode(barcodeData, BarcodeHandlerMode.BarcodeFallback);
                        }
                    }
                    else {
                        retVal = SearchBookForBarcode(barcodeData, BarcodeHandlerMode.BarcodeFallback);
                    }
                }
                else {
                    // The ISBN lookup runs only when the code passes ISBN validation and bit 64 of
                    // SearchBarcodeFields is set. Its hits are added before the field search
                    // results.
                    if(Data.XPO.ISBN.ISBN.Validate(barcodeData) && ((Singleton.Manager.Settings.SearchBarcodeFields & 64) == 64)) {
                        CriteriaOperator isbncroperator = Data.XPO.Filtering.DefaultFilters.MedienSucheIsbn(barcodeData);

                        if(isbncroperator != null) {
                            using(XPCollection<dboBook> xdbisbn = new XPCollection<dboBook>(s, isbncroperator)) {
                                if(xdbisbn.Count > 0) {
                                    retVal.AddRange(xdbisbn);
                                }
                            }
                        }
                    }

                    // Builds the field criteria from the SearchBarcodeFields flags, cast to
                    // ExtBarcodeSearchFields, and from DisableBarcodeIDSearch.
                    CriteriaOperator cr = Data.XPO.Filtering.DefaultFilters.FilterBarcodeMedienErweitert(barcodeData, (ExtBarcodeSearchFields)Singleton.Manager.Settings.SearchBarcodeFields, Singleton.Manager.Settings.DisableBarcodeIDSearch);

                    // Non-numeric codes, and numeric codes when padding is configured and ID
                    // search is enabled, are searched with Archiviert false added. Other numeric
                    // codes use the field criteria alone.
                    if(!int.TryParse(barcodeData, out int id) || (Singleton.Manager.Settings.BarcodeFillLength > 0 && !Singleton.Manager.Settings.DisableBarcodeIDSearch)) {
                        using(XPCollection<dboBook> xdb = new XPCollection<dboBook>(
                        s,
                            CriteriaOperator.And(
                                CriteriaOperator.Or(cr),
                                new BinaryOperator("Archiviert", false)
                            )
                        )) {
                            if(xdb.Any())
                                retVal.AddRange(xdb);
                        }
                    }
                    else {
                        using(XPCollection<dboBook> xdb = new XPCollection<dboBook>(s, cr)) {
                            if(xdb.Any())
                                retVal.AddRange(xdb);
                        }
                    }

                    if((retVal.Count == 0)) {
                        if(Singleton.Manager.Settings.BarcodeSwapYZ && mode == BarcodeHandlerMode.Barcode) {
                            return SearchBookForBarcode(barcodeData, BarcodeHandlerMode.BarcodeFallback);
                        }
                    }
                }
            }
            catch(Exception ex) {
                // Recursive fallback calls catch their own exceptions. Here only failures of this
                // call's own lookup are logged and turned into an empty list.
                Singleton.Manager.LogError("BarcodeHandler", "SearchBookForBarcode", ex);
                return new List<dboBook>();
            }
            return retVal;
        }

        /// <summary>
        /// Resolves a code to borrowers. Barcode mode reads the prefixed key, and when that yields
        /// no active borrower, the method calls itself in BarcodeFallback mode. In fallback mode
        /// the code may be padded and is then matched against the configured borrower fields.
        /// </summary>
        public List<dboLeiher> SearchLeiherForBarcode(string barcodeData, BarcodeHandlerMode mode = BarcodeHandlerMode.Barcode) {
            Singleton.Manager.LogDebug("BarcodeHandler", "SearchLeiherForBarcode", "barcodeData = [{0}], fallback = {1}", barcodeData, mode);
            Session s = new Session();
            List<VeldaLin.Data.XPO.dboLeiher> retVal = new List<Data.XPO.dboLeiher>();

            // Same padding rule as for books. Borrowers have no cut or ex-libris rules.
            if(mode == BarcodeHandlerMode.BarcodeFallback && Singleton.Manager.Settings.BarcodeFillLength > 0) {
                if(IsInteger(barcodeData)) {
                    if(barcodeData.Length < Singleton.Manager.Settings.BarcodeFillLength) {
                        barcodeData = barcodeData.PadLeft(Singleton.Manager.Settings.BarcodeFillLength, Singleton.Manager.Settings.BarcodeFillCharacter);
                    }
                }
            }

            try {
                if(mode == BarcodeHandlerMode.Barcode) {
                    // Versucht den Barcode im Standard-Format zu suchen (LeiherBarcode = 11:LC100001)
                    // Gegeben falls wird der Barcode "nur" auf Zahlen überprüft und die Suche fortgesetzt
                    int id = VeldaLin.Modules.Barcode.BarcodeHandler.ValidateVeldaLinBarcode(barcodeData, BarcodeType.LeiherBarcode);
                    // Only keys above -1 are looked up. A missing or archived borrower leaves the
                    // list empty, which triggers the fallback further down.
                    if(id > -1) {
                        dboLeiher leiher = s.GetObjectByKey<dboLeiher>(id);
                        if(leiher != null && !leiher.Archiviert)
                            retVal.Add(leiher);
                    }
                }
                else {
                    // The borrower criteria come from SearchBarcodeFields only, and no Archiviert
                    // condition is added here.
                    CriteriaOperator cr = Data.XPO.Filtering.DefaultFilters.FilterBarcodeLeiherErweitert(barcodeData, (ExtBarcodeSearchFields)Singleton.Manager.Settings.SearchBarcodeFields);
                    using(XPCollection<dboLeiher> xcleiher = new XPCollection<dboLeiher>(s, cr)) {
                        if(xcleiher != null && xcleiher.Any()) {
                            retVal.AddRange(xcleiher);
                        }
                    }
                }
            }
            catch(Exception ex) {
                Singleton.Manager.LogError("BarcodeHandler", "SearchLeiherForBarcode", ex);
                return new List<dboLeiher>();
            }
            // The fallback call sits after the try block, so an exception in Barcode mode returns
            // the empty list before reaching it.
            if(retVal.Count == 0 && mode == BarcodeHandlerMode.Barcode) {
                retVal = SearchLeiherForBarcode(barcodeData, BarcodeHandlerMode.BarcodeFallback);
            }

            return retVal;
        }

        /// <summary>
        /// Überprüft, ob der angegebene Barcode im 'VeldaLin-Standard' übersetzt werden kann.
        /// Der Standard sieht dabei so aus, dass der Barcode eines Mediums 'BC' folgt. (BCxxxxxxxxxx), und der Barcode eines Leihers mit 'LC' (LCxxxxxxxxxx))
        /// </summary>
        /// <param name="barcodeData">Barcode Bezeichnung</param>
        /// <returns>Gefundener Primary Key im Falle eines Funds, ansonsten -1</returns>
        public static int ValidateVeldaLinBarcode(string barcodeData, BarcodeType type) {
            // Parses everything after the first 'L' (borrower) or 'B' (media), ignoring case. For
            // example, "B1234" gives 1234 and "xL77" gives 77. An empty string or a missing letter
            // returns -1.
            int retVal = -1;
            string tempType = (type == BarcodeType.LeiherBarcode) ? "L" : "B";

            if(barcodeData.Length < 1) return -1;

            int index = barcodeData.IndexOf(tempType, StringComparison.InvariantCultureIgnoreCase);

            if(index == -1)
                return -1;

            // Repeats the same IndexOf search, so it starts right after the position found in
            // index.
            string s = barcodeData.Substring(barcodeData.IndexOf(tempType, StringComparison.InvariantCultureIgnoreCase) + 1);

            if(int.TryParse(s, out retVal)) {
                return retVal;
            }
            return retVal;
        }

        /// <summary>
        /// Uses int.TryParse rules, so a sign and surrounding whitespace are accepted. Null and
        /// values outside the Int32 range return false.
        /// </summary>
        internal static bool IsInteger(string s) {
            int n;
            return int.TryParse(s, out n);
        }

        #region Timer

        /// <summary>
        /// Stops, unhooks and disposes the shared timer, then clears the pending-clear flag. A
        /// timeout that fired but was not yet consumed is therefore dropped.
        /// </summary>
        private void DisableClearTimer() {
            if(Tmr != null) {
                Tmr.Stop();
                Tmr.Elapsed -= new System.Timers.ElapsedEventHandler(TmrElapsed);
                Tmr.Dispose();
                Tmr = null;
            }
            _clearBarcode = false;
        }

        /// <summary>
        /// Replaces any running timer with a new one that fires after BarcodeTimeOut milliseconds.
        /// </summary>
        private void EnableClearTimer() {
            DisableClearTimer();
            _clearBarcode = false;
            Tmr = new System.Timers.Timer(Singleton.Manager.Settings.BarcodeTimeOut);
            Tmr.Elapsed += new System.Timers.ElapsedEventHandler(TmrElapsed);
            // AutoReset false makes the timer fire only once per key gap.
            Tmr.AutoReset = false;
            Tmr.Start();
        }
        /// <summary>
        /// Runs on a timer thread. The flag must be set after DisableClearTimer, which resets it,
        /// so that it stays true for the next key event.
        /// </summary>
        private void TmrElapsed(object sender, System.Timers.ElapsedEventArgs e) {
            DisableClearTimer();
            _clearBarcode = true;
        }

        #endregion Timer
    }
}
