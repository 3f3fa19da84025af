/*
 * Converts ProtectiveDevicePoleUsageEnum values to text by dropping the first five characters of
 * the enum name, and parses text back by comparing case-insensitively against each value's text.
 */
using System.Collections.Generic;

namespace MelmeVik
{
    public static class ProtectiveDevicePoleUsageEnumStatic
    {
        public static string ToText(this ProtectiveDevicePoleUsageEnum pole, bool toUpper = false)
        {
            if (toUpper)
                return pole.ToString().Remove(0, 5).ToUpper();

            return pole.ToString().Remove(0, 5);
        }

        public static ProtectiveDevicePoleUsageEnum ToProtectiveDevicePoleUsageEnum(this string protectiveDevicePoleUsage)
        {
            foreach (ProtectiveDevicePoleUsageEnum p in System.Enum.GetValues(typeof(ProtectiveDevicePoleUsageEnum)))
            {
                // The first match wins, and text that matches no value falls back to Pole_2p.
                if (p.ToText(true) == protectiveDevicePoleUsage.ToUpper())
                    return p;
            }

            return ProtectiveDevicePoleUsageEnum.Pole_2p;
        }
    }
}
