/*
 * Declares the query and write contract for breaker-unit records, linking IBreakerUnit to
 * FE_BreakerUnit through ITableManager. Lookups come in plain, Full and Lazy families that all
 * share one long list of optional nullable filters. The Full and Lazy families also accept a
 * CriteriaBase followed by any number of sort criteria. Writes come as single and multiple forms
 * of Insert and Update, each taking flags for GUID and timestamp handling, plus a delete that
 * takes the entity.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// Results are typed as IBreakerUnit, while criteria and sort objects are typed on
    /// FE_BreakerUnit, matching the two type arguments given to ITableManager.
    /// </summary>
    public interface IBreakerUnit_Manager : ITableManager<IBreakerUnit, FE_BreakerUnit>
    {
        /// <summary>
        /// Every filter is nullable and defaults to null, so callers name only the arguments they
        /// need, as in FindAll(Manufacturer: m, RatedIn: 16), where the int 16 converts implicitly
        /// to float?. Positional calls bind by this exact order, so inserting or reordering a
        /// parameter shifts any existing positional argument of a compatible type onto a different
        /// filter.
        /// </summary>
        List<IBreakerUnit> FindAll(int? ID = null, string GUID = null, BreakerClassEnum? BreakerClass = null,
            string Manufacturer = null, string Type = null, float? RatedIn = null, float? Un = null, float? Umax = null,
            string Standard = null, DateTime? ModifiedDate = null, bool? Uop230V = null, bool? Uop400V = null,
            bool? Uop440V = null, bool? Uop500V = null, bool? Uop690V = null, bool? Uop1000V = null,
            string PerformanceClass1 = null, string PerformanceClass2 = null, string PerformanceClass3 = null,
            string PerformanceClass4 = null, string PerformanceClass5 = null, string PerformanceClass6 = null,
            string PerformanceClass7 = null, bool? AvailableInDK = null, bool? AvailableInFI = null,
            bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null,
            bool? DiscriminationUse = null, bool? LimitingDevice = null, bool? DataVerified = null,
            bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, bool? ObsoleteDK = null,
            bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null,
            string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null,
            string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ExistAs1p = null,
            bool? ExistAs2p = null, bool? ExistAs3p = null, bool? ExistAs4p = null, bool? ExistAs1pN = null,
            bool? ExistAs3pN = null, bool? NotForUseInIT = null, bool? UseBreakingCapacityForHigherVoltageInIT = null,
            bool? ReleasedForPublication = null, bool? PublishedForUse = null, float? SelfProtectingCurrent = null,
            float? SelfProtectingTime = null, float? SelfProtectingCurrentTolerance = null,
            float? SelfProtectingTimeTolerance = null);

        /// <summary>
        /// Takes the same parameter list as FindAll but returns one IBreakerUnit. The six
        /// filter-based lookups in this interface repeat the list word for word, so a caller can
        /// switch variant by changing only the method name. Any change to one list has to be copied
        /// to the other five to keep that true.
        /// </summary>
        IBreakerUnit FindFirst(int? ID = null, string GUID = null, BreakerClassEnum? BreakerClass = null,
            string Manufacturer = null, string Type = null, float? RatedIn = null, float? Un = null, float? Umax = null,
            string Standard = null, DateTime? ModifiedDate = null, bool? Uop230V = null, bool? Uop400V = null,
            bool? Uop440V = null, bool? Uop500V = null, bool? Uop690V = null, bool? Uop1000V = null,
            string PerformanceClass1 = null, string PerformanceClass2 = null, string PerformanceClass3 = null,
            string PerformanceClass4 = null, string PerformanceClass5 = null, string PerformanceClass6 = null,
            string PerformanceClass7 = null, bool? AvailableInDK = null, bool? AvailableInFI = null,
            bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null,
            bool? DiscriminationUse = null, bool? LimitingDevice = null, bool? DataVerified = null,
            bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, bool? ObsoleteDK = null,
            bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null,
            string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null,
            string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ExistAs1p = null,
            bool? ExistAs2p = null, bool? ExistAs3p = null, bool? ExistAs4p = null, bool? ExistAs1pN = null,
            bool? ExistAs3pN = null, bool? NotForUseInIT = null, bool? UseBreakingCapacityForHigherVoltageInIT = null,
            bool? ReleasedForPublication = null, bool? PublishedForUse = null, float? SelfProtectingCurrent = null,
            float? SelfProtectingTime = null, float? SelfProtectingCurrentTolerance = null,
            float? SelfProtectingTimeTolerance = null);

        /// <summary>
        /// The GUID is passed as a plain string. The same lookup in the Full family is
        /// FullFindByGuid.
        /// </summary>
        IBreakerUnit FindByGuid(string guid);
        /// <summary>
        /// Because sortParameters is a params array, FullFindAll(c) passes an empty array and
        /// FullFindAll(c, s1, s2) passes both sort objects in that order. criteria has no default,
        /// so a call with no arguments at all binds to the filter overload below instead.
        /// </summary>
        List<IBreakerUnit> FullFindAll(CriteriaBase<FE_BreakerUnit> criteria,
            params SortCriteria<FE_BreakerUnit>[] sortParameters);

        /// <summary>
        /// This is the filter form of FullFindAll. FullFindAll() resolves here because the criteria
        /// overload above needs its first argument.
        /// </summary>
        List<IBreakerUnit> FullFindAll(int? ID = null, string GUID = null, BreakerClassEnum? BreakerClass = null,
            string Manufacturer = null, string Type = null, float? RatedIn = null, float? Un = null, float? Umax = null,
            string Standard = null, DateTime? ModifiedDate = null, bool? Uop230V = null, bool? Uop400V = null,
            bool? Uop440V = null, bool? Uop500V = null, bool? Uop690V = null, bool? Uop1000V = null,
            string PerformanceClass1 = null, string PerformanceClass2 = null, string PerformanceClass3 = null,
            string PerformanceClass4 = null, string PerformanceClass5 = null, string PerformanceClass6 = null,
            string PerformanceClass7 = null, bool? AvailableInDK = null, bool? AvailableInFI = null,
            bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null,
            bool? DiscriminationUse = null, bool? LimitingDevice = null, bool? DataVerified = null,
            bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, bool? ObsoleteDK = null,
            bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null,
            string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null,
            string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ExistAs1p = null,
            bool? ExistAs2p = null, bool? ExistAs3p = null, bool? ExistAs4p = null, bool? ExistAs1pN = null,
            bool? ExistAs3pN = null, bool? NotForUseInIT = null, bool? UseBreakingCapacityForHigherVoltageInIT = null,
            bool? ReleasedForPublication = null, bool? PublishedForUse = null, float? SelfProtectingCurrent = null,
            float? SelfProtectingTime = null, float? SelfProtectingCurrentTolerance = null,
            float? SelfProtectingTimeTolerance = null);

        /// <summary>
        /// This criteria form returns a single entity. Its sort arguments follow the same params
        /// rules as FullFindAll.
        /// </summary>
        IBreakerUnit FullFindFirst(CriteriaBase<FE_BreakerUnit> criteria,
            params SortCriteria<FE_BreakerUnit>[] sortParameters);

        /// <summary>
        /// This is the single-result filter form in the Full family, with the same list and order
        /// as FindAll.
        /// </summary>
        IBreakerUnit FullFindFirst(int? ID = null, string GUID = null, BreakerClassEnum? BreakerClass = null,
            string Manufacturer = null, string Type = null, float? RatedIn = null, float? Un = null, float? Umax = null,
            string Standard = null, DateTime? ModifiedDate = null, bool? Uop230V = null, bool? Uop400V = null,
            bool? Uop440V = null, bool? Uop500V = null, bool? Uop690V = null, bool? Uop1000V = null,
            string PerformanceClass1 = null, string PerformanceClass2 = null, string PerformanceClass3 = null,
            string PerformanceClass4 = null, string PerformanceClass5 = null, string PerformanceClass6 = null,
            string PerformanceClass7 = null, bool? AvailableInDK = null, bool? AvailableInFI = null,
            bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null,
            bool? DiscriminationUse = null, bool? LimitingDevice = null, bool? DataVerified = null,
            bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, bool? ObsoleteDK = null,
            bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null,
            string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null,
            string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ExistAs1p = null,
            bool? ExistAs2p = null, bool? ExistAs3p = null, bool? ExistAs4p = null, bool? ExistAs1pN = null,
            bool? ExistAs3pN = null, bool? NotForUseInIT = null, bool? UseBreakingCapacityForHigherVoltageInIT = null,
            bool? ReleasedForPublication = null, bool? PublishedForUse = null, float? SelfProtectingCurrent = null,
            float? SelfProtectingTime = null, float? SelfProtectingCurrentTolerance = null,
            float? SelfProtectingTimeTolerance = null);

        /// <summary>
        /// Takes a non-nullable int, unlike the int? ID filter, so the caller must always supply an
        /// id.
        /// </summary>
        IBreakerUnit FullFindById(int id);
        IBreakerUnit FullFindByGuid(string guid);
        /// <summary>
        /// Only the Full and Lazy families have CriteriaBase overloads. The plain FindAll and
        /// FindFirst accept only the named filters.
        /// </summary>
        List<IBreakerUnit> LazyFindAll(CriteriaBase<FE_BreakerUnit> criteria,
            params SortCriteria<FE_BreakerUnit>[] sortParameters);

        /// <summary>
        /// This is the filter form in the Lazy family, with the same list and order as FindAll.
        /// </summary>
        List<IBreakerUnit> LazyFindAll(int? ID = null, string GUID = null, BreakerClassEnum? BreakerClass = null,
            string Manufacturer = null, string Type = null, float? RatedIn = null, float? Un = null, float? Umax = null,
            string Standard = null, DateTime? ModifiedDate = null, bool? Uop230V = null, bool? Uop400V = null,
            bool? Uop440V = null, bool? Uop500V = null, bool? Uop690V = null, bool? Uop1000V = null,
            string PerformanceClass1 = null, string PerformanceClass2 = null, string PerformanceClass3 = null,
            string PerformanceClass4 = null, string PerformanceClass5 = null, string PerformanceClass6 = null,
            string PerformanceClass7 = null, bool? AvailableInDK = null, bool? AvailableInFI = null,
            bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null,
            bool? DiscriminationUse = null, bool? LimitingDevice = null, bool? DataVerified = null,
            bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, bool? ObsoleteDK = null,
            bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null,
            string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null,
            string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ExistAs1p = null,
            bool? ExistAs2p = null, bool? ExistAs3p = null, bool? ExistAs4p = null, bool? ExistAs1pN = null,
            bool? ExistAs3pN = null, bool? NotForUseInIT = null, bool? UseBreakingCapacityForHigherVoltageInIT = null,
            bool? ReleasedForPublication = null, bool? PublishedForUse = null, float? SelfProtectingCurrent = null,
            float? SelfProtectingTime = null, float? SelfProtectingCurrentTolerance = null,
            float? SelfProtectingTimeTolerance = null);

        /// <summary>
        /// This is the Lazy single-result criteria form, with sort arguments collected as a params
        /// array.
        /// </summary>
        IBreakerUnit LazyFindFirst(CriteriaBase<FE_BreakerUnit> criteria,
            params SortCriteria<FE_BreakerUnit>[] sortParameters);

        /// <summary>
        /// This is the Lazy single-result filter form, with the same list and order as FindAll.
        /// </summary>
        IBreakerUnit LazyFindFirst(int? ID = null, string GUID = null, BreakerClassEnum? BreakerClass = null,
            string Manufacturer = null, string Type = null, float? RatedIn = null, float? Un = null, float? Umax = null,
            string Standard = null, DateTime? ModifiedDate = null, bool? Uop230V = null, bool? Uop400V = null,
            bool? Uop440V = null, bool? Uop500V = null, bool? Uop690V = null, bool? Uop1000V = null,
            string PerformanceClass1 = null, string PerformanceClass2 = null, string PerformanceClass3 = null,
            string PerformanceClass4 = null, string PerformanceClass5 = null, string PerformanceClass6 = null,
            string PerformanceClass7 = null, bool? AvailableInDK = null, bool? AvailableInFI = null,
            bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null,
            bool? DiscriminationUse = null, bool? LimitingDevice = null, bool? DataVerified = null,
            bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, bool? ObsoleteDK = null,
            bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null,
            string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null,
            string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ExistAs1p = null,
            bool? ExistAs2p = null, bool? ExistAs3p = null, bool? ExistAs4p = null, bool? ExistAs1pN = null,
            bool? ExistAs3pN = null, bool? NotForUseInIT = null, bool? UseBreakingCapacityForHigherVoltageInIT = null,
            bool? ReleasedForPublication = null, bool? PublishedForUse = null, float? SelfProtectingCurrent = null,
            float? SelfProtectingTime = null, float? SelfProtectingCurrentTolerance = null,
            float? SelfProtectingTimeTolerance = null);

        /// <summary>
        /// Takes a non-nullable int id, like FullFindById.
        /// </summary>
        IBreakerUnit LazyFindById(int id);
        /// <summary>
        /// Called without flags, Insert passes true for both autogenerateGuid and autoTimestamp. C#
        /// takes default values from the declaration a call is compiled against. Callers using this
        /// interface therefore get these defaults whatever the implementing class declares, and a
        /// change here reaches a caller only after it is recompiled.
        /// </summary>
        int Insert(IBreakerUnit entity, bool autogenerateGuid = true, bool autoTimestamp = true);
        /// <summary>
        /// Unlike Insert, both flags default to false here. InsertMultiple(list) therefore does not
        /// pass the same flags as calling Insert on each item, unless the flags are given
        /// explicitly.
        /// </summary>
        void InsertMultiple(IEnumerable<IBreakerUnit> entities, bool autogenerateGuid = false, bool autoTimestamp = false);
        /// <summary>
        /// This has the same flag defaults as Insert, with both true.
        /// </summary>
        int FullInsert(IBreakerUnit entity, bool autogenerateGuid = true, bool autoTimestamp = true);
        /// <summary>
        /// Takes a List rather than an IEnumerable, so a LINQ query must be materialized with
        /// ToList first. Its flags default to true, unlike InsertMultiple.
        /// </summary>
        void FullInsertMultiple(List<IBreakerUnit> entities, bool autogenerateGuid = true, bool autoTimestamp = true);
        /// <summary>
        /// updateGuid defaults to false and autoTimestamp to true.
        /// </summary>
        void Update(IBreakerUnit entity, bool updateGuid = false, bool autoTimestamp = true);
        /// <summary>
        /// Both flags default to false, so a batch update passes autoTimestamp false unless
        /// autoTimestamp: true is given. Update passes true by default.
        /// </summary>
        void UpdateMultiple(IEnumerable<IBreakerUnit> entities, bool updateGuid = false, bool autoTimestamp = false);
        /// <summary>
        /// This has the same defaults as Update: updateGuid false, autoTimestamp true.
        /// </summary>
        void FullUpdate(IBreakerUnit entity, bool updateGuid = false, bool autoTimestamp = true);
        /// <summary>
        /// Takes a List and defaults autoTimestamp to true, matching FullUpdate rather than
        /// UpdateMultiple.
        /// </summary>
        void FullUpdateMultiple(List<IBreakerUnit> entities, bool updateGuid = false, bool autoTimestamp = true);
        /// <summary>
        /// Takes the entity itself rather than an id, whereas the busbar manager's FullDelete takes
        /// an int.
        /// </summary>
        void FullDelete(IBreakerUnit bu);
    }
}
