/*
 * Holds one CSV record as plain strings, one property per column that ParseAntolinFile reads;
 * GetRecordForIsbn compares the four ISBN properties and returns the whole row.
 */
using System.Reflection;

namespace VeldaLin.Web.Antolin
{
  internal class AntolinRow
  {

    #region Properties
    [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public string Isbn10 { get; set; }
    
    [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public string Isbn13 { get; set; }
    
    /// <summary>
    /// Filled from the "ISBN-10" column, while Isbn10 comes from the "ISBN" column.
    /// </summary>
    [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public string Isbn10Minus { get; set; }
    
    [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public string Isbn13Minus { get; set; }
    
    [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public string Titel { get; set; }
    
    [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public string Klasse { get; set; }
    
    /// <summary>
    /// Filled from the "book_id" column and kept as text, not parsed to a number.
    /// </summary>
    [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public string BookId { get; set; }
    #endregion

  }
}
