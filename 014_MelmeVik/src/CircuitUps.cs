/*
 * Models a UPS as a circuit element whose ratings live in an IUserUps object, plus a distribution
 * board that owns lists of circuits and check reports. CircuitUps creates its Ups object on first
 * access and routes nearly every rating property through it. Changing the kVA rating or a voltage
 * rescales the rated currents. Changing the secondary current rescales three ordered current
 * limits, and those limits get multiples of the secondary current as defaults when they are zero.
 * Boolean flags for fitted components depend on each other, and turning on the separate
 * static-switch feeder builds a small switch circuit that follows this element's parent circuit.
 * Two checks walk the circuit upstream and downstream and compare voltages against a ±10% band and
 * conductor counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FebUtil;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace MelmeVik
{

    /// <summary>
    /// Only the component flags, the conductor counts, the board link and the switch circuit are
    /// kept in fields; every other rating is read from and written to the Ups object.
    /// </summary>
    [Serializable()]
    [Descr("En UPS matar IEC og viser IEC strømmer ut.")]
    public class CircuitUps : FebObject
    {
        /// <summary>
        /// MemberwiseClone copies the _Ups reference, so the copy and the original share one Ups
        /// object. Only the switch circuit is replaced, by a shallow copy. Assigning it through the
        /// SwitchCircuit setter links it to the copy's _PartOfCircuit, or drops it if the
        /// separate-feeder flag is off.
        /// </summary>
        public override FebObject CopyShallow()
        {
            CircuitUps copy = (CircuitUps)MemberwiseClone();
            if (_SwitchCircuit != null)
            {
                copy.SwitchCircuit = (FebCircuit) _SwitchCircuit.CopyShallow();
            }

            return copy;
        }

        /// <summary>
        /// Works like CopyShallow, except the switch circuit is deep-copied with the same
        /// onlyOneLevel flag. The Ups object is still shared by reference.
        /// </summary>
        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            CircuitUps copy = (CircuitUps)MemberwiseClone();
            if (_SwitchCircuit != null)
            {
                copy.SwitchCircuit = (FebCircuit) _SwitchCircuit.CopyDeep(onlyOneLevel);
            }
            return copy;
        }

        /// <summary>
        /// Backing field for Ups; the getter creates a UserUps on first read, so code that goes
        /// through Ups never sees null.
        /// </summary>
        private IUserUps _Ups;
        public IUserUps Ups
        {
            get
            {
                if (_Ups == null)
                {
                    _Ups = new UserUps();
                }
                return _Ups;
            }
            set { _Ups = value; }
        }


        public override void CopyData(FebObject from)
        {
            // The base data is copied first. The UPS identity fields are then copied value by
            // value into this object's own Ups instead of sharing the source's Ups object.
            base.CopyData(from);
            var ups = (CircuitUps)from;
            Ups.UpsName = ups.Ups.UpsName;
            Ups.Guid = ups.Ups.Guid;
            Ups.LastModified = ups.Ups.LastModified;
            Manufacturer = ups.Manufacturer;
            TypeDesignation = ups.TypeDesignation;

            // These fields are written directly so that no setter logic runs. Going through the
            // SeparateFeederStaticSwitch setter would build a new switch circuit, and the
            // conductor-count setters would clamp the values.
            _NoOfLiveConductorsPrimary = ups.NoOfLiveConductorsPrimary;
            _NoOfLiveConductorsSecondary = ups.NoOfLiveConductorsSecondary;
            _OutputFeederTransformer = ups.OutputFeederTransformer;
            _OutputProtectiveDevice = ups.OutputProtectiveDevice;
            _OutputProtectiveDeviceAtEnd = ups.OutputProtectiveDeviceAtEnd;
            _PrimaryFeederTransformer = ups.PrimaryFeederTransformer;
            _SeparateFeederStaticSwitch = ups.SeparateFeederStaticSwitch;
            // The switch circuit object is shared with the source, not copied.
            _SwitchCircuit = ups.SwitchCircuit;
            _SwitchFeederTransformer = ups.SwitchFeederTransformer;
            _DbConnectedTo = ups.DbConnectedTo;

            // Sn and the voltages are assigned before the currents. Their rescaling is therefore
            // overwritten by the copied currents that follow. InSecondary comes before the limits,
            // and the limits are first set to the rated current, so the clamps cannot cut the
            // copied ones.
            this.Sn = ups.Sn;
            this.CosPhi = ups.CosPhi;
            this.UnPrimary = ups.UnPrimary;
            this.UnSecondary = ups.UnSecondary;
            this.InPrimary = ups.InPrimary;
            this.InSecondary = ups.InSecondary;
            // The source's limits are read through its getters, so a zero limit on the source
            // arrives here as its default multiple of the secondary current.
            double shortTime = ups.ShortTimeI, longTime = ups.LongTimeI, overload = ups.ThermalOverloadLimit;
            Ups.OverloadCurrentMax = Ups.LongTimeCurrentMax = Ups.ShortTimeCurrentMax = Ups.RatedCurrentSecondary;
            // The order short, long, overload matters: each setter's upper bound is the limit set
            // just before it. Example: rated 100 A with copied limits of 250, 200 and 160 gives
            // short = max(250, 100) = 250, long = min(250, max(200, 100)) = 200, overload =
            // min(200, max(160, 100)) = 160.
            this.ShortTimeI = shortTime;
            this.LongTimeI = longTime;
            this.ThermalOverloadLimit = overload;
            this.InternalTransformers = ups.InternalTransformers;
            this.ShortTimeTime = ups.ShortTimeTime;
            this.LongTimeTime = ups.LongTimeTime;
            // This runs after the field copies above. When the source has no static switch, the
            // setter clears the switch circuit and the switch-feeder transformer flag that were
            // just copied.
            this.StaticSwitch = ups.StaticSwitch;
            this.StaticSwitchInternalProtected = ups.StaticSwitchInternalProtected;
            this.StaticSwitchMaxI2t = ups.StaticSwitchMaxI2t;
            this.StaticSwitchMaxIkpeak = ups.StaticSwitchMaxIkpeak;
            this.StaticSwitchMaxIkTime = ups.StaticSwitchMaxIkTime;
            this.ManualBypass = ups.ManualBypass;
        }

        /// <summary>
        /// Pass-through to the Ups object; no validation.
        /// </summary>
        public string Manufacturer
        {
            get { return Ups.UpsManufacturer; }
            set { Ups.UpsManufacturer = value; }
        }

        public string TypeDesignation
        {
            get { return Ups.UpsTypeDesignation; }
            set { Ups.UpsTypeDesignation = value; }
        }

        [Descr("UPS'ens navneverdi [kVA]")]
        [PropertyGroup()]
        public double Sn
        {
            get { return Ups.RatedTotalPower; }
            set
            {
                // Negative input is stored as 0. Currents are rescaled before the new rating is
                // stored, because the ratio uses the old value. Example: going from 10 kVA to 20
                // kVA turns 43.5 A into 87 A. Rescaling InSecondary also rescales its three
                // current limits. When the old rating is 0, the currents are left unchanged.
                float sn = (float)Math.Max(value, 0);
                if (Ups.RatedTotalPower > 0)
                {
                    InPrimary = InPrimary * sn / Ups.RatedTotalPower;
                    InSecondary = InSecondary * sn / Ups.RatedTotalPower;
                }
                Ups.RatedTotalPower = sn;
            }
        }

        [Descr("UPS'ens effektfaktor.")]
        [PropertyMinMax(0.8, 1.0, 0.005)]
        [PropertyGroup()]
        public double CosPhi
        {
            get { return Ups.RatedPowerFactor; }
            set
            {
                // Any value below 0.001, including zero and negatives, is stored as 1. Larger
                // values are capped at 1, so 1.2 becomes 1 and 0.85 stays 0.85.
                if (value < 0.001)
                {
                    Ups.RatedPowerFactor = 1;
                }
                else
                {
                    Ups.RatedPowerFactor = (float)Math.Min(1, (Math.Max(value, 0.001)));
                }
            }
        }

        [Descr("UPS'ens primærside merkespenning [V]")]
        [Unit("V")]
        [PropertyGroup()]
        public double UnPrimary
        {
            get { return Ups.RatedVoltagePrimary; }
            set
            {
                // At constant power the current is inversely proportional to the voltage. Example:
                // 14.4 A at 400 V becomes 14.4 * 400 / 230 ≈ 25.04 A at 230 V. When either the new
                // or the old voltage is 0, only the voltage is stored.
                float un = (float)Math.Max(value, 0);
                if (un > 0 && Ups.RatedVoltagePrimary > 0)
                {
                    InPrimary = InPrimary * Ups.RatedVoltagePrimary / un;
                }
                Ups.RatedVoltagePrimary = un;
            }
        }


        [Descr("UPS'ens sekundærside merkespenning [V]")]
        [Unit("V")]
        [PropertyGroup()]
        public double UnSecondary
        {
            get { return Ups.RatedVoltageSecondary; }
            set
            {
                // Same inverse rescaling as the primary side, but it goes through the InSecondary
                // setter, so the current limits are rescaled with it.
                float un = (float)Math.Max(value, 0);
                if (un > 0 && Ups.RatedVoltageSecondary > 0)
                {
                    InSecondary = InSecondary * Ups.RatedVoltageSecondary / un;
                }
                Ups.RatedVoltageSecondary = un;
            }
        }

        [Descr("UPS'ens primærside merkestrøm [A]")]
        [Unit("A")]
        [PropertyGroup()]
        public double InPrimary
        {
            get
            {
                // When the stored current is zero or negative, a default is computed from kVA and
                // voltage and written back into Ups, so later reads return the stored value. With
                // 3 or 4 conductors the three-phase formula is used; with 2, the single-phase
                // formula is used. Example: 10 kVA at 230 V with 2 conductors gives 1000 * 10 /
                // 230 ≈ 43.48 A before GetAdjustedValue.
                if (Ups.RatedCurrentPrimary <= 0)
                {
                    if (_NoOfLiveConductorsPrimary > 2) Ups.RatedCurrentPrimary =
                        (float) FebMath.GetAdjustedValue(1000 * Ups.RatedTotalPower/
                                                         (FebMath.SQR3 * Ups.RatedVoltagePrimary));
                    else Ups.RatedCurrentPrimary = (float)FebMath.GetAdjustedValue(1000 * Ups.RatedTotalPower / 
                                                            (Ups.RatedVoltagePrimary));
                }
                return Ups.RatedCurrentPrimary;
            }
            // Negative input is stored as 0. The next read then recomputes the default from the
            // power and voltage.
            set { Ups.RatedCurrentPrimary = (float)Math.Max(value, 0); }
        }

        [Descr("UPS'ens sekundærside merkestrøm [A]")]
        [Unit("A")]
        [PropertyGroup()]
        public double InSecondary
        {
            get
            {
                if (Ups.RatedCurrentSecondary <= 0)
                {
                    // Same lazy default as InPrimary, using the secondary voltage and conductor
                    // count.
                    if (_NoOfLiveConductorsSecondary > 2)
                        Ups.RatedCurrentSecondary =
                            (float) FebMath.GetAdjustedValue(1000*Ups.RatedTotalPower/
                                                             (FebMath.SQR3*Ups.RatedVoltageSecondary));
                    else Ups.RatedCurrentSecondary =
                        (float) FebMath.GetAdjustedValue(1000*Ups.RatedTotalPower/
                                                         (Ups.RatedVoltageSecondary));
                }
                return Ups.RatedCurrentSecondary;
            }
            set
            {
                // The old current is read straight from Ups, not through the getter, so a zero
                // stays zero and no default is computed. Limits are only rescaled when the old
                // current was positive.
                float unom = Ups.RatedCurrentSecondary;
                Ups.RatedCurrentSecondary = (float)Math.Max(value, 0);
                if (unom > 0)
                {

                    float shortTime = Ups.ShortTimeCurrentMax;
                    float longTime = Ups.LongTimeCurrentMax;
                    float overload = Ups.OverloadCurrentMax;

                    // The three limits are first set to the new rated current so that each
                    // setter's clamp starts open. They are then rescaled in the order short, long,
                    // overload. Example: old 100 A with limits 250, 200 and 160, new 50 A: short =
                    // max(125, 50) = 125, long = min(125, max(100, 50)) = 100, overload = min(100,
                    // max(80, 50)) = 80.
                    Ups.OverloadCurrentMax = Ups.RatedCurrentSecondary;
                    Ups.LongTimeCurrentMax = Ups.RatedCurrentSecondary;
                    Ups.ShortTimeCurrentMax = Ups.RatedCurrentSecondary;

                    ShortTimeI = shortTime * Ups.RatedCurrentSecondary / unom;
                    LongTimeI = longTime * Ups.RatedCurrentSecondary / unom;
                    ThermalOverloadLimit = overload * Ups.RatedCurrentSecondary / unom;
                }
            }
        }

        [Descr("UPS'ens differanse i merkestrøm fra IEC strengens strøm [A]")]
        [Unit("A")]
        [LocalizedDisplayName("Differanse Inom UPS og IEC")]
        [PropertyGroup()]
        public double RatedeCurrentDifference
        {
            get
            {
                // Returns how far InPrimary exceeds the current computed from kVA and voltage,
                // floored at 0. An unset current defaults to that same formula and yields 0.
                // Example with 2 conductors at 10 kVA and 230 V: InPrimary 50 A against about
                // 43.48 A gives about 6.52 A.
                if (_NoOfLiveConductorsPrimary > 2)
                {
                    return Math.Max(0, FebMath.GetAdjustedValue (InPrimary -
                        FebMath.GetAdjustedValue(1000d * Ups.RatedTotalPower / (FebMath.SQR3 * Ups.RatedVoltagePrimary))));
                }
                return Math.Max(0, FebMath.GetAdjustedValue(InPrimary -
                    FebMath.GetAdjustedValue(1000d * Ups.RatedTotalPower / (Ups.RatedVoltagePrimary))));
        }
        }

        /// <summary>
        /// Defaults to 4. The setter clamps to the range 2 to 4, so 1 becomes 2 and 5 becomes 4.
        /// The other code only tests whether the count is above 2 or below 3.
        /// </summary>
        private int _NoOfLiveConductorsPrimary = 4;
        [Descr("Antall strømførende ledere på primærsiden")]
        [PropertyGroup()]
        public int NoOfLiveConductorsPrimary
        {
            get
            {
                return _NoOfLiveConductorsPrimary;
            }
            set
            {
                _NoOfLiveConductorsPrimary = Math.Min(4, Math.Max(value, 2));
            }
        }

        /// <summary>
        /// Same clamp to 2 to 4 as the primary count. It also drives the secondary current formula
        /// and the termination conductor check.
        /// </summary>
        private int _NoOfLiveConductorsSecondary = 4;
        [Descr("Antall strømførende ledere på sekundærsiden")]
        [PropertyGroup()]
        public int NoOfLiveConductorsSecondary
        {
            get
            {
                return _NoOfLiveConductorsSecondary;
            }
            set
            {
                _NoOfLiveConductorsSecondary = Math.Min(4, Math.Max(value, 2));
            }
        }


        [Descr("Konvertateren/UPS'ens kortslutningstestede strøm [A]. Se også teknisk dokumentasjon for UPS'en.")]
        [Unit("A")]
        [LocalizedDisplayName("Iscc")]
        [PropertyGroup()]
        public double ShortTimeI
        {
            get
            {
                // A zero or negative limit defaults to 2.5 times the secondary current and is
                // stored, so 100 A gives 250 A.
                if (Ups.ShortTimeCurrentMax <= 0)  Ups.ShortTimeCurrentMax = 2.5f * (float)InSecondary;
                return Ups.ShortTimeCurrentMax;
        }
            set
            {
                // The lower bound is the stored long-time limit, and there is no upper bound.
                Ups.ShortTimeCurrentMax = (float)Math.Max(value, Ups.LongTimeCurrentMax);
            }
        }

        [Descr("Konvertateren/UPS'ens utkopletingstid ved kortslutning. Se også teknisk dokumentasjon for UPS'en.")]
        [Unit("s")]
        [LocalizedDisplayName("Iscc tid")]
        [PropertyGroup()]
        public double ShortTimeTime
        {
            get
            {
                // Stored as float with no range check; the same applies to LongTimeTime.
                return Ups.ShortTimeTimeMax;
            }
            set
            {
                Ups.ShortTimeTimeMax = (float)value;
            }
        }

        [Descr("Konvertateren/UPS'ens maks strøm i isolert drift. Se også teknisk dokumentasjon for UPS'en.")]
        [Unit("A")]
        [LocalizedDisplayName("UPS isolert drift I")]
        [PropertyGroup()]
        public double LongTimeI
        {
            get {

                // A zero or negative limit defaults to 2 times the secondary current, so 100 A
                // gives 200 A. The defaults 1.6, 2 and 2.5 keep the order overload ≤ long ≤ short.
                if (Ups.LongTimeCurrentMax <= 0) Ups.LongTimeCurrentMax = 2 * (float)InSecondary;

                return Ups.LongTimeCurrentMax;
            }
            set
            {
                // Clamped between the overload limit and the short-time limit. Math.Min is applied
                // last, so if the overload limit is above the short-time limit, the short-time
                // limit wins.
                Ups.LongTimeCurrentMax = (float)Math.Min(Ups.ShortTimeCurrentMax, Math.Max(value, Ups.OverloadCurrentMax));
            }
        }

        [Descr("Konvertateren/UPS'ens maks strøm i isolert drift-tid. Se også teknisk dokumentasjon for UPS'en.")]
        [Unit("s")]
        [LocalizedDisplayName("UPS isolert drift t")]
        [PropertyGroup()]
        public double LongTimeTime
        {
            get
            {
                return Ups.LongTimeTimeMax;
            }
            set
            {
                Ups.LongTimeTimeMax = (float)value;
            }
        }

        [Descr("Konvertateren/UPS'ens tillate overbelastingsstrøm i normal drift. Se også teknisk dokumentasjon for UPS'en..")]
        [Unit("A")]
        [LocalizedDisplayName("UPS normal drift I")]
        [PropertyGroup()]
        public double ThermalOverloadLimit
        {
            get
            {
                // A zero or negative limit defaults to 1.6 times the secondary current, so 100 A
                // gives 160 A.
                if (Ups.OverloadCurrentMax <= 0) Ups.OverloadCurrentMax = 1.6f * (float)InSecondary;

                return Ups.OverloadCurrentMax;
            }
            set
            {
                // Clamped between the secondary current, read through its getter so a default may
                // be computed, and the long-time limit. Again Math.Min is applied last.
                Ups.OverloadCurrentMax = (float)Math.Min(Ups.LongTimeCurrentMax, Math.Max(value, InSecondary));
            }
        }

        // Components fitted

        private bool _PrimaryFeederTransformer;
        [Descr("Har UPS'en matetransformator på primærsiden?")]
        [PropertyGroup()]
        public bool PrimaryFeederTransformer
        {
            get { return _PrimaryFeederTransformer; }
            set { _PrimaryFeederTransformer = value; }
        }

        private bool _SwitchFeederTransformer;
        [Descr("Har UPS'en matetransformator etter bryteren?")]
        [PropertyGroup()]
        public bool SwitchFeederTransformer
        {
            get { return _SwitchFeederTransformer; }
            set { _SwitchFeederTransformer = value; }
        }

        private bool _OutputFeederTransformer;
        [Descr("Har UPS'en matetransformator på sluttsiden?")]
        [PropertyGroup()]
        public bool OutputFeederTransformer
        {
            get { return _OutputFeederTransformer; }
            set { _OutputFeederTransformer = value; }
        }

        [Descr("Har UPS'en transformator før inngang på gleiderelv/brytere/effektelektronikk?")]
        [PropertyGroup()]
        public bool InternalTransformers
        {
            get
            {
                // With none of the three transformer flags set, the stored value is forced to
                // false and written back. A true value set earlier survives a read only while at
                // least one flag is on.
                if (!_PrimaryFeederTransformer && !_SwitchFeederTransformer &&
                    !_OutputFeederTransformer) { Ups.UpsInternalTransformers = false; }
                return Ups.UpsInternalTransformers;
            }
            set { Ups.UpsInternalTransformers = value; }
        }

        [Descr("Har UPS'en statisk bryter (halvlederbryter/direkte bypass)")]
        [PropertyGroup()]
        public bool StaticSwitch
        {
            get { return Ups.UpsStaticSwitch; }
            set
            {
                // Turning the switch off drops the switch circuit and the switch-feeder
                // transformer flag. The _SeparateFeederStaticSwitch field is left as it is, but
                // its getter reports false while the switch is off.
                Ups.UpsStaticSwitch = value;
                if (!Ups.UpsStaticSwitch)
                {
                    _SwitchCircuit = null;
                    _SwitchFeederTransformer = false;
                }
            }
        }

        [Descr("Halvlederens nominelle maks gjennomslåtte energi (I2t) [A2s]. Se også produktdatablad for halvlederen.")]
        [Unit("A2s")]
        [LocalizedDisplayName("Grensestrøm Halvleder I^2t på inngang")]
        [PropertyGroup()]
        public double StaticSwitchMaxI2t
        {
            // Stored as float with no range check, as are the two let-through properties after it.
            get { return Ups.LetThroughEnergyMax; }
            set { Ups.LetThroughEnergyMax = (float)value; }
        }


        [Descr("Halvlederens nominelle maks gjennomslåtte strøm (Ik) [A]. Se også produktdatablad for halvlederen.")]
        [Unit("A")]
        [LocalizedDisplayName("Grensestrøm Halvleder Ik på inngang")]
        [PropertyGroup()]
        public double StaticSwitchMaxIkpeak
        {
            get { return Ups.LetThroughCurrentMax; }
            set { Ups.LetThroughCurrentMax = (float)value; }
        }


        [Descr("Halvlederens nominelle gjennomslåtning-generatort [s]. Se også produktdatablad for halvlederen.")]
        [Unit("s")]
        [LocalizedDisplayName("Grensestrøm Halvleder Ik-tid på inngang")]
        [PropertyGroup()]
        public double StaticSwitchMaxIkTime
        {
            get { return Ups.LetThroughCurrentTimeMax; }
            set { Ups.LetThroughCurrentTimeMax = (float)value; }
        }

        [Descr("Har UPS'en statisk bryter med teknikk utenfor UPS'en (f.eks. i en egen feeder)?")]
        [PropertyGroup()]
        public bool StaticSwitchInternalProtected
        {
            get { return Ups.UpsStaticSwitchInternalProtected; }
            set { Ups.UpsStaticSwitchInternalProtected = value; }
        }

        private bool _SeparateFeederStaticSwitch;
        [Descr("Har UPS'en statisk bryter (halvlederbryter) med vern og feeder før denne bryteren?")]
        [PropertyGroup()]
        public bool SeparateFeederStaticSwitch
        {
            get
            {
                // The stored flag is cleared and reported as false whenever there is no static
                // switch.
                if (!StaticSwitch) _SeparateFeederStaticSwitch = false;
                return _SeparateFeederStaticSwitch;
            }
            set
            {
                // StaticSwitch must be turned on before this flag can be set; otherwise it is
                // forced to false.
                if (!StaticSwitch) _SeparateFeederStaticSwitch = false;
                else _SeparateFeederStaticSwitch = value;
                // Each true assignment builds a fresh circuit and discards any earlier one, along
                // with its reference designation. The circuit is a protective device followed
                // downstream by a cable, linked in both directions. It takes this element's plant
                // and design basis, and the device gets the UpsSwitch function.
                if (_SeparateFeederStaticSwitch)
                {
                    _SwitchCircuit = new FebCircuit();

                    _SwitchCircuit.FirstConnectedElement = new CircuitProtectiveDevice();
                    _SwitchCircuit.FirstConnectedElement.ConnectedDownstreamInCircuit = new CircuitCable();
                    _SwitchCircuit.FirstConnectedElement.ConnectedDownstreamInCircuit.ConnectedUpstreamInCircuit =
                        _SwitchCircuit.FirstConnectedElement;

                    _SwitchCircuit.FebPlant = this.FebPlant;
                    _SwitchCircuit.DesignBasis = this.DesignBasis;
                    ((CircuitProtectiveDevice)(_SwitchCircuit.FirstConnectedElement)).
                        ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.UpsSwitch;
                }
                else
                {
                    // Without a separate feeder, the switch circuit and the switch-feeder
                    // transformer flag are both cleared.
                    _SwitchCircuit = null;
                    _SwitchFeederTransformer = false;
                }
            }
        }

        private bool _OutputProtectiveDevice;
        [Descr("Har UPS'en sluttbryter? Se også UPS teknisk dokumentasjon.")]
        [PropertyGroup()]
        public bool OutputProtectiveDevice
        {
            get { return _OutputProtectiveDevice; }
            set { _OutputProtectiveDevice = value; }
        }

        private bool _OutputProtectiveDeviceAtEnd;
        [Descr("Har UPS'en sluttbryter etter utgang? Se også UPS teknisk dokumentasjon.")]
        [PropertyGroup()]
        public bool OutputProtectiveDeviceAtEnd
        {
            get
            {
                // This flag depends on OutputProtectiveDevice. The getter forces it to false when
                // there is no output device, and the setter ignores input until that flag is on.
                // Set OutputProtectiveDevice first.
                if (!_OutputProtectiveDevice) { _OutputProtectiveDeviceAtEnd = false; }
                return _OutputProtectiveDeviceAtEnd;
            }
            set
            {
                if (!_OutputProtectiveDevice)
                {
                    _OutputProtectiveDeviceAtEnd = false;
                    return;
                }
                _OutputProtectiveDeviceAtEnd = value;
            }
        }

        private bool _ManualBypass;
        [Descr("Har UPS'en manuell bypass? Se også UPS teknisk dokumentasjon.")]
        [PropertyGroup()]
        public bool ManualBypass
        {
            get { return _ManualBypass; }
            set { _ManualBypass = value; }
        }

        /// <summary>
        /// Kopling fra UPS til kurs
        /// </summary>
        protected CircuitDistributor _DbConnectedTo;
        /// <summary>
        /// Used by the primary-side compatibility check when no transformer is found upstream.
        /// </summary>
        public CircuitDistributor DbConnectedTo
        {
            get { return _DbConnectedTo; }
            set { _DbConnectedTo = value; }
        }

        private FebCircuit _SwitchCircuit;
        public FebCircuit SwitchCircuit
        {
            get
            {
                // Reads the _SeparateFeederStaticSwitch field, not its property, so this clears
                // the circuit only when the stored flag itself is false.
                if (!_SeparateFeederStaticSwitch) _SwitchCircuit = null;
                return _SwitchCircuit;
            }
            set
            {
                // Values are discarded while the separate-feeder flag is off. When the flag is on,
                // the value must be non-null, because its PartOfCircuit is assigned next.
                if (!_SeparateFeederStaticSwitch)
                {
                    _SwitchCircuit = null;
                    return;
                }
                _SwitchCircuit = value;
                _SwitchCircuit.PartOfCircuit = _PartOfCircuit;
            }
        }

        [Descr("Referansebetegnelse for feederkurs som mates via bryter/halvleder i UPS")]
        [PropertyGroup()]
        public string SwitchCircuitId
        {
            get
            {
                // Returns null without a separate feeder or a circuit. The setter silently ignores
                // writes in the same cases.
                if (!_SeparateFeederStaticSwitch || _SwitchCircuit == null) return null;
                return _SwitchCircuit.ReferenceDesignation;
            }
            set
            {
                if (_SeparateFeederStaticSwitch && _SwitchCircuit != null)
                {
                    _SwitchCircuit.ReferenceDesignation = value;
                }
            }
        }

        public override FebCircuit PartOfCircuit
        {
            get { return _PartOfCircuit; }
            set
            {
                // Passes the new parent circuit on to the switch circuit so that both stay in the
                // same parent.
                if (_SwitchCircuit != null)
                {
                    _SwitchCircuit.PartOfCircuit = value;
                }
                _PartOfCircuit = value;
            }
        }
        
        #region Derived and methods
        
        public double UbasePrimary(LiveConductorArrangementEnum lcae)
        {
            // Since the count is clamped to 2 to 4, the full rated voltage is returned only for a
            // 2-conductor primary on an arrangement that is three-line with neutral. Every other
            // case divides by SQR3.
            if (NoOfLiveConductorsPrimary < 3 && LiveConductorArrangement.Is3LineAndN(lcae))
            {
                return UnPrimary;
            }
            return UnPrimary / FebMath.SQR3;
        }

        public double UbaseSecondary(LiveConductorArrangementEnum lcae)
        {
            // Same rule as UbasePrimary, applied to the secondary voltage and conductor count.
            if (NoOfLiveConductorsSecondary < 3 && LiveConductorArrangement.Is3LineAndN(lcae))
            {
                return UnSecondary;
            }
            return UnSecondary / FebMath.SQR3;
        }

        public bool IsIncompatibleWithCircuit
        {
            get { return IsIncompatibleWithCircuitOnPrimarySide || IsIncompatibleWithCircuitOnSecondarySide; }
        }

        public bool IsIncompatibleWithCircuitOnPrimarySide
        {
            get
            {
                // The walk goes upstream, and the first transformer found decides the result. The
                // UPS is incompatible when UnPrimary falls outside 90 to 110% of the transformer's
                // UnSecondary. Example: a 400 V UPS behind a 230 V transformer gives 400 > 253, so
                // true.
                FebObject fe = ConnectedUpstreamInCircuit;
                while (fe != null)
                {
                    if (fe is CircuitTransformer)
                    {
                        return (UnPrimary > 1.1 * ((CircuitTransformer)fe).UnSecondary ||
                                UnPrimary < 0.9 * ((CircuitTransformer)fe).UnSecondary);
                    }
                    fe = fe.ConnectedUpstreamInCircuit;
                }

                // With no upstream transformer, the board voltage is used. For three-line and
                // two-line arrangements that is the board's Un; otherwise it is its
                // line-to-neutral voltage. _PartOfCircuit must be set whenever a board is linked.
                // Example: a 230 V UPS on a 400 V three-line board gives 230 < 360, so
                // incompatible. With neither a transformer nor a board, the result is false.
                if (_DbConnectedTo != null)
                {
                    if (LiveConductorArrangement.Is3Line(_PartOfCircuit.LiveConductorArrangement) ||
                        LiveConductorArrangement.Is2Line(_PartOfCircuit.LiveConductorArrangement))
                    {
                        return (UnPrimary > 1.1 * _DbConnectedTo.Un ||
                                UnPrimary < 0.9 * _DbConnectedTo.Un);
                    }
                    return (UnPrimary > 1.1 * _DbConnectedTo.LineNeutralVoltage ||
                            UnPrimary < 0.9 * _DbConnectedTo.LineNeutralVoltage);
                }
                return false;
            }
        }

        public bool IsIncompatibleWithCircuitOnSecondarySide
        {
            get
            {
                // Stays true until a transformer is passed. After that, the termination's voltage
                // is not compared, because the transformer sets the voltage downstream of it.
                bool singleSources = true;
                FebObject fe = ConnectedDownstreamInCircuit;
                while (fe != null)
                {
                    if (fe is CircuitTransformer)
                    {
                        // Every transformer on the way must have a UnPrimary within ±10% of the
                        // UPS secondary voltage.
                        if (UnSecondary > 1.1 * ((CircuitTransformer)fe).UnPrimary ||
                            UnSecondary < 0.9 * ((CircuitTransformer)fe).UnPrimary)
                        {
                            return true;
                        }
                        singleSources = false;
                    }
                    else if (fe is CircuitTermination)
                    {
                        // The first termination ends the walk. Its voltage is checked only if no
                        // transformer came before it, then the conductor counts are compared.
                        // Example: a 4-conductor UPS output feeding a termination with 2 line
                        // conductors returns true.
                        if (singleSources)
                        {
                            if (UnSecondary > 1.1 * ((CircuitTermination)fe).Un ||
                                UnSecondary < 0.9 * ((CircuitTermination)fe).Un)
                            {
                                return true;
                            }
                        }
                        if (NoOfLiveConductorsSecondary == 2 && ((CircuitTermination)fe).NoOfLineConductors > 2)
                            return true; //Ups utsgang er 2-line likevel...     
                        if (NoOfLiveConductorsSecondary > 2 && ((CircuitTermination)fe).NoOfLineConductors < 3)
                            return true; //Ups utgang er 3-line - og det er ikke utgangsterminasjonen
                        return false;

                    }
                    fe = fe.ConnectedDownstreamInCircuit;
                }
                return false;
            }
        }

        #endregion
    }


    /// <summary>
    /// A distributor that reports itself as a distribution board and also holds a reference to the
    /// SPD protecting it.
    /// </summary>
    [Serializable()]
    [Descr("En kurs med utgangsterminaler")]
    public class DistributionBoard : CircuitDistributor
    {
        public override CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return CircuitTerminationTypeEnum.DistributionBoard;}
        }

        public override FebObject CopyShallow()
        {
            // The copy gets new lists, so adding to or removing from them does not touch the
            // original's lists. The circuits and check reports in them are the same objects.
            DistributionBoard copy = (DistributionBoard)MemberwiseClone();
            copy.DbCircuits = new List<FebCircuit>();
            copy.CheckReportsInDistributor = new List<CheckReportInstance>();
            copy.SetOldEarthingArrangement();
            copy.SetOldLiveConductorArrangement();
            foreach (var c in DbCircuits)
            {
                copy.DbCircuits.Add(c);
            }
            foreach (var c in CheckReportsInDistributor)
            {
                copy.CheckReportsInDistributor.Add(c);
            }
            return copy;
        }

        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            DistributionBoard copy = (DistributionBoard)MemberwiseClone();
            copy.DbCircuits = new List<FebCircuit>();
            copy.CheckReportsInDistributor = new List<CheckReportInstance>();
            copy.SetOldEarthingArrangement();
            copy.SetOldLiveConductorArrangement();
            // In one-level mode each child circuit is shallow-copied; otherwise it is deep-copied
            // all the way down. In both cases FedFrom is pointed at the new board. Check reports
            // are deep-copied in both modes. _ProtectedBySPD stays shared through MemberwiseClone.
            if (onlyOneLevel)
            {
                foreach (var c in DbCircuits)
                {
                    var f = (FebCircuit) c.CopyShallow();
                    f.FedFrom = copy;
                    copy.DbCircuits.Add(f);
                }
            }
            else
            {
                foreach (var c in DbCircuits)
                {
                    var f = (FebCircuit) c.CopyDeep(onlyOneLevel);
                    if(!onlyOneLevel) f.FedFrom = copy;
                    copy.DbCircuits.Add(f);
                }
            }

            foreach (var c in CheckReportsInDistributor)
            {
                copy.CheckReportsInDistributor.Add(c.CopyDeep(onlyOneLevel));
            }
            return copy;
        }

        public override void CopyData(FebObject from)
        {
            base.CopyData(from);
            // The SPD reference is shared with the source, not copied.
            _ProtectedBySPD = ((DistributionBoard)from).ProtectedBySPD;
        }

        private CircuitSPD _ProtectedBySPD;
        [Descr("SPD'en som beskytter denne kursen.")]
        public CircuitSPD ProtectedBySPD
        {
            get
            {
                return _ProtectedBySPD;
            }
            set { _ProtectedBySPD = value; }
        }
    }
}
