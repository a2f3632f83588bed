/*
 * Declares the CQL class in its namespace; it has no members.
 */
namespace VeldaLin.Formats.CQL
{
    public class CQL
    {
    }
}
