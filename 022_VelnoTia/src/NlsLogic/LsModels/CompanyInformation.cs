/*
 * Carries the licensee's company name, address and contact fields from a CompanyInfo reply as
 * plain strings, together with the Token that the reply echoes so it can be matched to its
 * ServiceRequest.
 */
using System;

namespace VelnoTia.NlsLogic.LsModels
{
    /// <summary>
    ///     The server's reply to a CompanyInfo request: the licensee
    /// </summary>
    public class CompanyInformation
    {
        public Guid Token { get; set; }

        public string Name { get; set; }

        public string Department { get; set; }

        public string Street { get; set; }

        public string Postbox { get; set; }

        public string ZipCode { get; set; }

        public string City { get; set; }

        public string Country { get; set; }

        public string Phone { get; set; }

        public string Fax { get; set; }

        public string Email { get; set; }

        public string OrganisationNumber { get; set; }
    }
}
