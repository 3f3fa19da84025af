/*
 * Fills the preferences dialog when it loads. The Load handler clears earlier selections and sets
 * the network design basis from the license country. It links the three fault controls to one
 * shared LVnet object, fills the fixed combo lists, and then calls SetData to load saved values.
 * SetData reads the current user's record, the "Setting" registry subkey and the version records
 * of both registers, and fills the tabs for network defaults, mail, backup, cables, protective
 * devices, users and colours. After that, Load applies the license and admin rules to radio
 * buttons and backup controls, and fills the logo, DNO and support address fields. bInit stays
 * true for this whole sequence and is cleared at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

using MelmeVik;

using FebGui.WinForms;

using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Operations;
using Microsoft.Win32;


namespace FebPreferences {
    public partial class FebPrefDlg: FebDokBaseForm {

        /// <summary>
        /// Runs when the form loads, and its steps must stay in this order. SetData needs ureg and
        /// nrm assigned, and it needs the combo boxes already filled, because it selects entries by
        /// index or by SelectedValue in those lists.
        /// </summary>
        private void FebPrefDlg_Load(object sender, EventArgs e) {
            // The picture and the three selected records are cleared first. A lookup that fails
            // further down then leaves them null rather than holding a value from before.
            picCompanyLogo.Image = null;
            SelUserAdress = null;
            SelDnoAdress = null;
            SelDnoUser = null;

            // bInit is set true here and set false only in the last lines of this method, so it
            // covers the whole population phase, including SetData.
            bInit = true;

            // ureg and nrm are also read by the properties VersionManagerUreg and
            // VersionManagerNreg. Those properties are used inside SetData, so both fields must be
            // set before SetData is called.
            ureg = FebDa_tabases.FebUserReg;
            nrm = FebDa_tabases.FebTorletraReg;

            // Each of the five listed countries maps to one design basis. Any other country value
            // leaves LVnet.DesignBasis as it was.
            switch (FebLicenseInfo.LicenseCountry) {
                case CountryEnum.dk:
                    LVnet.DesignBasis = DesignBasisEnum.DK_REG_2017;
                    break;
                case CountryEnum.fi:
                    LVnet.DesignBasis = DesignBasisEnum.SFS6000_2017;
                    break;
                case CountryEnum.no:
                    LVnet.DesignBasis = DesignBasisEnum.NEK400_2018;
                    break;
                case CountryEnum.se:
                    LVnet.DesignBasis = DesignBasisEnum.SS4364000_2017;
                    break;
                case CountryEnum.uk:
                    LVnet.DesignBasis = DesignBasisEnum.BS7671_AMD3_2015;
                    break;
            }

            // The three controls share the same LVnet instance. Each one gets references to all
            // three controls, itself included. FaultType then tells each control which fault kind
            // it represents.
            this.lowVoltageIkZ_L.LVnet = this.LVnet;
            this.lowVoltageIkZ_L.LxyzControl = this.lowVoltageIkZ_L;
            this.lowVoltageIkZ_L.LxNControl = this.lowVoltageIkZ_N;
            this.lowVoltageIkZ_L.LxPEControl = this.lowVoltageIkZ_PE;
            this.lowVoltageIkZ_N.LVnet = this.LVnet;
            this.lowVoltageIkZ_N.LxyzControl = this.lowVoltageIkZ_L;
            this.lowVoltageIkZ_N.LxNControl = this.lowVoltageIkZ_N;
            this.lowVoltageIkZ_N.LxPEControl = this.lowVoltageIkZ_PE;
            this.lowVoltageIkZ_PE.LVnet = this.LVnet;
            this.lowVoltageIkZ_PE.LxyzControl = this.lowVoltageIkZ_L;
            this.lowVoltageIkZ_PE.LxNControl = this.lowVoltageIkZ_N;
            this.lowVoltageIkZ_PE.LxPEControl = this.lowVoltageIkZ_PE;
            this.lowVoltageIkZ_L.FaultType = FaultTypeEnum.Lxyz;
            this.lowVoltageIkZ_N.FaultType = FaultTypeEnum.LxN;
            this.lowVoltageIkZ_PE.FaultType = FaultTypeEnum.LxPE;
            // _ShowImpedances drives both the impedance display of the three controls and the look
            // of chkAdvViewing. When it is false, only the image changes and Checked keeps its
            // current value.
            this.lowVoltageIkZ_L.ShowImpedances = _ShowImpedances;
            this.lowVoltageIkZ_N.ShowImpedances = _ShowImpedances;
            this.lowVoltageIkZ_PE.ShowImpedances = _ShowImpedances;
            //------------------ Set button look ----------------
            if (_ShowImpedances) {
                chkAdvViewing.Checked = true;
                chkAdvViewing.Image = Properties.Resources.velg1;
            }
            else {
                chkAdvViewing.Image = Properties.Resources.cancel1;
            }
            //--------------- Earthing system -------------
            cboEarthingSystem.Items.Add(EarthingArrangement.ToText(EarthingArrangementEnum.IT));
            cboEarthingSystem.Items.Add(EarthingArrangement.ToText(EarthingArrangementEnum.TN_S));
            cboEarthingSystem.Items.Add(EarthingArrangement.ToText(EarthingArrangementEnum.TN_C));
            cboEarthingSystem.Items.Add(EarthingArrangement.ToText(EarthingArrangementEnum.TT));
            cboEarthingSystem.Items.Add(EarthingArrangement.ToText(EarthingArrangementEnum.TN_C_S));
            cboEarthingSystem.Items.Add(EarthingArrangement.ToText(EarthingArrangementEnum.TN_C_S));
            //------------------ Calculate from -------------
            cboCalculateFrom.Items.Add(FebText.GetRCString("txt_Point_of_delivery"));
            cboCalculateFrom.Items.Add(FebText.GetRCString("IDS_TRANSFORMATOR"));
            if (FebLicenseInfo.OptionGenerator) {
                cboCalculateFrom.Items.Add(FebText.GetRCString("txt_Generator"));
            }
            //--------------- Mail -----------------
            MailMethodItems = new System.Collections.ArrayList();
            MailAuthItems = new System.Collections.ArrayList();

            MailMethodItems.Add(new SmtpConfigurationEnumItem(SmtpConfigurationEnum.Auto));
            MailMethodItems.Add(new SmtpConfigurationEnumItem(SmtpConfigurationEnum.Windows));
            MailMethodItems.Add(new SmtpConfigurationEnumItem(SmtpConfigurationEnum.Smtp));

            cboMailConfig.DisplayMember = "SmtpConfigurationText";
            cboMailConfig.ValueMember = "SmtpConfiguration";
            cboMailConfig.DataSource = MailMethodItems;

            MailAuthItems.Add(new SmtpAuthenticationEnumItem(SmtpAuthenticationEnum.Auto));
            MailAuthItems.Add(new SmtpAuthenticationEnumItem(SmtpAuthenticationEnum.Login));
            MailAuthItems.Add(new SmtpAuthenticationEnumItem(SmtpAuthenticationEnum.Ntlm));
            MailAuthItems.Add(new SmtpAuthenticationEnumItem(SmtpAuthenticationEnum.Ntlm));

            cboMailAuthMethod.DisplayMember = "SmtpAuthenticationText";
            cboMailAuthMethod.ValueMember = "SmtpAuthentication";
            cboMailAuthMethod.DataSource = MailAuthItems;

            btnTestMail.Enabled = false;
            //-------------------------
            SetData();
            //-------------------------
            switch (FebLicenseInfo.LicenseCountry) {
                case CountryEnum.dk:
                    rb_DanPg3.Checked = true;
                    break;
                case CountryEnum.fi:
                    rb_FinPg3.Checked = true;
                    break;
                case CountryEnum.no:
                    rb_NorPg3.Checked = true;
                    break;
                case CountryEnum.se:
                    rb_SwePg3.Checked = true;
                    break;
                case CountryEnum.uk:
                    rb_Bs7671Pg3.Checked = true;
                    break;
            }

            if (!FebLicenseInfo.DesignBasisNO) {
                rb_NorPg3.Enabled = false;
            }

            if (!FebLicenseInfo.DesignBasisDK) {
                rb_DanPg3.Enabled = false;
            }

            if (!FebLicenseInfo.DesignBasisFI) {
                rb_FinPg3.Enabled = false;
            }

            if (!FebLicenseInfo.DesignBasisSE) {
                rb_SwePg3.Enabled = false;
            }

            if (!FebLicenseInfo.DesignBasisUK) {
                rb_Bs7671Pg3.Enabled = false;
            }
            //---------------------------
            SelUserAdress = ureg.Addresses.FindById(FebLicenseInfo.RecordId);
            if (SelUserAdress != null) {
                if (!string.IsNullOrEmpty(SelUserAdress.CompanyLogo)) {

                    try {
                        picCompanyLogo.Image = BitmapService.GetImageForBitmapString(SelUserAdress.CompanyLogo);
                    }
                    catch (Exception ex) {
                        MessageBox.Show(ex.Message);

                    }
                }
            }
            //---------- Dno, AdminPage, tab 5 ---------
            if (usrpw != null)
                SelDnoAdress = ureg.Addresses.FindFirst(CriteriaBase<FE_Address>.Equals(FE_Address.Guid, usrpw.DefaultDno));
            if (SelDnoAdress != null) {
                this.txt_NamePg5.StringValue = SelDnoAdress.Name;
                this.txt_DepartmentPg5.StringValue = SelDnoAdress.Department;
                this.txt_StreetPg5.StringValue = SelDnoAdress.StreetAddress;
                this.txt_PoBoxPg5.StringValue = SelDnoAdress.PostBox;
                this.txt_ZipCodePg5.StringValue = SelDnoAdress.ZipCode;
                this.txt_TownPg5.StringValue = SelDnoAdress.City;
                this.txt_EmailPg5.StringValue = SelDnoAdress.Email;
                this.txt_PhonePg5.StringValue = SelDnoAdress.Phone;
                this.txt_FaxPg5.StringValue = SelDnoAdress.Fax;
                this.txt_RegNoPg5.StringValue = SelDnoAdress.RegistrationNumber;
                SelDnoUser = ureg.ContactPersons.FindFirst(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.Guid, usrpw.DefaultDnoContactPerson));
                if (SelDnoUser != null) {
                    txt_ContactTelPg5.StringValue = SelDnoUser.DirectPhone;
                    txt_ContactPersonPg5.StringValue = SelDnoUser.Name;
                }
            }
            //-----------------------------------
            if (LicInfo != null) {
                this.txt_NamePg7.StringValue = LicInfo.SupportName;
                this.txt_DepPg7.StringValue = LicInfo.SupportDepartment;
                this.txt_StreetPg7.StringValue = LicInfo.SupportStreetAddress;
                this.txt_PoBoxPg7.StringValue = LicInfo.SupportPostOfficeBox;
                this.txt_ZipCodePg7.StringValue = LicInfo.SupportPostCode;
                this.txt_TownPg7.StringValue = LicInfo.SupportPostName;
                this.txt_CountryPg7.StringValue = LicInfo.SupportCountry;
                this.txt_EmailPg7.StringValue = LicInfo.SupportEmail;
                this.txt_PhonePg7.StringValue = LicInfo.SupportPhone;
                this.txt_WebPg7.StringValue = LicInfo.SupportWebPage;
            }

            // Sending mail to support is disabled when there is no support address, or when the
            // login is "Admin".
            if (string.IsNullOrWhiteSpace(txt_EmailPg7.StringValue) || UserName == "Admin") {
                btn_SendMailPg7.Enabled = false;
            }
            //------------ tab 2 -------------
            btn_BackupBrowsePg2.Enabled = FebDokInstance.FebDokAdmin && FebLicenseInfo.LicenseKind != LicenseVersionEnum.Single;
            txt_BackupPath.ReadOnly = (!FebDokInstance.FebDokAdmin) || FebLicenseInfo.LicenseKind == LicenseVersionEnum.Single;
            chk_AutoBackup.Enabled = FebDokInstance.FebDokAdmin && FebLicenseInfo.LicenseKind != LicenseVersionEnum.Single;
            cbo_DaysBackupPg2.Enabled = FebDokInstance.FebDokAdmin && FebLicenseInfo.LicenseKind != LicenseVersionEnum.Single;
            groupBox5.Visible = (chk_AutoBackup.Checked) || (FebLicenseInfo.LicenseKind != LicenseVersionEnum.Single);

            if (string.IsNullOrWhiteSpace(txt_WebPg7.StringValue)) {
                //Button for open web page is disabled
                btnWeb.Enabled = false;
            }
            //---------
            if (ShowPageNo == 6) {
                tabControl1.SelectTab("tabPage7");
                btnSupport.BackColor = SystemColors.GradientActiveCaption;
            }
            else {
                tabControl1.SelectTab("tabPage1");
                btnInstallation.BackColor = SystemColors.GradientActiveCaption;
                CheckLowVoltageIkz();
                this.LVnet.LowVoltageNetworkShowMessage += new LowVoltageNetworkShowMessageEventHandler(LowVoltageNetworkShowMessage);
                this.LVnet.SendEvents = true;
            }
            //---------
            btnUtility.Visible = FebLicenseInfo.DesignBasisDK 
                         || FebLicenseInfo.DesignBasisNO 
                         || FebLicenseInfo.DesignBasisSE 
                         || FebLicenseInfo.DesignBasisUK ;
            // Population is finished; from here on bInit is false and bUseProjectChanged starts
            // out false.
            bInit = false;
            bUseProjectChanged = false;
        }

        /// <summary>
        /// Gives the version manager of the user register. It depends on ureg, so it returns
        /// nothing useful before Load has assigned that field.
        /// </summary>
        private IVersion_Manager VersionManagerUreg {
            get {
                return ureg.Versions;
            }
        }

        private IVersion_Manager VersionManagerNreg {
            get {
                return nrm.Versions;
            }
        }

        /// <summary>
        /// Loads stored preferences into the controls. It reads three sources: the user record
        /// found by UserName, the "Setting" registry subkey, and the version records of both
        /// registers. Sections that depend on usrpw are skipped when no record matches the login.
        /// </summary>
        private void SetData() {
            usrpw = ureg.UserPasswords.FindByLogin(UserName);

            // Every argument of FindAll is null, and only the Count of the result is used, to
            // decide whether user rights can be given.
            usrlst =  ureg.UserPasswords.FindAll(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            if (usrlst.Count < 3) {
                //have to have at least three users to be able to give rights to Industry Group
                btnUserRights.Enabled = false;
            }
            else {
                btnUserRights.Enabled = true;
            }

            // With no current-user key, the outer else below applies fixed defaults. In that case
            // mail settings, the sender address, the LVnet values and RecalculateImpedances are
            // all skipped.
            if (FebDokKeys.KeyFebDokCurrentUser != null) {

                // A missing "Setting" subkey applies the same defaults as the outer else. Unlike
                // that case, the mail section and RecalculateImpedances still run afterwards.
                RegistryKey Rk = FebDokKeys.KeyFebDokCurrentUser.OpenSubKey("Setting");
                if (Rk != null) {

                    //------------------ Earthing system -----------------
                    cboEarthingSystem.SelectedIndex = (int)Rk.GetValue("Fordsys", 2);

                    //-------------------- Calculate from ---------------
                    int i = (int)Rk.GetValue("Trafo", 0);
                    // A stored 2 means generator, which is added to the combo only with
                    // OptionGenerator. Without that option the index is lowered to 1
                    // (transformer), so SelectedIndex never points past the list.
                    if (i == 2 && !(FebLicenseInfo.OptionGenerator)) {
                        i = 1;
                    }
                    cboCalculateFrom.SelectedIndex = i;

                    // EarthArr is derived from the selected text, so it always matches the combo
                    // box as restored from the registry.
                    EarthArr = EarthingArrangement.ToEarthingArrangementEnum(cboEarthingSystem.SelectedItem.ToString());

                    // The two warning levels are stored in tenths. The default of 40 becomes 4.0
                    // and 20 becomes 2.0, the same values the default branches set directly.
                    num_WarnLevTotal.Value = (int)Rk.GetValue("Uspft", 40) / 10M;
                    num_WarnLevDistrBoard.Value = (int)Rk.GetValue("Uspff", 20) / 10M;
                    chk_UseSumOfLoads.Checked = ((int)Rk.GetValue("Spff", 0)> 0);
                    txt_SystemVoltage.FloatValue = (int)Rk.GetValue("Usys", 400);
                    // Frequency is stored times ten: the default 500 divided by 10 gives 50,
                    // matching the "50" text used in the default branches.
                    txt_Frequency.FloatValue = (int)Rk.GetValue("Freq", 500) / 10;
                }
                else {
                    cboEarthingSystem.SelectedIndex = 2;
                    cboCalculateFrom.SelectedIndex = 0;
                    txt_Frequency.Text = "50";
                    txt_SystemVoltage.Text = "400";
                    num_WarnLevTotal.Value = 4M;
                    num_WarnLevDistrBoard.Value = 2M;
                    chk_AutoSavePg2.Checked = false;
                    txtNumberOfMod.Visible = false;
                    lblNumberOfMod.Visible = false;
                    txt_FolderLocPg5.Text = "";
                }
                chk_InstSaveDisplay.Checked = FebGui.WinForms.FebDokGraphicInstance.DisplaySave;
                //-------   mail ------------
                if (usrpw != null) {
                    cboMailConfig.SelectedValue = usrpw.SmtpConfiguration;
                    txtMailServer.StringValue = usrpw.SmtpServer;
                    txtMailPort.IntegerValue = usrpw.SmtpServerPort;
                    txtMailUserName.StringValue = usrpw.SmtpServerLogin;
                    txtMailPassword.StringValue = StringEncrypt.Decrypt(usrpw.SmtpServerPassword);
                    cboMailAuthMethod.SelectedValue = usrpw.SmtpAuthentication;
                    SelMailMethod = usrpw.SmtpConfiguration;
                    chkUseSSL.Checked = usrpw.SmtpSSL;
                    //------------------------
                    chk_InstGenerateOrder.Checked = usrpw.InstallationGenerateOrder;
                    // Only the "Admin" login can change the generate-order option; everyone else
                    // sees it but cannot change it.
                    chk_InstGenerateOrder.Enabled = (UserName == "Admin");
                    //-------------
                    chk_AutoSavePg2.Checked = (usrpw.NumberOfModificationsAutomaticSaving > 0);

                    // The auto-save count is clamped to 1–50 on a Single license and 5–50
                    // otherwise. For example, a stored 0 on a non-Single license shows 5, and a
                    // stored 80 shows 50.
                    if (FebLicenseInfo.LicenseKind == LicenseVersionEnum.Single) {
                        txtNumberOfMod.MinIntValue = 1;
                        txtNumberOfMod.IntegerValue = Math.Max(1, Math.Min(50, (int)usrpw.NumberOfModificationsAutomaticSaving));
                    }
                    else {
                        txtNumberOfMod.MinIntValue = 5;
                        txtNumberOfMod.IntegerValue = Math.Max(5, Math.Min(50, (int)usrpw.NumberOfModificationsAutomaticSaving));
                    }
                    txtNumberOfMod.Visible = true;
                    lblNumberOfMod.Visible = true;
                    // MeldingPath is read from the current-user key itself, not from the "Setting"
                    // subkey, and defaults to an empty string.
                    txt_FolderLocPg5.Text = ( string)FebDokKeys.KeyFebDokCurrentUser.GetValue("MeldingPath", "");
                }
                //----------- load property values for mail -----------------
                if (FebLicenseInfo.ContactPersonRecordId > 0) {
                    var contactPerson = ureg.ContactPersons.FindById(FebLicenseInfo.ContactPersonRecordId);
                    if (contactPerson != null) {
                        txtMailFrom.StringValue = contactPerson.EmailAddress;
                        txtMailFrom.ReadOnly = true;
                    } else {
                        txtMailFrom.StringValue = "";
                        txtMailFrom.ReadOnly = false;
                    }
                }
                //----------------------
                if (UserName == "Admin") {
                    txtMailFrom.ReadOnly = false;
                }
                else {
                    cboMailConfig.Enabled = false;
                    txtMailServer.Enabled = false;
                    chkUseSSL.Enabled = false;
                    txtMailPort.Enabled = false;
                    cboMailAuthMethod.Enabled = false;

                }
                //----------------------------------
                CheckLowVoltageIkz();
                if (Rk != null) {
                    LVnet.Ik3pMax = Convert.ToDouble(Rk.GetValue("Ik3pMax", LVnet.Ik3pMax.ToString(3, culture)), culture);
                    LVnet.Ik1pMax = Convert.ToDouble(Rk.GetValue("Ik1pMax", LVnet.Ik1pMax.ToString(3, culture)), culture);
                    LVnet.Ij1pMax = Convert.ToDouble(Rk.GetValue("Ij1pMax", LVnet.Ij1pMax.ToString(3, culture)), culture);
                    LVnet.Ik2pMin = Convert.ToDouble(Rk.GetValue("Ik2pMin", LVnet.Ik2pMin.ToString(3, culture)), culture);
                    LVnet.Ik1pMin = Convert.ToDouble(Rk.GetValue("Ik1pMin", LVnet.Ik1pMin.ToString(3, culture)), culture);
                    LVnet.Ij1pMin = Convert.ToDouble(Rk.GetValue("Ij1pMin", LVnet.Ij1pMin.ToString(3, culture)), culture);

                    LVnet.CosphiIk3pMax = Convert.ToDouble(Rk.GetValue("CosphiIk3pMax", LVnet.CosphiIk3pMax.ToString(3, culture)), culture);
                    LVnet.CosphiIk1pMax = Convert.ToDouble(Rk.GetValue("CosphiIk1pMax", LVnet.CosphiIk1pMax.ToString(3, culture)), culture);
                    LVnet.CosphiIj1pMax = Convert.ToDouble(Rk.GetValue("CosphiIj1pMax", LVnet.CosphiIj1pMax.ToString(3, culture)), culture);
                    LVnet.CosphiIk2pMin = Convert.ToDouble(Rk.GetValue("CosphiIk2pMin", LVnet.CosphiIk2pMin.ToString(3, culture)), culture);
                    LVnet.CosphiIk1pMin = Convert.ToDouble(Rk.GetValue("CosphiIk1pMin", LVnet.CosphiIk1pMin.ToString(3, culture)), culture);
                    LVnet.CosphiIj1pMin = Convert.ToDouble(Rk.GetValue("CosphiIj1pMin", LVnet.CosphiIj1pMin.ToString(3, culture)), culture);
                }
                LVnet.RecalculateImpedances();
            }
            else {
                cboEarthingSystem.SelectedIndex = 2;
                cboCalculateFrom.SelectedIndex = 0;
                txt_Frequency.Text = "50";
                txt_SystemVoltage.Text = "400";
                num_WarnLevTotal.Value = 4M;
                num_WarnLevDistrBoard.Value = 2M;
                chk_AutoSavePg2.Checked = false;
                txtNumberOfMod.Visible = false;
                lblNumberOfMod.Visible = false;
                txt_FolderLocPg5.Text = "";
            }
            //-------frekvens --------------
            if (rb_DC.Checked) {
                this.txt_Frequency.FloatValue = 0.0f;
                this.txt_Frequency.Visible = false;
                this.lblFreq.Visible = false;
            }
            else {
                this.txt_Frequency.Visible = true;
                this.lblFreq.Visible = true;
            }

            // The first version record of each register is used. The Torletra register date is
            // shown as a short date, or left empty when there is no record.
            SelVersionUreg = VersionManagerUreg.FindFirst(null, null, null, null, null, null, null, null, null);
            SelVersionNreg = VersionManagerNreg.FindFirst(null, null, null, null, null, null, null,null,null);
            if (SelVersionNreg != null) {
                txt_TorletraRegVersion.StringValue = SelVersionNreg.RegisterDateTorletra.ToShortDateString();
            }
            else {
                txt_TorletraRegVersion.StringValue = "";
            }
            //--------------  Backup ---------------
            if (SelVersionUreg == null || SelVersionUreg.BackupTimePeriod <= 0 ) {
                txt_BackupPath.StringValue = (SelVersionUreg != null) ? SelVersionUreg.BackupPath : "";
                chk_AutoBackup.Checked = false;
                cbo_DaysBackupPg2.Enabled = false;
            }
            else {
                txt_BackupPath.StringValue = SelVersionUreg.BackupPath;
                chk_AutoBackup.Checked = true;
                cbo_DaysBackupPg2.Enabled = true;
                // The combo is searched for the exact text of the stored period. If no item
                // matches, index 1 is selected instead.
                int i = cbo_DaysBackupPg2.FindStringExact(Convert.ToString( SelVersionUreg.BackupTimePeriod));
                if (i > -1) {
                    cbo_DaysBackupPg2.SelectedIndex = i;
                }
                else {
                    cbo_DaysBackupPg2.SelectedIndex = 1;
                }
            }

            // The login, email and prefix fields come from the user record. An empty prefix clears
            // the text and unchecks the box but leaves txtPrefix visibility unchanged; a non-empty
            // prefix also makes the box visible.
            if (usrpw != null) {
                txt_UserNamePg2.StringValue = usrpw.EdokLogin;
                txt_PasswordPg2.StringValue = usrpw.EdokPassword;
                txt_EmailSupplyPg5.Text = usrpw.DefaultDnoIsafEmail;
                txt_EmailInstallerReturn.Text = usrpw.InstallerIsafEmail;
                if (string.IsNullOrEmpty(usrpw.CircuitPrefix) ) {
                    this.txtPrefix.StringValue = "";
                    this.chk_DefPrefix.Checked = false;
                }
                else {
                    this.txtPrefix.StringValue = usrpw.CircuitPrefix;
                    this.chk_DefPrefix.Checked = true;
                    this.txtPrefix.Visible = true;
                }
            }
            else {
                this.txtPrefix.StringValue = "";
                this.chk_DefPrefix.Checked = false;
            }
            //--------------------------
            list_CableTypesPg3.Columns.Add("Cable", FebText.GetRCString("txt_Cable_type_specification"));
            list_CableTypesPg3.Columns[0].Width = (list_CableTypesPg3.Width - 25);
            SelCables = new List<string>();
            list_SelCableTypesPg3.Columns.Add("Cable", FebText.GetRCString("txt_Cable_type_specification"));
            list_SelCableTypesPg3.Columns[0].Width = (list_SelCableTypesPg3.Width - 25);
            FillSelCabletypes();
            FillCableTypes();
            //------------------
            SelPD = new List<string>();
            list_PdPg4.Columns.Add("PD", FebText.GetRCString("txt_Manufacturer"));
            list_PdPg4.Columns[0].Width = (list_PdPg4.Width - 25);
            list_DefPdPg4.Columns.Add("PD", FebText.GetRCString("txt_Manufacturer"));
            list_DefPdPg4.Columns[0].Width = (list_DefPdPg4.Width - 25);
            FillSelPDTypes();
            FillPDTypes();
            //-------------------
            if (usrpw != null) {
                chk_ShowObsoletePg3.Checked = usrpw.CableObsolete;
                chk_ShowObsoletePg4.Checked = usrpw.ProtectiveDeviceObsolete;
            }
            //---------------------
            Users = new List<string>();
            list_UserModifyPg6.Columns.Add("User", FebText.GetRCString("txt_User"));
            list_UserModifyPg6.Columns[0].Width = (list_UserModifyPg6.Width - 25);
            FillModUsers(false);
            list_UserReadPg6.Columns.Add("User", FebText.GetRCString("txt_User"));
            list_UserReadPg6.Columns[0].Width = (list_UserReadPg6.Width - 25);
            FillReadUsers(false);
            list_UserNamePg6.Columns.Add("User", FebText.GetRCString("txt_User"));
            list_UserNamePg6.Columns[0].Width = (list_UserReadPg6.Width - 25);
            FillUsers();
            //--------------------------
            if (usrpw != null)
                FebColors.SetDefaultColors(usrpw);
            FillColorTab();
        }
    }
}
