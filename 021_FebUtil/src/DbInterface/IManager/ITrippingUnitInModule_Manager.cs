/*
 * Declares lookups for TrippingUnitInModule records over ITableManager, adding only a per-column
 * FindAll and a FindFirst that hides the inherited one.
 */
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// This interface contains operations to get and modify stored TrippingUnitInModule objects.
    /// </summary>
    public interface ITrippingUnitInModule_Manager : ITableManager<ITrippingUnitInModule, FE_TrippingUnitInModule>
    {
        /// <summary>
        /// This method takes fifteen optional filters, and the twelve strings from ArtNo1p to
        /// EanNo3pN form one run. Positional calls can easily put a value in the neighbouring
        /// column, so pass them by name. The key filter is spelled TrippingUnitId here but
        /// TrippingUnitID in the thermal-magnetic manager, which matters when using named
        /// arguments.
        /// </summary>
        List<ITrippingUnitInModule> FindAll(int? ID = null, int? TrippingUnitId = null, float? ModuleIn = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null);
        new ITrippingUnitInModule FindFirst(int? ID = null, int? TrippingUnitId = null, float? ModuleIn = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null);
    }
}
