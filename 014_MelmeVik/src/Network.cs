/*
 * Models two supply sources for a plant: a high-voltage network that holds its voltage,
 * short-circuit power and power-factor limits and derives its source impedance, and a generator
 * supply network that finds or builds the plant's generator feed circuit. Property setters clamp
 * inputs into ranges, and voltage changes are pushed onto the plant's high-voltage distribution
 * board and the transformers it feeds. HigVoltageNetImpedance reads the clamped properties, so
 * they should be set before it is called. Reading GeneratorSupplyCircuit can change the plant,
 * because a missing circuit is created and added to the start distribution board.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Numerics;

namespace MelmeVik
{
    public class LowVoltageNetworkUpdateEventArgs
    {
        public LowVoltageUpdateEnum UpdateFields { get; set; }
    }

    /// <summary>
    /// Carries the resource id of a message to show, as a string.
    /// </summary>
    public class LowVoltageNetworkShowMessageEventArgs
    {
        public string MessageResourceId { get; set; }
    }



    public class HighVoltageNetwork : NetworkDefinition
    {
        #region members
        // Technical Details
        private double _HVnetVoltage = 22;
        /// <summary>
        /// Default of 300; the minimum setter caps ShortCircuitPowerMin at this value.
        /// </summary>
        private double _ShortCircuitPowerMax = 300; // MVA
        private double _ShortCircuitPowerMin = 150; // MVA
        /// <summary>
        /// Backing fields start at zero until their setters run, which raise them to at least 0.01.
        /// </summary>
        private double _HVnetIkMax;
        private double _HVnetIkMin;
        private double _HVnetCosphiIkMax;
        private double _HVnetCosphiIkMin;
        #endregion

        #region override Copy
        /// <summary>
        /// MemberwiseClone copies fields one to one, so the clone refers to the same _FebPlant as
        /// the original.
        /// </summary>
        public override FebObject CopyShallow() { return (HighVoltageNetwork)MemberwiseClone(); }
        /// <summary>
        /// A deep copy here is the same as the shallow copy, whatever onlyOneLevel says.
        /// </summary>
        public override FebObject CopyDeep(bool onlyOneLevel = true) { return CopyShallow(); }
        #endregion

        #region override

        public override FebDokPlant FebPlant
        {
            set
            {
                // Only stores the plant; HVnetVoltage and SystemVoltage later read it to reach the
                // distribution board.
                _FebPlant = value;
            }
        }

        // SystemVoltage affects Highvoltagenetwork
        public override double SystemVoltage
        {
            set
            {
                // Walks the circuits only when the value really changes.
                if(_SystemVoltage != value)
                {
                    _SystemVoltage = value;
                    if (_FebPlant.HighVoltageDistributionBoard != null)
                    {
                        foreach (FebCircuit circuit in _FebPlant.HighVoltageDistributionBoard.DbCircuits)
                        {
                            var xfmr = circuit.TransformerInCircuit;
                            if (xfmr != null)
                            {
                                // Transformers whose primary voltage already fits the new system
                                // voltage are left alone; the others get the system voltage and
                                // are flagged as no longer data-defined.
                                if (!FebMath.IsVoltageWithinRange(xfmr.UnPrimary, _SystemVoltage))
                                {
                                    xfmr.UnPrimary = _SystemVoltage;
                                    xfmr.DataDefined = false;
                                }
                            }
                        }
                    }
                }
            }
        }



        #endregion

        #region new members

        public double HVnetVoltage
        {
            get { return _HVnetVoltage; }
            set
            {
                if (_HVnetVoltage != value)
                {
                    // Clamped to at least 0.1, and the board gets the value times 1000, e.g. 22
                    // becomes an Un of 22000.
                    _HVnetVoltage = Math.Max(value, 0.1);
                    if (_FebPlant != null && _FebPlant.HighVoltageDistributionBoard != null)
                        _FebPlant.HighVoltageDistributionBoard.Un = _HVnetVoltage * 1000.0;
                }
            }
        }

        public double ShortCircuitPowerMax
        {
            get { return _ShortCircuitPowerMax; }
            // Values below 0.01 are raised to 0.01.
            set { _ShortCircuitPowerMax = Math.Max(value, 0.01); }
        }

        public double ShortCircuitPowerMin
        {
            get { return _ShortCircuitPowerMin; }
            // Clamped into [0.01, ShortCircuitPowerMax]; with a maximum of 300, setting 500 stores
            // 300. Lowering the maximum later does not clamp an existing minimum.
            set { _ShortCircuitPowerMin = Math.Min(_ShortCircuitPowerMax, Math.Max(value, 0.01)); }
        }




        /// <summary>
        /// Temporay field to keep Ik value separate from computed results.
        /// </summary>
        public double HVnetIkMax
        {
            get { return _HVnetIkMax; }
            // Stored in kA, at least 0.01.
            set { _HVnetIkMax = Math.Max(value, 0.01); } // kA
        }

        /// <summary> Temporay field to keep Ik value separate from computed results. </summary>
        public double HVnetIkMin
        {
            get { return _HVnetIkMin; }
            // Kept between 0.01 and the current HVnetIkMax, so HVnetIkMax should be set first.
            set { _HVnetIkMin = Math.Min(_HVnetIkMax, Math.Max(value, 0.01)); }
        }

        public double HVnetCosphiIkMax
        {
            get { return _HVnetCosphiIkMax; }
            // Power factor is clamped into the range 0.01 to 1.0.
            set { _HVnetCosphiIkMax = Math.Max(0.01f, Math.Min(value, 1.0)); }
        }

        public double HVnetCosphiIkMin
        {
            get { return _HVnetCosphiIkMin; }
            set { _HVnetCosphiIkMin = Math.Max(0.01f, Math.Min(value, 1.0)); }
        }

        /// <summary>
        /// calculates the impedance of the Highvoltagenetwork
        /// </summary>
        /// <param name="maxState">Z_HVnet_max when maxSstate=true</param>
        /// <returns>Impedance of high voltage network</returns>
        public Complex HigVoltageNetImpedance(bool maxState)
        {
            Complex hvImpedance;
            // Square of the voltage scaled by 1000; for 22 this gives 484000.
            double hvSqr = 1000.0 * HVnetVoltage * HVnetVoltage;
            if (maxState)
            {
                // Above 1.0 a fixed angle is used, with resistance one tenth of reactance; at 1.0
                // or below the stored cos phi for the maximum case sets the angle.
                if (HVnetVoltage > 1.0)
                {
                    // For 22 and 300: 484000 / 300 = 1613.3, times (0.0995 + j0.995) gives about
                    // 160.5 + j1605.3.
                    hvImpedance = new Complex(0.0995, 0.995) * (Complex)(hvSqr) / ShortCircuitPowerMax;
                }
                else
                {
                    // Real part is cos phi and imaginary part is sin phi, so the impedance angle
                    // follows the power factor; cos phi 0.5 gives 0.5 + j0.866.
                    hvImpedance = new Complex(HVnetCosphiIkMax, Math.Sqrt(1.0 - HVnetCosphiIkMax * HVnetCosphiIkMax))
                        * (Complex)(hvSqr) / ShortCircuitPowerMax;
                }
            }
            else
            {
                if (HVnetVoltage > 1.0)
                {
                    // Dividing by the smaller short-circuit power gives the larger impedance for
                    // the minimum state.
                    hvImpedance = new Complex(0.0995, 0.995) * (Complex)(hvSqr) / ShortCircuitPowerMin;
                }
                else
                {
                    hvImpedance = new Complex(HVnetCosphiIkMin, Math.Sqrt(1.0 - HVnetCosphiIkMin * HVnetCosphiIkMin))
                        * (Complex)(hvSqr) / ShortCircuitPowerMin;
                }
            }
            return hvImpedance;
        }
        #endregion
    }

    public class GeneratorSupplyNetwork: NetworkDefinition
    {
        /// <summary>
        /// Cached circuit; it stays null until the getter finds or creates one.
        /// </summary>
        private FebCircuit _GeneratorSupplyCircuit;

        #region override Copy
        public override
        FebObject CopyShallow() { return (GeneratorSupplyNetwork)MemberwiseClone(); }

        public override FebObject CopyDeep(bool onlyOneLevel = true) { return CopyShallow(); }
        #endregion

        #region new members
        public FebCircuit GeneratorSupplyCircuit
        {
            get
            {
                // The start board is searched first, and a circuit is built only if none is found.
                if (_GeneratorSupplyCircuit == null)
                {
                    // search for generator supply circuit in DB Start
                    foreach (FebCircuit circuit in _FebPlant.StartDistributionBoard.DbCircuits)
                    {
                        // The first circuit ending in a CircuitGenerator is cached and returned.
                        if (circuit.CircuitTerminator is CircuitGenerator)
                        {
                            _GeneratorSupplyCircuit = circuit;
                            return _GeneratorSupplyCircuit;
                        }
                    }

                    // create GenSupplyCircuit
                    CircuitGenerator cGenerator = new CircuitGenerator();
                    // The new generator takes the start board's nominal voltage.
                    cGenerator.Un = FebPlant.StartDistributionBoard.Un;


                    _GeneratorSupplyCircuit = new FebCircuit();
                    _GeneratorSupplyCircuit.FebPlant = _FebPlant;
                    _GeneratorSupplyCircuit.FedFrom = _FebPlant.StartDistributionBoard;
                    _GeneratorSupplyCircuit.DesignBasis = _DesignBasis;

                    // Builds the chain protective device, then cable, then generator, in that
                    // order.
                    _GeneratorSupplyCircuit.FirstConnectedElement = new CircuitProtectiveDevice(); ;

                    _GeneratorSupplyCircuit.FirstConnectedElement.ConnectedDownstreamInCircuit = new CircuitCable();
                    _GeneratorSupplyCircuit.FirstConnectedElement.ConnectedDownstreamInCircuit.ConnectedDownstreamInCircuit = cGenerator;
                    
                    _GeneratorSupplyCircuit.LiveConductorArrangement = _FebPlant.StartDistributionBoard.LiveConductorArrangement;
                    // Adding the circuit to the start board lets later searches find it.
                    _FebPlant.StartDistributionBoard.DbCircuits.Add(_GeneratorSupplyCircuit);

                }
                return _GeneratorSupplyCircuit;
            }
            set
            {
                // Setting null clears the cache, so the next read searches or creates the circuit
                // again.
                _GeneratorSupplyCircuit = value;
            }
        }


        #endregion
    }
}
