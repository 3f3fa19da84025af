/*
 * Refreshes the in-memory license state and keeps license address records, placeholder departments
 * and ASP client records in the user registry in step with it. License_GetUpdatedInformation
 * decodes the bit masks, counts and dates held by FebDokLicense into FebLicenseInfo and copies the
 * support contact into FebDokInstance. The other methods read FebLicenseInfo.LicenseKind,
 * LicenseNumber and NumberOfDepartments, so they see the values from the last call to it. Address
 * data moves both ways: from FebDokInstance.Licensee.Organization into the local or host database,
 * and from the host database back into the organization and FebDokLicense. Department checking
 * creates numbered placeholder departments until the licensed count is met and sends a surplus to
 * user administration.
 */
using FebGui.WinForms;
using VelnoTia;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using FebGui;
using FebUtil;
using FebUtil.Entities;
using MelmeVik;
using FebUtil.Operations;
using FebUtil.DbInterface;

namespace IxdeDex
{
    public partial class FebDokFrm : FebDokBaseForm
    {


        #region License

        public void License_GetUpdatedInformation()
        {
            // Each option mask is read bit by bit from bit 0 upward. For example, a design mask of
            // 5 (binary 101) sets DesignBasisNO and DesignBasisDK and clears the other three. Bits
            // above 4 in the design and language masks, and above 6 in the feature mask, are not
            // read here.
            FebLicenseInfo.DesignBasisNO = BitOperator.IsBitSet(FebDokLicense.LicenseDesignOption, 0);
            FebLicenseInfo.DesignBasisSE = BitOperator.IsBitSet(FebDokLicense.LicenseDesignOption, 1);
            FebLicenseInfo.DesignBasisDK = BitOperator.IsBitSet(FebDokLicense.LicenseDesignOption, 2);
            FebLicenseInfo.DesignBasisUK = BitOperator.IsBitSet(FebDokLicense.LicenseDesignOption, 3);
            FebLicenseInfo.DesignBasisFI = BitOperator.IsBitSet(FebDokLicense.LicenseDesignOption, 4);

            FebLicenseInfo.LanguageNO = BitOperator.IsBitSet(FebDokLicense.LicenseLanguageOption, 0);
            FebLicenseInfo.LanguageSE = BitOperator.IsBitSet(FebDokLicense.LicenseLanguageOption, 1);
            FebLicenseInfo.LanguageDK = BitOperator.IsBitSet(FebDokLicense.LicenseLanguageOption, 2);
            FebLicenseInfo.LanguageEN = BitOperator.IsBitSet(FebDokLicense.LicenseLanguageOption, 3);
            FebLicenseInfo.LanguageFI = BitOperator.IsBitSet(FebDokLicense.LicenseLanguageOption, 4);

            FebLicenseInfo.OptionIFC = BitOperator.IsBitSet(FebDokLicense.LicenseFeatureOption, 0);
            FebLicenseInfo.OptionImpedanceEarthedNet = BitOperator.IsBitSet(FebDokLicense.LicenseFeatureOption, 1);
            FebLicenseInfo.OptionGenerator = BitOperator.IsBitSet(FebDokLicense.LicenseFeatureOption, 2);
            FebLicenseInfo.OptionManufacturerTest = BitOperator.IsBitSet(FebDokLicense.LicenseFeatureOption, 3);
            FebLicenseInfo.OptionFebBibSubscription = BitOperator.IsBitSet(FebDokLicense.LicenseFeatureOption, 4);
            FebLicenseInfo.OptionIsafNewApplication = BitOperator.IsBitSet(FebDokLicense.LicenseFeatureOption, 5);
            FebLicenseInfo.OptionFebDokOpen = BitOperator.IsBitSet(FebDokLicense.LicenseFeatureOption, 6);

            FebLicenseInfo.Member = FebDokLicense.LicenseMember;


            // NumberOfDepartments is read again just below, so it must be assigned before the
            // license kind is chosen.
            FebLicenseInfo.NumberOfAccessRights = FebDokLicense.LicenseNumberOfLicenses;
            FebLicenseInfo.NumberOfDepartments = FebDokLicense.LicenseNumberOfDepartments;

            // A multiuser flag or at least one department makes the license a network kind. With
            // NumberOfDepartments 3 it becomes NetworkWithDepartments; with 0 and the multiuser
            // flag set it becomes Network.
            if (FebDokLicense.LicenseMultiuserLicense || (FebLicenseInfo.NumberOfDepartments > 0))
            {
                // An existing AspHost or AspClient kind is left untouched in the network branch,
                // but the else branch below overwrites any kind, ASP kinds included, with Single.
                if (FebLicenseInfo.LicenseKind != LicenseVersionEnum.AspHost && FebLicenseInfo.LicenseKind != LicenseVersionEnum.AspClient)
                {
                    if (FebLicenseInfo.NumberOfDepartments > 0)
                    {
                        FebLicenseInfo.LicenseKind = LicenseVersionEnum.NetworkWithDepartments;
                    }
                    else
                    {
                        FebLicenseInfo.LicenseKind = LicenseVersionEnum.Network;
                    }
                }
            }
            else
            {
                FebLicenseInfo.LicenseKind = LicenseVersionEnum.Single;
            }

            if (FebDokLicense.LicenseDateExpiringLicense)
            {
                // DateTime's constructor throws ArgumentOutOfRangeException when the stored year,
                // month and day do not form a real date, so these three fields must agree whenever
                // the expiring flag is set.
                FebLicenseInfo.ExpiringDate = new DateTime(FebDokLicense.LicenseYearExpiring, FebDokLicense.LicenseMonthExpiring, FebDokLicense.LicenseDayExpiring);
            }
            else
            {
                FebLicenseInfo.ExpiringDate = null;
            }

            // Unlike the expiry date above, the cancellation date is gated by its year alone: a
            // year of 0 or below means no cancellation and yields null.
            if (FebDokLicense.LicenseAgreementCancelledDateYear > 0)
            {
                FebLicenseInfo.LicenseAgreementExpiringDate = new DateTime(FebDokLicense.LicenseAgreementCancelledDateYear, FebDokLicense.LicenseAgreementCancelledDateMonth, FebDokLicense.LicenseAgreementCancelledDateDay);
            }
            else
            {
                FebLicenseInfo.LicenseAgreementExpiringDate = null;
            }

            // Either demo flag is enough to mark the session as a demo.
            FebLicenseInfo.DemoVersion = FebDokLicense.LicenseDemo || FebDokLicense.LicenseAdminDemo;

            FebDokInstance.LicenseSupport.Organization.Name = FebDokLicense.SupportName;
            FebDokInstance.LicenseSupport.Organization.Department = FebDokLicense.SupportDepartment;
            FebDokInstance.LicenseSupport.Organization.PropertyName = FebDokLicense.SupportPropertyName;
            FebDokInstance.LicenseSupport.Organization.StreetAddress = FebDokLicense.SupportStreetAddress;
            FebDokInstance.LicenseSupport.Organization.PostBox = FebDokLicense.SupportPostOfficeBox;
            FebDokInstance.LicenseSupport.Organization.ZipCode = FebDokLicense.SupportPostCode;
            FebDokInstance.LicenseSupport.Organization.City = FebDokLicense.SupportPostName;
            FebDokInstance.LicenseSupport.Organization.Phone = FebDokLicense.SupportPhone;
            FebDokInstance.LicenseSupport.Organization.Fax = FebDokLicense.SupportFax;
            FebDokInstance.LicenseSupport.Organization.Email = FebDokLicense.SupportEmail;
            FebDokInstance.LicenseSupport.Organization.WebPage = FebDokLicense.SupportWebPage;

            // The previous country is captured before it is overwritten, so the stored value is
            // only rewritten when the licensing country code maps to a different CountryEnum.
            CountryEnum oldCountry = FebLicenseInfo.LicenseCountry;
            FebLicenseInfo.LicenseCountry = CountryEnumStatic.ToCountryEnum(FebDokLicense.LicenseLicensingCountryCode);

            if (FebLicenseInfo.LicenseCountry != oldCountry)
            {
                // The enum name, not its numeric value, is what gets stored under
                // LicenseSupportCountry.
                FebDokKeys.KeyFebDokLocalMachine.SetValue("LicenseSupportCountry", FebLicenseInfo.LicenseCountry.ToString());
            }

        }

