/*
 * Declares the license-service operations as an abstract class, which ServiceProxy implements over
 * an encrypted SOAP exchange. License-number queries return counts, withdraw and deposit change
 * them, and the information getters return model objects. The three ASP client methods take a host
 * and a client license number and return a ServiceResponseEnum.
 */
namespace VelnoTia.LsClient {
    using NlsLogic.Encrypter;
    using NlsLogic.LsModels;

    public abstract class IServiceProxy {
        #region Methods

        public abstract int GetSubscription(string licenseNumber);

        public abstract int GetAvailableLicenses(string licenseNumber);

        /// <summary>
        /// Being internal abstract, this member means only types inside this assembly can derive
        /// from the class.
        /// </summary>
        internal abstract LicenseInformation GetLicenseInformation(string licenseNumber, string version, bool forceSingle = false);

        internal abstract CompanyInformation GetCompanyInformation(string licenseNumber);

        public abstract SupportInformation GetSupportInformation(CountryEnum country);

        public abstract UpdateInformation GetUpdateInformation(string licenseNumber, string version, bool forceSingle = false);

        internal abstract int WithdrawLicenses(string licenseNumber, int numberOfLicenses);

        internal abstract int DepositLicenses(string licenseNumber, int numberOfLicenses);

        public abstract void RegisterDownloadedUpdate(string licenseNumber, int updateId);

        internal abstract ServiceResponseEnum ActivateAspClient(string hostLicenseNumber, string clientLicenseNumber);
        internal abstract ServiceResponseEnum DeactivateAspClient(string hostLicenseNumber, string clientLicenseNumber);
        internal abstract ServiceResponseEnum CheckAspClient(string hostLicenseNumber, string clientLicenseNumber);
        #endregion Methods
    }
}
