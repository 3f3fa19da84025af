using System.Windows.Forms;

namespace FebAddress
{
    /// <summary>
    /// The address register as the other parts open it: AddressRegister shows the register for
    /// editing; SelectInstallationAddress and SelectCompanyPersonAddress let the user pick an
    /// address (and, for a company, one of its contact persons) and return true when one was
    /// picked, its record ids then in SelectedAddressRecordId and SelectedContactPersonRecordId
    /// (0 when none).
    /// </summary>
    public class FebAddressIntrf
    {
        private readonly bool _febAdminUsr;

        /// <param name="febAdminUsr">An administrator may also edit and delete the licence
        /// addresses; for others they are shown read-only.</param>
        public FebAddressIntrf(bool febAdminUsr)
        {
            _febAdminUsr = febAdminUsr;
        }

        public int SelectedAddressRecordId { get; private set; }

        public int SelectedContactPersonRecordId { get; private set; }

        public void AddressRegister()
        {
            Show(AddressRegFrm.RegisterMode.Register, false);
        }

        public bool SelectInstallationAddress()
        {
            return Show(AddressRegFrm.RegisterMode.SelectAddress, false);
        }

        /// <param name="onlyLicenseAddresses">Lists only the licence addresses (the company the
        /// program is licensed to and its departments).</param>
        public bool SelectCompanyPersonAddress(bool onlyLicenseAddresses)
        {
            return Show(AddressRegFrm.RegisterMode.SelectAddressAndPerson, onlyLicenseAddresses);
        }

        private bool Show(AddressRegFrm.RegisterMode mode, bool onlyLicenseAddresses)
        {
            SelectedAddressRecordId = 0;
            SelectedContactPersonRecordId = 0;
            using (AddressRegFrm frm = new AddressRegFrm(mode, _febAdminUsr, onlyLicenseAddresses))
            {
                if (frm.ShowDialog() != DialogResult.OK || frm.SelectedAddressId <= 0)
                    return false;
                SelectedAddressRecordId = frm.SelectedAddressId;
                SelectedContactPersonRecordId = frm.SelectedContactPersonId;
                return true;
            }
        }
    }
}
