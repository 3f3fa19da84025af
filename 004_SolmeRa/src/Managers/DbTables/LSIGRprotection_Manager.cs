using System.Collections.Generic;
using System.Data;
using SolmeRa.Mapping.TableMappers;
using FebUtil.Entities;
using FebUtil.Entities.LazyLoading;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using SolmeRa.DbUtils.DbAdapters;

namespace SolmeRa.Managers.DbTables {
    public partial class LSIGRprotection_Manager : SolmeRa.GenericMapping.DbTables.ManagerBase<FebUtil.Entities.LSIGRprotection, FebUtil.Entities.ILSIGRprotection, FebUtil.Entities.FE_LSIGRprotection>, FebUtil.DbInterface.IManager.ILSIGRprotection_Manager {
        public LSIGRprotection_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference) {
        }

        protected override SolmeRa.GenericMapping.DbTables.MapperBase<FebUtil.Entities.LSIGRprotection, FebUtil.Entities.ILSIGRprotection, FebUtil.Entities.FE_LSIGRprotection> CreateMapper() {
            return new LSIGRprotection_Mapper();
        }

        
        /// <summary>
        /// Find all entities in the database which satisfy given criteria.
        /// </summary>
        /// <returns>
        /// Returns a list of all matching entities.
        /// </returns>
        /// <param name="ID">Find all entities with this ID</param>
        /// <param name="TrippingUnitID">Find all entities with given TrippingUnitID</param>
        /// <param name="ProtectionType">Find all entities with given ProtectionType</param>
        /// <param name="Selectable">Find all entities with given Selectable</param>
        /// <param name="IrnAdjusted">Find all entities with given IrnAdjusted</param>
        /// <param name="ExternAdjusted">Find all entities with given ExternAdjusted</param>
        /// <param name="I2Tcurve">Find all entities with given I2Tcurve</param>
        /// <param name="I2TcurveFixed">Find all entities with given I2TcurveFixed</param>
        /// <param name="Ip1">Find all entities with given Ip1</param>
        /// <param name="Tp1">Find all entities with given Tp1</param>
        /// <param name="Ip2">Find all entities with given Ip2</param>
        /// <param name="Tp2">Find all entities with given Tp2</param>
        /// <param name="Ip3">Find all entities with given Ip3</param>
        /// <param name="Tp3">Find all entities with given Tp3</param>
        /// <param name="Ip4">Find all entities with given Ip4</param>
        /// <param name="Tp4">Find all entities with given Tp4</param>
        /// <param name="Tolerance1">Find all entities with given Tolerance1</param>
        /// <param name="ToleranceLimit1">Find all entities with given ToleranceLimit1</param>
        /// <param name="Tolerance2">Find all entities with given Tolerance2</param>
        /// <param name="ToleranceLimit2">Find all entities with given ToleranceLimit2</param>
        /// <param name="Iadjustment">Find all entities with given Iadjustment</param>
        /// <param name="Tadjustment">Find all entities with given Tadjustment</param>
        /// <param name="I2Tadjustment">Find all entities with given I2Tadjustment</param>
        /// <param name="ToleranceTime1">Find all entities with given ToleranceTime1</param>
        /// <param name="ToleranceLimitTime1">Find all entities with given ToleranceLimitTime1</param>
        /// <param name="ToleranceTime2">Find all entities with given ToleranceTime2</param>
        /// <param name="ToleranceLimitTime2">Find all entities with given ToleranceLimitTime2</param>
        /// <param name="TolerancePM">Find all entities with given TolerancePM</param>
        /// <param name="ToleranceTimePM">Find all entities with given ToleranceTimePM</param>
        /// <param name="SIseparate">Find all entities with given SIseparate</param>
        public List<ILSIGRprotection> FindAll(int? ID = null, int? TrippingUnitID = null, ProtectionTypeEnum? ProtectionType = null, bool? Selectable = null, bool? IrnAdjusted = null, bool? ExternAdjusted = null, bool? I2Tcurve = null, bool? I2TcurveFixed = null, float? Ip1 = null, float? Tp1 = null, float? Ip2 = null, float? Tp2 = null, float? Ip3 = null, float? Tp3 = null, float? Ip4 = null, float? Tp4 = null, float? Tolerance1 = null, float? ToleranceLimit1 = null, float? Tolerance2 = null, float? ToleranceLimit2 = null, bool? Iadjustment = null, bool? Tadjustment = null, bool? I2Tadjustment = null, float? ToleranceTime1 = null, float? ToleranceLimitTime1 = null, float? ToleranceTime2 = null, float? ToleranceLimitTime2 = null, bool? TolerancePM = null, bool? ToleranceTimePM = null, bool? SIseparate = null) {
            return FindAll(LSIGRprotection_Mapper.GetCriteria(ID, TrippingUnitID, ProtectionType, Selectable, IrnAdjusted, ExternAdjusted, I2Tcurve, I2TcurveFixed, Ip1, Tp1, Ip2, Tp2, Ip3, Tp3, Ip4, Tp4, Tolerance1, ToleranceLimit1, Tolerance2, ToleranceLimit2, Iadjustment, Tadjustment, I2Tadjustment, ToleranceTime1, ToleranceLimitTime1, ToleranceTime2, ToleranceLimitTime2, TolerancePM, ToleranceTimePM, SIseparate));
        }


        
        /// <summary>
        /// Find first entity in the database which satisfy given criteria.
        /// </summary>
        /// <returns>
        /// Returns the matching entity or null.
        /// </returns>
        /// <param name="ID">Find entity with this ID</param>
        /// <param name="TrippingUnitID">Find entity with given TrippingUnitID</param>
        /// <param name="ProtectionType">Find entity with given ProtectionType</param>
        /// <param name="Selectable">Find entity with given Selectable</param>
        /// <param name="IrnAdjusted">Find entity with given IrnAdjusted</param>
        /// <param name="ExternAdjusted">Find entity with given ExternAdjusted</param>
        /// <param name="I2Tcurve">Find entity with given I2Tcurve</param>
        /// <param name="I2TcurveFixed">Find entity with given I2TcurveFixed</param>
        /// <param name="Ip1">Find entity with given Ip1</param>
        /// <param name="Tp1">Find entity with given Tp1</param>
        /// <param name="Ip2">Find entity with given Ip2</param>
        /// <param name="Tp2">Find entity with given Tp2</param>
        /// <param name="Ip3">Find entity with given Ip3</param>
        /// <param name="Tp3">Find entity with given Tp3</param>
        /// <param name="Ip4">Find entity with given Ip4</param>
        /// <param name="Tp4">Find entity with given Tp4</param>
        /// <param name="Tolerance1">Find entity with given Tolerance1</param>
        /// <param name="ToleranceLimit1">Find entity with given ToleranceLimit1</param>
        /// <param name="Tolerance2">Find entity with given Tolerance2</param>
        /// <param name="ToleranceLimit2">Find entity with given ToleranceLimit2</param>
        /// <param name="Iadjustment">Find entity with given Iadjustment</param>
        /// <param name="Tadjustment">Find entity with given Tadjustment</param>
        /// <param name="I2Tadjustment">Find entity with given I2Tadjustment</param>
        /// <param name="ToleranceTime1">Find entity with given ToleranceTime1</param>
        /// <param name="ToleranceLimitTime1">Find entity with given ToleranceLimitTime1</param>
        /// <param name="ToleranceTime2">Find entity with given ToleranceTime2</param>
        /// <param name="ToleranceLimitTime2">Find entity with given ToleranceLimitTime2</param>
        /// <param name="TolerancePM">Find entity with given TolerancePM</param>
        /// <param name="ToleranceTimePM">Find entity with given ToleranceTimePM</param>
        /// <param name="SIseparate">Find entity with given SIseparate</param>
        public ILSIGRprotection FindFirst(int? ID = null, int? TrippingUnitID = null, ProtectionTypeEnum? ProtectionType = null, bool? Selectable = null, bool? IrnAdjusted = null, bool? ExternAdjusted = null, bool? I2Tcurve = null, bool? I2TcurveFixed = null, float? Ip1 = null, float? Tp1 = null, float? Ip2 = null, float? Tp2 = null, float? Ip3 = null, float? Tp3 = null, float? Ip4 = null, float? Tp4 = null, float? Tolerance1 = null, float? ToleranceLimit1 = null, float? Tolerance2 = null, float? ToleranceLimit2 = null, bool? Iadjustment = null, bool? Tadjustment = null, bool? I2Tadjustment = null, float? ToleranceTime1 = null, float? ToleranceLimitTime1 = null, float? ToleranceTime2 = null, float? ToleranceLimitTime2 = null, bool? TolerancePM = null, bool? ToleranceTimePM = null, bool? SIseparate = null) {
            return FindFirst(LSIGRprotection_Mapper.GetCriteria(ID, TrippingUnitID, ProtectionType, Selectable, IrnAdjusted, ExternAdjusted, I2Tcurve, I2TcurveFixed, Ip1, Tp1, Ip2, Tp2, Ip3, Tp3, Ip4, Tp4, Tolerance1, ToleranceLimit1, Tolerance2, ToleranceLimit2, Iadjustment, Tadjustment, I2Tadjustment, ToleranceTime1, ToleranceLimitTime1, ToleranceTime2, ToleranceLimitTime2, TolerancePM, ToleranceTimePM, SIseparate));
        }        

