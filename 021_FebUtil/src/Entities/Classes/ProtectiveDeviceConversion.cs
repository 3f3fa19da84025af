/*
 * Pairs two sets of fields for one protective device. The _3 fields hold a manufacturer, type
 * designation and curve designations. The _4 fields hold a manufacturer, breaker type, capacity,
 * size and tripping unit.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class ProtectiveDeviceConversion : AEntityWithId, IProtectiveDeviceConversion
    {
        public ProtectiveDeviceConversion()
        {
        }

        public string BreakerCapacity_4 { get; set; }
        public float BreakerSize_4 { get; set; }
        public string BreakerType_4 { get; set; }
        public string CurveDesignation_3 { get; set; }
        public string Manufacturer_3 { get; set; }
        public string Manufacturer_4 { get; set; }
        public string TrippingUnit_4 { get; set; }
        public string TypeCurveDesignation_3 { get; set; }
        public string TypeDesignation_3 { get; set; }
    }
}
