/*
 * Names the 16 fields of a user transformer with explicit values 0 to 15 and no gaps. The primary
 * and secondary rated voltages are at 7 and 8, the R and X short circuit voltages at 9 and 10, and
 * LastModified is last at 15.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    #region FE_UserTransformer enums

    public enum FE_UserTransformer
    {
        ID = 0,
        Guid = 1,
        Name = 2,
        Manufacturer = 3,
        TypeDesignation = 4,
        VectorGroup = 5,
        RatedTotalPower = 6,
        RatedVoltagePrimary = 7,
        RatedVoltageSecondary = 8,
        ShortCircuitVoltageR = 9,
        ShortCircuitVoltageX = 10,
        /// <summary>
        /// R0Rpos and X0Xpos sit together at 11 and 12, after the short circuit voltage pair.
        /// </summary>
        R0Rpos = 11,
        X0Xpos = 12,
        MagnetizingCurrent = 13,
        NeutralSecondaryWindingEarthed = 14,
        LastModified = 15
    }
    
    #endregion FE_UserTransformer enums

}
