/*
 * Handles the main window's setup, window-layout and help menu commands, and runs the license
 * check at its end. Link and manual handlers set only the file name on the shared ExternalProcess
 * and call StartExternalProcess. The about dialog is kept in the AboutDlg field, and the action
 * the user picks there is routed back to other menu handlers. License_CheckLicense reads registry
 * values, an optional campaign expiry date and license files, writes settings back and calls
 * CheckLicense. On success it calls License_GetLicenseInformation, which copies the license data
 * onto the licensee organization records and can fetch update information.
 */
namespace IxdeDex
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;
  using System.Runtime.InteropServices;
  using System.Security.Principal;
  using System.Windows.Forms;
  using Microsoft.Win32;
  using FebGui;
  using FebGui.WinForms;
  using MelmeVik;
  using FebUtil;
  using FebUtil.DbInterface;
  using FebUtil.Entities;
  using FebUtil.Operations;
  using Guid = System.Guid;

  public partial class FebDokFrm : FebDokBaseForm
  {
    /// <summary>
    /// Shows the server-path dialog modally. Only on OK are the global database type settings
    /// resynced, global-database use re-tested and the menus refreshed. The dialog is disposed
    /// whichever way it closes.
    /// </summary>
    private void FebDokMenuSetupSelectServerPath_Click(object sender, EventArgs e)
    {
      OpenServerPathFrm OpenServerPath = new OpenServerPathFrm();

      /* Set this dialogs properties */
      OpenServerPath.FebDokMainFrm = this;

      /* Fire Select Server Path Dialog */
      if (OpenServerPath.ShowDialog() == DialogResult.OK)
      {
        DbTypeInformation.SyncDbTypeInformation(global: true);
        // The global connection test runs only when ProgramPathGlobal in the local-machine key
        // holds non-blank text; otherwise MayUsingGlobalDb keeps its previous value.
        if (!string.IsNullOrWhiteSpace((string)FebDokKeys.KeyFebDokLocalMachine.GetValue("ProgramPathGlobal", "")))
          FebDokInstance.MayUsingGlobalDb = FebDa_tabases.TestConnection_GlobalUserReg();
        UpdateMenues();
      }

      OpenServerPath.Dispose();
    }

    private void FebDokMenuSetupSynchronizeFromServerToLocal_Click(object sender, EventArgs e)
    {
      // true selects the server-to-local direction; the local-to-server handler below passes false
      // to the same helper.
      SynchronizeToFromLocalDatabase(true);
    }

    private void FebDokMenuSetupSynchronizeFromLocalToServer_Click(object sender, EventArgs e)
    {
      SynchronizeToFromLocalDatabase(false);
    }

    private void FebDokMenuWindowsCascade_Click(object sender, EventArgs e)
    {
      // Arranges the open MDI child windows; the two tile handlers below differ only in the
      // MdiLayout value they pass.
      LayoutMdi(MdiLayout.Cascade);
    }

    private void FebDokMenuWindowsTileVertical_Click(object sender, EventArgs e)
    {
      LayoutMdi(MdiLayout.TileVertical);
    }

    private void FebDokMenuWindowsTileHorizontal_Click(object sender, EventArgs e)
    {
      LayoutMdi(MdiLayout.TileHorizontal);
    }

    private void FebDokMenuHelpFebDokHelp_Click(object sender, EventArgs e)
    {
      FebHelp.ShowHelp(FebHelp.HIDDH_MAIN_WINDOW, true);
    }

    private void FebDokMenuHelpUserManual_Click(object sender, EventArgs e)
    {
      string UserManualPdf;

      // Only the uk interface language gets the English manual; every other language, including
      // any not listed, gets the Finnish one.
      if (FebDokInstance.UserInterfaceLanguage == CountryEnum.uk)
        UserManualPdf = FebDokInstance.HelpPath + @"60/FebDok_UserManual_Eng.pdf";
      else
        UserManualPdf = FebDokInstance.HelpPath + @"60/FebDok_UserManual_Fin.pdf";

      /* Start and show the pdf file */
      ExternalProcess.StartInfo.FileName = UserManualPdf;
      // Only FileName is changed on the shared ExternalProcess before starting it; the rest of its
      // StartInfo is left as earlier calls set it.
      StartExternalProcess();
    }

    private void FebDokMenuHelpSupport_Click(object sender, EventArgs e)
    {
      FebPreferences.FebPreferencesClass FebPreferences = new FebPreferences.FebPreferencesClass();

      // Opens the preferences dialog on its support page; the organization lookup below runs only
      // when the user confirms with OK.
      if (FebPreferences.FebPreferencesDlg(FebDokInstance.FebDokUser, (int)PreferenceChoice.Support, FebDokLicense)
        == DialogResult.OK)
      {
        // The stored record id is tried first. If it finds nothing, the licensee's name,
        // department, street, post box and city are matched instead. If that also fails, the
        // method returns with nothing changed and preferences not reloaded.
        IAddress Organization = FebDa_tabases.FebUserReg.Addresses.FindById(FebLicenseInfo.RecordId);

        if (Organization == null)
        {
          // The licensee's City is passed as the postal-code name criterion.
          Organization = FebDa_tabases.FebUserReg.Addresses.FindFirst(
              CompanyName: FebDokInstance.Licensee.Organization.Name, CompanyDepartment: FebDokInstance.Licensee.Organization.Department,
              StreetAddress: FebDokInstance.Licensee.Organization.StreetAddress, PostOfficeBox: FebDokInstance.Licensee.Organization.PostBox,
              PostalCodeName: FebDokInstance.Licensee.Organization.City);
          if (Organization == null)
            return;
        }

        // Stores the found id so the next lookup by id succeeds. It then copies id, guid and logo
        // onto the licensee before preferences are reloaded from it.
        FebLicenseInfo.RecordId = Organization.ID;
        FebDokInstance.Licensee.Organization.ID = Organization.ID;
        FebDokInstance.Licensee.Organization.Guid = Organization.Guid;
        FebDokInstance.Licensee.Organization.CompanyLogo = Organization.CompanyLogo;
        FebDokInstance.Licensee.Organization.CompanyLogoType = Organization.CompanyLogoType;

        FebDokInstance.GetUserPreferences();
      }
    }

    private void FebDokMenuHelpAbout_Click(object sender, EventArgs e)
    {
      // A new dialog is created only when none is open, so repeated clicks do not open a second
      // copy. It is shown modeless, owned by this form, and stays in AboutDlg until the user picks
      // an action.
      if (AboutDlg == null)
      {
        AboutDlg = new AboutFebDok();

        /* Set this dialogs properties */
        AboutDlg.FebMainFrm = this;

        /* Add Subscriber to this dialogs events */
        AboutDlg.AboutSelectedEvent += AboutDlg_AboutSelectedEvent;

        /* Set more dialog properties */
        AboutDlg.FebDokLicense = FebDokLicense;

        /* Show the about dialog non modal */
        AboutDlg.Show(this);
        AboutDlg.Focus();
      }
    }

    /// <summary>
    /// Runs when the user picks an action in the about dialog. The dialog is unsubscribed, closed,
    /// disposed and the field cleared first, so the About menu can build a fresh one. The chosen
    /// action then runs by calling the matching menu handler with null sender and arguments.
    /// </summary>
    private void AboutDlg_AboutSelectedEvent(object sender, AboutSelectedEventArgs e)
    {
      /* Subscriber to this dialogs events no longer needed */
      AboutDlg.AboutSelectedEvent -= AboutDlg_AboutSelectedEvent;

      /* Close and dispose this dialog */
      AboutDlg.Close();
      AboutDlg.Dispose();
      AboutDlg = null;
      GC.Collect();

      /* Select operation to be performed */
      switch (e.SelectedOperation)
      {
        default:
          break;
        case AboutSelectedEnum.NewInstallation:
          FebDokMenuPlantNewPlant_Click(null, null);
          break;
        case AboutSelectedEnum.LastInstallation:
          // Opening the last installation needs at least one entry in the recent list; with an
          // empty list nothing happens.
          if (RecentUsedInstallations.Count > 0)
            FebDokMenuPlantMRU1_Click(null, null);
          break;
        case AboutSelectedEnum.OpenInstallation:
          FebDokMenuRegisterPlantRegister_Click(null, null);
          break;
        case AboutSelectedEnum.SetPreferences:
          FebDokMenuSetupPreferences_Click(null, null);
          break;
        case AboutSelectedEnum.ShowUpdates:
          FebDokMenuSetupFebDokUpdates_Click(null, null);
          break;
        case AboutSelectedEnum.UpdateSqlTorletraReg:
          StartRunCloseFebSql();
          break;
        case AboutSelectedEnum.CloseForm:
          break;
      }
    }

    /// <summary>
    /// Runs the SQL update only after the user confirms with OK, no other user is logged on and a
    /// connection string is configured. The callback passed to ShowRunClose recomputes whether an
    /// update is still available and sets the toolbar indicator to match.
    /// </summary>
    private void StartRunCloseFebSql()
    {
      var serviceName = FebText.GetRCString("IDS_SQLNELFOREG_UPDATABLE");

      var q = FebText.GetRCString("IDS_SQLNELFOREG_UPDATSQL");
      var err = FebText.GetRCString("IDS_SQLNELFOREG_UPDATERR");

      var dr = MessageBox.Show(q, serviceName, MessageBoxButtons.OKCancel);
      if (dr != DialogResult.OK)
        return;

      // Remove all our entries - shouldn't be any, but just in case...
      var users = FebDokLicense.GetListOfUsersLoggedOn;
      // The current user's own entry is removed both as a plain name and in the form ending in ":
      // " plus the name, so only other users remain. Example: for user X, entries "X" and "12: X"
      // are dropped while "12: Y" stays and blocks the update.
      users.Remove(FebDokInstance.FebDokUser);
      // Case with id
      foreach (var u in users.Where(u => u.EndsWith(": " + FebDokInstance.FebDokUser)).ToList())
      {
        // The matches are copied with ToList before the loop, so removing from users does not
        // change the sequence being enumerated.
        users.Remove(u);
      }
      if (users != null && users.Count > 0)
      {
        // Remaining user names are appended after the error text, separated by commas, and the
        // update is abandoned.
        MessageBox.Show($"{err}{String.Join(", ", users)}", serviceName);
        return;
      }
      // Without a connection string the SQL form is not opened at all.
      if (string.IsNullOrEmpty(FebToSql.FebSqlConfig.SqlConnectionString))
      {
        MessageBox.Show("missing connection string to sql database");
        return;
      }

      var frm = new FebToSql.FebToSqlFrm(FebToSql.FebSqlConfig.SqlConnectionString, false);
      frm.ShowRunClose(() => {
        FebDokInstance.SqlTorletraRegUpdatable = GetSqlTorletraRegUpdatability();
        // The toolbar's update-available item is set through SafeInvoke and is visible only while
        // the recomputed flag is true.
        FebDokToolStrip.SafeInvoke(() => FebDokToolStripSqlUpdateAvailable.Visible = FebDokInstance.SqlTorletraRegUpdatable);
      });
    }

    private void FebDokMenuHelpNOWebHomePage_Click(object sender, EventArgs e)
    {
      /* Open FebDok Home Page in Default Webbrowser */
      ExternalProcess.StartInfo.FileName = @"http://vendor.example/FebDok";
      // This and the following web handlers differ only in the fixed address they give to
      // StartExternalProcess, which opens it in the default browser.
      StartExternalProcess();
    }

    private void FebDokMenuHelpNOWebFaq_Click(object sender, EventArgs e)
    {
      ExternalProcess.StartInfo.FileName = @"https://www.vendor.example/produkter-tjenester/programvare/febdok/support/febdok-faq/";
      StartExternalProcess();
    }

    private void FebDokMenuHelpNOWebProtectiveDeviceSuppliers_Click(object sender, EventArgs e)
    {
      ExternalProcess.StartInfo.FileName = @"https://www.vendor.example/produkter-tjenester/programvare/febdok/leverandorer/";
      StartExternalProcess();
    }

    private void FebDokMenuHelpNOWebTorletraHomePage_Click(object sender, EventArgs e)
    {
      /* Open Torletra Home Page in Default Webbrowser */
      ExternalProcess.StartInfo.FileName = @"http://vendor.example";
      StartExternalProcess();
    }

    private void FebDokMenuHelpNOWebDsbHomePage_Click(object sender, EventArgs e)
    {
      /* Open DSB Home Page in Default Webbrowser (http://www.dsb.no) */
      ExternalProcess.StartInfo.FileName = @"http://www.dsb.no";
      StartExternalProcess();
    }

    private void FebDokMenuHelpNOWebNekHomePage_Click(object sender, EventArgs e)
    {
      /* Open NEK Home Page in Default Webbrowser (http://www.nek.no) */
      ExternalProcess.StartInfo.FileName = @"http://www.nek.no";
      StartExternalProcess();
    }

    private void FebDokMenuHelpNOWebSefasHomePage_Click(object sender, EventArgs e)
    {
      /* Open Sefas Home Page in Default Webbrowser (http://www.sintef.no/SINTEF-Energi) */
      ExternalProcess.StartInfo.FileName = @"http://www.sintef.no/SINTEF-Energi";
      StartExternalProcess();
    }

    private void FebDokMenuHelpNOWebNEK400Faq_Click(object sender, EventArgs e)
    {
      /* Open NEK400 FAQ in Default Webbrowser (http://www.nek.no/standarder/faq) */
      ExternalProcess.StartInfo.FileName = @"http://www.nek.no/standarder/faq";
      StartExternalProcess();
    }

    private void FebDokMenuHelpDKWebSikkerhedstyrelsen_Click(object sender, EventArgs e)
    {
      /* Open SIS Home Page in Default Web-browser */
      ExternalProcess.StartInfo.FileName = @"http://www.sik.dk";
      StartExternalProcess();
    }

    private void FebDokMenuHelpDKWebDanskStandard_Click(object sender, EventArgs e)
    {
      /* Open Dansk Standard Home Page in Default Webbrowser */
      ExternalProcess.StartInfo.FileName = @"http://www.ds.dk";
      StartExternalProcess();
    }

    private void FebDokMenuHelpFIWebFebDokHomePage_Click(object sender, EventArgs e)
    {
      /* Open FebDok Home Page in Default Webbrowser */
      ExternalProcess.StartInfo.FileName = @"http://product-fi.example";
      StartExternalProcess();
    }

    private void FebDokMenuHelpFIWebSähköinfoHomePage_Click(object sender, EventArgs e)
    {
      /* Open Sähköinfo Home Page in Default Webbrowser */
      ExternalProcess.StartInfo.FileName = @"http://kauppa.sahkoinfo.fi/product/group/63";
      StartExternalProcess();
    }

    private void FebDokMenuHelpSEWebGARDENIAHomePage_Click(object sender, EventArgs e)
    {
      /* Open FebDok Home Page in Default Webbrowser */
      ExternalProcess.StartInfo.FileName = @"http://www.aec.se/produkter/febdok";
      StartExternalProcess();
    }

    private void FebDokMenuHelpSEWebElsakerhetsverketHomePage_Click(object sender, EventArgs e)
    {
      /* Open Elsakerhetsverket Home Page in Default Webbrowser */
      ExternalProcess.StartInfo.FileName = @"http://www.elsak.se";
      StartExternalProcess();
    }

    private void FebDokMenuHelpSEWebSvensElstandardHomePage_Click(object sender, EventArgs e)
    {
      /* Open Svensk Elstandard in Default Webbrowser */
      ExternalProcess.StartInfo.FileName = @"http://www.elstandard.se";
      StartExternalProcess();
    }

    private void FebDokMenuHelpUKWebCertsureHomePage_Click(object sender, EventArgs e)
    {
      // Open CertSURE's Home Page in Default Webbrowser 
      ExternalProcess.StartInfo.FileName = @"http://certsure.com";
      StartExternalProcess();
    }

    private void FebDokMenuHelpUKWebValtevexHomePage_Click(object sender, EventArgs e)
    {
      // Open DGGI's Home Page in Default Webbrowser 
      ExternalProcess.StartInfo.FileName = @"http://www.designgenie.co.uk";
      StartExternalProcess();
    }

    /// <summary>
    /// Check FEBDOK's license setting.
    /// </summary>
    /// <returns>True for license is OK.</returns>
    public bool License_CheckLicense()
    {
      string LocalLicenseNumber, LocalClientUsingGlobalDb, LicenseFile, LicenseCampaign, LicenseSupportCountry, LicensePath;
      // Stays null unless a well-formed campaign date is found. A non-null value later turns a
      // demo license into a date-limited admin demo and sets CampaignDemoVersion.
      DateTime? LicenseExpired = null;

      /* Special Campaign Case */
      LicenseCampaign = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("LicenseCampaign", "*");
      // A blank value or the default "*" means no campaign. Otherwise the decrypted text counts as
      // a date only if it has the shape dd-MM-yyyy: digits at positions 0, 1, 3, 4 and 6 to 9, and
      // dashes at 2 and 5.
      if (!string.IsNullOrWhiteSpace(LicenseCampaign) && LicenseCampaign != "*")
      {
        LicenseCampaign = FebDokLicense.Decrypt(LicenseCampaign, 37);
        if (LicenseCampaign[2] == '-' && LicenseCampaign[5] == '-' &&
            Char.IsDigit(LicenseCampaign, 0) && Char.IsDigit(LicenseCampaign, 1) && Char.IsDigit(LicenseCampaign, 3) &&
            Char.IsDigit(LicenseCampaign, 4) && Char.IsDigit(LicenseCampaign, 6) && Char.IsDigit(LicenseCampaign, 7) &&
            Char.IsDigit(LicenseCampaign, 8) && Char.IsDigit(LicenseCampaign, 9))
        {
          // Text of the right shape but an impossible day or month, such as 13 in the month place,
          // makes ParseExact throw a FormatException.
          LicenseExpired = DateTime.ParseExact(LicenseCampaign, "dd-MM-yyyy", null);
        }
      }
      // The campaign text, decrypted when present and otherwise the raw registry value, is what
      // gets written to UseGlobalDb when the user's License key names no license file.
      LocalClientUsingGlobalDb = LicenseCampaign;

      //// Specific case to be dealt with first
      while (true) // break from this block if needed
      {
        // The while block is used as a breakable block. When the end of the body is reached, the
        // country just stored is read back on the next pass, and a value without DEMO ends the
        // loop.
        LicenseSupportCountry = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("LicenseSupportCountry");

        if (!LicenseSupportCountry.Contains("DEMO")) // License already determined
          break;

        // Only local-client installations try to resolve a demo country from license files.
        if (!FebLicenseInfo.LicenseLocalClient)
          break;

        var localUserRegistry = FebDokKeys.KeyFebDokCurrentUser.OpenSubKey(@"License");

        LicenseFile = (string)localUserRegistry.GetValue("LicenseFile");
        if (string.IsNullOrWhiteSpace(LicenseFile))
        {
          FebDokKeys.KeyFebDokCurrentUser.SetValue("UseGlobalDb", LocalClientUsingGlobalDb, RegistryValueKind.String);
          break;
        }
        LocalLicenseNumber = "";

        /* create License number */
        LicensePath = (string)localUserRegistry.GetValue("LicensePath");
        if (!string.IsNullOrWhiteSpace(LicensePath))
          LicensePath = LicensePath.ToPath();
        else
          LicensePath = FebDokInstance.DbPath;
        var VelnoTiaPathFile = LicensePath + LicenseFile;

        // A readable local file supplies the code compared against the shared file below. Any
        // positive license count gives Ask, while zero, a negative count or an unreadable file
        // gives Yes.
        if (FebDokLicense.ReadLicenseFile(VelnoTiaPathFile))
        {
          LocalLicenseNumber = FebDokLicense.LicenseCode;
          if (FebDokLicense.LicenseNumberOfLicenses > 0)
            LocalClientUsingGlobalDb = "Ask";
          else
            LocalClientUsingGlobalDb = "Yes";
        }
        else
          LocalClientUsingGlobalDb = "Yes";

        /* Create Shared License Number */
        LicensePath = (string)localUserRegistry.GetValue("LicensePathGlobal");
        if (!string.IsNullOrWhiteSpace(LicensePath))
          LicensePath = LicensePath.ToPath();
        else
          LicensePath = FebDokInstance.DbPathGlobal;
        VelnoTiaPathFile = LicensePath + LicenseFile;

        // If the shared file cannot be read, the choice from the local file is stored and the
        // country stays a DEMO value.
        if (!FebDokLicense.ReadLicenseFile(VelnoTiaPathFile))
        {
          FebDokKeys.KeyFebDokCurrentUser.SetValue("UseGlobalDb", LocalClientUsingGlobalDb, RegistryValueKind.String);
          break;
        }
        // A shared license whose code differs from the local one forces Yes, overriding Ask.
        if (FebDokLicense.LicenseCode != LocalLicenseNumber)
          LocalClientUsingGlobalDb = "Yes";
        // The shared file's licensing country replaces the DEMO value and is stored in the machine
        // key.
        LicenseSupportCountry = FebDokLicense.LicenseLicensingCountryCode;

        /* Next time we'll use local code until updated... */
        FebDokKeys.KeyFebDokLocalMachine.SetValue("LicenseSupportCountry", LicenseSupportCountry,
            RegistryValueKind.String);
      }
      //// Specific case handled

      if (LicenseSupportCountry.Contains("DEMO"))
      {
        /* Set FebDok's license interface object */
        FebLicenseInfo.SetLicenseInfo(LicenseSupportCountry, LicenseVersionEnum.Single, 1, 0, FebLicenseInfo.LicenseCountry, false,
          LicenseSupportCountry == "DEMO-DK", LicenseSupportCountry == "DEMO-FI", LicenseSupportCountry == "DEMO-NO",
          LicenseSupportCountry == "DEMO-SE", LicenseSupportCountry == "DEMO-UK",
          LicenseSupportCountry == "DEMO-DK", LicenseSupportCountry == "DEMO-FI", LicenseSupportCountry == "DEMO-NO",
          LicenseSupportCountry == "DEMO-SE",
          true, false, false, false, false, false, false, false, 0, 0);

        // SetLicenseInfo has just been called with the country suffix: for "DEMO-SE" only the
        // fourth argument of each run of country flags is true, while plain "DEMO" sets none. The
        // value is then written back to the machine key.
        FebDokKeys.KeyFebDokLocalMachine.SetValue("LicenseSupportCountry", LicenseSupportCountry,
            RegistryValueKind.String);

        // When no license file can be read, a demo license is built in memory with one license.
        // Design and language bits are set from the license info flags: bit 0 NO, 1 SE, 2 DK, 3 UK
        // or EN, 4 FI. Only the language option is cleared to 0 before its bits are set.
        if (!FebDokLicense.ReadLicenseFile())
        {
          FebDokLicense.LicenseCode = LicenseSupportCountry;
          FebDokLicense.LicenseNumberOfLicenses = 1;
          FebDokLicense.LicenseLanguageOption = 0;
          if (FebLicenseInfo.DesignBasisNO)
            FebDokLicense.LicenseDesignOption = FebDokLicense.LicenseDesignOption.BitSet(0);
          if (FebLicenseInfo.DesignBasisSE)
            FebDokLicense.LicenseDesignOption = FebDokLicense.LicenseDesignOption.BitSet(1);
          if (FebLicenseInfo.DesignBasisDK)
            FebDokLicense.LicenseDesignOption = FebDokLicense.LicenseDesignOption.BitSet(2);
          if (FebLicenseInfo.DesignBasisUK)
            FebDokLicense.LicenseDesignOption = FebDokLicense.LicenseDesignOption.BitSet(3);
          if (FebLicenseInfo.DesignBasisFI)
            FebDokLicense.LicenseDesignOption = FebDokLicense.LicenseDesignOption.BitSet(4);
          FebDokLicense.LicenseLanguageOption = 0;
          if (FebLicenseInfo.LanguageNO)
            FebDokLicense.LicenseLanguageOption = FebDokLicense.LicenseLanguageOption.BitSet(0);
          if (FebLicenseInfo.LanguageSE)
            FebDokLicense.LicenseLanguageOption = FebDokLicense.LicenseLanguageOption.BitSet(1);
          if (FebLicenseInfo.LanguageDK)
            FebDokLicense.LicenseLanguageOption = FebDokLicense.LicenseLanguageOption.BitSet(2);
          if (FebLicenseInfo.LanguageEN)
            FebDokLicense.LicenseLanguageOption = FebDokLicense.LicenseLanguageOption.BitSet(3);
          if (FebLicenseInfo.LanguageFI)
            FebDokLicense.LicenseLanguageOption = FebDokLicense.LicenseLanguageOption.BitSet(4);

          // With a campaign date, the demo license is turned into an admin demo expiring on that
          // date, with feature bit 2 only, and written with WriteLicenseFile.
          FebDokLicense.RetrieveSupportInformation();
          if (LicenseExpired != null)
          {
            FebLicenseInfo.LicenseNumber.Replace("-", "c");
            FebLicenseInfo.OptionGenerator = true;
            FebDokLicense.LicenseCode = FebLicenseInfo.LicenseNumber;
            FebDokLicense.LicenseAdminDemo = true;
            FebDokLicense.LicenseFeatureOption = 0;
            FebDokLicense.LicenseFeatureOption = FebDokLicense.LicenseFeatureOption.BitSet(2);
            FebDokLicense.LicenseDateExpiringLicense = true;
            FebDokLicense.LicenseYearExpiring = LicenseExpired.Value.Year;
            FebDokLicense.LicenseMonthExpiring = LicenseExpired.Value.Month;
            FebDokLicense.LicenseDayExpiring = LicenseExpired.Value.Day;
            FebDokLicense.WriteLicenseFile();
          }
        }
      }
      else if (LicenseExpired != null && FebDokLicense.ReadLicenseFile())
      {
        // Reached only with a campaign date and a readable license file. An admin demo whose code
        // contains "DEMO-" gets its expiry set to the campaign date and feature bit 2 only, then
        // is written back.
        FebLicenseInfo.LicenseNumber = FebDokLicense.LicenseCode;
        if (FebDokLicense.LicenseAdminDemo && FebLicenseInfo.LicenseNumber.Contains("DEMO-"))
        {
          FebLicenseInfo.LicenseNumber.Replace("-", "c");
          FebLicenseInfo.OptionGenerator = true;
          FebDokLicense.LicenseCode = FebLicenseInfo.LicenseNumber;
          FebDokLicense.LicenseAdminDemo = true;
          FebDokLicense.LicenseFeatureOption = 0;
          FebDokLicense.LicenseFeatureOption = FebDokLicense.LicenseFeatureOption.BitSet(2);
          FebDokLicense.LicenseDateExpiringLicense = true;
          FebDokLicense.LicenseYearExpiring = LicenseExpired.Value.Year;
          FebDokLicense.LicenseMonthExpiring = LicenseExpired.Value.Month;
          FebDokLicense.LicenseDayExpiring = LicenseExpired.Value.Day;
          FebDokLicense.RetrieveSupportInformation();
          FebDokLicense.WriteLicenseFile();
        }
      }

      // A failed CheckLicense returns false before any licensee data is copied or update
      // information is fetched.
      if (!FebDokLicense.CheckLicense())
        return false;

      License_GetLicenseInformation(getUpdateInformation: true);

      // CampaignDemoVersion is true only when the license is a demo and a valid campaign date was
      // found.
      FebLicenseInfo.CampaignDemoVersion = FebLicenseInfo.DemoVersion && LicenseExpired != null;

      return true;
    }

    /// <summary>
    /// Get license information after the license has been checked.
    /// </summary>
    public void License_GetLicenseInformation(bool getUpdateInformation = true)
    {
      /* Get License information from FEBDOK's license interface object */
      FebLicenseInfo.LicenseNumber = FebDokLicense.LicenseCode;
      // Copies the license's address, registration and option fields onto the main licensee
      // organization and marks it as the license address. The license code doubles as the
      // department id.
      FebDokInstance.Licensee.Organization.Name = FebDokLicense.LicenseCompanyName;
      FebDokInstance.Licensee.Organization.Department = FebDokLicense.LicenseDepartmentName;
      FebDokInstance.Licensee.Organization.StreetAddress = FebDokLicense.LicenseStreet;
      FebDokInstance.Licensee.Organization.PostBox = FebDokLicense.LicensePostOfficeBox;
      FebDokInstance.Licensee.Organization.ZipCode = FebDokLicense.LicensePostcode;
      FebDokInstance.Licensee.Organization.City = FebDokLicense.LicensePostName;
      FebDokInstance.Licensee.Organization.Phone = FebDokLicense.LicensePhone;
      FebDokInstance.Licensee.Organization.Fax = FebDokLicense.LicenseFax;
      FebDokInstance.Licensee.Organization.Mobile = FebDokLicense.LicenseMobilePhone;
      FebDokInstance.Licensee.Organization.RegistrationNumber = FebDokLicense.LicenseOrganizationNo;
      FebDokInstance.Licensee.Organization.RegistrationNumberSec = FebDokLicense.LicenseCompanyNo;
      FebDokInstance.Licensee.Organization.Email = FebDokLicense.LicenseEmail;
      FebDokInstance.Licensee.Organization.LicenseNumber = FebDokLicense.LicenseCode;
      FebDokInstance.Licensee.Organization.IsLicenseAddress = true;
      FebDokInstance.Licensee.Organization.LicenseDesignOptions = FebDokLicense.LicenseDesignOption;
      FebDokInstance.Licensee.Organization.LicenseLanguageOptions = FebDokLicense.LicenseLanguageOption;
      FebDokInstance.Licensee.Organization.LicenseFeatureOptions = FebDokLicense.LicenseFeatureOption;
      // Uses the license kind as it stands before this call, so a kind switched to AspHost just
      // below shows up here only on the next call.
      FebDokInstance.Licensee.Organization.IsLicenseDepartment = false || FebLicenseInfo.LicenseKind == LicenseVersionEnum.AspHost;
      FebDokInstance.Licensee.Organization.LicenseDepartmentId = FebDokLicense.LicenseCode;

      /* Licensee for the case ASP Host */
      FebDokInstance.LicenseeAspHost.Organization.Name = FebDokInstance.Licensee.Organization.Name;
      // The ASP host licensee always receives the name. The remaining fields are filled, and the
      // kind switched to AspHost, only when the license flag is set and the kind is not already
      // AspHost, so later calls leave those fields as they are.
      if (FebLicenseInfo.LicenseKind != LicenseVersionEnum.AspHost && FebDokLicense.LicenseAspHost)
      {
        FebLicenseInfo.LicenseKind = LicenseVersionEnum.AspHost;

        /* Licensees information when inherited to a department */
        FebDokInstance.LicenseeAspHost.Organization.Department = FebDokLicense.LicenseDepartmentName;
        FebDokInstance.LicenseeAspHost.Organization.StreetAddress = FebDokLicense.LicenseStreet;
        FebDokInstance.LicenseeAspHost.Organization.PostBox = FebDokLicense.LicensePostOfficeBox;
        FebDokInstance.LicenseeAspHost.Organization.ZipCode = FebDokLicense.LicensePostcode;
        FebDokInstance.LicenseeAspHost.Organization.City = FebDokLicense.LicensePostName;
        FebDokInstance.LicenseeAspHost.Organization.Phone = FebDokLicense.LicensePhone;
        FebDokInstance.LicenseeAspHost.Organization.Fax = FebDokLicense.LicenseFax;
        FebDokInstance.LicenseeAspHost.Organization.Mobile = FebDokLicense.LicenseMobilePhone;
        FebDokInstance.LicenseeAspHost.Organization.RegistrationNumber = FebDokLicense.LicenseOrganizationNo;
        FebDokInstance.LicenseeAspHost.Organization.RegistrationNumberSec = FebDokLicense.LicenseCompanyNo;
        FebDokInstance.LicenseeAspHost.Organization.Email = FebDokLicense.LicenseEmail;
        FebDokInstance.LicenseeAspHost.Organization.LicenseNumber = FebDokLicense.LicenseCode;
        FebDokInstance.LicenseeAspHost.Organization.IsLicenseAddress = true;
        FebDokInstance.LicenseeAspHost.Organization.IsLicenseDepartment = true;
      }

      if (getUpdateInformation)
      {
        // Runs last, after all licensee fields are filled; License_CheckLicense passes true.
        License_GetUpdatedInformation();
      }
    }
  }
}
