/*
 * Plain data holders with auto-properties and no logic: one carries a dboBook with candidate
 * author, publisher and title strings, a status, a quality score, flags and a DbDataStore; one
 * pairs a dboBook with an Image; one pairs a title with a status text.
 */
using System.Drawing;
using System.Reflection;

using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

using VeldaLin.Data.XPO;

namespace VeldaLin.Web.Suche
{
    // Hifsklasse fr das Mergen
    class mergeListItem
    {
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboBook Medium {get;set;}  
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string AutorNeu { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string VerlagNeu { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string TitelNeu { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Status { get; set; }
        /// <summary>
        /// Quality is an unconstrained double, and no range is checked here.
        /// </summary>
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public double Quality { get; set; }
        /// <summary>
        /// Changed, SearchFinished and SaveChanges all start false and change only when callers set
        /// them.
        /// </summary>
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Changed { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public DbDataStore DataStore { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool SearchFinished {get;set;}
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool SaveChanges { get; set; }
    }
    class ImageDownloadCacheObject
    {
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboBook Medium { get; set; }
        /// <summary>
        /// Stays null until a caller assigns an image.
        /// </summary>
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public Image DownloadedImage {get;set;}
    }

    class CoverImportStatusObject
    {
        /// <summary>
        /// Both strings start null, and nothing here validates them.
        /// </summary>
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Titel {get;set;}
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Status {get;set;}
    }
}
