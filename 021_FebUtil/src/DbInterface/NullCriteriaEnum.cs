namespace FebUtil.DbInterface
{
    /// <summary>
    /// null enums for criteria
    /// </summary>
    public enum NullCriteriaEnum
    {
        /// <summary>
        /// For field where data value is null.
        /// </summary>
        IsNull, 
        /// <summary>
        /// For NOT Null values
        /// </summary>
        IsNotNull,
        /// <summary>
        /// For NaN values (Not a number)
        /// </summary>
        IsNan
    }
}
