using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace FebUtil.Operations
{
    /// <summary>
    /// Small conversions on numbers, strings and paths used throughout the program.
    /// </summary>
    public static class ExtendedMethods
    {
        /// <summary>
        /// Fixed-point text with the given number of decimals, in the current culture when none
        /// is given.
        /// </summary>
        public static string ToString(this float value, int decimals, CultureInfo culture = null)
        {
            return value.ToString("F" + decimals, culture ?? CultureInfo.CurrentCulture);
        }

        public static string ToString(this double value, int decimals, CultureInfo culture = null)
        {
            return value.ToString("F" + decimals, culture ?? CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Reads a number typed with either ',' or '.' as decimal separator. Text that is not a
        /// number gives 0.
        /// </summary>
        public static float ToFloat(this string text, CultureInfo culture = null)
        {
            culture = culture ?? CultureInfo.CurrentCulture;
            if (string.IsNullOrWhiteSpace(text)) return 0f;
            string separator = culture.NumberFormat.NumberDecimalSeparator;
            string normalised = text.Trim().Replace(",", separator).Replace(".", separator);
            float result;
            return float.TryParse(normalised, NumberStyles.Float, culture, out result) ? result : 0f;
        }

        /// <summary>
        /// A folder path that ends with a directory separator, so a file name can be appended.
        /// </summary>
        public static string ToPath(this string path)
        {
            if (string.IsNullOrEmpty(path)) return path;
            path = path.Trim();
            if (path.EndsWith("\\") || path.EndsWith("/")) return path;
            return path + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Cuts the text to at most the given length (null stays null).
        /// </summary>
        public static string TrimLength(this string text, int maxLength)
        {
            if (text == null || text.Length <= maxLength) return text;
            return text.Substring(0, maxLength);
        }

        /// <summary>
        /// Compares texts so that runs of digits count as numbers: "6.0.9" is less than "6.0.10"
        /// and "6kA" less than "10kA". Null counts as empty.
        /// </summary>
        public static bool IsLessThan(this string text, string other, bool ignoreCase = false)
        {
            return CompareNatural(text, other, ignoreCase) < 0;
        }

        public static bool IsGreaterOrEqualTo(this string text, string other, bool ignoreCase = false)
        {
            return CompareNatural(text, other, ignoreCase) >= 0;
        }

        private static int CompareNatural(string a, string b, bool ignoreCase)
        {
            string[] partsA = Regex.Split(a ?? "", "([0-9]+)");
            string[] partsB = Regex.Split(b ?? "", "([0-9]+)");
            for (int i = 0; i < Math.Min(partsA.Length, partsB.Length); i++)
            {
                int result;
                decimal numberA, numberB;
                if (decimal.TryParse(partsA[i], NumberStyles.None, CultureInfo.InvariantCulture, out numberA) &&
                    decimal.TryParse(partsB[i], NumberStyles.None, CultureInfo.InvariantCulture, out numberB))
                    result = numberA.CompareTo(numberB);
                else
                    result = string.Compare(partsA[i], partsB[i], ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
                if (result != 0) return result;
            }
            return partsA.Length.CompareTo(partsB.Length);
        }
    }
}