        /// <summary>
        /// Finds or creates the license address record in the local user registry and makes it
        /// match FebDokInstance.Licensee.Organization. When setLicenseInfoAddressRecord is true,
        /// FebLicenseInfo.RecordId is pointed at that record's ID on both the insert and the update
        /// path.
        /// </summary>
        public void License_UpdateLicenseAddress(bool setLicenseInfoAddressRecord)
        {
            // The first lookup uses only the trailing flag argument. If no record matches, a
            // second lookup tries the licensee's name, department, street, post box and city with
            // Organisazion usage.
            IAddress licenseAddress = FebDa_tabases.FebUserReg.Addresses.FindFirst(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, true);

            if (licenseAddress == null)
            {
                licenseAddress = FebDa_tabases.FebUserReg.Addresses.FindFirst(null, FebDokInstance.Licensee.Organization.Name, FebDokInstance.Licensee.Organization.Department, FebDokInstance.Licensee.Organization.StreetAddress, FebDokInstance.Licensee.Organization.PostBox, FebDokInstance.Licensee.Organization.City,
                    null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null,
                    null, AddressUsageEnum.Organisazion);

                // Only when both lookups fail is the in-memory organization inserted as a new
                // record, flagged as the license address. It counts as a license department only
                // for the NetworkWithDepartments and AspHost kinds.
                if (licenseAddress == null)
                {
                    FebDokInstance.Licensee.Organization.IsLicenseAddress = true;
                    FebDokInstance.Licensee.Organization.IsLicenseDepartment = FebLicenseInfo.LicenseKind == LicenseVersionEnum.NetworkWithDepartments || FebLicenseInfo.LicenseKind == LicenseVersionEnum.AspHost;
                    FebDokInstance.Licensee.Organization.AddressUsage = AddressUsageEnum.Organisazion;
                    FebDa_tabases.FebUserReg.Addresses.Insert(FebDokInstance.Licensee.Organization, true, true);

                    if (setLicenseInfoAddressRecord)
                    {
                        // RecordId is read from the organization after Insert, so it takes
                        // whatever ID the insert left on that object.
                        FebLicenseInfo.RecordId = FebDokInstance.Licensee.Organization.ID;
                    }

                    // Returning here skips the field copy below, since the inserted record already
                    // holds the organization's values.
                    return;
                }
            }

            if (setLicenseInfoAddressRecord)
            {
                FebLicenseInfo.RecordId = licenseAddress.ID;
            }

            // Identity and logo flow from the stored record into the in-memory organization. Every
            // contact, registration and option field below flows the other way, so a logo on the
            // stored record wins over one in memory.
            FebDokInstance.Licensee.Organization.ID = licenseAddress.ID;
            FebDokInstance.Licensee.Organization.Guid = licenseAddress.Guid;

            FebDokInstance.Licensee.Organization.CompanyLogo = licenseAddress.CompanyLogo;
            FebDokInstance.Licensee.Organization.CompanyLogoType = licenseAddress.CompanyLogoType;

            licenseAddress.Name = FebDokInstance.Licensee.Organization.Name;
            licenseAddress.Department = FebDokInstance.Licensee.Organization.Department;
            licenseAddress.StreetAddress = FebDokInstance.Licensee.Organization.StreetAddress;
            licenseAddress.PostBox = FebDokInstance.Licensee.Organization.PostBox;
            licenseAddress.ZipCode = FebDokInstance.Licensee.Organization.ZipCode;
            licenseAddress.City = FebDokInstance.Licensee.Organization.City;
            licenseAddress.Phone = FebDokInstance.Licensee.Organization.Phone;
            licenseAddress.Fax = FebDokInstance.Licensee.Organization.Fax;
            licenseAddress.Mobile = FebDokInstance.Licensee.Organization.Mobile;
            licenseAddress.RegistrationNumber = FebDokInstance.Licensee.Organization.RegistrationNumber;
            licenseAddress.RegistrationNumberSec = FebDokInstance.Licensee.Organization.RegistrationNumberSec;
            licenseAddress.Email = FebDokInstance.Licensee.Organization.Email;
            licenseAddress.LicenseNumber = FebDokInstance.Licensee.Organization.LicenseNumber;
            licenseAddress.LicenseDesignOptions = FebDokInstance.Licensee.Organization.LicenseDesignOptions;
            licenseAddress.LicenseLanguageOptions = FebDokInstance.Licensee.Organization.LicenseLanguageOptions;
            licenseAddress.LicenseFeatureOptions = FebDokInstance.Licensee.Organization.LicenseFeatureOptions;
            licenseAddress.IsLicenseAddress = true;
            // The department flag is recomputed from the current LicenseKind on each call, so it
            // follows the kind set by the last License_GetUpdatedInformation.
            licenseAddress.IsLicenseDepartment = FebLicenseInfo.LicenseKind == LicenseVersionEnum.NetworkWithDepartments || FebLicenseInfo.LicenseKind == LicenseVersionEnum.AspHost;

            FebDa_tabases.FebUserReg.Addresses.Update(licenseAddress, false, true);
        }

