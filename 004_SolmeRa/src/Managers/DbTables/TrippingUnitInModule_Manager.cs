/*
 * Gives typed search access to TrippingUnitInModule records on top of the generic ManagerBase,
 * which gets its adapter and register tables from the constructor. CreateMapper supplies the
 * TrippingUnitInModule_Mapper that pairs the entity, its interface and the FE_ type. FindAll and
 * FindFirst take the same optional filters, turn them into one criteria object through the
 * mapper's static GetCriteria, and hand that to the inherited criteria-based search.
 */
using System.Collections.Generic;
using FebUtil.Entities;
using FebUtil.DbInterface.IManager;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;

namespace SolmeRa.Managers.DbTables
{
    public class TrippingUnitInModule_Manager : ManagerBase<TrippingUnitInModule, ITrippingUnitInModule, FE_TrippingUnitInModule>, ITrippingUnitInModule_Manager
    {
        /// <summary>
        /// Adds no setup of its own and passes both dependencies to ManagerBase unchanged.
        /// </summary>
        public TrippingUnitInModule_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference)
        {
        }

        /// <summary>
        /// Builds a new mapper instance on every call.
        /// </summary>
        protected override MapperBase<TrippingUnitInModule, ITrippingUnitInModule, FE_TrippingUnitInModule> CreateMapper()
        {
            return new TrippingUnitInModule_Mapper();
        }

        /// <summary>
        /// Every filter defaults to null, so callers name only the columns they want to match, for
        /// example FindAll(TrippingUnitId: 5).
        /// </summary>
        public List<ITrippingUnitInModule> FindAll(
            int? ID = null,
            int? TrippingUnitId = null,
            float? ModuleIn = null,
            string ArtNo1p = null,
            string ArtNo2p = null,
            string ArtNo3p = null,
            string ArtNo4p = null,
            string ArtNo1pN = null,
            string ArtNo3pN = null,
            string EanNo1p = null,
            string EanNo2p = null,
            string EanNo3p = null,
            string EanNo4p = null,
            string EanNo1pN = null,
            string EanNo3pN = null)
        {
            // Named arguments bind each filter to the same-named GetCriteria parameter, so adding
            // a column means extending both signatures here and in FindFirst.
            var criteria = TrippingUnitInModule_Mapper.GetCriteria(
                ID: ID,
                TrippingUnitId: TrippingUnitId,
                ModuleIn: ModuleIn,
                ArtNo1p: ArtNo1p,
                ArtNo2p: ArtNo2p,
                ArtNo3p: ArtNo3p,
                ArtNo4p: ArtNo4p,
                ArtNo1pN: ArtNo1pN,
                ArtNo3pN: ArtNo3pN,
                EanNo1p: EanNo1p,
                EanNo2p: EanNo2p,
                EanNo3p: EanNo3p,
                EanNo4p: EanNo4p,
                EanNo1pN: EanNo1pN,
                EanNo3pN: EanNo3pN);

            // The base qualifier targets the inherited criteria overload, so the call cannot
            // resolve back into this method.
            return base.FindAll(criteria);
        }

        public ITrippingUnitInModule FindFirst(
            int? ID = null,
            int? TrippingUnitId = null,
            float? ModuleIn = null,
            string ArtNo1p = null,
            string ArtNo2p = null,
            string ArtNo3p = null,
            string ArtNo4p = null,
            string ArtNo1pN = null,
            string ArtNo3pN = null,
            string EanNo1p = null,
            string EanNo2p = null,
            string EanNo3p = null,
            string EanNo4p = null,
            string EanNo1pN = null,
            string EanNo3pN = null)
        {
            var criteria = TrippingUnitInModule_Mapper.GetCriteria(
                ID: ID,
                TrippingUnitId: TrippingUnitId,
                ModuleIn: ModuleIn,
                ArtNo1p: ArtNo1p,
                ArtNo2p: ArtNo2p,
                ArtNo3p: ArtNo3p,
                ArtNo4p: ArtNo4p,
                ArtNo1pN: ArtNo1pN,
                ArtNo3pN: ArtNo3pN,
                EanNo1p: EanNo1p,
                EanNo2p: EanNo2p,
                EanNo3p: EanNo3p,
                EanNo4p: EanNo4p,
                EanNo1pN: EanNo1pN,
                EanNo3pN: EanNo3pN);

            // Uses the same criteria as FindAll but returns one record through the inherited
            // FindFirst.
            return base.FindFirst(criteria);
        }
    }
}
