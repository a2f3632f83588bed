using ImportSchildNRW.TestHauptschule20112;
using VeldaLin.Data.XPO;

namespace ImportSchildNRW
{
    /// <summary>
    /// One row of the import grid: the pupil's values, the borrower they go to (null for a new
    /// one) and what the import does with them.
    /// </summary>
    internal class UpdateInfoClass
    {
        public bool Import { get; set; }
        public bool ImportFinished { get; set; }
        public SchildOperation ImportStatus { get; set; }
        public SchildLeiherDaten ImportDaten { get; set; }
        public dboLeiher TargetLeiherDaten { get; set; }
        public Schueler SchildSchuelerDaten { get; set; }
        public string Schuljahr { get; set; }
    }
}
