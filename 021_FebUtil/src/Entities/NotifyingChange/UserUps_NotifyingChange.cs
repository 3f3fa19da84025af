/*
 * Makes a UserUps observable. The class holds no data: it forwards every IUserUps property to the
 * Entity of NotifyingChange_Base, and each setter follows the write with a NotifyPropertyChanged
 * call. The order is always store, then notify, so a listener that reads the property when
 * notified sees the stored value. Reads, and the Copy method, pass through without any notice.
 */
using System;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    public class UserUps_NotifyingChange : NotifyingChange_Base<UserUps, IUserUps>, IUserUps
    {
        /// <summary>
        /// The wrapped object must be a UserUps; the base keeps it and exposes it as Entity for
        /// every member below.
        /// </summary>
        public UserUps_NotifyingChange(UserUps entity) : base(entity)
        {
        }

        /// <summary>
        /// Assigning ID is announced under "ID", so identity changes reach listeners the same way
        /// data changes do.
        /// </summary>
        public int ID { get { return Entity.ID; } set { Entity.ID = value; NotifyPropertyChanged("ID"); } }
        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; NotifyPropertyChanged("UpsGUID"); } }
        /// <summary>
        /// Name, maker and type strings are stored as given, with no trimming or checks, before the
        /// notice is sent.
        /// </summary>
        public string UpsName { get { return Entity.UpsName; } set { Entity.UpsName = value; NotifyPropertyChanged("UpsName"); } }
        public string UpsManufacturer { get { return Entity.UpsManufacturer; } set { Entity.UpsManufacturer = value; NotifyPropertyChanged("UpsManufacturer"); } }
        public string UpsTypeDesignation { get { return Entity.UpsTypeDesignation; } set { Entity.UpsTypeDesignation = value; NotifyPropertyChanged("UpsTypeDesignation"); } }
        /// <summary>
        /// Ratings such as power, power factor and voltages are floats with no range checks.
        /// Setting RatedPowerFactor to 0.9 stores 0.9 and then notifies "RatedPowerFactor".
        /// </summary>
        public float RatedTotalPower { get { return Entity.RatedTotalPower; } set { Entity.RatedTotalPower = value; NotifyPropertyChanged("RatedTotalPower"); } }
        public float RatedPowerFactor { get { return Entity.RatedPowerFactor; } set { Entity.RatedPowerFactor = value; NotifyPropertyChanged("RatedPowerFactor"); } }
        public float RatedVoltagePrimary { get { return Entity.RatedVoltagePrimary; } set { Entity.RatedVoltagePrimary = value; NotifyPropertyChanged("RatedVoltagePrimary"); } }
        public float RatedVoltageSecondary { get { return Entity.RatedVoltageSecondary; } set { Entity.RatedVoltageSecondary = value; NotifyPropertyChanged("RatedVoltageSecondary"); } }
        /// <summary>
        /// Conductor counts are ints accepted without bounds, so a zero or negative count is stored
        /// and announced like any other value.
        /// </summary>
        public int NoOfLiveConductorsPrimary { get { return Entity.NoOfLiveConductorsPrimary; } set { Entity.NoOfLiveConductorsPrimary = value; NotifyPropertyChanged("NoOfLiveConductorsPrimary"); } }
        public int NoOfLiveConductorsSecondary { get { return Entity.NoOfLiveConductorsSecondary; } set { Entity.NoOfLiveConductorsSecondary = value; NotifyPropertyChanged("NoOfLiveConductorsSecondary"); } }
        /// <summary>
        /// Rated currents are not derived from power and voltage here; each is stored and announced
        /// as set.
        /// </summary>
        public float RatedCurrentPrimary { get { return Entity.RatedCurrentPrimary; } set { Entity.RatedCurrentPrimary = value; NotifyPropertyChanged("RatedCurrentPrimary"); } }
        public float RatedCurrentSecondary { get { return Entity.RatedCurrentSecondary; } set { Entity.RatedCurrentSecondary = value; NotifyPropertyChanged("RatedCurrentSecondary"); } }
        /// <summary>
        /// The current and time limits are independent here: nothing compares ShortTimeCurrentMax
        /// with LongTimeCurrentMax, or the time limits with each other.
        /// </summary>
        public float ShortTimeCurrentMax { get { return Entity.ShortTimeCurrentMax; } set { Entity.ShortTimeCurrentMax = value; NotifyPropertyChanged("ShortTimeCurrentMax"); } }
        public float LongTimeCurrentMax { get { return Entity.LongTimeCurrentMax; } set { Entity.LongTimeCurrentMax = value; NotifyPropertyChanged("LongTimeCurrentMax"); } }
        public float OverloadCurrentMax { get { return Entity.OverloadCurrentMax; } set { Entity.OverloadCurrentMax = value; NotifyPropertyChanged("OverloadCurrentMax"); } }
        public float ShortTimeTimeMax { get { return Entity.ShortTimeTimeMax; } set { Entity.ShortTimeTimeMax = value; NotifyPropertyChanged("ShortTimeTimeMax"); } }
        public float LongTimeTimeMax { get { return Entity.LongTimeTimeMax; } set { Entity.LongTimeTimeMax = value; NotifyPropertyChanged("LongTimeTimeMax"); } }
        public float LetThroughEnergyMax { get { return Entity.LetThroughEnergyMax; } set { Entity.LetThroughEnergyMax = value; NotifyPropertyChanged("LetThroughEnergyMax"); } }
        public float LetThroughCurrentMax { get { return Entity.LetThroughCurrentMax; } set { Entity.LetThroughCurrentMax = value; NotifyPropertyChanged("LetThroughCurrentMax"); } }
        public float LetThroughCurrentTimeMax { get { return Entity.LetThroughCurrentTimeMax; } set { Entity.LetThroughCurrentTimeMax = value; NotifyPropertyChanged("LetThroughCurrentTimeMax"); } }
        /// <summary>
        /// Each switch and internal-transformer flag is set and announced on its own; setting one
        /// does not change or announce any other.
        /// </summary>
        public bool UpsStaticSwitch { get { return Entity.UpsStaticSwitch; } set { Entity.UpsStaticSwitch = value; NotifyPropertyChanged("UpsStaticSwitch"); } }
        public bool UpsStaticSwitchInternalProtected { get { return Entity.UpsStaticSwitchInternalProtected; } set { Entity.UpsStaticSwitchInternalProtected = value; NotifyPropertyChanged("UpsStaticSwitchInternalProtected"); } }
        public bool UpsInternalTransformers { get { return Entity.UpsInternalTransformers; } set { Entity.UpsInternalTransformers = value; NotifyPropertyChanged("UpsInternalTransformers"); } }
        public bool UpsInternalInputTransformers { get { return Entity.UpsInternalInputTransformers; } set { Entity.UpsInternalInputTransformers = value; NotifyPropertyChanged("UpsInternalInputTransformers"); } }
        public bool UpsInternalSwitchTransformers { get { return Entity.UpsInternalSwitchTransformers; } set { Entity.UpsInternalSwitchTransformers = value; NotifyPropertyChanged("UpsInternalSwitchTransformers"); } }
        public bool UpsInternalOutputTransformers { get { return Entity.UpsInternalOutputTransformers; } set { Entity.UpsInternalOutputTransformers = value; NotifyPropertyChanged("UpsInternalOutputTransformers"); } }
        /// <summary>
        /// LastModified changes only when assigned directly; the other setters do not update it.
        /// </summary>
        public DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; NotifyPropertyChanged("LastModified"); } }

        /// <summary>
        /// Copy calls straight into the entity, so properties it changes produce no notice from
        /// this wrapper.
        /// </summary>
        public void Copy(IUserUps upsCopy)
        {
            Entity.Copy(upsCopy);
        }
    }
}
