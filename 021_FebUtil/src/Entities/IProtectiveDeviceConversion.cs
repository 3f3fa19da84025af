using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for ProtectiveDeviceConversion.
    ///
    /// This table contains data for conversion from 
    /// an existing protective device to a FEB Term equivalent.
    /// </summary>
    //===============================================================
    public interface IProtectiveDeviceConversion : IEntityWithId
    {
        /// <summary>
        /// The numeric suffix marks which source layout a field comes from; the _3 and _4 fields
        /// describe different sources.
        /// </summary>
        string BreakerCapacity_4 { get; set; }
        
        float BreakerSize_4 { get; set; }

        string BreakerType_4 { get; set; }
        
        string CurveDesignation_3 { get; set; }

        string Manufacturer_3 { get; set; }

        string Manufacturer_4 { get; set; }

        string TrippingUnit_4 { get; set; }

        string TypeCurveDesignation_3 { get; set; }
        
        string TypeDesignation_3 { get; set; }
    }
}
