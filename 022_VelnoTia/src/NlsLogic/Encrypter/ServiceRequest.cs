/*
 * Describes one request to the license service: its type, license numbers, version, optional
 * country, count and update id, plus the Token that identifies it.
 */
using System;
using VelnoTia.NlsLogic.LsModels;

namespace VelnoTia.NlsLogic.Encrypter
{
    /// <summary>
    ///     One request to the license service. The reply must echo the Token.
    /// </summary>
    public class ServiceRequest
    {
        public ServiceRequest()
        {
        }

        /// <summary>
        /// Only this constructor draws a fresh Token with Guid.NewGuid, so each request built here
        /// gets its own; the parameterless constructor assigns nothing, and omitted optional
        /// arguments leave the strings as "" and the rest null.
        /// </summary>
        public ServiceRequest(RequestType requestType, string licenseNumber, string clientLicenseNumber = "", string version = "",
                              CountryEnum? country = null, int? count = null, int? updateId = null)
        {
            Token = Guid.NewGuid();
            RequestType = requestType;
            LicenseNumber = licenseNumber;
            ClientLicenseNumber = clientLicenseNumber;
            Version = version;
            Country = country;
            Count = count;
            UpdateId = updateId;
        }

        public Guid Token { get; set; }

        public RequestType RequestType { get; set; }

        public string LicenseNumber { get; set; }

        public string ClientLicenseNumber { get; set; }

        public string Version { get; set; }

        public CountryEnum? Country { get; set; }

        public int? Count { get; set; }

        public int? UpdateId { get; set; }
    }
}
