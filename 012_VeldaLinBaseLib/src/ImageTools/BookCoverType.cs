namespace VeldaLin.BaseLib.ImageTools
{
    /// <summary>
    /// How the bookshelf draws a cover: SchattenTyp1 puts a drop shadow to its right and below.
    /// </summary>
    public enum BookCoverType
    {
        SchattenTyp1 = 0
    }
}
