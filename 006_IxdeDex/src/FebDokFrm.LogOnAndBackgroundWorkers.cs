/*
 * Opening a plant view, logging a user on and off against the license, closing the main window,
 * and running background jobs at startup. Opening applies one-time corrections guarded by bits in
 * the plant's DesignCorrectionFlags, then runs the calculation passes. LogUserOn shows the about
 * box in login mode in a loop until logon succeeds or is abandoned; ASP-host licenses can switch
 * to a client license, which resets the user register. FormClosing undoes the logon: it compacts
 * and backs up the user register, logs the license off and stores the window bounds. The workers
 * and the timer share state through the static FebDokInstance, FebLicenseInfo and FebDa_tabases,
 * and hand UI changes back to the form's thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MelmeVik;
using FebUtil.Entities;
using Microsoft.Win32;
using VelnoTia;
using FebUtil.DbInterface;
using FebUtil.Operations;
using IxdeDex.Properties;
using System.Collections;
using System.Diagnostics;
using System.IO.Compression;
using FebUtil.Entities.BaseClasses;
using SolmeRa.Managers;
using System.Web;
using System.Security.Cryptography;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels.Http;
using Febui = FebGui.WinForms;

// suppress warnings for members hiding inherited members
#pragma warning disable 108, 114

namespace IxdeDex
{
    public partial class FebDokFrm : FebGui.WinForms.FebDokBaseForm
    {
        /// <summary>
        /// Prepares a loaded plant view and shows it. Each one-time correction is guarded by its
        /// own bit in DesignCorrectionFlags and sets that bit once it has run, so a plant that
        /// already carries the bit skips it. After the corrections the calculation object
        /// recomputes the plant and checks its circuits, and only then is the window shown.
        /// </summary>
        private void InitialOpenPlant(FebPlantView childForm)
        {
            // Bit 0 clear means the cable and busbar trunking protective-device update has not yet
            // run for this plant.
            if (!BitOperator.IsBitSet(childForm.FebPlant.PlantDesignCriteriaData.DesignCorrectionFlags, 0))
            {
                // The start distribution board is always updated; the high voltage board is
                // updated only when the plant has one.
                childForm.UpdateCableBtsPdInPlant(childForm.FebPlant.StartDistributionBoard);
                if (childForm.FebPlant.HighVoltageDistributionBoard != null)
                {
                    childForm.UpdateCableBtsPdInPlant(childForm.FebPlant.HighVoltageDistributionBoard);
                }
                // Bit 0 is set only after both boards are updated, so flags of 0 become 1.
                childForm.FebPlant.PlantDesignCriteriaData.DesignCorrectionFlags = BitOperator.BitSet(childForm.FebPlant.PlantDesignCriteriaData.DesignCorrectionFlags, 0);
            }
            else
            {
                // When bit 0 is already set, only plants last modified before a fixed cutoff get
                // their protective-device register data refreshed instead.
                if (childForm.FebPlant.PlantMetadata.LastModifiedDateTime < new DateTime(2017, 12, 14))
                {
                    childForm.UpdatePdRegisterInPlant(true);
                }
            }
            // Scope for updates after first call of this method containing: 
            // 1. Update settings of nonadjustable functions from register
            // 2. Set FirstI2tCalculationMethod and UpsCalculationMethod to UseMaximum if no UPSs exist in plant
            if (!BitOperator.IsBitSet(childForm.FebPlant.PlantDesignCriteriaData.DesignCorrectionFlags, 1))
            {
                // Runs while bit 1 is clear, on the start board and, if present, the high voltage
                // board.
                childForm.UpdateSettingsOfNonAdjustableFunctions(childForm.FebPlant.StartDistributionBoard);
                if (childForm.FebPlant.HighVoltageDistributionBoard != null)
                {
                    childForm.UpdateSettingsOfNonAdjustableFunctions(childForm.FebPlant.HighVoltageDistributionBoard);
                }
                // Setting bit 1 keeps bit 0, so flags of 1 become 3.
                childForm.FebPlant.PlantDesignCriteriaData.DesignCorrectionFlags = BitOperator.BitSet(childForm.FebPlant.PlantDesignCriteriaData.DesignCorrectionFlags, 1);
            }
            // Not guarded by a flag: on every open, a plant with no UPS gets both UPS calculation
            // methods set to NewMethod.
            if (childForm.FebPlant.OverviewLists.ListOfUPSs.Count <= 0)
            {
                childForm.FebPlant.PlantDesignCriteriaData.UpsCalculationMethod = UpsCalculationMethodEnum.NewMethod;
                childForm.FebPlant.PlantDesignCriteriaData.UpsI2tCalculationMethod = UpsI2tCalculationMethodEnum.NewMethod;
            }
            // The calculation object works on its active distributor, so the start board is set
            // first. Load currents are then aggregated before overload ratings and downstream
            // losses, and the impedance matrices are constructed and then established, all before
            // any circuit check below.
            childForm.FebCalcObject.SetActiveDistributor(childForm.FebPlant.StartDistributionBoard);
            childForm.ActiveDistributor = childForm.FebPlant.StartDistributionBoard;
            childForm.FebCalcObject.UpdateAggregatedLoadCurrents(childForm.FebPlant.StartDistributionBoard);
            childForm.FebCalcObject.UpdateRatedInOverloadPd(childForm.FebPlant.StartDistributionBoard);
            childForm.FebCalcObject.FindLossesDownstreamDistributor(childForm.FebPlant.StartDistributionBoard);
            childForm.FebCalcObject.ConstructImpedanceMatrices();
            childForm.FebCalcObject.EstablishImpedanceMatrices();
            // For a high voltage network, the HV board becomes active and each of its circuits is
            // checked. The cast requires that board to be a CircuitDistributor.
            if (childForm.FebPlant.NetworkDefinition is HighVoltageNetwork)
            {
                childForm.FebCalcObject.SetActiveDistributor(childForm.FebPlant.HighVoltageDistributionBoard);
                foreach (FebCircuit highVoltageCircuit in ((CircuitDistributor)childForm.FebPlant.HighVoltageDistributionBoard).DbCircuits)
                {
                    childForm.FebCalcObject.CheckCircuit(highVoltageCircuit, null);
                }
            }
            // The start board is made active again in both the calculation object and the view,
            // because the branch above may have left the HV board active. Then the circuits of the
            // start board are checked.
            childForm.FebCalcObject.SetActiveDistributor(childForm.FebPlant.StartDistributionBoard);
            childForm.ActiveDistributor = childForm.FebPlant.StartDistributionBoard;
            childForm.FebCalcObject.CheckDistributorCircuits(childForm.FebPlant.StartDistributionBoard, null, true, true);
            childForm.SetWindowTitle();
            // Cleared after all corrections and calculations, so a plant changed only by opening
            // shows as unmodified.
            childForm.PlantModified = false;
            childForm.Show();
        }

        /// <summary>
        /// Runs the shutdown steps in order: timer disposal, register compaction, MRU list,
        /// automatic backup, license log-off and saving the window bounds. The early returns skip
        /// everything after them.
        /// </summary>
        private void FebDokFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Uninstalling the license, or having no user register, skips all steps, including
            // log-off and saving the window bounds.
            if (this._OpenArgument == "UninstallLicense" || FebDa_tabases.FebUserReg == null)
            {
                return; // don't do anything - we are uninstalling critical stuff, anyway...
            }
            // The timer is disposed and set to null, so a second pass through this handler finds
            // nothing to dispose.
            if (AdmMsgTimer != null)
            {
                AdmMsgTimer.Dispose();
                AdmMsgTimer = null;
            }
            // A forced close-down or developer mode skips compaction, the MRU list and the
            // automatic backup, but still logs off and saves the window bounds.
            if (!this.ForcedCloseDown && !FebDokInstance.DeveloperMode)
            {
                // Compacting the user register is only attempted when this is the last logged-on
                // user, since other sessions may still be using the file, and not again after the
                // Plant menu's Exit has done it.
                if (!_ClosingBackupDone && FebDokLicense.NumberOfUsersLoggedOn() <= 1)
                {
                    FebDa_tabases.FebUserReg.CompactAndRepair();
                }
                // Without a logged-on user the handler returns here, so the license log-off and
                // window-bounds steps below are skipped as well.
                if (string.IsNullOrWhiteSpace(FebDokInstance.FebDokUser))
                {
                    return;
                }
                // Only non-admin users get their most-recently-used list saved.
                if (!FebDokInstance.FebDokAdmin)
                {
                    SaveMRUlist();
                }

                // After the Plant menu's Exit has compacted and backed up the register, only the MRU
                // list is saved here; otherwise the register can be compacted a second time after it.
                if (!this.ForcedCloseDown && !_ClosingBackupDone)
                {
                    if (FebDokLicense.NumberOfUsersLoggedOn() <= 1)
                    {
                        FebDa_tabases.FebUserReg.CompactAndRepair();
                    }
                    // Version record 1 holds the backup settings; a missing record, or a period of
                    // zero or less, turns the automatic backup off.
                    IVersion registerVersion = FebDa_tabases.FebUserReg.Versions.FindById(1);
                    if (registerVersion != null && registerVersion.BackupTimePeriod > 0)
                    {
                        DateTime date = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                        // date is moved back by the backup period, so it marks the latest backup
                        // day that still counts as recent.
                        date = date.AddDays(-registerVersion.BackupTimePeriod);
                        var date2 = new DateTime(registerVersion.BackupDate.Year, registerVersion.BackupDate.Month, registerVersion.BackupDate.Day);
                        // date is today at midnight minus the period and date2 is the backup day at
                        // midnight, so a backup the period or more days old triggers an automatic backup.
                        if (date >= date2)
                        {
                            // With a 7-day period and today the 10th, date becomes the 3rd: a
                            // backup dated the 3rd or earlier triggers a new one, and one dated
                            // the 4th does not. A string is passed as sender in place of a menu
                            // item.
                            this.FebDokMenuRegisterBackup_Click("FebDokAutomaticBackup", null);
                        }
                    }
                }
            }
            // Logs the user off the license. The all-user log-off is added under the same
            // condition (non-zero license kind with the global database) that LogUserOn uses to
            // take its global-database logon path.
            if (FebDokLicense != null)
            {
                FebDokLicense.UserLogOff();
                if (FebLicenseInfo.LicenseKind != 0 && FebDokInstance.UsingGlobalDb)
                {
                    FebDokLicense.AllUserLogOff();
                }
            }

            // When DisplaySave is set, position and size are written as DWORD values under the
            // current-user key.
            if (Febui.FebDokGraphicInstance.DisplaySave)
            {
                FebDokKeys.KeyFebDokCurrentUser.SetValue("DisplayPosX", this.Location.X, RegistryValueKind.DWord);
                FebDokKeys.KeyFebDokCurrentUser.SetValue("DisplayPosY", this.Location.Y, RegistryValueKind.DWord);
                FebDokKeys.KeyFebDokCurrentUser.SetValue("DisplayWidth", this.Bounds.Width, RegistryValueKind.DWord);
                FebDokKeys.KeyFebDokCurrentUser.SetValue("DisplayHeight", this.Bounds.Height, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Looks up the contact person whose login matches the current user. On a match it sets the
        /// licensee person, takes RecordId from the person's address id and ContactPersonRecordId
        /// from the person's id. Without a match nothing changes.
        /// </summary>
        public void GetLicenseeUser()
        {
            // user logon is required, otherwise this method should not be called ...
            IContactPerson person = FebDa_tabases.FebUserReg.ContactPersons.FindByLogin(FebDokInstance.FebDokUser);
            if (person != null)
            {
                FebDokInstance.Licensee.Person = person;
                FebLicenseInfo.RecordId = person.AddressId;
                FebLicenseInfo.ContactPersonRecordId = person.ID;
            }
        }

        /// <summary>
        /// Links the logged-on user and the license to records in the user register. For non-admins
        /// it searches the user's contact persons for an address matching the current licensee
        /// organisation. Afterwards it looks up the organisation address itself and marks it as the
        /// license address.
        /// </summary>
        public void SetLicenseeFromUser()
        {
            // user logon was successful, start preparing the license update to address and contact person ...
            if (!FebDokInstance.FebDokAdmin && !FebDokInstance.FebDokAdminAspHost)
            {
                // The only non-null criterion is the current user's login, so the list holds that
                // login's contact persons.
                IList contactPersons = FebDa_tabases.FebUserReg.ContactPersons.FindAll(null, null, null, null, null, null, null, null, null, null, FebDokInstance.FebDokUser, null);
                foreach (IContactPerson contactPerson in contactPersons)
                {
                    // Each contact person's address is fetched by its address id so it can be
                    // compared with the licensee organisation.
                    var address = FebDa_tabases.FebUserReg.Addresses.FindById(contactPerson.AddressId); // compare with license address
                    if (address != null)
                    {
                        if (false)
                        {
                            if (address.IsLicenseDepartment || address.IsLicenseAddress)
                            {
                                FebDokInstance.Licensee.Organization = address;
                                FebDokInstance.Licensee.Organization.LicenseNumber = FebLicenseInfo.LicenseNumber;
                                FebDokInstance.Licensee.Person = contactPerson;
                                FebLicenseInfo.RecordId = address.ID;
                                FebLicenseInfo.ContactPersonRecordId = contactPerson.ID;
                                break; // this is handled differently in case FebLicenseInfo.LicenseKind == LicenseVersionEnum.LocalInstallation
                            }
                        }
                        else if (address.Name == FebDokInstance.Licensee.Organization.Name && address.Department == FebDokInstance.Licensee.Organization.Department && 
                            address.StreetAddress == FebDokInstance.Licensee.Organization.StreetAddress &&  address.PostBox == FebDokInstance.Licensee.Organization.PostBox && 
                            address.ZipCode == FebDokInstance.Licensee.Organization.ZipCode)
                        {
                            // Reached only when name, department, street address, post box and zip
                            // code all equal the current licensee organisation. The first such
                            // address becomes the organisation, with its person and record ids,
                            // and the loop stops.
                            FebDokInstance.Licensee.Organization = address;
                            FebDokInstance.Licensee.Person = contactPerson;
                            FebLicenseInfo.RecordId = address.ID;
                            FebLicenseInfo.ContactPersonRecordId = contactPerson.ID;
                            // An address that already has a license number keeps it; only an empty
                            // or blank one takes the current license number.
                            if (string.IsNullOrWhiteSpace(address.LicenseNumber))
                            {
                                FebDokInstance.Licensee.Organization.LicenseNumber = FebLicenseInfo.LicenseNumber;
                            }
                            break;
                        }
                    }
                    else
                    {
                        // With no address found, the person and contact id are still recorded but
                        // RecordId is left as it was. The loop goes on, so a later contact person
                        // can still match an address.
                        FebDokInstance.Licensee.Person = contactPerson; // something is missing ...
                        FebLicenseInfo.ContactPersonRecordId = contactPerson.ID;
                    }
                }
            }
            else
            {
                // Admins and ASP-host admins are not tied to a contact person, so the contact id
                // is reset to 0.
                FebLicenseInfo.ContactPersonRecordId = 0;
            }
            
            if (true || FebDokInstance.FebDokAdmin || FebDokInstance.FebDokAdminAspHost)
            {
                // Finds the first organisation-usage address with the licensee's five address
                // fields. If one is found it becomes the licensee organisation and supplies
                // RecordId, and it is flagged as the license address and written back to the
                // register.
                IAddress licenseAddress = FebDa_tabases.FebUserReg.Addresses.FindFirst(null, FebDokInstance.Licensee.Organization.Name, FebDokInstance.Licensee.Organization.Department,
                    FebDokInstance.Licensee.Organization.StreetAddress, FebDokInstance.Licensee.Organization.PostBox, FebDokInstance.Licensee.Organization.ZipCode, // compare with license address
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, 
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, 
                    null, AddressUsageEnum.Organisazion, null,
                    null, null, null, null, null, null, null, null);
                if (licenseAddress != null)
                {
                    FebDokInstance.Licensee.Organization = licenseAddress;
                    FebLicenseInfo.RecordId = licenseAddress.ID;
                    licenseAddress.IsLicenseAddress = true;
                    FebDa_tabases.FebUserReg.Addresses.Update(licenseAddress, false, true);
                }
            }
        }

        // license, login and logon
        public bool LogUserOn()
        {
            // Logs the user on. The about box is shown in login mode and re-shown whenever an
            // attempt asks for another pass. It returns false when the dialog is cancelled or an
            // ASP client switch is refused, and true after the post-logon steps below.
            LoginMode = true; // we are logging on rather than updating license number when client login failed 
            bool loginAgain = true;
            // One dialog instance serves every pass of the loop and is disposed when the method
            // exits.
            IxdeDex.AboutFebDok febdokAboutBox;
            IUserReg userReg = FebDa_tabases.FebUserReg;
            febdokAboutBox = new IxdeDex.AboutFebDok();
            febdokAboutBox.FebDokLicense = FebDokLicense;
            while (loginAgain)
            {
                // Each pass assumes success; the branches below set loginAgain when the logon has
                // to be repeated.
                loginAgain = false; // default
                febdokAboutBox.LoginMode = true;
                // The client selection is cleared each pass, so the comparison below sees only
                // what was picked in this showing of the dialog.
                febdokAboutBox.ClientLicenseNumberSelected = null; // default, will be set if another clients comes up in that message box 
                // Any result other than OK ends the logon with false.
                if (febdokAboutBox.ShowDialog(this) != DialogResult.OK)
                {
                    LoginMode = false;
                    febdokAboutBox.Dispose();
                    return false;
                } // login into platform was successful, dependent on license

                var registereduser = FebDa_tabases.FebUserReg.ContactPersons.FindByLogin(FebDokInstance.FebDokUser);
                // True only under an ASP-host license when the selected client number differs from
                // the host's own number. For example, host number H with client C selected gives
                // true, and H selected gives false.
                bool clientLicenseNumberChanged = FebLicenseInfo.LicenseKind == LicenseVersionEnum.AspHost && 
                    febdokAboutBox.ClientLicenseNumberSelected != FebDokInstance.LicenseeAspHost.Organization.LicenseNumber;
                // Entered when the login is a registered user, when the dialog listed fewer than
                // two users, or when another client was picked.
                if (registereduser != null || febdokAboutBox.Users.Count < 2 || clientLicenseNumberChanged)
                {
                    if (registereduser != null)
                    {
                        FebDokInstance.Licensee.Person = registereduser;
                        FebLicenseInfo.RecordId = registereduser.AddressId;
                        FebLicenseInfo.ContactPersonRecordId = registereduser.ID;
                    }
                    if (FebLicenseInfo.LicenseKind == LicenseVersionEnum.AspHost)
                    {
                        // The selected client becomes the license number. The organisation is
                        // reloaded from RecordId, which holds the registered user's address id
                        // when one was found and otherwise its earlier value.
                        FebLicenseInfo.LicenseNumber = febdokAboutBox.ClientLicenseNumberSelected;
                        FebDokInstance.Licensee.Organization = FebDa_tabases.FebUserReg.Addresses.FindById(FebLicenseInfo.RecordId);
                        // neither the logged-on user belongs to this client, nor the user selected this client in the query
                        if (FebLicenseInfo.LicenseNumber != FebDokInstance.LicenseeAspHost.Organization.LicenseNumber) // NOT the aspHost license number ...
                        {
                            // If the switch to the ASP client fails, only the listed host numbers
                            // may fetch the licence from the host. Every other host ends the login
                            // here.
                            if (!FebDokLicense.RunAsAspClient(FebLicenseInfo.LicenseNumber)) // if client, detach program from the ASP host service and set local variables
                            {
                                if (FebLicenseInfo.AspHostLicenseNumber == "NELFOSKY" || FebLicenseInfo.AspHostLicenseNumber == "5615")
                                {
                                    License_SetLicenseFromAspHost(userReg); // will need network connection to aspHost and set new licenseNumber, kind and more ...
                                }
                                else
                                {
                                    febdokAboutBox.Dispose();
                                    return false;
                                }
                            }
                            else
                            {
                                // After a successful switch, license options are fetched from the
                                // host only when the client organisation has none (zero or less).
                                if (FebDokInstance.Licensee.Organization.LicenseDesignOptions <= 0)
                                {
                                    License_UpdateLicenseOptionsAtAspHost(userReg);
                                }
                            }

                            // If this user already holds the all-user logon, the user register is
                            // reset, the license file and information are reread, and the loop
                            // shows the dialog again.
                            if (FebDokLicense.IsAllUserLoggedOn(FebDokInstance.FebDokUser))
                            {
                                loginAgain = true;
                                FebDa_tabases.InstanciateUserReg(FebDa_tabases.DbPassword, "", default(Operator));
                                FebDokLicense.ReadLicenseFile("", false);
                                License_GetLicenseInformation(true);
                            }
                            else
                            {
                                // A failed single-user logon resets the same way and repeats the
                                // loop.
                                if (!FebDokLicense.UserLogOn(FebDokInstance.FebDokUser))
                                {
                                    loginAgain = true; // complete log-off, continue with client 
                                    FebDa_tabases.InstanciateUserReg(FebDa_tabases.DbPassword, "", default(Operator));
                                    FebDokLicense.ReadLicenseFile("", false);
                                    License_GetLicenseInformation(true);
                                }
                                else
                                {
                                    // LicenseKind is set to AspHost after the license information
                                    // is reread, so the later checks in this method treat the
                                    // session as ASP-hosted.
                                    FebDokLicense.AllUserLogOn(FebDokInstance.FebDokUser); // always AllUser Log On if client as ASP-hosted - the teemwork has far more advantages than Single Users
                                    License_GetLicenseInformation(true);
                                    FebLicenseInfo.LicenseKind = LicenseVersionEnum.AspHost;
                                    License_UpdateLicenseAddress(true);
                                    License_UpdateLicenseAddressAtAspHost(userReg);
                                    if (backgroundWorkerLicenseUpdate.IsBusy)
                                    {
                                        backgroundWorkerLicenseUpdate.CancelAsync();
                                    }
                                }
                            }
                        }
                    }
                }

                // Runs only when no repeat was requested, for licenses other than ASP-host, or for
                // the ASP host's own number.
                if (!loginAgain) // continue for 'normal' user (e.g. company users)
                {
                    if (FebLicenseInfo.LicenseKind != LicenseVersionEnum.AspHost || FebLicenseInfo.LicenseNumber == FebDokInstance.LicenseeAspHost.Organization.LicenseNumber)
                    {
                        // License kind 0 logs the user off first.
                        if (FebLicenseInfo.LicenseKind == 0)
                        {
                            FebDokLicense.UserLogOff(); // need to log off in order to change license type
                        }
                        // With a non-zero kind on the global database, a user already logged on to
                        // all-user, or a failed logon, resets the user register and repeats the
                        // loop.
                        if (FebLicenseInfo.LicenseKind != 0 && FebDokInstance.UsingGlobalDb)
                        {
                            if (FebDokLicense.IsAllUserLoggedOn(FebDokInstance.FebDokUser))
                            {
                                loginAgain = true;
                                FebDa_tabases.InstanciateUserReg(FebDa_tabases.DbPassword, "", default(Operator));
                            }
                            else
                            {
                                if (!FebDokLicense.UserLogOn(FebDokInstance.FebDokUser))
                                {
                                    loginAgain = true;
                                    FebDa_tabases.InstanciateUserReg(FebDa_tabases.DbPassword, "", default(Operator));
                                }
                            }
                        }
                        else
                        {
                            // On the local path an existing logon, or a failed logon, repeats the
                            // loop without resetting the register.
                            if (FebDokLicense.IsUserLoggedOn(FebDokInstance.FebDokUser, true))
                            {
                                loginAgain = true;
                            }
                            else if (!FebDokLicense.UserLogOn(FebDokInstance.FebDokUser))
                            {
                                loginAgain = true;
                            }
                        }
                        if (FebLicenseInfo.LicenseKind == LicenseVersionEnum.AspHost && FebLicenseInfo.LicenseNumber != FebDokInstance.LicenseeAspHost.Organization.LicenseNumber)
                        {
                            FebLicenseInfo.LicenseKind = LicenseVersionEnum.AspHost;
                        }
                    }
                }

            } // end of while loop, repeat login benefits when user has picked another client ...

            // Reached once a pass finishes with loginAgain false.
            febdokAboutBox.Dispose();
            // final decisions and changes after successful logon ...
            if (false)
            {
                if (!License_CheckNumberOfDepartments())
                {
                    LoginMode = false;
                    return false;
                }
            }
            // Admins may not install locally. With fewer than two user passwords in the register,
            // user administration is shown, and cancelling it closes the main form and fails the
            // logon.
            if (FebDokInstance.FebDokAdmin)
            {
                FebDokInstance.UserMayInstallLocally = false;
                if (FebDa_tabases.FebUserReg.UserPasswords.GetCount() < 2) // not using Getcount(string) because this would fetch all records in any cases
                {
                    FebDokInstance.GetUserPreferences();
                    if (!ShowUserAdmin())
                    {
                        DialogResult = DialogResult.Cancel;
                        Close();
                        LoginMode = false;
                        return false;
                    }
                    else
                    {
                        if (FebLicenseInfo.LicenseKind == LicenseVersionEnum.AspHost && !FebDokInstance.FebDokAdminAspHost)
                        {
                            IVersion registerVersion = FebDa_tabases.FebUserReg.Versions.FindById(1);
                            if (registerVersion != null)
                            {
                                // The backup path becomes a per-client folder: a UserDbPath of
                                // "X\" and license number "7" give "X\Clients\7\".
                                registerVersion.BackupPath = FebDokInstance.UserDbPath + @"Clients\" + FebLicenseInfo.LicenseNumber + @"\";
                            }
                            FebDa_tabases.FebUserReg.Versions.Update(registerVersion);
                        }
                    }
                }
            }
            // Only licenses other than ASP-host match the user against register addresses; ASP
            // clients set their licensee during the switch above.
            if (FebLicenseInfo.LicenseKind != LicenseVersionEnum.AspHost)
            {
                SetLicenseeFromUser();
            }
            LoginMode = false;
            return true;
        }

        /// <summary>
        /// Runs on a worker thread. It stores three availability flags in FebDokInstance: program
        /// update, SQL register update and database update. The completion handler then reads the
        /// updated license information.
        /// </summary>
        private void backgroundWorkerLicenseUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            // ToString(3) passes major.minor.build, such as "5.2.1". The flag is true only for a
            // single installation with a non-zero license kind.
            FebDokInstance.FebDokUpdateAvailable = FebDokLicense.IsUpdateAvailable(FebDokVersionInfo.FebDokVersion.ToString(3), 
                FebLicenseInfo.InstallationFlag == "Single" && FebLicenseInfo.LicenseKind != 0);
            // The check runs on the worker thread; the tool strip item is updated on the UI thread
            // without waiting for it, because Load sleeps while it waits for this worker.
            FebDokInstance.SqlTorletraRegUpdatable = GetSqlTorletraRegUpdatability();
            this.BeginInvoke(new MethodInvoker(() => { FebDokToolStripSqlUpdateAvailable.Visible = FebDokInstance.SqlTorletraRegUpdatable; }));

            // If the register has no version record, a fixed early date stands in for its register
            // date.
            IVersion assignedTorletraRegVersion = FebDa_tabases.FebTorletraReg.Versions.FindFirst();
            FebDokInstance.FebDokDatabaseUpdateAvailable = FebDokLicense.IsDatabaseUpdateAvailable(assignedTorletraRegVersion == null ? new DateTime(1991, 01, 01) : assignedTorletraRegVersion.RegisterDateTorletra);
        }

        /// <summary>
        /// Runs only when the machine's DatabaseType registry value equals SQL, ignoring case; a
        /// missing value gives false. It opens the register file at TorletraRegPath and compares
        /// its first version's register date with the register in use.
        /// </summary>
        private bool GetSqlTorletraRegUpdatability()
        {
            string strDbTypeRegKey = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("DatabaseType");
            if (strDbTypeRegKey == null || strDbTypeRegKey.ToUpper() != "SQL")
            {
                return false;
            }
            string nelforegPath = FebToSql.FebSqlConfig.TorletraRegPath.ToUpper();
            // A path ending in MDB, ignoring case (for example "reg.mdb"), uses the MDB connection
            // string with the workgroup file MdwPath. Any other ending uses the ACCDB string.
            string nelforegConnectionString = nelforegPath.EndsWith("MDB") ?
                SolmeRa.DbUtils.Helpers.ConnectionStrings.GetMdbConnectionString(FebToSql.FebSqlConfig.TorletraRegPath, FebToSql.FebSqlConfig.MdwPath) :
                SolmeRa.DbUtils.Helpers.ConnectionStrings.GetAccdbConnectionString(FebToSql.FebSqlConfig.TorletraRegPath);
            SolmeRa.TorletraReg newEmptySqlNreg = new SolmeRa.TorletraReg(nelforegConnectionString, false);
            IVersion newEmptySqlNregVersion = newEmptySqlNreg.Versions.FindFirst();
            IVersion updatedSqlNregVersion = FebDa_tabases.FebTorletraReg.Versions.FindFirst();
            // True only when the file's date is strictly later; equal dates report no update.
            return (newEmptySqlNregVersion.RegisterDateTorletra > updatedSqlNregVersion.RegisterDateTorletra);
        }

        /// <summary>
        /// The updated information is applied only when the worker's run was not marked as
        /// cancelled.
        /// </summary>
        private void backgroundWorkerLicenseUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                License_GetUpdatedInformation();
            }
        }

        /// <summary>
        /// Invoke runs the lambda on the menu's UI thread and waits for it, so the register and
        /// language items are disabled before dialog creation starts on this worker thread.
        /// </summary>
        private void backgroundWorkerLoadDialogs_DoWork(object sender, DoWorkEventArgs e)
        {
            this.FebDokMenu.Invoke(new MethodInvoker(() => // only required to avoid access from 2 threads to same dialog
            {
                this.FebDokMenuRegisterCableRegister.Enabled = false;
                this.FebDokMenuRegisterBusbarTrunkingRegister.Enabled = false;
                this.FebDokMenuRegisterProtectiveDeviceRegister.Enabled = false;
                this.FebDokMenuRegisterProtectiveDeviceTableRegister.Enabled = false;
                this.FebDokMenuSetupLanguageChange.Enabled = false;
            }
             ));
            // The interface language is applied before the static dialogs are created.
            SetUserInterfaceLanguage(FebDokInstance.UserInterfaceLanguage, false);
            EvdeZa.FebStaticDlgs.CreateDlgs();
        }

        /// <summary>
        /// Each register item is re-enabled only if its dialog was created, and the language change
        /// is always re-enabled.
        /// </summary>
        private void backgroundWorkerLoadDialogs_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // re-enable Toolstrip- and MainMenuItems in case it was disabled before creating dialogs...
            this.FebDokMenuRegisterBusbarTrunkingRegister.Enabled = EvdeZa.FebStaticDlgs.IsBusbarTrunkingRegisterDlgAvailable;
            this.FebDokMenuRegisterCableRegister.Enabled = EvdeZa.FebStaticDlgs.IsCableRegisterDlgAvailable;
            this.FebDokMenuRegisterProtectiveDeviceRegister.Enabled = EvdeZa.FebStaticDlgs.IsProtectiveDeviceRegisterDlgAvailable;
            // The protective device table item follows the protective device register dialog's
            // availability.
            this.FebDokMenuRegisterProtectiveDeviceTableRegister.Enabled = EvdeZa.FebStaticDlgs.IsProtectiveDeviceRegisterDlgAvailable;
            this.FebDokMenuSetupLanguageChange.Enabled = true;

            // Update menu state of active MDI-child again: 
            // final creation of static dialogs finished after child creation generally, this will only be called when two backgroundworker finish at the same time...
            if (this.ActiveMdiChild != null)
            {
                ((FebPlantView)this.ActiveMdiChild).UpdatePlantMenues();
            }
        }

        /// <summary>
        /// Loads the full protective-device list and the lazily loaded table list into the shared
        /// FebDa_tabases fields off the UI thread.
        /// </summary>
        private void backgroundWorkerStartupProcedures_DoWork(object sender, DoWorkEventArgs e)
        {
            FebDa_tabases.ListOfProtectiveDevices = FebDa_tabases.FebTorletraReg.ProtectiveDevices.FullFindAll();

            System.Diagnostics.Stopwatch sw = new Stopwatch();
            sw.Start();
            FebDa_tabases.ListOfTables = FebDa_tabases.FebTorletraReg.ProtectiveDeviceTables.LazyFindAll();
            sw.Stop();
        }

        /// <summary>
        /// Each tick checks for administrator messages, passing false.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            CheckAdminMessage(false);
        }
    }
}
