/*
 * Wraps an IThermalMagneticTrippingUnit so that every scalar property and method reads from or
 * writes to the base class's Entity. Four related objects, the thermal and magnetic adjustments
 * and the lower and upper curves, are filled on first read from caller-assigned loader delegates
 * and stored on that Entity. The wrapper is built either from a ready entity or from an id plus a
 * lookup function, and adds no members of its own beyond the four delegates.
 */
using FebUtil.Entities.BaseClasses;
using System;

namespace FebUtil.Entities.LazyLoading
{
    public class ThermalMagneticTrippingUnit_Lazy : LazyWithId_Base<ThermalMagneticTrippingUnit, IThermalMagneticTrippingUnit>, IThermalMagneticTrippingUnit
    {
        /// <summary>
        /// Hands an already available entity to the base class; no lookup function is supplied on
        /// this path.
        /// </summary>
        public ThermalMagneticTrippingUnit_Lazy(IThermalMagneticTrippingUnit entity) : base(entity) { }


        /// <summary>
        /// Supplies the base class with an id and a lookup function taking that id, in place of a
        /// ready entity.
        /// </summary>
        public ThermalMagneticTrippingUnit_Lazy(int id, Func<int, IThermalMagneticTrippingUnit> getEntity) : base(id, getEntity) { }


        /// <summary>
        /// Each scalar property below is a straight pass-through to Entity, with no checks,
        /// conversion or caching in this wrapper.
        /// </summary>
        public Int32 TrippingUnitID { get => Entity.TrippingUnitID; set => Entity.TrippingUnitID = value; }
        public Single DefinedAtTemperature { get => Entity.DefinedAtTemperature; set => Entity.DefinedAtTemperature = value; }
        public Single TemperatureCorrectionFactor { get => Entity.TemperatureCorrectionFactor; set => Entity.TemperatureCorrectionFactor = value; }
        public Single I1 { get => Entity.I1; set => Entity.I1 = value; }
        public Single I2 { get => Entity.I2; set => Entity.I2 = value; }
        public Single T2 { get => Entity.T2; set => Entity.T2 = value; }
        public Single I4 { get => Entity.I4; set => Entity.I4 = value; }
        public Single I5 { get => Entity.I5; set => Entity.I5 = value; }
        public Single T5 { get => Entity.T5; set => Entity.T5 = value; }
        public Boolean HasThermalAdjustment { get => Entity.HasThermalAdjustment; set => Entity.HasThermalAdjustment = value; }
        public Boolean MagneticReleaseAdjustedByThermalSetting { get => Entity.MagneticReleaseAdjustedByThermalSetting; set => Entity.MagneticReleaseAdjustedByThermalSetting = value; }
        public Boolean HasMagneticAdjustment { get => Entity.HasMagneticAdjustment; set => Entity.HasMagneticAdjustment = value; }

        public Boolean RCD10 { get => Entity.RCD10; set => Entity.RCD10 = value; }
        public Boolean RCD30 { get => Entity.RCD30; set => Entity.RCD30 = value; }
        public Boolean RCD100 { get => Entity.RCD100; set => Entity.RCD100 = value; }
        public Boolean RCD300 { get => Entity.RCD300; set => Entity.RCD300 = value; }
        public Boolean RCD500 { get => Entity.RCD500; set => Entity.RCD500 = value; }
        public Boolean RCD1000 { get => Entity.RCD1000; set => Entity.RCD1000 = value; }

        /// <summary>
        /// Must be assigned before the first read that finds Entity.ThermalAdjustment null;
        /// otherwise invoking the null delegate throws NullReferenceException.
        /// </summary>
        public Func<ILSIGRadjustment> GetThermalAdjustment { get; set; }
        public ILSIGRadjustment ThermalAdjustment
        {
            // The loader runs once and its result is stored on Entity. If it returns null, the
            // field stays null and the next read calls the loader again.
            get { if (Entity.ThermalAdjustment == null) Entity.ThermalAdjustment = GetThermalAdjustment(); return Entity.ThermalAdjustment; }
            set => Entity.ThermalAdjustment = value;
        }

        public Func<ILSIGRadjustment> GetMagneticAdjustment { get; set; }
        public ILSIGRadjustment MagneticAdjustment
        {
            get { if (Entity.MagneticAdjustment == null) Entity.MagneticAdjustment = GetMagneticAdjustment(); return Entity.MagneticAdjustment; }
            set => Entity.MagneticAdjustment = value;
        }

        public Func<IProtectiveDeviceCurve> GetLowerCurve { get; set; }
        public IProtectiveDeviceCurve LowerCurve
        {
            // Same load-once pattern as the adjustments. Assigning null through the setter makes
            // the next read call GetLowerCurve again.
            get { if (Entity.LowerCurve == null) Entity.LowerCurve = GetLowerCurve(); return Entity.LowerCurve; }
            set => Entity.LowerCurve = value;
        }
        public Func<IProtectiveDeviceCurve> GetUpperCurve { get; set; }
        public IProtectiveDeviceCurve UpperCurve
        {
            get { if (Entity.UpperCurve == null) Entity.UpperCurve = GetUpperCurve(); return Entity.UpperCurve; }
            set => Entity.UpperCurve = value;
        }

        /// <summary>
        /// These methods call straight through to Entity, and the wrapper runs none of its loader
        /// delegates before forwarding.
        /// </summary>
        public void CopyData(IThermalMagneticTrippingUnit from) => Entity.CopyData(from);
        public float AmbientTemperatureCorrection(float ambientTemperature) => Entity.AmbientTemperatureCorrection(ambientTemperature);
        public Boolean CorrectExistanceOfAdjustments() => Entity.CorrectExistanceOfAdjustments();
    }
}
