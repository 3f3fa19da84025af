/*
 * Presents a UserGenerator record through IUserGenerator while the actual object sits behind the
 * base class's Entity member. Both constructors only pass their arguments to LazyWithId_Base.
 * Every property and the Copy method then read, write or call straight through Entity, so this
 * class adds no state of its own. The base's Entity getter runs on every member access, and
 * callers see the same values as the underlying object.
 */
using System;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class UserGenerator_Lazy : LazyWithId_Base<UserGenerator, IUserGenerator>, IUserGenerator
    {
        /// <summary>
        /// Wraps an object that already exists; this path gives the base no id and no id-to-entity
        /// function.
        /// </summary>
        public UserGenerator_Lazy(IUserGenerator entity) : base(entity)
        {
        }

        /// <summary>
        /// Supplies an id and a function from an id to an IUserGenerator. The base keeps both and
        /// turns them into Entity; the function is the only means this class gives the base to
        /// reach the generator.
        /// </summary>
        public UserGenerator_Lazy(int id, Func<int, IUserGenerator> getEntity) : base(id, getEntity)
        {
        }
        
        /// <summary>
        /// Every property below is a pass-through: the getter returns Entity's value and the setter
        /// writes to Entity, with no checks, conversions or change notice here.
        /// </summary>
        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; } }
        public string GeneratorName { get { return Entity.GeneratorName; } set { Entity.GeneratorName = value; } }
        public string GeneratorManufacturer { get { return Entity.GeneratorManufacturer; } set { Entity.GeneratorManufacturer = value; } }
        public string GeneratorTypeDesignation { get { return Entity.GeneratorTypeDesignation; } set { Entity.GeneratorTypeDesignation = value; } }
        public float RatedTotalPower { get { return Entity.RatedTotalPower; } set { Entity.RatedTotalPower = value; } }
        public float RatedPower { get { return Entity.RatedPower; } set { Entity.RatedPower = value; } }
        public float RatedVoltage { get { return Entity.RatedVoltage; } set { Entity.RatedVoltage = value; } }
        public float StatorResistance { get { return Entity.StatorResistance; } set { Entity.StatorResistance = value; } }
        public float SubtransientReactance { get { return Entity.SubtransientReactance; } set { Entity.SubtransientReactance = value; } }
        public float TransientReactance { get { return Entity.TransientReactance; } set { Entity.TransientReactance = value; } }
        public float SyncronousReactance { get { return Entity.SyncronousReactance; } set { Entity.SyncronousReactance = value; } }
        public float NegativeSequenceReactance { get { return Entity.NegativeSequenceReactance; } set { Entity.NegativeSequenceReactance = value; } }
        public float ZeroSequenceReactance { get { return Entity.ZeroSequenceReactance; } set { Entity.ZeroSequenceReactance = value; } }
        public float SubtransientTimeConstant { get { return Entity.SubtransientTimeConstant; } set { Entity.SubtransientTimeConstant = value; } }
        public float TransientTimeConstant { get { return Entity.TransientTimeConstant; } set { Entity.TransientTimeConstant = value; } }
        public float GeneratorCurrentAtFullOpening { get { return Entity.GeneratorCurrentAtFullOpening; } set { Entity.GeneratorCurrentAtFullOpening = value; } }
        public float TimeToStartOfRegulator { get { return Entity.TimeToStartOfRegulator; } set { Entity.TimeToStartOfRegulator = value; } }
        public float TimeToFullOpening { get { return Entity.TimeToFullOpening; } set { Entity.TimeToFullOpening = value; } }
        public bool VoltageRegulator { get { return Entity.VoltageRegulator; } set { Entity.VoltageRegulator = value; } }
        public DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; } }

        /// <summary>
        /// Forwards the argument to the wrapped generator's Copy, so the work and its direction are
        /// those of that method.
        /// </summary>
        public void Copy(IUserGenerator generatorCopy)
        {
            Entity.Copy(generatorCopy);
        }

        /// <summary>
        /// Also a plain pass-through; any link between this value and StatorResistance is kept by
        /// the underlying entity, not by the wrapper.
        /// </summary>
        public float StatorResistanceInOhm { get { return Entity.StatorResistanceInOhm; } set { Entity.StatorResistanceInOhm = value; } }
    }
}
