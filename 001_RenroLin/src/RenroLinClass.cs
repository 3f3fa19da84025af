/*
 * Computes the short-circuit and earth-fault currents at one distribution board by walking from
 * that board up through its feeding circuits to the supply. SetActiveDistributor first resets the
 * per-board state held in the class fields: bridge cables, protective device slots, transformer
 * links, impedance arrays and upstream flags. It then climbs board by board, adding cable, busbar
 * trunking, transformer and UPS path impedances into the shared impedance arrays. Along the way it
 * records the nearest upstream protective devices, the smallest residual current rating and
 * earthing facts. When the network data is usable, matrix or low-voltage network impedances are
 * added, a zero-length primary cable and a circuit ending at a copy of the board are set up,
 * CalculateFaultCurrents runs, and the results are written back onto the board.
 */
namespace RenroLin
{
    using System;
    using System.Numerics;
    using SelteVel;
    using MelmeVik;
    using FebUtil.Entities;

    public partial class RenroLinClass
    {
        /// <summary>
        /// A null argument keeps the board that was active before, but it also skips the whole
        /// upstream walk, so only the default node's matrix or network impedance is used. If the
        /// walk ends early at a circuit that has no cable and no transformer, or the network data
        /// is unusable, the board keeps the zero fault currents written at the start and no
        /// calculation runs.
        /// </summary>
        public void SetActiveDistributor(CircuitDistributor activeDistributor)
        {
            // distributor is the board being climbed from and parentDistributor is the board that
            // feeds it; circuit is distributor's feeding circuit. Each pass of the loop below
            // therefore handles exactly one circuit between two boards.
            CircuitDistributor distributor;
            CircuitDistributor parentDistributor;
            FebCircuit circuit;
            CircuitTransformer transformer;
            // rcdIn is reused to hold each candidate residual current rating read from a circuit's
            // RCD or from its protective devices.
            double rcdIn;
            if (activeDistributor != null)
            {
                this.m_ActiveDistributor = activeDistributor;
            }
            this.m_TapOffCircuitsInActiveBts = null;
            // Zeroing the stored fault currents first means any early return below leaves the
            // board with zero values rather than results from an earlier calculation.
            this.m_ActiveDistributor.Ik3pMax = Complex.Zero;
            this.m_ActiveDistributor.Ik2pMax = Complex.Zero;
            this.m_ActiveDistributor.Ik1pMax = Complex.Zero;
            this.m_ActiveDistributor.IefMax = Complex.Zero;
            this.m_ActiveDistributor.Ik3pMin = Complex.Zero;
            this.m_ActiveDistributor.Ik2pMin = Complex.Zero;
            this.m_ActiveDistributor.Ik1pMin = Complex.Zero;
            this.m_ActiveDistributor.IefMin = Complex.Zero;
            // Unlinking every bridge cable, device and transformer lets the walk treat a null
            // ProtectiveDeviceInCircuit as an empty slot; the first circuit that fills a slot
            // keeps it for the rest of the walk.
            foreach (BrgCircuitCable cable in this.m_BrgCables.Values)
            {
                cable.CableInCircuit = null;
                cable.IsActive = false;
            }
            foreach (BrgProtectiveDevice device in this.m_BrgProtectiveDevices.Values)
            {
                device.ProtectiveDeviceInCircuit = null;
                device.IsActive = false;
            }
            foreach (BrgTransformer brgTransformer in this.m_BrgTransformers.Values)
            {
                brgTransformer.TransformerInCircuit = null;
            }
            // Both busbar trunking slots are emptied; only the distributor slot is refilled later,
            // and only when the active board is itself a trunking.
            this.m_BrgBts[BrgBtsEnum.BtsInDistributor].BtsInCircuit = null;
            this.m_BrgBts[BrgBtsEnum.BtsInTerminator].BtsInCircuit = null;
            // The main array is indexed by impedance kind (0 to MAXIMP-1) and by state (0 to
            // m_NoOfStates-1) and only ever has values added to it, so it must start at zero; the
            // UPS array is overwritten by a copy when a UPS is met.
            for (int i = 0; i < FebMath.MAXIMP; i++)
            {
                for (int j = 0; j < this.m_NoOfStates; j++)
                {
                    this.m_DistributionBoardImp[i, j] = Complex.Zero;
                    this.m_DistributionBoardImpUps[i, j] = Complex.Zero;
                }
            }
            // The primary bridge cable gets the board's voltage base now, and gets it again once
            // the walk has finished.
            this.m_BrgCables[CircuitCableEnum.Primary].Ubase = this.m_ActiveDistributor.Ubase;
            // Upstream findings start from nothing found: no devices, N and PE assumed present, no
            // bonding or electrode seen, no transformer passed and no UPS.
            this.m_UpstreamShortCircuitProtectiveDeviceCircuit = null;
            this.m_UpstreamOverloadProtectiveDeviceCircuit = null;
            this.m_UpstreamOverloadDeviceUpstreamOfShortCircuitDevice = false;
            this.m_NConductorAvailableUpstream = true;
            this.m_PEConductorAvailableUpstream = true;
            this.m_EquipotentialBondingExistUpstream = false;
            this.m_EarthElectrodeExistUpstream = false;
            this.m_UpstreamRcdIn = 0.0;
            this.m_CalulatingForNetTransformer = false;
            this.m_UpstremNetDataAvailable = false;
            this.m_UpstreamTransformer = false;
            this.m_UpstreamTransformerIs3Phase = false;
            this.m_UpsUpstream = null;
            // Dy11 and 1.0 are the starting values that the vector group and current ratio updates
            // during the walk build on.
            this.m_UpsUpstreamVectorGroup = VectorGroupEnum.Dy11;
            this.m_UpsUpstreamCurrentRatio = 1.0;
            this.m_ITsystemSuppliedFromTNsystemLxN = false;
            this.m_TNsystemSuppliedFromITsystemLxLy = false;
            this.m_TransformersPhaseDisplacement = 0;
            // With plant-wide RCD insulation monitoring, the plant's rated residual current seeds
            // the upstream rating; residual ratings found during the walk can only lower it.
            if (this.m_Plant.PlantDesignCriteriaData.PlantInsulationMonitoring == InsulationMonitoringEnum.RCD)
            {
                this.m_UpstreamRcdIn = this.m_Plant.PlantDesignCriteriaData.PlantInsulationMonitoringRatedResidualIn;
            }
            // networkDataUsable is true only when network data is defined and, for a high-voltage network,
            // every circuit on the high-voltage board carries a transformer. Each
            // AddNetworkCircuitCableImpedance call can clear it, and once it is false no further
            // impedance is added and no fault currents are computed.
            bool networkDataUsable = false;
            if (this.m_Plant.NetworkDefinition.DataDefined)
            {
                networkDataUsable = true;
                if (this.m_Plant.NetworkDefinition is HighVoltageNetwork)
                {
                    for (int k = 0; k < this.m_Plant.HighVoltageDistributionBoard.DbCircuits.Count; k++)
                    {
                        if (this.m_Plant.HighVoltageDistributionBoard.DbCircuits[k].TransformerInCircuit == null)
                        {
                            networkDataUsable = false;
                            break;
                        }
                    }
                }
            }
            // Both flags are still true here from the reset; they are copied onto the primary
            // cable again after the walk so it uses the values held at that point.
            this.m_BrgCables[CircuitCableEnum.Primary].NConductorAvailable = this.m_NConductorAvailableUpstream;
            this.m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable = this.m_PEConductorAvailableUpstream;
            // The high-voltage board itself is evaluated on the start board's voltage base. zBase
            // = U²/Sbase, so halving U divides zBase by four. This pair is recomputed whenever the
            // walk changes voltage level, and the last value is reused after the loop for the
            // low-voltage network.
            double uBase = (activeDistributor == this.m_Plant.HighVoltageDistributionBoard) ? this.m_Plant.StartDistributionBoard.Ubase : this.m_ActiveDistributor.Ubase;
            double zBase = (uBase * uBase) / FebMath.Sbase;
            CircuitDistributor nodeDistributor;
            // This is the default node for the matrix impedances: the high-voltage board for a
            // high-voltage network, otherwise the start board.
            if (this.m_Plant.NetworkDefinition is HighVoltageNetwork)
            {
                nodeDistributor = this.m_Plant.HighVoltageDistributionBoard;
            }
            else
            {
                nodeDistributor = this.m_Plant.StartDistributionBoard;
            }
            int nodeNo = nodeDistributor.NodeNo;
            // distributorFromEqualNodeNumberArray holds the first IT board in the matrix that is
            // reached with equipotential bonding upstream. transformerNotInMatrix records that a
            // three-line transformer's impedance was added by the walk itself. Both are passed to
            // AddImpedancesForDistributorInMatrix.
            CircuitDistributor distributorFromEqualNodeNumberArray = null;
            bool distributorInMatrixFound = false;
            bool transformerNotInMatrix = false;
            // transformerRatioFactor is the squared transformer ratio impedance factor. Impedances found on the far
            // side of a transformer are divided by it to refer them to the active board's voltage
            // level. It starts at 1 because no transformer has been passed yet.
            double transformerRatioFactor = 1.0;
            // All upstream collection happens inside this block, so a null argument goes straight
            // to the matrix or network step with the default node.
            if (activeDistributor != null)
            {
                // The active board's own electrode, bonding, IT/TN supply flags and phase
                // displacement seed the upstream state before any climbing.
                distributor = this.m_ActiveDistributor;
                this.m_EarthElectrodeExistUpstream |= distributor.EarthElectrode != EarthElectrodeEnum.NoElectrode;
                this.m_EquipotentialBondingExistUpstream |= distributor.EquipotentialBonding;
                this.m_TNsystemSuppliedFromITsystemLxLy = distributor.TNsystemSuppliedFromITsystemLxLy;
                this.m_ITsystemSuppliedFromTNsystemLxN = distributor.ITsystemSuppliedFromTNsystemLxN;
                this.m_TransformersPhaseDisplacement = this.m_ActiveDistributor.TransformersPhaseDisplacement;
                parentDistributor = distributor.ParentDistributor;
                circuit = distributor.FeedingCircuit;
                // The walk stops at a board with no parent or no feeding circuit. It also stops
                // when a UPS has no static switch, which clears parentDistributor, and at the
                // return for a circuit with neither cable nor transformer.
                while ((parentDistributor != null) && (circuit != null))
                {
                    // The first board met that sits in the node matrix becomes the node used for
                    // the matrix impedances. distributorInMatrixFound then marks everything further upstream as
                    // covered by that matrix entry.
                    if (distributor.NodeInMatrix)
                    {
                        // This checks the board itself before moving up: it must be IT, have
                        // bonding seen so far, no candidate found yet and no transformer passed.
                        if (((EarthingArrangement.IsIT(distributor.EarthingArrangement) && this.m_EquipotentialBondingExistUpstream) && (distributorFromEqualNodeNumberArray == null)) && !this.m_UpstreamTransformer)
                        {
                            distributorFromEqualNodeNumberArray = distributor;
                        }
                        if (!distributorInMatrixFound)
                        {
                            nodeDistributor = distributor;
                            nodeNo = nodeDistributor.NodeNo;
                            distributorInMatrixFound = true;
                        }
                    }
                    // Elements on the load side of the circuit (secondary cable, transformer
                    // secondary) are referred to this board's base; the primary cable later
                    // switches to the parent's base.
                    uBase = distributor.Ubase;
                    zBase = (uBase * uBase) / FebMath.Sbase;
                    // Keeps the smallest positive residual rating among the circuit's RCD and the
                    // RCD parts of its short-circuit and overload devices. For example, a stored
                    // 0.3 and a found 0.03 give 0.03, and a later 0.5 is ignored; a stored value
                    // of 0 or less takes any positive rating. Ratings behind a transformer are not
                    // collected.
                    if (!this.m_UpstreamTransformer)
                    {
                        if (circuit.RcdInCircuit != null)
                        {
                            rcdIn = circuit.RcdInCircuit.RatedResidualReleaseCurrent;
                            if ((rcdIn > 0.0) && ((this.m_UpstreamRcdIn <= 0.0) || (this.m_UpstreamRcdIn > rcdIn)))
                            {
                                this.m_UpstreamRcdIn = rcdIn;
                            }
                        }
                        if ((circuit.ShortCircuitCircuitProtectiveDevice != null) && (circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed != null))
                        {
                            rcdIn = circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.InRCD;
                            if ((rcdIn > 0.0) && ((this.m_UpstreamRcdIn <= 0.0) || (this.m_UpstreamRcdIn > rcdIn)))
                            {
                                this.m_UpstreamRcdIn = rcdIn;
                            }
                        }
                        if ((circuit.OverloadCircuitProtectiveDevice != null) && (circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed != null))
                        {
                            rcdIn = circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed.InRCD;
                            if ((rcdIn > 0.0) && ((this.m_UpstreamRcdIn <= 0.0) || (this.m_UpstreamRcdIn > rcdIn)))
                            {
                                this.m_UpstreamRcdIn = rcdIn;
                            }
                        }
                    }
                    // The device search runs only until a UPS has been passed. It continues while
                    // the short-circuit slot is empty or holds a short-circuit-only device; once
                    // that slot holds a device with any other function, no further overload device
                    // is picked up.
                    if (this.m_UpsUpstream == null)
                    {
                        if ((this.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceInCircuit == null) || (this.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceInCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.ShortCircuit))
                        {
                            // The nearest upstream circuit with an overload device fills the
                            // overload slot. The flag is true when the short-circuit device was
                            // already taken from a circuit nearer the active board.
                            if ((this.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].ProtectiveDeviceInCircuit == null) && (circuit.OverloadCircuitProtectiveDevice != null))
                            {
                                this.m_UpstreamOverloadProtectiveDeviceCircuit = circuit;
                                this.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].ProtectiveDeviceInCircuit = circuit.OverloadCircuitProtectiveDevice;
                                this.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].LocationId = CircuitCableEnum.UpstreamOverload;
                                // The vector group accumulated so far is stored with the device,
                                // so transformers passed later on the walk do not change it.
                                this.m_UpstreamOlPdVectorGroup = this.m_UpsUpstreamVectorGroup;
                                this.m_UpstreamOverloadDeviceUpstreamOfShortCircuitDevice = this.m_UpstreamShortCircuitProtectiveDeviceCircuit != null;
                                // An overload device at the circuit's end sits after the
                                // transformer or secondary cable if either exists, so it is
                                // located on the secondary cable at this board's voltage;
                                // otherwise it is on the primary cable at the parent's voltage.
                                if (circuit.IsOverloadCircuitProtectiveDeviceAtEnd)
                                {
                                    if ((circuit.SecondaryCable == null) && (circuit.TransformerInCircuit == null))
                                    {
                                        this.m_BrgCables[CircuitCableEnum.UpstreamOverload].CableInCircuit = circuit.PrimaryCable;
                                        this.m_BrgCables[CircuitCableEnum.UpstreamOverload].Ubase = distributor.ParentDistributor.Ubase;
                                    }
                                    else
                                    {
                                        this.m_BrgCables[CircuitCableEnum.UpstreamOverload].CableInCircuit = circuit.SecondaryCable;
                                        this.m_BrgCables[CircuitCableEnum.UpstreamOverload].Ubase = distributor.Ubase;
                                    }
                                }
                                else
                                {
                                    this.m_BrgCables[CircuitCableEnum.UpstreamOverload].CableInCircuit = circuit.PrimaryCable;
                                    this.m_BrgCables[CircuitCableEnum.UpstreamOverload].Ubase = distributor.ParentDistributor.Ubase;
                                }
                            }
                            // Circuits that contain a UPS are skipped for the short-circuit slot.
                            // If the overload slot is already filled, possibly from this same
                            // circuit a moment earlier, the slot function becomes Combined.
                            if (((this.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceInCircuit == null) && (circuit.ShortCircuitCircuitProtectiveDevice != null)) && (circuit.UpsInCircuit == null))
                            {
                                this.m_UpstreamShortCircuitProtectiveDeviceCircuit = circuit;
                                this.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceInCircuit = circuit.ShortCircuitCircuitProtectiveDevice;
                                if (this.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].ProtectiveDeviceInCircuit != null)
                                {
                                    this.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                                }
                                else
                                {
                                    this.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceFunction = circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceFunction;
                                }
                                this.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].LocationId = CircuitCableEnum.UpstreamShortCircuit;
                                this.m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].CableInCircuit = circuit.PrimaryCable;
                                // A cable fed from the high-voltage board is referred to this
                                // board's base rather than to the high-voltage board's base.
                                if (distributor.ParentDistributor == this.m_Plant.HighVoltageDistributionBoard)
                                {
                                    this.m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].Ubase = distributor.Ubase;
                                }
                                else
                                {
                                    this.m_BrgCables[CircuitCableEnum.UpstreamShortCircuit].Ubase = distributor.ParentDistributor.Ubase;
                                }
                                this.m_UpstreamScPdVectorGroup = this.m_UpsUpstreamVectorGroup;
                            }
                        }
                    }
                    // For a UPS in the feeding circuit, the output path (optional output
                    // transformer and its cables) is added first. The impedance reached at that
                    // point is copied to m_DistributionBoardImpUps, and then the static-switch
                    // path, if there is one, is added on top in the main array only.
                    if (circuit.UpsInCircuit != null)
                    {
                        this.m_UpsUpstream = circuit.UpsInCircuit;
                        this.m_UpsUpstreamCircuit = circuit;
                        // The output secondary cable is added on this board's base before the
                        // transformer is passed, and with distributorInMatrixFound forced to
                        // false.
                        if (this.m_UpsUpstream.OutputFeederTransformer)
                        {
                            if ((circuit.UpsOutputSecondaryCable != null) && networkDataUsable)
                            {
                                networkDataUsable = this.AddNetworkCircuitCableImpedance(false, distributor, circuit, circuit.UpsOutputSecondaryCable, zBase, transformerRatioFactor, this.m_ITsystemSuppliedFromTNsystemLxN, null, 0.0);
                            }
                            this.m_UpstreamTransformer = true;
                            transformer = circuit.UpsOutputTransformer;
                            // The transformer impedances are computed on the current base and
                            // divided by the ratio factor accumulated so far, which refers them to
                            // the active board's level.
                            Complex[] transformerImpedances = transformer.TransformerImpedances(this.m_UpstreamTransformerIs3Phase, this.m_ITsystemSuppliedFromTNsystemLxN, zBase, false);
                            if (LiveConductorArrangement.Is3Line(distributor.LiveConductorArrangement))
                            {
                                this.m_UpstreamTransformerIs3Phase = true;
                                transformerNotInMatrix = true;
                            }
                            for (int i = 0; i < FebMath.MAXIMP; i++)
                            {
                                for (int j = 0; j < this.m_NoOfStates; j++)
                                {
                                    this.m_DistributionBoardImp[i, j] += transformerImpedances[i] / transformerRatioFactor;
                                }
                            }
                            // The output transformer replaces the accumulated vector group and
                            // current ratio rather than combining with them.
                            this.m_UpsUpstreamVectorGroup = transformer.VectorGroup;
                            this.m_UpsUpstreamCurrentRatio = transformer.TransformerRatio(false);
                            // The new base is the UPS secondary voltage, divided by SQR3 unless
                            // the board is line-and-neutral. The squared ratio factor between it
                            // and this board's base then scales everything further up; a factor of
                            // 2 gives 4, so an upstream impedance of 0.8 enters as 0.2.
                            uBase = this.m_UpsUpstream.UnSecondary;
                            if (!LiveConductorArrangement.IsLineAndN(distributor.LiveConductorArrangement))
                            {
                                uBase /= FebMath.SQR3;
                            }
                            zBase = (uBase * uBase) / FebMath.Sbase;
                            transformerRatioFactor = Math.Pow(transformer.TransformerRatioImpedanceFactor(false, uBase, distributor.Ubase), 2.0);
                        }
                        // The output primary cable lies beyond the output transformer, so it is
                        // added on the new base and with the new ratio factor.
                        if ((circuit.UpsOutputPrimaryCable != null) && networkDataUsable)
                        {
                            networkDataUsable = this.AddNetworkCircuitCableImpedance(false, distributor, circuit, circuit.UpsOutputPrimaryCable, zBase, transformerRatioFactor, this.m_ITsystemSuppliedFromTNsystemLxN, null, 0.0);
                        }
                        // This snapshot holds the impedance up to the UPS output only; the
                        // static-switch elements added below are not in it.
                        for (int k = 0; k < FebMath.MAXIMP; k++)
                        {
                            for (int m = 0; m < this.m_NoOfStates; m++)
                            {
                                this.m_DistributionBoardImpUps[k, m] = this.m_DistributionBoardImp[k, m];
                            }
                        }
                        // The static-switch path is added only when the UPS has a static switch;
                        // without one, the walk ends at the else branch further down.
                        if (this.m_UpsUpstream.StaticSwitch)
                        {
                            // With a separate switch feeder, the switch cables and optional switch
                            // transformer are used instead of the circuit's own primary elements.
                            if (this.m_UpsUpstream.SeparateFeederStaticSwitch)
                            {
                                // The switch secondary cable uses the UPS secondary base and the
                                // transformer uses the same base, mirroring the output transformer
                                // steps above.
                                if (this.m_UpsUpstream.SwitchFeederTransformer)
                                {
                                    transformer = circuit.UpsSwitchTransformer;
                                    uBase = this.m_UpsUpstream.UnSecondary;
                                    if (!LiveConductorArrangement.IsLineAndN(distributor.LiveConductorArrangement))
                                    {
                                        uBase /= FebMath.SQR3;
                                    }
                                    zBase = (uBase * uBase) / FebMath.Sbase;
                                    if (circuit.UpsSwitchSecondaryCable != null)
                                    {
                                        if (networkDataUsable)
                                        {
                                            networkDataUsable = this.AddNetworkCircuitCableImpedance(false, distributor, circuit, circuit.UpsSwitchSecondaryCable, zBase, transformerRatioFactor, this.m_ITsystemSuppliedFromTNsystemLxN, null, 0.0);
                                        }
                                    }
                                    this.m_UpstreamTransformer = true;
                                    Complex[] transformerImpedances = transformer.TransformerImpedances(this.m_UpstreamTransformerIs3Phase, this.m_ITsystemSuppliedFromTNsystemLxN, zBase, false);
                                    if (LiveConductorArrangement.Is3Line(distributor.LiveConductorArrangement))
                                    {
                                        this.m_UpstreamTransformerIs3Phase = true;
                                        transformerNotInMatrix = true;
                                    }
                                    for (int n = 0; n < FebMath.MAXIMP; n++)
                                    {
                                        for (int j = 0; j < this.m_NoOfStates; j++)
                                        {
                                            this.m_DistributionBoardImp[n, j] += transformerImpedances[n] / transformerRatioFactor;
                                        }
                                    }
                                    // The factor is multiplied so that both transformers on the
                                    // path count: squared factors of 4 and 9 give 36.
                                    transformerRatioFactor *= Math.Pow(transformer.TransformerRatioImpedanceFactor(false, parentDistributor.Ubase, uBase), 2.0);
                                }
                                // The switch primary cable sits on the parent's side, so it uses
                                // the parent board's base.
                                uBase = distributor.ParentDistributor.Ubase;
                                zBase = (uBase * uBase) / FebMath.Sbase;
                                if (circuit.UpsSwitchPrimaryCable != null)
                                {
                                    if (networkDataUsable)
                                    {
                                        networkDataUsable = this.AddNetworkCircuitCableImpedance(false, distributor, circuit, circuit.UpsSwitchPrimaryCable, zBase, transformerRatioFactor, this.m_ITsystemSuppliedFromTNsystemLxN, null, 0.0);
                                    }
                                }
                            }
                            else
                            {
                                // Without a separate feeder, the static switch is supplied through
                                // the circuit's own transformer and its secondary and primary
                                // cables, on a base taken from the UPS primary voltage.
                                if (this.m_UpsUpstream.PrimaryFeederTransformer)
                                {
                                    transformer = circuit.TransformerInCircuit;
                                    uBase = this.m_UpsUpstream.UnPrimary;
                                    if (!LiveConductorArrangement.IsLineAndN(circuit.LiveConductorArrangement))
                                    {
                                        uBase /= FebMath.SQR3;
                                    }
                                    zBase = (uBase * uBase) / FebMath.Sbase;
                                    if ((circuit.SecondaryCable != null) && networkDataUsable)
                                    {
                                        networkDataUsable = this.AddNetworkCircuitCableImpedance(false, distributor, circuit, circuit.SecondaryCable, zBase, transformerRatioFactor, this.m_ITsystemSuppliedFromTNsystemLxN, null, 0.0);
                                    }
                                    this.m_UpstreamTransformer = true;
                                    Complex[] transformerImpedances = transformer.TransformerImpedances(this.m_UpstreamTransformerIs3Phase, this.m_ITsystemSuppliedFromTNsystemLxN, zBase, false);
                                    if (LiveConductorArrangement.Is3Line(distributor.LiveConductorArrangement))
                                    {
                                        this.m_UpstreamTransformerIs3Phase = true;
                                        transformerNotInMatrix = true;
                                    }
                                    for (int i = 0; i < FebMath.MAXIMP; i++)
                                    {
                                        for (int j = 0; j < this.m_NoOfStates; j++)
                                        {
                                            this.m_DistributionBoardImp[i, j] += transformerImpedances[i] / transformerRatioFactor;
                                        }
                                    }
                                    transformerRatioFactor *= Math.Pow(transformer.TransformerRatioImpedanceFactor(false, parentDistributor.Ubase, uBase), 2.0);
                                }
                                uBase = distributor.ParentDistributor.Ubase;
                                zBase = (uBase * uBase) / FebMath.Sbase;
                                if ((circuit.PrimaryCable != null) && networkDataUsable)
                                {
                                    networkDataUsable = this.AddNetworkCircuitCableImpedance(false, distributor, circuit, circuit.PrimaryCable, zBase, transformerRatioFactor, this.m_ITsystemSuppliedFromTNsystemLxN, null, 0.0);
                                }
                            }
                            // After the UPS paths, the walk moves up one board. A trunking parent
                            // contributes the segment up to this circuit's tap-off point.
                            distributor = parentDistributor;
                            if ((distributor is CircuitBusbarTrunking) && networkDataUsable)
                            {
                                // The circuit's position in the trunking's circuit list selects
                                // its tap-off distance, and Math.Abs drops the sign. The trunking
                                // segment is then added with no cable.
                                double tapOffDistance = Math.Abs(((CircuitBusbarTrunking)distributor).TapOffDistance[distributor.CircuitPositionInCircuitList(circuit)]);
                                networkDataUsable = this.AddNetworkCircuitCableImpedance(distributorInMatrixFound, distributor, circuit, null, zBase, transformerRatioFactor, this.m_ITsystemSuppliedFromTNsystemLxN, (CircuitBusbarTrunking) distributor, tapOffDistance);
                            }
                            // After the UPS step, this IT-board check does not require that no
                            // transformer has been passed.
                            if (((distributorFromEqualNodeNumberArray == null) && EarthingArrangement.IsIT(distributor.EarthingArrangement)) && (this.m_EquipotentialBondingExistUpstream && distributor.NodeInMatrix))
                            {
                                distributorFromEqualNodeNumberArray = distributor;
                            }
                            circuit = distributor.FeedingCircuit;
                            parentDistributor = distributor.ParentDistributor;
                        }
                        else
                        {
                            // A UPS without a static switch does not pass upstream fault current.
                            // Clearing parentDistributor ends the walk at this point.
                            distributor = parentDistributor;
                            parentDistributor = null;
                        }
                    }
                    else
                    {
                        // For a plain circuit, the secondary cable is added before the transformer
                        // on this board's base, and the matrix-found flag is passed on so that the
                        // callee can handle elements already covered by the matrix.
                        if ((circuit.SecondaryCable != null) && networkDataUsable)
                        {
                            networkDataUsable = this.AddNetworkCircuitCableImpedance(distributorInMatrixFound, distributor, circuit, circuit.SecondaryCable, zBase, transformerRatioFactor, this.m_ITsystemSuppliedFromTNsystemLxN, null, 0.0);
                        }
                        if (circuit.TransformerInCircuit != null)
                        {
                            // A transformer feeding the start board does not count as an upstream
                            // transformer, so the RCD, electrode, bonding and IT-board checks
                            // continue above it.
                            this.m_UpstreamTransformer = distributor != this.m_Plant.StartDistributionBoard;
                            transformer = circuit.TransformerInCircuit;
                            // Once the matrix node has been reached (distributorInMatrixFound), its impedance comes
                            // from the matrix, so transformer impedance is not added again here.
                            if (!distributorInMatrixFound)
                            {
                                Complex[] transformerImpedances = transformer.TransformerImpedances(this.m_UpstreamTransformerIs3Phase, this.m_ITsystemSuppliedFromTNsystemLxN, zBase, false);
                                for (int i = 0; i < FebMath.MAXIMP; i++)
                                {
                                    for (int j = 0; j < this.m_NoOfStates; j++)
                                    {
                                        this.m_DistributionBoardImp[i, j] += transformerImpedances[i] / transformerRatioFactor;
                                    }
                                }
                                // The ratio factor is set from this transformer's parent and board
                                // bases; it is computed only while the matrix node has not been
                                // reached.
                                transformerRatioFactor = Math.Pow(transformer.TransformerRatioImpedanceFactor(false, parentDistributor.Ubase, distributor.Ubase), 2.0);
                            }
                            // The three-phase flag follows the same start-board exception as the
                            // upstream transformer flag.
                            if (LiveConductorArrangement.Is3Line(distributor.LiveConductorArrangement))
                            {
                                this.m_UpstreamTransformerIs3Phase = distributor != this.m_Plant.StartDistributionBoard;
                                if (!distributorInMatrixFound)
                                {
                                    transformerNotInMatrix = true;
                                }
                            }
                            // The primary cable sits on the parent's side of the transformer, so
                            // the base switches to the parent board.
                            uBase = distributor.ParentDistributor.Ubase;
                            zBase = (uBase * uBase) / FebMath.Sbase;
                            if ((circuit.PrimaryCable != null) && networkDataUsable)
                            {
                                networkDataUsable = this.AddNetworkCircuitCableImpedance(distributorInMatrixFound, distributor, circuit, circuit.PrimaryCable, zBase, transformerRatioFactor, this.m_ITsystemSuppliedFromTNsystemLxN, null, 0.0);
                            }
                            // Without a UPS upstream, the accumulated group becomes this
                            // transformer's group while it is still Dy11, and falls back to Dy11
                            // otherwise.
                            if (this.m_UpsUpstream == null)
                            {
                                if (this.m_UpsUpstreamVectorGroup == VectorGroupEnum.Dy11)
                                {
                                    this.m_UpsUpstreamVectorGroup = transformer.VectorGroup;
                                }
                                else
                                {
                                    this.m_UpsUpstreamVectorGroup = VectorGroupEnum.Dy11;
                                }
                                // Current ratios multiply along the path, so ratios of 2 and 5
                                // give 10.
                                this.m_UpsUpstreamCurrentRatio *= transformer.TransformerRatio(false);
                            }
                        }
                        else if (circuit.PrimaryCable != null)
                        {
                            if (networkDataUsable)
                            {
                                networkDataUsable = this.AddNetworkCircuitCableImpedance(distributorInMatrixFound, distributor, circuit, circuit.PrimaryCable, zBase, transformerRatioFactor, this.m_ITsystemSuppliedFromTNsystemLxN, null, 0.0);
                            }
                        }
                        else if (!(distributor is GroupNode) && !(distributor is CircuitBusbarTrunking) && !(parentDistributor is BranchNode))
                        {
                            // A circuit with neither transformer nor primary cable ends the
                            // method, unless the board is a group node or trunking or its parent
                            // is a branch node. The board then keeps the zero fault currents and
                            // none of the steps after the walk run.
                            return;
                        }
                        // The parent's electrode and bonding are carried up only until a
                        // transformer has been passed.
                        if (!this.m_UpstreamTransformer)
                        {
                            if (distributor.ParentDistributor.EarthElectrode != EarthElectrodeEnum.NoElectrode)
                            {
                                this.m_EarthElectrodeExistUpstream = true;
                            }
                            if (distributor.ParentDistributor.EquipotentialBonding)
                            {
                                this.m_EquipotentialBondingExistUpstream = true;
                            }
                        }
                        // This move up mirrors the UPS branch: a trunking parent adds its tap-off
                        // segment, then the next circuit and parent are read from the new board.
                        distributor = parentDistributor;
                        if ((distributor is CircuitBusbarTrunking) && networkDataUsable)
                        {
                            double tapOffDistance = Math.Abs(((CircuitBusbarTrunking)distributor).TapOffDistance[distributor.CircuitPositionInCircuitList(circuit)]);
                            networkDataUsable = this.AddNetworkCircuitCableImpedance(distributorInMatrixFound, distributor, circuit, null, zBase, transformerRatioFactor, this.m_ITsystemSuppliedFromTNsystemLxN, (CircuitBusbarTrunking) distributor, tapOffDistance);
                        }
                        // Here the IT candidate must also have no transformer between it and the
                        // active board.
                        if ((((distributorFromEqualNodeNumberArray == null) && EarthingArrangement.IsIT(distributor.EarthingArrangement)) && (this.m_EquipotentialBondingExistUpstream && distributor.NodeInMatrix)) && !this.m_UpstreamTransformer)
                        {
                            distributorFromEqualNodeNumberArray = distributor;
                        }
                        circuit = distributor.FeedingCircuit;
                        parentDistributor = distributor.ParentDistributor;
                    }
                }
            }
            // Everything below runs only when no impedance step cleared networkDataUsable;
            // otherwise the board keeps the zero currents.
            if (networkDataUsable)
            {
                // A non-negative node number means the node board is in the impedance matrix; its
                // matrix impedances are added together with the squared ratio factor accumulated
                // on the walk.
                if (nodeNo >= 0)
                {
                    this.AddImpedancesForDistributorInMatrix(nodeDistributor, distributorFromEqualNodeNumberArray, transformerNotInMatrix, transformerRatioFactor);
                }
                else
                {
                    // The low-voltage network impedance is added when no UPS is upstream, the
                    // start board is DC or not three-line, or the UPS has a static switch, and
                    // only for a low-voltage network. It uses the last zBase from the walk.
                    bool addLowVoltageNetwork = ((this.m_UpsUpstream == null) || EarthingArrangement.IsDC(this.m_Plant.StartDistributionBoard.EarthingArrangement)) || (!LiveConductorArrangement.Is3Line(this.m_Plant.StartDistributionBoard.LiveConductorArrangement));
                    if (this.m_UpsUpstream != null)
                    {
                        addLowVoltageNetwork = addLowVoltageNetwork || this.m_UpsUpstream.StaticSwitch;
                    }
                    if (addLowVoltageNetwork && this.m_Plant.NetworkDefinition is LowVoltageNetwork)
                    {
                        this.AddImpedancesForLowVoltageNetwork(zBase);
                    }
                }
                // When the active board is itself a trunking, its own busbar impedance is placed
                // in the distributor slot.
                if (this.m_ActiveDistributor is CircuitBusbarTrunking)
                {
                    CircuitBusbarTrunking trunking;
                    this.m_BrgBts[BrgBtsEnum.BtsInDistributor].BtsInCircuit = (CircuitBusbarTrunking) this.m_ActiveDistributor;
                    // An end-fed trunking uses its full length. Otherwise the longer side from the
                    // feed point is used: a length of 100 with 30 to the left gives 70.
                    if (((CircuitBusbarTrunking) this.m_ActiveDistributor).EndPointFeeding)
                    {
                        this.m_BrgBts[BrgBtsEnum.BtsInDistributor].Length = Math.Abs(((CircuitBusbarTrunking)this.m_ActiveDistributor).Length);
                    }
                    else
                    {
                        this.m_BrgBts[BrgBtsEnum.BtsInDistributor].Length = Math.Max(((CircuitBusbarTrunking)this.m_ActiveDistributor).LengthToLeft, (((CircuitBusbarTrunking)this.m_ActiveDistributor).Length - ((CircuitBusbarTrunking)this.m_ActiveDistributor).LengthToLeft));
                    }
                    // Impedances are computed only when a busbar product is assigned, using a
                    // laying configuration that carries only the trunking's ambient temperature.
                    if (((CircuitBusbarTrunking) this.m_ActiveDistributor).BtsUsed != null)
                    {
                        CircuitLayingConfiguration laying = new CircuitLayingConfiguration();
                        laying.WiringCode3 = WiringCode3Enum.NotRelevant;
                        laying.AmbientTemperature = (trunking = (CircuitBusbarTrunking) this.m_ActiveDistributor).AmbientTemperature;
                        // Passing 1/Zbase of the primary bridge cable scales the busbar impedances
                        // to the same per-unit base as the rest of the arrays.
                        this.m_BrgBts[BrgBtsEnum.BtsInDistributor].BtsImpedances = ((CableBtsApplied)trunking.BtsUsed).Impedances(this.m_Plant.NetworkDefinition.SystemFrequency, this.m_ActiveDistributor.LiveConductorArrangement, this.m_ActiveDistributor.EarthingArrangement, true, false, trunking.DesignBasis, laying, 1, 1.0 / this.m_BrgCables[CircuitCableEnum.Primary].Zbase);
                    }
                }
                // The primary bridge cable takes the board's conductors, earthing, live
                // arrangement and base after the walk.
                this.m_BrgCables[CircuitCableEnum.Primary].NConductorAvailable = this.m_NConductorAvailableUpstream;
                this.m_BrgCables[CircuitCableEnum.Primary].PEConductorAvailable = this.m_PEConductorAvailableUpstream;
                this.m_BrgCables[CircuitCableEnum.Primary].EarthingArrangement = this.m_ActiveDistributor.EarthingArrangement;
                this.m_BrgCables[CircuitCableEnum.Primary].LiveConductorArrangement = this.m_ActiveDistributor.LiveConductorArrangement;
                this.m_BrgCables[CircuitCableEnum.Primary].Ubase = this.m_ActiveDistributor.Ubase;
                // The shallow copy of the board becomes the terminating element of a temporary
                // circuit fed from the board itself.
                this.m_ActiveTerminator = (CircuitTermination) this.m_ActiveDistributor.CopyShallow();
                this.m_UpstremNetDataAvailable = true;
                // With zero length and cleared impedances the primary cable adds nothing, so the
                // currents computed for it are those at the board itself.
                this.m_BrgCables[CircuitCableEnum.Primary].Length = 0.0;
                this.m_BrgCables[CircuitCableEnum.Primary].IsActive = true;
                this.m_BrgCables[CircuitCableEnum.Primary].ClearCableImpedances();
                this.m_ActiveCircuit = new FebCircuit {
                    FebPlant = this.m_Plant,
                    DesignBasis = this.m_ActiveTerminator.DesignBasis,
                    FirstConnectedElement = this.m_ActiveTerminator,
                    LiveConductorArrangement = this.m_ActiveDistributor.LiveConductorArrangement,
                    FedFrom = this.m_ActiveDistributor
                };
                // These settings make CalculateFaultCurrents work in board mode and use the
                // upstream device slots filled during the walk.
                this.m_CalulatingForDistributor = true;
                this.m_BrgPdShortCircuitEnum = CircuitProtectiveDeviceEnum.UpstreamShortCircuit;
                this.m_BrgPdOverloadEnum = CircuitProtectiveDeviceEnum.UpstreamOverload;
                this.CalculateFaultCurrents();
                // For each current index whose UPS-path current on the primary cable in state 0 is
                // non-zero, the UPS short-time, long-time and thermal-limit currents are stored
                // divided by 1000; the other indices are zero.
                if (this.m_UpsUpstream != null)
                {
                    for (int i = 0; i < FebMath.MAXCUR; i++)
                    {
                        if (this.m_BrgCables[CircuitCableEnum.Primary].IkCableUps[CircuitCableEnum.Primary][i, 0].Magnitude > 0.0)
                        {
                            this.m_IkUpsShortTime[i] = new Complex(this.m_UpsUpstream.ShortTimeI / 1000.0, 0.0);
                            this.m_IkUpsLongTime[i] = new Complex(this.m_UpsUpstream.LongTimeI / 1000.0, 0.0);
                            this.m_IkUpsOverloadLimit[i] = new Complex(this.m_UpsUpstream.ThermalOverloadLimit / 1000.0, 0.0);
                        }
                        else
                        {
                            this.m_IkUpsLongTime[i] = Complex.Zero;
                            this.m_IkUpsShortTime[i] = Complex.Zero;
                            this.m_IkUpsOverloadLimit[i] = Complex.Zero;
                        }
                    }
                    // The three UPS current sets are referred back through the accumulated current
                    // ratio and vector group, with the board's IT status passed along.
                    this.TransformIkThroughTransformerReverse(this.m_IkUpsShortTime, this.m_UpsUpstreamCurrentRatio, this.m_UpsUpstreamVectorGroup, EarthingArrangement.IsIT(this.m_ActiveDistributor.EarthingArrangement));
                    this.TransformIkThroughTransformerReverse(this.m_IkUpsLongTime, this.m_UpsUpstreamCurrentRatio, this.m_UpsUpstreamVectorGroup, EarthingArrangement.IsIT(this.m_ActiveDistributor.EarthingArrangement));
                    this.TransformIkThroughTransformerReverse(this.m_IkUpsOverloadLimit, this.m_UpsUpstreamCurrentRatio, this.m_UpsUpstreamVectorGroup, EarthingArrangement.IsIT(this.m_ActiveDistributor.EarthingArrangement));
                }
                // The fault currents come in groups of three per fault type; the board stores the
                // first entry of each group as its maximum and the third as its minimum, and the
                // middle entries are not stored.
                Complex[] faultCurrents = this.GetFaultCurrentsForCable(CircuitCableEnum.Primary);
                this.m_ActiveDistributor.Ik3pMax = faultCurrents[0];
                this.m_ActiveDistributor.Ik2pMax = faultCurrents[3];
                this.m_ActiveDistributor.Ik1pMax = faultCurrents[6];
                this.m_ActiveDistributor.IefMax = faultCurrents[9];
                this.m_ActiveDistributor.Ik3pMin = faultCurrents[2];
                this.m_ActiveDistributor.Ik2pMin = faultCurrents[5];
                this.m_ActiveDistributor.Ik1pMin = faultCurrents[8];
                this.m_ActiveDistributor.IefMin = faultCurrents[11];
                // The total loop impedance is stored only for the Swedish, UK and Finnish design
                // bases.
                if ((DesignBasis.IsSweden(this.m_Plant.StartDistributionBoard.DesignBasis) || DesignBasis.IsUK(this.m_Plant.StartDistributionBoard.DesignBasis)) || DesignBasis.IsFinland(this.m_Plant.StartDistributionBoard.DesignBasis))
                {
                    this.m_ActiveDistributor.Zloop = this.GetLoopImpedanceTotal();
                }
                // Both flags are left false after the board values are written, even though
                // CalculateFaultCurrents has just run.
                this.m_FaultCurrentsCalculated = false;
                this.m_VoltageDropsCalculated = false;
            }
        }
    }
}
