/*
 * Holds an order: its number, installation name and number, integer keys for client, contact
 * person and installation address, optional start and end dates, handling flags and free text.
 * AsInvoice, AsOffer and AsService are independent booleans, so any combination, including none or
 * all, can be stored.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class Order : AEntityWithId, IOrder
    {
        public Order()
        {
        }

        public DateTime LastModified { get; set; }
        public string Guid { get; set; }
        public string OrderNumber { get; set; }
        public string InstallationName { get; set; }
        public string InstallationNumber { get; set; }
        public int ClientAddress { get; set; }
        public int ClientContactPerson { get; set; }
        public int InstallationAddress { get; set; }
        public Nullable<DateTime> StartingDate { get; set; }
        public Nullable<DateTime> EndDate { get; set; }
        public bool AsInvoice { get; set; }
        public bool AsOffer { get; set; }
        public bool AsService { get; set; }
        /// <summary>
        /// This is a bool flag, not a FebdokInstallation object.
        /// </summary>
        public bool FebdokInstallation { get; set; }
        public string Description { get; set; }
        public string Comments { get; set; }
    }
}
