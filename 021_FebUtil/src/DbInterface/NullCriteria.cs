/*
 * Unary leaf that tests one property for NULL, NOT NULL or a NaN-like text value. The constructor
 * maps its three NullCriteriaEnum values to the matching CriteriaMode. It throws on any other
 * value before storing the property.
 */
using System;

namespace FebUtil.DbInterface
{
    public class NullCriteria<TPropertyEnum> : CriteriaBase<TPropertyEnum>
    {
        public TPropertyEnum PropertyEnum { get; private set; }

        public NullCriteria(NullCriteriaEnum criteriaMode, TPropertyEnum propertyEnum)
        {
            switch (criteriaMode)
            {
                case NullCriteriaEnum.IsNotNull:
                    CriteriaMode = CriteriaModeEnum.IsNotNull;
                    break;

                case NullCriteriaEnum.IsNull:
                    CriteriaMode = CriteriaModeEnum.IsNull;
                    break;
                case NullCriteriaEnum.IsNan:
                    CriteriaMode = CriteriaModeEnum.IsNan;
                    break;
                default:
                    throw new NotImplementedException();
            }
            PropertyEnum = propertyEnum;
        }
    }
}
