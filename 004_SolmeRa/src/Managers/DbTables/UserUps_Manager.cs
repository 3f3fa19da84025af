/*
 * Wraps the UPS table in a manager on the generic ManagerBase, using UserUps_Mapper to connect
 * UserUps, IUserUps and FE_UserUps. The typed FindAll folds its 28 nullable arguments into one
 * criteria object and hands it to the base FindAll. FindByGuid returns one exact match. The insert
 * and update methods pass their flags straight to the base's protected methods.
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
    public class UserUps_Manager : ManagerBase<UserUps, IUserUps, FE_UserUps>, IUserUps_Manager
    {
#region constructors
        /// <summary>
        /// Holds no fields; the adapter and register reference are handed to the base.
        /// </summary>
        public UserUps_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        {
        }

        protected override MapperBase<UserUps, IUserUps, FE_UserUps> CreateMapper()
        {
            // Returns a new mapper each time. It must use the same generic arguments as the
            // ManagerBase declaration.
            return new UserUps_Mapper();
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
        public List<IUserUps> FindAll(
            int? ID = default(int?),
            string UpsGUID = null,
            string UpsName = null,
            string UpsManufacturer = null,
            string UpsTypeDesignation = null,
            float? RatedTotalPower = default(float?),
            float? RatedPowerFactor = default(float?),
            float? RatedVoltagePrimary = default(float?),
            float? RatedVoltageSecondary = default(float?),
            int? NoOfLiveConductorsPrimary = default(int?),
            int? NoOfLiveConductorsSecondary = default(int?),
            float? RatedCurrentPrimary = default(float?),
            float? RatedCurrentSecondary = default(float?),
            float? ShortTimeCurrentMax = default(float?),
            float? LongTimeCurrentMax = default(float?),
            float? OverloadCurrentMax = default(float?),
            float? ShortTimeTimeMax = default(float?),
            float? LongTimeTimeMax = default(float?),
            float? LetThroughEnergyMax = default(float?),
            float? LetThroughCurrentMax = default(float?),
            float? LetThroughCurrentTimeMax = default(float?),
            bool? UpsStaticSwitch = default(bool?),
            bool? UpsStaticSwitchInternalProtected = default(bool?),
            bool? UpsInternalTransformers = default(bool?),
            bool? UpsInternalInputTransformers = default(bool?),
            bool? UpsInternalSwitchTransformers = default(bool?),
            bool? UpsInternalOutputTransformers = default(bool?),
            DateTime? ModifiedDate = default(DateTime?))
        {
            // The order of the 28 arguments must match UserUps_Mapper.GetCriteria exactly, because
            // they are positional. Long runs of float? and bool? values mean a transposed pair
            // still compiles but filters the wrong columns. With every argument null, all rows
            // match.
            return base.FindAll(
                criteria: UserUps_Mapper.GetCriteria(ID, UpsGUID, UpsName, UpsManufacturer, UpsTypeDesignation, RatedTotalPower, RatedPowerFactor, RatedVoltagePrimary,
                    RatedVoltageSecondary, NoOfLiveConductorsPrimary, NoOfLiveConductorsSecondary, RatedCurrentPrimary,
    RatedCurrentSecondary, ShortTimeCurrentMax, LongTimeCurrentMax, OverloadCurrentMax, ShortTimeTimeMax, LongTimeTimeMax, 
    LetThroughEnergyMax, LetThroughCurrentMax, LetThroughCurrentTimeMax, UpsStaticSwitch, UpsStaticSwitchInternalProtected, UpsInternalTransformers, 
    UpsInternalInputTransformers, UpsInternalSwitchTransformers, UpsInternalOutputTransformers, ModifiedDate));
        }
#endregion

#region Other Find methods

        public IUserUps FindByGuid(string guid)
        {
            // The database does the Guid filter, then FirstOrDefault keeps only a record whose
            // Guid string equals the argument exactly. The result is null if none does.
            return FindAll(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
        }

#endregion
#endregion
#endregion
        /// <summary>
        /// A single insert defaults both flags to true and returns Protected_Insert's int.
        /// </summary>
        public int Insert(IUserUps entity, bool autogenerateGuid = true, bool autoTimestamp = true)
        {
            return Protected_Insert(entity, autogenerateGuid, autoTimestamp);
        }

        /// <summary>
        /// The batch insert defaults both flags to false, so it differs from Insert unless the
        /// caller passes them explicitly.
        /// </summary>
        public void InsertMultiple(IEnumerable<IUserUps> entities, bool autogenerateGuid = false, bool autoTimestamp = false)
        {
            Protected_InsertMultiple(entities, autogenerateGuid, autoTimestamp);
        }

        /// <summary>
        /// By default the Guid is not updated and the timestamp flag is on.
        /// </summary>
        public void Update(IUserUps entity, bool updateGuid = false, bool autoTimestamp = true)
        {
            Protected_Update(entity, updateGuid, autoTimestamp);
        }

        /// <summary>
        /// Both flags default to false, so a plain batch update does not request the timestamp that
        /// a plain single Update does.
        /// </summary>
        public void UpdateMultiple(IEnumerable<IUserUps> entities, bool updateGuid = false, bool autoTimestamp = false)
        {
            Protected_UpdateMultiple(entities, updateGuid, autoTimestamp);
        }
    }
}
