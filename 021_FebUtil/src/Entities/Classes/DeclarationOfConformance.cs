/*
 * Holds one declaration of conformance together with its notice of installation work. The Iwaf
 * fields describe the notice and the Doc fields describe the declaration. Integer keys and loaded
 * objects describe the installer, client, installation site and inspectorate, and
 * OrganizationAndPerson objects describe four further parties. Two read-only properties derive
 * their answers from the flags on every read, so they always reflect the current values and never
 * a stored state.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class DeclarationOfConformance : AEntityWithId, IDeclarationOfConformance
    {
        public DeclarationOfConformance()
        {
        }

        public DateTime LastModified { get; set; }
        public string Guid { get; set; }
        public string InstallationName { get; set; }
        public string FebdokGuid { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// Each ...AddressId and ...ContactPersonId is a plain integer key. The IAddress and
        /// IContactPerson properties of the same role are set separately, and nothing in this class
        /// keeps a key and its object in step.
        /// </summary>
        public int InstallerAddressId { get; set; }
        public int InstallerContactPersonId { get; set; }
        public int ClientAddressId { get; set; }
        public int ClientContactPersonId { get; set; }
        public int InstallationAddressId { get; set; }
        public int InspectorateAddressId { get; set; }
        public bool ForeignLicense { get; set; }
        public bool SharedContract { get; set; }
        public string SharedContractComments { get; set; }
        public bool SpecialConditions { get; set; }
        public string SpecialConditionsComments { get; set; }
        public string IwafUtilization { get; set; }
        public bool IwafNewInstallation { get; set; }
        public bool IwafExtension { get; set; }
        public bool IwafModifications { get; set; }
        public float IwafCurrentDemand { get; set; }
        public float IwafPowerDemand { get; set; }
        public string IwafComments { get; set; }
        /// <summary>
        /// The four Iwaf dates may be null. LastModified is a non-nullable DateTime, so it holds
        /// DateTime.MinValue when never set, never null.
        /// </summary>
        public Nullable<DateTime> IwafExpectedStartDate { get; set; }
        public Nullable<DateTime> IwafExpectedEndDate { get; set; }
        public Nullable<DateTime> IwafSentInspectorateDate { get; set; }
        public Nullable<DateTime> IwafSentClientDate { get; set; }
        public bool DocNewInstallation { get; set; }
        public bool DocExtension { get; set; }
        public bool DocModifications { get; set; }
        public bool DocNek400 { get; set; }
        public bool DocOtherStandards { get; set; }
        public string DocOtherStandardComments { get; set; }
        public bool DocAnnex { get; set; }
        public string DocAnnexComments { get; set; }
        public string DocTechnicalSpecification { get; set; }
        public string DocDescription { get; set; }
        public Nullable<DateTime> DocSentClientDate { get; set; }
        public String IwafReferenceNumber { get; set; }
        public bool RecordDeleted { get; set; }
        public string DocLicense { get; set; }
        public Boolean DocLicenseMember { get; set; }
        public Int32 DocNek400Edition { get; set; }
        public IAddress InstallerAddress { get; set; }
        public IContactPerson InstallerContactPerson { get; set; }
        public IAddress ClientAddress { get; set; }
        public IContactPerson ClientContactPerson { get; set; }
        public IAddress InstallationAddress { get; set; }
        public IAddress InspectorateAddress { get; set; }
        /// <summary>
        /// Licensee, Client, Utility and Installation are separate references from the address and
        /// contact-person properties above; setting one group leaves the other unchanged.
        /// </summary>
        public OrganizationAndPerson Licensee { get; set; }
        public OrganizationAndPerson Client { get; set; }
        public OrganizationAndPerson Utility { get; set; }
        public OrganizationAndPerson Installation { get; set; }

        /// <summary>
        /// True if at least SharedContract or SpecialConditions exists.
        /// </summary>
        public bool ShallExist
        {
            // The comment texts are not consulted, so SharedContractComments may hold text while
            // this property returns false.
            get { return SharedContract || SpecialConditions; }
        }

        /// <summary>
        /// True if the notice of installation work covers at least one kind of work.
        /// </summary>
        public bool IsIwafExisting
        {
            // IwafReferenceNumber, the Iwaf dates and IwafComments play no part here. With all
            // three work flags false, this returns false whatever else the notice holds.
            get { return IwafNewInstallation || IwafExtension || IwafModifications; }
        }
    }
}
