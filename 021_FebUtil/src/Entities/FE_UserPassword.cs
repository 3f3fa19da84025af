/*
 * Names the 38 fields of a user's settings with explicit values 0 to 37 and no gaps, from login
 * data through cable, protective device, utility, Smtp and dialog settings. Guid comes last at 37,
 * after LastModified at 36, so a new member takes 38.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_UserPassword enums

    public enum FE_UserPassword
    {
        ID = 0,
        Login = 1,
        HashedPassword = 2,
        FullName = 3,
        FebdokSendIsaf = 4,
        FebdokLocalInstallation = 5,
        UserModifyingList = 6,
        UserReadingList = 7,
        CableObsolete = 8,
        /// <summary>
        /// The cable list members run NO, DK, UK, FI, SE at 9 to 13, which is not the DK, FI, NO,
        /// SE, UK order used in the protective device enums, so country positions cannot be carried
        /// across.
        /// </summary>
        CableListNO = 9,
        CableListDK = 10,
        CableListUK = 11,
        CableListFI = 12,
        CableListSE = 13,
        ProtectiveDeviceObsolete = 14,
        ProtectiveDeviceList = 15,
        ProtectiveDeviceListNumber = 16,
        CircuitPrefix = 17,
        NumberOfModificationsAutomaticSaving = 18,
        /// <summary>
        /// The three default utility members take 19 to 21, before InstallerIsafEmail at 22.
        /// </summary>
        DefaultDno = 19,
        DefaultDnoIsafEmail = 20,
        DefaultDnoContactPerson = 21,
        InstallerIsafEmail = 22,
        ShowStartupDlg = 23,
        ApplyProjectReg = 24,
        EdokLogin = 25,
        EdokPassword = 26,
        /// <summary>
        /// The seven Smtp members run 27 to 33.
        /// </summary>
        SmtpConfiguration = 27,
        SmtpServer = 28,
        SmtpServerLogin = 29,
        SmtpServerPassword = 30,
        SmtpServerPort = 31,
        SmtpSSL = 32,
        SmtpAuthentication = 33,
        InstallationGenerateOrder = 34,
        DialogColors = 35,
        LastModified = 36,
        Guid = 37
    }
    
    #endregion FE_UserPassword enums

}
