/*
 * Stores and queries rows that pair an upstream with a downstream protective device, along with
 * their selectivity and backup values. Queries go through criteria built by
 * ProtectiveDeviceSelectivityAndBackup_Mapper.GetCriteria, and ManagerBase runs them. Each write
 * method in this class first makes sure every manufacturer and type name the row refers to is
 * registered. Unknown names are inserted through RegisterReference's manufacturer and type
 * managers and added to RegisterReference.Cache. Only then is the row passed to the base write.
 * The class has no fields of its own, so all shared state is reached through RegisterReference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FebUtil.DbInterface.IManager;
using FebUtil.DbInterface;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.Entities;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.Mapping.TableMappers;
using FebUtil.Operations;
using SolmeRa.DbUtils.Internals;

namespace SolmeRa.Managers.DbTables
{
    /// <summary>
    /// Typed manager for the selectivity and backup table; the three generic arguments tie
    /// ManagerBase to the concrete entity, its interface and its field enumeration, and
    /// FE_ProtectiveDeviceSelectivityAndBackup values serve as column keys in criteria, distinct
    /// queries and partial updates.
    /// </summary>
    public class ProtectiveDeviceSelectivityAndBackup_Manager : SolmeRa.GenericMapping.DbTables.ManagerBase<FebUtil.Entities.ProtectiveDeviceSelectivityAndBackup, FebUtil.Entities.IProtectiveDeviceSelectivityAndBackup, FebUtil.Entities.FE_ProtectiveDeviceSelectivityAndBackup>, FebUtil.DbInterface.IManager.IProtectiveDeviceSelectivityAndBackup_Manager
    {
        /// <summary>
        /// The adapter and register are handed straight to the base; the register is what later
        /// supplies RegisterReference for criteria building, the cache and the manufacturer and
        /// type managers.
        /// </summary>
        public ProtectiveDeviceSelectivityAndBackup_Manager(IDbAdapter dbAdapter, CommonRegTables registerReference)
            : base(dbAdapter, registerReference)
        {

        }

        /// <summary>
        /// Factory the base class calls to get its row mapper; the mapper receives
        /// RegisterReference so it works against the same register and cache as this manager.
        /// </summary>
        protected override MapperBase<FebUtil.Entities.ProtectiveDeviceSelectivityAndBackup, FebUtil.Entities.IProtectiveDeviceSelectivityAndBackup, FE_ProtectiveDeviceSelectivityAndBackup> CreateMapper()
        {
            return new ProtectiveDeviceSelectivityAndBackup_Mapper(RegisterReference);
        }


        /// <summary>
        /// Returns all matching entries to the given criteria
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="ManufacturerUpstream"></param>
        /// <param name="BreakerUnitTypeUpstream"></param>
        /// <param name="UltimateRatedInUpstream"></param>
        /// <param name="PerformanceClassUpstream"></param>
        /// <param name="TrippingUnitTypeUpstream"></param>
        /// <param name="TrippingCurveDesignationUpstream"></param>
        /// <param name="NominalInUpstream"></param>
        /// <param name="ManufacturerDownstream"></param>
        /// <param name="BreakerUnitTypeDownstream"></param>
        /// <param name="UltimateRatedInDownstream"></param>
        /// <param name="PerformanceClassDownstream"></param>
        /// <param name="TrippingUnitTypeDownstream"></param>
        /// <param name="TrippingCurveDesignationDownstream"></param>
        /// <param name="NominalInDownstream"></param>
        /// <param name="VoltageLevel"></param>
        /// <param name="DiscriminationTable"></param>
        /// <param name="SelectivityBackupValue"></param>
        /// <param name="ThermalFactor"></param>
        /// <param name="InstantaneousFactor"></param>
        /// <param name="ReleaseTypeUpstream"></param>
        /// <param name="ReleaseTypeDownstream"></param>
        /// <param name="ShortTimeFactor"></param>
        /// <param name="ShortTimeDelay"></param>
        /// <param name="ShortTimeSetting"></param>
        /// <param name="ShortTimeMinSetValue"></param>
        /// <param name="InstantaneousSetting"></param>
        /// <param name="InstantaneousMinSetValue"></param>
        /// <param name="ShortTimeI2tDownstreamOff"></param>
        /// <param name="ShortTimeI2tUpstreamOn"></param>
        /// <param name="ShortTimeUpstreamOff"></param>
        /// <param name="InstantaneousOff"></param>
        /// <param name="ShortTimeTimeSetting"></param>
        /// <param name="ShortTimeTimeMinSetValue"></param>
        /// <param name="UseSetInWhenChecking"></param>
        /// <param name="Originator"></param>
        /// <param name="LastModified"></param>
        /// <param name="Selectivity230"></param>
        /// <param name="Selectivity400"></param>
        /// <param name="Selectivity440"></param>
        /// <param name="Selectivity500"></param>
        /// <param name="Selectivity690"></param>
        /// <param name="Selectivity1000"></param>
        /// <param name="Backup230"></param>
        /// <param name="Backup400"></param>
        /// <param name="Backup440"></param>
        /// <param name="Backup500"></param>
        /// <param name="Backup690"></param>
        /// <param name="Backup1000"></param>
        /// <returns></returns>
        public List<IProtectiveDeviceSelectivityAndBackup> FindAll(
            Int32? ID = null,
            string ManufacturerUpstream = null,
            string BreakerUnitTypeUpstream = null,
            Single? UltimateRatedInUpstream = null,
            string PerformanceClassUpstream = null,
            string TrippingUnitTypeUpstream = null,
            string TrippingCurveDesignationUpstream = null,
            Single? NominalInUpstream = null,
            string ManufacturerDownstream = null,
            string BreakerUnitTypeDownstream = null,
            Single? UltimateRatedInDownstream = null,
            string PerformanceClassDownstream = null,
            string TrippingUnitTypeDownstream = null,
            string TrippingCurveDesignationDownstream = null,
            Single? NominalInDownstream = null,
            Single? VoltageLevel = null,
            Boolean? DiscriminationTable = null,
            Single? SelectivityBackupValue = null,
            Single? ThermalFactor = null,
            Single? InstantaneousFactor = null,
            string ReleaseTypeUpstream = null,
            string ReleaseTypeDownstream = null,
            Single? ShortTimeFactor = null,
            Single? ShortTimeDelay = null,
            Int16? ShortTimeSetting = null,
            Single? ShortTimeMinSetValue = null,
            Int16? InstantaneousSetting = null,
            Single? InstantaneousMinSetValue = null,
            Boolean? ShortTimeI2tDownstreamOff = null,
            Boolean? ShortTimeI2tUpstreamOn = null,
            Boolean? ShortTimeUpstreamOff = null,
            Boolean? InstantaneousOff = null,
            Int16? ShortTimeTimeSetting = null,
            Single? ShortTimeTimeMinSetValue = null,
            Boolean? UseSetInWhenChecking = null,
            String Originator = null,
            DateTime? LastModified = null,
            Single? Selectivity230 = null, 
            Single? Selectivity400 = null,
            Single? Selectivity440 = null,
            Single? Selectivity500 = null,
            Single? Selectivity690 = null, 
            Single? Selectivity1000 = null,
            Single? Backup230 = null, 
            Single? Backup400 = null,
            Single? Backup440 = null,
            Single? Backup500 = null,
            Single? Backup690 = null,
            Single? Backup1000 = null
            
            )
        {
            // Arguments are passed by position, so their order must match GetCriteria's parameter
            // order exactly; many neighbours share a type (several strings, several Single
            // values), so swapping two of them would still compile but filter the wrong columns.
            // Every argument defaults to null, and GetCriteria decides how a null is treated.
            return this.FindAll(ProtectiveDeviceSelectivityAndBackup_Mapper.GetCriteria(
                RegisterReference,
                ID,
                ManufacturerUpstream,
                BreakerUnitTypeUpstream,
                UltimateRatedInUpstream,
                PerformanceClassUpstream,
                TrippingUnitTypeUpstream,
                TrippingCurveDesignationUpstream,
                NominalInUpstream,
                ManufacturerDownstream,
                BreakerUnitTypeDownstream,
                UltimateRatedInDownstream,
                PerformanceClassDownstream,
                TrippingUnitTypeDownstream,
                TrippingCurveDesignationDownstream,
                NominalInDownstream,
                VoltageLevel,
                DiscriminationTable,
                SelectivityBackupValue,
                ThermalFactor,
                InstantaneousFactor,
                ReleaseTypeUpstream,
                ReleaseTypeDownstream,
                ShortTimeFactor,
                ShortTimeDelay,
                ShortTimeSetting,
                ShortTimeMinSetValue,
                InstantaneousSetting,
                InstantaneousMinSetValue,
                ShortTimeI2tDownstreamOff,
                ShortTimeI2tUpstreamOn,
                ShortTimeUpstreamOff,
                InstantaneousOff,
                ShortTimeTimeSetting,
                ShortTimeTimeMinSetValue,
                UseSetInWhenChecking,
                Originator,
                LastModified,
                Selectivity230,
                Selectivity400,
                Selectivity440,
                Selectivity500,
                Selectivity690,
                Selectivity1000,
                Backup230,
                Backup400, 
                Backup440,
                Backup500,
                Backup690,
                Backup1000)
                );
        }

        /// <summary>
        /// Returns the first entry that matches the given criteria
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="ManufacturerUpstream"></param>
        /// <param name="BreakerUnitTypeUpstream"></param>
        /// <param name="UltimateRatedInUpstream"></param>
        /// <param name="PerformanceClassUpstream"></param>
        /// <param name="TrippingUnitTypeUpstream"></param>
        /// <param name="TrippingCurveDesignationUpstream"></param>
        /// <param name="NominalInUpstream"></param>
        /// <param name="ManufacturerDownstream"></param>
        /// <param name="BreakerUnitTypeDownstream"></param>
        /// <param name="UltimateRatedInDownstream"></param>
        /// <param name="PerformanceClassDownstream"></param>
        /// <param name="TrippingUnitTypeDownstream"></param>
        /// <param name="TrippingCurveDesignationDownstream"></param>
        /// <param name="NominalInDownstream"></param>
        /// <param name="VoltageLevel"></param>
        /// <param name="DiscriminationTable"></param>
        /// <param name="SelectivityBackupValue"></param>
        /// <param name="ThermalFactor"></param>
        /// <param name="InstantaneousFactor"></param>
        /// <param name="ReleaseTypeUpstream"></param>
        /// <param name="ReleaseTypeDownstream"></param>
        /// <param name="ShortTimeFactor"></param>
        /// <param name="ShortTimeDelay"></param>
        /// <param name="ShortTimeSetting"></param>
        /// <param name="ShortTimeMinSetValue"></param>
        /// <param name="InstantaneousSetting"></param>
        /// <param name="InstantaneousMinSetValue"></param>
        /// <param name="ShortTimeI2tDownstreamOff"></param>
        /// <param name="ShortTimeI2tUpstreamOn"></param>
        /// <param name="ShortTimeUpstreamOff"></param>
        /// <param name="InstantaneousOff"></param>
        /// <param name="ShortTimeTimeSetting"></param>
        /// <param name="ShortTimeTimeMinSetValue"></param>
        /// <param name="UseSetInWhenChecking"></param>
        /// <param name="Originator"></param>
        /// <param name="LastModified"></param>
        /// <param name="Selectivity230"></param>
        /// <param name="Selectivity400"></param>
        /// <param name="Selectivity440"></param>
        /// <param name="Selectivity500"></param>
        /// <param name="Selectivity690"></param>
        /// <param name="Selectivity1000"></param>
        /// <param name="Backup230"></param>
        /// <param name="Backup400"></param>
        /// <param name="Backup440"></param>
        /// <param name="Backup500"></param>
        /// <param name="Backup690"></param>
        /// <param name="Backup1000"></param>
        /// <returns></returns>
        public IProtectiveDeviceSelectivityAndBackup FindFirst(
            Int32? ID = null,
            string ManufacturerUpstream = null,
            string BreakerUnitTypeUpstream = null,
            Single? UltimateRatedInUpstream = null,
            string PerformanceClassUpstream = null,
            string TrippingUnitTypeUpstream = null,
            string TrippingCurveDesignationUpstream = null,
            Single? NominalInUpstream = null,
            string ManufacturerDownstream = null,
            string BreakerUnitTypeDownstream = null,
            Single? UltimateRatedInDownstream = null,
            string PerformanceClassDownstream = null,
            string TrippingUnitTypeDownstream = null,
            string TrippingCurveDesignationDownstream = null,
            Single? NominalInDownstream = null,
            Single? VoltageLevel = null,
            Boolean? DiscriminationTable = null,
            Single? SelectivityBackupValue = null,
            Single? ThermalFactor = null,
            Single? InstantaneousFactor = null,
            string ReleaseTypeUpstream = null,
            string ReleaseTypeDownstream = null,
            Single? ShortTimeFactor = null,
            Single? ShortTimeDelay = null,
            Int16? ShortTimeSetting = null,
            Single? ShortTimeMinSetValue = null,
            Int16? InstantaneousSetting = null,
            Single? InstantaneousMinSetValue = null,
            Boolean? ShortTimeI2tDownstreamOff = null,
            Boolean? ShortTimeI2tUpstreamOn = null,
            Boolean? ShortTimeUpstreamOff = null,
            Boolean? InstantaneousOff = null,
            Int16? ShortTimeTimeSetting = null,
            Single? ShortTimeTimeMinSetValue = null,
            Boolean? UseSetInWhenChecking = null,
            String Originator = null,
            DateTime? LastModified = null,
            Single? Selectivity230 = null,
            Single? Selectivity400 = null,
            Single? Selectivity440 = null,
            Single? Selectivity500 = null,
            Single? Selectivity690 = null, 
            Single? Selectivity1000 = null,
            Single? Backup230 = null, 
            Single? Backup400 = null,
            Single? Backup440 = null,
            Single? Backup500 = null,
            Single? Backup690 = null,
            Single? Backup1000 = null
            )
        {
            // Builds the same criteria as FindAll, with the same positional order, but asks the
            // base for a single match instead of a list.
            return this.FindFirst(ProtectiveDeviceSelectivityAndBackup_Mapper.GetCriteria(
                RegisterReference,
                ID,
                ManufacturerUpstream,
                BreakerUnitTypeUpstream,
                UltimateRatedInUpstream,
                PerformanceClassUpstream,
                TrippingUnitTypeUpstream,
                TrippingCurveDesignationUpstream,
                NominalInUpstream,
                ManufacturerDownstream,
                BreakerUnitTypeDownstream,
                UltimateRatedInDownstream,
                PerformanceClassDownstream,
                TrippingUnitTypeDownstream,
                TrippingCurveDesignationDownstream,
                NominalInDownstream,
                VoltageLevel,
                DiscriminationTable,
                SelectivityBackupValue,
                ThermalFactor,
                InstantaneousFactor,
                ReleaseTypeUpstream,
                ReleaseTypeDownstream,
                ShortTimeFactor,
                ShortTimeDelay,
                ShortTimeSetting,
                ShortTimeMinSetValue,
                InstantaneousSetting,
                InstantaneousMinSetValue,
                ShortTimeI2tDownstreamOff,
                ShortTimeI2tUpstreamOn,
                ShortTimeUpstreamOff,
                InstantaneousOff,
                ShortTimeTimeSetting,
                ShortTimeTimeMinSetValue,
                UseSetInWhenChecking,
                Originator,
                LastModified,
                Selectivity230,
                Selectivity400,
                Selectivity440,
                Selectivity500,
                Selectivity690,
                Selectivity1000,
                Backup230,
                Backup400, 
                Backup440,
                Backup500,
                Backup690,
                Backup1000)
                );
        }

        #region Insert Operations

        /// <summary>
        /// Insert a protective device selectivity and backup. If autoTimestamp = false the following must be set manually
        /// LastModified, Originator
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="autoTimestamp"></param>
        public int Insert(IProtectiveDeviceSelectivityAndBackup entity, bool autoTimestamp = true)
        {
            // Registers any new manufacturer and type names before the row is written, so the row
            // never refers to a name that is missing from the register.
            VerifyManufacturersAndTypes(entity);
            // Passes true as the third argument, whereas the bulk insert below passes false for
            // the same position; its meaning is defined in ManagerBase.
            return this.Protected_Insert(entity, autoTimestamp, true);
        }

        /// <summary>
        /// Insert a protective device selectivity and backup entity.
        /// </summary>
        /// <param name="entity"></param>
        public new int Insert(IProtectiveDeviceSelectivityAndBackup entity)
        {
            // A call with only an entity binds to this overload rather than to the one with an
            // optional autoTimestamp, because C# prefers the candidate that needs no default
            // arguments filled in. Because this method is declared with new, a call made through a
            // ManagerBase-typed reference reaches the base Insert and skips the verification.
            VerifyManufacturersAndTypes(entity);
            // The base insert runs only after any missing manufacturers and types have been
            // inserted and cached.
            return base.Insert(entity);
        }
        #endregion

        #region Update Operations

        /// <summary>
        /// Update a protective device selectivity and backup.
        /// </summary>
        /// <param name="entity"></param>
        public void Update(IProtectiveDeviceSelectivityAndBackup entity)
        {
            // Same rule as Insert: a plain Update(entity) call lands here and not on the
            // autoTimestamp overload, and verification happens before the row is written.
            VerifyManufacturersAndTypes(entity);
            base.Update(entity);
        }

        /// <summary>
        /// Update a protective device selectivity and backup. If autoTimestamp = false the following must be set manually
        /// LastModified, Originator
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="autoTimestamp"></param>
        public void Update(IProtectiveDeviceSelectivityAndBackup entity, bool autoTimestamp = true)
        {
            // Only reached when autoTimestamp is passed explicitly, since a one-argument call
            // resolves to the overload above.
            VerifyManufacturersAndTypes(entity);
            // Passes true as the third argument, while UpdateMultiple with autoTimestamp passes
            // false.
            Protected_Update(entity, autoTimestamp, true);
        }

        public void UpdateAll(Dictionary<FE_ProtectiveDeviceSelectivityAndBackup, object> propsToBeUpdated, CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup> criteria)
        {
            // Only the columns present as keys in propsToBeUpdated are checked, because the rows
            // being changed are not loaded here; the dictionary overload of
            // VerifyManufacturersAndTypes handles that.
            this.VerifyManufacturersAndTypes(propsToBeUpdated);
            // The criteria go to the base unchanged; which rows match does not affect which names
            // get registered.
            base.UpdateAll(propsToBeUpdated, criteria);
        }
        public void UpdateAll(Dictionary<FE_ProtectiveDeviceSelectivityAndBackup, object> propsToBeUpdated, List<int> ids)
        {
            // Same verification as the criteria-based UpdateAll; the id list is passed through
            // untouched, and an empty list still triggers registration of new names found in the
            // values.
            this.VerifyManufacturersAndTypes(propsToBeUpdated);
            base.UpdateAll(propsToBeUpdated, ids);
        }

        #endregion

        /// <summary>
        /// Save (insert or update) a protective device backup and selectivity entity to the database.
        /// </summary>
        /// <param name="entity"></param>
        public new void Save(IProtectiveDeviceSelectivityAndBackup entity)
        {
            // Save may insert or update, and both paths need the referenced names registered
            // first, so verification happens before delegating.
            this.VerifyManufacturersAndTypes(entity);
            base.Save(entity);
        }

        #region Other Operations

        /// <summary>
        /// Main function to obtaind all distinct upstream manufacturers for a dropdown list
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> FindDistinctUpstreamManufacturers()
        {
            // FindDistinctValues returns untyped values for one column. Select is deferred, so the
            // string cast runs only when the caller enumerates the result; a value in the column
            // that is neither null nor a string would then throw InvalidCastException.
            var results = FindDistinctValues(FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerUpstream);
            return results.Select(m => (string)m);
        }

        /// <summary>
        /// Main function to obtaind all distinct downstream manufacturers for a dropdown list
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> FindDistinctDownstreamManufacturers()
        {
            // Same pattern as the upstream variant, applied to the downstream manufacturer column.
            var result = FindDistinctValues(FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerDownstream);
            return result.Select(m => (string)m);
        }

        /// <summary>
        /// Main function to obtaind all upstream breaker types for a dropdown list
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> FindDistinctBreakerUpstreamTypes()
        {
            // Same deferred cast to string, applied to the upstream breaker unit type column.
            var results = FindDistinctValues(FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeUpstream);
            return results.Select(t => (string)t);
        }

        /// <summary>
        /// Main function to obtaind all upstream tripping unit types for a dropdown list
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> FindDistinctTrippingUpstreamTypes()
        {
            // Same deferred cast to string, applied to the upstream tripping unit type column.
            var results = FindDistinctValues(FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeUpstream);
            return results.Select(t => (string)t);
        }

        /// <summary>
        /// Main function to obtaind all downstream breaker types for a dropdown list
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> FindDistinctBreakerDownstreamTypes()
        {
            // Same deferred cast to string, applied to the downstream breaker unit type column.
            var results = FindDistinctValues(FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeDownstream);
            return results.Select(t => (string)t);
        }

        /// <summary>
        /// Main function to obtaind all downstream tripping unit types for a dropdown list
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> FindDistinctTrippingDownstreamTypes()
        {
            // Same deferred cast to string, applied to the downstream tripping unit type column.
            var results = FindDistinctValues(FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeDownstream);
            return results.Select(t => (string)t);
        }

        #endregion

        #region Multiple Operations

        /// <summary>
        /// Inserts a number of protective device selectivity and backup entities using bulk insert. 
        /// If autoTimestamp = false the following must be set
        /// manually: LastModified, Originator
        /// </summary>
        /// <param name="entities"></param>
        /// <param name="autoTimestamp"></param>
        public new void InsertMultiple(IEnumerable<IProtectiveDeviceSelectivityAndBackup> entities, bool autoTimestamp = false)
        {
            // Unlike the single-row Insert, autoTimestamp defaults to false here, so LastModified
            // and Originator are taken from the entities unless true is passed. A call with only
            // the entities binds to the one-parameter overload below, so this default applies only
            // when a caller names the argument.
            VerifyManufacturersAndTypes(entities);
            // The sequence is enumerated twice by the verification and again here, so it must be
            // re-enumerable and yield the same items each time; a one-shot iterator would leave
            // nothing to insert.
            this.Protected_InsertMultiple(entities, autoTimestamp, false);
        }

        /// <summary>
        /// Inserts a number of protective device selectivity and backup entities using bulk insert
        /// </summary>
        /// <param name="entities"></param>
        public new void InsertMultiple(IEnumerable<IProtectiveDeviceSelectivityAndBackup> entities)
        {
            // Verification covers the whole batch first, so at most one manufacturer insert and
            // one type insert happen before the bulk row insert.
            VerifyManufacturersAndTypes(entities);
            base.InsertMultiple(entities);
        }

        /// <summary>
        /// Updates a number of protective device selectivity and backup entities
        /// </summary>
        /// <param name="entities"></param>
        public new void UpdateMultiple(IEnumerable<IProtectiveDeviceSelectivityAndBackup> entities)
        {
            // All names across every entity are gathered and registered before the base update
            // touches any row.
            VerifyManufacturersAndTypes(entities);
            base.UpdateMultiple(entities);
        }

        /// <summary>
        /// Updates a number of protective device selectivity and backup entities.
        /// If autoTimestamp = false the following must be set manually: LastModified, Originator.
        /// </summary>
        /// <param name="entities"></param>
        /// <param name="autoTimestamp"></param>
        public void UpdateMultiple(IEnumerable<IProtectiveDeviceSelectivityAndBackup> entities, bool autoTimestamp = false)
        {
            // Reached only when autoTimestamp is passed explicitly; the default false is never
            // used by a one-argument call, which resolves to the overload above.
            VerifyManufacturersAndTypes(entities);
            this.Protected_UpdateMultiple(entities, autoTimestamp, false);
        }
        #endregion

        /// <summary>
        /// Main function to obtain a list of distinct values given a set of input values. 
        /// </summary>
        public SortableBindingList<DistinctSelectivityAndBackup> FindDistinct(
            string ManufacturerUpstream = null,
            string BreakerUnitTypeUpstream = null,
            Single? UltimateRatedInUpstream = null,
            string PerformanceClassUpstream = null,
            string TrippingUnitTypeUpstream = null,
            string TrippingCurveDesignationUpstream = null,
            string ManufacturerDownstream = null,
            string BreakerUnitTypeDownstream = null,
            Single? UltimateRatedInDownstream = null,
            string PerformanceClassDownstream = null,
            string TrippingUnitTypeDownstream = null,
            string TrippingCurveDesignationDownstream = null,
            bool Selectivity230V = false,
            bool Selectivity400V = false,
            bool Selectivity440V = false,
            bool Selectivity500V = false,
            bool Selectivity690V = false,
            bool Selectivity1000V = false,
            bool Backup230V = false,
            bool Backup400V = false,
            bool Backup440V = false,
            bool Backup500V = false,
            bool Backup690V = false,
            bool Backup1000V = false
            )
        {
            // These twelve columns define the shape of each distinct tuple; their order fixes the
            // indexes 0 to 11 read back below, so adding, removing or reordering an entry means
            // changing the object initializer to match.
            var fields = new List<FE_ProtectiveDeviceSelectivityAndBackup> { 
                FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerUpstream,
                FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeUpstream,
                FE_ProtectiveDeviceSelectivityAndBackup.UltimateRatedInUpstream,
                FE_ProtectiveDeviceSelectivityAndBackup.PerformanceClassUpstream,
                FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeUpstream,
                FE_ProtectiveDeviceSelectivityAndBackup.TrippingCurveDesignationUpstream,
                FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerDownstream,
                FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeDownstream,
                FE_ProtectiveDeviceSelectivityAndBackup.UltimateRatedInDownstream,
                FE_ProtectiveDeviceSelectivityAndBackup.PerformanceClassDownstream,
                FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeDownstream,
                FE_ProtectiveDeviceSelectivityAndBackup.TrippingCurveDesignationDownstream,
            };

            // Calls a different GetCriteria overload: it has no ID, nominal current or setting
            // filters, and the twelve voltage flags are booleans. The flags only shape the
            // criteria; they add no columns to the returned tuples.
            var criteria = ProtectiveDeviceSelectivityAndBackup_Mapper.GetCriteria(
                RegisterReference,
                ManufacturerUpstream,
                BreakerUnitTypeUpstream,
                UltimateRatedInUpstream,
                PerformanceClassUpstream,
                TrippingUnitTypeUpstream,
                TrippingCurveDesignationUpstream,
                ManufacturerDownstream,
                BreakerUnitTypeDownstream,
                UltimateRatedInDownstream,
                PerformanceClassDownstream,
                TrippingUnitTypeDownstream,
                TrippingCurveDesignationDownstream,
                Selectivity230V,Selectivity400V,Selectivity440V,Selectivity500V,Selectivity690V,Selectivity1000V,
                Backup230V,Backup400V,Backup440V,Backup500V,Backup690V,Backup1000V
                );

            // SortableBindingList lets a bound grid sort the rows; the list starts empty and stays
            // empty when nothing matches.
            var results = new SortableBindingList<DistinctSelectivityAndBackup>();
            // Each instance is one distinct combination of the twelve selected columns, indexed in
            // the same order as fields.
            foreach (var instance in FindDistinctValues(fields, criteria))
            {
                // Positions 2 and 8 are unboxed to Single, which needs the stored value to be
                // boxed as exactly Single; a null or a value boxed as double would throw. The
                // string positions accept null.
                results.Add(
                    new DistinctSelectivityAndBackup {
                        ManufacturerUpstream = (string)instance[0],
                        BreakerUnitTypeUpstream = (string)instance[1],
                        UltimateRatedInUpstream = (Single)instance[2],
                        PerformanceClassUpstream = (string)instance[3],
                        TrippingUnitTypeUpstream = (string)instance[4],
                        TrippingCurveDesignationUpstream = (string)instance[5],
                        ManufacturerDownstream = (string)instance[6],
                        BreakerUnitTypeDownstream = (string)instance[7],
                        UltimateRatedInDownstream = (Single)instance[8],
                        PerformanceClassDownstream = (string)instance[9],
                        TrippingUnitTypeDownstream = (string)instance[10],
                        TrippingCurveDesignationDownstream = (string)instance[11]
                    }
                );
            }

            // The list is filled in the order FindDistinctValues returns tuples; no sorting is
            // applied here.
            return results;
        }

        #region Auxilliary Operations

        /// <summary>
        /// Wraps the single entity in a one-element list so single-row and batch writes share one
        /// code path. A null entity reaches the property reads inside and throws
        /// NullReferenceException.
        /// </summary>
        void VerifyManufacturersAndTypes(IProtectiveDeviceSelectivityAndBackup entity)
        {
            VerifyManufacturersAndTypes(new List<IProtectiveDeviceSelectivityAndBackup> { entity });
        }

        /// <summary>
        /// Works in two passes, and the order matters: new manufacturers are inserted and cached
        /// first, and only then are type names collected. An empty sequence does nothing, because
        /// both counts stay at zero.
        /// </summary>
        void VerifyManufacturersAndTypes(IEnumerable<IProtectiveDeviceSelectivityAndBackup> entities)
        {
            // One list collects new manufacturers across every entity and both directions, so a
            // batch of 100 rows naming two unknown manufacturers still produces one
            // InsertManufacturers call.
            List<IManufacturer> newManufacturers = new List<IManufacturer>();
            foreach (var entity in entities)
            {
                //these will add to newly found ones to lists above if they don't exist yet
                RegisterReference.Cache.FindNewManufacturers(newManufacturers, entity.ManufacturerDownstream);
                // Upstream and downstream go into the same list, so a row whose two sides name the
                // same unknown manufacturer is checked twice against a list that may already hold
                // it.
                RegisterReference.Cache.FindNewManufacturers(newManufacturers, entity.ManufacturerUpstream);
            }

            // The insert is skipped when nothing new was found, which keeps the register untouched
            // for batches that only use known names.
            if (newManufacturers.Count > 0)
                InsertManufacturers(newManufacturers);

            // Type collection starts only after the manufacturer insert has finished, so the cache
            // already holds any manufacturer added above while types are examined.
            List<IProductTypeDesignation> newTypes = new List<IProductTypeDesignation>();
            // Second enumeration of the same sequence; with a sequence that changes between
            // passes, the types checked would not match the manufacturers registered.
            foreach (var entity in entities)
            {
                RegisterReference.Cache.GetManufacturerId(entity.ManufacturerUpstream);
                RegisterReference.Cache.GetManufacturerId(entity.ManufacturerDownstream);
   
                // Breaker unit and tripping unit types from both directions share the one newTypes
                // list, so four type names per row go into a single batch insert.
                RegisterReference.Cache.FindNewTypes(newTypes, entity.BreakerUnitTypeDownstream);
                RegisterReference.Cache.FindNewTypes(newTypes, entity.TrippingUnitTypeDownstream);

                RegisterReference.Cache.FindNewTypes(newTypes, entity.BreakerUnitTypeUpstream);
                RegisterReference.Cache.FindNewTypes(newTypes, entity.TrippingUnitTypeUpstream);
            }
            // As with manufacturers, the type insert only runs when at least one unknown type name
            // was collected.
            if (newTypes.Count > 0)
                InsertTypes(newTypes);
        }

        /// <summary>
        /// Used for partial updates, where only the changed columns are known. Keys that are absent
        /// are skipped, so an update that changes no manufacturer or type column registers nothing.
        /// Each present value is cast to string; a null value passes the cast, but a non-string
        /// value throws InvalidCastException before any insert happens.
        /// </summary>
        void VerifyManufacturersAndTypes(Dictionary<FE_ProtectiveDeviceSelectivityAndBackup, object> propsToBeUpdated)
        {
            // Manufacturers are handled before types, matching the entity-based overload.
            List<IManufacturer> newManufacturers = new List<IManufacturer>();
            // The downstream manufacturer is checked before the upstream one, the same order the
            // entity overload uses.
            if (propsToBeUpdated.ContainsKey(FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerDownstream))
                RegisterReference.Cache.FindNewManufacturers(newManufacturers, (string)propsToBeUpdated[FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerDownstream]);
            if (propsToBeUpdated.ContainsKey(FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerUpstream))
                RegisterReference.Cache.FindNewManufacturers(newManufacturers, (string)propsToBeUpdated[FE_ProtectiveDeviceSelectivityAndBackup.ManufacturerUpstream]);
            // Braces here are only style; the behaviour matches the unbraced check in the entity
            // overload.
            if (newManufacturers.Count > 0)
            {
                InsertManufacturers(newManufacturers);
            }

            // Up to four type columns can contribute, and all go into one list for a single
            // insert.
            List<IProductTypeDesignation> newTypes = new List<IProductTypeDesignation>();
            // ContainsKey guards each lookup so that a missing key is skipped instead of throwing
            // KeyNotFoundException from the indexer.
            if (propsToBeUpdated.ContainsKey(FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeDownstream))
                RegisterReference.Cache.FindNewTypes(newTypes, (string)propsToBeUpdated[FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeDownstream]);
            if (propsToBeUpdated.ContainsKey(FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeDownstream))
                RegisterReference.Cache.FindNewTypes(newTypes, (string)propsToBeUpdated[FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeDownstream]);

            if (propsToBeUpdated.ContainsKey(FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeUpstream))
                RegisterReference.Cache.FindNewTypes(newTypes, (string)propsToBeUpdated[FE_ProtectiveDeviceSelectivityAndBackup.BreakerUnitTypeUpstream]);
            if (propsToBeUpdated.ContainsKey(FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeUpstream))
                RegisterReference.Cache.FindNewTypes(newTypes, (string)propsToBeUpdated[FE_ProtectiveDeviceSelectivityAndBackup.TrippingUnitTypeUpstream]);

            // Skipped when none of the four type columns were present or all of their names were
            // already known.
            if (newTypes.Count > 0)
                InsertTypes(newTypes);
        }

        /// <summary>
        /// Writes the new types first and caches them afterwards, so every cache entry is keyed by
        /// the ID each entity holds once InsertMultiple returns.
        /// </summary>
        private void InsertTypes(List<IProductTypeDesignation> types)
        {
            // If the bulk insert throws, the loop below never runs and the cache gains no entries
            // for this batch.
            RegisterReference.ProductTypeDesignations.InsertMultiple(types);
            foreach (var type in types)
            {
                // Add, unlike indexer assignment, does not silently replace an entry; an ID
                // already in the cache would make it fail.
                RegisterReference.Cache.Types.Add(type.ID, type);
            }
        }

        private void UpdateManufacturers(List<IManufacturer> manufacturers)
        {
            RegisterReference.Manufacturers.UpdateMultiple(manufacturers);
            foreach (var m in manufacturers)
            {
                RegisterReference.Cache.Manufacturers[m.ID] = m;
            }
        }

        /// <summary>
        /// Takes IEnumerable but walks it twice, once for the insert and once for caching, so
        /// callers pass a materialized list; the one shown caller passes a List.
        /// </summary>
        private void InsertManufacturers(IEnumerable<IManufacturer> manufacturers)
        {
            // The insert runs before caching so that the ID read in the loop is the one the entity
            // holds after the write.
            RegisterReference.Manufacturers.InsertMultiple(manufacturers);
            foreach (var m in manufacturers)
            {
                // Cache.Manufacturers is keyed by manufacturer ID, and Add is used rather than
                // indexer assignment, so only IDs not yet cached are expected here.
                RegisterReference.Cache.Manufacturers.Add(m.ID, m);
            }
        }
        #endregion
    }
}
