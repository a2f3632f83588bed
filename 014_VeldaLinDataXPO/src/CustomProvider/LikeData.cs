namespace VeldaLin.Data.XPO.CustomProvider {
    /// <summary>
    /// Builds the LIKE patterns of SQLiteVeldaLinConnectionProvider.FormatFunction. The search text is
    /// taken as it is, so a "%" in it (DefaultFilters turns "*" into "%") stays a wildcard.
    /// </summary>
    public static class LikeData {
        public static string CreateContainsPattern(string value) {
            return "%" + value + "%";
        }
        public static string CreateStartsWithPattern(string value) {
            return value + "%";
        }
        public static string CreateEndsWithPattern(string value) {
            return "%" + value;
        }
    }
}
