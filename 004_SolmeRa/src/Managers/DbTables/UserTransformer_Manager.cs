/*
 * Wraps the transformer table in a manager built on the generic ManagerBase, with
 * UserTransformers_Mapper linking the entity, its interface and FE_UserTransformer fields. A typed
 * FindAll turns nullable arguments into one criteria object for the base FindAll. FindByGuid
 * narrows to one record. The insert and update methods forward their flags unchanged to the base's
 * protected methods.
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
    public class UserTransformer_Manager : ManagerBase<UserTransformer, IUserTransformer, FE_UserTransformer>, IUserTransformer_Manager
    {
#region constructors
        /// <summary>
        /// Keeps no state; both arguments go to the base constructor.
        /// </summary>
        public UserTransformer_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        {
        }

        protected override MapperBase<UserTransformer, IUserTransformer, FE_UserTransformer> CreateMapper()
        {
            // A new mapper is returned per call. Its type arguments must match those given to
            // ManagerBase.
            return new UserTransformers_Mapper();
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
        public List<IUserTransformer> FindAll(
            int? ID = default(int?),
            string TransformerGUID = null,
            string TransformerName = null,
            string TransformerManufacturer = null,
            string TransformerTypeDesignation = null,
            VectorGroupEnum? VectorGroup = default(VectorGroupEnum?),
            float? RatedTotalPower = default(float?),
            float? RatedVoltagePrimary = default(float?),
            float? RatedVoltageSecondary = default(float?),
            float? ShortCircuitVoltageR = default(float?),
            float? ShortCircuitVoltageX = default(float?),
            float? R0Rpos = default(float?),
            float? X0Xpos = default(float?),
            float? MagnetizingCurrent = default(float?),
            bool? NeutralSecondaryWindingEarthed = default(bool?),
            DateTime? LastModified = default(DateTime?))
        {
            // Arguments are passed by position, so their order must track GetCriteria's signature.
            // Eight float? parameters sit together, so a swap there would compile unnoticed.
            // Unlike the other managers, the date criterion here is named LastModified.
            return base.FindAll(
                criteria: UserTransformers_Mapper.GetCriteria(ID, TransformerGUID, TransformerName, TransformerManufacturer, TransformerTypeDesignation, VectorGroup,
                    RatedTotalPower, RatedVoltagePrimary, RatedVoltageSecondary, ShortCircuitVoltageR, ShortCircuitVoltageX,
                    R0Rpos, X0Xpos, MagnetizingCurrent, NeutralSecondaryWindingEarthed, LastModified));
        }

#endregion

#region Other Find methods

        public IUserTransformer FindByGuid(string guid)
        {
            // The database filters by Guid, and the in-memory check keeps only an exactly equal
            // string. Returns null when none is found.
            return FindAll(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
        }

#endregion
#endregion
#endregion
        /// <summary>
        /// Both flags default to true for a single insert; the int comes from Protected_Insert.
        /// </summary>
        public int Insert(IUserTransformer entity, bool autogenerateGuid = true, bool autoTimestamp = true)
        {
            return Protected_Insert(entity, autogenerateGuid, autoTimestamp);
        }

        /// <summary>
        /// Defaults both flags to false, the opposite of Insert, so batch callers must opt in.
        /// </summary>
        public void InsertMultiple(IEnumerable<IUserTransformer> entities, bool autogenerateGuid = false, bool autoTimestamp = false)
        {
            Protected_InsertMultiple(entities, autogenerateGuid, autoTimestamp);
        }

        /// <summary>
        /// Guid updating is off and timestamping is on unless told otherwise.
        /// </summary>
        public void Update(IUserTransformer entity, bool updateGuid = false, bool autoTimestamp = true)
        {
            Protected_Update(entity, updateGuid, autoTimestamp);
        }

        /// <summary>
        /// Both flags default to false here, while Update defaults autoTimestamp to true.
        /// </summary>
        public void UpdateMultiple(IEnumerable<IUserTransformer> entities, bool updateGuid = false, bool autoTimestamp = false)
        {
            Protected_UpdateMultiple(entities, updateGuid, autoTimestamp);
        }
    }
}
