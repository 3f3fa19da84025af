/*
 * Holds the Icu, Ics, Icw and Icm values for one performance class and operating voltage of a
 * breaker unit, which it refers to by BreakerUnitID.
 */
using System;
using System.Linq;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface IBreakerUnitIc : IEntityWithId
    {
        int BreakerUnitID { get; set; }
        String PerformanceClass { get; set; }
        float Uoperational { get; set; }
        float Icu { get; set; }
        float Ics { get; set; }
        float Icw { get; set; }
        float Icm { get; set; }

        void CopyData(IBreakerUnitIc from);
    }
}
