/*
 * Maps each tripping class value to a resource string and back, and wraps a value in an item whose
 * text property reads that string. ToText picks a fixed resource key for each listed value, and
 * ToTrippingClassEnum walks every enum value, calling ToText on each until one matches. A round
 * trip therefore works only while ToText gives the same, distinct text for each value when the
 * text is made and when it is read back.
 */
using FebUtil.Entities;
using System;

namespace FebGui.WinForms
{
    public static class TrippingClassEnumText
    {
        public static string ToText(this TrippingClassEnum trippingClass)
        {
            switch (trippingClass)
            {
                case TrippingClassEnum.MCB:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_MCB");
                case TrippingClassEnum.RCBO:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_RCBO");
                case TrippingClassEnum.MCBOverload:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_MCB_OVERLOAD");
                case TrippingClassEnum.ThermalMagneticStandard:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_THERMAL_MAGNETIC_STANDARD");
                case TrippingClassEnum.ThermalMagneticShortCircuit:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_THERMAL_MAGNETIC_SHORT_CIRCUIT");
                case TrippingClassEnum.ElectronicStandard:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_ELECTRONIC_STANDARD");
                case TrippingClassEnum.ElectronicShortCircuit:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_ELECTRONIC_SHORT_CIRCUIT");
                case TrippingClassEnum.ElectronicTimeDelayed:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_ELECTRONIC_TIME_DELAYED");
                case TrippingClassEnum.ElectronicMotorProtection:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_ELECTRONIC_MOTOR_PROTECTION");
                case TrippingClassEnum.ElectronicBimetal:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_ELECTRONIC_BIMETAL");
                case TrippingClassEnum.Bimetal:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_BIMETAL");
                case TrippingClassEnum.MotorProtection:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_MOTOR_PROTECTION");
                case TrippingClassEnum.HRC:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_HRC");
                case TrippingClassEnum.Diazed:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_DIAZED");
                case TrippingClassEnum.Neozed:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_NEOZED");
                case TrippingClassEnum.Minized:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_MINIZED");
                case TrippingClassEnum.Silized:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_SILIZED");
                case TrippingClassEnum.EarthFaultRelease:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_EARTH_FAULT_RELEASE");
                case TrippingClassEnum.SoftStarter:
                    return FebText.GetRCString("IDS_TRIPPING_CLASS_SOFTSTARTER");
                // Values not listed above, including a numeric value cast outside the enum, get
                // this literal text, which is not looked up as a resource.
                default:
                    return "FAILURE";
            }
        }

        /// <summary>
        /// Uses exact, case-sensitive string equality, and Enum.GetValues yields values in
        /// ascending order, so if two values share the same resource text, the lower one always
        /// wins.
        /// </summary>
        public static TrippingClassEnum ToTrippingClassEnum(this string trippingClassString)
        {
            foreach (TrippingClassEnum trippingClass in Enum.GetValues(typeof(TrippingClassEnum)))
            {
                if (trippingClassString == ToText(trippingClass))
                    return trippingClass;
            }
            // Unmatched text falls back to MCB, so an MCB result does not prove that the input was
            // the MCB string.
            return TrippingClassEnum.MCB;
        }
    }

    public class TrippingClassEnumItem
    {
        public TrippingClassEnum TrippingClass { get; set; }
        /// <summary>
        /// Not stored: each read calls ToText again, so it follows later changes to TrippingClass.
        /// </summary>
        public string TrippingClassText { get { return TrippingClass.ToText(); } }
        public TrippingClassEnumItem(TrippingClassEnum trippingClass)
        {
            TrippingClass = trippingClass;
        }
    }
}
