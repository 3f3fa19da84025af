/*
 * Wraps a UserGenerator so that each property change is announced. Every setter first writes the
 * value to the Entity held by NotifyingChange_Base and then calls NotifyPropertyChanged with a
 * property name. Getters only read through Entity and announce nothing. The wrapper keeps no copy
 * of the data, so reads through it reflect the wrapped object's current values.
 */
using System;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    public class UserGenerator_NotifyingChange : NotifyingChange_Base<UserGenerator, IUserGenerator>, IUserGenerator
    {
        
        /// <summary>
        /// Takes the concrete UserGenerator rather than the interface, so an IUserGenerator that is
        /// not a UserGenerator cannot be passed.
        /// </summary>
        public UserGenerator_NotifyingChange(UserGenerator entity) : base(entity)
        {
        }

        /// <summary>
        /// ID is declared here and forwards to Entity.ID; writing it raises a notice like the other
        /// properties.
        /// </summary>
        public int ID { get { return Entity.ID; } set { Entity.ID = value; NotifyPropertyChanged("ID"); } }
        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; NotifyPropertyChanged("GeneratorGUID"); } }
        /// <summary>
        /// Order in each setter matters: the entity is updated before the notice, so a handler that
        /// reads the property back when notified gets the new value. For example, setting
        /// GeneratorName to "G2" stores "G2" and then notifies "GeneratorName".
        /// </summary>
        public string GeneratorName { get { return Entity.GeneratorName; } set { Entity.GeneratorName = value; NotifyPropertyChanged("GeneratorName"); } }
        public string GeneratorManufacturer { get { return Entity.GeneratorManufacturer; } set { Entity.GeneratorManufacturer = value; NotifyPropertyChanged("GeneratorManufacturer"); } }
        public string GeneratorTypeDesignation { get { return Entity.GeneratorTypeDesignation; } set { Entity.GeneratorTypeDesignation = value; NotifyPropertyChanged("GeneratorTypeDesignation"); } }
        /// <summary>
        /// No equality test comes before the notice, so assigning a property the value it already
        /// has still calls NotifyPropertyChanged.
        /// </summary>
        public float RatedTotalPower { get { return Entity.RatedTotalPower; } set { Entity.RatedTotalPower = value; NotifyPropertyChanged("RatedTotalPower"); } }
        public float RatedPower { get { return Entity.RatedPower; } set { Entity.RatedPower = value; NotifyPropertyChanged("RatedPower"); } }
        public float RatedVoltage { get { return Entity.RatedVoltage; } set { Entity.RatedVoltage = value; NotifyPropertyChanged("RatedVoltage"); } }
        public float StatorResistance { get { return Entity.StatorResistance; } set { Entity.StatorResistance = value; NotifyPropertyChanged("StatorResistance"); } }
        public float SubtransientReactance { get { return Entity.SubtransientReactance; } set { Entity.SubtransientReactance = value; NotifyPropertyChanged("SubtransientReactance"); } }
        public float TransientReactance { get { return Entity.TransientReactance; } set { Entity.TransientReactance = value; NotifyPropertyChanged("TransientReactance"); } }
        public float SyncronousReactance { get { return Entity.SyncronousReactance; } set { Entity.SyncronousReactance = value; NotifyPropertyChanged("SyncronousReactance"); } }
        public float NegativeSequenceReactance { get { return Entity.NegativeSequenceReactance; } set { Entity.NegativeSequenceReactance = value; NotifyPropertyChanged("NegativeSequenceReactance"); } }
        public float ZeroSequenceReactance { get { return Entity.ZeroSequenceReactance; } set { Entity.ZeroSequenceReactance = value; NotifyPropertyChanged("ZeroSequenceReactance"); } }
        public float SubtransientTimeConstant { get { return Entity.SubtransientTimeConstant; } set { Entity.SubtransientTimeConstant = value; NotifyPropertyChanged("SubtransientTimeConstant"); } }
        public float TransientTimeConstant { get { return Entity.TransientTimeConstant; } set { Entity.TransientTimeConstant = value; NotifyPropertyChanged("TransientTimeConstant"); } }
        public float GeneratorCurrentAtFullOpening { get { return Entity.GeneratorCurrentAtFullOpening; } set { Entity.GeneratorCurrentAtFullOpening = value; NotifyPropertyChanged("GeneratorCurrentAtFullOpening"); } }
        public float TimeToStartOfRegulator { get { return Entity.TimeToStartOfRegulator; } set { Entity.TimeToStartOfRegulator = value; NotifyPropertyChanged("TimeToStartOfRegulator"); } }
        public float TimeToFullOpening { get { return Entity.TimeToFullOpening; } set { Entity.TimeToFullOpening = value; NotifyPropertyChanged("TimeToFullOpening"); } }
        public bool VoltageRegulator { get { return Entity.VoltageRegulator; } set { Entity.VoltageRegulator = value; NotifyPropertyChanged("VoltageRegulator"); } }
        /// <summary>
        /// LastModified is an ordinary notifying property; changing other properties does not touch
        /// it here.
        /// </summary>
        public DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; NotifyPropertyChanged("LastModified"); } }
        
        /// <summary>
        /// Copy goes straight to the entity and calls NotifyPropertyChanged for no property, so
        /// values it changes are not announced by this wrapper.
        /// </summary>
        public void Copy(IUserGenerator generatorCopy)
        {
            Entity.Copy(generatorCopy);
        }

        public float StatorResistanceInOhm { get { return Entity.StatorResistanceInOhm; } set { Entity.StatorResistanceInOhm = value; NotifyPropertyChanged("StatorResistance"); } }

    }
}
