/*
 * Wraps the generator table in a manager built on the shared generic ManagerBase, which receives
 * the adapter and register reference and does the work behind every call here. The class adds
 * three things. A typed FindAll turns its nullable arguments into one criteria object through
 * UserGenerators_Mapper. A Guid lookup returns a single match. Thin insert and update wrappers
 * pass their flags unchanged to the base's protected methods. CreateMapper hands the base the
 * mapper that links UserGenerator, IUserGenerator and FE_UserGenerator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolmeRa.DbUtils.DbAdapters;
using FebDokDbLayer.Mapping.Mappers;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using SolmeRa.GenericMapping.DbTables;

namespace SolmeRa.Managers.DbTables
{
    public class UserGenerator_Manager : ManagerBase<UserGenerator, IUserGenerator, FE_UserGenerator>, IUserGenerator_Manager
    {
#region constructors
        /// <summary>
        /// Holds no state of its own; both arguments go straight to the base constructor.
        /// </summary>
        public UserGenerator_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        {
        }



        /// <summary>
        /// Returns a new UserGenerators_Mapper on each call; its generic arguments must be the same
        /// three types given to ManagerBase, or the override will not compile.
        /// </summary>
        protected override MapperBase<UserGenerator, IUserGenerator, FE_UserGenerator> CreateMapper()
        {
            return new UserGenerators_Mapper();
        }
#endregion

#region find methods
#region FindAll

#region Core

        /// <summary> 
        /// Finds all records that match the supplied values. 
        /// Null values are used for wildcard match. When different values are supplied 
        /// they are concatenated using an and operator.
        /// </summary>
        public List<IUserGenerator> FindAll(
            int? ID = default(int?),
            string GeneratorGUID = null,
            string GeneratorName = null,
            string GeneratorManufacturer = null,
            string GeneratorTypeDesignation = null,
            float? RatedTotalPower = default(float?),
            float? RatedPower = default(float?),
            float? RatedVoltage = default(float?),
            float? StatorResistance = default(float?),
            float? SubtransientReactance = default(float?),
            float? TransientReactance = default(float?),
            float? SyncronousReactance = default(float?),
            float? NegativeSequenceReactance = default(float?),
            float? ZeroSequenceReactance = default(float?),
            float? SubtransientTimeConstant = default(float?),
            float? TransientTimeConstant = default(float?),
            float? GeneratorCurrentAtFullOpening = default(float?),
            float? TimeToStartOfRegulator = default(float?),
            float? TimeToFullOpening = default(float?),
            bool? VoltageRegulator = default(bool?),
            DateTime? ModifiedDate = default(DateTime?))
        {
            // Arguments reach GetCriteria by position, so their order must match the mapper's
            // signature. Most of them are float?, so a swapped pair would still compile and filter
            // on the wrong columns. A call with no arguments passes all nulls and, by the wildcard
            // rule above, returns every row.
            return base.FindAll(
                criteria: UserGenerators_Mapper.GetCriteria(ID, GeneratorGUID, GeneratorName, GeneratorManufacturer, GeneratorTypeDesignation,
                    RatedTotalPower, RatedPower, RatedVoltage, StatorResistance, SubtransientReactance, TransientReactance, SyncronousReactance,
                    NegativeSequenceReactance, ZeroSequenceReactance, SubtransientTimeConstant, TransientTimeConstant, GeneratorCurrentAtFullOpening,
                    TimeToStartOfRegulator, TimeToFullOpening, VoltageRegulator, ModifiedDate));
        }

#endregion

#region Other Find methods

        public IUserGenerator FindByGuid(string guid)
        {
            // The database filter selects by Guid, then FirstOrDefault keeps only a row whose Guid
            // string is exactly equal to the argument. The result is null when nothing matches.
            return FindAll(CriteriaBase<FE_UserGenerator>.Equals(FE_UserGenerator.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
        }

#endregion
#endregion
#endregion

        /// <summary>
        /// Returns the int produced by Protected_Insert; both flags default to true for a single
        /// record.
        /// </summary>
        public int Insert(IUserGenerator entity, bool autogenerateGuid = true, bool autoTimestamp = true)
        {
            return Protected_Insert(entity, autogenerateGuid, autoTimestamp);
        }

        /// <summary>
        /// Defaults both flags to false, unlike Insert, so a batch call must pass true explicitly
        /// to match single-record behaviour.
        /// </summary>
        public void InsertMultiple(IEnumerable<IUserGenerator> entities, bool autogenerateGuid = false, bool autoTimestamp = false)
        {
            Protected_InsertMultiple(entities, autogenerateGuid, autoTimestamp);
        }

        /// <summary>
        /// By default the Guid flag is off and the timestamp flag is on.
        /// </summary>
        public void Update(IUserGenerator entity, bool updateGuid = false, bool autoTimestamp = true)
        {
            Protected_Update(entity, updateGuid, autoTimestamp);
        }

        /// <summary>
        /// Both flags default to false here, differing from Update's autoTimestamp default of true.
        /// </summary>
        public void UpdateMultiple(IEnumerable<IUserGenerator> entities, bool updateGuid = false, bool autoTimestamp = false)
        {
            Protected_UpdateMultiple(entities, updateGuid, autoTimestamp);
        }
    }
}
