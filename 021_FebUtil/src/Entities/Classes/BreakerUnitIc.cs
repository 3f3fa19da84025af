/*
 * Holds one breaking-capacity row of a breaker unit: for a performance class and an operational
 * voltage Uoperational it stores Icu, Ics, Icw and Icm as floats. The row is tied to its unit by
 * BreakerUnitID. CopyData copies all fields, ID included, and BreakerUnit.CopyData uses it to
 * rebuild its BUIcs list.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System.Linq;
using System;

namespace FebUtil.Entities
{
    public class BreakerUnitIc : AEntityWithId, IBreakerUnitIc
    {
        public BreakerUnitIc()
        {
        }

        public int BreakerUnitID { get; set; }
        public String PerformanceClass { get; set; }
        public float Uoperational { get; set; }
        public float Icu { get; set; }
        public float Ics { get; set; }
        public float Icw { get; set; }
        public float Icm { get; set; }

        public void CopyData(IBreakerUnitIc from)
        {
            ID = from.ID;
            BreakerUnitID = from.BreakerUnitID;
            PerformanceClass = from.PerformanceClass;
            Uoperational = from.Uoperational;
            Icu = from.Icu;
            Ics = from.Ics;
            Icw = from.Icw;
            Icm = from.Icm;
        }
    }
}
