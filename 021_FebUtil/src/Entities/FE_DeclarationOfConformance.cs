/*
 * Names the 44 fields of a declaration of conformance with explicit values 0 to 43 and no gaps.
 * Most members fall into an Iwaf group and a Doc group by prefix, but the numbers do not keep
 * those groups together, because IwafReferenceNumber at 39 and DocLicense, DocLicenseMember and
 * DocNek400Edition at 41 to 43 come after LastModified at 38.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_DeclarationOfConformance enums

    public enum FE_DeclarationOfConformance
    {
        ID = 0,
        Guid = 1,
        InstallationName = 2,
        FebdokGuid = 3,
        OrderNumber = 4,
        InstallerAddressId = 5,
        /// <summary>
        /// Installer and client each have an address and a contact person member, while
        /// installation and inspectorate have only an address member.
        /// </summary>
        InstallerContactPersonId = 6,
        ClientAddressId = 7,
        ClientContactPersonId = 8,
        InstallationAddressId = 9,
        InspectorateAddressId = 10,
        ForeignLicense = 11,
        SharedContract = 12,
        SharedContractComments = 13,
        SpecialConditions = 14,
        SpecialConditionsComments = 15,
        IwafUtilization = 16,
        IwafNewInstallation = 17,
        IwafExtension = 18,
        IwafModifications = 19,
        IwafCurrentDemand = 20,
        IwafPowerDemand = 21,
        IwafComments = 22,
        IwafExpectedStartDate = 23,
        IwafExpectedEndDate = 24,
        IwafSentInspectorateDate = 25,
        IwafSentClientDate = 26,
        DocNewInstallation = 27,
        DocExtension = 28,
        DocModifications = 29,
        DocNek400 = 30,
        DocOtherStandards = 31,
        DocOtherStandardComments = 32,
        DocAnnex = 33,
        DocAnnexComments = 34,
        DocTechnicalSpecification = 35,
        DocDescription = 36,
        DocSentClientDate = 37,
        LastModified = 38,
        /// <summary>
        /// 39 to 43 sit after LastModified and RecordDeleted rather than beside their prefix
        /// groups, so a new member should take 44 instead of moving these.
        /// </summary>
        IwafReferenceNumber = 39,
        RecordDeleted = 40,
        DocLicense = 41,
        DocLicenseMember = 42,
        DocNek400Edition = 43
    }
    
    #endregion FE_DeclarationOfConformance enums

}
