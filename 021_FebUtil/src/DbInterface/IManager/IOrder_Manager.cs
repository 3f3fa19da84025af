/*
 * Declares the lookup and write contract for IOrder records over FE_Order. It offers FindAll and
 * FindFirst with optional column filters, FindByGuid, and single and batch Insert and Update
 * methods that take an autoTimestamp flag.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    public interface IOrder_Manager : ITableManager<IOrder, FE_Order>
    {
        /// <summary>
        /// The filters mix strings, int ids, DateTime values and booleans. All are nullable and
        /// default to null.
        /// </summary>
        List<IOrder> FindAll(
            int? ID = null, string OrderNumber = null, string InstallationName = null, string InstallationNumber = null,
            int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, DateTime? StartingDate = null, DateTime? EndDate = null,
            bool? AsInvoice = null, bool? AsOffer = null, bool? AsService = null, bool? FebdokInstallation = null,
            string Description = null, string Comments = null, DateTime? ModifiedDate = null);

        IOrder FindFirst(
            int? ID = null, string OrderNumber = null, string InstallationName = null, string InstallationNumber = null,
            int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, DateTime? StartingDate = null, DateTime? EndDate = null,
            bool? AsInvoice = null, bool? AsOffer = null, bool? AsService = null, bool? FebdokInstallation = null,
            string Description = null, string Comments = null, DateTime? ModifiedDate = null);

        /// <summary>
        /// The GUID is passed as a string, not a System.Guid.
        /// </summary>
        IOrder FindByGuid(string guid);

        /// <summary>
        /// Single-record writes default autoTimestamp to true, while the Multiple forms default it
        /// to false. A batch call that leaves out the flag therefore gets the opposite default from
        /// a one-record call. Only Insert returns a value, an int.
        /// </summary>
        int Insert(IOrder entity, bool autoTimestamp = true);
        void InsertMultiple(IEnumerable<IOrder> entities, bool autoTimestamp = false);

        void Update(IOrder entity, bool autoTimestamp = true);
        void UpdateMultiple(IEnumerable<IOrder> entities, bool autoTimestamp = false);
    }
}
