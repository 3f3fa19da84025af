/*
 * Declares filtered lookups for IProtectiveDeviceConversion records over
 * FE_ProtectiveDeviceConversion. Apart from ID, the columns fall into one group whose names end in
 * _3 and another whose names end in _4. FindAll and FindFirst accept any mix of them as optional
 * filters.
 */
using System.Collections.Generic;

using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    public interface IProtectiveDeviceConversion_Manager : ITableManager<IProtectiveDeviceConversion, FE_ProtectiveDeviceConversion>
    {
        /// <summary>
        /// BreakerSize_4 is the only float filter. Every other column filter except ID is a string.
        /// </summary>
        List<IProtectiveDeviceConversion> FindAll(int? ID = null, 
            string Manufacturer_3 = null, string TypeCurveDesignation_3 = null, string TypeDesignation_3 = null, string CurveDesignation_3 = null,
            string Manufacturer_4 = null, string BreakerType_4 = null, float? BreakerSize_4 = null, string BreakerCapacity_4 = null, string TrippingUnit_4 = null);

        IProtectiveDeviceConversion FindFirst(int? ID = null,
            string Manufacturer_3 = null, string TypeCurveDesignation_3 = null, string TypeDesignation_3 = null, string CurveDesignation_3 = null,
            string Manufacturer_4 = null, string BreakerType_4 = null, float? BreakerSize_4 = null, string BreakerCapacity_4 = null, string TrippingUnit_4 = null);
    }
}
