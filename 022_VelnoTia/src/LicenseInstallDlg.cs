/*
 * Shows the licence held by the shared app object, checks it against the licence server, and lets
 * the user move access rights between this installation and the server's pool. Load sets the
 * captions, runs activation for demo licences, asks the server for the subscription total and the
 * free count, lowers the local count if needed, and saves everything to LicenseFileName before the
 * form appears. ShowData fills the read-only fields and decides which buttons are enabled. Typing
 * a transfer count re-checks the buttons, and the install and uninstall handlers change the
 * counts, save, and call ShowData(true) again. TorletraApp and LicenseFileName must be set before
 * the dialog is shown.
 */
using FebGui.WinForms;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

using VelnoTia.NlsLogic.LsModels;

namespace VelnoTia
{
	/// <summary>
	/// LicenseInstallDlg is a dialog form that displays the installed licenses and the
	/// available licenses
	/// </summary>
	internal partial class LicenseInstallDlg : Form
	{
		/// <summary>
		/// Count parsed from the transfer box by its TextChanged handler, and reset to 0 by
		/// ShowData. The install and uninstall handlers send this value.
		/// </summary>
		private int					NumberOfLicensesToTransfer; 
		/// <summary>
		/// Free access rights in the server pool, read once in Load. The install and uninstall
		/// handlers then adjust it locally by the amounts moved instead of asking the server again.
		/// </summary>
		private int					AvailableNumberOfLicenses;
		/// <summary>
		/// Set in Load once the subscription and free-count queries have returned. When true,
		/// ShowData shows the free-count and transfer rows and uninstall uses the server deposit
		/// path.
		/// </summary>
		private bool				NetCommunication;
		/// <summary>
		/// True for Demo and AdminDemo licence types. The flag is passed to GetCompanyInformation,
		/// keeps the activation key for the licence query, and lets ManualLicensing unlock the
		/// licensee name.
		/// </summary>
		private bool				DemoLicense;
		/// <summary>
		/// True while the licensee name box is editable. txtLicenseeName_Leave clears it once a
		/// non-empty name has been saved.
		/// </summary>
		private bool				EditCompany;
        /// <summary>
        /// Copy of the app's expiry flag taken in Load before the server refresh. ShowData compares
        /// the current app values with this copy to decide whether install and uninstall are
        /// allowed.
        /// </summary>
        private bool                LicenseDateExpiring;
        /// <summary>
        /// Expiry date copied at the same moment as the flag above. It stays null when the app had
        /// no date.
        /// </summary>
        private DateTime?           LicenseDateExpiringDate = null;
        /// <summary>
        /// Used directly on the first line of Load, so it must be assigned before ShowDialog.
        /// </summary>
        internal VelnoTiaInternalApp TorletraApp { get; set; }
        /// <summary>
        /// Path of the licence file, rewritten after each change. Stand-alone uninstall builds its
        /// code file name from it by replacing ".lic".
        /// </summary>
        internal string             LicenseFileName { get; set; }

