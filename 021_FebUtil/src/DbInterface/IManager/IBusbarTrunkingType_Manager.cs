/*
 * Declares lookups, saves and a delete for busbar trunking types, filtered by ID, Manufacturer and
 * Name. They come in plain, Full and Lazy families, return IBusbarTrunkingType, and take criteria
 * typed on FE_BusbarTrunkingType.
 */
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    public interface IBusbarTrunkingType_Manager : ITableManager<IBusbarTrunkingType, FE_BusbarTrunkingType>
    {
        List<IBusbarTrunkingType> FindAll(int? ID = null, string Manufacturer = null, string Name = null);
        /// <summary>
        /// Returns a list of strings, not entities.
        /// </summary>
        List<string> FindDistinctManufacturer();
        IBusbarTrunkingType FindFirst(int? ID = null, string Manufacturer = null, string Name = null);

        void FullSave(IBusbarTrunkingType target);
        int FullInsert(IBusbarTrunkingType target);
        List<IBusbarTrunkingType> FullFindAll(CriteriaBase<FE_BusbarTrunkingType> criteria);

        List<IBusbarTrunkingType> FullFindAll(int? ID = null, string Manufacturer = null, string Name = null);

        /// <summary>
        /// Named arguments are case-sensitive: manufacturer: binds only to this overload and
        /// Manufacturer: only to the ID overload. A call naming just Name, or nothing, is ambiguous
        /// between them. A leading positional string selects this overload, since a string does not
        /// convert to int?.
        /// </summary>
        IBusbarTrunkingType FullFindFirst(string manufacturer = null, string Name = null);

        IBusbarTrunkingType FullFindFirst(CriteriaBase<FE_BusbarTrunkingType> criteria);

        IBusbarTrunkingType FullFindFirst(int? ID = null, string Manufacturer = null, string Name = null);

        /// <summary>
        /// The same overload pairing as FullFindFirst applies here and to LazyFindFirst.
        /// </summary>
        List<IBusbarTrunkingType> LazyFindAll(string manufacturer = null, string Name = null);

        List<IBusbarTrunkingType> LazyFindAll(CriteriaBase<FE_BusbarTrunkingType> criteria);
        List<IBusbarTrunkingType> LazyFindAll(int? ID = null, string Manufacturer = null, string Name = null);
        IBusbarTrunkingType LazyFindFirst(string manufacturer = null, string Name = null);
        IBusbarTrunkingType LazyFindFirst(CriteriaBase<FE_BusbarTrunkingType> criteria);
        IBusbarTrunkingType LazyFindFirst(int? ID = null, string Manufacturer = null, string Name = null);
        void FullDelete(int p);
    }
}
