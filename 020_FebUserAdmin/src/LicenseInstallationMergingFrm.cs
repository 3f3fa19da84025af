/*
 * Reads a merging key, checks that it starts with a fixed 36-character prefix, and moves every
 * installation record whose license number equals the rest of the key over to the current license
 * number. The load handler fills the labels from resource strings and from the caller-set
 * LicenseSupport. It also closes the form when no user database is available. The merge handler
 * relies on the UserReg lookup done during load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;

namespace FebUserAdmin
{
    public partial class LicenseInstallationMergingFrm : FebDokBaseForm
    {
        private IUserReg UserReg;
        /// <summary>
        /// Must be set before the form is shown, because Load copies it into the support label.
        /// </summary>
        public string LicenseSupport = "";

        public LicenseInstallationMergingFrm()
        {
            InitializeComponent();

            Standard(this, components);
        }

        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Marks help as handled without showing anything, and does not call the base handler.
            hlpevent.Handled = true;
        }

        private void LicenseInstallationMergingFrm_Load(object sender, EventArgs e)
        {
            Text = FebText.GetRCString("IDS_LICENSE_MERGING_FORM");
            lblFurtherProcessing.Text = FebText.GetRCString("IDS_LICENSE_MERGING_LABEL1");
            lblLicenseSupport.Text = LicenseSupport;
            lblLicenseMergingKey.Text = FebText.GetRCString("IDS_LICENSE_MERGING_LABEL2");

            UserReg = FebDa_tabases.FebUserReg;
            if (UserReg == null)
            {
                MessageBox.Show("No database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            string mergingKey = txtMergingLicenseKey.StringValue;

            // The length must exceed the 36-character prefix, so a key made of the prefix alone is
            // rejected.
            if (mergingKey.Length > 36)
            {
                if (mergingKey.Substring(0, 36) == "FebDok_Installation_License_Merging_")
                {
                    Dictionary<FE_FebdokInstallation, object> updateFields = new Dictionary<FE_FebdokInstallation, object>();

                    updateFields.Add(FE_FebdokInstallation.LicenseNumber, FebLicenseInfo.LicenseNumber);

                    // For example, "FebDok_Installation_License_Merging_ABC" matches the rows
                    // whose license number is "ABC".
                    CriteriaBase<FE_FebdokInstallation> criteria = CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.LicenseNumber, mergingKey.Substring(36, mergingKey.Length - 36));

                    UserReg.FebdokInstallations.UpdateAll(updateFields, criteria);

                    FebMessageBox.Show(FebText.GetRCString("IDS_LICENSE_MERGING_OK"));

                    DialogResult = DialogResult.Cancel;
                    Close();
                }
                else
                {
                    FebMessageBox.Show(FebText.GetRCString("IDS_LICENSE_MERGING_FAILED"));
                }
            }
            else
            {
                FebMessageBox.Show(FebText.GetRCString("IDS_LICENSE_MERGING_FAILED"));
            }

            // Clears the key after every attempt, successful or not, so a rejected key must be
            // typed again.
            txtMergingLicenseKey.Text = "";
        }
    }
}
