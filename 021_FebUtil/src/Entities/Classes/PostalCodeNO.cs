/*
 * A postal code entry holding the code, its place name, the municipality code and name, and a
 * category. All are strings, so leading zeros in codes are kept.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class PostalCodeNO : AEntityWithId, IPostalCodeNO
    {
        public PostalCodeNO()
        {
        }

        public string Code { get; set; }
        public string PostalCodeName { get; set; }
        public string MunicipalityCode { get; set; }
        public string MunicipalityName { get; set; }
        public string Category { get; set; }
    }
}