        /// <summary>
        /// Writes the licensee's contact, registration and option fields into the host database
        /// record whose license number equals the organization's LicenseNumber. Unlike the local
        /// variant, it never inserts and leaves the host record's ID, Guid, logo and license flags
        /// as they are.
        /// </summary>
        public void License_UpdateLicenseAddressAtAspHost(IUserReg AspHostDb)
        {
            IAddress licenseAddress = AspHostDb.Addresses.FindFirst(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, true,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, FebDokInstance.Licensee.Organization.LicenseNumber);

            // When the host database has no matching record, there is nothing to update and the
            // call does nothing.
            if (licenseAddress == null)
            {
                return;
            }

            licenseAddress.Name = FebDokInstance.Licensee.Organization.Name;
            licenseAddress.Department = FebDokInstance.Licensee.Organization.Department;
            licenseAddress.StreetAddress = FebDokInstance.Licensee.Organization.StreetAddress;
            licenseAddress.PostBox = FebDokInstance.Licensee.Organization.PostBox;
            licenseAddress.ZipCode = FebDokInstance.Licensee.Organization.ZipCode;
            licenseAddress.City = FebDokInstance.Licensee.Organization.City;
            licenseAddress.Phone = FebDokInstance.Licensee.Organization.Phone;
            licenseAddress.Fax = FebDokInstance.Licensee.Organization.Fax;
            licenseAddress.Mobile = FebDokInstance.Licensee.Organization.Mobile;
            licenseAddress.RegistrationNumber = FebDokInstance.Licensee.Organization.RegistrationNumber;
            licenseAddress.RegistrationNumberSec = FebDokInstance.Licensee.Organization.RegistrationNumberSec;
            licenseAddress.Email = FebDokInstance.Licensee.Organization.Email;
            licenseAddress.LicenseNumber = FebDokInstance.Licensee.Organization.LicenseNumber;
            licenseAddress.LicenseDesignOptions = FebDokInstance.Licensee.Organization.LicenseDesignOptions;
            licenseAddress.LicenseLanguageOptions = FebDokInstance.Licensee.Organization.LicenseLanguageOptions;
            licenseAddress.LicenseFeatureOptions = FebDokInstance.Licensee.Organization.LicenseFeatureOptions;

            AspHostDb.Addresses.Update(licenseAddress, false, true);
        }