		/// <summary>
		/// Constructor
		/// </summary>
		internal LicenseInstallDlg()
		{
			// Builds the controls. All three flags start false, and Load sets them from the
			// licence state.
			InitializeComponent();
			DemoLicense		= false;
			EditCompany		= false;
			NetCommunication = false;
		}
		/// <summary>
		/// Initialize dialog data
		/// </summary>
		private void LicenseInstallDlg_Load(object sender,EventArgs e)
		{
            // The form stays hidden while the server work runs, with a FebMessage window showing
            // progress. It is shown only after the whole server sequence succeeds.
            Hide();
			CenterToParent();

			string ActivateKey;
            int	BackupLicenseNumberOfLicenses;
			// Both start null so that the finally block disposes only what was created, including
			// on the early returns.
			LicenseActivateDlg ActivateDlg	= null;
			FebMessage			Message		= null;

            try
            {
			    // Every caption comes from the app's message lookup keyed by resource strings, so
			    // the Designer sets no visible text.
			    Text								= TorletraApp.Caption;
				lblNumberOfLicencesTransfered.Text	= TorletraApp.RetrieveMessage(Properties.Resources.String_18);
				lblLicenseNumber.Text				= TorletraApp.RetrieveMessage(Properties.Resources.String_19);
                lblLicenseVersion.Text              = TorletraApp.RetrieveMessage(Properties.Resources.String_71);
                lblLicenseCode.Text				= TorletraApp.RetrieveMessage(Properties.Resources.String_39);
				grpLicensee.Text					= TorletraApp.RetrieveMessage(Properties.Resources.String_20);
				btnLicenseInstall.Text				= TorletraApp.RetrieveMessage(Properties.Resources.String_22);
				btnLicenseUninstall.Text			= TorletraApp.RetrieveMessage(Properties.Resources.String_23);
				btnFinished.Text					= TorletraApp.RetrieveMessage(Properties.Resources.String_45);
                lblTotalNumberOfAccessRights.Text   = TorletraApp.RetrieveMessage(Properties.Resources.String_70);
                // Stays empty unless the demo branch below fills it from the activation dialog.
                ActivateKey                 = "";
                if (TorletraApp.LicenseType == LicenseCodeEnum.AdminDemo || TorletraApp.LicenseType == LicenseCodeEnum.Demo)
                {
                    DemoLicense             = true;
                    ActivateDlg             = new LicenseActivateDlg();
                    ActivateDlg.TorletraApp    = TorletraApp;
                    // Setting DialogResult on a modally shown form closes it, so cancelling
                    // activation closes this dialog without contacting the server.
                    if (ActivateDlg.ShowDialog() == DialogResult.Cancel)
                    {
						DialogResult	= DialogResult.Cancel;
                        return;
                    }
                    ActivateKey						= ActivateDlg.ActivateKey;
                    // For a demo licence the local count is set to zero and saved before any
                    // server query, so the file records no installed rights at this point.
                    TorletraApp.LicenseNumberOfLicenses	= 0;
				    TorletraApp.SaveLicenseData(true);
				    // If the licence file cannot be written, the dialog is cancelled before any
				    // server call.
				    if (!TorletraApp.WriteFile(LicenseFileName))
				    {
					    DialogResult				= DialogResult.Cancel;
                        return;
				    }
					// Multiuser licences get a lock file after every successful write, here and
					// again in the install handler.
					if (TorletraApp.LicenseMultiuser)
					{
						TorletraApp.EstablishLockFile();
					}
                }
				Message				= new FebMessage();
				Message.SetMessage(TorletraApp.RetrieveMessage(Properties.Resources.String_51));
				Message.Show();


                // Snapshot taken before the server calls below can change the app's expiry values.
                LicenseDateExpiring     = TorletraApp.LicenseDateExpiring;
                LicenseDateExpiringDate = TorletraApp.LicenseDateExpiringDate;

                //Get status and update properties, save and write to file
                try
                {
                    TorletraApp.GetCompanyInformation(TorletraApp.LicenseCode, DemoLicense);
                    // The total comes from the server subscription and is shown in the
                    // access-rights field.
                    TorletraApp.LicenseTotalNumberOfLicenses   = TorletraApp.LicenseServer.GetSubscription(TorletraApp.LicenseCode);
                    AvailableNumberOfLicenses               = TorletraApp.GetAvailableLicenses(TorletraApp.LicenseCode);						
                    // The local count is capped at the number the server reports as in use (total
                    // minus free). Example: local 5, total 10, free 8 gives min(5, 2) = 2, so the
                    // local count drops to 2 and the file is rewritten. Local 1 with the same
                    // server figures stays 1.
                    BackupLicenseNumberOfLicenses           = Math.Min(TorletraApp.LicenseNumberOfLicenses,
                                                                       TorletraApp.LicenseTotalNumberOfLicenses - AvailableNumberOfLicenses);
                    if (BackupLicenseNumberOfLicenses < TorletraApp.LicenseNumberOfLicenses)
                    {
						TorletraApp.LicenseNumberOfLicenses	= BackupLicenseNumberOfLicenses;
						TorletraApp.SaveLicenseData(true);
						TorletraApp.WriteFile(LicenseFileName);
                    }

				    NetCommunication							= true;
					// Only demo licences send the activation key with the licence query; all
					// others send an empty key.
					if (DemoLicense == false)
					{
						ActivateKey								= "";
					}
                    // If the licence query fails, an error is shown, the licence file is deleted
                    // and the dialog is cancelled.
                    if (!TorletraApp.GetLicenseInformation(TorletraApp.LicenseCode, ActivateKey, false))
                    {
						MessageBox.Show(TorletraApp.RetrieveMessage(Properties.Resources.String_38),TorletraApp.Caption,
										MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
						System.IO.File.Delete(LicenseFileName);
						DialogResult			= DialogResult.Cancel;
                        return;
                    }
                    // Support data is looked up by the licensing country code. The refreshed state
                    // is then saved and written again before the form is shown.
                    TorletraApp.GetSupportInformation(TorletraApp.LicenseLicensingCountryCode);
					TorletraApp.SaveLicenseData(true);
					TorletraApp.WriteFile(LicenseFileName);
					Message.Hide();
                    this.Show();
                }
                catch (Exception ex)
                {
					Message.Hide();
					MessageBox.Show(TorletraApp.RetrieveMessage(Properties.Resources.String_56, ex.Message),TorletraApp.Caption,
									MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
					DialogResult	= DialogResult.Cancel;
                    return;
                }

				//Initialize fields
                ShowData(true);
				// Focus goes to the first enabled control in this order: transfer box, install
				// button, uninstall button.
				if (txtNumberOfLicencesTransfered.Enabled)
				{
                    txtNumberOfLicencesTransfered.Focus();
                    return;
				}
			    if (btnLicenseInstall.Enabled)
			    {
				    btnLicenseInstall.Focus();
					return;
			    }
                if (btnLicenseUninstall.Enabled)
                {
					btnLicenseUninstall.Focus();
                }
            }
            finally
            {
                // Runs on every exit path, including the early returns after a cancel.
                if (ActivateDlg != null)
                {
					ActivateDlg.Dispose();
                }
				if (Message != null)
				{
					Message.Dispose();
				}
            }
        }
        /// <summary>
        /// Manual licensing 
        /// </summary>
        private void ManualLicensing()
        {
            // Declared outside the try so that the finally block can dispose it.
            LicenseSpecialDlg SpecialDlg    = null;
            try
            {
                SpecialDlg                      = new LicenseSpecialDlg();
                SpecialDlg.TorletraApp             = TorletraApp;
                // If a serial number already exists, its encoding is passed and marked as
                // existing. Otherwise the struct is reset and a new code is encoded from the
                // licence fields with a count of 0.
                if (TorletraApp.SerialNumberStruct.IsExisting())
                {
                    SpecialDlg.SerialNumber     = TorletraApp.SerialNumberStruct.EncodeSerialNumber();
                    SpecialDlg.ExistingSerialNumber = true;
                }
                else
                {
                    TorletraApp.SerialNumberStruct.InitData();
                    SpecialDlg.SerialNumber     = TorletraApp.SerialNumberStruct.EncodeSerialNumber(TorletraApp.LicenseCode,
                                                                                          TorletraApp.LicenseProgramNumber,
                                                                                          TorletraApp.LicenseMultiuser,
                                                                                          TorletraApp.LicenseDateExpiring,
                                                                                          TorletraApp.LicenseLanguageOption,
                                                                                          0);
                }
                // On OK only the top part of the data is shown again. A demo licence then opens
                // the licensee name for editing. Any other result cancels this dialog.
                if (SpecialDlg.ShowDialog() == DialogResult.OK)
                {
                    ShowData(false);
                    if (DemoLicense)
                    {
						txtLicenseeName.ReadOnly	= false;
						txtLicenseeName.Focus();
                        EditCompany					= true;
					}
                }
                else
                {
                    DialogResult				= DialogResult.Cancel;
                }
            }
            finally
            {
                if (SpecialDlg != null)
                {
                    SpecialDlg.Dispose();
                }
            }
        }
		/// <summary>
		/// Show license data on dialog
		/// </summary>
        private void ShowData(bool bShowAll)
        {
            string  UnitOfMeasure;
			// Read once at the start. The final line of this method uses it to set whether the
			// transfer box is enabled.
			bool	Existing	= TorletraApp.SerialNumberStruct.IsExisting();

            txtLicenseNumber.Text   = TorletraApp.LicenseCode;
			// A LicenseVersion value not listed here leaves the previous text in place.
			switch (TorletraApp.LicenseVersion)
			{
				case LicenseVersionEnum.Single:
                    txtLicenseVersion.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_72);
					break;
				case LicenseVersionEnum.Network:
                    txtLicenseVersion.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_73);
					break;
				case LicenseVersionEnum.NetworkWithDepartments:
                    txtLicenseVersion.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_74);
					break;
				case LicenseVersionEnum.AspHost:
                    txtLicenseVersion.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_75);
					break;
				case LicenseVersionEnum.AspClient:
                    txtLicenseVersion.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_76);
					break;
			}
			// Demo and AdminDemo show the enum name itself instead of a localized text.
			switch(TorletraApp.LicenseType)
			{
				case LicenseCodeEnum.External:
					txtLicenseCode.Text				= TorletraApp.RetrieveMessage(Properties.Resources.String_79);
					break;
				case LicenseCodeEnum.School:
					txtLicenseCode.Text				= TorletraApp.RetrieveMessage(Properties.Resources.String_81);
					break;
				case LicenseCodeEnum.Member:
					txtLicenseCode.Text				= TorletraApp.RetrieveMessage(Properties.Resources.String_80);
					break;
				case LicenseCodeEnum.Internal:
					txtLicenseCode.Text				= TorletraApp.RetrieveMessage(Properties.Resources.String_78);
					break;
				case LicenseCodeEnum.Demo:
				case LicenseCodeEnum.AdminDemo:
					txtLicenseCode.Text				= TorletraApp.LicenseType.ToString();
					break;
			}
            txtLicenseeName.Text            = TorletraApp.LicenseCompanyName;
            txtLicenseeDepartment.Text      = TorletraApp.LicenseDepartmentName;
			txtLicensePropertyName.Text		= TorletraApp.LicensePropertyName;
            txtLicenseeAddress.Text         = TorletraApp.LicenseStreetAddress;
            txtLicenseePOB.Text             = TorletraApp.LicensePostOfficeBox;
            txtLicenseeZipCode.Text         = TorletraApp.LicensePostcode;
            txtLicenseeZipName.Text         = TorletraApp.LicensePostName;
            txtLicenseeCountry.Text         = TorletraApp.LicenseCountry;
			txtTotalNumberOfAccessRights.Text	= TorletraApp.LicenseTotalNumberOfLicenses.ToString();
			// Setting the text to "0" raises TextChanged when the text differs. That handler's
			// zero branch disables both transfer buttons, and the lines below set the buttons
			// again anyway.
			txtNumberOfLicencesTransfered.Text	= 0.ToString(CultureInfo.CurrentCulture);
			btnFinished.Enabled					= true;
			// Separator between a count and a date. Example: 3 rights with an expiry date show as
			// "3 / " followed by the short date.
			UnitOfMeasure = " / ";
            // A cancellation date takes priority over an expiry date for the installed row. The
            // Red colour needs the cancelled flag. Yellow applies when the date is less than 28
            // days ahead, which also includes past dates when the flag is not set.
            if (TorletraApp.LicenseAgreementCancelledDate != null)
            {
				lblNumberOfLicensesInstalled.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_68);
                txtNumberOfLicensesInstalled.Text = TorletraApp.LicenseNumberOfLicenses.ToString(CultureInfo.CurrentCulture) +
                                                    UnitOfMeasure + 
                                                    TorletraApp.LicenseAgreementCancelledDate.Value.ToShortDateString();
                if (TorletraApp.LicenseAgreementCancelled)
                {
                    txtNumberOfLicensesInstalled.ReadOnlyColour = FebEditColourType.Red;
                }
                else if (TorletraApp.LicenseAgreementCancelledDate < DateTime.Now.AddDays(28))
                {
                    txtNumberOfLicensesInstalled.ReadOnlyColour = FebEditColourType.Yellow;
                }
            }
            else if (TorletraApp.LicenseDateExpiring)
            {
                lblNumberOfLicensesInstalled.Text   = TorletraApp.RetrieveMessage(Properties.Resources.String_16);
                txtNumberOfLicensesInstalled.Text   = TorletraApp.LicenseNumberOfLicenses.ToString(CultureInfo.CurrentCulture) +
                                                      UnitOfMeasure + 
                                                      TorletraApp.LicenseDateExpiringDate.Value.ToShortDateString();
                // The Red colour is used once the expiry date has passed, and Yellow when it falls
                // within the next 28 days.
                if (TorletraApp.LicenseDateExpiringDate < DateTime.Now)
                {
                    txtNumberOfLicensesInstalled.ReadOnlyColour = FebEditColourType.Red;
                }
                else if (TorletraApp.LicenseDateExpiringDate < DateTime.Now.AddDays(28))
                {
                    txtNumberOfLicensesInstalled.ReadOnlyColour = FebEditColourType.Yellow;
                }
            }
            else
            {
                lblNumberOfLicensesInstalled.Text   = TorletraApp.RetrieveMessage(Properties.Resources.String_14);
                txtNumberOfLicensesInstalled.Text   = TorletraApp.LicenseNumberOfLicenses.ToString(CultureInfo.CurrentCulture);
            }
            lblNumberOfLicensesInstalled.Visible    = true;
            txtNumberOfLicensesInstalled.Visible    = true;
            // Starting state: both transfer buttons disabled, nothing pending, and the optional
            // rows hidden. The rest of the method re-enables items only when their conditions
            // hold.
            btnLicenseInstall.Enabled               = false;
			btnLicenseUninstall.Enabled				= false;
			NumberOfLicensesToTransfer				= 0;
			lblNumberOfLicensesAvailable.Visible		= false;
			txtNumberOfLicensesAvailable.Visible		= false;
			lblNumberOfLicencesTransfered.Visible	= false;
			txtNumberOfLicencesTransfered.Visible	= false;
            // With false, the free-count, transfer and department rows stay hidden and the button
            // rules below are skipped.
            if (bShowAll == false)
            {
                return;
            }
			// This row picks its wording from the cancelled flag, whereas the installed row above
			// picks it from the presence of the cancellation date.
			if (TorletraApp.LicenseAgreementCancelled)
			{
				lblNumberOfLicensesAvailable.Text= TorletraApp.RetrieveMessage(Properties.Resources.String_69);
				txtNumberOfLicensesAvailable.Text= AvailableNumberOfLicenses.ToString(CultureInfo.CurrentCulture) +
                                                   UnitOfMeasure + 
					                               TorletraApp.LicenseAgreementCancelledDate.Value.ToShortDateString();
			}
			else if (TorletraApp.LicenseDateExpiring)
			{
				lblNumberOfLicensesAvailable.Text= TorletraApp.RetrieveMessage(Properties.Resources.String_17);
				txtNumberOfLicensesAvailable.Text= AvailableNumberOfLicenses.ToString(CultureInfo.CurrentCulture) +
                                                   UnitOfMeasure + 
					                               TorletraApp.LicenseDateExpiringDate.Value.ToShortDateString();
			}
			else
			{
				lblNumberOfLicensesAvailable.Text   = TorletraApp.RetrieveMessage(Properties.Resources.String_15);
				txtNumberOfLicensesAvailable.Text   = AvailableNumberOfLicenses.ToString(CultureInfo.CurrentCulture);
			}
			// The free-count and transfer rows are shown only after the server was reached in
			// Load.
			if (NetCommunication)
			{
				lblNumberOfLicensesAvailable.Visible	= true;
				txtNumberOfLicensesAvailable.Visible	= true;
				lblNumberOfLicencesTransfered.Visible	= true;
				txtNumberOfLicencesTransfered.Visible	= true;
			}
			lblNumberOfLicenseDepartments.Visible		= false;
			txtNumberOfLicenseDepartments.Visible		= false;
			if (TorletraApp.LicenseMultiuser)
			{
				// This condition matches a local count of exactly 1, with no free rights and no
				// existing serial number. The final line of the method assigns Enabled again from
				// Existing.
				if (TorletraApp.LicenseNumberOfLicenses > 0 && Existing == false && AvailableNumberOfLicenses <= 0 && TorletraApp.LicenseNumberOfLicenses < 2)
				{
					txtNumberOfLicencesTransfered.Enabled	= false;
				}
				// The departments row is shown only for multiuser licences with at least one
				// department, and never for AspHost.
				if (TorletraApp.LicenseNumberOfDepartments > 0 && 
					TorletraApp.LicenseVersion != LicenseVersionEnum.AspHost)
				{
					lblNumberOfLicenseDepartments.Text	= TorletraApp.RetrieveMessage(Properties.Resources.String_54);
					txtNumberOfLicenseDepartments.Text  = TorletraApp.LicenseNumberOfDepartments.ToString(CultureInfo.CurrentCulture);
					lblNumberOfLicenseDepartments.Visible= true;
					txtNumberOfLicenseDepartments.Visible= true;
				}
			}
			// Uninstall is allowed only if the licence was already expiring at load time, the
			// current expiry date is later than the snapshot, and at least one right is installed.
			// With nullable dates, a null on either side makes the comparison false, which
			// disables the button.
			if (TorletraApp.LicenseDateExpiring)
			{
                if (LicenseDateExpiring == false)
                {
					btnLicenseUninstall.Enabled	    	= false;
                }
                else if (TorletraApp.LicenseDateExpiringDate > LicenseDateExpiringDate && TorletraApp.LicenseNumberOfLicenses > 0)
				{
					btnLicenseUninstall.Enabled	    	= true;
				}
				else
				{
					btnLicenseUninstall.Enabled	    	= false;
				}
			}
            // Install is allowed only if the licence was expiring at load time and no longer is,
            // the snapshot date is not earlier than the current one, and rights are free. If
            // either date is null the comparison is false, so the button stays disabled.
            if (LicenseDateExpiring)
            {
				if (TorletraApp.LicenseDateExpiring)
				{
					btnLicenseInstall.Enabled      		= false;
				}
                else if (LicenseDateExpiringDate >= TorletraApp.LicenseDateExpiringDate && AvailableNumberOfLicenses > 0)
				{
					btnLicenseInstall.Enabled      	    = true;
				}
				else
				{
					btnLicenseInstall.Enabled      	    = false;
				}
            }
			// The transfer count can be typed only when no serial number exists yet.
			txtNumberOfLicencesTransfered.Enabled	= !Existing;
        }
        //EVENTS

		/// <summary>
		/// Manage changes in the number of access right to be transfered
		/// </summary>
		private void txtNumberOfLicencesTransfered_TextChanged(object sender,System.EventArgs e)
		{
			// Clearing the box cancels any pending transfer, and the user can finish.
			if (txtNumberOfLicencesTransfered.Text == "")
			{
				btnLicenseInstall.Enabled	= false;
				btnLicenseUninstall.Enabled	= false;
				btnFinished.Enabled			= true;
                return;
			}
			// The text is parsed with the current culture. Text that is not an integer raises
			// FormatException.
			NumberOfLicensesToTransfer		= Convert.ToInt32(txtNumberOfLicencesTransfered.Text,CultureInfo.CurrentCulture);
			// A positive count disables Finished until the count is cleared or set back to zero.
			if (NumberOfLicensesToTransfer > 0)
			{
				btnFinished.Enabled = false;
				if (TorletraApp.LicenseMultiuser)
				{
					// In multiuser mode, install needs enough free rights. Example: 3 free and a
					// count of 4 disables install, while a count of 2 enables it.
					if (NumberOfLicensesToTransfer <= AvailableNumberOfLicenses)
					{
						btnLicenseInstall.Enabled	= true;
					}
					else
					{
						btnLicenseInstall.Enabled	= false;
					}
				}
				else
				{
					// A single-user licence moves at most one right. A larger count disables both
					// transfer buttons and re-enables Finished.
					if (NumberOfLicensesToTransfer > 1)
					{
						btnLicenseInstall.Enabled	= false;
						btnLicenseUninstall.Enabled	= false;
						btnFinished.Enabled			= true;
                        return;
					}
					if (AvailableNumberOfLicenses > 0 && TorletraApp.LicenseNumberOfLicenses == 0)
					{
						btnLicenseInstall.Enabled	= true;
					}
				}
				// Uninstall is enabled when the count does not exceed the locally installed
				// rights.
				if (NumberOfLicensesToTransfer <= TorletraApp.LicenseNumberOfLicenses)
				{
					btnLicenseUninstall.Enabled      = true;
				}
				else
				{
					btnLicenseUninstall.Enabled      = false;
				}
			}
			else
			{
				btnLicenseInstall.Enabled	= false;
				btnLicenseUninstall.Enabled	= false;
				btnFinished.Enabled			= true;
			}
		}
        /// <summary>
        /// Install additional licencses
        /// </summary>
        private void btnLicenseInstall_Click(object sender,System.EventArgs e)
        {
            int			WithdrawnLicences;
            // Created before the try so that the finally block always disposes it.
            FebMessage  Message = new FebMessage();

            try
            {
                Message.SetMessage(TorletraApp.RetrieveMessage(Properties.Resources.String_51));
                Message.Show();
                // The server returns how many rights it actually withdrew, which may differ from
                // the number requested.
                WithdrawnLicences                       = TorletraApp.LicenseServer.WithdrawLicenses(TorletraApp.LicenseCode, NumberOfLicensesToTransfer);
                // After this block WithdrawnLicences holds the new local total. Example: 2
                // installed and 3 withdrawn lowers the free count by 3 and sets the local count to
                // 5.
                if (WithdrawnLicences > 0)
                {
					AvailableNumberOfLicenses			-= WithdrawnLicences;
					WithdrawnLicences					+= TorletraApp.LicenseNumberOfLicenses;

                    // Licence details are fetched again with an empty activation key and copied
                    // into the app, so the saved file matches the server.
                    LicenseInformation LicenseInfo      = TorletraApp.LicenseServer.GetLicenseInformation(TorletraApp.LicenseCode, "", false);
					Message.Hide();
                    TorletraApp.LicenseMultiuser           = LicenseInfo.Network;
					TorletraApp.LicenseNumberOfDepartments	= LicenseInfo.NumberOfDepartments;
					TorletraApp.LicenseLanguageOption		= LicenseInfo.LanguageOption.IntValue;
					TorletraApp.LicenseDesignOption		= LicenseInfo.DesignBasisOption.IntValue;
                    TorletraApp.LicenseFeatureOption       = LicenseInfo.ProgramOption.IntValue;
                    TorletraApp.LicenseDateExpiring        = LicenseInfo.LicenseExpires != null;
                    // Only year, month and day are kept, so the stored expiry date has no time
                    // part.
                    TorletraApp.LicenseDateExpiringDate    = TorletraApp.LicenseDateExpiring ?
                                                                new DateTime(LicenseInfo.LicenseExpires.Value.Year,
                                                                             LicenseInfo.LicenseExpires.Value.Month,
                                                                             LicenseInfo.LicenseExpires.Value.Day) : (DateTime?)null;
					TorletraApp.LicenseNumberOfLicenses	= WithdrawnLicences;
					TorletraApp.LicenseForConcurrentUsers	= LicenseInfo.ConcurrentUsers;
                    if (TorletraApp.LicenseAspHost)
                    {
                        // WithdrawnLicences holds the new local total here, so that total is what
                        // gets added.
                        TorletraApp.LicenseNumberOfAspAccessRights	+= WithdrawnLicences;
                    }
					TorletraApp.SaveLicenseData(true);
                }
				else
				{
					Message.Hide();
					// A result of zero or less is stored as the local count exactly as returned.
					TorletraApp.LicenseNumberOfLicenses= WithdrawnLicences;
				}
				TorletraApp.SaveLicenseData(true);
				// Multiuser licences get the lock file after a successful write; a failed write
				// shows an error instead.
				if (TorletraApp.WriteFile(LicenseFileName))
				{
					if (TorletraApp.LicenseMultiuser)
					{
						TorletraApp.EstablishLockFile();
					}
				}
				else
				{
					MessageBox.Show(TorletraApp.RetrieveMessage(Properties.Resources.String_12),TorletraApp.Caption,
									MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
				}
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(TorletraApp.RetrieveMessage(Properties.Resources.String_57, ex.Message),TorletraApp.Caption,
                                MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
            }
            finally
            {
                Message.Dispose();
            }

			// Redraws the fields and re-evaluates the buttons, which also resets the transfer
			// count to 0.
			ShowData(true);
        }
		/// <summary>
		/// Transfer Torletra access rights back to the license service
		/// </summary>
		private void btnLicenseUninstall_Click(object sender,System.EventArgs e)
		{
			string					OldLicenseFileName,Code;
			int						ReturnInt;
			System.IO.StreamWriter	Dump			= null;
			LicenseSpecialDlg		SpecialDlg		= null;
            FebMessage  Message = null;

            try
            {
			    // With a server connection, rights go back to the pool through DepositLicenses.
			    // Otherwise a delicensing code is written to a file and shown in a dialog.
			    if (NetCommunication)
			    {
                    Message = new FebMessage();
                    Message.SetMessage(TorletraApp.RetrieveMessage(Properties.Resources.String_51));
                    Message.Show();

                    ReturnInt								= TorletraApp.LicenseServer.DepositLicenses(TorletraApp.LicenseCode, NumberOfLicensesToTransfer);
                    Message.Hide();
                    // The counts change only when the server returns a non-negative number.
                    // Example: 5 installed and 2 deposited leaves 3 locally and 2 more free.
                    if (ReturnInt >= 0)
				    {
					    AvailableNumberOfLicenses			+= ReturnInt;
					    TorletraApp.LicenseNumberOfLicenses	-= ReturnInt;
					    if (TorletraApp.LicenseAspHost)
					    {
						    TorletraApp.LicenseNumberOfAspAccessRights	-= ReturnInt;
					    }
					    TorletraApp.SaveLicenseData(true);
						TorletraApp.WriteFile(LicenseFileName);
					}
			    }
			    else // stand alone computer
			    {
				    // The struct is reset first, so the code is built only from the licence
				    // fields. The count is passed negated to mark a removal; for example,
				    // transferring 2 encodes -2.
				    TorletraApp.SerialNumberStruct.InitData();
				    Code								= TorletraApp.SerialNumberStruct.EncodeSerialNumber(TorletraApp.LicenseCode,TorletraApp.LicenseProgramNumber,
					    TorletraApp.LicenseMultiuser,TorletraApp.LicenseDateExpiring,TorletraApp.LicenseLanguageOption,
					    -NumberOfLicensesToTransfer);
				    OldLicenseFileName					= LicenseFileName;
				    // Replace changes every occurrence of ".lic". For example, "x.lic" becomes
				    // "x_Delicense.txt".
				    OldLicenseFileName					= OldLicenseFileName.Replace(".lic","_Delicense.txt");
				    Dump								= new System.IO.StreamWriter(OldLicenseFileName);
                    Dump.WriteLine(DateTime.Now.ToShortDateString());
				    Dump.WriteLine("Delicensing code: " + Code);
				    // Dump is set to null after Close so that the finally block does not dispose
				    // it again.
				    Dump.Close();
					Dump								= null;
				    TorletraApp.SerialNumberStruct.InitData();
				    // Without a server, the counts are adjusted locally by the full requested
				    // amount and saved before the code is shown.
				    AvailableNumberOfLicenses			+= NumberOfLicensesToTransfer;
				    TorletraApp.LicenseNumberOfLicenses	-= NumberOfLicensesToTransfer;
				    if (TorletraApp.LicenseAspHost)
				    {
					    TorletraApp.LicenseNumberOfAspAccessRights	-= NumberOfLicensesToTransfer;
				    }
				    TorletraApp.SaveLicenseData(true);
				    TorletraApp.WriteFile(LicenseFileName);

                    SpecialDlg							= new LicenseSpecialDlg();
                    SpecialDlg.TorletraApp                 = TorletraApp;
                    SpecialDlg.SerialNumber				= Code;
					// The dialog is opened in deposit mode with the code just written to the file.
					SpecialDlg.LicenseDeposit			= true;
					SpecialDlg.ShowDialog();
			    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(TorletraApp.RetrieveMessage(Properties.Resources.String_57, ex.Message),TorletraApp.Caption,
                                MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
            }
            finally
            {
                if (Message != null)
                {
                    Message.Dispose();
                }
                if (Dump != null)
                {
                    Dump.Dispose();
                }
                if (SpecialDlg != null)
                {
                    SpecialDlg.Dispose();
                }
            }

			// Runs after both paths and after any error, so the fields show the app's current
			// counts.
			ShowData(true);
		}
		/// <summary>
		/// If a demo license, Edit company data
		/// </summary>
		private void txtLicenseeName_Leave(object sender,EventArgs e)
		{
			// Acts only while the name was opened for editing by ManualLicensing on a demo
			// licence.
			if (EditCompany)
			{
				// An empty name puts focus back in the box, so the user cannot leave it without
				// entering a name.
				if (string.IsNullOrEmpty(txtLicenseeName.Text))
				{
					txtLicenseeName.Focus();
                    return;
				}

				// The name is saved to the app and written to the licence file, and the box
				// becomes read-only again.
				EditCompany							= false;
				TorletraApp.LicenseCompanyName			= txtLicenseeName.Text;
				TorletraApp.SaveLicenseData(true);
				TorletraApp.WriteFile(LicenseFileName);
				txtLicenseeName.ReadOnly			= true;
			}
		}
    }
}
