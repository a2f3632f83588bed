/*
 * Translates domain values (media type names, language strings, loan records, file names and media
 * items) into string image keys, and registers images under those keys in an ImageDictionary. The
 * Get methods and the Add methods are linked only by the key strings: a key returned by a Get
 * method shows an image only if the grid's dictionary was filled by the matching Add method. The
 * loan-related methods get the reminder stage from an Ausleihe helper that is created per call and
 * disposed right after. Each Get method falls back to a fixed key for input it does not recognise.
 */
using System;

using DevExpress.Xpo;

using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Helpers.GridHelper
{
    /// <summary>
    /// Contains all the Methods to coorilate imagenames from the paramenters
    /// </summary>
    public static class GridIconsHelper
    {
        #region Medientyp Union

        /// <summary>
        /// Returns the corrosponding Imagekey to the Medientype given
        /// </summary>
        /// <param name="Medientyp">Medientyp from the database</param>
        /// <returns>Keyname for the image</returns>
        public static string GetImageKeyForMedientyp( string Medientyp )
        {
            // Following inserted so the Typos wont happen again
            switch( Medientyp.ToLower( ).Trim( ) )
            {
                // Exact matches are checked against the lowercased, trimmed name; a null argument
                // throws at ToLower before any case is reached.
                case "dvd":
                    {
                        return "ImageDVD";
                    }
                case "cd":
                    {
                        return "ImageCD";
                    }
                case "zeitung":
                    {
                        return "ImageZeitung";
                    }
                case "ebook":
                    {
                        return "ImageEBook";
                    }
                case "video":
                    {
                        return "ImageVideo";
                    }
                case "hörbuch":
                    {
                        return "ImageHörbuch";
                    }
                case "fotoalbum":
                    {
                        return "ImageFotoalbum";
                    }
                case "kassette":
                    {
                        return "ImageKassette";
                    }
                case "blueray":
                    {
                        return "ImageBlueRay";
                    }
                // Both spellings map to the same key.
                case "blue-ray":
                    {
                        return "ImageBlueRay";
                    }
                default:
                    {
                        // The fallback substring tests run on the lowercased but untrimmed name in
                        // this order, and the first hit wins: 'Video-DVD' gives ImageVideo,
                        // 'Audio-CD' gives ImageCD and 'Mixed Disc' gives ImageCD.
                        if(Medientyp.ToLower( ).Contains( "video" ) )
                            return "ImageVideo";
                        if(Medientyp.ToLower( ).Contains( "cd" ) )
                            return "ImageCD";
                        if(Medientyp.ToLower( ).Contains( "dvd" ) )
                            return "ImageDVD";
                        if(Medientyp.ToLower( ).Contains( "disc" ) )
                            return "ImageCD";
                    }
                    // Reached only when no substring matched; the name then gets the Default key.
                    break;
            }
            return "Default";
        }

        #endregion Medientyp Union

        #region Sprachen Union

        /// <summary>
        /// Returns a corrosponding Key from a Language string
        /// </summary>
        /// <param name="LanguageString">Language (of a book for example)</param>
        /// <returns>Identifier for Image</returns>
        public static string GetImageKeyForLanguageString( string LanguageString )
        {
            // Normalised once so the comparisons below ignore case and surrounding spaces; a null
            // argument throws here.
            LanguageString = LanguageString.ToLower( ).Trim( );
            // Two-letter codes must match exactly, while language names may appear anywhere in the
            // string. The checks run in this order, so 'Englisch, Französisch' gives LanguageUs.
            if(LanguageString == "en" || LanguageString.Contains( "englisch" ) || LanguageString.Contains( "english" ))
            {
                return "LanguageUs";
            }
            if(LanguageString == "fr" || LanguageString.Contains( "französisch" ) || LanguageString.Contains( "french" ))
            {
                return "LanguageFr";
            }
            if(LanguageString == "es" || LanguageString.Contains( "spanisch" ) || LanguageString.Contains( "spanish" ))
            {
                return "LanguageEs";
            }
            if(LanguageString == "it" || LanguageString.Contains( "italienisch" ) || LanguageString.Contains( "italian" ))
            {
                return "LanguageIt";
            }
            if(LanguageString == "tr" || LanguageString.Contains( "türkisch" ) || LanguageString.Contains( "turkish" ))
            {
                return "LanguageTr";
            }

            // Anything unrecognised, including an empty string, maps to the German flag key.
            return "LanguageDe";
        }

        #endregion Sprachen Union

        #region Mahnung / Vorgänge Union

        /// <summary>
        /// Finds the img for vorgaenge
        /// </summary>
        /// <param name="Vorgang">Vorgang Object</param>
        /// <returns>ImageKey for the image</returns>
        public static string GetImageForVorgaenge( dboHistory Vorgang )
        {
            // Unlike GetImageForHistory, no closed or overdue check happens here; the icon is
            // chosen from CalculateMahnstufe alone.
            if(Vorgang != null)
            {
                // The Ausleihe helper is built around the record and disposed as soon as the stage
                // is known.
                using( Helpers.Ausleihe.Ausleihe ausleihe = new Helpers.Ausleihe.Ausleihe( Vorgang ) )
                {
                    int x = ausleihe.CalculateMahnstufe( Vorgang );
                    switch( x )
                    {
                        case 1:
                            {
                                return "AusleiheStufe1";
                            }
                        case 2:
                            {
                                return "AusleiheStufe2";
                            }
                        case 3:
                            {
                                return "AusleiheStufe3";
                            }
                        // Any stage other than 1 to 3, such as 0, gets the general overdue icon.
                        default:
                            {
                                return "AusleiheÜberfällig";
                            }
                    }
                }
            }
            // A null record also gets the overdue key.
            return "AusleiheÜberfällig";
        }

        /// <summary>
        /// Findes the Icon for a History Record
        /// </summary>
        /// <param name="Historie">History Object</param>
        /// <returns>ImageKey for the image</returns>
        public static string GetImageForHistory( dboHistory Historie )
        {
            if(Historie != null)
            {
                // A closed record takes precedence over every other state, so a closed loan never
                // shows a reminder stage.
                if(Historie.Abgeschlossen)
                    return "AusleiheAbgeschlossen";
                // Only overdue records go through the stage calculation; all others get
                // AusleiheNormal directly.
                if(Historie.IsÜberfällig( ) )
                {
                    // The stage calculation runs inside a DebugStopwatch scope labelled with this
                    // class and method.
                    using( new DebugStopwatch( "GridIconsHelper", "GetImageForHistory" ) )
                    {
                        using( Helpers.Ausleihe.Ausleihe ausleihe = new Helpers.Ausleihe.Ausleihe( Historie ) )
                        {
                            switch( ausleihe.CalculateMahnstufe( Historie ) )
                            {
                                case 1:
                                    {
                                        return "AusleiheStufe1";
                                    }
                                case 2:
                                    {
                                        return "AusleiheStufe2";
                                    }
                                case 3:
                                    {
                                        return "AusleiheStufe3";
                                    }
                                default:
                                    {
                                        return "AusleiheÜberfällig";
                                    }
                            }
                        }
                    }
                }
                else
                    return "AusleiheNormal";
            }
            // A null record is shown as a normal loan.
            return "AusleiheNormal";
        }

        #endregion Mahnung / Vorgänge Union

        #region Fileimports Union

        /// <summary>
        /// Coorilates a image for a filename
        /// </summary>
        /// <param name="Filename">Full Filename (with PATH)</param>
        /// <returns>ImageKey for the image</returns>
        public static string GetImageForFiletype( string Filename )
        {
            // Suffix checks are case-sensitive and do not need a dot, so 'scan.PDF' gets Default
            // while any name ending in the letters pdf gets Pdf. 'xlsx' has its own test because
            // it does not end in 'xls'. A null name throws.
            if(Filename.EndsWith( "pdf" ))
                return "Pdf";
            if(Filename.EndsWith( "xls" ) || Filename.EndsWith( "xlsx" ))
                return "Excel";
            if(Filename.EndsWith( "doc" ) || Filename.EndsWith( "docx" ) || Filename.EndsWith( "rtf" ))
                return "Word";
            if(Filename.EndsWith( "jpg" ) || Filename.EndsWith( "jpeg" ) || Filename.EndsWith( "png" ) || Filename.EndsWith( "bmp" ) || Filename.EndsWith( "gif" ))
                return "Image";
            // AddFiletypeIcons registers Default with the PDF image, but AddGenericMedientypIcons
            // registers it with the book image, so the picture depends on which dictionary the
            // grid uses.
            return "Default";
        }

        #endregion Fileimports Union

        #region Medien Icon Union

        /// <summary>
        /// Returns a Icon for the Medium
        /// </summary>
        /// <param name="Medium">Medium Object</param>
        /// <returns>ImageKey for the image</returns>
        public static string GetImageForBookItem( dboBook Medium )
        {
            // A medium that is neither lent nor reserved shows its inventory state, checked in
            // this order: archived or lost, Abgang, locked, and only then its media type icon.
            if(Medium != null)
            {
                //Ohne Ausleihe
                if(Medium.Verliehen == false && Medium.Vorgemerkt == false)
                {
                    // Im Papierkorb?
                    if(Medium.Archiviert || Medium.Verlust)
                    {
                        return "Papierkorb";
                    }
                    if(Medium.Abgang)
                    {
                        return "ImageAbgang";
                    }
                    if(Medium.Gesperrt)
                    {
                        return "Gesperrt";
                    }
                    // MedientypName must not be null here, because it is lowercased before the
                    // lookup.
                    return GetImageKeyForMedientyp( Medium.MedientypName.ToLower( ) );
                }
                else
                {
                    //Verliehen
                    if(Medium.Verliehen && Medium.Leihvorgang != null)
                    {
                        // Reached only for a lent medium that has a loan record. A lent medium
                        // without one falls to the else branch and shows as Vorgemerkt, as does a
                        // medium that is only reserved.
                        dboHistory History = Medium.Leihvorgang;

                        if(History != null)
                        {
                            // Overdue loans get the stage icon, with the same mapping as
                            // GetImageForHistory; the others get AusleiheNormal.
                            if(History.IsÜberfällig( ))
                            {
                                using( Helpers.Ausleihe.Ausleihe ausleihe = new Helpers.Ausleihe.Ausleihe( History ) )
                                {
                                    int x = ausleihe.CalculateMahnstufe( History );
                                    switch( x )
                                    {
                                        case 1:
                                            {
                                                return "AusleiheStufe1";
                                            }
                                        case 2:
                                            {
                                                return "AusleiheStufe2";
                                            }
                                        case 3:
                                            {
                                                return "AusleiheStufe3";
                                            }
                                        default:
                                            {
                                                return "AusleiheÜberfällig";
                                            }
                                    }
                                }
                            }
                            else
                            {
                                return "AusleiheNormal";
                            }
                        }
                    }
                    else
                    {
                        //Vorgemerkt
                        return "Vorgemerkt";
                    }
                }
            }

            // A null medium gets Default, which AddGenericMedientypIcons maps to the book image.
            return "Default";
        }

        #endregion Medien Icon Union

        #region Standard Bildliste Union

        /// <summary>
        /// Adds the generic medientype icons in a common way
        /// </summary>
        /// <param name="dictionary"></param>
        public static void AddGenericMedientypIcons( ImageTools.ImageDictionary dictionary )
        {
            // Default is the book icon, so any media type without its own key is drawn as a book.
            dictionary.AddImage( "Default", IconsMedientyp.Buch );
            dictionary.AddImage( "ImageDVD", IconsMedientyp.DVD );
            dictionary.AddImage( "ImageCD", IconsMedientyp.CD );
            dictionary.AddImage( "ImageZeitung", IconsMedientyp.Zeitung );
            dictionary.AddImage( "ImageEBook", IconsMedientyp.eBook );
            dictionary.AddImage( "ImageVideo", IconsMedientyp.Video );
            dictionary.AddImage( "ImageHörbuch", IconsMedientyp.Hoerbuch );
            dictionary.AddImage( "ImageKassette", IconsMedientyp.Kassette );
            dictionary.AddImage( "ImageFotoalbum", IconsMedientyp.Fotoalbum );
            dictionary.AddImage( "ImageBlueRay", IconsMedientyp.BlueRay );
            dictionary.AddImage( "ImageAbgang", IconsMedientyp.Abgang );
        }

        /// <summary>
        /// Adds Filetypes icons in a common way
        /// </summary>
        /// <param name="dictionary">Filltype Dictionary</param>
        public static void AddFiletypeIcons( ImageTools.ImageDictionary dictionary )
        {
            // Unknown file types share the PDF image through Default.
            dictionary.AddImage( "Default", FileTypeIcons.PDF );
            dictionary.AddImage( "Pdf", FileTypeIcons.PDF );
            dictionary.AddImage( "Image", FileTypeIcons.Image );
            dictionary.AddImage( "Excel", FileTypeIcons.Excel );
            dictionary.AddImage( "Word", FileTypeIcons.Word );
        }

        /// <summary>
        /// Adds the generic language medientypicons in a common way
        /// </summary>
        /// <param name="dictionary">Languagedictionary</param>
        public static void AddLanguageIcons( ImageTools.ImageDictionary dictionary )
        {
            // LanguageDe is also the fallback key of GetImageKeyForLanguageString, so it serves
            // every language string that matches nothing.
            dictionary.AddImage( "LanguageDe", Languages.de );
            dictionary.AddImage( "LanguageUs", Languages.us );
            dictionary.AddImage( "LanguageFr", Languages.fr );
            dictionary.AddImage( "LanguageEs", Languages.es );
            dictionary.AddImage( "LanguageIt", Languages.it );
            dictionary.AddImage( "LanguageTr", Languages.tr );
        }

        /// <summary>
        /// Adds the generic history/ausleihen icons in a common way
        /// </summary>
        /// <param name="dictionary"></param>
        public static void AddMedienlistIcons( ImageTools.ImageDictionary dictionary )
        {
            // Covers every loan key that GetImageForHistory, GetImageForVorgaenge and the loan
            // branches of GetImageForBookItem can return.
            dictionary.AddImage( "AusleiheNormal", IconsMedientyp.ausleihe_normal );
            dictionary.AddImage( "AusleiheStufe1", IconsMedientyp.ausleihe_stufe1 );
            dictionary.AddImage( "AusleiheStufe2", IconsMedientyp.ausleihe_stufe2 );
            dictionary.AddImage( "AusleiheStufe3", IconsMedientyp.ausleihe_stufe3 );
            dictionary.AddImage( "AusleiheÜberfällig", IconsMedientyp.ausleihe_ueberfaellig );
            dictionary.AddImage( "AusleiheAbgeschlossen", IconsMedientyp.ausleihe_abgeschlossen );

            // These three cover the reserved and inventory states returned by GetImageForBookItem.
            dictionary.AddImage( "Vorgemerkt", IconsMedientyp.Vormerkung );
            dictionary.AddImage( "Papierkorb", IconsMedientyp.Papierkorb );
            dictionary.AddImage( "Gesperrt", IconsMedientyp.Gesperrt );

            // Adds the media type keys as well, so a single dictionary serves GetImageForBookItem
            // for both lent and idle media.
            AddGenericMedientypIcons( dictionary );
        }

        #endregion Standard Bildliste Union
    }
}
