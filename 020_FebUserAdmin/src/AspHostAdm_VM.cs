/*
 * Wraps a client's address with administrator, license-count and license-agreement fields, so the
 * client's license number and name are read live from the address.
 */
using FebUtil.Entities;
using FebUtil;

namespace FebUserAdmin
{
    internal class AspHostAdm_VM
    {
        public AspHostAdm_VM(IAddress clientAddress)
        {
            ClientAddress = clientAddress;
        }
        public IAddress ClientAddress { get; private set; }
        /// <summary>
        /// Read through on every access, so a later change to the wrapped address shows here.
        /// </summary>
        public string ClientLicense { get { return ClientAddress.LicenseNumber; } }
        public string ClientName { get { return ClientAddress.Name; } }
        public int ClientNumberOfLicenses { get; set; }
        public int ClientAdministratorId { get; set; }
        public string ClientAdministratorName { get; set; }
        public string ClientAdministratorTelephone { get; set; }
        public string ClientAdministratorEmail { get; set; }
        public string ClientLicenseAgreementData { get; set; }
    }
}
