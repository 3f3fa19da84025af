using FebUtil.Entities;
using System;

namespace FebGui.WinForms
{
    public static class SpdTypeEnumText
    {
        public static string ToText(this SpdTypeEnum spdType, CountryEnum? country = null)
        {
            if (country == null)
                return FebText.GetRCString("enum_SpdTypeEnum_" + spdType.ToString());
            else
                return FebText.GetRCString("enum_SpdTypeEnum_" + spdType.ToString(), (CountryEnum)country);
        }

        /// <summary>
        /// Reverse lookup compares against ToText with the same country, so a string made for
        /// another country finds no match. Unmatched text yields Type1, so it cannot be told apart
        /// from a real Type1.
        /// </summary>
        public static SpdTypeEnum ToSpdTypeEnum(this string spdTypeString, CountryEnum? country = null)
        {
            foreach (SpdTypeEnum spdType in Enum.GetValues(typeof(SpdTypeEnum)))
            {
                if (spdTypeString == spdType.ToText(country))
                    return spdType;
            }
            return SpdTypeEnum.Type1;
        }
    }

    public class SpdTypeEnumItem
    {
        public SpdTypeEnum SpdType { get; set; }
        public string SpdTypeText { get { return SpdType.ToText(); } }
        public SpdTypeEnumItem(SpdTypeEnum spdType)
        {
            SpdType = spdType;
        }
    }
}
