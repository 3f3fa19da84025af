/*
 * Maps each earth electrode kind to localized display text and back, and wraps a kind for display.
 * ToText looks up single kinds by resource key. It builds each combined kind by joining the texts
 * of its two parts with " + ", and returns "FAILURE" for any value that has no case. The reverse
 * lookup recomputes ToText for every enum value on each call. The item class derives its text on
 * every read instead of storing it.
 */
using System;
using FebUtil.Entities;
using FebUtil;

namespace FebGui.WinForms
{
    public static class EarthElectrodeEnumText
    {
        /// <summary>
        /// As an extension method it is called as kind.ToText(), and it fetches its text from
        /// FebText on every call with no caching here.
        /// </summary>
        public static string ToText(this EarthElectrodeEnum earthElectrode)
        {
            switch (earthElectrode)
            {
                case EarthElectrodeEnum.NoElectrode:
                    return FebText.GetRCString("IDS_JORDING_0");
                case EarthElectrodeEnum.Rod:
                    return FebText.GetRCString("IDS_JORDING_15");
                case EarthElectrodeEnum.TapeWire:
                    // TapeWire joins two resource texts, so texts "A" and "B" give "A / B".
                    return FebText.GetRCString("IDS_JORDING_8") + " / " + FebText.GetRCString("IDS_JORDING_9");
                case EarthElectrodeEnum.Plate:
                    return FebText.GetRCString("IDS_JORDING_6");
                case EarthElectrodeEnum.Foundation:
                    return FebText.GetRCString("IDS_JORDING_11");
                case EarthElectrodeEnum.ConcreateReinforcement:
                    return FebText.GetRCString("IDS_JORDING_10");
                // The combined kinds are named by their two parts.
                case EarthElectrodeEnum.TapeWireFoundation:
                    // With TapeWire as "A / B" and Foundation as "C", this gives "A / B + C".
                    return Combined(EarthElectrodeEnum.TapeWire, EarthElectrodeEnum.Foundation);
                case EarthElectrodeEnum.TapeWireRod:
                    return Combined(EarthElectrodeEnum.TapeWire, EarthElectrodeEnum.Rod);
                case EarthElectrodeEnum.TapeWireReinforcement:
                    return Combined(EarthElectrodeEnum.TapeWire, EarthElectrodeEnum.ConcreateReinforcement);
                case EarthElectrodeEnum.TapeWirePlate:
                    return Combined(EarthElectrodeEnum.TapeWire, EarthElectrodeEnum.Plate);
                case EarthElectrodeEnum.FoundationPlate:
                    return Combined(EarthElectrodeEnum.Foundation, EarthElectrodeEnum.Plate);
                case EarthElectrodeEnum.FoundationReinforcement:
                    return Combined(EarthElectrodeEnum.Foundation, EarthElectrodeEnum.ConcreateReinforcement);
                case EarthElectrodeEnum.RodPlate:
                    return Combined(EarthElectrodeEnum.Rod, EarthElectrodeEnum.Plate);
                case EarthElectrodeEnum.RodReinforcement:
                    return Combined(EarthElectrodeEnum.Rod, EarthElectrodeEnum.ConcreateReinforcement);
                case EarthElectrodeEnum.Unspecified:
                    // Unspecified has no text of its own and reuses the unspecified text from the
                    // SPD type enum.
                    return FebText.GetRCString("enum_SpdTypeEnum_Unspecified");
                // Any value without a case, such as an unlisted integer cast to the enum, gets
                // this fixed untranslated marker.
                default:
                    return "FAILURE";
            }
        }

        /// <summary>
        /// It only ever receives single kinds, so the recursion into ToText stops after one level.
        /// </summary>
        private static string Combined(EarthElectrodeEnum first, EarthElectrodeEnum second)
        {
            return first.ToText() + " + " + second.ToText();
        }

        /// <summary>
        /// Reverse lookup compares against the same localized texts, so it only matches text
        /// produced in the current language. When two values share a text, the first in enum order
        /// wins. Unmatched or null input gives NoElectrode.
        /// </summary>
        public static EarthElectrodeEnum ToEarthElectrodeEnum(this string earthElectrodeString)
        {
            // Enum.GetValues yields the values in ascending order of their underlying numbers,
            // which decides the winner when two texts are equal.
            foreach (EarthElectrodeEnum e in Enum.GetValues(typeof(EarthElectrodeEnum)))
            {
                // String == is an exact, case-sensitive comparison, so differing case or extra
                // spaces fall through to NoElectrode.
                if (earthElectrodeString == e.ToText())
                    return e;
            }

            return EarthElectrodeEnum.NoElectrode;
        }
    }

    /// <summary>
    /// Pairs a kind with its text as two properties, so one can serve as the value and the other as
    /// the displayed text.
    /// </summary>
    public class EarthElectrodeEnumItem
    {
        public EarthElectrodeEnum EarthElectrode { get; set; }
        /// <summary>
        /// Computed on each read from the current EarthElectrode, so changing the kind changes this
        /// text, though nothing raises a change notification.
        /// </summary>
        public string EarthElectrodeText { get { return EarthElectrode.ToText(); } }

        public EarthElectrodeEnumItem(EarthElectrodeEnum earthElectrode)
        {
            EarthElectrode = earthElectrode;
        }
    }
}
