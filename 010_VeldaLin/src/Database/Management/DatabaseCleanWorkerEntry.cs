namespace VeldaLin.Database.Management
{
    /// <summary>
    /// One row of the clean-up list: a loan or borrower account the scan proposes for deletion.
    /// </summary>
    internal class DatabaseCleanWorkerEntry
    {
        public string Category { get; set; }
        public string Name { get; set; }
        public string Cause { get; set; }
        public CleanWorkerEntryType RecodType { get; set; }
        public int ID { get; set; }
        public bool Delete { get; set; }
        public bool Deleted { get; set; }
    }
}