        public List<ILSIGRprotection> FullFindAll(int? ID = null, int? TrippingUnitID = null, ProtectionTypeEnum? ProtectionType = null, bool? Selectable = null, bool? IrnAdjusted = null, bool? ExternAdjusted = null, bool? I2Tcurve = null, bool? I2TcurveFixed = null, float? Ip1 = null, float? Tp1 = null, float? Ip2 = null, float? Tp2 = null, float? Ip3 = null, float? Tp3 = null, float? Ip4 = null, float? Tp4 = null, float? Tolerance1 = null, float? ToleranceLimit1 = null, float? Tolerance2 = null, float? ToleranceLimit2 = null, bool? Iadjustment = null, bool? Tadjustment = null, bool? I2Tadjustment = null, float? ToleranceTime1 = null, float? ToleranceLimitTime1 = null, float? ToleranceTime2 = null, float? ToleranceLimitTime2 = null, bool? TolerancePM = null, bool? ToleranceTimePM = null, bool? SIseparate = null) {
            return FullFindAll(LSIGRprotection_Mapper.GetCriteria(ID, TrippingUnitID, ProtectionType, Selectable, IrnAdjusted, ExternAdjusted, I2Tcurve, I2TcurveFixed, Ip1, Tp1, Ip2, Tp2, Ip3, Tp3, Ip4, Tp4, Tolerance1, ToleranceLimit1, Tolerance2, ToleranceLimit2, Iadjustment, Tadjustment, I2Tadjustment, ToleranceTime1, ToleranceLimitTime1, ToleranceTime2, ToleranceLimitTime2, TolerancePM, ToleranceTimePM, SIseparate));
        }

