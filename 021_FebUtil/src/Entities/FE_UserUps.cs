/*
 * Names the 28 fields of a user UPS with explicit values 0 to 27 and no gaps, with LastModified
 * last at 27.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_UserUps enums

    public enum FE_UserUps
    {
        ID = 0,
        Guid = 1,
        Name = 2,
        Manufacturer = 3,
        TypeDesignation = 4,
        RatedTotalPower = 5,
        /// <summary>
        /// Primary and secondary members come in adjacent pairs for rated voltage at 7 and 8, rated
        /// current at 9 and 10 and live conductor count at 11 and 12, so Secondary is always
        /// Primary plus 1 here.
        /// </summary>
        RatedPowerFactor = 6,
        RatedVoltagePrimary = 7,
        RatedVoltageSecondary = 8,
        RatedCurrentPrimary = 9,
        RatedCurrentSecondary = 10,
        NoOfLiveConductorsPrimary = 11,
        NoOfLiveConductorsSecondary = 12,
        /// <summary>
        /// The eight Max limits run 13 to 20.
        /// </summary>
        ShortTimeCurrentMax = 13,
        LongTimeCurrentMax = 14,
        OverloadCurrentMax = 15,
        ShortTimeTimeMax = 16,
        LongTimeTimeMax = 17,
        LetThroughEnergyMax = 18,
        LetThroughCurrentMax = 19,
        LetThroughCurrentTimeMax = 20,
        /// <summary>
        /// The static switch and internal transformer flags run 21 to 26.
        /// </summary>
        UpsStaticSwitch = 21,
        UpsStaticSwitchInternalProtected = 22,
        UpsInternalTransformers = 23,
        UpsInternalInputTransformers = 24,
        UpsInternalSwitchTransformers = 25,
        UpsInternalOutputTransformers = 26,
        LastModified = 27
    }
    
    #endregion FE_UserUps enums

}
