/*
 * Holds one user-defined UPS: its primary and secondary ratings, conductor counts, let-through,
 * short-time and long-time limits, flags for internal transformers and the static switch, and
 * naming fields. All members are plain auto-properties with no checks. Copy overwrites every one
 * of them from another IUserUps.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class UserUps : AEntityWithId, IUserUps
    {
        public UserUps()
        {
        }

        /// <summary>
        /// LastModified is a plain value like the rest; nothing here updates it when another
        /// property changes, so callers have to set it themselves.
        /// </summary>
        public DateTime LastModified { get; set; }
        public string Guid { get; set; }
        public float LetThroughCurrentMax { get; set; }
        public float LetThroughCurrentTimeMax { get; set; }
        public float LetThroughEnergyMax { get; set; }
        public float LongTimeCurrentMax { get; set; }
        public float LongTimeTimeMax { get; set; }
        public float OverloadCurrentMax { get; set; }
        public float RatedCurrentPrimary { get; set; }
        public float RatedCurrentSecondary { get; set; }
        public int NoOfLiveConductorsPrimary { get; set; }
        public int NoOfLiveConductorsSecondary { get; set; }
        public float RatedTotalPower { get; set; }
        public float RatedPowerFactor { get; set; }
        public float RatedVoltagePrimary { get; set; }
        public float RatedVoltageSecondary { get; set; }
        public float ShortTimeCurrentMax { get; set; }
        public float ShortTimeTimeMax { get; set; }
        public bool UpsInternalInputTransformers { get; set; }
        public bool UpsInternalOutputTransformers { get; set; }
        public bool UpsInternalSwitchTransformers { get; set; }
        public bool UpsInternalTransformers { get; set; }
        public string UpsManufacturer { get; set; }
        public string UpsName { get; set; }
        public bool UpsStaticSwitch { get; set; }
        public bool UpsStaticSwitchInternalProtected { get; set; }
        public string UpsTypeDesignation { get; set; }

        /// <summary>
        /// Assigns all 27 properties declared in this class from upsCopy, Guid included, so this
        /// object takes the source's identity string too; members inherited from AEntityWithId are
        /// not touched. A property added to the class has to be added here as well, or Copy leaves
        /// it unchanged.
        /// </summary>
        public void Copy(IUserUps upsCopy)
        {
            // Strings are assigned by reference, which is enough because strings cannot change;
            // every other member is a value type, so the two objects share nothing mutable
            // afterwards.
            LastModified = upsCopy.LastModified;
            Guid = upsCopy.Guid;
            LetThroughCurrentMax = upsCopy.LetThroughCurrentMax;
            LetThroughCurrentTimeMax = upsCopy.LetThroughCurrentTimeMax;
            LetThroughEnergyMax = upsCopy.LetThroughEnergyMax;
            LongTimeCurrentMax = upsCopy.LongTimeCurrentMax;
            LongTimeTimeMax = upsCopy.LongTimeTimeMax;
            OverloadCurrentMax = upsCopy.OverloadCurrentMax;
            RatedCurrentPrimary = upsCopy.RatedCurrentPrimary;
            RatedCurrentSecondary = upsCopy.RatedCurrentSecondary;
            NoOfLiveConductorsPrimary = upsCopy.NoOfLiveConductorsPrimary;
            NoOfLiveConductorsSecondary = upsCopy.NoOfLiveConductorsSecondary;
            RatedTotalPower = upsCopy.RatedTotalPower;
            RatedPowerFactor = upsCopy.RatedPowerFactor;
            RatedVoltagePrimary = upsCopy.RatedVoltagePrimary;
            RatedVoltageSecondary = upsCopy.RatedVoltageSecondary;
            ShortTimeCurrentMax = upsCopy.ShortTimeCurrentMax;
            ShortTimeTimeMax = upsCopy.ShortTimeTimeMax;
            UpsInternalInputTransformers = upsCopy.UpsInternalInputTransformers;
            UpsInternalOutputTransformers = upsCopy.UpsInternalOutputTransformers;
            UpsInternalSwitchTransformers = upsCopy.UpsInternalSwitchTransformers;
            UpsInternalTransformers = upsCopy.UpsInternalTransformers;
            UpsManufacturer = upsCopy.UpsManufacturer;
            UpsName = upsCopy.UpsName;
            UpsStaticSwitch = upsCopy.UpsStaticSwitch;
            UpsStaticSwitchInternalProtected = upsCopy.UpsStaticSwitchInternalProtected;
            UpsTypeDesignation = upsCopy.UpsTypeDesignation;
        }
    }
}