        /// <summary>
        /// Loads every matching protection together with its current, time and I²t adjustments,
        /// using one connection that is opened here and disposed when the method returns, even if a
        /// query throws.
        /// </summary>
        public List<ILSIGRprotection> FullFindAll(CriteriaBase<FE_LSIGRprotection> criteria) {
            using (IDbConnection connection = DbAdapter.GetNewConnection()) {
                connection.Open();
                return OneConnectionFullFindAll(connection, criteria);
            }
        }
        
        /// <summary>
        /// The caller owns the connection and must pass it already open; it is neither opened nor
        /// closed here. An empty match yields an empty list, but the adjustment query still runs
        /// with an empty ID list.
        /// </summary>
        internal List<ILSIGRprotection> OneConnectionFullFindAll(IDbConnection connection, CriteriaBase<FE_LSIGRprotection> criteria) {
            // Keyed by protection ID, so the adjustments can be attached in one pass. Add throws
            // if the same ID comes back twice.
            Dictionary<int, ILSIGRprotection> protections = new Dictionary<int, ILSIGRprotection>();
            List<int> protectionIDs = new List<int>();
            foreach (var protection in OneConnectionFindAll(connection, criteria)) {
                protections.Add(protection.ID, protection);
                protectionIDs.Add(protection.ID);
            }
            // Fetches all adjustments for the loaded protections in a single query on the same
            // connection. AdjustmentTypeEnum declares no tolerance adjustment types to leave out;
            // the switch below skips every type it does not list. The cast assumes the registered
            // adjustment manager is this concrete class; any other implementation gives null and
            // throws here.
            var adjustments = (((RegisterReference.LSIGRadjustments) as LSIGRadjustment_Manager).OneConnectionFindAll(connection, CriteriaBase<FE_LSIGRadjustment>.And(
                CriteriaBase<FE_LSIGRadjustment>.SmartIntRecapOr(FE_LSIGRadjustment.LSIGRprotectionID, protectionIDs))
                ));
            // If several adjustments of one type point at the same protection, the last one read
            // wins. Types not listed in the switch are skipped.
            foreach (var adj in adjustments) {
                switch (adj.AdjustmentType) {
                    case AdjustmentTypeEnum.Protection_I:
                        // The guard skips adjustments whose protection is not in the loaded set
                        // rather than throwing.
                        if (protections.ContainsKey(adj.LSIGRprotectionID)) {
                            protections[adj.LSIGRprotectionID].IAdjustment = adj;
                        }
                        break;
                    case AdjustmentTypeEnum.Protection_I2T:
                        if (protections.ContainsKey(adj.LSIGRprotectionID)) {
                            protections[adj.LSIGRprotectionID].I2TAdjustment = adj;
                        }
                        break;
                    case AdjustmentTypeEnum.Protection_T:
                        if (protections.ContainsKey(adj.LSIGRprotectionID)) {
                            protections[adj.LSIGRprotectionID].TAdjustment = adj;
                        }
                        break;
                }
            }
            // The order follows the dictionary's enumeration, not the order of the first query, so
            // callers must not rely on any sort order.
            var ret = new List<ILSIGRprotection>();
            foreach (var p in protections.Values) {
                ret.Add(p);
            }
            return ret;
        }


