/*
 * Describes one installation record. It holds the record's identity and file name, integer keys
 * for client and address, and supply data such as earthing arrangement, system voltage and start
 * point. It also holds sent dates, the main, modifying and reading users, check-out state, and
 * project and license links.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class FebdokInstallation : AEntityWithId, IFebdokInstallation
    {
        public FebdokInstallation()
        {
            // Both user lists get fresh, separate instances, so neither is null right after
            // construction and the two never share one object.
            ModifyingUsersList = new UsersList();
            ReadingUsersList = new UsersList();
        }

        public DateTime LastModified { get; set; }
        public string Guid { get; set; }
        public String Name { get; set; }
        public String Number { get; set; }
        public String OrderNumber { get; set; }
        public String FileName { get; set; }
        /// <summary>
        /// ClientAddress, ClientContactPerson and Address hold integer keys, not address or contact
        /// objects.
        /// </summary>
        public int ClientAddress { get; set; }
        public int ClientContactPerson { get; set; }
        public int Address { get; set; }
        public String SystemEarthingArrangement { get; set; }
        public bool StartAtTransformer { get; set; }
        public float SystemVoltage { get; set; }
        public DateTime CreationDate { get; set; }
        public Nullable<DateTime> SupplyApplicationFormSentDate { get; set; }
        public Nullable<DateTime> DeclarationOfConformanceSentDate { get; set; }
        public String MainUser { get; set; }
        public UsersList ModifyingUsersList { get; set; }
        public UsersList ReadingUsersList { get; set; }
        public String History { get; set; }
        public int Edition { get; set; }
        public String DesignBasis { get; set; }
        public String OpenedByUser { get; set; }
        public bool InstallationFileAsBlob { get; set; }
        public String CheckedOutBy { get; set; }
        /// <summary>
        /// CheckedOutDate is nullable, so a record can carry no check-out date. CreationDate and
        /// LastModified always hold some DateTime value.
        /// </summary>
        public Nullable<DateTime> CheckedOutDate { get; set; }
        public int ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string LicenseNumber { get; set; }
        public string LicenseDepartmentId { get; set; }
        public int InstallationLicenseOption { get; set; }
        public string InstallationVersionSaved { get; set; }
        public NetworkDefinitionEnum InstallationStart { get; set; }
    }
}
