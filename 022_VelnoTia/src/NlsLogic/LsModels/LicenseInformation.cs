/*
 * Holds the license service's answer about one license: expiry dates, country and license code as
 * nullable values, feature flags, a department count, an activation key and three option bit sets,
 * with the Token echoed from the request.
 */
using System;

namespace VelnoTia.NlsLogic.LsModels
{
    /// <summary>
    ///     The server's reply to a LicenseInfo request
    /// </summary>
    public class LicenseInformation
    {
        public Guid Token { get; set; }

        public DateTime? LicenseExpires { get; set; }

        public DateTime? ContractExpires { get; set; }

        public DateTime? RenteviaMembershipExpires { get; set; }

        public DateTime? LanmebexMembershipExpires { get; set; }

        public DateTime? LastModified { get; set; }

        public CountryEnum? Country { get; set; }

        public LicenseCodeEnum? LicenseCode { get; set; }

        /// <summary>
        /// Unlike Country and LicenseCode, this enum is not nullable, so an object where it was
        /// never set holds the enum's zero value.
        /// </summary>
        public LicenseVersionEnum LicenseVersion { get; set; }

        public bool Network { get; set; }

        public bool ConcurrentUsers { get; set; }

        public bool ExpiringReactivating { get; set; }

        public bool UpdatesAvailable { get; set; }

        public int NumberOfDepartments { get; set; }

        public string ActivationKey { get; set; }

        public LicenseOption LanguageOption { get; set; }

        public LicenseOption DesignBasisOption { get; set; }

        public LicenseOption ProgramOption { get; set; }
    }

    /// <summary>
    ///     A set of licensed options, one bit an option
    /// </summary>
    public class LicenseOption
    {
        public int IntValue { get; set; }
    }
}
