/*
 * Leaf criterion that tests whether one property is in a set of values. The set is stored as given
 * and enumerated anew each time it is rendered.
 */
using System.Collections.Generic;

namespace FebUtil.DbInterface
{
    public class IsInCriteria<TPropertyEnum> : CriteriaBase<TPropertyEnum>
    {
        public IEnumerable<object> SubSet { get; private set; }

        public TPropertyEnum Property { get; private set; }

        public IsInCriteria(TPropertyEnum property, IEnumerable<object> subSet)
        {
            Property = property;
            SubSet = subSet;
            CriteriaMode = CriteriaModeEnum.IsIn;
        }
    }
}
