/*
 * Names the 33 fields of an installation record with explicit values 0 to 32, with no gaps, so the
 * next new member takes 33.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_FebdokInstallation enums

    public enum FE_FebdokInstallation
    {
        ID = 0,
        Name = 1,
        Number = 2,
        OrderNumber = 3,
        FileName = 4,
        ClientAddress = 5,
        ClientContactPerson = 6,
        Address = 7,
        SystemEarthingArrangement = 8,
        /// <summary>
        /// InstallationStartAtTransformer at 9 is a separate member from InstallationStart at 32.
        /// </summary>
        InstallationStartAtTransformer = 9,
        SystemVoltage = 10,
        CreationDate = 11,
        LastModified = 12,
        SupplyApplicationFormSentDate = 13,
        DeclarationOfConformanceSentDate = 14,
        MainUser = 15,
        ModifyingUsersList = 16,
        ReadingUsersList = 17,
        History = 18,
        Edition = 19,
        DesignBasis = 20,
        OpenedByUser = 21,
        Guid = 22,
        InstallationFileAsBlob = 23,
        CheckedOutBy = 24,
        CheckedOutDate = 25,
        /// <summary>
        /// ProjectId and ProjectName at 26 and 27 come after the check out pair, and the license
        /// members follow at 28 to 30.
        /// </summary>
        ProjectId = 26,
        ProjectName = 27,
        LicenseNumber = 28,
        LicenseDepartmentId = 29,
        InstallationLicenseOption = 30,
        InstallationVersionSaved = 31,
        InstallationStart = 32
    }
    
    #endregion FE_FebdokInstallation enums

}
