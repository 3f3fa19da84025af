using FebUtil.DbInterface;
using FebUtil.Entities;
using SolmeRa.DbUtils.Internals;

namespace SolmeRa.DbUtils.Extensions
{
    // Short names for the criteria builders of one table: BusbarTrunkingCriteria.Equals(...) is
    // CriteriaBase<FE_BusbarTrunking>.Equals(...). They are never instantiated.

    internal abstract class BusbarTrunkingCriteria : CriteriaBase<FE_BusbarTrunking>
    {
    }

    internal abstract class BusbarTrunkingTypeCriteria : CriteriaBase<FE_BusbarTrunkingType>
    {
    }

    internal abstract class LanguageDependendTextCriteria : CriteriaBase<FE_LanguageDependendText>
    {
    }
}
