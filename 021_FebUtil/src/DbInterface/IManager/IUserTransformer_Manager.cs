/*
 * Declares lookups and writes for user-defined transformer records over ITableManager, following
 * the same method pattern as the generator manager.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// This interface contains operations to get and modify stored UserTransformer objects.
    /// </summary>
    public interface IUserTransformer_Manager : ITableManager<IUserTransformer, FE_UserTransformer>
    {
        /// <summary>
        /// This method takes sixteen optional filters, and the eight floats from RatedTotalPower to
        /// MagnetizingCurrent run together, so pass them by name. VectorGroup is a nullable
        /// VectorGroupEnum.
        /// </summary>
        List<IUserTransformer> FindAll(int? ID = null, string TransformerGUID = null, string TransformerName = null, string TransformerManufacturer = null, string TransformerTypeDesignation = null, VectorGroupEnum? VectorGroup = null, float? RatedTotalPower = null, float? RatedVoltagePrimary = null, float? RatedVoltageSecondary = null, float? ShortCircuitVoltageR = null, float? ShortCircuitVoltageX = null, float? R0Rpos = null, float? X0Xpos = null, float? MagnetizingCurrent = null, bool? NeutralSecondaryWindingEarthed = null, DateTime? ModifiedDate = null);
        IUserTransformer FindByGuid(string guid);
        
        /// <summary>
        /// The single Insert defaults both flags to true, while InsertMultiple defaults both to
        /// false.
        /// </summary>
        int Insert(IUserTransformer entity, bool autogenerateGuid = true, bool autoTimestamp = true);
        void InsertMultiple(IEnumerable<IUserTransformer> entities, bool autogenerateGuid = false, bool autoTimestamp = false);
        
        /// <summary>
        /// Update passes updateGuid as false and autoTimestamp as true by default, while
        /// UpdateMultiple defaults both to false.
        /// </summary>
        void Update(IUserTransformer entity, bool updateGuid = false, bool autoTimestamp = true);
        void UpdateMultiple(IEnumerable<IUserTransformer> entities, bool updateGuid = false, bool autoTimestamp = false);
    }
}
