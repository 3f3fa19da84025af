/*
 * Declares the data-access contract for protective device records, which are exchanged as
 * IProtectiveDevice and typed by FE_ProtectiveDevice for criteria and sorting. It builds on
 * ITableManager, which supplies truncation, sliced and paged queries and column projection. It
 * adds one long named-filter signature that is repeated across FindAll, FindFirst, FullFindAll,
 * LazyFindAll and LazyFindFirst. The criteria overloads here accept params SortCriteria, so
 * results can be ordered. Writes come in single-row and batch forms whose flag defaults differ,
 * plus Full batch variants.
 */
using System.Collections.Generic;
namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// FE_ProtectiveDevice has to meet ITableManager's struct and IConvertible constraint. That
    /// type is what lets CriteriaBase and SortCriteria be built over it for the overloads below.
    /// </summary>
    public interface IProtectiveDevice_Manager : ITableManager<FebUtil.Entities.IProtectiveDevice, FebUtil.Entities.FE_ProtectiveDevice>
    {
        #region Methods

        /// <summary>
        /// Every filter defaults to null, so callers name only the filters they need, e.g.
        /// FindAll(Manufacturer: m, ExistAs3p: true). The enum filters BreakerClass, TrippingClass
        /// and DefinitionType are nullable, so null is distinct from every enum member, including
        /// the zero one. Available, Obsolete and WebPage each come in DK, FI, NO, SE and UK
        /// variants. ExistAs, ArtNo and EanNo each come in 1p, 2p, 3p, 4p, 1pN and 3pN variants.
        /// </summary>
        List<FebUtil.Entities.IProtectiveDevice> FindAll(int? ID = null, string GUID = null, int? TrippingUnitID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? RatedInProtection = null, float? InRCD = null, FebUtil.Entities.BreakerClassEnum? BreakerClass = null, FebUtil.Entities.TrippingClassEnum? TrippingClass = null, System.DateTime? ModifiedDate = null, bool? AvailableInDK = null, bool? AvailableInFI = null, bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null, bool? DataVerified = null, bool? ExistAs1p = null, bool? ExistAs2p = null, bool? ExistAs3p = null, bool? ExistAs4p = null, bool? ExistAs1pN = null, bool? ExistAs3pN = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, bool? SelfDefined = null, FebUtil.Entities.DefinitionEnum? DefinitionType = null, string Manufacturer = null, string BreakerUnitType = null, string TrippingUnitType = null, string TrippingCurveDesignation = null, float? BreakerUnitRatedIn = null, bool? ObsoleteDK = null, bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ReleasedForPublication = null, bool? PublishedForUse = null);

        /// <summary>
        /// Takes the same list and order as FindAll but returns one entity. Keeping these five
        /// signatures identical is what lets positional calls move between them, so any new
        /// parameter needs the same position in each of them.
        /// </summary>
        FebUtil.Entities.IProtectiveDevice FindFirst(int? ID = null, string GUID = null, int? TrippingUnitID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? RatedInProtection = null, float? InRCD = null, FebUtil.Entities.BreakerClassEnum? BreakerClass = null, FebUtil.Entities.TrippingClassEnum? TrippingClass = null, System.DateTime? ModifiedDate = null, bool? AvailableInDK = null, bool? AvailableInFI = null, bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null, bool? DataVerified = null, bool? ExistAs1p = null, bool? ExistAs2p = null, bool? ExistAs3p = null, bool? ExistAs4p = null, bool? ExistAs1pN = null, bool? ExistAs3pN = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, bool? SelfDefined = null, FebUtil.Entities.DefinitionEnum? DefinitionType = null, string Manufacturer = null, string BreakerUnitType = null, string TrippingUnitType = null, string TrippingCurveDesignation = null, float? BreakerUnitRatedIn = null, bool? ObsoleteDK = null, bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ReleasedForPublication = null, bool? PublishedForUse = null);

        /// <summary>
        /// Looks up a single record by its GUID string. FullFindByGuid takes the same argument.
        /// </summary>
        FebUtil.Entities.IProtectiveDevice FindByGuid(string guid);

        /// <summary>
        /// Because the sort list is params, FullFindAll(crit) with no sort arguments passes an
        /// empty array. Several criteria can be listed in order, e.g. FullFindAll(crit, s1, s2). An
        /// int? first parameter cannot take a CriteriaBase, so the named-filter overload never
        /// competes with this one.
        /// </summary>
        List<FebUtil.Entities.IProtectiveDevice> FullFindAll(CriteriaBase<FebUtil.Entities.FE_ProtectiveDevice> criteria, params SortCriteria<FebUtil.Entities.FE_ProtectiveDevice>[] sortParameters);

        /// <summary>
        /// Named-filter twin of the criteria overload above, with the same list and defaults as
        /// FindAll.
        /// </summary>
        List<FebUtil.Entities.IProtectiveDevice> FullFindAll(int? ID = null, string GUID = null, int? TrippingUnitID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? RatedInProtection = null, float? InRCD = null, FebUtil.Entities.BreakerClassEnum? BreakerClass = null, FebUtil.Entities.TrippingClassEnum? TrippingClass = null, System.DateTime? ModifiedDate = null, bool? AvailableInDK = null, bool? AvailableInFI = null, bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null, bool? DataVerified = null, bool? ExistAs1p = null, bool? ExistAs2p = null, bool? ExistAs3p = null, bool? ExistAs4p = null, bool? ExistAs1pN = null, bool? ExistAs3pN = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, bool? SelfDefined = null, FebUtil.Entities.DefinitionEnum? DefinitionType = null, string Manufacturer = null, string BreakerUnitType = null, string TrippingUnitType = null, string TrippingCurveDesignation = null, float? BreakerUnitRatedIn = null, bool? ObsoleteDK = null, bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ReleasedForPublication = null, bool? PublishedForUse = null);

        /// <summary>
        /// Has the same signature as FindByGuid, so the only difference a caller sees is the name.
        /// </summary>
        FebUtil.Entities.IProtectiveDevice FullFindByGuid(string guid);

        /// <summary>
        /// Lazy criteria overload, which takes the same params sort list as FullFindAll.
        /// </summary>
        List<FebUtil.Entities.IProtectiveDevice> LazyFindAll(CriteriaBase<FebUtil.Entities.FE_ProtectiveDevice> criteria, params SortCriteria<FebUtil.Entities.FE_ProtectiveDevice>[] sortParameters);

        /// <summary>
        /// Uses the same filter list again, so calls written positionally for FindAll also fit
        /// here.
        /// </summary>
        List<FebUtil.Entities.IProtectiveDevice> LazyFindAll(int? ID = null, string GUID = null, int? TrippingUnitID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? RatedInProtection = null, float? InRCD = null, FebUtil.Entities.BreakerClassEnum? BreakerClass = null, FebUtil.Entities.TrippingClassEnum? TrippingClass = null, System.DateTime? ModifiedDate = null, bool? AvailableInDK = null, bool? AvailableInFI = null, bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null, bool? DataVerified = null, bool? ExistAs1p = null, bool? ExistAs2p = null, bool? ExistAs3p = null, bool? ExistAs4p = null, bool? ExistAs1pN = null, bool? ExistAs3pN = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, bool? SelfDefined = null, FebUtil.Entities.DefinitionEnum? DefinitionType = null, string Manufacturer = null, string BreakerUnitType = null, string TrippingUnitType = null, string TrippingCurveDesignation = null, float? BreakerUnitRatedIn = null, bool? ObsoleteDK = null, bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ReleasedForPublication = null, bool? PublishedForUse = null);

        /// <summary>
        /// Takes the same criteria and params sort list as LazyFindAll but returns a single entity.
        /// The table manager has no equivalent of this method.
        /// </summary>
        FebUtil.Entities.IProtectiveDevice LazyFindFirst(CriteriaBase<FebUtil.Entities.FE_ProtectiveDevice> criteria, params SortCriteria<FebUtil.Entities.FE_ProtectiveDevice>[] sortParameters);

        /// <summary>
        /// The criteria argument of the overload above has no default. A bare LazyFindFirst() call
        /// can therefore only bind to this named-filter form.
        /// </summary>
        FebUtil.Entities.IProtectiveDevice LazyFindFirst(int? ID = null, string GUID = null, int? TrippingUnitID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? RatedInProtection = null, float? InRCD = null, FebUtil.Entities.BreakerClassEnum? BreakerClass = null, FebUtil.Entities.TrippingClassEnum? TrippingClass = null, System.DateTime? ModifiedDate = null, bool? AvailableInDK = null, bool? AvailableInFI = null, bool? AvailableInNO = null, bool? AvailableInSE = null, bool? AvailableInUK = null, bool? DataVerified = null, bool? ExistAs1p = null, bool? ExistAs2p = null, bool? ExistAs3p = null, bool? ExistAs4p = null, bool? ExistAs1pN = null, bool? ExistAs3pN = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, bool? SelfDefined = null, FebUtil.Entities.DefinitionEnum? DefinitionType = null, string Manufacturer = null, string BreakerUnitType = null, string TrippingUnitType = null, string TrippingCurveDesignation = null, float? BreakerUnitRatedIn = null, bool? ObsoleteDK = null, bool? ObsoleteFI = null, bool? ObsoleteNO = null, bool? ObsoleteSE = null, bool? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, bool? ReleasedForPublication = null, bool? PublishedForUse = null);

        /// <summary>
        /// Returns an int, whereas the batch writers return void. Both flags default to true, so
        /// Insert(entity) requests GUID generation and timestamping without further arguments.
        /// </summary>
        int Insert(FebUtil.Entities.IProtectiveDevice entity, bool autogenerateGuid = true, bool autoTimestamp = true);

        /// <summary>
        /// A call that passes only the entities binds here, because C# removes the base interface's
        /// InsertMultiple(IEnumerable) once a derived overload applies. Both flags then stay false,
        /// unlike Insert's defaults.
        /// </summary>
        void InsertMultiple(IEnumerable<FebUtil.Entities.IProtectiveDevice> entities, bool autogenerateGuid = false, bool autoTimestamp = false);

        /// <summary>
        /// updateGuid must be set to true explicitly. autoTimestamp is on unless the caller turns
        /// it off.
        /// </summary>
        void Update(FebUtil.Entities.IProtectiveDevice entity, bool updateGuid = false, bool autoTimestamp = true);

        /// <summary>
        /// Both flags default to false, so a batch update does not request timestamps the way a
        /// single Update does. A one-argument call resolves here rather than to the base overload.
        /// </summary>
        void UpdateMultiple(IEnumerable<FebUtil.Entities.IProtectiveDevice> entities, bool updateGuid = false, bool autoTimestamp = false);

        /// <summary>
        /// Has no updateGuid flag, unlike UpdateMultiple. autoTimestamp defaults to false.
        /// </summary>
        void FullUpdateMultiple(IEnumerable<FebUtil.Entities.IProtectiveDevice> entities, bool autoTimestamp = false);
        /// <summary>
        /// Has the same defaults as InsertMultiple. Unlike the table manager, this interface
        /// declares no FullInsertSingle, so a single Full insert has to go through this batch form.
        /// </summary>
        void FullInsertMultiple(IEnumerable<FebUtil.Entities.IProtectiveDevice> entities,
            bool autogenerateGuid = false, bool autoTimestamp = false);

        #endregion //Methods
    }
}
