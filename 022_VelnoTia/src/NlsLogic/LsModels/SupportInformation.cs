/*
 * A plain data holder for a support office's name, address and contact details, with no logic;
 * every text property is a settable string that stays null unless set.
 */
using System;

namespace VelnoTia.NlsLogic.LsModels
{
    /// <summary>
    ///     The server's reply to a SupportInfo request: the support of a country
    /// </summary>
    public class SupportInformation
    {
        /// <summary>
        /// Carries a Guid token, like the other reply models.
        /// </summary>
        public Guid Token { get; set; }

        public string Name { get; set; }

        public string Department { get; set; }

        public string PropertyName { get; set; }

        public string Street { get; set; }

        public string PostBox { get; set; }

        public string ZipCode { get; set; }

        public string City { get; set; }

        public string Country { get; set; }

        public string Phone { get; set; }

        public string Fax { get; set; }

        public string Email { get; set; }

        public string WebPage { get; set; }
    }
}
