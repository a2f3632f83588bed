/*
 * Pairs a tracker severity ID with its display name for issue reports.
 */
namespace VeldaLin.BaseLib.ErrorHandling
{
    public class MantisSeverity
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
