/*
 * Names SRU record schemas: MARC XML variants, Dublin Core, oai_dc.
 */
namespace VeldaLin.Formats.Protocols.SRU
{
    public enum SRUSchema
    {
        MARCXML,
        MARCXMLLite,
        DublinCore,
        Marc21Xml,
        oai_dc
    }
}
