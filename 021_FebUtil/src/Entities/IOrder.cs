using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for Order.
    /// 
    /// This is a transfer entity for internal use. The client address, contact person and
    /// installation address data are copied from the communicated Installation.
    /// </summary>
    //===============================================================
    public interface IOrder : IEntityWithId, IEntityWithLastModified, IEntityWithGuid
    {
        string OrderNumber { get; set; }

        string InstallationName { get; set; }

        string InstallationNumber { get; set; }

        /// <summary>
        /// Address and contact ids copied from the communicated installation.
        /// </summary>
        int ClientAddress { get; set; }

        int ClientContactPerson { get; set; }

        int InstallationAddress { get; set; }

        Nullable<DateTime> StartingDate { get; set; }

        Nullable<DateTime> EndDate { get; set; }

        bool AsInvoice { get; set; }

        bool AsOffer { get; set; }

        bool AsService { get; set; }

        /// <summary>
        /// True if the order is linked to a Febdok installation.
        /// </summary>
        bool FebdokInstallation { get; set; }

        string Description { get; set; }

        string Comments { get; set; }
    }
}
