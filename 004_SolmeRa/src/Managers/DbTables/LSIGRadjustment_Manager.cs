using System.Collections.Generic;
using SolmeRa.Mapping.TableMappers;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using SolmeRa.DbUtils.DbAdapters;

namespace SolmeRa.Managers.DbTables {
    public partial class LSIGRadjustment_Manager : SolmeRa.GenericMapping.DbTables.ManagerBase<FebUtil.Entities.LSIGRadjustment, FebUtil.Entities.ILSIGRadjustment, FebUtil.Entities.FE_LSIGRadjustment>, FebUtil.DbInterface.IManager.ILSIGRadjustment_Manager {
        /// <summary>
        /// The manager for the adjustment table. The adapter and the register are passed on to the
        /// base class.
        /// </summary>
        public LSIGRadjustment_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference) {
        }

        /// <summary>
        /// Gives the base class the mapper that turns adjustment rows into entities and back.
        /// </summary>
        protected override SolmeRa.GenericMapping.DbTables.MapperBase<FebUtil.Entities.LSIGRadjustment, FebUtil.Entities.ILSIGRadjustment, FebUtil.Entities.FE_LSIGRadjustment> CreateMapper() {
            return new LSIGRadjustment_Mapper();
        }

        
        /// <summary>
        /// Find all entities in the database which satisfy given criteria.
        /// </summary>
        /// <returns>
        /// Returns a list of all matching entities.
        /// </returns>
        /// <param name="ID">Find all entities with this ID</param>
        /// <param name="LSIGRprotectionID">Find all entities with given LSIGRprotectionID</param>
        /// <param name="AdjustmentType">Find all entities with given AdjustmentType</param>
        /// <param name="SpecificValues">Find all entities with given SpecificValues</param>
        /// <param name="TimeAdjustmentAtI">Find all entities with given TimeAdjustmentAtI</param>
        /// <param name="LowerValue">Find all entities with given LowerValue</param>
        /// <param name="UpperValue">Find all entities with given UpperValue</param>
        /// <param name="StepValue">Find all entities with given StepValue</param>
        /// <param name="Adjustment0">Find all entities with given Adjustment0</param>
        /// <param name="Adjustment1">Find all entities with given Adjustment1</param>
        /// <param name="Adjustment2">Find all entities with given Adjustment2</param>
        /// <param name="Adjustment3">Find all entities with given Adjustment3</param>
        /// <param name="Adjustment4">Find all entities with given Adjustment4</param>
        /// <param name="Adjustment5">Find all entities with given Adjustment5</param>
        /// <param name="Adjustment6">Find all entities with given Adjustment6</param>
        /// <param name="Adjustment7">Find all entities with given Adjustment7</param>
        /// <param name="Adjustment8">Find all entities with given Adjustment8</param>
        /// <param name="Adjustment9">Find all entities with given Adjustment9</param>
        /// <param name="Adjustment10">Find all entities with given Adjustment10</param>
        /// <param name="Adjustment11">Find all entities with given Adjustment11</param>
        /// <param name="Adjustment12">Find all entities with given Adjustment12</param>
        /// <param name="Adjustment13">Find all entities with given Adjustment13</param>
        /// <param name="Adjustment14">Find all entities with given Adjustment14</param>
        /// <param name="Adjustment15">Find all entities with given Adjustment15</param>
        /// <param name="Designation">Find all entities with given Designation</param>
        public List<ILSIGRadjustment> FindAll(int? ID = null, int? LSIGRprotectionID = null, AdjustmentTypeEnum? AdjustmentType = null, bool? SpecificValues = null, float? TimeAdjustmentAtI = null, float? LowerValue = null, float? UpperValue = null, float? StepValue = null, float? Adjustment0 = null, float? Adjustment1 = null, float? Adjustment2 = null, float? Adjustment3 = null, float? Adjustment4 = null, float? Adjustment5 = null, float? Adjustment6 = null, float? Adjustment7 = null, float? Adjustment8 = null, float? Adjustment9 = null, float? Adjustment10 = null, float? Adjustment11 = null, float? Adjustment12 = null, float? Adjustment13 = null, float? Adjustment14 = null, float? Adjustment15 = null, string Designation = null) {
            // Every null argument places no limit on that column, so a call with no arguments
            // returns every adjustment. The arguments are passed to GetCriteria in its positional
            // order, so a new column must be added in the same position in both places.
            return FindAll(LSIGRadjustment_Mapper.GetCriteria(ID, LSIGRprotectionID, AdjustmentType, SpecificValues, TimeAdjustmentAtI, LowerValue, UpperValue, StepValue, Adjustment0, Adjustment1, Adjustment2, Adjustment3, Adjustment4, Adjustment5, Adjustment6, Adjustment7, Adjustment8, Adjustment9, Adjustment10, Adjustment11, Adjustment12, Adjustment13, Adjustment14, Adjustment15, Designation));
        }


        
        /// <summary>
        /// Find first entity in the database which satisfy given criteria.
        /// </summary>
        /// <returns>
        /// Returns the matching entity or null.
        /// </returns>
        /// <param name="ID">Find entity with this ID</param>
        /// <param name="LSIGRprotectionID">Find entity with given LSIGRprotectionID</param>
        /// <param name="AdjustmentType">Find entity with given AdjustmentType</param>
        /// <param name="SpecificValues">Find entity with given SpecificValues</param>
        /// <param name="TimeAdjustmentAtI">Find entity with given TimeAdjustmentAtI</param>
        /// <param name="LowerValue">Find entity with given LowerValue</param>
        /// <param name="UpperValue">Find entity with given UpperValue</param>
        /// <param name="StepValue">Find entity with given StepValue</param>
        /// <param name="Adjustment0">Find entity with given Adjustment0</param>
        /// <param name="Adjustment1">Find entity with given Adjustment1</param>
        /// <param name="Adjustment2">Find entity with given Adjustment2</param>
        /// <param name="Adjustment3">Find entity with given Adjustment3</param>
        /// <param name="Adjustment4">Find entity with given Adjustment4</param>
        /// <param name="Adjustment5">Find entity with given Adjustment5</param>
        /// <param name="Adjustment6">Find entity with given Adjustment6</param>
        /// <param name="Adjustment7">Find entity with given Adjustment7</param>
        /// <param name="Adjustment8">Find entity with given Adjustment8</param>
        /// <param name="Adjustment9">Find entity with given Adjustment9</param>
        /// <param name="Adjustment10">Find entity with given Adjustment10</param>
        /// <param name="Adjustment11">Find entity with given Adjustment11</param>
        /// <param name="Adjustment12">Find entity with given Adjustment12</param>
        /// <param name="Adjustment13">Find entity with given Adjustment13</param>
        /// <param name="Adjustment14">Find entity with given Adjustment14</param>
        /// <param name="Adjustment15">Find entity with given Adjustment15</param>
        /// <param name="Designation">Find entity with given Designation</param>
        public ILSIGRadjustment FindFirst(int? ID = null, int? LSIGRprotectionID = null, AdjustmentTypeEnum? AdjustmentType = null, bool? SpecificValues = null, float? TimeAdjustmentAtI = null, float? LowerValue = null, float? UpperValue = null, float? StepValue = null, float? Adjustment0 = null, float? Adjustment1 = null, float? Adjustment2 = null, float? Adjustment3 = null, float? Adjustment4 = null, float? Adjustment5 = null, float? Adjustment6 = null, float? Adjustment7 = null, float? Adjustment8 = null, float? Adjustment9 = null, float? Adjustment10 = null, float? Adjustment11 = null, float? Adjustment12 = null, float? Adjustment13 = null, float? Adjustment14 = null, float? Adjustment15 = null, string Designation = null) {
            // Same criteria as FindAll, but returns only the first match, or null when nothing
            // matches. Which row counts as first depends on the base query, because no sort order
            // is given here.
            return FindFirst(LSIGRadjustment_Mapper.GetCriteria(ID, LSIGRprotectionID, AdjustmentType, SpecificValues, TimeAdjustmentAtI, LowerValue, UpperValue, StepValue, Adjustment0, Adjustment1, Adjustment2, Adjustment3, Adjustment4, Adjustment5, Adjustment6, Adjustment7, Adjustment8, Adjustment9, Adjustment10, Adjustment11, Adjustment12, Adjustment13, Adjustment14, Adjustment15, Designation));
        }        
    }
}
