/*
 * Declares lookups and writes for user-defined generator records over ITableManager. It offers a
 * per-column FindAll, a lookup by GUID string, and single and batch Insert and Update methods,
 * each carrying a GUID flag and a timestamp flag.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// This interface contains operations to get and modify stored UserGenerator objects.
    /// </summary>
    public interface IUserGenerator_Manager : ITableManager<IUserGenerator, FE_UserGenerator>
    {
        /// <summary>
        /// This method takes twenty-one optional filters, and the fourteen floats from
        /// RatedTotalPower to TimeToFullOpening are contiguous, so name the arguments rather than
        /// relying on their position. The GUID filter here is called GeneratorGUID.
        /// </summary>
        List<IUserGenerator> FindAll(int? ID = null, string GeneratorGUID = null, string GeneratorName = null, string GeneratorManufacturer = null, string GeneratorTypeDesignation = null, float? RatedTotalPower = null, float? RatedPower = null, float? RatedVoltage = null, float? StatorResistance = null, float? SubtransientReactance = null, float? TransientReactance = null, float? SyncronousReactance = null, float? NegativeSequenceReactance = null, float? ZeroSequenceReactance = null, float? SubtransientTimeConstant = null, float? TransientTimeConstant = null, float? GeneratorCurrentAtFullOpening = null, float? TimeToStartOfRegulator = null, float? TimeToFullOpening = null, bool? VoltageRegulator = null, DateTime? ModifiedDate = null);
        IUserGenerator FindByGuid(string guid);
        
        /// <summary>
        /// The single Insert defaults both flags to true.
        /// </summary>
        int Insert(IUserGenerator entity, bool autogenerateGuid = true, bool autoTimestamp = true);
        /// <summary>
        /// Batch methods accept any IEnumerable and default both flags to false, while the single
        /// Insert and Update default autoTimestamp to true.
        /// </summary>
        void InsertMultiple(IEnumerable<IUserGenerator> entities, bool autogenerateGuid = false, bool autoTimestamp = false);
        
        /// <summary>
        /// The first flag is called updateGuid here rather than autogenerateGuid as on Insert,
        /// which matters for callers using named arguments.
        /// </summary>
        void Update(IUserGenerator entity, bool updateGuid = false, bool autoTimestamp = true);
        void UpdateMultiple(IEnumerable<IUserGenerator> entities, bool updateGuid = false, bool autoTimestamp = false);
    }
}