        /// <summary>
        /// Same filter parameters as FindFirst, but the adjustments are loaded only when they are
        /// first asked for.
        /// </summary>
        public FebUtil.Entities.ILSIGRprotection LazyFindFirst(int? ID = null, int? TrippingUnitID = null, ProtectionTypeEnum? ProtectionType = null, bool? Selectable = null, bool? IrnAdjusted = null, bool? ExternAdjusted = null, bool? I2Tcurve = null, bool? I2TcurveFixed = null, float? Ip1 = null, float? Tp1 = null, float? Ip2 = null, float? Tp2 = null, float? Ip3 = null, float? Tp3 = null, float? Ip4 = null, float? Tp4 = null, float? Tolerance1 = null, float? ToleranceLimit1 = null, float? Tolerance2 = null, float? ToleranceLimit2 = null, bool? Iadjustment = null, bool? Tadjustment = null, bool? I2Tadjustment = null, float? ToleranceTime1 = null, float? ToleranceLimitTime1 = null, float? ToleranceTime2 = null, float? ToleranceLimitTime2 = null, bool? TolerancePM = null, bool? ToleranceTimePM = null, bool? SIseparate = null) {
            return LazyFindFirst(LSIGRprotection_Mapper.GetCriteria(ID, TrippingUnitID, ProtectionType, Selectable, IrnAdjusted, ExternAdjusted, I2Tcurve, I2TcurveFixed, Ip1, Tp1, Ip2, Tp2, Ip3, Tp3, Ip4, Tp4, Tolerance1, ToleranceLimit1, Tolerance2, ToleranceLimit2, Iadjustment, Tadjustment, I2Tadjustment, ToleranceTime1, ToleranceLimitTime1, ToleranceTime2, ToleranceLimitTime2, TolerancePM, ToleranceTimePM, SIseparate));
        }
        
