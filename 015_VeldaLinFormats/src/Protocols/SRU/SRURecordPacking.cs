/*
 * Lists SRU record packing options; only XML is defined.
 */
namespace VeldaLin.Formats.Protocols.SRU
{
    public enum SRURecordPacking
    {
        XML
    }
}
