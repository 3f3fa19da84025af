/*
 * Describes a thermal-magnetic tripping unit by its scalar current and time values, RCD flags, two
 * optional adjustments and two optional curves. CopyData duplicates another unit and creates new
 * adjustment and curve objects, filled by their own CopyData. AmbientTemperatureCorrection turns
 * an ambient temperature into a scaling factor from DefinedAtTemperature and
 * TemperatureCorrectionFactor. CorrectExistanceOfAdjustments drops any adjustment whose
 * GetMaxValue result is 0 or below.
 */
using FebUtil.Entities.BaseClasses;
using System;

namespace FebUtil.Entities
{
    [Serializable]
    public class ThermalMagneticTrippingUnit : AEntityWithId, IThermalMagneticTrippingUnit
    {
        #region Public Properties

        public int TrippingUnitID { get; set; }

        public float DefinedAtTemperature { get; set; }

        public float TemperatureCorrectionFactor { get; set; }

        public float I1 { get; set; }

        public float I2 { get; set; }

        public float T2 { get; set; }

        public float I4 { get; set; }

        public float I5 { get; set; }

        public float T5 { get; set; }

        public bool HasThermalAdjustment { get; set; }

        public bool MagneticReleaseAdjustedByThermalSetting { get; set; }

        public bool HasMagneticAdjustment { get; set; }

        public bool RCD10 { get; set; }

        public bool RCD30 { get; set; }

        public bool RCD100 { get; set; }

        public bool RCD300 { get; set; }

        public bool RCD500 { get; set; }

        public bool RCD1000 { get; set; }

        public ILSIGRadjustment ThermalAdjustment { get; set; }

        public ILSIGRadjustment MagneticAdjustment { get; set; }

        public IProtectiveDeviceCurve LowerCurve { get; set; }

        public IProtectiveDeviceCurve UpperCurve { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Copies the scalars directly, ID included. Each nested adjustment or curve present in the
        /// source becomes a new instance here, so this unit never shares that object with the
        /// source.
        /// </summary>
        public void CopyData(IThermalMagneticTrippingUnit from)
        {
            ID = from.ID;
            TrippingUnitID = from.TrippingUnitID;
            DefinedAtTemperature = from.DefinedAtTemperature;
            TemperatureCorrectionFactor = from.TemperatureCorrectionFactor;
            I1 = from.I1;
            I2 = from.I2;
            T2 = from.T2;
            I4 = from.I4;
            I5 = from.I5;
            T5 = from.T5;
            HasThermalAdjustment = from.HasThermalAdjustment;
            MagneticReleaseAdjustedByThermalSetting = from.MagneticReleaseAdjustedByThermalSetting;
            HasMagneticAdjustment = from.HasMagneticAdjustment;
            RCD10 = from.RCD10;
            RCD30 = from.RCD30;
            RCD100 = from.RCD100;
            RCD300 = from.RCD300;
            RCD500 = from.RCD500;
            RCD1000 = from.RCD1000;
            // A null nested object in the source leaves this unit's current one in place rather
            // than clearing it.
            if (from.ThermalAdjustment != null)
            {
                ThermalAdjustment = new LSIGRadjustment();
                ThermalAdjustment.CopyData(from.ThermalAdjustment);
            }
            if (from.MagneticAdjustment != null)
            {
                MagneticAdjustment = new LSIGRadjustment();
                MagneticAdjustment.CopyData(from.MagneticAdjustment);
            }
            if (from.LowerCurve != null)
            {
                LowerCurve = new ProtectiveDeviceCurve();
                LowerCurve.CopyData(from.LowerCurve);
            }
            if (from.UpperCurve != null)
            {
                UpperCurve = new ProtectiveDeviceCurve();
                UpperCurve.CopyData(from.UpperCurve);
            }
        }

        public float AmbientTemperatureCorrection(float ambientTemperature)
        {
            // The correction applies only when DefinedAtTemperature and
            // TemperatureCorrectionFactor are both positive and the ambient temperature is below
            // 9999. Otherwise the factor is 1, which leaves values unscaled.
            if (DefinedAtTemperature > 0 && TemperatureCorrectionFactor > 0 && ambientTemperature < 9999)
            {
                // Example: DefinedAtTemperature 30, factor 0.5 and ambient 40 give 1 + 0.01 * 0.5
                // * (30 - 40) = 0.95. An ambient temperature below DefinedAtTemperature gives a
                // factor above 1.
                return 1 + 0.01f * TemperatureCorrectionFactor * (DefinedAtTemperature - ambientTemperature);
            }
            return 1;
        }

        /// <summary>
        /// Entfernt Einstellwerte für einstellbare Auslöser, deren Maximalwert nicht größer als 0 ist
        /// </summary>
        /// <returns>boolscher Wert, der angibt, ob Onjekte verändert wurden (true) oder nicht (false)</returns>
        public bool CorrectExistanceOfAdjustments()
        {
            bool isModified = false;

            // The explicit null test runs first, so the comparison only sees an existing
            // adjustment. Removing one sets the property to null, which CopyData then skips when
            // this unit is used as a source.
            if ((this.ThermalAdjustment != null) && (this.ThermalAdjustment?.GetMaxValue() <= 0))
            {
                this.ThermalAdjustment = null;
                isModified = true;
            }
            // This is checked independently of the thermal case, so one call can remove both
            // adjustments and still return true.
            if ((this.MagneticAdjustment != null) && this.MagneticAdjustment.GetMaxValue() <= 0)
            {
                this.MagneticAdjustment = null;
                isModified = true;
            }
            return isModified;
        }

        #endregion Public Methods
    }
}
