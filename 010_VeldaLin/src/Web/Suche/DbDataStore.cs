/*
 * Pairs an existing dboBook record with a TransferData value so both travel as one object. The
 * constructor stores both references as given, and either property can be replaced later.
 */
using VeldaLin.Formats.SearchFormats;
using VeldaLin.Data.XPO;

namespace VeldaLin.Web.Suche
{
    internal class DbDataStore
    {
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public TransferData NewData { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboBook OriginalBook { get; set; }

        public DbDataStore(dboBook iOriginalBook, TransferData iNewData)
        {
            OriginalBook = iOriginalBook;
            NewData = iNewData;
        }
    }
}
