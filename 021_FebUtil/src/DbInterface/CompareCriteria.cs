/*
 * A binary criteria leaf that pairs one property key with a comparison value and an operator:
 * equality, ordering, a LIKE pattern or a bit mask. The constructor turns the operator into the
 * shared CriteriaModeEnum. RecursiveToString and CriteriaMapper switch on that mode to read
 * CriteriaEnum and CriteriaValue back out.
 */
using System;

namespace FebUtil.DbInterface
{
    public class CompareCriteria<TPropertyEnum> : CriteriaBase<TPropertyEnum>
    {
        public TPropertyEnum CriteriaEnum { get; private set; }

        public object CriteriaValue { get; private set; }

        public CompareCriteria(CompareCriteriaEnum critEnum, TPropertyEnum criteriaEnum, object criteriaValue)
        {
            // The two enums list their members in different orders, so each operator is mapped by
            // name here. Casting one enum to the other by number would pick the wrong mode:
            // CompareCriteriaEnum.Equals is 0 while CriteriaModeEnum.Equals is 3.
            switch (critEnum)
            {
                case CompareCriteriaEnum.Equals:
                    CriteriaMode = CriteriaModeEnum.Equals;
                    break;

                case CompareCriteriaEnum.BeginsWith:
                    CriteriaMode = CriteriaModeEnum.BeginsWith;
                    break;

                case CompareCriteriaEnum.EndsWith:
                    CriteriaMode = CriteriaModeEnum.EndsWith;
                    break;

                case CompareCriteriaEnum.Contains:
                    CriteriaMode = CriteriaModeEnum.Contains;
                    break;

                case CompareCriteriaEnum.EqualsOrLess:
                    CriteriaMode = CriteriaModeEnum.EqualsOrLess;
                    break;

                case CompareCriteriaEnum.EqualsOrMore:
                    CriteriaMode = CriteriaModeEnum.EqualsOrMore;
                    break;

                case CompareCriteriaEnum.IsLessThan:
                    CriteriaMode = CriteriaModeEnum.IsLessThan;
                    break;

                case CompareCriteriaEnum.IsMoreThan:
                    CriteriaMode = CriteriaModeEnum.IsMoreThan;
                    break;

                case CompareCriteriaEnum.NotEqual:
                    CriteriaMode = CriteriaModeEnum.NotEqual;
                    break;
                case CompareCriteriaEnum.BitwiseAndEqual:
                    CriteriaMode = CriteriaModeEnum.BitwiseAndEqual;
                    break;
                case CompareCriteriaEnum.BitwiseAndZero:
                    CriteriaMode = CriteriaModeEnum.BitwiseAndZero;
                    break;
                // An undefined operator value throws before the key and the value are stored.
                default:
                    throw new NotImplementedException();
            }
            CriteriaEnum = criteriaEnum;
            // The value stays an object until it is rendered, when ToSqlLiteral or EscapeQuotes
            // turns it into SQL text.
            CriteriaValue = criteriaValue;
        }
    }
}