        /// <summary>
        /// Works the reverse way to License_UpdateLicenseAddressAtAspHost: the host record matching
        /// FebLicenseInfo.LicenseNumber replaces the whole in-memory organization object, and its
        /// fields are then copied into FebDokLicense.
        /// </summary>
        public void License_SetLicenseFromAspHost(IUserReg AspHostDb)
        {
            // RecordId is cleared, so no local address record stays linked after this call;
            // License_UpdateLicenseAddress is what sets it again.
            FebLicenseInfo.RecordId = 0;
            FebDokInstance.Licensee.Organization = AspHostDb.Addresses.FindFirst(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, true,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, FebLicenseInfo.LicenseNumber);

            // The host database must hold a record for this license number, because these fields
            // are read straight from the lookup result.
            FebDokLicense.LicenseCompanyName = FebDokInstance.Licensee.Organization.Name;
            FebDokLicense.LicenseDepartmentName = FebDokInstance.Licensee.Organization.Department;
            FebDokLicense.LicenseStreet = FebDokInstance.Licensee.Organization.StreetAddress;
            FebDokLicense.LicensePostOfficeBox = FebDokInstance.Licensee.Organization.PostBox;
            FebDokLicense.LicensePostcode = FebDokInstance.Licensee.Organization.ZipCode;
            FebDokLicense.LicensePostName = FebDokInstance.Licensee.Organization.City;
            FebDokLicense.LicensePhone = FebDokInstance.Licensee.Organization.Phone;
            FebDokLicense.LicenseFax = FebDokInstance.Licensee.Organization.Fax;
            FebDokLicense.LicenseMobilePhone = FebDokInstance.Licensee.Organization.Mobile;
            FebDokLicense.LicenseOrganizationNo = FebDokInstance.Licensee.Organization.RegistrationNumber;
            FebDokLicense.LicenseCompanyNo = FebDokInstance.Licensee.Organization.RegistrationNumberSec;
            FebDokLicense.LicenseEmail = FebDokInstance.Licensee.Organization.Email;
            FebDokLicense.LicenseCode = FebDokInstance.Licensee.Organization.LicenseNumber;
            // The three option masks copied here are the same ones License_GetUpdatedInformation
            // splits into individual flags.
            FebDokLicense.LicenseDesignOption = FebDokInstance.Licensee.Organization.LicenseDesignOptions;
            FebDokLicense.LicenseLanguageOption = FebDokInstance.Licensee.Organization.LicenseLanguageOptions;
            FebDokLicense.LicenseFeatureOption = FebDokInstance.Licensee.Organization.LicenseFeatureOptions;

        }

