/*
 * A criteria leaf holding a constant truth value, which RecursiveToString renders as TRUE or FALSE
 * and which the list factories return for empty input.
 */
namespace FebUtil.DbInterface
{
    public class BoolCriteria<TPropertyEnum> : CriteriaBase<TPropertyEnum>
    {
        public bool Value { get; private set; }

        public BoolCriteria(bool value)
        {
            Value = value;
            if (value)
            {
                CriteriaMode = CriteriaModeEnum.True;
            }
            else
            {
                CriteriaMode = CriteriaModeEnum.False;
            }
        }
    }
}
