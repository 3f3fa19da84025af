namespace FebUtil.DbInterface
{
    /// <summary>
    /// The link links multiple criteria together.
    /// </summary>
    public enum LinkCriteriaEnum
    {
        /// <summary>
        /// Will force it to be a select ... and  a = 1 and b =2 
        /// </summary>
        And,
        /// <summary>
        /// Will force it to be a select ... and  a = 1 or b =2 or c=3
        /// </summary>
        Or
    }
}
