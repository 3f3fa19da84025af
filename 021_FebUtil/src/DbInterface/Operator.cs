namespace FebUtil.DbInterface
{
    /// <summary>
    /// Selects the database kind and provider; the comments on each value give the provider string
    /// used.
    /// </summary>
    public enum Operator
    {
        /// <summary>
        /// "OleDb"
        /// </summary>
        FebDok,
        /// <summary>
        /// "OleDb"
        /// </summary>
        FebBib,
        /// <summary>
        /// "OleDb.4.0"
        /// </summary>
        FebDokMdbFile,
        /// <summary>
        /// "OLEDB.12.0"
        /// </summary>
        FebDokAccdbFile
    }
}
