/*
 * Node that joins any number of child criteria with AND or OR. Both constructors pass their input
 * to InternalConstructor, which turns the link kind into the matching CriteriaMode and copies the
 * children into a new list.
 */
using System;
using System.Collections.Generic;

namespace FebUtil.DbInterface
{
    public class LinkCriteria<TPropertyEnum> : CriteriaBase<TPropertyEnum>
    {
        public List<CriteriaBase<TPropertyEnum>> ListOfCriteria { get; private set; }

        public LinkCriteria(LinkCriteriaEnum critEnum, params CriteriaBase<TPropertyEnum>[] criteria)
        {
            InternalConstructor(critEnum, criteria);
        }

        public LinkCriteria(LinkCriteriaEnum critEnum, IEnumerable<CriteriaBase<TPropertyEnum>> criteria)
        {
            InternalConstructor(critEnum, criteria);
        }

        private void InternalConstructor(LinkCriteriaEnum critEnum, IEnumerable<CriteriaBase<TPropertyEnum>> criteria)
        {
            switch (critEnum)
            {
                case LinkCriteriaEnum.And:
                    CriteriaMode = CriteriaModeEnum.And;
                    break;
                case LinkCriteriaEnum.Or:
                    CriteriaMode = CriteriaModeEnum.Or;
                    break;
                default:
                    // An undefined link kind throws before the list is created, so a constructed
                    // object always has a ListOfCriteria.
                    throw new NotImplementedException();
            }
            // Because of this copy, later changes to the caller's array or sequence do not change
            // this node, although the child nodes themselves are shared.
            ListOfCriteria = new List<CriteriaBase<TPropertyEnum>>();
            foreach (var c in criteria)
            {
                ListOfCriteria.Add(c);
            }
        }
    }
}
