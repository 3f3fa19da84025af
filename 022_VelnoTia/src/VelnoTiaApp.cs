/*
 * Exposes the features of VelnoTiaInternalApp through one public class, mostly by forwarding to
 * the TorletraApp instance: licensing, user log-on, ASP clients, e-mail and string crypt. Init or
 * InitCoverName must run first, because they create that instance; every other member that uses it
 * throws NullReferenceException before then. ReadLicenseFile turns the numeric read result into a
 * resource message. The expiry date is shown as separate year, month and day properties that
 * rebuild the stored date, and the ASP counts carry an offset taken from other license fields.
 * Crypt and Decrypt work through TorletraStringAsByte alone.
 */
using System;
using VelnoTia;
using VelnoTia.NlsLogic.LsModels;
using TmsLibrary;
using Microsoft.Win32;

namespace VelnoTia
{
    /// <summary>
    /// Summary description for VelnoTiaApp.
    /// </summary>
    public class VelnoTiaApp
    {
        /// <summary>
        /// The internal application used by the programs with all the code
        /// </summary>
        private VelnoTiaInternalApp TorletraApp;

        /// <summary>
        /// Init VelnoTia On Coverpage
        /// </summary>
        /// <param name="developerName"></param>
        /// <param name="supportName"></param>
        /// <param name="licenseSubkey"></param>
        /// <param name="language"></param>
        /// <param name="licenseProgramName"></param>
        /// <param name="licenseProgramCoverName"></param>
        /// <param name="licenseProgramNumber"></param>
        /// <param name="showMessageBox"></param>
        /// <returns></returns>
        public bool InitCoverName(string developerName, string supportName, string licenseSubkey, string language, string licenseProgramName, string licenseProgramCoverName, int licenseProgramNumber, bool showMessageBox = true)
        {
            // Creates a fresh VelnoTiaInternalApp on every call, replacing any earlier instance
            // and its state, then returns whatever LicenseInit reports. The field is assigned
            // before LicenseInit runs, so if LicenseInit throws, TorletraApp still holds the new
            // instance while this method returns false.
            try
            {
                TorletraApp = new VelnoTiaInternalApp();
                return TorletraApp.LicenseInit(developerName, supportName, licenseSubkey, language, licenseProgramName, licenseProgramCoverName, licenseProgramNumber, showMessageBox);
            }
            catch (Exception ex)
            {
                // The error box uses licenseProgramCoverName as its caption. With showMessageBox
                // false, an exception shows up only as the false return value.
                if (showMessageBox)
                {
                    System.Windows.Forms.MessageBox.Show("Error in VelnoTia Init: " + ex.Message, licenseProgramCoverName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                return false;
            }
        }

        /// <summary>
        /// Init VelnoTia
        /// </summary>
        public bool Init(string developerName, string supportName, string licenseSubkey, string language, string licenseProgramName, int licenseProgramNumber)
        {
            // Same path as InitCoverName, except that licenseProgramName goes in as both program
            // name and cover name. It also passes a fixed true where InitCoverName passes
            // showMessageBox.
            try
            {
                TorletraApp = new VelnoTiaInternalApp();
                return TorletraApp.LicenseInit(developerName, supportName, licenseSubkey, language, licenseProgramName, licenseProgramName, licenseProgramNumber, true);
            }
            catch (Exception ex)
            {
                // Unlike InitCoverName, this error box is always shown and is captioned with the
                // program name.
                System.Windows.Forms.MessageBox.Show("Error in VelnoTia Init: " + ex.Message, licenseProgramName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// SetLanguage is used if the licenseprogram language is not given in the init function above
        /// </summary>
        public void SetLanguage(string language)
        {
            // Like every forwarding member below, this needs a prior Init or InitCoverName;
            // otherwise TorletraApp is null and the call throws NullReferenceException.
            TorletraApp.SetLanguage(language);
        }

        /// <summary>
        /// Check the license for the program - from registry and license file
        /// </summary>
        public bool CheckLicense(bool showMessageBox = true)
        {
            // The caller's showMessageBox is forwarded unchanged, and the internal result is
            // returned as is.
            return TorletraApp.CheckLicense(showMessageBox);
        }

        /// <summary>
        /// Edit the VelnoTia from your license program
        /// </summary>
        public bool EditLicense()
        {
            return TorletraApp.EditLicense();
        }

        /// <summary>
        /// Modify parts of the license data - user can not manipulate the data presented by the function
        /// </summary>
        public void ModifyLicense(string licenseStreet, string licensePostOfficeBox, string licensePostcode, string licensePostName,
            string licenseCountry, string licensePhone, string licenseFax, string licenseMobilePhone, string licenseEmail, string licenseOrganizationNo)
        {
            // Forwards only the address, contact and organization number fields. Company name,
            // department and license code are not among the arguments and keep their current
            // values.
            TorletraApp.LicenseModify(licenseStreet, licensePostOfficeBox, licensePostcode, licensePostName, licenseCountry, licensePhone, licenseFax,
                licenseMobilePhone, licenseEmail, licenseOrganizationNo);
        }

        /// <summary>
        /// Check for new versions
        /// </summary>
        public bool IsUpdateAvailable(string existingVersion, bool singleInstallation = false)
        {
            // existingVersion and singleInstallation are passed through unchanged;
            // singleInstallation defaults to false when omitted.
            return TorletraApp.IsUpdateAvailable(existingVersion, singleInstallation);
        }

        /// <summary>
        /// Check for database update
        /// </summary>
        public bool IsDatabaseUpdateAvailable(DateTime existingVersionDate)
        {
            return TorletraApp.IsDatabaseUpdateAvailable(existingVersionDate);
        }

        /// <summary>
        /// Log on to the system when program is running, to be able to test parallell access
        /// </summary>
        public bool UserLogOn(string userName)
        {
            // Always passes true as the second argument, whereas IsUserLoggedOn forwards the
            // caller's showMessageBox in that position.
            return TorletraApp.UserLogOn(userName, true);
        }

        /// <summary>
        /// Check if a certain user is logged on
        /// </summary>
        public bool IsUserLoggedOn(string userName, bool showMessageBox = true)
        {
            // The caller chooses the flag passed second; it defaults to true, matching what
            // UserLogOn always passes.
            return TorletraApp.IsUserLoggedOn(userName, showMessageBox);
        }

        /// <summary>
        /// Check if there still are any users logged on
        /// </summary>
        public bool IsAllUserLoggedOn(string userName)
        {
            return TorletraApp.IsAllUserLoggedOn(userName);
        }

        /// <summary>
        /// Show users logged on
        /// </summary>
        public void ShowUsersLoggedOn()
        {
            TorletraApp.ShowUsersLoggedOn();
        }

        /// <summary>
        /// Last function read before the program is closed, to clean up
        /// </summary>
        public void UserLogOff()
        {
            TorletraApp.UserLogOff();
        }

        /// <summary>
        /// Log on all access rights
        /// </summary>
        public bool AllUserLogOn(string userName)
        {
            // Passes a fixed true as the second argument, in the same way as UserLogOn.
            return TorletraApp.AllUserLogOn(userName, true);
        }

        /// <summary>
        /// Log off all access rights
        /// </summary>
        public void AllUserLogOff()
        {
            TorletraApp.AllUserLogOff();
        }

        /// <summary>
        /// Return the number of users logged on
        /// </summary>
        public int NumberOfUsersLoggedOn()
        {
            // Passes the fixed string "-----" as the user name argument instead of a caller's
            // value.
            return TorletraApp.NumberOfUsersLoggedOn("-----");
        }

        /// <summary>
        /// Retrieve the support information and display in the license form, call this function before InitLicense
        /// </summary>
        public void RetrieveSupportInformation()
        {
            TorletraApp.RetrieveSupportInformation();
        }

        /// <summary>
        /// Write the license data to file
        /// </summary>
        public bool WriteLicenseFile(string licenseFileName = "")
        {
            // SaveLicenseData(true) runs first, before either WriteFile call and whichever name is
            // used. A null or empty licenseFileName falls back to TorletraApp.LicenseFileName.
            TorletraApp.SaveLicenseData(true);
            if (String.IsNullOrEmpty(licenseFileName))
            {
                return TorletraApp.WriteFile(TorletraApp.LicenseFileName);
            }
            else
            {
                return TorletraApp.WriteFile(licenseFileName);
            }
        }

        /// <summary>
        /// Read the license data from file
        /// </summary>
        /// <param name="licenseFileName">Name of the license file to read</param>
        /// <param name="acceptOldVersion">Accept older versions of file</param>
        public bool ReadLicenseFile(string licenseFileName = "", bool acceptOldVersion = false)
        {
            // Holds the code returned by ReadFile: 0 is success, and 1 to 8 each select a resource
            // message. Both branches pass the same true, acceptOldVersion and true flags and
            // differ only in the file name.
            int readResult = 0;
            if (string.IsNullOrEmpty(licenseFileName))
            {
                readResult = TorletraApp.ReadFile(TorletraApp.LicenseFileName, true, acceptOldVersion, true);
            }
            else
            {
                readResult = TorletraApp.ReadFile(licenseFileName, true, acceptOldVersion, true);
            }
            string result = "";
            // Maps each failure code to its resource string. Any other code, including 0, leaves
            // result empty.
            switch (readResult)
            {
                case 1:
                    // 1: Ikke mulig å åpne filen for å lese inn informasjonen
                    result = Properties.Resources.String_1;
                    break;
                case 2:
                    // 2: Ikke riktig filstørrelse - kan være ment for et annet program
                    result = Properties.Resources.String_2;
                    break;
                case 3:
                    // 3: Riktig filstørrelse, men feil identifikasjon av filen
                    result = Properties.Resources.String_3;
                    break;
                case 4:
                    // 4: Den innleste filen er laget med en nyere versjon av programmet
                    result = Properties.Resources.String_4;
                    break;
                case 5:
                    // 5: Den innleste filen er laget med en ny betatjenesteversjon av programmet
                    result = Properties.Resources.String_5;
                    break;
                case 6:
                    // 6: Den innleste filen er laget med en gammel betatjenesteversjon av programmet
                    result = Properties.Resources.String_6;
                    break;
                case 7:
                    // 7: Den innleste filen er laget med en eldre versjon av programmet, og må oppgradere
                    result = Properties.Resources.String_7;
                    break;
                case 8:
                    // 8: Programmet har avbrutt innlesningen av filen
                    result = Properties.Resources.String_8;
                    break;
                default:
                    break;
            }

            // Codes 1 and 8 return false silently, even though result was set for them. Every
            // other nonzero code shows a box; for a code outside 1 to 8 the message key passed on
            // is empty.
            if (readResult == 1 || readResult == 8)
            {
                return false; //file not found or user breaked, don't show messagebox
            }
            else if (readResult != 0)
            {
                // The resource text is passed through RetrieveMessage before display, and
                // TorletraApp.Caption titles the box.
                System.Windows.Forms.MessageBox.Show(this.TorletraApp.RetrieveMessage(result), TorletraApp.Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return false;
            }
            else
            {
                // Only code 0 loads the read data with RetrieveLicenseData(true). A single-user
                // license then has its department count forced to 0. This also changes what
                // LicenseNumberOfAspClients reports, because that property subtracts the
                // department count.
                TorletraApp.RetrieveLicenseData(true);
                if (!TorletraApp.LicenseMultiuser)
                {
                    TorletraApp.LicenseNumberOfDepartments = 0;
                }
                return true;
            }
        }

        /// <summary>
        /// Uninstall a user license on the computer running the program
        /// </summary>
        public bool UninstallUserLicense()
        {
            return TorletraApp.UninstallUserLicense();
        }

        /// <summary>
        /// Get data from server for a certain license code
        /// In practice used to check for ASP License
        /// </summary>
        public void GetLicenseCompanyInformation(string licenseCode)
        {
            // Passes false as the second argument. Unlike GetSubscriptionForClient, this wrapper
            // returns nothing to the caller.
            TorletraApp.GetCompanyInformation(licenseCode, false);
        }

        /// <summary>
        /// The License Subscription in an ASP environment is handled through the access rights
        /// This function is used to return information about access rights for a client
        /// </summary>
        public int GetSubscriptionForClient(string licenseCode)
        {
            return TorletraApp.GetSubscriptionForClient(licenseCode);
        }

        /// <summary>
        /// In an ASP environment the access rights are connected to the user, and not the license file
        /// Retrieve the access rights for a user (licenseCode)
        /// </summary>
        /// <param name="licenseCode"></param>
        /// <param name="designOptions"></param>
        /// <param name="languageOptions"></param>
        /// <param name="featureOptions"></param>
        public void GetLicenseLicenseOptionsForAspClient(string licenseCode, out int designOptions, out int languageOptions, out int featureOptions)
        {
            // The out parameters are passed straight through, so their values come only from the
            // internal call.
            TorletraApp.GetLicenseLicenseOptionsForAspClient(licenseCode, out designOptions, out languageOptions, out featureOptions);
        }

        /// <summary>
        /// Get the access rights a specified for the client
        /// </summary>
        /// <param name="licenseCode"></param>
        /// <returns></returns>
        public int GetWithdrawnAccessRightsForClient(string licenseCode)
        {
            return TorletraApp.GetWithdrawnAccessRightsForClient(licenseCode);
        }

        /// <summary>
        /// If this client is running in Asp mode - running with Host internet connected ASP-Client, running by opening configuration in client program
        /// </summary>
        public bool RunAsAspClient(string licenseCode)
        {
            return TorletraApp.RunAsAspClient(licenseCode);
        }

        /// <summary>
        /// Check - from the Client - that the Host is able to run ASP-mode
        /// </summary>
        public bool CheckAspClient(string licenseCode)
        {
            return TorletraApp.CheckAspClient(licenseCode);
        }

        /// <summary>
        /// Check the license agreement date for a client - used in an ASP environment in IE
        /// </summary>
        public DateTime? GetLicenseAgreementDateForClient(string licenseCodeClient)
        {
            // The nullable result is forwarded as is, so a missing date reaches the caller as
            // null.
            return TorletraApp.GetLicenseAgreementDateForClient(licenseCodeClient);
        }

        /// <summary>
        /// Set the ASP-Client to be valid from now and no end date
        /// </summary>
        public bool ActivateAspClient(string licenseCodeClient)
        {
            return TorletraApp.ActivateAspClient(licenseCodeClient);
        }

        /// <summary>
        /// Set a specifed end date for the usage of the ASP-Client
        /// </summary>
        public bool DeactivateAspClient(string licenseCodeClient)
        {
            return TorletraApp.DeactivateAspClient(licenseCodeClient);
        }

        /// <summary>
        /// Write an email outlook in SE-style
        /// </summary>
        public void SendSupportEmail(string emailFrom)
        {
            TorletraApp.SendSupportEmail(emailFrom);
        }

        /// <summary>
        /// Write an email outlook
        /// </summary>
        public void SendEmail(string emailFrom)
        {
            TorletraApp.SendEmail(emailFrom);
        }

        /// <summary>
        /// Write an email outlook with an attachment
        /// </summary>
        public void SendEmailWithAttachment(string emailFrom, string emailAttachment)
        {
            TorletraApp.SendEmailWithAttachment(emailFrom, emailAttachment);
        }

        /// <summary>
        /// Send an Email directly
        /// </summary>
        public string SendEmailDirectly(string emailTo, string emailCopyTo, string emailFrom, string emailSubject, string emailMessage, string emailAttachment)
        {
            // Returns the internal call's string unchanged; the other e-mail methods return
            // nothing.
            return TorletraApp.SendEmailDirectly(emailTo, emailCopyTo, emailFrom, emailSubject, emailMessage, emailAttachment);
        }

        /// <summary>
        /// Single Property Support Name
        /// </summary>
        public string SupportName
        {
            get
            {
                // This and the following Support properties read and write the matching
                // TorletraApp property with no conversion or checks.
                return TorletraApp.SupportName;
            }
            set
            {
                TorletraApp.SupportName = value;
            }
        }

        /// <summary>
        /// Single Property Support Department
        /// </summary>
        public string SupportDepartment
        {
            get
            {
                return TorletraApp.SupportDepartment;
            }
            set
            {
                TorletraApp.SupportDepartment = value;
            }
        }

        /// <summary>
        /// Single Property Support Property Name
        /// </summary>
        public string SupportPropertyName
        {
            get
            {
                return TorletraApp.SupportPropertyName;
            }
            set
            {
                TorletraApp.SupportPropertyName = value;
            }
        }

        /// <summary>
        /// Single Property Support Street
        /// </summary>
        public string SupportStreetAddress
        {
            get
            {
                return TorletraApp.SupportStreetAddress;
            }
            set
            {
                TorletraApp.SupportStreetAddress = value;
            }
        }

        /// <summary>
        /// Single Property Support Post Office Box
        /// </summary>
        public string SupportPostOfficeBox
        {
            get
            {
                return TorletraApp.SupportPostOfficeBox;
            }
            set
            {
                TorletraApp.SupportPostOfficeBox = value;
            }
        }

        /// <summary>
        /// Single Property Support Post Code
        /// </summary>
        public string SupportPostCode
        {
            get
            {
                return TorletraApp.SupportPostCode;
            }
            set
            {
                TorletraApp.SupportPostCode = value;
            }
        }

        /// <summary>
        /// Single Property Support Post Name
        /// </summary>
        public string SupportPostName
        {
            get
            {
                return TorletraApp.SupportPostName;
            }
            set
            {
                TorletraApp.SupportPostName = value;
            }
        }

        /// <summary>
        /// Single Property Support Country
        /// </summary>
        public string SupportCountry
        {
            get
            {
                return TorletraApp.SupportCountry;
            }
            set
            {
                TorletraApp.SupportCountry = value;
            }
        }

        /// <summary>
        /// Single Property Support Phone
        /// </summary>
        public string SupportPhone
        {
            get
            {
                return TorletraApp.SupportPhone;
            }
            set
            {
                TorletraApp.SupportPhone = value;
            }
        }

        /// <summary>
        /// Single Property Support Fax
        /// </summary>
        public string SupportFax
        {
            get
            {
                return TorletraApp.SupportFax;
            }
            set
            {
                TorletraApp.SupportFax = value;
            }
        }

        /// <summary>
        /// Single Property Support Email
        /// </summary>
        public string SupportEmail
        {
            get
            {
                return TorletraApp.SupportEmail;
            }
            set
            {
                TorletraApp.SupportEmail = value;
            }
        }

        /// <summary>
        /// Single Property Support Web Page
        /// </summary>
        public string SupportWebPage
        {
            get
            {
                return TorletraApp.SupportWebPage;
            }
            set
            {
                TorletraApp.SupportWebPage = value;
            }
        }

        /// <summary>
        /// Single Property License Code   
        /// </summary>
        public string LicenseCode
        {
            get
            {
                // The License text properties from here to LicenseCompanyKind also pass straight
                // through. LicenseStreet is the one that maps to a differently named member.
                return TorletraApp.LicenseCode;
            }
            set
            {
                TorletraApp.LicenseCode = value;
            }
        }

        /// <summary>
        /// Single Property License Company Name   
        /// </summary>
        public string LicenseCompanyName
        {
            get
            {
                return TorletraApp.LicenseCompanyName;
            }
            set
            {
                TorletraApp.LicenseCompanyName = value;
            }
        }

        /// <summary>
        /// Single Property License Department Name   
        /// </summary>
        public string LicenseDepartmentName
        {
            get
            {
                return TorletraApp.LicenseDepartmentName;
            }
            set
            {
                TorletraApp.LicenseDepartmentName = value;
            }
        }

        /// <summary>
        /// Single Property License Property Name   
        /// </summary>
        public string LicensePropertyName
        {
            get
            {
                return TorletraApp.LicensePropertyName;
            }
            set
            {
                TorletraApp.LicensePropertyName = value;
            }
        }

        /// <summary>
        /// Single Property Street
        /// </summary>
        public string LicenseStreet
        {
            get
            {
                // Backed by LicenseStreetAddress, so the public and internal names differ.
                return TorletraApp.LicenseStreetAddress;
            }
            set
            {
                TorletraApp.LicenseStreetAddress = value;
            }
        }

        /// <summary>
        /// Single Property Post Office Box
        /// </summary>
        public string LicensePostOfficeBox
        {
            get
            {
                return TorletraApp.LicensePostOfficeBox;
            }
            set
            {
                TorletraApp.LicensePostOfficeBox = value;
            }
        }

        /// <summary>
        /// Single Property Post Code
        /// </summary>
        public string LicensePostcode
        {
            get
            {
                return TorletraApp.LicensePostcode;
            }
            set
            {
                TorletraApp.LicensePostcode = value;
            }
        }

        /// <summary>
        /// Single Property Post Name
        /// </summary>
        public string LicensePostName
        {
            get
            {
                return TorletraApp.LicensePostName;
            }
            set
            {
                TorletraApp.LicensePostName = value;
            }
        }

        /// <summary>
        /// Single Property Country
        /// </summary>
        public string LicenseCountry
        {
            get
            {
                return TorletraApp.LicenseCountry;
            }
            set
            {
                TorletraApp.LicenseCountry = value;
            }
        }

        /// <summary>
        /// Single Property Phone
        /// </summary>
        public string LicensePhone
        {
            get
            {
                return TorletraApp.LicensePhone;
            }
            set
            {
                TorletraApp.LicensePhone = value;
            }
        }

        /// <summary>
        /// Single Property Fax
        /// </summary>
        public string LicenseFax
        {
            get
            {
                return TorletraApp.LicenseFax;
            }
            set
            {
                TorletraApp.LicenseFax = value;
            }
        }

        /// <summary>
        /// Single Property Mobile
        /// </summary>
        public string LicenseMobilePhone
        {
            get
            {
                return TorletraApp.LicenseMobilePhone;
            }
            set
            {
                TorletraApp.LicenseMobilePhone = value;
            }
        }

        /// <summary>
        /// Single Property Email
        /// </summary>
        public string LicenseEmail
        {
            get
            {
                return TorletraApp.LicenseEmail;
            }
            set
            {
                TorletraApp.LicenseEmail = value;
            }
        }

        /// <summary>
        /// Single Property Organization number
        /// </summary>
        public string LicenseOrganizationNo
        {
            get
            {
                return TorletraApp.LicenseOrganizationNo;
            }
            set
            {
                TorletraApp.LicenseOrganizationNo = value;
            }
        }
        /// <summary>
        /// Single Property Company number
        /// </summary>
        public string LicenseCompanyNo
        {
            get
            {
                return TorletraApp.LicenseCompanyNo;
            }
            set
            {
                TorletraApp.LicenseCompanyNo = value;
            }
        }

        /// <summary>
        /// Single Property Company Kind
        /// </summary>
        public string LicenseCompanyKind
        {
            get
            {
                return TorletraApp.LicenseCompanyKind;
            }
            set
            {
                TorletraApp.LicenseCompanyKind = value;
            }
        }

        /// <summary>
        /// System Property License Type  Used for handling options in print preview
        /// </summary>
        public string LicenseType
        {
            get
            {
                // Read-only, and returns the enum member's name, such as "Demo" or "AdminDemo".
                // The type itself is set through LicenseAdminDemo or LicenseDemo.
                return TorletraApp.LicenseType.ToString();
            }
        }

        /// <summary>
        /// System Property Language Option
        /// </summary>
        public int LicenseLanguageOption
        {
            get
            {
                // The language, design and feature options are plain integers, stored here without
                // range checks.
                return TorletraApp.LicenseLanguageOption;
            }
            set
            {
                TorletraApp.LicenseLanguageOption = value;
            }
        }

        /// <summary>
        /// System Property Design Option
        /// </summary>
        public int LicenseDesignOption
        {
            get
            {
                return TorletraApp.LicenseDesignOption;
            }
            set
            {
                TorletraApp.LicenseDesignOption = value;
            }
        }

        /// <summary>
        /// System Property Feature Option
        /// </summary>
        public int LicenseFeatureOption
        {
            get
            {
                return TorletraApp.LicenseFeatureOption;
            }
            set
            {
                TorletraApp.LicenseFeatureOption = value;
            }
        }

        /// <summary>
        /// System Property Number Of Licenses
        /// </summary>
        public int LicenseNumberOfLicenses
        {
            get
            {
                return TorletraApp.LicenseNumberOfLicenses;
            }
            set
            {
                // Changing this value shifts what LicenseNumberOfAspAccessRights reports, because
                // that property subtracts it from its stored total.
                TorletraApp.LicenseNumberOfLicenses = value;
            }
        }

        /// <summary>
        /// System Property Total Number Of Licenses
        /// </summary>
        public int LicenseTotalNumberOfLicenses
        {
            get
            {
                return TorletraApp.LicenseTotalNumberOfLicenses;
            }
            set
            {
                TorletraApp.LicenseTotalNumberOfLicenses = value;
            }
        }

        /// <summary>
        /// System Property Multiuser License
        /// </summary>
        public bool LicenseMultiuserLicense
        {
            get
            {
                // Public name LicenseMultiuserLicense, backed by LicenseMultiuser, which
                // ReadLicenseFile also checks before resetting departments.
                return TorletraApp.LicenseMultiuser;
            }
            set
            {
                // Setting this does not touch the department count. ReadLicenseFile is where a
                // single-user license gets its departments reset to 0.
                TorletraApp.LicenseMultiuser = value;
            }
        }

        /// <summary>
        /// System Property Number Of Departments
        /// </summary>
        public int LicenseNumberOfDepartments
        {
            get
            {
                return TorletraApp.LicenseNumberOfDepartments;
            }
            set
            {
                // Changing this shifts what LicenseNumberOfAspClients reports, because that
                // property subtracts it from the stored client count.
                TorletraApp.LicenseNumberOfDepartments = value;
            }
        }

        /// <summary>
        /// System Property Date Expiring License, separate from all expiring dates, and split into dd, mm, yy properties
        /// </summary>
        public bool LicenseDateExpiringLicense
        {
            get
            {
                // A flag kept apart from LicenseDateExpiringDate. The year, month and day
                // properties below change the date without touching this flag.
                return TorletraApp.LicenseDateExpiring;
            }
            set
            {
                TorletraApp.LicenseDateExpiring = value;
            }
        }

        /// <summary>
        /// System Property Year
        /// </summary>
        public int LicenseYearExpiring
        {
            get
            {
                // Returns 0 when no expiry date is stored, so 0 means unset rather than a real
                // year.
                if (TorletraApp.LicenseDateExpiringDate.HasValue)
                {
                    if (TorletraApp.LicenseDateExpiringDate.HasValue)
                    {
                        return TorletraApp.LicenseDateExpiringDate.Value.Year;
                    }
                }
                return 0;
            }
            set
            {
                // Keeps the stored month and day, or January 1 when no date exists, and rebuilds
                // the whole DateTime. new DateTime throws ArgumentOutOfRangeException for a year
                // outside 1 to 9999, or for a stored February 29 combined with a non-leap year.
                int month = 1;
                int day = 1;
                if (TorletraApp.LicenseDateExpiringDate.HasValue)
                {
                    if (TorletraApp.LicenseDateExpiringDate.HasValue)
                    {
                        month = TorletraApp.LicenseDateExpiringDate.Value.Month;
                        day = TorletraApp.LicenseDateExpiringDate.Value.Day;
                    }
                }
                TorletraApp.LicenseDateExpiringDate = new DateTime(value, month, day);
            }
        }

        /// <summary>
        /// System Property Month
        /// </summary>
        public int LicenseMonthExpiring
        {
            get
            {
                // Same rule as the year getter: 0 stands for no stored date.
                if (TorletraApp.LicenseDateExpiringDate.HasValue)
                {
                    if (TorletraApp.LicenseDateExpiringDate.HasValue)
                    {
                        return TorletraApp.LicenseDateExpiringDate.Value.Month;
                    }
                }
                return 0;
            }
            set
            {
                // With no stored date, the year defaults to the current year and the day to 1. The
                // stored day is kept, so changing a date whose day is 31 to month 4 throws
                // ArgumentOutOfRangeException; lower the day first. Months outside 1 to 12 also
                // throw.
                int year = DateTime.Now.Year;
                int day = 1;
                if (TorletraApp.LicenseDateExpiringDate.HasValue)
                {
                    if (TorletraApp.LicenseDateExpiringDate.HasValue)
                    {
                        year = TorletraApp.LicenseDateExpiringDate.Value.Year;
                        day = TorletraApp.LicenseDateExpiringDate.Value.Day;
                    }
                }
                System.DateTime dateMonth = new System.DateTime(year, value, day);
                TorletraApp.LicenseDateExpiringDate = dateMonth;
            }
        }

        /// <summary>
        /// System Property Day
        /// </summary>
        public int LicenseDayExpiring
        {
            get
            {
                if (TorletraApp.LicenseDateExpiringDate.HasValue)
                {
                    if (TorletraApp.LicenseDateExpiringDate.HasValue)
                    {
                        return TorletraApp.LicenseDateExpiringDate.Value.Day;
                    }
                }
                return 0;
            }
            set
            {
                // With no stored date, the year defaults to the current year and the month to 1. A
                // day past the length of the stored month, such as 30 in month 2, throws
                // ArgumentOutOfRangeException, so set the month before the day.
                int year = DateTime.Now.Year;
                int month = 1;
                if (TorletraApp.LicenseDateExpiringDate.HasValue)
                {
                    if (TorletraApp.LicenseDateExpiringDate.HasValue)
                    {
                        year = TorletraApp.LicenseDateExpiringDate.Value.Year;
                        month = TorletraApp.LicenseDateExpiringDate.Value.Month;
                    }
                }
                System.DateTime dateDay = new System.DateTime(year, month, value);
                TorletraApp.LicenseDateExpiringDate = dateDay;
            }
        }

        /// <summary>
        /// Single Property LicenseType AdminDemo
        /// </summary>
        public bool LicenseAdminDemo
        {
            get
            {
                return TorletraApp.LicenseType == LicenseCodeEnum.AdminDemo;
            }
            set
            {
                // Only true changes the type. Assigning false leaves LicenseType as it is, so this
                // property cannot clear the AdminDemo state.
                if (value)
                {
                    TorletraApp.LicenseType = LicenseCodeEnum.AdminDemo;
                }
            }
        }

        /// <summary>
        /// Property LicenseType DEMO
        /// </summary>
        public bool LicenseDemo
        {
            get
            {
                return TorletraApp.LicenseType == LicenseCodeEnum.Demo;
            }
            set
            {
                // As with LicenseAdminDemo, assigning false is ignored.
                if (value)
                {
                    TorletraApp.LicenseType = LicenseCodeEnum.Demo;
                }
            }
        }

        /// <summary>
        /// Property LicenseType EXTERNAL
        /// </summary>
        public bool LicenseExternal
        {
            get
            {
                // External, Internal and School can only be tested through these read-only
                // properties; none of them sets the type.
                return TorletraApp.LicenseType == NlsLogic.LsModels.LicenseCodeEnum.External;
            }
        }

        /// <summary>
        /// Property for testing if it's an 'Internal License' instead of LicenseType::String...
        /// </summary>
        public bool LicenseInternal
        {
            get
            {
                return TorletraApp.LicenseType == NlsLogic.LsModels.LicenseCodeEnum.Internal;
            }
        }

        /// <summary>
        /// Property Member or Internal License Returns true also if it's an 'Internal License'
        /// </summary>
        public bool LicenseMember
        {
            get
            {
                // True for both Member and Internal, so an internal license also passes a member
                // check; use LicenseInternal to tell the two apart.
                return TorletraApp.LicenseType == NlsLogic.LsModels.LicenseCodeEnum.Member || TorletraApp.LicenseType == NlsLogic.LsModels.LicenseCodeEnum.Internal;
            }
        }

        /// <summary>
        /// Property LicenseType SCHHOL
        /// </summary>
        public bool LicenseSchool
        {
            get
            {
                return TorletraApp.LicenseType == NlsLogic.LsModels.LicenseCodeEnum.School;
            }
        }

        /// <summary>
        /// Property LicenseRenteviaMember
        /// </summary>
        public bool LicenseRenteviaMember
        {
            get
            {
                return TorletraApp.LicenseRenteviaMember;
            }
        }

        /// <summary>
        /// Property LicenseLanmebexMember
        /// </summary>
        public bool LicenseLanmebexRegistered
        {
            get
            {
                return TorletraApp.LicenseLanmebexRegistered;
            }
        }

        /// <summary>
        /// Property LicenseRenteviaMemberDateExpiringYear
        /// </summary>
        public int LicenseRenteviaMemberExpiringDateYear
        {
            get
            {
                // These year, month and day getters return 0 when the date is null, and there are
                // no setters for them.
                if (TorletraApp.LicenseRenteviaMemberExpiringDate.HasValue)
                {
                    return TorletraApp.LicenseRenteviaMemberExpiringDate.Value.Year;
                }
                else return 0;
            }
        }


        /// <summary>
        /// Property LicenseRenteviaMemberDateExpiringMonth
        /// </summary>
        public int LicenseRenteviaMemberExpiringDateMonth
        {
            get
            {
                if (TorletraApp.LicenseRenteviaMemberExpiringDate.HasValue)
                {
                    return TorletraApp.LicenseRenteviaMemberExpiringDate.Value.Month;
                }
                else return 0;
            }
        }

        /// <summary>
        ///  Property LicenseRenteviaMemberDateExpiringDay
        /// </summary>
        public int LicenseRenteviaMemberExpiringDateDay
        {
            get
            {
                if (TorletraApp.LicenseRenteviaMemberExpiringDate.HasValue)
                {
                    return TorletraApp.LicenseRenteviaMemberExpiringDate.Value.Day;
                }
                else return 0;
            }
        }

        /// <summary>
        /// Property LicenseLanmebexMemberDateExpiringYear
        /// </summary>
        public int LicenseLanmebexRegisteredExpiringDateYear
        {
            get
            {
                if (TorletraApp.LicenseLanmebexRegisteredExpiringDate.HasValue)
                {
                    return TorletraApp.LicenseLanmebexRegisteredExpiringDate.Value.Year;
                }
                else return 0;
            }
        }

        /// <summary>
        ///  Property LicenseLanmebexMemberDateExpiringMonth
        /// </summary>
        public int LicenseLanmebexRegisteredExpiringDateMonth
        {
            get
            {
                if (TorletraApp.LicenseLanmebexRegisteredExpiringDate.HasValue)
                {
                    return TorletraApp.LicenseLanmebexRegisteredExpiringDate.Value.Month;
                }
                else return 0;
            }
        }

        /// <summary>
        ///  Property LicenseLanmebexMemberDateExpiringDay
        /// </summary>
        public int LicenseLanmebexRegisteredExpiringDateDay
        {
            get
            {
                if (TorletraApp.LicenseLanmebexRegisteredExpiringDate.HasValue)
                {
                    return TorletraApp.LicenseLanmebexRegisteredExpiringDate.Value.Day;
                }
                else return 0;
            }
        }

        /// <summary>
        /// Property LicenseAgreementCancekkedDateYear
        /// </summary>
        public int LicenseAgreementCancelledDateYear
        {
            get
            {
                // The cancelled-date parts follow the same rule: 0 for each part when no date is
                // stored.
                if (TorletraApp.LicenseAgreementCancelledDate.HasValue)
                {
                    return TorletraApp.LicenseAgreementCancelledDate.Value.Year;
                }
                else return 0;
            }
        }

        /// <summary>
        /// Property LicenseAgreementCancelledDateMonth
        /// </summary>
        public int LicenseAgreementCancelledDateMonth
        {
            get
            {
                if (TorletraApp.LicenseAgreementCancelledDate.HasValue)
                {
                    return TorletraApp.LicenseAgreementCancelledDate.Value.Month;
                }
                else return 0;
            }
        }

        /// <summary>
        /// Property LicenseAgreementCancelledDateDay
        /// </summary>
        public int LicenseAgreementCancelledDateDay
        {
            get
            {
                if (TorletraApp.LicenseAgreementCancelledDate.HasValue)
                {
                    return TorletraApp.LicenseAgreementCancelledDate.Value.Day;
                }
                else return 0;
            }
        }

        /// <summary>
        /// Property LicenseRenteviaMemberDateExpiring
        /// </summary>
        public DateTime? LicenseRenteviaMemberExpiringDate
        {
            get
            {
                // The whole nullable dates are returned as is for callers that need more than the
                // split fields.
                return TorletraApp.LicenseRenteviaMemberExpiringDate;
            }
        }

        /// <summary>
        /// Property LicenseLanmebexRegisteredExpiringDate
        /// </summary>
        public DateTime? LicenseLanmebexRegisteredExpiringDate
        {
            get
            {
                return TorletraApp.LicenseLanmebexRegisteredExpiringDate;
            }
        }

        /// <summary>
        /// Property LicenseAgreementCancelledDataExpiring
        /// </summary>
        public DateTime? LicenseAgreementCancelledDate
        {
            get
            {
                return TorletraApp.LicenseAgreementCancelledDate;
            }
        }

        /// <summary>
        /// Single Property LicenseLicensingCountryCode
        /// </summary>
        public string LicenseLicensingCountryCode
        {
            get
            {
                // Returns the enum member name, for example "SE".
                return TorletraApp.LicenseLicensingCountryCode.ToString();
            }
            set
            {
                // Only the first character decides: 'D' gives DK, 'F' FI, 'S' SE and 'U' UK.
                // Anything else, including lower case, gives NO, so "se" becomes NO. A null value
                // throws NullReferenceException and an empty string throws
                // IndexOutOfRangeException.
                switch (value[0])
                {
                    case 'D':
                        TorletraApp.LicenseLicensingCountryCode = CountryEnum.DK;
                        break;
                    case 'F':
                        TorletraApp.LicenseLicensingCountryCode = CountryEnum.FI;
                        break;
                    case 'S':
                        TorletraApp.LicenseLicensingCountryCode = CountryEnum.SE;
                        break;
                    case 'U':
                        TorletraApp.LicenseLicensingCountryCode = CountryEnum.UK;
                        break;
                    default:
                        TorletraApp.LicenseLicensingCountryCode = CountryEnum.NO;
                        break;
                }
            }
        }

        /// <summary>
        /// Property LicenseAspHost, return true if the Host is running ASP-mode
        /// </summary>
        public bool LicenseAspHost
        {
            get
            {
                return TorletraApp.LicenseAspHost;
            }
        }

        /// <summary>
        /// System Property Number Of ASP-Clients
        /// </summary>
        public int LicenseNumberOfAspClients
        {
            get
            {
                // The stored count includes the departments, so the visible count subtracts them:
                // stored 12 with 2 departments reads 10. The offset uses the current department
                // count, so with 5 departments the same stored 12 reads 7.
                return TorletraApp.LicenseNumberOfAspClients - TorletraApp.LicenseNumberOfDepartments; //decrease by the number of departments
            }
            set
            {
                // Adds the current department count before storing: setting 10 with 2 departments
                // stores 12. Set LicenseNumberOfDepartments first, or the stored total is built on
                // the old count.
                TorletraApp.LicenseNumberOfAspClients = value + TorletraApp.LicenseNumberOfDepartments; //increase by the number of departments
            }
        }

        /// <summary>
        /// System Property Number Of ASP Access Rights
        /// </summary>
        public int LicenseNumberOfAspAccessRights
        {
            get
            {
                // Same offset scheme against LicenseNumberOfLicenses: stored 15 with 5 licenses
                // reads 10, and setting 10 stores 15. Set the license count before this property.
                return TorletraApp.LicenseNumberOfAspAccessRights - TorletraApp.LicenseNumberOfLicenses; //decrease by the number of licenses
            }
            set
            {
                TorletraApp.LicenseNumberOfAspAccessRights = value + TorletraApp.LicenseNumberOfLicenses; //increase by the number of licenses
            }
        }

        /// <summary>
        /// Retrieve the list of users logged on
        /// </summary>
        public System.Collections.Generic.List<string> GetListOfUsersLoggedOn
        {
            get
            {
                // Because this is a property, each read makes a new internal call and returns that
                // call's list.
                return TorletraApp.GetListOfUsersLoggedOn();
            }
        }

        /// <summary>
        /// Crypt a string value using a number as key, used to read codes from license program on coverpages, and general crypt/decrypt functionality
        /// </summary>
        public string Crypt(string toBeCrypted, int cryptNumberInit, bool toHexCode = true)
        {
            // The size given here is discarded once StringValue is set, because the setter builds
            // an array of the string's ASCII length. A null toBeCrypted throws
            // NullReferenceException at .Length.
            TorletraStringAsByte torletraString = new TorletraStringAsByte(toBeCrypted.Length);
            torletraString.StringValue = toBeCrypted;
            // The cast keeps only the low 8 bits of cryptNumberInit, so 261 and 5 give the same
            // key.
            torletraString.Crypt((byte)cryptNumberInit);
            if(toHexCode)
            {
                // Hex output has two upper-case characters per processed byte, which Decrypt with
                // fromHexCode true reads back at half the length.
                return torletraString.EncodeAsHexCode();
            }
            else
            {
                // Without hex, the crypted bytes are decoded as ASCII, so any byte above 127
                // produced by the XOR comes back as '?'.
                return torletraString.StringValue;
            }
        }

        /// <summary>
        /// Decrypt a string value using a number as key, used to read codes from license program on coverpages, and general crypt/decrypt functionality
        /// </summary>
        public string Decrypt(string toBeDecrypted, int cryptNumberInit, bool fromHexCode = true)
        {
            // Hex input holds two characters per byte, so the length is halved: "4B00" gives 2. An
            // odd hex length is floored here, and DecodeFromHexCode then reads past the end and
            // throws IndexOutOfRangeException.
            int stringLength = (fromHexCode) ? (toBeDecrypted.Length / 2) : (toBeDecrypted.Length);
            TorletraStringAsByte torletraString = new TorletraStringAsByte(stringLength);

            if (fromHexCode)
            {
                // Fills the first stringLength bytes. The constructor's extra element stays 0 and
                // is included when StringValue is read at the end.
                torletraString.DecodeFromHexCode(toBeDecrypted);
            }
            else
            {
                // The setter replaces the constructor's array with the input's ASCII bytes, so
                // stringLength has no effect on this path.
                torletraString.StringValue = toBeDecrypted;
            }

            // Uses the same byte cast as Crypt, so only the low 8 bits of cryptNumberInit count.
            torletraString.Decrypt((byte)cryptNumberInit);
            return torletraString.StringValue;
        }
    }
}
