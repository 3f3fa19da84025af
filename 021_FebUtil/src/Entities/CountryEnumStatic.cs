using System;

namespace FebUtil.Entities
{
    /// <summary>
    /// Country codes as stored in the registry and in the registers' Originator columns: the
    /// member name in upper case ("NO", "SE", "DK", "FI", "UK").
    /// </summary>
    public static class CountryEnumStatic
    {
        public static string ToLanguageCode(this CountryEnum country)
        {
            return country.ToString().ToUpper();
        }

        /// <summary>
        /// Case-insensitive; unknown or empty text gives Norway, the program's default country.
        /// </summary>
        public static CountryEnum ToCountryEnum(this string countryCode)
        {
            CountryEnum country;
            if (!string.IsNullOrWhiteSpace(countryCode) &&
                Enum.TryParse(countryCode.Trim(), true, out country) &&
                Enum.IsDefined(typeof(CountryEnum), country))
                return country;
            return CountryEnum.no;
        }
    }
}
