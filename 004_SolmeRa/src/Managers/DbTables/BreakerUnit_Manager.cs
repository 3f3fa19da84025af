/*
 * Reads and writes breaker unit records together with their child rows: BUEans, BUIcs and
 * protective-device curves, which are reached through sibling managers held by RegisterReference.
 * There are three read styles. Plain finds return only the unit rows. Full finds fill the child
 * collections eagerly. Lazy finds wrap each unit in BreakerUnit_Lazy, whose delegates query the
 * children when invoked. Every long parameter-list overload turns its filter arguments into a
 * criteria object with BreakerUnit_Mapper.GetCriteria and passes it to the matching criteria
 * overload. Full writes stamp the unit ID into every child before saving the children, and an
 * empty curve list is always represented as null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Entities.LazyLoading;

namespace SolmeRa.Managers.DbTables
{
    /// <summary>
    /// Specializes ManagerBase for the breaker unit entity, interface and field types, and adds the
    /// methods that load or save a unit as one aggregate with its child rows. The casts of
    /// RegisterReference members to concrete managers (BreakerUnitEan_Manager,
    /// BreakerUnitIc_Manager, ProtectiveDeviceCurve_Manager, ProtectiveDevice_Manager) assume those
    /// concrete types are registered; with any other type the `as` yields null and the following
    /// call throws NullReferenceException.
    /// </summary>
    public class BreakerUnit_Manager : ManagerBase<BreakerUnit, IBreakerUnit, FE_BreakerUnit>, IBreakerUnit_Manager
    {
        #region basics

        /// <summary>
        /// Hands the adapter and the register to the base class. Later code reads them back as
        /// DbAdapter, which opens connections, and RegisterReference, which supplies the sibling
        /// managers for child rows.
        /// </summary>
        public BreakerUnit_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference)
        {
        }

        /// <summary>
        /// The base class calls this factory to obtain the mapper it uses for breaker unit rows.
        /// </summary>
        protected override MapperBase<BreakerUnit, IBreakerUnit, FE_BreakerUnit> CreateMapper()
        {
            return new BreakerUnit_Mapper();
        }

        #endregion

        /// <summary>
        /// Every filter argument defaults to null, so callers name only the ones they want. The
        /// same parameter list appears in six overloads (FindAll, FindFirst, FullFindAll,
        /// FullFindFirst, LazyFindAll, LazyFindFirst), so a new filter field must be added to all
        /// six and to their GetCriteria calls. This overload returns units without any child
        /// collections filled.
        /// </summary>
        public List<IBreakerUnit> FindAll(
            int? ID = null,
            string GUID = null,
            BreakerClassEnum? BreakerClass = null,
            string Manufacturer = null,
            string Type = null,
            float? RatedIn = null,
            float? Un = null,
            float? Umax = null,
            string Standard = null,
            DateTime? ModifiedDate = null,
            bool? Uop230V = null,
            bool? Uop400V = null,
            bool? Uop440V = null,
            bool? Uop500V = null,
            bool? Uop690V = null,
            bool? Uop1000V = null,
            string PerformanceClass1 = null,
            string PerformanceClass2 = null,
            string PerformanceClass3 = null,
            string PerformanceClass4 = null,
            string PerformanceClass5 = null,
            string PerformanceClass6 = null,
            string PerformanceClass7 = null,
            bool? AvailableInDK = null,
            bool? AvailableInFI = null,
            bool? AvailableInNO = null,
            bool? AvailableInSE = null,
            bool? AvailableInUK = null,
            bool? DiscriminationUse = null,
            bool? LimitingDevice = null,
            bool? DataVerified = null,
            bool? SelfDefined = null,
            DefinitionEnum? DefinitionType = null,
            bool? ObsoleteDK = null,
            bool? ObsoleteFI = null,
            bool? ObsoleteNO = null,
            bool? ObsoleteSE = null,
            bool? ObsoleteUK = null,
            string WebPageDK = null,
            string WebPageFI = null,
            string WebPageNO = null,
            string WebPageSE = null,
            string WebPageUK = null,
            string Originator = null,
            string ModifiedBy = null,
            bool? ExistAs1p = null,
            bool? ExistAs2p = null,
            bool? ExistAs3p = null,
            bool? ExistAs4p = null,
            bool? ExistAs1pN = null,
            bool? ExistAs3pN = null,
            bool? NotForUseInIT = null,
            bool? UseBreakingCapacityForHigherVoltageInIT = null,
            bool? ReleasedForPublication = null,
            bool? PublishedForUse = null,
            float? SelfProtectingCurrent = null,
            float? SelfProtectingTime = null,
            float? SelfProtectingCurrentTolerance = null,
            float? SelfProtectingTimeTolerance = null)
        {
            // The arguments are passed positionally, so their order must match GetCriteria's
            // parameter list exactly. Swapping two arguments of the same type, such as two bool?
            // flags, still compiles but filters on the wrong column.
            var critts =
                BreakerUnit_Mapper.GetCriteria(ID, GUID, BreakerClass, Manufacturer, Type, RatedIn, Un, Umax, Standard, ModifiedDate, Uop230V, Uop400V, Uop440V,
                    Uop500V, Uop690V, Uop1000V, PerformanceClass1, PerformanceClass2, PerformanceClass3, PerformanceClass4, PerformanceClass5, PerformanceClass6, PerformanceClass7, AvailableInDK,
                    AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK, DiscriminationUse, LimitingDevice, DataVerified, SelfDefined, DefinitionType, ObsoleteDK,
                    ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK, Originator, ModifiedBy, ExistAs1p, ExistAs2p,
                    ExistAs3p, ExistAs4p, ExistAs1pN, ExistAs3pN, NotForUseInIT, UseBreakingCapacityForHigherVoltageInIT, ReleasedForPublication, PublishedForUse, SelfProtectingCurrent, SelfProtectingTime, SelfProtectingCurrentTolerance, SelfProtectingTimeTolerance);
            // Forwards to the base criteria overload, which runs the query and maps the rows; the
            // children stay unloaded.
            return FindAll(critts);
        }

        /// <summary>
        /// Builds the same criteria as FindAll but returns only the first matching unit from the
        /// base FindFirst, without children.
        /// </summary>
        public IBreakerUnit FindFirst(
            int? ID = null,
            string GUID = null,
            BreakerClassEnum? BreakerClass = null,
            string Manufacturer = null,
            string Type = null,
            float? RatedIn = null,
            float? Un = null,
            float? Umax = null,
            string Standard = null,
            DateTime? ModifiedDate = null,
            bool? Uop230V = null,
            bool? Uop400V = null,
            bool? Uop440V = null,
            bool? Uop500V = null,
            bool? Uop690V = null,
            bool? Uop1000V = null,
            string PerformanceClass1 = null,
            string PerformanceClass2 = null,
            string PerformanceClass3 = null,
            string PerformanceClass4 = null,
            string PerformanceClass5 = null,
            string PerformanceClass6 = null,
            string PerformanceClass7 = null,
            bool? AvailableInDK = null,
            bool? AvailableInFI = null,
            bool? AvailableInNO = null,
            bool? AvailableInSE = null,
            bool? AvailableInUK = null,
            bool? DiscriminationUse = null,
            bool? LimitingDevice = null,
            bool? DataVerified = null,
            bool? SelfDefined = null,
            DefinitionEnum? DefinitionType = null,
            bool? ObsoleteDK = null,
            bool? ObsoleteFI = null,
            bool? ObsoleteNO = null,
            bool? ObsoleteSE = null,
            bool? ObsoleteUK = null,
            string WebPageDK = null,
            string WebPageFI = null,
            string WebPageNO = null,
            string WebPageSE = null,
            string WebPageUK = null,
            string Originator = null,
            string ModifiedBy = null,
            bool? ExistAs1p = null,
            bool? ExistAs2p = null,
            bool? ExistAs3p = null,
            bool? ExistAs4p = null,
            bool? ExistAs1pN = null,
            bool? ExistAs3pN = null,
            bool? NotForUseInIT = null,
            bool? UseBreakingCapacityForHigherVoltageInIT = null,
            bool? ReleasedForPublication = null,
            bool? PublishedForUse = null,
            float? SelfProtectingCurrent = null,
            float? SelfProtectingTime = null,
            float? SelfProtectingCurrentTolerance = null,
            float? SelfProtectingTimeTolerance = null)
        {
            // Same positional argument order as in FindAll; keep both call sites in step with
            // GetCriteria.
            var critts =
                BreakerUnit_Mapper.GetCriteria(ID, GUID, BreakerClass, Manufacturer, Type, RatedIn, Un, Umax, Standard, ModifiedDate, Uop230V, Uop400V, Uop440V,
                    Uop500V, Uop690V, Uop1000V, PerformanceClass1, PerformanceClass2, PerformanceClass3, PerformanceClass4, PerformanceClass5, PerformanceClass6, PerformanceClass7, AvailableInDK,
                    AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK, DiscriminationUse, LimitingDevice, DataVerified, SelfDefined, DefinitionType, ObsoleteDK,
                    ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK, Originator, ModifiedBy, ExistAs1p, ExistAs2p,
                    ExistAs3p, ExistAs4p, ExistAs1pN, ExistAs3pN, NotForUseInIT, UseBreakingCapacityForHigherVoltageInIT, ReleasedForPublication, PublishedForUse, SelfProtectingCurrent, SelfProtectingTime, SelfProtectingCurrentTolerance, SelfProtectingTimeTolerance);
            return FindFirst(critts);
        }

        /// <summary>
        /// Returns the unit whose Guid equals the argument, without children, or null when none
        /// matches.
        /// </summary>
        public IBreakerUnit FindByGuid(string guid)
        {
            // The database filter narrows the rows. FirstOrDefault then re-checks exact string
            // equality in memory, so the result is the first row whose Guid compares equal with
            // ==, or null.
            return FindAll(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
        }

        /// <summary>
        /// Eager list load: opens one connection, runs every query on it, and disposes it when the
        /// using block ends.
        /// </summary>
        public List<IBreakerUnit> FullFindAll(CriteriaBase<FE_BreakerUnit> criteria,
            params SortCriteria<FE_BreakerUnit>[] sortParameters)
        {
            using (IDbConnection con = DbAdapter.GetNewConnection())
            {
                // The connection must be open before OneConnectionFullFindAll, because every
                // batched child query reuses it.
                con.Open();
                return OneConnectionFullFindAll(con, criteria, sortParameters);
            }
        }

        /// <summary>
        /// Loads the matching units and then fills their children with one query per child table
        /// for the whole set, not one query per unit. All four queries use the caller's open
        /// connection.
        /// </summary>
        internal List<IBreakerUnit> OneConnectionFullFindAll(IDbConnection connection,
            CriteriaBase<FE_BreakerUnit> criteria, params SortCriteria<FE_BreakerUnit>[] sortParameters)
        {
            // Units are indexed by ID so each child row can be attached in constant time. busIds
            // keeps the same IDs for building the child criteria.
            Dictionary<int, IBreakerUnit> bus = new Dictionary<int, IBreakerUnit>();
            List<int> busIds = new List<int>();
            foreach (var item in OneConnectionFindAll(connection, criteria))
            {
                // Empty lists are created first so the attach loops below can call Add without
                // null checks.
                item.BUEans = new List<IBreakerUnitEan>();
                item.BUIcs = new List<IBreakerUnitIc>();
                item.Curves_I2t = new List<IProtectiveDeviceCurve>();
                item.Curves_IpI = new List<IProtectiveDeviceCurve>();
                // Dictionary.Add throws ArgumentException if the unit query returns the same ID
                // twice.
                bus.Add(item.ID, item);
                busIds.Add(item.ID);
            }

            // One query fetches the BUEans of every loaded unit, using a SmartIntRecapOr criterion
            // over busIds on BreakerUnitID.
            var buEans =
                (RegisterReference.BreakerUnitEans as BreakerUnitEan_Manager).OneConnectionFindAll(connection,
                    CriteriaBase<FE_BreakerUnitEan>.SmartIntRecapOr(FE_BreakerUnitEan.BreakerUnitID, busIds));
            foreach (var item in buEans)
            {
                // The indexer requires each returned row's BreakerUnitID to be one of the loaded
                // units. A row with any other ID would throw KeyNotFoundException.
                bus[item.BreakerUnitID].BUEans.Add(item);
            }

            // Same batched pattern for BUIcs: one query over all loaded IDs, each row attached by
            // its BreakerUnitID.
            var buIcs = (RegisterReference.BreakerUnitIcs as BreakerUnitIc_Manager).OneConnectionFindAll(connection,
                CriteriaBase<FE_BreakerUnitIc>.SmartIntRecapOr(FE_BreakerUnitIc.BreakerUnitID, busIds));
            foreach (var item in buIcs)
            {
                bus[item.BreakerUnitID].BUIcs.Add(item);
            }

            // Fetches curves for the loaded IDs, limited to the three handled curve types
            // (compared as int values). The Where clause then drops curves whose Curve is null or
            // empty, so such rows never reach a unit.
            var curves =
                (RegisterReference.ProtectiveDeviceCurves as ProtectiveDeviceCurve_Manager).OneConnectionFindAll(connection,
                    CriteriaBase<FE_ProtectiveDeviceCurve>.And(
                        CriteriaBase<FE_ProtectiveDeviceCurve>.SmartIntRecapOr(FE_ProtectiveDeviceCurve.BreakerUnitID, busIds),
                        CriteriaBase<FE_ProtectiveDeviceCurve>.Or(
                            CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType, (int)CurveTypeEnum.BreakerUnit_I2t),
                            CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType, (int)CurveTypeEnum.BreakerUnit_IpI),
                            CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType, (int)CurveTypeEnum.MeltingCurveBreakingCurve))))
                        .Where(c => c.Curve != null && c.Curve.Count > 0);
            foreach (var item in curves)
            {
                // Melting/breaking curves are grouped with the I2t curves. For example, a unit
                // with one BreakerUnit_I2t curve and one MeltingCurveBreakingCurve ends with two
                // entries in Curves_I2t and none in Curves_IpI.
                switch (item.CurveType)
                {
                    case CurveTypeEnum.MeltingCurveBreakingCurve:
                    case CurveTypeEnum.BreakerUnit_I2t:
                        bus[item.BreakerUnitID].Curves_I2t.Add(item);
                        break;
                    case CurveTypeEnum.BreakerUnit_IpI:
                        bus[item.BreakerUnitID].Curves_IpI.Add(item);
                        break;
                    default:
                        // The query admits only the three types handled above, so this branch
                        // throws only if a returned record's CurveType differs from all of them.
                        throw new NotImplementedException();
                }
            }

            var returned = new List<IBreakerUnit>();
            // Empty curve lists are replaced with null, so callers test curves for null rather
            // than Count. BUEans and BUIcs stay as lists, empty when a unit has none.
            foreach (var item in bus.Values)
            {
                if (item.Curves_I2t.Count == 0)
                    item.Curves_I2t = null;
                if (item.Curves_IpI.Count == 0)
                    item.Curves_IpI = null;
                returned.Add(item);
            }

            return returned;
        }

        /// <summary>
        /// Parameter-list form of the eager list load. It builds the criteria and runs the
        /// connection-owning FullFindAll.
        /// </summary>
        public List<IBreakerUnit> FullFindAll(
            int? ID = null,
            string GUID = null,
            BreakerClassEnum? BreakerClass = null,
            string Manufacturer = null,
            string Type = null,
            float? RatedIn = null,
            float? Un = null,
            float? Umax = null,
            string Standard = null,
            DateTime? ModifiedDate = null,
            bool? Uop230V = null,
            bool? Uop400V = null,
            bool? Uop440V = null,
            bool? Uop500V = null,
            bool? Uop690V = null,
            bool? Uop1000V = null,
            string PerformanceClass1 = null,
            string PerformanceClass2 = null,
            string PerformanceClass3 = null,
            string PerformanceClass4 = null,
            string PerformanceClass5 = null,
            string PerformanceClass6 = null,
            string PerformanceClass7 = null,
            bool? AvailableInDK = null,
            bool? AvailableInFI = null,
            bool? AvailableInNO = null,
            bool? AvailableInSE = null,
            bool? AvailableInUK = null,
            bool? DiscriminationUse = null,
            bool? LimitingDevice = null,
            bool? DataVerified = null,
            bool? SelfDefined = null,
            DefinitionEnum? DefinitionType = null,
            bool? ObsoleteDK = null,
            bool? ObsoleteFI = null,
            bool? ObsoleteNO = null,
            bool? ObsoleteSE = null,
            bool? ObsoleteUK = null,
            string WebPageDK = null,
            string WebPageFI = null,
            string WebPageNO = null,
            string WebPageSE = null,
            string WebPageUK = null,
            string Originator = null,
            string ModifiedBy = null,
            bool? ExistAs1p = null,
            bool? ExistAs2p = null,
            bool? ExistAs3p = null,
            bool? ExistAs4p = null,
            bool? ExistAs1pN = null,
            bool? ExistAs3pN = null,
            bool? NotForUseInIT = null,
            bool? UseBreakingCapacityForHigherVoltageInIT = null,
            bool? ReleasedForPublication = null,
            bool? PublishedForUse = null,
            float? SelfProtectingCurrent = null,
            float? SelfProtectingTime = null,
            float? SelfProtectingCurrentTolerance = null,
            float? SelfProtectingTimeTolerance = null)
        {
            // Same positional order as the other GetCriteria calls.
            var critts =
                BreakerUnit_Mapper.GetCriteria(ID, GUID, BreakerClass, Manufacturer, Type, RatedIn, Un, Umax, Standard, ModifiedDate, Uop230V, Uop400V, Uop440V,
                    Uop500V, Uop690V, Uop1000V, PerformanceClass1, PerformanceClass2, PerformanceClass3, PerformanceClass4, PerformanceClass5, PerformanceClass6, PerformanceClass7, AvailableInDK,
                    AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK, DiscriminationUse, LimitingDevice, DataVerified, SelfDefined, DefinitionType, ObsoleteDK,
                    ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK, Originator, ModifiedBy, ExistAs1p, ExistAs2p,
                    ExistAs3p, ExistAs4p, ExistAs1pN, ExistAs3pN, NotForUseInIT, UseBreakingCapacityForHigherVoltageInIT, ReleasedForPublication, PublishedForUse, SelfProtectingCurrent, SelfProtectingTime, SelfProtectingCurrentTolerance, SelfProtectingTimeTolerance);
            return FullFindAll(critts);
        }

        /// <summary>
        /// Eager load of a single unit, honouring the sort order when picking the first. Its
        /// children come from the sibling managers' public FindAll methods, not from a connection
        /// opened here.
        /// </summary>
        public IBreakerUnit FullFindFirst(CriteriaBase<FE_BreakerUnit> criteria, params SortCriteria<FE_BreakerUnit>[] sortParameters)
        {
            // When nothing matches, null is returned before any child query runs.
            IBreakerUnit returned = FindFirst(criteria, sortParameters);
            if (null == returned)
                return null;

            // Fresh lists replace whatever the mapped unit held, so only the rows queried below
            // end up attached.
            returned.BUEans = new List<IBreakerUnitEan>();
            returned.BUIcs = new List<IBreakerUnitIc>();
            returned.Curves_I2t = new List<IProtectiveDeviceCurve>();
            returned.Curves_IpI = new List<IProtectiveDeviceCurve>();

            // Children are filtered by equality on this single unit's ID instead of the batched
            // ID-list criterion used for lists.
            var buEans = RegisterReference.BreakerUnitEans.FindAll(CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.BreakerUnitID, returned.ID));
            foreach (var item in buEans)
            {
                returned.BUEans.Add(item);
            }

            var buIcs = RegisterReference.BreakerUnitIcs.FindAll(CriteriaBase<FE_BreakerUnitIc>.Equals(FE_BreakerUnitIc.BreakerUnitID, returned.ID));
            foreach (var item in buIcs)
            {
                returned.BUIcs.Add(item);
            }

            // Same three curve types as the list load, compared against the enum values. The Where
            // clause again drops curves with a null or empty Curve.
            var curves = RegisterReference.ProtectiveDeviceCurves.FindAll(CriteriaBase<FE_ProtectiveDeviceCurve>.And(
                CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.BreakerUnitID, returned.ID),
                CriteriaBase<FE_ProtectiveDeviceCurve>.Or(
                    CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType, CurveTypeEnum.BreakerUnit_I2t),
                    CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType, CurveTypeEnum.BreakerUnit_IpI),
                    CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType, CurveTypeEnum.MeltingCurveBreakingCurve)))).Where(c => c.Curve != null && c.Curve.Count > 0);
            foreach (var item in curves)
            {
                // Same grouping rule as the list load: MeltingCurveBreakingCurve goes with I2t,
                // and BreakerUnit_IpI goes into its own list.
                switch (item.CurveType)
                {
                    case CurveTypeEnum.MeltingCurveBreakingCurve:
                    case CurveTypeEnum.BreakerUnit_I2t:
                        returned.Curves_I2t.Add(item);
                        break;
                    case CurveTypeEnum.BreakerUnit_IpI:
                        returned.Curves_IpI.Add(item);
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
            // Empty curve lists become null, matching OneConnectionFullFindAll. BUEans and BUIcs
            // stay as possibly empty lists.
            if (returned.Curves_IpI.Count == 0)
                returned.Curves_IpI = null;
            if (returned.Curves_I2t.Count == 0)
                returned.Curves_I2t = null;

            return returned;
        }

        /// <summary>
        /// Parameter-list form of the single eager load. It builds the criteria and calls the
        /// criteria overload without sort parameters.
        /// </summary>
        public IBreakerUnit FullFindFirst(
            int? ID = null,
            string GUID = null,
            BreakerClassEnum? BreakerClass = null,
            string Manufacturer = null,
            string Type = null,
            float? RatedIn = null,
            float? Un = null,
            float? Umax = null,
            string Standard = null,
            DateTime? ModifiedDate = null,
            bool? Uop230V = null,
            bool? Uop400V = null,
            bool? Uop440V = null,
            bool? Uop500V = null,
            bool? Uop690V = null,
            bool? Uop1000V = null,
            string PerformanceClass1 = null,
            string PerformanceClass2 = null,
            string PerformanceClass3 = null,
            string PerformanceClass4 = null,
            string PerformanceClass5 = null,
            string PerformanceClass6 = null,
            string PerformanceClass7 = null,
            bool? AvailableInDK = null,
            bool? AvailableInFI = null,
            bool? AvailableInNO = null,
            bool? AvailableInSE = null,
            bool? AvailableInUK = null,
            bool? DiscriminationUse = null,
            bool? LimitingDevice = null,
            bool? DataVerified = null,
            bool? SelfDefined = null,
            DefinitionEnum? DefinitionType = null,
            bool? ObsoleteDK = null,
            bool? ObsoleteFI = null,
            bool? ObsoleteNO = null,
            bool? ObsoleteSE = null,
            bool? ObsoleteUK = null,
            string WebPageDK = null,
            string WebPageFI = null,
            string WebPageNO = null,
            string WebPageSE = null,
            string WebPageUK = null,
            string Originator = null,
            string ModifiedBy = null,
            bool? ExistAs1p = null,
            bool? ExistAs2p = null,
            bool? ExistAs3p = null,
            bool? ExistAs4p = null,
            bool? ExistAs1pN = null,
            bool? ExistAs3pN = null,
            bool? NotForUseInIT = null,
            bool? UseBreakingCapacityForHigherVoltageInIT = null,
            bool? ReleasedForPublication = null,
            bool? PublishedForUse = null,
            float? SelfProtectingCurrent = null,
            float? SelfProtectingTime = null,
            float? SelfProtectingCurrentTolerance = null,
            float? SelfProtectingTimeTolerance = null)
        {
            // Same positional order as the other GetCriteria calls.
            var critts =
                BreakerUnit_Mapper.GetCriteria(ID, GUID, BreakerClass, Manufacturer, Type, RatedIn, Un, Umax, Standard, ModifiedDate, Uop230V, Uop400V, Uop440V,
                    Uop500V, Uop690V, Uop1000V, PerformanceClass1, PerformanceClass2, PerformanceClass3, PerformanceClass4, PerformanceClass5, PerformanceClass6, PerformanceClass7, AvailableInDK,
                    AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK, DiscriminationUse, LimitingDevice, DataVerified, SelfDefined, DefinitionType, ObsoleteDK,
                    ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK, Originator, ModifiedBy, ExistAs1p, ExistAs2p,
                    ExistAs3p, ExistAs4p, ExistAs1pN, ExistAs3pN, NotForUseInIT, UseBreakingCapacityForHigherVoltageInIT, ReleasedForPublication, PublishedForUse, SelfProtectingCurrent, SelfProtectingTime, SelfProtectingCurrentTolerance, SelfProtectingTimeTolerance);
            return FullFindFirst(critts);
        }

        /// <summary>
        /// An int binds to the first parameter, ID, of the parameter-list overload, so this is an
        /// eager load filtered only by ID. It returns null when no unit has that ID.
        /// </summary>
        public IBreakerUnit FullFindById(int id)
        {
            return FullFindFirst(id);
        }

        /// <summary>
        /// Uses the batched eager list load filtered by Guid, then picks the exact match in memory.
        /// It returns null when none matches.
        /// </summary>
        public IBreakerUnit FullFindByGuid(string guid)
        {
            return FullFindAll(CriteriaBase<FE_BreakerUnit>.Equals(FE_BreakerUnit.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
        }

        /// <summary>
        /// Parameter-list form of the lazy list load. It builds the criteria and calls the criteria
        /// overload.
        /// </summary>
        public List<IBreakerUnit> LazyFindAll(
            int? ID = null,
            string GUID = null,
            BreakerClassEnum? BreakerClass = null,
            string Manufacturer = null,
            string Type = null,
            float? RatedIn = null,
            float? Un = null,
            float? Umax = null,
            string Standard = null,
            DateTime? ModifiedDate = null,
            bool? Uop230V = null,
            bool? Uop400V = null,
            bool? Uop440V = null,
            bool? Uop500V = null,
            bool? Uop690V = null,
            bool? Uop1000V = null,
            string PerformanceClass1 = null,
            string PerformanceClass2 = null,
            string PerformanceClass3 = null,
            string PerformanceClass4 = null,
            string PerformanceClass5 = null,
            string PerformanceClass6 = null,
            string PerformanceClass7 = null,
            bool? AvailableInDK = null,
            bool? AvailableInFI = null,
            bool? AvailableInNO = null,
            bool? AvailableInSE = null,
            bool? AvailableInUK = null,
            bool? DiscriminationUse = null,
            bool? LimitingDevice = null,
            bool? DataVerified = null,
            bool? SelfDefined = null,
            DefinitionEnum? DefinitionType = null,
            bool? ObsoleteDK = null,
            bool? ObsoleteFI = null,
            bool? ObsoleteNO = null,
            bool? ObsoleteSE = null,
            bool? ObsoleteUK = null,
            string WebPageDK = null,
            string WebPageFI = null,
            string WebPageNO = null,
            string WebPageSE = null,
            string WebPageUK = null,
            string Originator = null,
            string ModifiedBy = null,
            bool? ExistAs1p = null,
            bool? ExistAs2p = null,
            bool? ExistAs3p = null,
            bool? ExistAs4p = null,
            bool? ExistAs1pN = null,
            bool? ExistAs3pN = null,
            bool? NotForUseInIT = null,
            bool? UseBreakingCapacityForHigherVoltageInIT = null,
            bool? ReleasedForPublication = null,
            bool? PublishedForUse = null,
            float? SelfProtectingCurrent = null,
            float? SelfProtectingTime = null,
            float? SelfProtectingCurrentTolerance = null,
            float? SelfProtectingTimeTolerance = null)
        {
            // Same positional order as the other GetCriteria calls.
            var critts =
                BreakerUnit_Mapper.GetCriteria(ID, GUID, BreakerClass, Manufacturer, Type, RatedIn, Un, Umax, Standard, ModifiedDate, Uop230V, Uop400V, Uop440V,
                    Uop500V, Uop690V, Uop1000V, PerformanceClass1, PerformanceClass2, PerformanceClass3, PerformanceClass4, PerformanceClass5, PerformanceClass6, PerformanceClass7, AvailableInDK,
                    AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK, DiscriminationUse, LimitingDevice, DataVerified, SelfDefined, DefinitionType, ObsoleteDK,
                    ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK, Originator, ModifiedBy, ExistAs1p, ExistAs2p,
                    ExistAs3p, ExistAs4p, ExistAs1pN, ExistAs3pN, NotForUseInIT, UseBreakingCapacityForHigherVoltageInIT, ReleasedForPublication, PublishedForUse, SelfProtectingCurrent, SelfProtectingTime, SelfProtectingCurrentTolerance, SelfProtectingTimeTolerance);
            return LazyFindAll(critts);
        }

        /// <summary>
        /// Fetches the plain units with the given sort, then wraps each one so its children are
        /// queried only when the wrapper's delegates are invoked. The result keeps the order
        /// FindAll returned.
        /// </summary>
        public List<IBreakerUnit> LazyFindAll(CriteriaBase<FE_BreakerUnit> criteria, params SortCriteria<FE_BreakerUnit>[] sortParameters)
        {
            var returned = new List<IBreakerUnit>();

            var breakers = FindAll(criteria, sortParameters);
            foreach (var item in breakers)
            {
                returned.Add(MakeBUlazy(item));
            }

            return returned;
        }

        public IBreakerUnit LazyFindFirst(
            int? ID = null,
            string GUID = null,
            BreakerClassEnum? BreakerClass = null,
            string Manufacturer = null,
            string Type = null,
            float? RatedIn = null,
            float? Un = null,
            float? Umax = null,
            string Standard = null,
            DateTime? ModifiedDate = null,
            bool? Uop230V = null,
            bool? Uop400V = null,
            bool? Uop440V = null,
            bool? Uop500V = null,
            bool? Uop690V = null,
            bool? Uop1000V = null,
            string PerformanceClass1 = null,
            string PerformanceClass2 = null,
            string PerformanceClass3 = null,
            string PerformanceClass4 = null,
            string PerformanceClass5 = null,
            string PerformanceClass6 = null,
            string PerformanceClass7 = null,
            bool? AvailableInDK = null,
            bool? AvailableInFI = null,
            bool? AvailableInNO = null,
            bool? AvailableInSE = null,
            bool? AvailableInUK = null,
            bool? DiscriminationUse = null,
            bool? LimitingDevice = null,
            bool? DataVerified = null,
            bool? SelfDefined = null,
            DefinitionEnum? DefinitionType = null,
            bool? ObsoleteDK = null,
            bool? ObsoleteFI = null,
            bool? ObsoleteNO = null,
            bool? ObsoleteSE = null,
            bool? ObsoleteUK = null,
            string WebPageDK = null,
            string WebPageFI = null,
            string WebPageNO = null,
            string WebPageSE = null,
            string WebPageUK = null,
            string Originator = null,
            string ModifiedBy = null,
            bool? ExistAs1p = null,
            bool? ExistAs2p = null,
            bool? ExistAs3p = null,
            bool? ExistAs4p = null,
            bool? ExistAs1pN = null,
            bool? ExistAs3pN = null,
            bool? NotForUseInIT = null,
            bool? UseBreakingCapacityForHigherVoltageInIT = null,
            bool? ReleasedForPublication = null,
            bool? PublishedForUse = null,
            float? SelfProtectingCurrent = null,
            float? SelfProtectingTime = null,
            float? SelfProtectingCurrentTolerance = null,
            float? SelfProtectingTimeTolerance = null)
        {
            var critts =
                BreakerUnit_Mapper.GetCriteria(ID, GUID, BreakerClass, Manufacturer, Type, RatedIn, Un, Umax, Standard, ModifiedDate, Uop230V, Uop400V, Uop440V,
                    Uop500V, Uop690V, Uop1000V, PerformanceClass1, PerformanceClass2, PerformanceClass3, PerformanceClass4, PerformanceClass5, PerformanceClass6, PerformanceClass7, AvailableInDK,
                    AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK, DiscriminationUse, LimitingDevice, DataVerified, SelfDefined, DefinitionType, ObsoleteDK,
                    ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK, Originator, ModifiedBy, ExistAs1p, ExistAs2p,
                    ExistAs3p, ExistAs4p, ExistAs1pN, ExistAs3pN, NotForUseInIT, UseBreakingCapacityForHigherVoltageInIT, ReleasedForPublication, PublishedForUse, SelfProtectingCurrent, SelfProtectingTime, SelfProtectingCurrentTolerance, SelfProtectingTimeTolerance);
            return LazyFindFirst(critts);
        }

        /// <summary>
        /// Lazy form of FindFirst. It returns null without wrapping when nothing matches.
        /// </summary>
        public IBreakerUnit LazyFindFirst(CriteriaBase<FE_BreakerUnit> criteria, params SortCriteria<FE_BreakerUnit>[] sortParameters)
        {
            var bu = FindFirst(criteria, sortParameters);
            if (null == bu)
                return null;
            return MakeBUlazy(bu);
        }

        /// <summary>
        /// The int binds to ID in the parameter-list LazyFindFirst, so this returns a lazy wrapper
        /// for that ID, or null.
        /// </summary>
        public IBreakerUnit LazyFindById(int id)
        {
            return LazyFindFirst(id);
        }

        #region Private methods

        /// <summary>
        /// Builds a BreakerUnit_Lazy around a loaded unit. The delegates capture the unit and run
        /// their queries only when invoked, and every invocation runs a fresh query. The I2t and
        /// IpI delegates follow the same grouping and null-for-empty rules as the eager loads.
        /// </summary>
        private BreakerUnit_Lazy MakeBUlazy(IBreakerUnit breaker)
        {
            return new BreakerUnit_Lazy(breaker)
            {
                GetEans = () => RegisterReference.BreakerUnitEans.FindAll(BreakerUnitID: breaker.ID),
                GetIcs = () => RegisterReference.BreakerUnitIcs.FindAll(BreakerUnitID: breaker.ID),
                GetCurve_I2t =
                    () =>
                    {
                        // MeltingCurveBreakingCurve is included with BreakerUnit_I2t here, as in
                        // the eager loads, and curves with a null or empty Curve are dropped.
                        List<IProtectiveDeviceCurve> list = RegisterReference.ProtectiveDeviceCurves
                            .FindAll(CriteriaBase<FE_ProtectiveDeviceCurve>.And(
                                CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.BreakerUnitID, breaker.ID),
                                CriteriaBase<FE_ProtectiveDeviceCurve>.Or(
                                    CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType, CurveTypeEnum.BreakerUnit_I2t), CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.CurveType,CurveTypeEnum.MeltingCurveBreakingCurve))))
                            .Where(c => c.Curve != null && c.Curve.Count > 0).ToList();
                        // Yields null instead of an empty list, matching the eager loads'
                        // convention for Curves_I2t.
                        return list.Count == 0 ? null : list;
                    },
                GetCurve_IpI =
                    () =>
                    {
                        // IpI curves are fetched with the sibling manager's named-argument
                        // FindAll, filtered by unit ID and the single BreakerUnit_IpI type.
                        List<IProtectiveDeviceCurve> list = RegisterReference.ProtectiveDeviceCurves
                            .FindAll(BreakerUnitID: breaker.ID, CurveType: CurveTypeEnum.BreakerUnit_IpI).Where(c => c.Curve != null && c.Curve.Count > 0).ToList();
                        // An empty result becomes null, matching Curves_IpI in the eager loads.
                        return list.Count == 0 ? null : list;
                    }
            };
        }

        /// <summary>
        /// Overrides the base paged query so every slice comes back as lazy wrappers. Callers
        /// holding a base-class reference get wrappers too, while skip, take and sort pass through
        /// unchanged.
        /// </summary>
        public override List<IBreakerUnit> SlicedFindAll(CriteriaBase<FE_BreakerUnit> crit, int skip = 0, int? take = null, params SortCriteria<FE_BreakerUnit>[] sortParameters)
        {
            var returned = new List<IBreakerUnit>();
            var all = base.SlicedFindAll(crit, skip, take, sortParameters);
            foreach (var item in all)
            {
                returned.Add(MakeBUlazy(item));
            }
            return returned;
        }

        #endregion Private methods

        /// <summary>
        /// Returns whatever the base Protected_Insert returns. Unlike InsertMultiple, Guid
        /// generation and timestamping are on by default here.
        /// </summary>
        public int Insert(IBreakerUnit entity, bool autogenerateGuid = true, bool autoTimestamp = true)
        {
            return Protected_Insert(entity, autogenerateGuid, autoTimestamp);
        }

        /// <summary>
        /// Saves the unit row only, through the base Protected_Update; child rows are not touched.
        /// The Guid is left alone unless updateGuid is true.
        /// </summary>
        public void Update(IBreakerUnit entity, bool updateGuid = false, bool autoTimestamp = true)
        {
            Protected_Update(entity, updateGuid, autoTimestamp);
        }

        /// <summary>
        /// Full update of several units on the caller's open connection. Each incoming unit is
        /// matched to its stored row by Guid, and units older than the stored copy are skipped. The
        /// children of the remaining units are deleted and reinserted from the incoming objects,
        /// and finally the unit rows are updated.
        /// </summary>
        internal void FullUpdateMultiple(IDbConnection con, List<IBreakerUnit> bus, bool autogenerateGuid = true, bool autoTimestamp = true)
        {
            // Loads every stored unit (null criteria) keyed by Guid. ToDictionary throws
            // ArgumentException if two stored units share a Guid.
            var all = OneConnectionFindAll(con, null).ToDictionary(bu => bu.Guid);
            List<IBreakerUnit> buList = new List<IBreakerUnit>();
            List<IBreakerUnitEan> buEans = new List<IBreakerUnitEan>();
            List<IBreakerUnitIc> buIcs = new List<IBreakerUnitIc>();
            List<IProtectiveDeviceCurve> buCurves = new List<IProtectiveDeviceCurve>();
            foreach (var bu in bus)
            {
                // GuidifyEntity runs before the lookup because the lookup below is keyed on
                // bu.Guid.
                if (autogenerateGuid)
                    GuidifyEntity(bu);
                // With autoTimestamp the incoming unit is stamped with the current time. The skip
                // below then applies only when the stored LastModified is later than now.
                if (autoTimestamp)
                    bu.LastModified = DateTime.Now;
                // Last-writer-wins by timestamp. For example, if the stored unit shows 10:00 and
                // the incoming one 09:30, the incoming one is skipped and none of its children are
                // saved. An incoming Guid with no stored unit makes the indexer throw
                // KeyNotFoundException.
                if (bu.LastModified < all[bu.Guid].LastModified)
                    continue;
                // Copies the stored ID onto the incoming object so the update and the child rows
                // target the existing row.
                bu.ID = all[bu.Guid].ID;
                // This must run after the ID is copied, or the children would carry the old or
                // default unit ID.
                UpdateEanBuCurveIds(bu);

                buList.Add(bu);

                // A null child collection contributes nothing, and the unit's existing rows of
                // that kind are still deleted below.
                if (bu.BUEans != null)
                    buEans.AddRange(bu.BUEans);
                if (bu.BUIcs != null)
                    buIcs.AddRange(bu.BUIcs);
                if (bu.Curves_I2t != null)
                    buCurves.AddRange(bu.Curves_I2t);
                if (bu.Curves_IpI != null)
                    buCurves.AddRange(bu.Curves_IpI);
            }
            // buIds is a deferred query over buList. Each delete below evaluates it, which is
            // consistent because buList is not changed after the loop. The deletes remove every
            // EAN, Ic and curve row with these unit IDs, whatever the curve type, before the
            // collected children are inserted, so the reinserted rows are not removed again.
            var buIds = buList.Select(u => u.ID);
            (RegisterReference.BreakerUnitEans as BreakerUnitEan_Manager).OneConnectionDeleteAll(con, CriteriaBase<FE_BreakerUnitEan>.IsIn(FE_BreakerUnitEan.BreakerUnitID, buIds));
            (RegisterReference.BreakerUnitIcs as BreakerUnitIc_Manager).OneConnectionDeleteAll(con, CriteriaBase<FE_BreakerUnitIc>.IsIn(FE_BreakerUnitIc.BreakerUnitID, buIds));
            (RegisterReference.ProtectiveDeviceCurves as ProtectiveDeviceCurve_Manager).OneConnectionDeleteAll(con, CriteriaBase<FE_ProtectiveDeviceCurve>.IsIn(FE_ProtectiveDeviceCurve.BreakerUnitID, buIds));
            (RegisterReference.BreakerUnitEans as BreakerUnitEan_Manager).OneConnectionInsertMultiple(con, buEans);
            (RegisterReference.BreakerUnitIcs as BreakerUnitIc_Manager).OneConnectionInsertMultiple(con, buIcs);
            (RegisterReference.ProtectiveDeviceCurves as ProtectiveDeviceCurve_Manager).OneConnectionInsertMultiple(con, buCurves);
            // The Guid and timestamp were already handled in the loop above, so both flags are
            // false here and the base applies no second change.
            OneConnectionUpdateMultiple(con, buList, false, false);
        }

        /// <summary>
        /// Writes the unit's ID into the BreakerUnitID of every child row in all four collections
        /// and skips any collection that is null. Callers must have set bu.ID first.
        /// </summary>
        private static void UpdateEanBuCurveIds(IBreakerUnit bu)
        {
            if (bu.BUIcs != null)
            {
                foreach (var ic in bu.BUIcs)
                {
                    ic.BreakerUnitID = bu.ID;
                }
            }
            if (bu.BUEans != null)
            {
                foreach (var ean in bu.BUEans)
                {
                    ean.BreakerUnitID = bu.ID;
                }
            }
            if (bu.Curves_I2t != null)
            {
                foreach (var curve in bu.Curves_I2t)
                {
                    curve.BreakerUnitID = bu.ID;
                }
            }
            if (bu.Curves_IpI != null)
            {
                foreach (var curve in bu.Curves_IpI)
                {
                    curve.BreakerUnitID = bu.ID;
                }
            }
        }

        /// <summary>
        /// Full insert on the caller's open connection. It inserts the unit rows, reads them back
        /// by Guid to learn their IDs, stamps those IDs into the children, and then inserts the
        /// children.
        /// </summary>
        internal void FullInsertMultiple(IDbConnection con, List<IBreakerUnit> bus, bool autogenerateGuid = true, bool autoTimestamp = true)
        {
            // Units go in first so they have IDs before any child row that points to them is
            // written.
            OneConnectionInsertMultiple(con, bus, autogenerateGuid, autoTimestamp);
            // The read-back is keyed on Guid, so every unit must have a Guid after the insert,
            // either from the caller or from autogenerateGuid.
            var all = FindAll(CriteriaBase<FE_BreakerUnit>.IsIn(FE_BreakerUnit.Guid, bus.Select(bu => bu.Guid)));
            List<IBreakerUnitEan> buEans = new List<IBreakerUnitEan>();
            List<IBreakerUnitIc> buIcs = new List<IBreakerUnitIc>();
            List<IProtectiveDeviceCurve> buCurves = new List<IProtectiveDeviceCurve>();
            foreach (var bu in bus)
            {
                // First throws InvalidOperationException if no stored unit has this Guid. If
                // several share it, the first returned is used.
                var buNew = all.First(t => t.Guid == bu.Guid);
                bu.ID = buNew.ID;
                // The ID written back onto the caller's object is what links each child to its
                // unit and what FullInsert returns.
                UpdateEanBuCurveIds(bu);
                if (bu.BUEans != null)
                    buEans.AddRange(bu.BUEans);
                if (bu.BUIcs != null)
                    buIcs.AddRange(bu.BUIcs);
                if (bu.Curves_I2t != null)
                    buCurves.AddRange(bu.Curves_I2t);
                if (bu.Curves_IpI != null)
                    buCurves.AddRange(bu.Curves_IpI);
            }
            (RegisterReference.BreakerUnitEans as BreakerUnitEan_Manager).OneConnectionInsertMultiple(con, buEans);
            (RegisterReference.BreakerUnitIcs as BreakerUnitIc_Manager).OneConnectionInsertMultiple(con, buIcs);
            (RegisterReference.ProtectiveDeviceCurves as ProtectiveDeviceCurve_Manager).OneConnectionInsertMultiple(con, buCurves);
        }

        /// <summary>
        /// Inserts one unit with its children on a new connection. It returns the ID that
        /// FullInsertMultiple wrote back onto the entity.
        /// </summary>
        public int FullInsert(IBreakerUnit entity, bool autogenerateGuid = true, bool autoTimestamp = true)
        {
            FullInsertMultiple(new List<IBreakerUnit> { entity }, autogenerateGuid, autoTimestamp);
            return entity.ID;
        }

        /// <summary>
        /// Opens a dedicated connection for the full insert and disposes it when the using block
        /// ends.
        /// </summary>
        public void FullInsertMultiple(List<IBreakerUnit> entities, bool autogenerateGuid = true, bool autoTimestamp = true)
        {
            using (IDbConnection con = DbAdapter.GetNewConnection())
            {
                con.Open();
                FullInsertMultiple(con, entities, autogenerateGuid: autogenerateGuid, autoTimestamp: autoTimestamp);
            }
        }

        /// <summary>
        /// Wraps a single entity in a list and runs the full update, including the timestamp check
        /// that may skip it.
        /// </summary>
        public void FullUpdate(IBreakerUnit entity, bool autogenerateGuid = true, bool autoTimestamp = true)
        {
            FullUpdateMultiple(new List<IBreakerUnit> { entity }, autogenerateGuid, autoTimestamp);
        }

        /// <summary>
        /// Opens a dedicated connection for the full update and disposes it when the using block
        /// ends.
        /// </summary>
        public void FullUpdateMultiple(List<IBreakerUnit> entities, bool autogenerateGuid = true, bool autoTimestamp = true)
        {
            using (IDbConnection con = DbAdapter.GetNewConnection())
            {
                con.Open();
                FullUpdateMultiple(con, entities, autogenerateGuid: autogenerateGuid, autoTimestamp: autoTimestamp);
            }
        }

        /// <summary>
        /// Removes the unit by its ID, followed by its BUEans, BUIcs and curves of any type, and
        /// the protective devices whose BreakerUnitID points to it. All of these run on one
        /// connection from GetOpenConnection. Only bu.ID is read from the argument.
        /// </summary>
        public void FullDelete(IBreakerUnit bu)
        {
            using (IDbConnection con = DbAdapter.GetOpenConnection())
            {
                OneConnectionDeleteById(con, bu.ID);
                (RegisterReference.BreakerUnitEans as BreakerUnitEan_Manager).OneConnectionDeleteAll(con, CriteriaBase<FE_BreakerUnitEan>.Equals(FE_BreakerUnitEan.BreakerUnitID, bu.ID));
                (RegisterReference.BreakerUnitIcs as BreakerUnitIc_Manager).OneConnectionDeleteAll(con, CriteriaBase<FE_BreakerUnitIc>.Equals(FE_BreakerUnitIc.BreakerUnitID, bu.ID));
                (RegisterReference.ProtectiveDeviceCurves as ProtectiveDeviceCurve_Manager).OneConnectionDeleteAll(con, CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.BreakerUnitID, bu.ID));
                (RegisterReference.ProtectiveDevices as ProtectiveDevice_Manager).OneConnectionDeleteAll(con, CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.BreakerUnitID, bu.ID));
            }
        }

        /// <summary>
        /// Plain batch insert without children. Guid generation and timestamping are off by
        /// default, unlike Insert, so callers must pass true or set those fields themselves.
        /// </summary>
        public void InsertMultiple(IEnumerable<IBreakerUnit> entities, bool autogenerateGuid = false, bool autoTimestamp = false)
        {
            Protected_InsertMultiple(entities, autogenerateGuid, autoTimestamp);
        }

        /// <summary>
        /// Plain batch update without children. The Guid and timestamp are untouched unless the
        /// flags are passed as true.
        /// </summary>
        public void UpdateMultiple(IEnumerable<IBreakerUnit> entities, bool updateGuid = false, bool autoTimestamp = false)
        {
            Protected_UpdateMultiple(entities, updateGuid, autoTimestamp);
        }
    }
}
