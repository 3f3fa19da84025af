/*
 * Node that negates a single child criterion, rendered as NOT ( ... ) around the child's text.
 */
namespace FebUtil.DbInterface
{
    public class NotCriteria<TPropertyEnum> : CriteriaBase<TPropertyEnum>
    {
        public CriteriaBase<TPropertyEnum> NegatedCriteria { get; private set; }

        public NotCriteria(CriteriaBase<TPropertyEnum> criteria)
        {
            NegatedCriteria = criteria;
            CriteriaMode = CriteriaModeEnum.Not;
        }
    }
}
