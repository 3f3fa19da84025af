/*
 * Declares the read and write contract for TrippingUnit records over ITableManager. Reads come in
 * plain, Full and Lazy styles. Each style takes 53 optional nullable column filters, and Full and
 * Lazy can also take a CriteriaBase plus any number of SortCriteria over FE_TrippingUnit. Lookups
 * by GUID string and by int id sit beside these. Writes take single entities or Lists and carry
 * two bool flags whose defaults change from method to method, and FullDelete takes one entity.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// This interface contains operations to get and modify stored TrippingUnit objects.
    /// </summary>
    public interface ITrippingUnit_Manager : ITableManager<ITrippingUnit, FE_TrippingUnit>
    {
        /// <summary>
        /// All 53 filters default to null. Sixteen bool flags run back to back from AvailableInDK
        /// to DataVerified, followed by twelve ArtNo and EanNo strings, so named arguments avoid
        /// values landing in a neighbouring column.
        /// </summary>
        List<ITrippingUnit> FindAll(int? ID = null, string GUID = null, TrippingClassEnum? TrippingClass = null, string Manufacturer = null, string Type = null, string Standard = null, DateTime? ModifiedDate = null, bool? AvailableInDK = null, bool? AvailableInFI = null, bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null, bool? Lcurve = null, bool? Scurve = null, bool? Icurve = null, bool? Gcurve = null, bool? NProtection = null, bool? NProtectionSelect = null, bool? NProtection50 = null, bool? NProtection100 = null, bool? AtexVerified = null, bool? DiscriminationUse = null, bool? DataVerified = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string CurveDesignation = null, bool? ObsoleteDK = null, bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ZoneDiscriminationAvailable = null, bool? ReleasedForPublication = null, bool? PublishedForUse = null);
        /// <summary>
        /// Marked new to hide the inherited FindFirst with these parameters. The per-column form
        /// and its ITrippingUnit result apply only when the call is made through this interface
        /// type.
        /// </summary>
        new ITrippingUnit FindFirst(int? ID = null, string GUID = null, TrippingClassEnum? TrippingClass = null, string Manufacturer = null, string Type = null, string Standard = null, DateTime? ModifiedDate = null, bool? AvailableInDK = null, bool? AvailableInFI = null, bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null, bool? Lcurve = null, bool? Scurve = null, bool? Icurve = null, bool? Gcurve = null, bool? NProtection = null, bool? NProtectionSelect = null, bool? NProtection50 = null, bool? NProtection100 = null, bool? AtexVerified = null, bool? DiscriminationUse = null, bool? DataVerified = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string CurveDesignation = null, bool? ObsoleteDK = null, bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ZoneDiscriminationAvailable = null, bool? ReleasedForPublication = null, bool? PublishedForUse = null);
        /// <summary>
        /// The GUID is taken as a string, matching the string GUID filter rather than System.Guid,
        /// so a caller holding a Guid value must convert it to text first.
        /// </summary>
        ITrippingUnit FindByGuid(string guid);
        
        /// <summary>
        /// This overload has the same 53 filters as FindAll. A call with no arguments binds here,
        /// because the criteria overload below needs its criteria argument.
        /// </summary>
        List<ITrippingUnit> FullFindAll(int? ID = null, string GUID = null, TrippingClassEnum? TrippingClass = null, string Manufacturer = null, string Type = null, string Standard = null, DateTime? ModifiedDate = null, bool? AvailableInDK = null, bool? AvailableInFI = null, bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null, bool? Lcurve = null, bool? Scurve = null, bool? Icurve = null, bool? Gcurve = null, bool? NProtection = null, bool? NProtectionSelect = null, bool? NProtection50 = null, bool? NProtection100 = null, bool? AtexVerified = null, bool? DiscriminationUse = null, bool? DataVerified = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string CurveDesignation = null, bool? ObsoleteDK = null, bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ZoneDiscriminationAvailable = null, bool? ReleasedForPublication = null, bool? PublishedForUse = null);
        /// <summary>
        /// Because sortParameters is a params array, the sort criteria can be left out, in which
        /// case an empty array is passed. Several sort criteria can also follow the criteria, and
        /// they arrive in the order written.
        /// </summary>
        List<ITrippingUnit> FullFindAll(CriteriaBase<FE_TrippingUnit> criteria, params SortCriteria<FE_TrippingUnit>[] sortParameters);
        /// <summary>
        /// First-match counterpart of the per-column FullFindAll, with the same 53 filters in the
        /// same order.
        /// </summary>
        ITrippingUnit FullFindFirst(int? ID = null, string GUID = null, TrippingClassEnum? TrippingClass = null, string Manufacturer = null, string Type = null, string Standard = null, DateTime? ModifiedDate = null, bool? AvailableInDK = null, bool? AvailableInFI = null, bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null, bool? Lcurve = null, bool? Scurve = null, bool? Icurve = null, bool? Gcurve = null, bool? NProtection = null, bool? NProtectionSelect = null, bool? NProtection50 = null, bool? NProtection100 = null, bool? AtexVerified = null, bool? DiscriminationUse = null, bool? DataVerified = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string CurveDesignation = null, bool? ObsoleteDK = null, bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ZoneDiscriminationAvailable = null, bool? ReleasedForPublication = null, bool? PublishedForUse = null);
        /// <summary>
        /// If no SortCriteria are given, this signature does not fix which matching record counts
        /// as first. Pass sort criteria when a particular record must come back.
        /// </summary>
        ITrippingUnit FullFindFirst(CriteriaBase<FE_TrippingUnit> criteria, params SortCriteria<FE_TrippingUnit>[] sortParameters);
        
        /// <summary>
        /// The id here is a plain int, unlike the nullable ID filter, so it must always be
        /// supplied.
        /// </summary>
        ITrippingUnit FullFindById(int id);
        /// <summary>
        /// Full-style counterpart to FindByGuid, again taking the GUID as a string.
        /// </summary>
        ITrippingUnit FullFindByGuid(string guid);
        
        /// <summary>
        /// The Lazy set mirrors the Full set, with the same 53 filters and the same
        /// criteria-plus-sort overloads.
        /// </summary>
        List<ITrippingUnit> LazyFindAll(int? ID = null, string GUID = null, TrippingClassEnum? TrippingClass = null, string Manufacturer = null, string Type = null, string Standard = null, DateTime? ModifiedDate = null, bool? AvailableInDK = null, bool? AvailableInFI = null, bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null, bool? Lcurve = null, bool? Scurve = null, bool? Icurve = null, bool? Gcurve = null, bool? NProtection = null, bool? NProtectionSelect = null, bool? NProtection50 = null, bool? NProtection100 = null, bool? AtexVerified = null, bool? DiscriminationUse = null, bool? DataVerified = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string CurveDesignation = null, bool? ObsoleteDK = null, bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ZoneDiscriminationAvailable = null, bool? ReleasedForPublication = null, bool? PublishedForUse = null);
        /// <summary>
        /// As with FullFindAll, sort criteria can be omitted, in which case an empty array is
        /// passed.
        /// </summary>
        List<ITrippingUnit> LazyFindAll(CriteriaBase<FE_TrippingUnit> criteria, params SortCriteria<FE_TrippingUnit>[] sortParameters);
        /// <summary>
        /// Lazy first-match search with the per-column filters. A lookup by GUID in Lazy style goes
        /// through the GUID filter here.
        /// </summary>
        ITrippingUnit LazyFindFirst(int? ID = null, string GUID = null, TrippingClassEnum? TrippingClass = null, string Manufacturer = null, string Type = null, string Standard = null, DateTime? ModifiedDate = null, bool? AvailableInDK = null, bool? AvailableInFI = null, bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null, bool? Lcurve = null, bool? Scurve = null, bool? Icurve = null, bool? Gcurve = null, bool? NProtection = null, bool? NProtectionSelect = null, bool? NProtection50 = null, bool? NProtection100 = null, bool? AtexVerified = null, bool? DiscriminationUse = null, bool? DataVerified = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string CurveDesignation = null, bool? ObsoleteDK = null, bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ZoneDiscriminationAvailable = null, bool? ReleasedForPublication = null, bool? PublishedForUse = null);
        /// <summary>
        /// Without SortCriteria, this signature does not fix which match comes back first.
        /// </summary>
        ITrippingUnit LazyFindFirst(CriteriaBase<FE_TrippingUnit> criteria, params SortCriteria<FE_TrippingUnit>[] sortParameters);
        
        /// <summary>
        /// The Lazy style offers a shortcut by int id only.
        /// </summary>
        ITrippingUnit LazyFindById(int id);
        
        /// <summary>
        /// By default both autogenerateGuid and autoTimestamp are passed as true. InsertMultiple
        /// defaults both to false, so replacing a loop of Insert calls with one InsertMultiple call
        /// that omits the flags changes what is passed.
        /// </summary>
        int Insert(ITrippingUnit entity, bool autogenerateGuid = true, bool autoTimestamp = true);
        /// <summary>
        /// FullInsert has the same defaults as Insert (true and true) and also returns an int.
        /// </summary>
        int FullInsert(ITrippingUnit entity, bool autogenerateGuid = true, bool autoTimestamp = true);
        /// <summary>
        /// Takes a List rather than the IEnumerable used by the user managers, and defaults both
        /// flags to false.
        /// </summary>
        void InsertMultiple(List<ITrippingUnit> entities, bool autogenerateGuid = false, bool autoTimestamp = false);
        /// <summary>
        /// Unlike InsertMultiple, FullInsertMultiple defaults both flags to true, so the plain and
        /// Full batch inserts pass different flags when called with the list alone.
        /// </summary>
        void FullInsertMultiple(List<ITrippingUnit> entities, bool autogenerateGuid = true, bool autoTimestamp = true);
        
        /// <summary>
        /// Update defaults autogenerateGuid to false and autoTimestamp to true. The flag keeps the
        /// autogenerateGuid name here, while the user managers call their first update flag
        /// updateGuid.
        /// </summary>
        void Update(ITrippingUnit entity, bool autogenerateGuid = false, bool autoTimestamp = true);
        /// <summary>
        /// FullUpdate has the same defaults as Update: false for the GUID flag and true for the
        /// timestamp flag.
        /// </summary>
        void FullUpdate(ITrippingUnit entity, bool autogenerateGuid = false, bool autoTimestamp = true);
        /// <summary>
        /// UpdateMultiple defaults both flags to false, so a batch update passes autoTimestamp as
        /// false where a single Update would pass true.
        /// </summary>
        void UpdateMultiple(List<ITrippingUnit> entities, bool autogenerateGuid = false, bool autoTimestamp = false);
        /// <summary>
        /// FullUpdateMultiple follows Update's defaults (false, true), not UpdateMultiple's (false,
        /// false).
        /// </summary>
        void FullUpdateMultiple(List<ITrippingUnit> entities, bool autogenerateGuid = false, bool autoTimestamp = true);
        
        /// <summary>
        /// Takes a single ITrippingUnit and returns nothing.
        /// </summary>
        void FullDelete(ITrippingUnit selTrippingUnit);
    }
}
