/*
 * Exposes a user generator object through read-write properties, each reading from and writing
 * straight to the wrapped instance, so the wrapper holds no copy of the generator data. Changes
 * made through it are visible to anything else holding the same generator object. Values pass
 * through with no checks, conversion or change notification. Only the NotSelectable flag lives in
 * the wrapper itself.
 */
using System;
using System.Windows.Forms;

namespace TalmeRa
{
    class Gen_VM
    {
        /// <summary>
        /// The generator is stored as given with no null check; a null argument is accepted here
        /// and only fails, with a NullReferenceException, on the first property read or write.
        /// </summary>
        public Gen_VM(FebUtil.Entities.IUserGenerator gen)
        {
            InternalGen = gen;
        }

        /// <summary>
        /// The private setter is assigned only in the constructor, so one wrapper stays bound to
        /// one generator for its lifetime.
        /// </summary>
        public FebUtil.Entities.IUserGenerator InternalGen { get; private set; }

        #region Generator Stuff
        /// <summary>
        /// Name, Manufacturer and Type map to differently named generator members (GeneratorName,
        /// GeneratorManufacturer, GeneratorTypeDesignation); anything binding by property name sees
        /// the short names.
        /// </summary>
        public string Name
        {
            get
            {
                return InternalGen.GeneratorName;
            }
            set
            {
                InternalGen.GeneratorName = value;
            }
        }

        public string Manufacturer
        {
            get
            {
                return InternalGen.GeneratorManufacturer;
            }
            set
            {
                InternalGen.GeneratorManufacturer = value;
            }
        }

        public string Type
        {
            get
            {
                return InternalGen.GeneratorTypeDesignation;
            }
            set
            {
                InternalGen.GeneratorTypeDesignation = value;
            }
        }

        /// <summary>
        /// Numeric setters forward the value unchanged: setting RatedVoltage to -5 stores -5 on the
        /// generator, and NaN or infinity pass through the same way, so any range rule must be kept
        /// by the generator or the caller.
        /// </summary>
        public float NegativeSequenceReactance
        {
            get
            {
                return InternalGen.NegativeSequenceReactance;
            }
            set
            {
                InternalGen.NegativeSequenceReactance = value;
            }
        }

        public float RatedPower
        {
            get
            {
                return InternalGen.RatedPower;
            }
            set
            {
                InternalGen.RatedPower = value;
            }
        }

        public float RatedTotalPower
        {
            get
            {
                return InternalGen.RatedTotalPower;
            }
            set
            {
                InternalGen.RatedTotalPower = value;
            }
        }

        public float RatedVoltage
        {
            get
            {
                return InternalGen.RatedVoltage;
            }
            set
            {
                InternalGen.RatedVoltage = value;
            }
        }

        public float StatorResistance
        {
            get
            {
                return InternalGen.StatorResistance;
            }
            set
            {
                InternalGen.StatorResistance = value;
            }
        }

        public float SubtransientReactance
        {
            get
            {
                return InternalGen.SubtransientReactance;
            }
            set
            {
                InternalGen.SubtransientReactance = value;
            }
        }

        public float SubtransientTimeConstant
        {
            get
            {
                return InternalGen.SubtransientTimeConstant;
            }
            set
            {
                InternalGen.SubtransientTimeConstant = value;
            }
        }

        public float SyncronousReactance
        {
            get
            {
                return InternalGen.SyncronousReactance;
            }
            set
            {
                InternalGen.SyncronousReactance = value;
            }
        }

        public float TimeToFullOpening
        {
            get
            {
                return InternalGen.TimeToFullOpening;
            }
            set
            {
                InternalGen.TimeToFullOpening = value;
            }
        }

        public float TimeToStartOfRegulator
        {
            get
            {
                return InternalGen.TimeToStartOfRegulator;
            }
            set
            {
                InternalGen.TimeToStartOfRegulator = value;
            }
        }

        public float TransientReactance
        {
            get
            {
                return InternalGen.TransientReactance;
            }
            set
            {
                InternalGen.TransientReactance = value;
            }
        }

        public float TransientTimeConstant
        {
            get
            {
                return InternalGen.TransientTimeConstant;
            }
            set
            {
                InternalGen.TransientTimeConstant = value;
            }
        }

        /// <summary>
        /// The only boolean forwarded to the generator; true or false is passed directly.
        /// </summary>
        public bool VoltageRegulator
        {
            get
            {
                return InternalGen.VoltageRegulator;
            }
            set
            {
                InternalGen.VoltageRegulator = value;
            }
        }

        public float ZeroSequenceReactance
        {
            get
            {
                return InternalGen.ZeroSequenceReactance;
            }
            set
            {
                InternalGen.ZeroSequenceReactance = value;
            }
        }

        /// <summary>
        /// Written in compact form but behaves like the other pass-through properties.
        /// </summary>
        public float GeneratorCurrentAtFullOpening
        {
            get { return InternalGen.GeneratorCurrentAtFullOpening; }
            set { InternalGen.GeneratorCurrentAtFullOpening = value; }
        }  
        #endregion  

        /// <summary>
        /// Unlike every other property this is an auto-property stored in the wrapper, not on the
        /// generator; it starts false, and a new wrapper around the same generator starts false
        /// again instead of inheriting the old value.
        /// </summary>
        public bool NotSelectable { get; set; }
    }
}
