namespace FebUtil.DbInterface.IManager
{
    #region Enumerations

    /// <summary>
    /// Enumeration for type of db column. Primary for primary db column, DisallowNull for field that cannot be 
    /// null and IgnoreNull for when null is allowed.
    /// </summary>
    public enum TableColumnIndexType
    {
        /// <summary>
        /// Marks the key column of a table.
        /// </summary>
        Primary = 0, 
        DisallowNull = 1, 
        /// <summary>
        /// Columns of this kind may hold null.
        /// </summary>
        IgnoreNull = 2, 
    }

    #endregion
}
