/*
 * Declares the data-access contract for cable description entries on top of ITableManager, with
 * ICableDescription as the result type and FE_CableDescription as the criteria type. The Full and
 * Lazy lookups each offer three overloads: a country-first shortcut, a CriteriaBase overload and a
 * long optional parameter list. Plain FindAll has only the shortcut and the list, and FindFirst
 * has only the list. The contract also covers a distinct-manufacturer query, save, insert and a
 * delete by int.
 */
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    public interface ICableDescription_Manager : ITableManager<ICableDescription, FE_CableDescription>
    {

        /// <summary>
        /// A CountryEnum value passed first binds to this overload, because the parameter-list
        /// overload starts with int? ID and an enum variable cannot convert to it. To filter by
        /// country through the longer list, name the CountryUsage argument.
        /// </summary>
        List<ICableDescription> FindAll(CountryEnum countryUsage, string manufacturer = null, string typeDesignation = null);
        /// <summary>
        /// The four usage flags are plain bool defaulting to false rather than bool?, so unlike the
        /// other filters they can never be left unset: omitting them passes false.
        /// </summary>
        List<ICableDescription> FindAll(int? ID = null, CountryEnum? CountryUsage = null, string Manufacturer = null, string TypeDesignation = null, CountryEnum? Originator = null, bool DistributionUsage = false, bool InstallationUsage = false, bool ShipUsage = false, bool OffshoreUsage = false, int? FireSafetyClass = null);
        List<string> FindDistinctManufacturer(CountryEnum countryUsage);

        ICableDescription FindFirst(int? ID = null, CountryEnum? CountryUsage = null, string Manufacturer = null, string TypeDesignation = null, CountryEnum? Originator = null, bool DistributionUsage = false, bool InstallationUsage = false, bool ShipUsage = false, bool OffshoreUsage = false, int? FireSafetyClass = null);

        void FullSave(ICableDescription target);
        /// <summary>
        /// FullInsert returns an int, while FullSave returns nothing.
        /// </summary>
        int FullInsert(ICableDescription target);
        List<ICableDescription> FullFindAll(CountryEnum countryUsage, string manufacturer = null, string typeDesignation = null);
        /// <summary>
        /// FullFindAll(null) binds to this criteria overload rather than the parameter list,
        /// because C# prefers the candidate that needs no defaults filled in.
        /// </summary>
        List<ICableDescription> FullFindAll(CriteriaBase<FE_CableDescription> criteria);
        List<ICableDescription> FullFindAll(int? ID = null, CountryEnum? CountryUsage = null, string Manufacturer = null, string TypeDesignation = null, CountryEnum? Originator = null, bool DistributionUsage = false, bool InstallationUsage = false, bool ShipUsage = false, bool OffshoreUsage = false, int? FireSafetyClass = null);

        ICableDescription FullFindFirst(CountryEnum countryUsage, string manufacturer = null, string typeDesignation = null);
        ICableDescription FullFindFirst(CriteriaBase<FE_CableDescription> criteria);
        ICableDescription FullFindFirst(int? ID = null, CountryEnum? CountryUsage = null, string Manufacturer = null, string TypeDesignation = null, CountryEnum? Originator = null, bool DistributionUsage = false, bool InstallationUsage = false, bool ShipUsage = false, bool OffshoreUsage = false, int? FireSafetyClass = null);

        List<ICableDescription> LazyFindAll(CountryEnum countryUsage, string manufacturer = null, string typeDesignation = null);
        List<ICableDescription> LazyFindAll(CriteriaBase<FE_CableDescription> criteria);
        /// <summary>
        /// The Lazy overloads mirror the Full ones argument for argument, so a call can switch
        /// prefixes without other edits.
        /// </summary>
        List<ICableDescription> LazyFindAll(int? ID = null, CountryEnum? CountryUsage = null, string Manufacturer = null, string TypeDesignation = null, CountryEnum? Originator = null, bool DistributionUsage = false, bool InstallationUsage = false, bool ShipUsage = false, bool OffshoreUsage = false, int? FireSafetyClass = null);

        ICableDescription LazyFindFirst(CountryEnum countryUsage, string manufacturer = null, string typeDesignation = null);
        ICableDescription LazyFindFirst(CriteriaBase<FE_CableDescription> criteria);
        ICableDescription LazyFindFirst(int? ID = null, CountryEnum? CountryUsage = null, string Manufacturer = null, string TypeDesignation = null, CountryEnum? Originator = null, bool DistributionUsage = false, bool InstallationUsage = false, bool ShipUsage = false, bool OffshoreUsage = false, int? FireSafetyClass = null);

        void FullDelete(int p);
    }
}
