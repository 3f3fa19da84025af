/*
 * Declares the data-access contract for IUserUps records, layered on ITableManager with FE_UserUps
 * as its second type argument. It adds a many-field FindAll, a lookup by GUID string, and single
 * and batch insert and update calls whose flags decide whether a GUID or timestamp is generated.
 * The batch calls default both flags to false, while single Insert defaults both to true. A caller
 * moved from one to the other therefore changes behaviour unless it passes the flags explicitly.
 */
namespace FebUtil.DbInterface.IManager
{
    using System;
    using System.Collections.Generic;
    using Entities;

    /// <summary>
    /// The 'proper' interface of the class 'UserUps_Manager'.
    /// </summary>
    public interface IUserUps_Manager: ITableManager<IUserUps, FE_UserUps>
    {
        #region Methods

        /// <summary>
        /// Every parameter defaults to null, and the value-typed ones are nullable, so a caller
        /// names only the fields it wants, e.g. FindAll(UpsManufacturer: m, UpsStaticSwitch: true),
        /// and all others arrive as null.
        /// </summary>
        List<IUserUps> FindAll(
            int? ID = null, 
            string UpsGUID = null, 
            string UpsName = null, 
            string UpsManufacturer = null, 
            string UpsTypeDesignation = null, 
            float? RatedTotalPower = null, 
            float? RatedPowerFactor = null, 
            float? RatedVoltagePrimary = null, 
            float? RatedVoltageSecondary = null, 
            int? NoOfLiveConductorsPrimary = null, 
            int? NoOfLiveConductorsSecondary = null, 
            float? RatedCurrentPrimary = null, 
            float? RatedCurrentSecondary = null, 
            float? ShortTimeCurrentMax = null, 
            float? LongTimeCurrentMax = null, 
            float? OverloadCurrentMax = null, 
            float? ShortTimeTimeMax = null, 
            float? LongTimeTimeMax = null, 
            float? LetThroughEnergyMax = null, 
            float? LetThroughCurrentMax = null, 
            float? LetThroughCurrentTimeMax = null, 
            bool? UpsStaticSwitch = null, 
            bool? UpsStaticSwitchInternalProtected = null, 
            bool? UpsInternalTransformers = null, 
            bool? UpsInternalInputTransformers = null, 
            bool? UpsInternalSwitchTransformers = null, 
            bool? UpsInternalOutputTransformers = null, 
            DateTime? ModifiedDate = null);

        IUserUps FindByGuid(string guid);

        int Insert(IUserUps entity, bool autogenerateGuid = true, bool autoTimestamp = true);

        void InsertMultiple(IEnumerable<IUserUps> entities, bool autogenerateGuid = false, bool autoTimestamp = false);

        void Update(IUserUps entity, bool updateGuid = false, bool autoTimestamp = true);

        void UpdateMultiple(IEnumerable<IUserUps> entities, bool updateGuid = false, bool autoTimestamp = false);


        #endregion
    }
}
