/*
 * Builds or updates a dboBook record from a TransferData search result and returns its ID.
 * CreateBookFromTransferData opens its own XPO session, copies text fields through
 * CopyWithLengthCheck, resolves lookup entities through DataLayer searches, and saves once before
 * attaching languages and keywords. It then reloads the object, may generate a signature and an
 * inventory number, fetches a cover image, and saves again. When an existing Medium is passed,
 * several of these steps become conditional so that values already on that record are kept.
 */
using System;
using System.Linq;
using VeldaLin.Data.XPO;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.ImageTools;
using VeldaLin.BaseLib.Web;
using VeldaLin.Data.XPO.ISBN;
using VeldaLin.Formats.Currency;
using VeldaLin.Formats.SearchFormats;
using VeldaLin.Formats.SearchProvider;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Modules.Globals
{
    internal static class MediaDataLayer
    {
        /// <summary>
        /// Returns an empty string for null or empty input, and otherwise at most maxLength
        /// characters; for example, a 300-character title becomes its first 255 characters, while a
        /// 255-character title comes back with the same content.
        /// </summary>
        private static string CopyWithLengthCheck(string source, int maxLength = 255)
        {
            if (string.IsNullOrEmpty(source))
                return string.Empty;

            // Some DBMS have a different, larger string size.
            if (source.Length < maxLength)
                return source;

            return source.Substring(0, maxLength);
        }

        /// <summary>
        /// Creates a new book from search results
        /// </summary>
        public static int CreateBookFromTransferData(TransferData exchangeData, bool CreateSignatur, dboBook Medium = null)
        {
            // hasMedium switches to update mode, where later steps keep the existing signature,
            // languages, keywords and inventory number instead of overwriting them.
            bool hasMedium = Medium != null;

            Singleton.Manager.LogDebug("DAL", "CreateBookFromServiceData", "Creating new book entry, title {0}", exchangeData.Titel);

            using (DevExpress.Xpo.Session dalSession = new DevExpress.Xpo.Session())
            {
                // A result without a title is rejected with -1 before any book object is created;
                // the using block still disposes the session.
                if (string.IsNullOrEmpty(exchangeData.Titel))
                    return -1;

                // In update mode the book is fetched again by ID into this session instead of
                // using Medium directly, so every change and lookup below belongs to dalSession.
                dboBook newObj = (Medium == null) ? new dboBook(dalSession) : dalSession.GetObjectByKey<dboBook>(Medium.ID);

                newObj.Titel = CopyWithLengthCheck(exchangeData.Titel);
                newObj.Untertitel = CopyWithLengthCheck(exchangeData.Untertitel);
                newObj.Erscheinungsjahr = CopyWithLengthCheck(exchangeData.Veröffentlichung);
                // remove dashes
                exchangeData.ISBN = ISBN.RemoveSpecialChars(exchangeData.ISBN);
                // Both stripped values are written back into exchangeData, so the caller's object
                // holds the cleaned ISBNs after this call.
                exchangeData.ISBN13 = ISBN.RemoveSpecialChars(exchangeData.ISBN13);
                
                // ISBN
                if (!string.IsNullOrEmpty(exchangeData.ISBN))
                {
                    // Each input is routed by its detected type, not by the field it arrived in:
                    // an ISBN-13 sent in exchangeData.ISBN lands in newObj.ISBN13, and an
                    // unrecognised value is stored as given. The separator setting chooses between
                    // GS1 and compact formatting.
                    if (ISBN.CheckISBNType(exchangeData.ISBN) == IsbnCodeType.Isbn10)
                    {
                        newObj.ISBN = ISBN.FormatIsbn(exchangeData.ISBN, (Singleton.Manager.Settings.SaveIsbnWithSeperator) ? IsbnFormatType.GS1Isbn : IsbnFormatType.CompactIsbn);
                    }
                    else if (ISBN.CheckISBNType(exchangeData.ISBN) == IsbnCodeType.Isbn13)
                    {
                        newObj.ISBN13 = ISBN.FormatIsbn(exchangeData.ISBN, (Singleton.Manager.Settings.SaveIsbnWithSeperator) ? IsbnFormatType.GS1Isbn : IsbnFormatType.CompactIsbn);
                    }
                    else
                        newObj.ISBN = exchangeData.ISBN;
                }

                // This block runs after the exchangeData.ISBN block, so when both inputs resolve
                // to the same target field, this one wins; for example, two valid ISBN-13 values
                // leave newObj.ISBN13 holding the value from exchangeData.ISBN13.
                if (!string.IsNullOrEmpty(exchangeData.ISBN13))
                {
                    if (ISBN.CheckISBNType(exchangeData.ISBN13) == IsbnCodeType.Isbn10)
                    {
                        newObj.ISBN = ISBN.FormatIsbn(exchangeData.ISBN13, (Singleton.Manager.Settings.SaveIsbnWithSeperator) ? IsbnFormatType.GS1Isbn : IsbnFormatType.CompactIsbn);
                    }
                    else if (ISBN.CheckISBNType(exchangeData.ISBN13) == IsbnCodeType.Isbn13)
                    {
                        newObj.ISBN13 = ISBN.FormatIsbn(exchangeData.ISBN13, (Singleton.Manager.Settings.SaveIsbnWithSeperator) ? IsbnFormatType.GS1Isbn : IsbnFormatType.CompactIsbn);
                    }
                    else
                        newObj.ISBN13 = exchangeData.ISBN13;
                }

                // Preis is parsed from the currency string rather than copied as text.
                newObj.Preis = CurrencyStringToDouble.CurrencyToDouble(exchangeData.Preis);
                newObj.Auflage = CopyWithLengthCheck(exchangeData.Auflage);
                newObj.Publikationsort = CopyWithLengthCheck(exchangeData.Publikationsort);
                // Each lookup tries the incoming name first; if that returns null, the 'keine
                // Angabe' entry is looked up and used in its place.
                newObj.Autor = DataLayer.SearchAutorByName(exchangeData.Autor, dalSession, true) ?? DataLayer.SearchAutorByName("keine Angabe", dalSession);
                newObj.Verlag = DataLayer.SearchVerlagByName(exchangeData.Verlag, dalSession, true) ?? DataLayer.SearchVerlagByName("keine Angabe", dalSession);
                newObj.Standort = DataLayer.SearchStandortByName(exchangeData.Standort, dalSession, true) ?? DataLayer.SearchStandortByName("keine Angabe", dalSession);
                newObj.Bereich = DataLayer.SearchBereichByName(exchangeData.Bereich, dalSession, true) ?? DataLayer.SearchBereichByName("keine Angabe", dalSession);
                newObj.Medientyp = DataLayer.SearchMedientypByName(exchangeData.Medientyp, dalSession, true) ?? DataLayer.SearchMedientypByName("keine Angabe", dalSession);
                // Buchband here and Altersstufe below have no 'keine Angabe' fallback, so they
                // take whatever the lookup returns.
                newObj.Buchband = DataLayer.SearchBuchbandByName(exchangeData.Reihe, dalSession);
                newObj.Seitenzahl = CopyWithLengthCheck(exchangeData.Seitenanzahl);
                newObj.ImWebOpacSichtbar = Singleton.Manager.Settings.webOPACAutoSyncNewBooks;
                // For a new book, Signatur is always copied, even when it is empty; for an
                // existing book, only a non-empty incoming value replaces it.
                if (!hasMedium || !string.IsNullOrEmpty(exchangeData.Signatur))
                    newObj.Signatur = CopyWithLengthCheck(exchangeData.Signatur);
                newObj.Zusatzfeld = CopyWithLengthCheck(exchangeData.Zusatz);
                newObj.Zusatzfeld2 = CopyWithLengthCheck(exchangeData.Zusatzfeld2);
                newObj.Benutzerbarcode = CopyWithLengthCheck(exchangeData.Barcode);
                newObj.Altersstufe = DataLayer.SearchAltersstufeByName(exchangeData.Altersgruppe, dalSession);
                newObj.URL = CopyWithLengthCheck(exchangeData.Url);
                // Notiz is copied without the length cap.
                newObj.Notiz = exchangeData.Notiz;
                newObj.Datenquelle = CopyWithLengthCheck(exchangeData.Format);
                // All creation and change stamps are set here, in update mode as well, so
                // ErstelltAm and ErstelltVon of an existing book are replaced with the current
                // time and user.
                newObj.ZugangAm = DateTime.Now;
                newObj.ErstelltAm = DateTime.Now;
                newObj.LetzteÄnderungVon = Singleton.Manager.UserName;
                newObj.LetzteÄnderung = DateTime.Now;
                newObj.ErstelltVon = Singleton.Manager.UserName;

                // This first save stores the scalar fields before languages and keywords are
                // attached to newObj.
                newObj.Save();

                // Add Language
                Singleton.Manager.LogDebug("DAL", "CreateBookFromServiceData", "Assigning languages");
                // Languages are added for a new book. For an existing book they are added only
                // when its collection is null or lacks at least one incoming language, compared
                // ignoring case. Each name is trimmed before assignment.
                if (exchangeData.Sprache != null && exchangeData.Sprache.Count > 0 && 
                    (!hasMedium || (newObj.Sprachen == null || MergeHandling.CompareSprachFields(newObj.Sprachen, exchangeData.Sprache))))
                {
                    foreach (string spr in exchangeData.Sprache)
                    {
                        DataLayer.AssignSpracheToMedium(newObj, spr.Trim(), true);
                    }
                }

                // Add Keyword
                Singleton.Manager.LogDebug("DAL", "CreateBookFromServiceData", "Assigning keywords");
                // Keywords follow the same rule through CompareStichworteFields, but unlike
                // languages they are passed without trimming.
                if (exchangeData.Stichworte != null && exchangeData.Stichworte.Count > 0 &&
                    (!hasMedium || (newObj.Stichworte == null || MergeHandling.CompareStichworteFields(newObj.Stichworte, exchangeData.Stichworte))))
                {
                    foreach (string st in exchangeData.Stichworte)
                    {
                        DataLayer.StichwortZuweisen(newObj, st, dalSession, "");
                    }
                }

                // auto signatur
                Singleton.Manager.LogDebug("DAL", "CreateBookFromServiceData", "Reload book & create signature");
                // Reloads newObj in dalSession, with the second argument also forcing aggregated
                // data to reload, before the signature generator reads it.
                dalSession.Reload(newObj, true);
                // A signature is generated only when requested and when none is set yet; if
                // GenerateSignature returns false, the field stays empty.
                if (CreateSignatur && string.IsNullOrEmpty(newObj.Signatur))
                {
                    Modules.Signaturen.AutoSignaturHandler sigHand = new Modules.Signaturen.AutoSignaturHandler(newObj);
                    if (sigHand.GenerateSignature(false))
                        newObj.Signatur = sigHand.Signatur;
                }

                // Generate new inventory number
                if (Singleton.Manager.Settings.InventarNummernGenerieren && !hasMedium)
                {
                    // Inventory numbers are created only for new books and only when the setting
                    // is on, so an existing book keeps its number.
                    newObj.InventarNummer = Modules.Signaturen.InventarnummernGenerator.GenerateInventarNummer(newObj);
                }

                // Handle Image
                if (!exchangeData.ImageSearched)
                {
                    // When ImageSearched is set, no image work happens at all. Otherwise a given
                    // ImageUrl is downloaded, and ImageLoader is asked to find an image only when
                    // there is no URL.
                    if (!string.IsNullOrEmpty(exchangeData.ImageUrl))
                    {
                        // A failure while downloading, decoding or saving the image is only logged
                        // as a warning, so the book is still saved and its ID returned without an
                        // image.
                        try
                        {
                            Singleton.Manager.LogDebug("DAL", "CreateBookFromServiceData", "Downloading image");
                            using (ImageCacheMedien imgCache = new ImageCacheMedien(newObj.GUID))
                            {
                                var img = WebDownloader.GetByteAsBrowser(exchangeData.ImageUrl);
                                imgCache.Bilddatei = System.Drawing.Image.FromStream(new System.IO.MemoryStream(img));
                                imgCache.Save(Singleton.Manager.Settings.JpgQuality);
                            }
                            Singleton.Manager.LogDebug("DAL", "CreateBookFromServiceData", "End dowloading image");
                        }
                        catch (Exception ex)
                        {
                            Singleton.Manager.LogWarning("DAL", "CreateBookFromServiceData", ex);
                        }
                    }
                    else
                    {
                        Singleton.Manager.LogDebug("DAL", "CreateBookFromServiceData", "Searching Image for book...");
                        // This path has no catch, so an exception from ImageLoader leaves the
                        // method before the final save, after the first save has already stored
                        // the book.
                        using (ImageLoader loader = new ImageLoader(newObj, Singleton.Manager.Settings.JpgQuality, Singleton.Manager.Settings.AutoCreateDummyImages, Singleton.Manager.Settings.DirImages))
                        {
                            loader.LoadImage();
                        }
                        Singleton.Manager.LogDebug("DAL", "CreateBookFromServiceData", "Finished searching image for book...");
                    }
                }
                // Save all
                newObj.Save();

                Singleton.Manager.LogDebug("DAL", "CreateBookFromServiceData", "Finished creating new book entry, title {0}", exchangeData.Titel);
                // The save just before this line persists the signature and inventory number set
                // after the reload; the returned ID belongs to the new or updated record.
                return newObj.ID;
            }
        }
    }
}
