/*
 * Holds the ratings, reactances, time constants and identity fields of one user-defined generator
 * as plain settable values. Copy overwrites all of them from another IUserGenerator.
 * StatorResistanceInOhm derives an ohm value from the stored StatorResistance together with
 * RatedVoltage and RatedTotalPower, so those three fields must agree before the ohm value means
 * anything.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System.Xml.Serialization;
using System;

namespace FebUtil.Entities
{
    public class UserGenerator : AEntityWithId, IUserGenerator
    {
        public UserGenerator()
        {
        }

        public DateTime LastModified { get; set; }
        public string Guid { get; set; }
        public float GeneratorCurrentAtFullOpening { get; set; }
        public string GeneratorManufacturer { get; set; }
        public string GeneratorName { get; set; }
        public string GeneratorTypeDesignation { get; set; }
        public float NegativeSequenceReactance { get; set; }
        public float RatedPower { get; set; }
        public float RatedTotalPower { get; set; }
        public float RatedVoltage { get; set; }
        public float StatorResistance { get; set; }
        public float SubtransientReactance { get; set; }
        public float SubtransientTimeConstant { get; set; }
        public float SyncronousReactance { get; set; }
        public float TimeToFullOpening { get; set; }
        public float TimeToStartOfRegulator { get; set; }
        public float TransientReactance { get; set; }
        public float TransientTimeConstant { get; set; }
        public bool VoltageRegulator { get; set; }
        public float ZeroSequenceReactance { get; set; }
        /// <summary>
        /// Worked example: StatorResistance 0.05, RatedVoltage 400 and RatedTotalPower 100 give
        /// 0.05*400*400/(1000*100) = 0.08 ohm; a RatedTotalPower of 0 or less gives 0 instead of
        /// dividing by it.
        /// </summary>
        public float StatorResistanceInOhm
        {
            // StatorResistance is per unit: R = r*U^2/(1000*Sn), as CircuitGenerator.RaInOhm converts it.
            get { return RatedTotalPower > 0 ? StatorResistance * RatedVoltage * RatedVoltage / (1000 * RatedTotalPower) : 0; }
            // The setter runs the formula backwards, 0.08*1000*100/(400*400) = 0.05, and does
            // nothing when RatedVoltage is 0 or less; set RatedVoltage and RatedTotalPower first,
            // because it uses their current values.
            set { if (RatedVoltage > 0) StatorResistance = value * 1000 * RatedTotalPower / (RatedVoltage * RatedVoltage); }
        }

        /// <summary>
        /// Assigns every property declared in this class, LastModified and Guid included, so this
        /// object takes the source's identity string and timestamp; StatorResistanceInOhm then
        /// follows from the copied fields, and members inherited from AEntityWithId keep their
        /// values.
        /// </summary>
        public void Copy(IUserGenerator generatorCopy)
        {
            LastModified = generatorCopy.LastModified;
            Guid = generatorCopy.Guid;
            GeneratorCurrentAtFullOpening = generatorCopy.GeneratorCurrentAtFullOpening;
            GeneratorManufacturer = generatorCopy.GeneratorManufacturer;
            GeneratorName = generatorCopy.GeneratorName;
            GeneratorTypeDesignation = generatorCopy.GeneratorTypeDesignation;
            NegativeSequenceReactance = generatorCopy.NegativeSequenceReactance;
            RatedPower = generatorCopy.RatedPower;
            RatedTotalPower = generatorCopy.RatedTotalPower;
            RatedVoltage = generatorCopy.RatedVoltage;
            StatorResistance = generatorCopy.StatorResistance;
            SubtransientReactance = generatorCopy.SubtransientReactance;
            SubtransientTimeConstant = generatorCopy.SubtransientTimeConstant;
            SyncronousReactance = generatorCopy.SyncronousReactance;
            TimeToFullOpening = generatorCopy.TimeToFullOpening;
            TimeToStartOfRegulator = generatorCopy.TimeToStartOfRegulator;
            TransientReactance = generatorCopy.TransientReactance;
            TransientTimeConstant = generatorCopy.TransientTimeConstant;
            VoltageRegulator = generatorCopy.VoltageRegulator;
            ZeroSequenceReactance = generatorCopy.ZeroSequenceReactance;
        }
    }
}
