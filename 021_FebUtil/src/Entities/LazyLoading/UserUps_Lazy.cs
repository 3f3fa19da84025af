/*
 * Stands in for a UserUps wherever IUserUps is expected, routing every property read, property
 * write and Copy call to the Entity obtained from LazyWithId_Base. No field lives in this class,
 * so a value set here is held only by the object behind Entity.
 */
using System;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class UserUps_Lazy : LazyWithId_Base<UserUps, IUserUps>, IUserUps
    {

        /// <summary>
        /// Wraps a UPS object the caller already has.
        /// </summary>
        public UserUps_Lazy(IUserUps entity) : base(entity)
        {
        }

        /// <summary>
        /// Takes an id and a lookup function instead; the base class receives both and works out
        /// Entity from them.
        /// </summary>
        public UserUps_Lazy(int id, Func<int, IUserUps> getEntity) : base(id, getEntity)
        {
        }
        
        /// <summary>
        /// Identity and descriptive strings pass straight through and are stored as given.
        /// </summary>
        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; } }
        public string UpsName { get { return Entity.UpsName; } set { Entity.UpsName = value; } }
        public string UpsManufacturer { get { return Entity.UpsManufacturer; } set { Entity.UpsManufacturer = value; } }
        public string UpsTypeDesignation { get { return Entity.UpsTypeDesignation; } set { Entity.UpsTypeDesignation = value; } }
        /// <summary>
        /// Ratings, limits and times are floats written to Entity without range checks, so negative
        /// or zero values reach the entity unchanged.
        /// </summary>
        public float RatedTotalPower { get { return Entity.RatedTotalPower; } set { Entity.RatedTotalPower = value; } }
        public float RatedPowerFactor { get { return Entity.RatedPowerFactor; } set { Entity.RatedPowerFactor = value; } }
        public float RatedVoltagePrimary { get { return Entity.RatedVoltagePrimary; } set { Entity.RatedVoltagePrimary = value; } }
        public float RatedVoltageSecondary { get { return Entity.RatedVoltageSecondary; } set { Entity.RatedVoltageSecondary = value; } }
        /// <summary>
        /// The conductor counts are ints and, like the floats, are not validated on the way
        /// through.
        /// </summary>
        public int NoOfLiveConductorsPrimary { get { return Entity.NoOfLiveConductorsPrimary; } set { Entity.NoOfLiveConductorsPrimary = value; } }
        public int NoOfLiveConductorsSecondary { get { return Entity.NoOfLiveConductorsSecondary; } set { Entity.NoOfLiveConductorsSecondary = value; } }
        public float RatedCurrentPrimary { get { return Entity.RatedCurrentPrimary; } set { Entity.RatedCurrentPrimary = value; } }
        public float RatedCurrentSecondary { get { return Entity.RatedCurrentSecondary; } set { Entity.RatedCurrentSecondary = value; } }
        public float ShortTimeCurrentMax { get { return Entity.ShortTimeCurrentMax; } set { Entity.ShortTimeCurrentMax = value; } }
        public float LongTimeCurrentMax { get { return Entity.LongTimeCurrentMax; } set { Entity.LongTimeCurrentMax = value; } }
        public float OverloadCurrentMax { get { return Entity.OverloadCurrentMax; } set { Entity.OverloadCurrentMax = value; } }
        public float ShortTimeTimeMax { get { return Entity.ShortTimeTimeMax; } set { Entity.ShortTimeTimeMax = value; } }
        public float LongTimeTimeMax { get { return Entity.LongTimeTimeMax; } set { Entity.LongTimeTimeMax = value; } }
        public float LetThroughEnergyMax { get { return Entity.LetThroughEnergyMax; } set { Entity.LetThroughEnergyMax = value; } }
        public float LetThroughCurrentMax { get { return Entity.LetThroughCurrentMax; } set { Entity.LetThroughCurrentMax = value; } }
        public float LetThroughCurrentTimeMax { get { return Entity.LetThroughCurrentTimeMax; } set { Entity.LetThroughCurrentTimeMax = value; } }
        /// <summary>
        /// The switch and internal-transformer flags are independent bools here; the wrapper
        /// enforces no combination among them.
        /// </summary>
        public bool UpsStaticSwitch { get { return Entity.UpsStaticSwitch; } set { Entity.UpsStaticSwitch = value; } }
        public bool UpsStaticSwitchInternalProtected { get { return Entity.UpsStaticSwitchInternalProtected; } set { Entity.UpsStaticSwitchInternalProtected = value; } }
        public bool UpsInternalTransformers { get { return Entity.UpsInternalTransformers; } set { Entity.UpsInternalTransformers = value; } }
        public bool UpsInternalInputTransformers { get { return Entity.UpsInternalInputTransformers; } set { Entity.UpsInternalInputTransformers = value; } }
        public bool UpsInternalSwitchTransformers { get { return Entity.UpsInternalSwitchTransformers; } set { Entity.UpsInternalSwitchTransformers = value; } }
        public bool UpsInternalOutputTransformers { get { return Entity.UpsInternalOutputTransformers; } set { Entity.UpsInternalOutputTransformers = value; } }
        /// <summary>
        /// The timestamp is forwarded like any other property; setting another property does not
        /// update it in this class.
        /// </summary>
        public DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; } }

        /// <summary>
        /// Delegates to the wrapped UPS's Copy, so what is copied, and in which direction, is that
        /// method's behavior.
        /// </summary>
        public void Copy(IUserUps upsCopy)
        {
            Entity.Copy(upsCopy);
        }
    }
}
