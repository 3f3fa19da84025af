/*
 * Holds the working state for short-circuit calculations and answers fault-current and
 * network-topology queries from it. The constructor fills the cable, protective-device,
 * transformer and busbar-trunking dictionaries with one entry per role, so later indexer lookups
 * find an entry. Fault-current queries pick a cable from the active circuit's layout, then merge
 * that cable's normal and UPS-fed currents, capping the UPS values between short-time and overload
 * limits, and take a maximum or minimum magnitude. Generator helpers walk the distributor tree
 * depth-first to detect, count, list or pick downstream generators. Node numbering clears old
 * numbers first, because assignment skips anything already numbered.
 */
using System.Numerics;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;
using FebGui;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        public CircuitProtectiveDeviceEnum m_BrgPdShortCircuitEnum { get; set; }
        public CircuitDistributor m_ActiveDistributor { get; set; }
        public CircuitTermination m_ActiveTerminator { get; set; }
        internal bool m_ITsystemSuppliedFromTNsystemLxN { get; set; }
        internal bool m_TNsystemSuppliedFromITsystemLxLy { get; set; }
        private CircuitGenerator m_GeneratorMinMatrix { get; set; }
        public CircuitGenerator m_GenDownstreamMax { get; set; }
        public CircuitGenerator m_GenDownstreamMin { get; set; }
        public CircuitGenerator m_GenUpstreamMax { get; set; }
        public CircuitGenerator m_GenUpstreamMin { get; set; }
        private CircuitGenerator m_GenUpstreamMaxMulti { get; set; }
        private CircuitGenerator m_GenDownstreamMaxMulti { get; set; }

        /// <summary>
        /// Scaling factor for minimum fault currents, read from the plant design criteria; it falls
        /// back to 1.0, a neutral multiplier, when no plant is set.
        /// </summary>
        private double IkMinFactor
        {
            get
            {
                if (m_Plant != null)
                    return m_Plant.PlantDesignCriteriaData.IkMinGeneralFactor;

                return 1.0;
            }
        }

        /// <summary>
        /// Bridge objects keyed by role. The constructor adds every key used in this file, so
        /// indexing by those keys does not throw.
        /// </summary>
        public Dictionary<CircuitCableEnum, BrgCircuitCable> m_BrgCables = new Dictionary<CircuitCableEnum, BrgCircuitCable>();
        public Dictionary<CircuitTransformerEnum, BrgTransformer> m_BrgTransformers = new Dictionary<CircuitTransformerEnum, BrgTransformer>();
        public Dictionary<CircuitProtectiveDeviceEnum, BrgProtectiveDevice> m_BrgProtectiveDevices = new Dictionary<CircuitProtectiveDeviceEnum, BrgProtectiveDevice>();
        public Dictionary<BrgBtsEnum, BrgBusbarTrunking> m_BrgBts = new Dictionary<BrgBtsEnum, BrgBusbarTrunking>();

        /// <summary>
        /// Upstream supply assumptions, defaulting to N and PE available, a three-phase upstream
        /// transformer and a current ratio of 1.
        /// </summary>
        internal bool m_NConductorAvailableUpstream = true;
        internal bool m_PEConductorAvailableUpstream = true;
        internal bool m_UpstreamTransformerIs3Phase = true;
        internal double m_UpsUpstreamCurrentRatio = 1.0;

        private int m_NoOfStates = 4;

        /// <summary>
        /// Complex matrices sized by impedance or fault-current count and by current state; each
        /// has a UPS counterpart of the same shape.
        /// </summary>
        private Complex[,] m_DistributionBoardImp = new Complex[FebMath.MAXIMP, FebMath.MAXCURSTATE];
        private Complex[,] m_DistributionBoardImpUps = new Complex[FebMath.MAXIMP, FebMath.MAXCURSTATE];
        public Complex[,] m_IkProtectiveDevicedEachCable = new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE];
        public Complex[,] m_IkProtectiveDevicedEachCableUps = new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE];
        public Complex[,] m_ZimpProtectiveDevicedEachCable = new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE];
        public Complex[,] m_ZimpProtectiveDevicedEachCableUps = new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE];

        private Complex m_EarthFaultImpedancPEUnbroken = Complex.Zero;
        private Complex m_EarthFaultCurrentInConductorPEUnbroken = Complex.Zero;

        /// <summary>
        /// Per-fault-current UPS limits, indexed like the fault-current arrays;
        /// GetFaultCurrentsForCable uses the short-time value as the upper bound and the overload
        /// limit as the floor.
        /// </summary>
        private Complex[] m_IkUpsShortTime = new Complex[FebMath.MAXCUR];
        private Complex[] m_IkUpsLongTime = new Complex[FebMath.MAXCUR];
        private Complex[] m_IkUpsOverloadLimit = new Complex[FebMath.MAXCUR];

        private List<CircuitDistributor> m_NetworkDBs = new List<CircuitDistributor>();
        public List<CircuitGenerator> m_NetworkGenerators = new List<CircuitGenerator>();
        /// <summary>
        /// Generator node numbers filled by GetGeneratorsInDownstreamNet or
        /// AddDownstreamGeneratorNodeNoToList and searched by IsGeneratorNodeNoInDownstreamSet;
        /// duplicates are not filtered.
        /// </summary>
        private List<int> m_NodeNoDownstreamGenerators = new List<int>();

        private Complex m_ZGenPosSubtransientMin = Complex.Zero;
        private Complex m_ZGenPosTransientMin = Complex.Zero;
        private Complex m_ZGenPosStationaryMin = Complex.Zero;
        private Complex m_ZGenPosRegulatorMin = Complex.Zero;
        private Complex m_ZGenNegSubtransientMin = Complex.Zero;
        private Complex m_ZGen0NSubtransientMin = Complex.Zero;
        private Complex m_ZGen0PESubtransientMin = Complex.Zero;

        private Complex m_MainSourceSupplyZd = Complex.Zero;
        private Complex m_MainSourceSupplyZ0 = Complex.Zero;

        public Complex[] m_VoltageVectorsAtDistributor = new Complex[4];
        public Complex[] m_VoltageVectorsAtLoad = new Complex[4];
        public Complex[] m_LoadCurrentsVoltageDropOriginal = new Complex[4];
        public Complex[] m_LoadCurrentsVoltageDropActual = new Complex[4];
        public Complex[] m_LoadCurrentsOriginal = new Complex[4];
        public Complex[] m_LoadCurrentsActual = new Complex[4];
        public Complex[] m_LoadCurrentsOriginalUpstream = new Complex[4];
        public Complex[] m_LoadCurrentsActualUpstream = new Complex[4];
        public double[] m_RatedInOverloadProtectiveDeviceOriginal = new double[3];
        public double[] m_RatedInOverloadProtectiveDeviceActual = new double[3];

        /// <summary>
        /// Pre-populates every dictionary so no lookup needs an existence check. Protective devices
        /// receive this instance as a back-reference, and the upstream short-circuit and overload
        /// devices reuse the ShortCircuit and Overload functions.
        /// </summary>
        public RenroLinClass()
        {
            m_BrgCables.Add(CircuitCableEnum.Primary, new BrgCircuitCable(CircuitCableEnum.Primary));
            m_BrgCables.Add(CircuitCableEnum.Secondary, new BrgCircuitCable(CircuitCableEnum.Secondary));
            m_BrgCables.Add(CircuitCableEnum.UpsOutputPrimary, new BrgCircuitCable(CircuitCableEnum.UpsOutputPrimary));
            m_BrgCables.Add(CircuitCableEnum.UpsOutputSecondary, new BrgCircuitCable(CircuitCableEnum.UpsOutputSecondary));
            m_BrgCables.Add(CircuitCableEnum.UpsSwitchPrimary, new BrgCircuitCable(CircuitCableEnum.UpsSwitchPrimary));
            m_BrgCables.Add(CircuitCableEnum.UpsSwitchSecondary, new BrgCircuitCable(CircuitCableEnum.UpsSwitchSecondary));
            m_BrgCables.Add(CircuitCableEnum.GeneratorPrimary, new BrgCircuitCable(CircuitCableEnum.GeneratorPrimary));
            m_BrgCables.Add(CircuitCableEnum.GeneratorSecondary, new BrgCircuitCable(CircuitCableEnum.GeneratorSecondary));
            m_BrgCables.Add(CircuitCableEnum.UpstreamShortCircuit, new BrgCircuitCable(CircuitCableEnum.UpstreamShortCircuit));
            m_BrgCables.Add(CircuitCableEnum.UpstreamOverload, new BrgCircuitCable(CircuitCableEnum.UpstreamOverload));

            m_BrgProtectiveDevices.Add(CircuitProtectiveDeviceEnum.ShortCircuit, new BrgProtectiveDevice(CircuitProtectiveDeviceFunctionEnum.ShortCircuit, this));
            m_BrgProtectiveDevices.Add(CircuitProtectiveDeviceEnum.Overload, new BrgProtectiveDevice(CircuitProtectiveDeviceFunctionEnum.Overload, this));
            m_BrgProtectiveDevices.Add(CircuitProtectiveDeviceEnum.UpsSwitch, new BrgProtectiveDevice(CircuitProtectiveDeviceFunctionEnum.UpsSwitch, this));
            m_BrgProtectiveDevices.Add(CircuitProtectiveDeviceEnum.UpstreamShortCircuit, new BrgProtectiveDevice(CircuitProtectiveDeviceFunctionEnum.ShortCircuit, this));
            m_BrgProtectiveDevices.Add(CircuitProtectiveDeviceEnum.UpstreamOverload, new BrgProtectiveDevice(CircuitProtectiveDeviceFunctionEnum.Overload, this));

            m_BrgTransformers.Add(CircuitTransformerEnum.Normal, new BrgTransformer());
            m_BrgTransformers.Add(CircuitTransformerEnum.UpsOutput, new BrgTransformer());
            m_BrgTransformers.Add(CircuitTransformerEnum.UpsSwitch, new BrgTransformer());

            m_BrgBts.Add(BrgBtsEnum.BtsInDistributor, new BrgBusbarTrunking());
            m_BrgBts.Add(BrgBtsEnum.BtsInTerminator, new BrgBusbarTrunking());
        }

        /// <summary>
        /// Determinates the cable to be used in the fault current calculations
        /// </summary>
        public CircuitCableEnum CableForFaultCurrentsAtTerminator
        {
            // Chooses by priority: a UPS in the circuit wins, then a generator terminator, then a
            // transformer, then a secondary cable, else Primary. Example: a generator terminator
            // fed through a transformer gives GeneratorSecondary. m_ActiveCircuit must be set
            // before reading this.
            get
            {
                CircuitCableEnum cableForFaultCurrent = CircuitCableEnum.Primary;

                if (m_ActiveCircuit.UpsInCircuit != null)
                {
                    if (m_ActiveCircuit.UpsOutputTransformer != null)
                        cableForFaultCurrent = CircuitCableEnum.UpsOutputSecondary;
                    else
                        cableForFaultCurrent = CircuitCableEnum.UpsOutputPrimary;
                }
                else if (m_ActiveCircuit.CircuitTerminator is CircuitGenerator)
                {
                    if (m_ActiveCircuit.TransformerInCircuit != null)
                        cableForFaultCurrent = CircuitCableEnum.GeneratorSecondary;
                    else
                        cableForFaultCurrent = CircuitCableEnum.GeneratorPrimary;
                }
                else if (m_ActiveCircuit.TransformerInCircuit != null)
                {
                    cableForFaultCurrent = CircuitCableEnum.Secondary;
                }
                else if (m_ActiveCircuit.SecondaryCable != null)
                {
                    cableForFaultCurrent = CircuitCableEnum.Secondary;
                }

                return cableForFaultCurrent;
            }
        }

        /// <summary>
        /// Returns the maximum fault current at terminator
        /// </summary>
        public double MaxFaultCurrentAtTerminator
        {
            get
            {
                // When the chosen role has no cable in the circuit, the fault lies at the end of a
                // busbar supply, so only the entries IkMaxEnd reads are considered.
                CircuitCableEnum faultedCable = CableForFaultCurrentsAtTerminator;

                if (m_BrgCables[faultedCable].CableInCircuit != null)
                    return m_BrgCables[faultedCable].IkMax(faultedCable);
                else
                {
                    //It is a fault at the end of a busbar supply line
                    return m_BrgCables[faultedCable].IkMaxEnd(faultedCable);
                }
            }
        }

        /// <summary>
        /// Returns the minimum fault current at terminator
        /// </summary>
        public double MinFaultCurrentAtTerminator
        {
            get
            {
                // Unlike the maximum, the minimum always uses IkMin, whether or not a cable is
                // present for the chosen role.
                CircuitCableEnum faultedCable = CableForFaultCurrentsAtTerminator;

                return m_BrgCables[faultedCable].IkMin(faultedCable);
            }
        }

        #region Clearance Time

        /// <summary>
        /// Makes a reorganization of ikCable so the faultCurrents are found together
        /// </summary>
        /// <param name="cable">Cable</param>
        public Complex[] GetFaultCurrentsForCable(CircuitCableEnum cable)
        {
            // Flattens column 0, the first current state, of the cable's normal and UPS-fed fault
            // currents into arrays of length MAXCUR, then merges them.
            Complex[] faultCurrents = new Complex[FebMath.MAXCUR];
            Complex[] faultCurrentsUps = new Complex[FebMath.MAXCUR];
            Complex[] limitedFaultCurrentsUps = new Complex[FebMath.MAXCUR];
            bool upsActive = false;

            for (int i = 0; i < FebMath.MAXCUR; i++)
            {
                faultCurrents[i] = m_BrgCables[cable].IkCable[cable][i, 0];
                faultCurrentsUps[i] = m_BrgCables[cable].IkCableUps[cable][i, 0];

                // UPS handling runs only when an upstream UPS or a UPS in the active circuit
                // exists; otherwise the plain currents are returned unchanged.
                if (m_UpsUpstream == null && m_ActiveCircuit?.UpsInCircuit == null)
                    continue;

                // A zero UPS entry is skipped, which also keeps the division below away from a
                // zero magnitude.
                if (faultCurrentsUps[i].Magnitude <= 0)
                    continue;

                upsActive = true;
                if (m_Plant.PlantDesignCriteriaData.UpsCalculationMethod !=
                    UpsCalculationMethodEnum.OldMethod)
                {
                    // The reduction shrinks as the UPS fault current grows. Example with
                    // short-time 300, overload 100 and UPS current 200: diff = 200 * 100 / 200 =
                    // 100, so the limit is 300 - 100 = 200. With a UPS current of 50, diff = 400,
                    // which reaches 300, so the limit falls to the overload value of 100.
                    Complex ipkDiff = (m_IkUpsShortTime[i] - m_IkUpsOverloadLimit[i]) *
                                      m_IkUpsOverloadLimit[i].Magnitude /
                                      m_BrgCables[cable].IkCableUps[cable][i, 0].Magnitude;

                    if ((ipkDiff).Magnitude >= m_IkUpsShortTime[i].Magnitude)
                        limitedFaultCurrentsUps[i] = m_IkUpsOverloadLimit[i];
                    else
                    {
                        // The overload limit is a floor, so a subtraction that lands below it is
                        // raised back to it.
                        limitedFaultCurrentsUps[i] = m_IkUpsShortTime[i] - ipkDiff;
                        if (limitedFaultCurrentsUps[i].Magnitude < m_IkUpsOverloadLimit[i].Magnitude)
                            limitedFaultCurrentsUps[i] = m_IkUpsOverloadLimit[i];
                    }
                }
            }

            if (upsActive)
            {
                // Caps each UPS current at its computed limit before it is merged with the normal
                // current.
                for (int i = 0; i < FebMath.MAXCUR; i++)
                    if (faultCurrentsUps[i].Magnitude > limitedFaultCurrentsUps[i].Magnitude)
                        faultCurrentsUps[i] = limitedFaultCurrentsUps[i];

                for (int i = 0; i < FebMath.MAXCUR; i++)
                    if (faultCurrentsUps[i].Magnitude > 0)
                    {
                        // Every third entry (indices 2, 5, 8, 11 and so on) is treated as an
                        // earth-conductor current and keeps the smaller non-zero value. The other
                        // entries keep the larger value. Example: at i = 2 with a normal value of
                        // 0, the UPS value is taken.
                        if ((i + 1) % 3 == 0) //earth conductor?
                        {
                            if (faultCurrentsUps[i].Magnitude < faultCurrents[i].Magnitude
                                || faultCurrents[i].Magnitude <= 0) //need to check due to high impedance
                                faultCurrents[i] = faultCurrentsUps[i];
                        }
                        else if (faultCurrentsUps[i].Magnitude > faultCurrents[i].Magnitude)
                            faultCurrents[i] = faultCurrentsUps[i];
                    }
            }

            return faultCurrents;
        }

        /// <summary>
        /// Gets the max fault current value for the selected fault cable
        /// </summary>
        public double IkMax(CircuitCableEnum faultedCable)
        {
            double ikValue = 0.0;
            Complex[] faultCurrents = GetFaultCurrentsForCable(faultedCable);

            // Scans only the first nine merged entries and keeps the largest single magnitude.
            for (int i = 0; i < 9; i++)
            {
                //Ikmax is the largest of the phase currents (I1cp,
                //I2cp or I3cp), not the sum of the phase currents.
                ikValue = Math.Max(ikValue, faultCurrents[i].Magnitude);
            }

            return ikValue;
        }

        /// <summary>
        /// This method gets the max fault current value at the end of a busbar or tap-off
        /// supply circuit
        /// </summary>
        public double IkMaxEnd(CircuitCableEnum faultedCable)
        {
            double ikValue = 0.0;
            Complex[] faultCurrents = GetFaultCurrentsForCable(faultedCable);

            // Reads indices 1, 4, 7 and so on below MAXFAULTCURRENTS, one entry from each group of
            // three, skipping the earth-conductor entries.
            for (int i = 1; i < FebMath.MAXFAULTCURRENTS; i += 3)
            {
                ikValue = Math.Max(ikValue, faultCurrents[i].Magnitude);
            }

            return ikValue;
        }

        /// <summary>
        /// Gets the min fault current value for the selected fault cable
        /// </summary>
        public double IkMin(CircuitCableEnum faultedCable)
        {
            // 999999 is a sentinel for "no current found". Zero entries are ignored, and if all
            // nine are zero the result becomes 0.
            double ikValue = 999999;
            Complex[] faultCurrents = GetFaultCurrentsForCable(faultedCable);

            for (int i = 0; i < 9; i++)
            {
                //We have to check due to high impedance, the current must flow
                if (faultCurrents[i].Magnitude > 0)
                    ikValue = Math.Min(ikValue, faultCurrents[i].Magnitude);
            }

            if (ikValue == 999999)
                ikValue = 0;

            return ikValue;
        }

        /// <summary>
        /// Returns entry 11, which falls on the earth-conductor merge rule ((11 + 1) % 3 == 0), so
        /// it holds the smaller non-zero of the normal and UPS values.
        /// </summary>
        public double IjMin(CircuitCableEnum faultedCable)
        {
            Complex[] faultCurrents = GetFaultCurrentsForCable(faultedCable);

            return faultCurrents[11].Magnitude;
        }

        #endregion

        /// <summary>
        /// Depth-first search that returns at the first generator found. With continueDownstream
        /// false only the distributor's own circuits are checked; recursive calls always pass true,
        /// so nested boards are searched fully.
        /// </summary>
        public bool IsGeneratorInDownstreamNet(CircuitDistributor distributor, bool continueDownstream = true)
        {
            CircuitTermination terminator;

            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                terminator = circuit.CircuitTerminator;
                if (terminator != null)
                {
                    if (terminator is CircuitGenerator)
                        return true;

                    if (terminator is CircuitDistributor && continueDownstream &&
                        IsGeneratorInDownstreamNet((CircuitDistributor)terminator, true))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Counts generators across all nested distributors, in the same depth-first order that
        /// GetDownstreamGeneratorByListNumber walks.
        /// </summary>
        public int GetNumberOfGeneratorsInDownstreamNet(CircuitDistributor distributor)
        {
            CircuitTermination terminator;
            int numberOfGenerators = 0;

            for (int i = 0; i < distributor.DbCircuits.Count; i++)
            {
                terminator = distributor.DbCircuits[i].CircuitTerminator;
                if (terminator is CircuitGenerator)
                    numberOfGenerators++;
                else if (terminator is CircuitDistributor)
                    numberOfGenerators += GetNumberOfGeneratorsInDownstreamNet((CircuitDistributor)terminator);
            }

            return numberOfGenerators;
        }

        /// <summary>
        /// Only the top-level call can clear the list; recursive calls pass false so nested
        /// generators are appended to the same list.
        /// </summary>
        public void GetGeneratorsInDownstreamNet(CircuitDistributor distributor, bool clearList = false)
        {
            if (clearList)
                m_NodeNoDownstreamGenerators.Clear();

            CircuitTermination terminator;

            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                terminator = circuit.CircuitTerminator;
                if (terminator is CircuitGenerator)
                    m_NodeNoDownstreamGenerators.Add(((CircuitGenerator)terminator).NodeNo);
                else if (terminator is CircuitDistributor)
                    GetGeneratorsInDownstreamNet((CircuitDistributor)terminator, false);
            }
        }

        /// <summary>
        /// Returns the generator at zero-based position generatorNumber in depth-first order; the
        /// ref counter is shared across recursion and should start at 0. Example: G0, a sub-board
        /// with G1 and G2, then G3, and generatorNumber 2: the counter steps past G0 and G1 and
        /// returns G2. If no match is found it returns null, and the counter ends at the total
        /// count.
        /// </summary>
        public CircuitGenerator GetDownstreamGeneratorByListNumber(CircuitDistributor distributor, int generatorNumber, ref int numberOfGeneratorsCount)
        {
            CircuitTermination terminator;
            CircuitGenerator generator;

            for (int i = 0; i < distributor.DbCircuits.Count; i++)
            {
                terminator = distributor.DbCircuits[i].CircuitTerminator;
                if (terminator is CircuitGenerator)
                {
                    if (generatorNumber == numberOfGeneratorsCount)
                        return (CircuitGenerator)terminator;

                    numberOfGeneratorsCount++;
                }
                else if (terminator is CircuitDistributor)
                {
                    generator = GetDownstreamGeneratorByListNumber((CircuitDistributor)terminator, generatorNumber, ref numberOfGeneratorsCount);
                    if (generator != null)
                        return generator;
                }
            }

            return null;
        }

        public bool IsGeneratorNodeNoInDownstreamSet(int generatorNodeNo)
        {
            try
            {
                // First throws InvalidOperationException when no element matches; catching it
                // turns a miss into false.
                m_NodeNoDownstreamGenerators.First(nodeNo => nodeNo == generatorNodeNo);
                return true;
            }
            catch (InvalidOperationException)
            {
            }

            return false;
        }

        public void AddDownstreamGeneratorNodeNoToList(int generatorNodeNo, bool clearList)
        {
            if (clearList)
                m_NodeNoDownstreamGenerators.Clear();

            m_NodeNoDownstreamGenerators.Add(generatorNodeNo);
        }

        /// <summary>
        /// Matrix references are released only when nodes were defined. The flag is always reset so
        /// the generator matrices are rebuilt, and the node count returns to 0.
        /// </summary>
        private void DeleteImpedanceMatrices()
        {
            if (m_NoOfNodes > 0)
            {
                m_ZposSubtransientMax = null;
                m_ZposTransientMax = null;
                m_ZposStationaryMax = null;
                m_ZposRegulatorMax = null;
                m_ZnegSubtransientMax = null;
                m_Z0NSubtransientMax = null;
                m_Z0NTransientMax = null;
                m_Z0NStationaryMax = null;
                m_Z0NRegulatorMax = null;
                m_Z0PESubtransientMax = null;
                m_Z0PETransientMax = null;
                m_Z0PEStationaryMax = null;
                m_Z0PERegulatorMax = null;

                m_ZposSubtransientMin = null;
                m_ZposTransientMin = null;
                m_ZposStationaryMin = null;
                m_ZposRegulatorMin = null;
                m_ZnegSubtransientMin = null;
                m_Z0NSubtransientMin = null;
                m_Z0NTransientMin = null;
                m_Z0NStationaryMin = null;
                m_Z0NRegulatorMin = null;
                m_Z0PESubtransientMin = null;
                m_Z0PETransientMin = null;
                m_Z0PEStationaryMin = null;
                m_Z0PERegulatorMin = null;

                m_ZcolS = null;
                m_ZrowS = null;
                m_UbaseNodes = null;
            }

            m_ImpedanceMatricesForGeneratorEstablished = false;
            m_NoOfNodes = 0;
            // Forces a full collection right after the matrix references are released.
            GC.Collect();
        }

        /// <summary>
        /// Resets node numbers to -1, using the same filter as DefineNodeNumber: only non-UPS
        /// three-line circuits are followed. Recursion enters only sub-distributors that still have
        /// a number, so boards already cleared are not revisited.
        /// </summary>
        private void ClearNodeNumbers(CircuitDistributor distributor)
        {
            distributor.NodeNo = -1;
            distributor.NodeInMatrix = false;

            FebCircuit circuit;
            CircuitDistributor subDistributor;

            for (int i = 0; i < distributor.DbCircuits.Count; i++)
            {
                circuit = distributor.DbCircuits[i];
                if (circuit.UpsInCircuit == null && LiveConductorArrangement.Is3Line(circuit.LiveConductorArrangement))
                {
                    if (circuit.CircuitTerminator is CircuitDistributor)
                    {
                        subDistributor = (CircuitDistributor)circuit.CircuitTerminator;
                        if (subDistributor.NodeNo >= 0)
                            ClearNodeNumbers(subDistributor);
                    }
                    else if (circuit.CircuitTerminator is CircuitGenerator)
                    {
                        ((CircuitGenerator)circuit.CircuitTerminator).NodeNo = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Clearing must run first because DefineNodeNumber skips any distributor or generator
        /// whose NodeNo is already non-negative. m_NoOfNodes starts one below the first number to
        /// assign, and the final increment turns the highest node index into a count.
        /// </summary>
        public void DefineNumberOfNodes()
        {
            if (m_Plant.NetworkDefinition is HighVoltageNetwork)
                ClearNodeNumbers(m_Plant.HighVoltageDistributionBoard);
            else
                ClearNodeNumbers(m_Plant.StartDistributionBoard);

            // In a generator-supplied network the supplying generator is fixed as node 0. An
            // impedance-earthed start board reserves one more node, so the start board gets node 1
            // or 2.
            if (m_Plant.NetworkDefinition is GeneratorSupplyNetwork)
            {
                ((CircuitGenerator)((GeneratorSupplyNetwork)m_Plant.NetworkDefinition).GeneratorSupplyCircuit.CircuitTerminator).NodeNo = 0;
                m_NoOfNodes = 0;
                if (EarthingArrangement.IsImpNet(m_Plant.StartDistributionBoard.EarthingArrangement))
                    m_NoOfNodes++;

                DefineNodeNumber(m_Plant.StartDistributionBoard);
            }
            else if (m_Plant.NetworkDefinition is HighVoltageNetwork)
            {
                m_NoOfNodes = -1;
                DefineNodeNumber(m_Plant.HighVoltageDistributionBoard);
            }
            else if (!LiveConductorArrangement.Is3Line(m_Plant.StartDistributionBoard.LiveConductorArrangement))
            {
                // A start board that is not three-line gets no numbering, leaving one node in
                // total.
                m_NoOfNodes = 0;
            }
            else
            {
                // Starting at -1 makes the first DefineNodeNumber call give the start board node
                // 0. Example: a start board with one directly connected generator gives board 0,
                // generator 1, and a count of 2.
                m_NoOfNodes = -1;
                DefineNodeNumber(m_Plant.StartDistributionBoard);
            }

            m_NoOfNodes++;
        }

        /// <summary>
        /// Assigns the next free number to this distributor, reserves extra numbers where needed,
        /// and numbers transformer ends, sub-distributors and generators in circuit order.
        /// </summary>
        private void DefineNodeNumber(CircuitDistributor distributor)
        {
            FebCircuit circuit = null;
            CircuitDistributor subDistributor = null;
            CircuitGenerator generator = null;

            m_NoOfNodes++;
            distributor.NodeNo = m_NoOfNodes;

            // After the high-voltage board's node, one extra number is reserved when the start
            // board is impedance-earthed.
            if (distributor == m_Plant.HighVoltageDistributionBoard &&
                EarthingArrangement.IsImpNet(m_Plant.StartDistributionBoard.EarthingArrangement))
                m_NoOfNodes++;

            // Busbar trunking reserves NoOfTapOffs + 1 numbers after its own node. Example: a
            // trunking at node 5 with 3 tap-offs moves the counter to 9, reserving nodes 6 to 9.
            if (distributor is CircuitBusbarTrunking)
                m_NoOfNodes += ((CircuitBusbarTrunking)distributor).NoOfTapOffs + 1;

            for (int i = 0; i < distributor.DbCircuits.Count; i++)
            {
                circuit = distributor.DbCircuits[i];
                // Same filter as ClearNodeNumbers: UPS circuits and non-three-line circuits get no
                // nodes.
                if (circuit.UpsInCircuit != null || !LiveConductorArrangement.Is3Line(circuit.LiveConductorArrangement))
                    continue;

                if (!(circuit.CircuitTerminator is CircuitDistributor) && !(circuit.CircuitTerminator is CircuitGenerator))
                    continue;

                // subDistributor and generator carry over between iterations; the later type
                // checks on the terminator ensure only the one matching the current circuit is
                // read.
                if (circuit.CircuitTerminator is CircuitDistributor)
                    subDistributor = (CircuitDistributor)circuit.CircuitTerminator;
                else
                    generator = (CircuitGenerator)circuit.CircuitTerminator;

                if (circuit.TransformerInCircuit != null)
                {
                    // Without a primary cable the transformer primary sits on the board's own
                    // node; with one, the cable end gets a new node.
                    if (circuit.PrimaryCable == null)
                        circuit.TransformerInCircuit.NodeNoPrimary = distributor.NodeNo;
                    else
                    {
                        m_NoOfNodes++;
                        circuit.TransformerInCircuit.NodeNoPrimary = m_NoOfNodes;
                    }

                    if (circuit.SecondaryCable != null)
                    {
                        m_NoOfNodes++;
                        circuit.TransformerInCircuit.NodeNoSecondary = m_NoOfNodes;
                    }
                    else if (circuit.CircuitTerminator is CircuitDistributor)
                    {
                        // m_NoOfNodes + 1 is the number the unnumbered terminator will receive
                        // next, because the recursion or increment below happens with no other
                        // increment in between.
                        if (subDistributor.NodeNo >= 0)
                            circuit.TransformerInCircuit.NodeNoSecondary = subDistributor.NodeNo;
                        else
                            circuit.TransformerInCircuit.NodeNoSecondary = m_NoOfNodes + 1;
                    }
                    else if (generator.NodeNo >= 0)
                        circuit.TransformerInCircuit.NodeNoSecondary = generator.NodeNo;
                    else
                        circuit.TransformerInCircuit.NodeNoSecondary = m_NoOfNodes + 1;
                }

                if (circuit.CircuitTerminator is CircuitDistributor)
                {
                    // Distributors already numbered through another circuit keep their number, so
                    // a shared board remains a single node.
                    if (subDistributor.NodeNo < 0)
                        DefineNodeNumber(subDistributor);
                }
                else if (generator.NodeNo < 0)
                {
                    // Generators likewise receive a number only once, taking the next free value.
                    m_NoOfNodes++;
                    ((CircuitGenerator)circuit.CircuitTerminator).NodeNo = m_NoOfNodes;
                }
            }
        }
    }
}
