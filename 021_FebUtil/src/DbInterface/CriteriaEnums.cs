/*
 * CompareCriteriaEnum lists the operators a CompareCriteria accepts. CriteriaModeEnum is the wider
 * discriminator carried by every criteria node. Names shared by the two enums have different
 * numeric values, so conversion between them goes by name.
 */
namespace FebUtil.DbInterface
{
    public enum CompareCriteriaEnum
    {
        Equals,
        BeginsWith,
        EndsWith,
        Contains,
        EqualsOrLess,
        EqualsOrMore,
        IsLessThan,
        IsMoreThan,
        NotEqual,
        BitwiseAndEqual,
        BitwiseAndZero
    }

    public enum CriteriaModeEnum
    {
        And,
        Or,
        Not,
        Equals,
        BeginsWith,
        EndsWith,
        Contains,
        EqualsOrLess,
        EqualsOrMore,
        IsLessThan,
        IsMoreThan,
        NotEqual,
        IsNull,
        IsNotNull,
        True,
        False,
        BitwiseAndEqual,
        IsIn,
        BitwiseAndZero,
        IsNan
    }
}
