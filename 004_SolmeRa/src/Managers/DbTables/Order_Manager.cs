using System;
using System.Collections.Generic;
using System.Linq;
using SolmeRa.Mapping.TableMappers;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using SolmeRa.DbUtils.DbAdapters;

namespace SolmeRa.Managers.DbTables {
    public partial class Order_Manager : SolmeRa.GenericMapping.DbTables.ManagerBase<FebUtil.Entities.Order, FebUtil.Entities.IOrder, FebUtil.Entities.FE_Order>, FebUtil.DbInterface.IManager.IOrder_Manager {
        /// <summary>
        /// The manager for the order table. The adapter and the register are passed on to the base
        /// class.
        /// </summary>
        public Order_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference) {
        }

        protected override SolmeRa.GenericMapping.DbTables.MapperBase<FebUtil.Entities.Order, FebUtil.Entities.IOrder, FebUtil.Entities.FE_Order> CreateMapper() {
            return new Order_Mapper();
        }

        
        /// <summary>
        /// Find all entities in the database which satisfy given criteria.
        /// </summary>
        /// <returns>
        /// Returns a list of all matching entities.
        /// </returns>
        /// <param name="ID">Find all entities with this ID</param>
        /// <param name="OrderNumber">Find all entities with given OrderNumber</param>
        /// <param name="InstallationName">Find all entities with given InstallationName</param>
        /// <param name="InstallationNumber">Find all entities with given InstallationNumber</param>
        /// <param name="ClientAddress">Find all entities with given ClientAddress</param>
        /// <param name="ClientContactPerson">Find all entities with given ClientContactPerson</param>
        /// <param name="InstallationAddress">Find all entities with given InstallationAddress</param>
        /// <param name="StartingDate">Find all entities with given StartingDate</param>
        /// <param name="EndDate">Find all entities with given EndDate</param>
        /// <param name="AsInvoice">Find all entities with given AsInvoice</param>
        /// <param name="AsOffer">Find all entities with given AsOffer</param>
        /// <param name="AsService">Find all entities with given AsService</param>
        /// <param name="FebdokInstallation">Find all entities with given FebdokInstallation</param>
        /// <param name="Description">Find all entities with given Description</param>
        /// <param name="Comments">Find all entities with given Comments</param>
        /// <param name="ModifiedDate">Find all entities with given ModifiedDate</param>
        public List<IOrder> FindAll(int? ID = null, string OrderNumber = null, string InstallationName = null, string InstallationNumber = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, DateTime? StartingDate = null, DateTime? EndDate = null, bool? AsInvoice = null, bool? AsOffer = null, bool? AsService = null, bool? FebdokInstallation = null, string Description = null, string Comments = null, DateTime? ModifiedDate = null) {
            // The trailing null fills GetCriteria's last parameter, so that parameter is never
            // filtered on from here. The Guid column is not offered here and is searched through
            // FindByGuid instead.
            return FindAll(Order_Mapper.GetCriteria(ID, OrderNumber, InstallationName, InstallationNumber, ClientAddress, ClientContactPerson, InstallationAddress, StartingDate, EndDate, AsInvoice, AsOffer, AsService, FebdokInstallation, Description, Comments, ModifiedDate, null));
        }


        
        /// <summary>
        /// Find first entity in the database which satisfy given criteria.
        /// </summary>
        /// <returns>
        /// Returns the matching entity or null.
        /// </returns>
        /// <param name="ID">Find entity with this ID</param>
        /// <param name="OrderNumber">Find entity with given OrderNumber</param>
        /// <param name="InstallationName">Find entity with given InstallationName</param>
        /// <param name="InstallationNumber">Find entity with given InstallationNumber</param>
        /// <param name="ClientAddress">Find entity with given ClientAddress</param>
        /// <param name="ClientContactPerson">Find entity with given ClientContactPerson</param>
        /// <param name="InstallationAddress">Find entity with given InstallationAddress</param>
        /// <param name="StartingDate">Find entity with given StartingDate</param>
        /// <param name="EndDate">Find entity with given EndDate</param>
        /// <param name="AsInvoice">Find entity with given AsInvoice</param>
        /// <param name="AsOffer">Find entity with given AsOffer</param>
        /// <param name="AsService">Find entity with given AsService</param>
        /// <param name="FebdokInstallation">Find entity with given FebdokInstallation</param>
        /// <param name="Description">Find entity with given Description</param>
        /// <param name="Comments">Find entity with given Comments</param>
        /// <param name="ModifiedDate">Find entity with given ModifiedDate</param>
        public IOrder FindFirst(int? ID = null, string OrderNumber = null, string InstallationName = null, string InstallationNumber = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, DateTime? StartingDate = null, DateTime? EndDate = null, bool? AsInvoice = null, bool? AsOffer = null, bool? AsService = null, bool? FebdokInstallation = null, string Description = null, string Comments = null, DateTime? ModifiedDate = null) {
            // Same criteria as FindAll. Returns the first match or null.
            return FindFirst(Order_Mapper.GetCriteria(ID, OrderNumber, InstallationName, InstallationNumber, ClientAddress, ClientContactPerson, InstallationAddress, StartingDate, EndDate, AsInvoice, AsOffer, AsService, FebdokInstallation, Description, Comments, ModifiedDate, null));
        }


        
        /// <summary>
        /// Inserts a new entity to database.
        /// </summary>
        /// <param name="autoTimestamp">Defines if the 'Timestamp' columns should be updated automatically.</param>
        /// <returns>
        /// ID of the inserted entity
        /// </returns>
        /// <param name="entity">Entity to be inserted</param>
        public int Insert(IOrder entity, bool autoTimestamp = true) {
            // The fixed true passed to the base insert is separate from autoTimestamp; what it
            // controls is decided by the base class.
            return Protected_Insert(entity, true, autoTimestamp);
        }


        
        /// <summary>
        /// Updates the entity in the database.
        /// </summary>
        /// <param name="autoTimestamp">Defines if the 'Timestamp' columns should be updated automatically.</param>
        /// <param name="entity">Entity to be updated (PK must be set)</param>
        public void Update(IOrder entity, bool autoTimestamp = true) {
            // The key must be set on the entity. The fixed true has the same meaning as in Insert.
            Protected_Update(entity, true, autoTimestamp);
        }


