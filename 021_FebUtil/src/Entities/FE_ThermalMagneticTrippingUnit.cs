/*
 * Names the 19 fields of a thermal magnetic tripping unit with values 0 to 18 and no gaps. The
 * setting members come first and the residual current members close the list.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_ThermalMagneticTrippingUnit enums

    public enum FE_ThermalMagneticTrippingUnit
    {
        ID = 0,
        TrippingUnitID = 1,
        DefinedAtTemperature = 2,
        TemperatureCorrectionFactor = 3,
        I1 = 4,
        I2 = 5,
        T2 = 6,
        I4 = 7,
        I5 = 8,
        T5 = 9,
        /// <summary>
        /// The three adjustment flags sit together at 10 to 12.
        /// </summary>
        HasThermalAdjustment = 10,
        MagneticReleaseAdjustedByThermalSetting = 11,
        HasMagneticAdjustment = 12,
        /// <summary>
        /// The RCD members run 13 to 18 in rising order of the number in their name, from RCD10 to
        /// RCD1000.
        /// </summary>
        RCD10 = 13,
        RCD30 = 14,
        RCD100 = 15,
        RCD300 = 16,
        RCD500 = 17,
        RCD1000 = 18
    }
    
    #endregion FE_ThermalMagneticTrippingUnit enums

}
