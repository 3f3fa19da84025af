/*
 * Names the 17 fields of an order with explicit values 0 to 16 and no gaps.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_Order enums

    public enum FE_Order
    {
        ID = 0,
        OrderNumber = 1,
        InstallationName = 2,
        InstallationNumber = 3,
        ClientAddress = 4,
        ClientContactPerson = 5,
        InstallationAddress = 6,
        StartingDate = 7,
        EndDate = 8,
        /// <summary>
        /// AsInvoice, AsOffer and AsService are three separate members, 9 to 11, not one choice
        /// value.
        /// </summary>
        AsInvoice = 9,
        AsOffer = 10,
        AsService = 11,
        FebdokInstallation = 12,
        Description = 13,
        Comments = 14,
        LastModified = 15,
        /// <summary>
        /// Guid comes last at 16, after LastModified, so a new member takes 17.
        /// </summary>
        Guid = 16
    }
    
    #endregion FE_Order enums

}