        /// <summary>
        /// Recomputes the design, language and feature masks of every address matched by the flag
        /// filter, using each client's LicenseNumber against the license, and saves them in one
        /// batch.
        /// </summary>
        public void License_UpdateLicenseOptionsAtAspHost(IUserReg AspHostDb)
        {
            List<IAddress> aspClients = AspHostDb.Addresses.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, true);
            int licenseDesignOptions;
            int licenseLanguageOptions;
            int licenseFeatureOptions;

            foreach (IAddress client in aspClients)
            {
                // The out variables are declared once outside the loop and overwritten on each
                // pass. Each client's values are assigned straight away, so nothing carries over
                // between clients.
                FebDokLicense.GetLicenseLicenseOptionsForAspClient(client.LicenseNumber, out licenseDesignOptions, out licenseLanguageOptions, out licenseFeatureOptions);

                client.LicenseDesignOptions = licenseDesignOptions;
                client.LicenseLanguageOptions = licenseLanguageOptions;
                client.LicenseFeatureOptions = licenseFeatureOptions;
            }

            // All clients are written by a single UpdateMultiple after the loop; until then the
            // changes exist only in memory.
            AspHostDb.Addresses.UpdateMultiple(aspClients, false, false);
        }

        /// <summary>
        /// Makes the number of department records match NumberOfDepartments from the license:
        /// missing ones are created as placeholders, and a surplus is handed to user
        /// administration. Returns true when the count is met; otherwise returns the admin dialog's
        /// result or false.
        /// </summary>
        public bool License_CheckNumberOfDepartments()
        {

            // Developer mode returns before any check, including creation of the organization root
            // project.
            if (FebDokInstance.DeveloperMode)
            {
                return true;
            }



            // Check if the LicensKey tabe has enough number of departments
            IProject OrganisationRootProject = FebDa_tabases.FebUserReg.Projects.FindFirst(null, null, null, null, null, null, FebLicenseInfo.LicenseNumber);

            // The organization root project is keyed by the license number. When it is absent, it
            // is created with PrevLevel 0 and the licensee's name.
            if (OrganisationRootProject == null)
            {
                OrganisationRootProject = new Project { Name = FebDokInstance.Licensee.Organization.Name, PrevLevel = 0, LicenseDepartmentId = FebLicenseInfo.LicenseNumber };
                FebDa_tabases.FebUserReg.Projects.Insert(OrganisationRootProject, true);
                // Root is set to the project's own ID only after Insert, then saved again with
                // Update, so the new project is its own root.
                OrganisationRootProject.Root = OrganisationRootProject.ID;
                FebDa_tabases.FebUserReg.Projects.Update(OrganisationRootProject, true);
            }

            // Counts the address records matched by this flag filter. This count is compared with
            // the licensed NumberOfDepartments both here and after the creation loop below.
            int anyLicenseDepartment = FebDa_tabases.FebUserReg.Addresses.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, false, true).Count;

