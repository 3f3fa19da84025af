using System;

namespace FebUtil.Entities
{
    /// <summary>
    /// Country codes: the language code the registry's LanguageVersion holds and the licence client's
    /// SetLanguage reads ("NOR", "SWE", "DAN", "FIN", "ENG"), and the member name in upper case
    /// ("NO", "SE", "DK", "FI", "UK") that the licence support's country is given as.
    /// </summary>
    public static class CountryEnumStatic
    {
        private static readonly string[] LanguageCodes = { "NOR", "SWE", "DAN", "FIN", "ENG" };

        public static string ToLanguageCode(this CountryEnum country)
        {
            return LanguageCodes[(int)country];
        }

        /// <summary>
        /// Case-insensitive, either form; unknown or empty text gives Norway, the program's default country.
        /// </summary>
        public static CountryEnum ToCountryEnum(this string countryCode)
        {
            CountryEnum country;
            if (string.IsNullOrWhiteSpace(countryCode))
                return CountryEnum.no;
            int language = Array.IndexOf(LanguageCodes, countryCode.Trim().ToUpperInvariant());
            if (language >= 0)
                return (CountryEnum)language;
            if (Enum.TryParse(countryCode.Trim(), true, out country) && Enum.IsDefined(typeof(CountryEnum), country))
                return country;
            return CountryEnum.no;
        }
    }
}