        /// <summary>
        /// Returns null when no order matches. FirstOrDefault repeats the guid test in memory with
        /// an exact, case-sensitive match, so a row the database matched under looser comparison is
        /// dropped. If several orders share the guid, the first match is returned.
        /// </summary>
        public IOrder FindByGuid(string guid) {
            return this.FindAll(CriteriaBase<FE_Order>.Equals(FE_Order.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
        }
        
        
        
        /// <summary>
        /// Inserts multiple entities into the database.
        /// </summary>
        /// <param name="entities">Entities to be inserted</param>
        /// <param name="autoTimestamp">Defines if the 'Timestamp' columns should be updated automatically; FALSE by default.</param>
        public void InsertMultiple(IEnumerable<IOrder> entities, bool autoTimestamp = false) {
            // Unlike Insert, timestamps are not updated by default here.
            Protected_InsertMultiple(entities, autoTimestamp);
        }


        
        /// <summary>
        /// Updates multiple entities into the database.
        /// </summary>
        /// <param name="entities">Entities to be updated (their PK must be set)</param>
        /// <param name="autoTimestamp">Defines if the 'Timestamp' columns should be updated automatically; FALSE by default.</param>
        public void UpdateMultiple(IEnumerable<IOrder> entities, bool autoTimestamp = false) {
            // Unlike Update, timestamps are not updated by default here. Every entity needs its
            // key set.
            Protected_UpdateMultiple(entities, autoTimestamp);
        }
    }
}