            if (anyLicenseDepartment < FebLicenseInfo.NumberOfDepartments)
            {
                // Insert/Create a department

                ICounter departmentCounter = FebDa_tabases.FebUserReg.Counters.FindById(1);
                string sDepartmentNumber;
                bool departmentNumberExist;

                // Each outer pass creates exactly one department. The inner loop keeps advancing
                // the counter until it finds a number used neither by a project nor by an address
                // with this name.
                while (anyLicenseDepartment < FebLicenseInfo.NumberOfDepartments)
                {
                    departmentNumberExist = true;
                    while (departmentNumberExist)
                    {
                        departmentCounter.DepartmentCounter++;
                        // The number is zero-padded to at least three digits: a counter of 7 gives
                        // Dep007, 42 gives Dep042, and 1234 gives Dep1234.
                        sDepartmentNumber = "Dep" + departmentCounter.DepartmentCounter.ToString("d3");
                        OrganisationRootProject = FebDa_tabases.FebUserReg.Projects.FindFirst(null, null, null, null, null, null, sDepartmentNumber);

                        // Worked example: counter 4, licensed departments 2, existing 0. The
                        // counter goes to 5; if Dep005 already names a project it moves to 6. If
                        // Dep006 is free it is created, then Dep007, ending with a count of 2.
                        if (OrganisationRootProject == null)
                        {
                            IAddress Address = FebDa_tabases.FebUserReg.Addresses.FindFirst(null, FebDokInstance.Licensee.Organization.Name,
                                null, null, null, null, null, null, null, null, null, null,
                                null, null, null, null, null, null, null, null, null, null,
                                null, null, null, null, null, null, null, null, null, null,
                                null, null, null, null, null, null, null, null,
                                sDepartmentNumber);

                            // A number whose project is free but whose address already exists is
                            // also skipped, since departmentNumberExist stays true and the inner
                            // loop advances again.
                            if (Address == null)
                            {
                                Address = new Address();
                                Address.Name = FebDokInstance.Licensee.Organization.Name;
                                Address.Department = sDepartmentNumber;
                                Address.IsLicenseAddress = false;
                                Address.IsLicenseDepartment = true;
                                // The new address is marked as a dummy license department rather
                                // than the license address, and its department name also serves as
                                // LicenseDepartmentId.
                                Address.IsLicenseDepartmentDummy = true;
                                Address.LicenseDepartmentId = sDepartmentNumber;
                                FebDa_tabases.FebUserReg.Addresses.Insert(Address, true, true);

                                // Each placeholder department gets its own root project named
                                // after the department number, created in the same
                                // insert-then-set-Root order as the organization root.
                                OrganisationRootProject = new Project { Name = sDepartmentNumber, PrevLevel = 0, LicenseDepartmentId = sDepartmentNumber };
                                FebDa_tabases.FebUserReg.Projects.Insert(OrganisationRootProject, true);
                                OrganisationRootProject.Root = OrganisationRootProject.ID;
                                FebDa_tabases.FebUserReg.Projects.Update(OrganisationRootProject, true);

                                anyLicenseDepartment++;
                                departmentNumberExist = false;
                            }
                        }
                    }
                }

                // The advanced counter is saved once, after all departments are created, so the
                // next call continues from the last number handed out.
                FebDa_tabases.FebUserReg.Counters.Update(departmentCounter);
            }

