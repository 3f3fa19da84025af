/*
 * Names the 21 fields of a user generator with explicit values 0 to 20 and no gaps, with
 * LastModified last at 20.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_UserGenerator enums

    public enum FE_UserGenerator
    {
        ID = 0,
        Guid = 1,
        Name = 2,
        Manufacturer = 3,
        TypeDesignation = 4,
        RatedTotalPower = 5,
        RatedPower = 6,
        RatedVoltage = 7,
        StatorResistance = 8,
        /// <summary>
        /// The five reactance members run 9 to 13 and the two time constant members follow at 14
        /// and 15.
        /// </summary>
        SubtransientReactance = 9,
        TransientReactance = 10,
        SyncronousReactance = 11,
        NegativeSequenceReactance = 12,
        ZeroSequenceReactance = 13,
        SubtransientTimeConstant = 14,
        TransientTimeConstant = 15,
        /// <summary>
        /// The regulator members take 16 to 19, ending with VoltageRegulator, just before
        /// LastModified.
        /// </summary>
        GeneratorCurrentAtFullOpening = 16,
        TimeToStartOfRegulator = 17,
        TimeToFullOpening = 18,
        VoltageRegulator = 19,
        LastModified = 20
    }
    
    #endregion FE_UserGenerator enums

}
