/*
 * Describes a user-defined UPS through maximum let-through, long-time, short-time and overload
 * limits, and primary and secondary ratings. It also stores total power and power factor, internal
 * transformer and static switch flags, and name strings. ID, GUID and LastModified come from the
 * base interfaces, and Copy takes another UPS as its argument.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface IUserUps : IEntityWithLastModified, IEntityWithId, IEntityWithGuid
    {
        /// <summary>
        /// The maximum values come in current and time pairs, for example LetThroughCurrentMax with
        /// LetThroughCurrentTimeMax.
        /// </summary>
        float LetThroughCurrentMax { get; set; } 
        float LetThroughCurrentTimeMax { get; set; } 
        float LetThroughEnergyMax { get; set; } 
        float LongTimeCurrentMax { get; set; } 
        float LongTimeTimeMax { get; set; } 
        float OverloadCurrentMax { get; set; } 
        float RatedCurrentPrimary { get; set; }
        float RatedCurrentSecondary { get; set; }
        /// <summary>
        /// Conductor counts are integers, while the other primary and secondary ratings are floats.
        /// </summary>
        int NoOfLiveConductorsPrimary { get; set; }  
        int NoOfLiveConductorsSecondary { get; set; } 
        float RatedTotalPower { get; set; } 
        float RatedPowerFactor { get; set; } 
        float RatedVoltagePrimary { get; set; } 
        float RatedVoltageSecondary { get; set; } 
        float ShortTimeCurrentMax { get; set; } 
        float ShortTimeTimeMax { get; set; } 
        /// <summary>
        /// Four separate internal transformer flags, so any combination can be stored.
        /// </summary>
        bool UpsInternalInputTransformers { get; set; } 
        bool UpsInternalOutputTransformers { get; set; } 
        bool UpsInternalSwitchTransformers { get; set; } 
        bool UpsInternalTransformers { get; set; } 
        string UpsManufacturer { get; set; } 
        string UpsName { get; set; } 
        bool UpsStaticSwitch { get; set; } 
        bool UpsStaticSwitchInternalProtected { get; set; } 
        string UpsTypeDesignation { get; set; }

        void Copy(IUserUps upsCopy);

    }
}
