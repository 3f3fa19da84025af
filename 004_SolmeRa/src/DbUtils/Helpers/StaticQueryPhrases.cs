namespace SolmeRa.DbUtils.Helpers
{
    /// <summary>
    /// Column aliases the generated count and last-id queries return their value under.
    /// </summary>
    public static class StaticQueryPhrases
    {
        public const string CountColName = "CountResult";
        public const string LastIdColName = "LastId";
    }
}