        /// <summary>
        /// Returns null when nothing matches. Otherwise each adjustment costs its own query, run
        /// the first time it is read.
        /// </summary>
        public ILSIGRprotection LazyFindFirst(CriteriaBase<FE_LSIGRprotection> criteria) {
            var first = FindFirst(criteria);
            if (first == null) return null;
            return MakeProtLazy(first);
        }
        
        /// <summary>
        /// Each lambda captures prot and looks up the adjustment by that protection's ID and type
        /// through the shared register. When a lambda runs depends on the lazy wrapper, so prot.ID
        /// must already be set.
        /// </summary>
        private LSIGRprotection_Lazy MakeProtLazy(ILSIGRprotection prot) {
            return new LSIGRprotection_Lazy(prot) {
                                GetI2TAdjustment = () => ( 
                                    RegisterReference.LSIGRadjustments.FindFirst(LSIGRprotectionID: prot.ID, AdjustmentType: AdjustmentTypeEnum.Protection_I2T)
                                ),
                                GetIAdjustment = () => (
                                    RegisterReference.LSIGRadjustments.FindFirst(LSIGRprotectionID: prot.ID, AdjustmentType: AdjustmentTypeEnum.Protection_I)
                                ),
                                GetTAdjustment = () => (
                                    RegisterReference.LSIGRadjustments.FindFirst(LSIGRprotectionID: prot.ID, AdjustmentType: AdjustmentTypeEnum.Protection_T)
                                 )};
        }


        /// <summary>
        /// Overrides the paged search so that every result is wrapped lazily. The paging and
        /// sorting arguments go to the base search unchanged.
        /// </summary>
        public override List<ILSIGRprotection> SlicedFindAll(CriteriaBase<FE_LSIGRprotection> crit, int skip = 0, int? take = null, params SortCriteria<FE_LSIGRprotection>[] sortParameters) {
            List<ILSIGRprotection> lazyRes = new List<ILSIGRprotection>();
            foreach (var prot in base.SlicedFindAll(crit, skip, take, sortParameters)) {
                lazyRes.Add(MakeProtLazy(prot));
            }
            return lazyRes;
        }
        
        
        /// <summary>
        /// Order matters: the protections are inserted first so that their IDs are known, and those
        /// IDs are then written into the adjustments as foreign keys. This assumes
        /// OneConnectionInsertMultiple sets prot.ID on each protection. A protection with no
        /// adjustments adds nothing, and the adjustment insert still runs, possibly with an empty
        /// list.
        /// </summary>
        internal void FullInsertMultiple(IDbConnection con, List< ILSIGRprotection> lsigrProtections) {
            var lsigrAdjustments = new List<ILSIGRadjustment>();
            
            this.OneConnectionInsertMultiple(con, lsigrProtections);
            
            // Sets the foreign key on the caller's own adjustment objects, so the entities passed
            // in are changed.
            foreach (var prot in lsigrProtections) {
                if (prot.I2TAdjustment != null) {
                    prot.I2TAdjustment.LSIGRprotectionID = prot.ID; lsigrAdjustments.Add(prot.I2TAdjustment);
                }
                
                if (prot.TAdjustment != null) {
                    prot.TAdjustment.LSIGRprotectionID = prot.ID; lsigrAdjustments.Add(prot.TAdjustment);
                }
                
                if (prot.IAdjustment != null) {
                    prot.IAdjustment.LSIGRprotectionID = prot.ID; lsigrAdjustments.Add(prot.IAdjustment);
                }
            }
            
            (RegisterReference.LSIGRadjustments as LSIGRadjustment_Manager).OneConnectionInsertMultiple(con, lsigrAdjustments);
        }
    }
}
