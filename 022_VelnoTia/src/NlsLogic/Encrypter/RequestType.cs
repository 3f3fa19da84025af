/*
 * Lists the operation codes a ServiceRequest carries, with explicit values so each number stays
 * fixed; ServiceProxy sends all twelve.
 */
namespace VelnoTia.NlsLogic.Encrypter {
    public enum RequestType {
        UpdateInfo = 0,
        LicenseInfo = 1,
        CompanyInfo = 2,
        SupportInfo = 3,
        WithdrawLicenses = 4,
        DepositLicenses = 5,
        GetSubscription = 6,
        GetAvailable = 7,
        RegisterUpdate = 8,
        ActivateAspClient = 9,
        DeactivateAspClient = 10,
        CheckAspClient = 11
    }
}
