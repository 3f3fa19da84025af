/*
 * Wraps an IUserGenerator so that a generator can act as a circuit termination. The voltage,
 * power, cos phi and per-unit machine data are read from and written to that object, with each
 * setter clamping to a range that can depend on another value already stored. The per-unit
 * reactances and resistance are scaled by a base impedance derived from Un and Sn, which yields
 * the positive, negative and zero sequence impedances. It also checks Un against the first
 * transformer upstream, or else against the distribution board it is connected to.
 */
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using System;
using System.Numerics;

namespace MelmeVik
{
    public class CircuitGenerator : CircuitTermination
    {
        public override CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return CircuitTerminationTypeEnum.Generator; }
        }

        /// <summary>
        /// Starts at -1 until NodeNo is assigned.
        /// </summary>
        protected int _NodeNo = -1;
        private IUserGenerator _Generator;
        protected CircuitDistributor _DbConnectedTo;

        public CircuitGenerator()
        {
            _CosPhi = 0.8;
            _NoOfLineConductors = 3;
            // The base defaults are replaced with a three-line L1_L2_L3 arrangement.
            _LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
        }
       
        public override FebObject CopyShallow()
        {
            return (CircuitGenerator)(this.MemberwiseClone());
        }

        /// <summary>
        /// The copy gets a Generator object of its own, so its ratings can change apart from the
        /// original's; the connected board is shared.
        /// </summary>
        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            CircuitGenerator copy = (CircuitGenerator)CopyShallow();
            copy._Generator = new UserGenerator();
            copy._Generator.Copy(this.Generator);
            return copy;
        }

        public override void CopyData(FebObject from)
        {
            base.CopyData(from);

            CircuitGenerator cg = (CircuitGenerator)from;
            // Copies identity fields into this instance's own Generator, created on demand by the
            // getter, rather than taking the source's object.
            this.Generator.GeneratorName = cg.Generator.GeneratorName;
            this.Generator.Guid = cg.Generator.Guid;
            this.Generator.GeneratorManufacturer = cg.Generator.GeneratorManufacturer;
            this.Generator.GeneratorTypeDesignation = cg.Generator.GeneratorTypeDesignation;
            this.Generator.LastModified = cg.Generator.LastModified;
            // The board reference is shared with the source, not copied.
            _DbConnectedTo = cg.DbConnectedTo;
            _NodeNo = cg.NodeNo;
            Ra = cg.Ra;
            Sn = cg.Sn;
            // Order matters: TdTransient, VoltageRegulatorEndTime and XdTransient are clamped
            // against TdSubTransient, VoltageRegulatorStartTime and XdSubTransient, so those
            // values are set first.
            TdSubTransient = cg.TdSubTransient;
            TdTransient = cg.TdTransient;
            VoltageRegulatorEndCurrent = cg.VoltageRegulatorEndCurrent;
            VoltageRegulatorStartTime = cg.VoltageRegulatorStartTime;
            VoltageRegulatorEndTime = cg.VoltageRegulatorEndTime;
            X0 = cg.X0;
            X2 = cg.X2;
            Xd = cg.Xd;
            XdSubTransient = cg.XdSubTransient;
            XdTransient = cg.XdTransient;
        }

        public IUserGenerator Generator
        {
            get
            {
                // Created on first access, so Generator never returns null unless null was
                // assigned afterwards.
                if (_Generator == null)
                    Generator = new UserGenerator();

                return _Generator;
            }
            set { _Generator = value; }
        }

        public double In
        {
            get
            {
                // Rated current from apparent power in kVA and voltage in V: I = 1000*S/(sqrt3*U).
                // 100 kVA at 400 V gives about 144 A.
                double In = FebMath.GetAdjustedValue((1000 * Generator.RatedTotalPower) / (FebMath.SQR3 * Generator.RatedVoltage));

                // Side effect: the first read of In fills Ib with the rated current when Ib is
                // still zero. The Ib setter never stores a negative value.
                if (Ib <= 0)
                    Ib = In;

                return In;
            }
        }

        #region Voltage handling

        public override double Un
        {
            get { return Generator.RatedVoltage; }
            // Stored as float, so values are rounded to single precision.
            set { Generator.RatedVoltage = (float)value; }
        }

        #endregion

        public override double Pn
        {
            get { return Generator.RatedPower; }
            set { Generator.RatedPower = (float)value; }
        }

        public override double CosPhi
        {
            get
            {
                // Derived as P/S from the generator's ratings, for example 80 / 100 = 0.8. It
                // falls back to 0.9 when either rating is zero.
                if (Generator.RatedTotalPower > 0 && Generator.RatedPower > 0)
                    return Generator.RatedPower / Generator.RatedTotalPower;
                else
                    return 0.9;
            }
            set
            {
                // Keeps S and adjusts P when S is known, for example S 100 with cos phi 0.8 gives
                // P 80. Otherwise it derives S from a known P. When both are zero, nothing
                // changes.
                if (Generator.RatedTotalPower > 0)
                    Generator.RatedPower = (float)value * Generator.RatedTotalPower;
                else if (Generator.RatedPower > 0)
                    Generator.RatedTotalPower = Generator.RatedPower / (float)value;
            }
        }

        public override double Sn
        {
            get { return Generator.RatedTotalPower; }
            set { Generator.RatedTotalPower = (float)(Math.Max(value, 0)); }
        }

        public double XdSubTransient
        {
            get { return Generator.SubtransientReactance; }
            // Per-unit subtransient reactance, kept between 0.00001 and 1.
            set { Generator.SubtransientReactance = (float)Math.Min(1, Math.Max(value, 0.00001)); }
        }

        public double XdTransient
        {
            get { return Generator.TransientReactance; }
            // Kept between the current subtransient reactance and 1, so the transient reactance is
            // never below the subtransient one.
            set { Generator.TransientReactance = (float)(Math.Min(1, Math.Max(value, Generator.SubtransientReactance))); }
        }

        public double Xd
        {
            get { return Generator.SyncronousReactance; }
            // The synchronous, zero sequence and negative sequence reactances are capped at 10.
            set { Generator.SyncronousReactance = (float)Math.Min(10, Math.Max(value, 0.01)); }
        }

        public double X0
        {
            get { return Generator.ZeroSequenceReactance; }
            set { Generator.ZeroSequenceReactance = (float)Math.Min(10, Math.Max(value, 0.0001)); }
        }

        public double X2
        {
            get { return Generator.NegativeSequenceReactance; }
            set { Generator.NegativeSequenceReactance = (float)Math.Min(10, Math.Max(value, 0.0001)); }
        }

        public double Ra
        {
            get { return Generator.StatorResistance; }
            set { Generator.StatorResistance = (float)Math.Max(value, 0.0001); }
        }

        public double RaInOhm
        {
            get
            {
                // Converts the per-unit Ra to ohms with the same base as Zbase. For example, Ra
                // 0.01 at 400 V and 100 kVA gives 0.01 * 160000 / 100000 = 0.016 ohm.
                if (Sn > 0)
                    return (Ra * Un * Un) / (1000 * Sn);
                else
                    return 0;
            }
            set
            {
                // The inverse of the getter. The result passes through the Ra setter, so a zero Sn
                // stores the minimum of 0.0001.
                if (Un > 0)
                    Ra = value * 1000 * Sn / (Un * Un);
            }
        }

        public double TdSubTransient
        {
            get { return Generator.SubtransientTimeConstant; }
            // The subtransient time constant is kept between 1 and 200. The transient one below is
            // kept between that value and 2500.
            set { Generator.SubtransientTimeConstant = (float)Math.Max(1, Math.Min(value, 200)); }
        }

        public double TdTransient
        {
            get { return Generator.TransientTimeConstant; }
            set { Generator.TransientTimeConstant = (float)Math.Min(2500, Math.Max(value, Generator.SubtransientTimeConstant)); }
        }

        public double VoltageRegulatorStartTime
        {
            get { return Generator.TimeToStartOfRegulator; }
            set { Generator.TimeToStartOfRegulator = (float)Math.Max(value, 0.001); }
        }

        public double VoltageRegulatorEndTime
        {
            get { return Generator.TimeToFullOpening; }
            // The end time is never set below the regulator start time and is capped at 5.
            set { Generator.TimeToFullOpening = (float)Math.Min(5, Math.Max(value, Generator.TimeToStartOfRegulator)); }
        }

        public double VoltageRegulatorEndCurrent
        {
            get { return Generator.GeneratorCurrentAtFullOpening; }
            set { Generator.GeneratorCurrentAtFullOpening = (float)Math.Min(10, Math.Max(value, 0)); }
        }

        public int NodeNo
        {
            get { return _NodeNo; }
            set { _NodeNo = value; }
        }

        public CircuitDistributor DbConnectedTo
        {
            get { return _DbConnectedTo; }
            set { _DbConnectedTo = value; }
        }

        #region Impedances

        /// <summary>
        /// Gets the base impedance based on the nominal voltage and rated power.
        /// </summary>
        public Complex Zbase
        {
            // Base impedance U^2/(1000*Sn); Sn of zero gives an infinite value, which spreads into every
            // impedance below.
            get { return new Complex(Un * Un / (1000 * Sn), 0); }
        }

        /// <summary>
        /// Gets the positive sequence subtransient impedance.
        /// </summary>
        public Complex ZposSubtransient
        {
            // Per-unit R + jX scaled to ohms. At 400 V and 100 kVA (base 1.6 ohm), Ra 0.01 and X
            // 0.1 give 0.016 + j0.16 ohm.
            get { return new Complex(Ra, XdSubTransient) * Zbase; }
        }

        /// <summary>
        /// Gets the positive sequence transient impedance.
        /// </summary>
        public Complex ZposTransient
        {
            get { return new Complex(Ra, XdTransient) * Zbase; }
        }

        /// <summary>
        /// Gets the positive sequence stationary impedance.
        /// </summary>
        public Complex ZposStationary
        {
            get { return new Complex(Ra, Xd) * Zbase; }
        }

        /// <summary>
        /// Gets the positive sequence impedance with the voltage regulator fully open.
        /// </summary>
        public Complex ZposRegulator
        {
            get
            {
                if (VoltageRegulatorEndCurrent > 0)
                {
                    // The current at full opening sets the per-unit impedance magnitude 1/I. The
                    // reactance is the remainder after Ra. For example, I = 4 gives |Z| = 0.25,
                    // and with Ra 0.01 X is about 0.2498.
                    double reactance = 1 / VoltageRegulatorEndCurrent;
                    return new Complex(Ra, Math.Sqrt((reactance * reactance) - (Ra * Ra))) * Zbase;
                }
                else
                    return ZposStationary;
            }
        }

        /// <summary>
        /// Gets the negative sequence subtransient impedance.
        /// </summary>
        public Complex ZnegSubtransient
        {
            get
            {
                // Uses the positive sequence subtransient value when X2 is not positive. Values
                // written through the X2 setter are always at least 0.0001.
                if (X2 > 0)
                    return new Complex(Ra, X2) * Zbase;
                else
                    return ZposSubtransient;
            }
        }

        /// <summary>
        /// Gets the zero sequence subtransient impedance towards N.
        /// </summary>
        public Complex Z0NSubtransient
        {
            get { return new Complex(Ra, X0) * Zbase; }
        }

        /// <summary>
        /// Gets the zero sequence subtransient impedance towards PE.
        /// </summary>
        public Complex Z0PESubtransient
        {
            // Same formula as Z0NSubtransient.
            get { return new Complex(Ra, X0) * Zbase; }
        }

        #endregion

        public bool IsIncompatibleWithCircuit
        {
            get
            {
                // Walks upstream, and the first transformer found decides the result without
                // looking further. Un must lie within ±10% of its secondary voltage, so with 400 V
                // the allowed range is 360 to 440 V.
                for (FebObject pi = this.ConnectedUpstreamInCircuit; pi != null; pi = pi.ConnectedUpstreamInCircuit)
                {
                    if (pi is CircuitTransformer)//If there is transformer in upstream path
                        return (Un > 1.1 * ((CircuitTransformer)pi).UnSecondary || Un < 0.9 * ((CircuitTransformer)pi).UnSecondary);
                }

                // Used only when no transformer lies upstream. Without a board either, the
                // generator counts as compatible.
                if (_DbConnectedTo != null)
                {
                    //Compare with the voltage level of the distribution board
                    return (Un > 1.1 * _DbConnectedTo.Un || Un < 0.9 * _DbConnectedTo.Un);
                }

                return false;
            }
        }
    }
}
