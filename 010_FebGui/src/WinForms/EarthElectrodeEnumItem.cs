using System;
using FebUtil.Entities;
using FebUtil;

namespace FebGui.WinForms
{
    /// <summary>
    /// Turns earth electrode values into localized display text and back, for list controls.
    /// </summary>
    public static class EarthElectrodeEnumText
    {
        public static string ToText(this EarthElectrodeEnum earthElectrode)
        {
            switch (earthElectrode)
            {
                case EarthElectrodeEnum.None:
                    return FebText.GetRCString("IDS_JORDING_0");
                case EarthElectrodeEnum.RodDriven:
                    return FebText.GetRCString("IDS_JORDING_4");
                case EarthElectrodeEnum.RodDrilled:
                    return FebText.GetRCString("IDS_JORDING_5");
                case EarthElectrodeEnum.PlateBuried:
                    return FebText.GetRCString("IDS_JORDING_6");
                case EarthElectrodeEnum.PlateSurface:
                    return FebText.GetRCString("IDS_JORDING_7");
                case EarthElectrodeEnum.Tape:
                    return FebText.GetRCString("IDS_JORDING_8");
                case EarthElectrodeEnum.Wire:
                    return FebText.GetRCString("IDS_JORDING_9");
                case EarthElectrodeEnum.Structural:
                    return FebText.GetRCString("IDS_JORDING_10");
                case EarthElectrodeEnum.Foundation:
                    return FebText.GetRCString("IDS_JORDING_11");
                case EarthElectrodeEnum.Liquid:
                    return FebText.GetRCString("IDS_JORDING_12");
                case EarthElectrodeEnum.Gas:
                    return FebText.GetRCString("IDS_JORDING_13");
                case EarthElectrodeEnum.Pole:
                    return FebText.GetRCString("IDS_JORDING_14");
                case EarthElectrodeEnum.Rod:
                    return FebText.GetRCString("IDS_JORDING_15");
                case EarthElectrodeEnum.Ring:
                    return FebText.GetRCString("IDS_JORDING_16");
                case EarthElectrodeEnum.Other:
                    // Other has no text of its own and reuses the unspecified text from the SPD
                    // type enum.
                    return FebText.GetRCString("enum_SpdTypeEnum_Unspecified");
                default:
                    // Values without a case show this fixed, untranslated text.
                    return "FAILURE";
            }
        }

        /// <summary>
        /// Reverse lookup compares against the same localized texts, so it only matches text
        /// produced in the current language. When two values share a text, the first in enum order
        /// wins. Unmatched or null input gives None.
        /// </summary>
        public static EarthElectrodeEnum ToEarthElectrodeEnum(this string earthElectrodeString)
        {
            foreach (EarthElectrodeEnum e in Enum.GetValues(typeof(EarthElectrodeEnum)))
            {
                if (earthElectrodeString == e.ToText())
                    return e;
            }

            return EarthElectrodeEnum.None;
        }
    }

    public class EarthElectrodeEnumItem
    {
        public EarthElectrodeEnum EarthElectrode { get; set; }
        /// <summary>
        /// Computed on each read, so it follows the current language and any change to
        /// EarthElectrode.
        /// </summary>
        public string EarthElectrodeText { get { return EarthElectrode.ToText(); } }

        public EarthElectrodeEnumItem(EarthElectrodeEnum earthElectrode)
        {
            EarthElectrode = earthElectrode;
        }
    }
}
