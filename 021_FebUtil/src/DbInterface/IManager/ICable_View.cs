/*
 * Cable query taking separate property lists and criteria for cables and cable descriptions,
 * returning ICable.
 */
using System.Collections.Generic;
using FebUtil.Entities;
namespace FebUtil.DbInterface.IManager
{
    public interface ICable_View
    {
        List<ICable> FindAll(IEnumerable<FE_Cable> cableProps, IEnumerable<FE_CableDescription> cableDescriptionProps, CriteriaBase<FE_Cable> cableCriteria, CriteriaBase<FE_CableDescription> cableDescriptionCriteria);
    }
}
