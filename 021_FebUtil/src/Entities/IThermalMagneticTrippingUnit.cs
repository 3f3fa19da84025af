/*
 * Describes the thermal-magnetic part of a tripping unit. It stores current and time values I1 to
 * T5, a reference temperature with a correction factor, adjustment flags and ILSIGRadjustment
 * objects, six RCD flags, and lower and upper IProtectiveDeviceCurve objects. ITrippingUnit holds
 * one of these in its ThermalMagnetic property.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface IThermalMagneticTrippingUnit : IEntityWithId
    {
        int TrippingUnitID { get; set; }
        float DefinedAtTemperature { get; set; }
        float TemperatureCorrectionFactor { get; set; }
        float I1 { get; set; }
        float I2 { get; set; }
        float T2 { get; set; }
        float I4 { get; set; }
        float I5 { get; set; }
        float T5 { get; set; }
        /// <summary>
        /// Each boolean Has flag sits beside a matching ThermalAdjustment or MagneticAdjustment
        /// object, and CorrectExistanceOfAdjustments returns a bool about that pairing.
        /// </summary>
        bool HasThermalAdjustment { get; set; }
        bool MagneticReleaseAdjustedByThermalSetting { get; set; }
        bool HasMagneticAdjustment { get; set; }
        /// <summary>
        /// Six independent booleans rather than one enum, so several may be true at the same time.
        /// </summary>
        bool RCD10 { get; set; }
        bool RCD30 { get; set; }
        bool RCD100 { get; set; }
        bool RCD300 { get; set; }
        bool RCD500 { get; set; }
        bool RCD1000 { get; set; }
        ILSIGRadjustment ThermalAdjustment { get; set; }
        ILSIGRadjustment MagneticAdjustment { get; set; }
        IProtectiveDeviceCurve LowerCurve { get; set; }
        IProtectiveDeviceCurve UpperCurve { get; set; }

        /// <summary>
        /// Unlike ITrippingUnit.AmbientTemperatureCorrection, this overload gives the temperature
        /// no default, so callers must pass it.
        /// </summary>
        float AmbientTemperatureCorrection(float ambientTemperature);
        void CopyData(IThermalMagneticTrippingUnit from);
        bool CorrectExistanceOfAdjustments();
    }
}
