/*
 * Rebuilds a criteria tree for another property key type by walking it recursively and running
 * convert on every key it meets. Link, Not and leaf nodes are recreated through the CriteriaBase
 * factories of the target type. Comparison values and IN subsets are carried over unchanged, so
 * only the keys differ between the input tree and the output tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FebUtil.DbInterface
{
    public class CriteriaMapper<TFrom, TTo>
    {
        /// <summary>
        /// A null tree maps to null. A null child inside an And or an Or also maps to null and
        /// stays in the rebuilt list as a null entry.
        /// </summary>
        public static CriteriaBase<TTo> MapCriteria(CriteriaBase<TFrom> criteria, Func<TFrom, TTo> convert)
        {
            if (criteria == null)
            {
                return null;
            }
            switch (criteria.CriteriaMode)
            {
                case CriteriaModeEnum.And:
                case CriteriaModeEnum.Or:
                    var linkCrit = ((LinkCriteria<TFrom>)criteria);
                    List<CriteriaBase<TTo>> temp = new List<CriteriaBase<TTo>>();
                    // Children are mapped one by one in their original order, so the rebuilt link
                    // has the same shape as the input.
                    foreach (var c in linkCrit.ListOfCriteria)
                    {
                        temp.Add(MapCriteria(c, convert));
                    }
                    // The mode is checked a second time to choose And or Or. The outer case lets
                    // only these two through, so the inner default is not reached.
                    switch (criteria.CriteriaMode)
                    {
                        case CriteriaModeEnum.And:
                            return CriteriaBase<TTo>.And(temp.ToArray());
                        case CriteriaModeEnum.Or:
                            return CriteriaBase<TTo>.Or(temp.ToArray());
                        default:
                            throw new NotImplementedException();
                    }
                case CriteriaModeEnum.False:
                    return CriteriaBase<TTo>.Boolean(false);
                case CriteriaModeEnum.True:
                    return CriteriaBase<TTo>.Boolean(true);
                case CriteriaModeEnum.IsNull:
                    return CriteriaBase<TTo>.IsNull(convert(((NullCriteria<TFrom>)criteria).PropertyEnum));
                case CriteriaModeEnum.IsNotNull:
                    return CriteriaBase<TTo>.IsNotNull(convert(((NullCriteria<TFrom>)criteria).PropertyEnum));
                case CriteriaModeEnum.IsNan:
                    return CriteriaBase<TTo>.ContainsNanValues(convert(((NullCriteria<TFrom>)criteria).PropertyEnum));
                case CriteriaModeEnum.Not:
                    return CriteriaBase<TTo>.Not(MapCriteria(((NotCriteria<TFrom>)criteria).NegatedCriteria, convert));
                case CriteriaModeEnum.IsIn:
                    // The subset enumerable is handed to the internal IsIn overload as it is, not
                    // copied, so both trees read the same source sequence.
                    return CriteriaBase<TTo>.IsIn(convert((criteria as IsInCriteria<TFrom>).Property), (criteria as IsInCriteria<TFrom>).SubSet);
                case CriteriaModeEnum.BitwiseAndEqual:
                case CriteriaModeEnum.BitwiseAndZero:
                // Every remaining mode is treated as a comparison. The cast throws
                // InvalidCastException if the node is not a CompareCriteria.
                default:
                    var comp = (CompareCriteria<TFrom>)criteria;
                    // A second switch on the mode picks the factory that recreates the same
                    // operator with the converted key and the original value.
                    switch (comp.CriteriaMode)
                    {
                        case CriteriaModeEnum.BeginsWith:
                            return CriteriaBase<TTo>.BeginsWith(convert(comp.CriteriaEnum), comp.CriteriaValue);
                        case CriteriaModeEnum.Contains:
                            return CriteriaBase<TTo>.Contains(convert(comp.CriteriaEnum), comp.CriteriaValue);
                        case CriteriaModeEnum.EndsWith:
                            return CriteriaBase<TTo>.EndsWith(convert(comp.CriteriaEnum), comp.CriteriaValue);
                        case CriteriaModeEnum.Equals:
                            return CriteriaBase<TTo>.Equals(convert(comp.CriteriaEnum), comp.CriteriaValue);
                        case CriteriaModeEnum.EqualsOrLess:
                            return CriteriaBase<TTo>.EqualsOrLess(convert(comp.CriteriaEnum), comp.CriteriaValue);
                        case CriteriaModeEnum.EqualsOrMore:
                            return CriteriaBase<TTo>.EqualsOrMore(convert(comp.CriteriaEnum), comp.CriteriaValue);
                        case CriteriaModeEnum.IsLessThan:
                            return CriteriaBase<TTo>.IsLessThan(convert(comp.CriteriaEnum), comp.CriteriaValue);
                        case CriteriaModeEnum.IsMoreThan:
                            return CriteriaBase<TTo>.IsMoreThan(convert(comp.CriteriaEnum), comp.CriteriaValue);
                        case CriteriaModeEnum.NotEqual:
                            return CriteriaBase<TTo>.NotEqual(convert(comp.CriteriaEnum), comp.CriteriaValue);
                        case CriteriaModeEnum.BitwiseAndEqual:
                            return CriteriaBase<TTo>.BitwiseAndEqual(convert(comp.CriteriaEnum), comp.CriteriaValue);
                        case CriteriaModeEnum.BitwiseAndZero:
                            return CriteriaBase<TTo>.BitwiseAndZero(convert(comp.CriteriaEnum), comp.CriteriaValue);
                        default:
                            throw new NotImplementedException();
                    }
            }
        }
    }
}