            // A surplus is not removed here. An administrator is shown user administration and its
            // result becomes the return value; anyone else sees IDS_ENTERPRICE_ADMIN_TXT1 and gets
            // false.
            if (anyLicenseDepartment > FebLicenseInfo.NumberOfDepartments)
            {
                if (FebDokInstance.FebDokAdmin)
                {
                    return ShowUserAdmin();
                }
                else
                {
                    FebMessageBox.ShowTxtId("IDS_ENTERPRICE_ADMIN_TXT1", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }

            // Reached when the count equals the licensed number, including after placeholders were
            // created.
            return true;
        }

        /// <summary>
        /// Compares the client addresses in the local registry, excluding the one carrying this
        /// installation's own license number, with the licensed ASP client count, and runs
        /// activation again when there are more.
        /// </summary>
        public void License_CheckAspHostClients()
        {
            // Check number of ASP Hosting clients
            // To check up on possible slipping of ASP single date update
            List<IAddress> aspClients = FebDa_tabases.FebUserReg.Addresses.FindAll(CriteriaBase<FE_Address>.And(CriteriaBase<FE_Address>.Equals(FE_Address.IsClient, true), CriteriaBase<FE_Address>.NotEqual(FE_Address.LicenseNumber, FebLicenseInfo.LicenseNumber)), 0, null, new SortCriteria<FE_Address>[0]);

            // A null result, or a count at or below LicenseNumberOfAspClients, leaves everything
            // unchanged. For example, 5 clients against a licensed 4 triggers the pass below; 4
            // against 4 does not.
            if (aspClients != null && aspClients.Count > FebDokLicense.LicenseNumberOfAspClients)
            {
                // Both ASP counters are zeroed before the loop, then each client goes through
                // ActivateAspClient in list order. A client it refuses loses its
                // license-department flag and is saved at once, one update per refused client.
                FebDokLicense.LicenseNumberOfAspClients = 0;
                FebDokLicense.LicenseNumberOfAspAccessRights = 0;
                foreach (IAddress aspClient in aspClients)
                {
                    if (!FebDokLicense.ActivateAspClient(aspClient.LicenseNumber))
                    {
                        aspClient.IsLicenseDepartment = false;
                        FebDa_tabases.FebUserReg.Addresses.Update(aspClient, false, true);
                    }
                }
            }
        }

        #endregion
    }
}
