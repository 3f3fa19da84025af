/*
 * Holds one row of article and EAN numbers for a breaker unit. The row is tied to its owner by
 * BreakerUnitID and to one performance class by PerformanceClass. The six ArtNo and six EanNo
 * strings are one per pole variant, using the same suffixes as the ExistAs flags of BreakerUnit.
 * BreakerUnit.CopyData calls CopyData on each row when it rebuilds its BUEans list.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System.Linq;
using System;

namespace FebUtil.Entities
{
    public class BreakerUnitEan : AEntityWithId, IBreakerUnitEan
    {
        public BreakerUnitEan()
        {
        }

        public int BreakerUnitID { get; set; }
        public String PerformanceClass { get; set; }
        public float RatedInProtection { get; set; }
        public float PowerLoss { get; set; }
        public String ArtNo1p { get; set; }
        public String ArtNo2p { get; set; }
        public String ArtNo3p { get; set; }
        public String ArtNo4p { get; set; }
        public String ArtNo1pN { get; set; }
        public String ArtNo3pN { get; set; }
        public String EanNo1p { get; set; }
        public String EanNo2p { get; set; }
        public String EanNo3p { get; set; }
        public String EanNo4p { get; set; }
        public String EanNo1pN { get; set; }
        public String EanNo3pN { get; set; }

        /// <summary>
        /// ID and BreakerUnitID are copied too, so the copy stays linked to the same unit. Strings
        /// are shared with the source, but .NET strings are immutable, so assigning a new value on
        /// the copy leaves the source unchanged.
        /// </summary>
        public void CopyData(IBreakerUnitEan from)
        {
            ID = from.ID;
            BreakerUnitID = from.BreakerUnitID;
            PerformanceClass = from.PerformanceClass;
            RatedInProtection = from.RatedInProtection;
            PowerLoss = from.PowerLoss;
            ArtNo1p = from.ArtNo1p;
            ArtNo2p = from.ArtNo2p;
            ArtNo3p = from.ArtNo3p;
            ArtNo4p = from.ArtNo4p;
            ArtNo1pN = from.ArtNo1pN;
            ArtNo3pN = from.ArtNo3pN;
            EanNo1p = from.EanNo1p;
            EanNo2p = from.EanNo2p;
            EanNo3p = from.EanNo3p;
            EanNo4p = from.EanNo4p;
            EanNo1pN = from.EanNo1pN;
            EanNo3pN = from.EanNo3pN;
        }
    }
}
