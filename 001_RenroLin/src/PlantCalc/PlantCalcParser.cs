/*
 * Runs the network calculations on a plant, then walks its distribution tree and flattens selected
 * calculated values into a list of CalcProp records. The static Go overloads each create a fresh
 * parser. CalcPlant prepares the RenroLinClass calculator (load currents, impedance matrices,
 * circuit checks) before any value is read. The start board's values are reported first;
 * RecursivelyParseInstallation then walks each circuit's chain of objects depth-first, descending
 * into downstream distributors, while EvaluateObject dispatches each object by type. Every value
 * goes through ReportValue, which stamps it with the parser's current circuit, component and
 * position, so those fields must be set before each evaluation.
 */
#region Using directives

using System;
using System.Collections.Generic;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;

#endregion

namespace RenroLin.PlantCalc
{    
    /// <summary>
    /// Holds the cursor state that ReportValue copies into each record; because the constructor is
    /// private, each instance serves the single CalcPlant run started by a static Go call.
    /// </summary>
    public class PlantCalcParser
    {
        /// <summary>
        /// Gates the extended blocks in several Evaluate methods; nothing in this class assigns it,
        /// so it keeps the bool default false.
        /// </summary>
        private bool _showAllProperties;

        /// <summary>
        /// Position text copied into each record; for circuit objects it is built from the
        /// component id path, the circuit's reference designation and a running object index.
        /// </summary>
        private string _position;

        #region Constructors

        /// <summary>
        /// Private, so parsers are only built inside the static Go overloads, and each call gets
        /// its own fields and output list.
        /// </summary>
        private PlantCalcParser()
        {

        }
        
        #endregion

        /// <summary>
        /// Plant being evaluated, set at the start of CalcPlant and read for design criteria and
        /// board comparisons.
        /// </summary>
        private FebDokPlant _plant { get; set; }        

        /// <summary>
        /// Calculator holding the computed network state; its active distributor is set before each
        /// circuit check, and the Evaluate methods read its result arrays.
        /// </summary>
        private RenroLinClass _brg { get; set; }
        
        /// <summary>
        /// Set once in CalcPlant to the start distribution board and not changed during the
        /// recursive walk, so every read of it refers to that board.
        /// </summary>
        private CircuitDistributor _distributor { get; set; }
        
        /// <summary>
        /// Circuit currently being walked; it is still null while the start board is evaluated, so
        /// those records carry no circuit.
        /// </summary>
        private FebCircuit _circuit { get; set; }
        
        /// <summary>
        /// Object currently being reported; it also serves as the cursor of the downstream walk in
        /// RecursivelyParseInstallation.
        /// </summary>
        private MelmeVik.FebObject _component { get; set; }

        /// <summary>
        /// Collects records in the order ReportValue is called; CalcPlant returns this list itself.
        /// </summary>
        private List<CalcProp> _output { get; set; }

        /// <summary>
        /// Copied into every record; null when the caller passes no version.
        /// </summary>
        public string FebdokVersion { get; set; }

        /// <summary>
        /// Copied into every record; 0 when the caller passes no id.
        /// </summary>
        public int PlantId { get; set; }

        /// <summary>
        /// Loads the plant by id and evaluates it, passing the id on so each record carries it;
        /// returns null rather than an empty list when the plant cannot be opened.
        /// </summary>
        public static IEnumerable<RenroLin.PlantCalc.CalcProp> Go(int plantId, string febdokVersion = null)
        {
            FebDokPlant plant = FebDokFile.OpenPlant(plantId, false, true, true);
            if (plant == null)
                return null;

            return PlantCalcParser.Go(plant, febdokVersion, plantId: plantId);
        }

         /// <summary>
         /// Go trough a FebDok Board and calculate all relevant values and return them as a list
         /// </summary>
         /// <param name="plant">The FebDok Board</param>
         /// <param name="febdokVersion">The version attached to each calculated value</param>
         /// <param name="plantId">The plant id attached to each calculated value</param>
         /// <returns>The calculated values</returns>
        public static IEnumerable<CalcProp> Go(FebDokPlant plant, string febdokVersion = null, int plantId = 0)
        {
            // A new parser per call keeps the cursor fields and output lists of separate runs
            // apart.
            PlantCalcParser parser = new PlantCalcParser();
            return parser.CalcPlant(plant, febdokVersion, plantId: plantId);

        }

        /// <summary>
        /// The preparation order matters: load currents are aggregated and the impedance matrices
        /// are built and established before any circuit check, because the checks and the later
        /// reads use those results. Only then are the start board's values reported and the tree
        /// walked from the top board.
        /// </summary>
        private List<CalcProp> CalcPlant(FebDokPlant plant, string febdokVersion, int plantId = 0)
        {
            _plant = plant;
            _output = new List<CalcProp>();

            this.FebdokVersion = febdokVersion;
            this.PlantId = plantId;

            // The calculator is bound to this plant and pointed at the start board before it
            // aggregates load currents from that board downward.
            _brg = new RenroLinClass() { m_Plant = plant };
            _brg.SetActiveDistributor(plant.StartDistributionBoard);
            _distributor = plant.StartDistributionBoard;

            // The aggregated currents computed here are what the start board and distributor
            // evaluations later read through AggregatedLoadCurrents.
            _brg.UpdateAggregatedLoadCurrents(plant.StartDistributionBoard);
            // Mark the circuits, which will carry the Current if the DesignBasis is set to Load on one of the upstream Distributors
            _brg.UpdateRatedInOverloadPd(plant.StartDistributionBoard);
            //Construct and establish the impedance matrices
            _brg.ConstructImpedanceMatrices();
            _brg.EstablishImpedanceMatrices();
           
            // Circuits of the high voltage board are checked only when the network definition is
            // high voltage, with the active distributor switched to that board for those checks.
            if (plant.NetworkDefinition is HighVoltageNetwork)
            {
                _brg.SetActiveDistributor(plant.HighVoltageDistributionBoard);
                foreach (FebCircuit fc in ((CircuitDistributor)plant.HighVoltageDistributionBoard).DbCircuits)
                {
                    _brg.CheckCircuit(fc, null);
                }
            }
            // Switches the active distributor back to the start board so its circuit check runs
            // against that board after the high voltage pass.
            _brg.SetActiveDistributor(plant.StartDistributionBoard);
            _brg.CheckDistributorCircuits(plant.StartDistributionBoard, null, true, true);

            #region StartDistributionBoard

            // Start board records get the bare name "StartDistributionBoard" as their position and
            // the board itself as their component.
            _position = nameof(plant.StartDistributionBoard);
            _component = plant.StartDistributionBoard;
            EvaluateStartDistributor(plant.StartDistributionBoard);

            #region Distributors and Cirucits

            // The walk starts at the high voltage board when one exists; otherwise it starts at
            // the start board.
            if (plant.HighVoltageDistributionBoard != null)
            {
                RecursivelyParseInstallation(plant.HighVoltageDistributionBoard, nameof(plant.HighVoltageDistributionBoard));
            }
            else
            {
                RecursivelyParseInstallation(plant.StartDistributionBoard, nameof(plant.StartDistributionBoard));
            }

            #endregion

            #endregion

            // Returns the shared list rather than a copy, with records in walk order.
            return _output;

        }

        /// <summary>
        /// For each circuit of the board, sets the board active, checks the circuit, finds its
        /// losses and computes its total voltage drop, then reports each object along the circuit
        /// and recurses into a terminating distributor. Positions grow with depth: board
        /// "StartDistributionBoard" with circuit "F1" gives
        /// "StartDistributionBoard_Circuit[F1]_Object0", and a board at that circuit's end receives
        /// "StartDistributionBoard_Circuit[F1]", so its circuit "F2" yields
        /// "StartDistributionBoard_Circuit[F1]_Circuit[F2]_Object0".
        /// </summary>
        private void RecursivelyParseInstallation(CircuitDistributor distributor, string componentId)
        {
            foreach (FebCircuit fc in distributor.DbCircuits)
            {
                _circuit = fc;
                // Set on every iteration because the recursive call for the previous circuit
                // leaves another board active.
                _brg.SetActiveDistributor(distributor);
                // Check, losses and voltage drop are computed before the objects are read, because
                // the Evaluate methods report from the calculator's state for this circuit.
                _brg.CheckCircuit(fc, null);
                _brg.FindLossesInCircuit(fc, false);
                _brg.CalculateVoltageDropTotal();
                // The index restarts at 0 for every circuit and counts objects in downstream
                // order.
                int objectNo = 0;
                _component = fc.FirstConnectedElement;
                // Stops when an object has no downstream neighbour; a circuit without a first
                // element reports nothing but can still recurse.
                while (_component != null)
                {

                    _position = $"{componentId}_Circuit[{fc.ReferenceDesignation}]_Object{objectNo}";
                    
                    EvaluateObject(_component);
                    objectNo += 1;
                    // Advanced only after evaluation, because ReportValue reads _component as the
                    // record's component.
                    _component = _component.ConnectedDownstreamInCircuit;
                }
                // The recursion is depth-first: every circuit of a downstream board is reported
                // before the next circuit of this board. The recursion overwrites _circuit, but
                // the next iteration sets it again before use.
                if (fc.CircuitTerminator is CircuitDistributor)
                {
                    RecursivelyParseInstallation((CircuitDistributor)fc.CircuitTerminator,
                        $"{componentId}_Circuit[{fc.ReferenceDesignation}]");

                }
            }
        }


        /// <summary>
        /// Evaluates the start distributor.
        /// </summary>
        /// <param name="startDistributor">The start distributor.</param>
        private void EvaluateStartDistributor(DistributionBoard startDistributor)
        {
            #region Basic
            // Reports the start board's values. DesignBasis is stored as its integer enum value,
            // because records hold only doubles. Losses are divided by 1000 here (2500 becomes
            // 2.5), whereas EvaluateDistributor reports losses unscaled. _distributor was set to
            // this same board in CalcPlant, so reads through it and through the parameter reach
            // one object.
            ReportValue("Distributor.DesignBasis", (int)startDistributor.DesignBasis);
            ReportValue("Distributor.Ib", startDistributor.Ib);
            // Ambient temperatur in °C 
            ReportValue("Distributor.AmbientTemperature", startDistributor.AmbientTemperature);
            // Un
            ReportValue("Distributor.Un", startDistributor.Un);
            // Losses
            ReportValue("Distributor.Losses", startDistributor.Losses / 1000.0);

            #region Ik Values
            //short circuit
            if (_brg.MayCalculateFaultCurrents() == FaultCurrentsCalculationEnum.OK)
            {
                // Fault currents are read only when the calculator allows it, and only when the
                // BTS slot has no circuit entry or has one with a BTS in use.
                if (_brg.m_BrgBts[BrgBtsEnum.BtsInDistributor].BtsInCircuit == null || _brg.m_BrgBts[BrgBtsEnum.BtsInDistributor].BtsInCircuit.BtsUsed != null)
                {
                    //just a few calculations will be made
                    if (!EarthingArrangement.IsDC(_distributor.EarthingArrangement))
                    {
                        // Three-line boards report three-phase maxima and minima as magnitudes,
                        // each paired with the power factor that FebMath.PowerFactor derives from
                        // the complex value.
                        if (LiveConductorArrangement.Is3Line(_distributor.LiveConductorArrangement))
                        {
                            ReportValue("Distributor.Ik3pMax", _distributor.Ik3pMax.Magnitude);
                            ReportValue("Distributor.Ik3pMaxCosphi", FebMath.PowerFactor(_distributor.Ik3pMax));
                            ReportValue("Distributor.Ik3pMin", _distributor.Ik3pMin.Magnitude);
                            ReportValue("Distributor.Ik3pMinCosphi", FebMath.PowerFactor(_distributor.Ik3pMin));
                        }

                        // Two-phase values are reported for three-line or two-line arrangements.
                        if ((LiveConductorArrangement.Is3Line(_distributor.LiveConductorArrangement)) ||
                            (LiveConductorArrangement.Is2Line(_distributor.LiveConductorArrangement)) ||
                            (EarthingArrangement.IsDC(_distributor.EarthingArrangement)))
                        {
                            ReportValue("Distributor.Ik2pMax", _distributor.Ik2pMax.Magnitude);
                            ReportValue("Distributor.Ik2pMaxCosphi", FebMath.PowerFactor(_distributor.Ik2pMax));
                            ReportValue("Distributor.Ik2pMin", _distributor.Ik2pMin.Magnitude);
                            ReportValue("Distributor.Ik2pMinCosphi", FebMath.PowerFactor(_distributor.Ik2pMin));
                        }

                        // Single-phase values require a neutral conductor in the arrangement.
                        if (LiveConductorArrangement.IsWithN(_distributor.LiveConductorArrangement))
                        {
                            ReportValue("Distributor.Ik1pMax", _distributor.Ik1pMax.Magnitude);
                            ReportValue("Distributor.Ik1pMaxCosphi", FebMath.PowerFactor(_distributor.Ik1pMax));
                            ReportValue("Distributor.Ik1pMin", _distributor.Ik1pMin.Magnitude);
                            ReportValue("Distributor.Ik1pMinCosphi", FebMath.PowerFactor(_distributor.Ik1pMin));
                        }

                        // The earth fault maximum is reported only for TN or ImpNet earthing.
                        if (EarthingArrangement.IsTN(_distributor.EarthingArrangement) ||
                            EarthingArrangement.IsImpNet(_distributor.EarthingArrangement))
                        {
                            ReportValue("Distributor.IefMax", _distributor.IefMax.Magnitude);
                            ReportValue("Distributor.IefMaxCosphi", FebMath.PowerFactor(_distributor.IefMax));
                        }

                        // The minimum earth fault current and the peak current are reported only
                        // when positive, so a zero value leaves no record at all.
                        if (_distributor.IefMin.Magnitude > 0.0)
                        {
                            ReportValue("Distributor.IefMin", _distributor.IefMin.Magnitude);
                            ReportValue("Distributor.IefMinCosphi", FebMath.PowerFactor(_distributor.IefMin));
                        }

                        if (_distributor.IpkMax > 0.0)
                        {
                            ReportValue("Distributor.IpkMax", _distributor.IpkMax);
                        }

                    }

                }

            }
            #endregion

            #region Voltage Drop

            //check the voltage drop
            if ((_plant.PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents) &&
                (_distributor != _plant.StartDistributionBoard) &&
                (_distributor != _plant.HighVoltageDistributionBoard) &&
                _plant.PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents)
            {
                _brg.CalculateVoltageDropToDistributer(false, _distributor);
                if (LiveConductorArrangement.IsWithN(_distributor.LiveConductorArrangement))
                {
                    // In these keys, vectors 0, 1 and 2 pair with L1, L2 and L3 and vector 3 with
                    // N; each voltage is the magnitude of a vector difference.
                    ReportValue("Distributor.VoltageL1N", (_brg.m_VoltageVectorsAtDistributor[0] - _brg.m_VoltageVectorsAtDistributor[3]).Magnitude);
                    ReportValue("Distributor.VoltageL2N", (_brg.m_VoltageVectorsAtDistributor[1] - _brg.m_VoltageVectorsAtDistributor[3]).Magnitude);
                    ReportValue("Distributor.VoltageL3N", (_brg.m_VoltageVectorsAtDistributor[2] - _brg.m_VoltageVectorsAtDistributor[3]).Magnitude);
                }

                if (!EarthingArrangement.IsDC(_distributor.EarthingArrangement))
                {
                    if (LiveConductorArrangement.IsWithL1(_distributor.LiveConductorArrangement) &&
                        LiveConductorArrangement.IsWithL2(_distributor.LiveConductorArrangement))
                    {
                        ReportValue("Distributor.VoltageL1L2", (_brg.m_VoltageVectorsAtDistributor[0] - _brg.m_VoltageVectorsAtDistributor[1]).Magnitude);
                    }
                    if (LiveConductorArrangement.IsWithL1(_distributor.LiveConductorArrangement) &&
                        LiveConductorArrangement.IsWithL3(_distributor.LiveConductorArrangement))
                    {
                        ReportValue("Distributor.VoltageL1L3", (_brg.m_VoltageVectorsAtDistributor[0] - _brg.m_VoltageVectorsAtDistributor[2]).Magnitude);
                    }
                    if (LiveConductorArrangement.IsWithL2(_distributor.LiveConductorArrangement) &&
                        LiveConductorArrangement.IsWithL3(_distributor.LiveConductorArrangement))
                    {
                        ReportValue("Distributor.VoltageL2L3", (_brg.m_VoltageVectorsAtDistributor[1] - _brg.m_VoltageVectorsAtDistributor[2]).Magnitude);
                    }
                }
            }

            #endregion

            #region Load currents

            if ((LiveConductorArrangement.IsWithL1(_distributor.LiveConductorArrangement)) || 
                (EarthingArrangement.IsDC(_distributor.EarthingArrangement)))
            {
                // The L1 and L2 sums are also reported for DC boards; L3 and N are reported only
                // when that conductor is in the arrangement.
                ReportValue("Distributor.IsumL1", _distributor.AggregatedLoadCurrents[(int)PhaseEnum.L1].Magnitude);
            }

            if ((LiveConductorArrangement.IsWithL2(_distributor.LiveConductorArrangement)) || 
                (EarthingArrangement.IsDC(_distributor.EarthingArrangement)))
            {
                ReportValue("Distributor.IsumL2", _distributor.AggregatedLoadCurrents[(int)PhaseEnum.L2].Magnitude);
            }

            if (LiveConductorArrangement.IsWithL3(_distributor.LiveConductorArrangement))
            {
                ReportValue("Distributor.IsumL3", _distributor.AggregatedLoadCurrents[(int)PhaseEnum.L3].Magnitude);
            }

            if (LiveConductorArrangement.IsWithN(_distributor.LiveConductorArrangement))
            {
                ReportValue("Distributor.IsumN", _distributor.AggregatedLoadCurrents[(int)PhaseEnum.N].Magnitude);
            }

            #endregion

            #region In of down stream DB's (only for branch nodes)

            // Only branch node boards report downstream rated protective-device sums; array
            // indices 0, 1 and 2 pair with L1, L2 and L3.
            if (_distributor is BranchNode)
            {
                if (LiveConductorArrangement.IsWithL1(_distributor.LiveConductorArrangement))
                {
                    ReportValue("Distributor.InSumL1", ((BranchNode)_distributor).SumRatedInProtectiveDeviceDownstream[0]);
                }
                if (LiveConductorArrangement.IsWithL2(_distributor.LiveConductorArrangement))
                {
                    ReportValue("Distributor.InSumL2", ((BranchNode)_distributor).SumRatedInProtectiveDeviceDownstream[1]);
                }
                if (LiveConductorArrangement.IsWithL3(_distributor.LiveConductorArrangement))
                {
                    ReportValue("Distributor.InSumL3", ((BranchNode)_distributor).SumRatedInProtectiveDeviceDownstream[2]);
                }
            }
            #endregion

            #endregion

        }

        // dispatch to the evaluation matching the circuit object
        private void EvaluateObject(MelmeVik.FebObject fob)
        {
            // Type tests run in this order and the first match wins, so if one listed type derives
            // from another, the earlier branch takes it; objects of any unlisted type add no
            // records.
            if (fob is CircuitCable)
            {

                EvaluateCable(fob as CircuitCable);

            }
            else if (fob is CircuitProtectiveDevice)
            {
                //evaluate circuit breakers and fuses  

                EvaluateProtectiveDevice(fob as CircuitProtectiveDevice);

            }
            else if (fob is CircuitDistributor)
            {
                //evaluate distributers from grupenode to start distributor
                EvaluateDistributor(fob as CircuitDistributor);

            }
            else if (fob is CircuitTransformer)
            {
                //evaluate the transformer
                EvaluateTransformer(fob as CircuitTransformer);

            }
            else if (fob is CircuitFixedLoad)
            {
                //evaluate fixed load
                EvaluateFixedLoad(fob as CircuitFixedLoad);

            }
            else if (fob is CircuitUps)
            {
                //evaluate Ups
                EvaluateUps(fob as CircuitUps);

            }
            else if (fob is CircuitDistributedLoad)
            {
                //evaluate distributed load
                EvaluateDistributedLoad(fob as CircuitDistributedLoad);

            }
            else if (fob is CircuitVariableLoad)
            {
                //evaluate CircuitVariableLoad
                EvaluateVariableLoad(fob as CircuitVariableLoad);

            }
            else if (fob is CircuitLoadSwitchDisconnector)
            {
                //evaluate loadswitchdisconnector
                EvaluateLoadSwitchDisconnector(fob as CircuitLoadSwitchDisconnector);

            }
            else if (fob is CircuitSPD)
            {
                //evaluate SPD
                EvaluateSpd(fob as CircuitSPD);

            }
            else if (fob is CircuitMeter)
            {
                //evaluate meters
                EvaluateMeter(fob as CircuitMeter);

            }
            else if (fob is CircuitControlLoad)
            {
                //evaluate control load
                EvaluateControlLoad(fob as CircuitControlLoad);

            }
        }

        private void EvaluateControlLoad(CircuitControlLoad controlLoad)
        {
            #region Basic
            
            // These basic values are always reported; the extended block below runs only when
            // _showAllProperties is true.
            ReportValue("ControlLoad.Ib", controlLoad.Ib);

            ReportValue("ControlLoad.CosPhi", controlLoad.CosPhi);            

            ReportValue("ControlLoad.Pn", controlLoad.Pn);

            ReportValue("ControlLoad.Sn", controlLoad.Sn);            

            ReportValue("ControlLoad.Un", controlLoad.Un);
            #endregion

            #region Extended
            
            if (_showAllProperties)
            {
                ReportValue("ControlLoad.DiversityFactor", controlLoad.DiversityFactor);

                ReportValue("ControlLoad.LineLineVoltage", controlLoad.LineLineVoltage);

                ReportValue("ControlLoad.LineNeutralVoltage", controlLoad.LineNeutralVoltage);

                ReportValue("ControlLoad.SystemReferenceVoltage", controlLoad.SystemReferenceVoltage);

                ReportValue("ControlLoad.Ubase", controlLoad.Ubase);

                ReportValue("ControlLoad.UtilizationFactor", controlLoad.UtilizationFactor);

            }
            #endregion
            
        }        
        
        private void EvaluateMeter(CircuitMeter meter)
        {
            
        }        

        private void EvaluateSpd(CircuitSPD spd)
        {
            
        }        
        
        private void EvaluateLoadSwitchDisconnector(CircuitLoadSwitchDisconnector loadSwitchDisconnector)
        {
            
        }


        private void EvaluateVariableLoad(CircuitVariableLoad variableLoad)
        {
            #region Basic
            // Unlike the control load, the variable load reports its extended values
            // unconditionally.
            ReportValue("VariableLoad.Ib", variableLoad.Ib);
            ReportValue("VariableLoad.CosPhi", variableLoad.CosPhi);
            ReportValue("VariableLoad.Pn", variableLoad.Pn);
            ReportValue("VariableLoad.Sn", variableLoad.Sn);
            ReportValue("VariableLoad.Un", variableLoad.Un);
            ReportValue("VariableLoad.UtilizationFactor", variableLoad.UtilizationFactor);
            ReportValue("VariableLoad.DiversityFactor", variableLoad.DiversityFactor);
            #endregion

            #region Extended
            ReportValue("VariableLoad.Ubase", variableLoad.Ubase);
            ReportValue("VariableLoad.SystemReferenceVoltage", variableLoad.SystemReferenceVoltage);
            ReportValue("VariableLoad.LineNeutralVoltage", variableLoad.LineNeutralVoltage);
            ReportValue("VariableLoad.LineLineVoltage", variableLoad.LineLineVoltage);
            #endregion
        }

        private void EvaluateDistributedLoad(CircuitDistributedLoad distributedLoad)
        {
            #region Basic
            // Every value is reported unconditionally, in the order listed.
            ReportValue("DistributedLoad.BranchingLength", distributedLoad.BranchingLength);
            ReportValue("DistributedLoad.CosPhi", distributedLoad.CosPhi);
            ReportValue("DistributedLoad.DistanceToFirstLoad", distributedLoad.DistanceToFirstLoad);
            ReportValue("DistributedLoad.DiversityFactor", distributedLoad.DiversityFactor);
            ReportValue("DistributedLoad.Ib", distributedLoad.Ib);
            ReportValue("DistributedLoad.IntermediateLoadDistance", distributedLoad.IntermediateLoadDistance);
            ReportValue("DistributedLoad.LineLineVoltage", distributedLoad.LineLineVoltage);
            ReportValue("DistributedLoad.LineNeutralVoltage", distributedLoad.LineNeutralVoltage);
            ReportValue("DistributedLoad.MaxTotalCircuitLoadCurrent", distributedLoad.MaxTotalCircuitLoadCurrent);
            ReportValue("DistributedLoad.Pn", distributedLoad.Pn);
            ReportValue("DistributedLoad.Sn", distributedLoad.Sn);
            ReportValue("DistributedLoad.StartingCurrentRatio", distributedLoad.StartingCurrentRatio);
            ReportValue("DistributedLoad.SystemReferenceVoltage", distributedLoad.SystemReferenceVoltage);
            ReportValue("DistributedLoad.TotalFeederLength", distributedLoad.TotalFeederLength);
            ReportValue("DistributedLoad.Ubase", distributedLoad.Ubase);
            ReportValue("DistributedLoad.Un", distributedLoad.Un);
            ReportValue("DistributedLoad.UtilizationFactor", distributedLoad.UtilizationFactor);
            #endregion

        }

        private void EvaluateUps(CircuitUps ups)
        {
            // Produces three min/max pairs for the UPS (power, primary current, secondary
            // current), where a maximum of 100000 marks no limit. The factor combines the
            // terminator's live-conductor factor with the adjusted secondary voltage, and is used
            // to turn a current into a power.
            double noOfConductsFactor = FebMath.GetNoOfLiveConductorsFactor(_circuit.CircuitTerminator.LiveConductorArrangement,
                _circuit.CircuitTerminator) * FebMath.GetAdjustedValue(ups.UnSecondary);
            double no = 100000.0;
            if (_circuit.CircuitTerminator is DistributionBoard ||
                _circuit.CircuitTerminator is BranchNode ||
                _circuit.CircuitTerminator is GroupNode)
            {
                // DistributionBoardOperationEnum declares no parallel feeding, so every board
                // gets the limit.
                {
                    // 0.25 times the factor equals 250 times the factor divided by 1000, i.e. the
                    // power at 250 A, which matches the 250 A current maxima used for boards
                    // below.
                    no = 0.25 * noOfConductsFactor;
                }
            }
            // The minimum power converts the terminator's load current the same way; for example,
            // Ib 100 with a factor of 690 gives 69.
            double no2 = _circuit.CircuitTerminator.Ib * noOfConductsFactor / 1000.0;
            if (_circuit.UpsOutputTransformer != null)
            {
                // The transformer ratio scales the maximum only when it is below the 100000
                // sentinel, so "no limit" stays recognisable, while the minimum is always scaled.
                if (no < 100000.0)
                {
                    no *= _circuit.UpsOutputTransformer.TransformerRatio(false);
                }
                no2 *= _circuit.UpsOutputTransformer.TransformerRatio(false);
            }
            ReportValue("Ups.PowerMinValue", no2);
            ReportValue("Ups.PowerMaxValue", no);
            no = 100000.0;
            if (_circuit.CircuitTerminator is DistributionBoard ||
                _circuit.CircuitTerminator is BranchNode ||
                _circuit.CircuitTerminator is GroupNode)
            {
                // DistributionBoardOperationEnum declares no parallel feeding, so every board
                // gets the limit.
                {
                    no = 250.0;
                }
            }
            // Primary current is derived from rated power: Sn 10 with UnPrimary 400 gives
            // 1000·10/(1.732·400) ≈ 14.4 on three-line circuits, and 1000·10/400 = 25 otherwise.
            if (LiveConductorArrangement.Is3Line(_circuit.LiveConductorArrangement))
            {
                no2 = 1000.0 * ups.Sn / (FebMath.SQR3 * ups.UnPrimary);
            }
            else
            {
                no2 = 1000.0 * ups.Sn / ups.UnPrimary;
            }
            ReportValue("Ups.InPrimaryMinValue", no2);
            ReportValue("Ups.InPrimaryMaxValue", no);
            noOfConductsFactor = FebMath.GetNoOfLiveConductorsFactor(_circuit.CircuitTerminator.LiveConductorArrangement,
                _circuit.CircuitTerminator) * FebMath.GetAdjustedValue(ups.UnSecondary);
            no = 100000.0;
            if (_circuit.CircuitTerminator is DistributionBoard ||
                _circuit.CircuitTerminator is BranchNode ||
                _circuit.CircuitTerminator is GroupNode)
            {
                // DistributionBoardOperationEnum declares no parallel feeding, so every board
                // gets the limit.
                {
                    no = 250.0;
                }
            }
            // The secondary minimum is the terminator's load current itself, scaled by the output
            // transformer ratio when a transformer is present.
            no2 = _circuit.CircuitTerminator.Ib;
            if (_circuit.UpsOutputTransformer != null)
            {
                if (no < 100000.0)
                {
                    no *= _circuit.UpsOutputTransformer.TransformerRatio(false);
                }
                no2 *= _circuit.UpsOutputTransformer.TransformerRatio(false);
            }
            ReportValue("Ups.InSecondaryMinValue", no2);
            ReportValue("Ups.InSecondaryMaxValue", no);
            ReportValue("Ups.Sn", ups.Sn);
            ReportValue("Ups.CosPhi", ups.CosPhi);
            ReportValue("Ups.UnPrimary", ups.UnPrimary);
            ReportValue("Ups.UnSecondary", ups.UnSecondary);
            ReportValue("Ups.InPrimary", ups.InPrimary);
            ReportValue("Ups.InSecondary", ups.InSecondary);
            ReportValue("Ups.RatedeCurrentDifference", (ups.RatedeCurrentDifference));
            ReportValue("Ups.LongTimeI", ups.LongTimeI);
            ReportValue("Ups.LongTimeTime", ups.LongTimeTime);
            ReportValue("Ups.ShortTimeI", ups.ShortTimeI);
            ReportValue("Ups.ShortTimeTime", ups.ShortTimeTime);
            ReportValue("Ups.ThermalOverloadLimit", ups.ThermalOverloadLimit);
            // LoadIbSec is scaled when the UPS flags an output feeder transformer, taking the
            // ratio from the circuit's UpsOutputTransformer.
            double ibval = _circuit.CircuitTerminator.Ib;
            if (ups.OutputFeederTransformer)
            {
                ibval *= _circuit.UpsOutputTransformer.TransformerRatio(false);
            }
            ReportValue("Ups.LoadIbSec", ibval);
            // Static switch limits are reported only for a static switch that is not internally
            // protected.
            if (ups.StaticSwitch && !ups.StaticSwitchInternalProtected)
            {
                // A non-positive maximum Ik time is replaced by 10 on the UPS object itself, so
                // the new value remains on the plant model after this run.
                if (ups.StaticSwitchMaxIkTime <= 0.0)
                {
                    ups.StaticSwitchMaxIkTime = 10.0;
                }
                ReportValue("Ups.StaticSwitchMaxI2t", ups.StaticSwitchMaxI2t);
                ReportValue("Ups.StaticSwitchMaxIkpeak", ups.StaticSwitchMaxIkpeak);
                ReportValue("Ups.StaticSwitchMaxIkTime", ups.StaticSwitchMaxIkTime);
            }
        }

        private void EvaluateFixedLoad(CircuitFixedLoad fixedLoad)
        {
            #region Basic
            ReportValue("FixedLoad.CosPhi", fixedLoad.CosPhi);
            ReportValue("FixedLoad.DiversityFactor", fixedLoad.DiversityFactor);
            ReportValue("FixedLoad.Ib", fixedLoad.Ib);
            ReportValue("FixedLoad.LineLineVoltage", fixedLoad.LineLineVoltage);
            ReportValue("FixedLoad.LineNeutralVoltage", fixedLoad.LineNeutralVoltage);
            ReportValue("FixedLoad.Pn", fixedLoad.Pn);
            ReportValue("FixedLoad.Sn", fixedLoad.Sn);
            ReportValue("FixedLoad.SystemReferenceVoltage", fixedLoad.SystemReferenceVoltage);
            ReportValue("FixedLoad.Ubase", fixedLoad.Ubase);
            ReportValue("FixedLoad.Un", fixedLoad.Un);
            ReportValue("FixedLoad.UtilizationFactor", fixedLoad.UtilizationFactor);
            #endregion
        }

        private void EvaluateTransformer(CircuitTransformer transformer)
        {
            // Recomputes the total voltage drop before the calculator's voltage-drop fields are
            // read for this transformer. The zero-sequence impedance is reported, as real and
            // imaginary parts, only when Sn exceeds 0.001.
            _brg.CalculateVoltageDropTotal();

            ReportValue("Transformer.Sn", transformer.Sn);
            ReportValue("Transformer.UnPrimary", transformer.UnPrimary);
            ReportValue("Transformer.UnSecondary", transformer.UnSecondary);
            ReportValue("Transformer.Ek", transformer.Ek);
            ReportValue("Transformer.Er", transformer.Er);
            ReportValue("Transformer.Ex", transformer.Ex);
            ReportValue("Transformer.U0r", transformer.U0r);
            ReportValue("Transformer.U0x", transformer.U0x);

            //for calculation of K0
            if (transformer.Sn > 0.001)
            {
                //Zero sequence symmetric components ImpedanceTable in Ohm - in Columns
                ReportValue("Transformer.TrafoZeroSeqImp_R0", transformer.ZZeroSequence(false).Real);
                //Zero sequence symmetric components ImpedanceTable in Ohm - in Columns
                ReportValue("Transformer.TrafoZeroSeqImp_X0", transformer.ZZeroSequence(false).Imaginary);
            }
            // The voltage-drop values are skipped when the stored distributor is the high voltage
            // board.
            if (_distributor != _plant.HighVoltageDistributionBoard)
            {
                //Vorsprung relative - Total
                ReportValue("Transformer.VoltageDropRelativeTotal", _brg.m_VoltageDropRelativeTotal);
                //Vorsprung relative - Verteiler
                ReportValue("Transformer.VoltageDropRelativeDistributor", _brg.m_VoltageDropRelativeDistributor);
                //Vorsprung relative
                ReportValue("Transformer.VoltageDropRelative", 
                    _brg.m_BrgTransformers[CircuitTransformerEnum.Normal].VoltageDropRelative);
                //Ulast
                ReportValue("Transformer.VoltageAtTerminatorTerminals", 
                    _brg.m_VoltageAtTerminatorTerminals);
            }

            // This value is reported in every case, taken from the calculator's active terminator.
            ReportValue("Transformer.TrafoUnForTheLoad", _brg.m_ActiveTerminator.Un);

        }

        private void EvaluateDistributor(CircuitDistributor distributor)
        {
            #region Basic
            // DesignBasis is reported as its integer enum value. The four aggregated load currents
            // below are reported regardless of the board's conductor arrangement, unlike on the
            // start board.
            ReportValue("Distributor.DesignBasis", (int)distributor.DesignBasis);
            ReportValue("Distributor.Ib", distributor.Ib);
            ReportValue("Distributor.CosPhi", distributor.CosPhi);
            ReportValue("Distributor.Pn", distributor.Pn);
            ReportValue("Distributor.Sn", distributor.Sn);
            ReportValue("Distributor.Un", distributor.Un);
            #endregion

            #region Extended
            if (_showAllProperties)
            {
                ReportValue("Distributor.Losses", distributor.Losses);
                ReportValue("Distributor.Ik3pMax.Imaginary", distributor.Ik3pMax.Imaginary);
                ReportValue("Distributor.Ik3pMax.Real", distributor.Ik3pMax.Real);
                ReportValue("Distributor.Ik3pMin.Imaginary", distributor.Ik3pMin.Imaginary);
                ReportValue("Distributor.Ik3pMin.Real", distributor.Ik3pMin.Real);
                ReportValue("Distributor.Ik2pMax.Imaginary", distributor.Ik2pMax.Imaginary);
                ReportValue("Distributor.Ik2pMax.Real", distributor.Ik2pMax.Real);
                ReportValue("Distributor.Ik2pMin.Imaginary", distributor.Ik2pMin.Imaginary);
                ReportValue("Distributor.Ik2pMin.Real", distributor.Ik2pMin.Real);
                ReportValue("Distributor.IefMax.Real", distributor.IefMax.Imaginary);
                ReportValue("Distributor.IefMax.Real", distributor.IefMax.Real);
                ReportValue("Distributor.IefMin.Real", distributor.IefMin.Imaginary);
                ReportValue("Distributor.IefMin.Real", distributor.IefMin.Real);
                ReportValue("Distributor.Ik2pMin.Real", distributor.IpkMax);
            }
            #endregion

            #region Load Current
            ReportValue("Distributor.SumLoadL1", 
                distributor.AggregatedLoadCurrents[(int)PhaseEnum.L1].Magnitude);
            ReportValue("Distributor.SumLoadL2", 
                distributor.AggregatedLoadCurrents[(int)PhaseEnum.L2].Magnitude);
            ReportValue("Distributor.SumLoadL3", 
                distributor.AggregatedLoadCurrents[(int)PhaseEnum.L3].Magnitude);
            ReportValue("Distributor.SumLoadN", 
                distributor.AggregatedLoadCurrents[(int)PhaseEnum.N].Magnitude);

            #endregion

        }
 
        private void EvaluateProtectiveDevice(CircuitProtectiveDevice protectiveDevice)
        {

            #region Basic
            // Rated values are read only when a device is selected; the cast throws if the
            // selected device is not a ProtectiveDevice.
            if (protectiveDevice.ProtectiveDeviceUsed != null)
            {
                ReportValue("ProtectiveDevice.BreakerUnitRatedIn", 
                    ((ProtectiveDevice)protectiveDevice.ProtectiveDeviceUsed).BreakerUnitRatedIn);

                ReportValue("ProtectiveDevice.RatedInProtection",
                    ((ProtectiveDevice)protectiveDevice.ProtectiveDeviceUsed).RatedInProtection);

                ReportValue("ProtectiveDevice.InRCD",
                    ((ProtectiveDevice)protectiveDevice.ProtectiveDeviceUsed).InRCD);
            }

            //determine the Protectivedevice and its cable function
            CircuitProtectiveDeviceEnum pdType;
            CircuitCableEnum cblType;
            // Finds which calculator slot this device occupies and which cable it protects; every
            // array read below is indexed by this pair.
            DetermineProtectiveDeviceAndCableFunction(_circuit, _brg, protectiveDevice, out pdType, out cblType);
            
            //i_c
            ReportValue("ProtectiveDevice.Ic", 
                _brg.m_BrgProtectiveDevices[pdType].PdCableCheck[cblType].Ic);

            // The cable length limit is reported only when the slot holds a device that has a
            // selection.
            if (_brg.m_BrgProtectiveDevices[pdType].ProtectiveDeviceInCircuit != null)
            {
                if (_brg.m_BrgProtectiveDevices[pdType].ProtectiveDeviceInCircuit.ProtectiveDeviceUsed != null)
                    ReportValue("ProtectiveDevice.CableLengthI5Max",
                        _brg.GetCableLengthI5Max(pdType, cblType));

            }

            //Berechnungsstaerke
            ReportValue("ProtectiveDevice.ThermalSetValueInAmp", protectiveDevice.ThermalSetValueInAmp);
            #region i_z

            // iz stays 0 when no cable exists or the terminator is a distributed load, which makes
            // the later test 1000·ia > iz pass for any positive ia.
            double iz = 0.0;

            // iz is Iz divided by the device's rated current factor, and also divided by the
            // number of parallel cables when each conductor has its own device; for example, Iz
            // 120 with factor 1.0 and two parallel cables gives 60.
            if (_brg.m_BrgCables[cblType].IsExisting &&
                !(_circuit.CircuitTerminator is CircuitDistributedLoad))
            {

                //i_z
                iz = _brg.m_BrgCables[cblType].Iz /
                     _brg.m_BrgProtectiveDevices[pdType].PdCableCheck[cblType].RatedCurrentFactor;

                if (_circuit.ProtectiveDeviceInEachConductor)
                    iz = iz / _brg.m_BrgCables[cblType].CableLaying.NumberOfParallelCables;

                ReportValue("ProtectiveDevice.Iz", iz);

            }
            #endregion
            #endregion

            #region cable
            
            CircuitUps ups;
            // The touch-voltage tripping time limit depends on whether the selected device's
            // tripping class is a fuse.
            if (protectiveDevice.ProtectiveDeviceUsed != null)
            {
                //get the number of sec's
                double t = _brg.CalculateTouchVoltageTrippingTimeLimit(
                    TrippingClass.IsFuse(((ProtectiveDevice)protectiveDevice.ProtectiveDeviceUsed).TrippingClass));
                ReportValue("ProtectiveDevice.DisconnectingTimeUcMax", t);
            }
            // The circuit's own UPS is preferred; otherwise the upstream UPS held by the
            // calculator is used. Its times are read only for UPS-fed fault types.
            ups = _circuit.UpsInCircuit == null ? _brg.m_UpsUpstream : _circuit.UpsInCircuit;
            // Each fault case index is handled on its own: cases marked NoExistance add no record,
            // other cases report the tripping current, and only cases marked Exist add times and
            // cable values.
            for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i++)
            {
                if (_brg.m_BrgProtectiveDevices[pdType].PdCableCheck[cblType].FaultCurrentStatus[i] != FaultCurrentStatusEnum.NoExistance)
                {
                    double ia = _brg.m_BrgProtectiveDevices[pdType].
                        PdCableCheck[cblType].TrippingIk(i);
                    // pdCableType is a local copy of the enum value, so the generator remapping
                    // below leaves the calculator's FaultLocation entry unchanged.
                    CircuitCableEnum pdCableType = _brg.m_BrgProtectiveDevices[pdType].FaultLocation[cblType][i];
                    // The fault type decides which fault-current table and which UPS time limit
                    // apply.
                    ProtectiveDeviceFaultIkTypeEnum faultIkTyp = _brg.m_BrgProtectiveDevices[pdType].PdCableCheck[cblType].FaultType[i];

                    ReportValue("ProtectiveDevice.PdIk[" + i + "]", ia);
                    //ok now the disconnection time can be calculated
                    if (_brg.m_BrgProtectiveDevices[pdType].PdCableCheck[cblType].FaultCurrentStatus[i] == FaultCurrentStatusEnum.Exist)
                    {
                        // Tripping time for this case; it is also the fallback for the other time
                        // outputs below.
                        double ttime = _brg.m_BrgProtectiveDevices[pdType].PdCableCheck[cblType].TrippingTime[i];

                        ReportValue("ProtectiveDevice.DisconnectiongTime[" + i + "]", ttime);

                        if (_showAllProperties)
                        {
                            double ttimeUps;
                            // UPS-fed short-time and long-time faults show the UPS's own time
                            // limits; any other fault type shows the tripping time plus one
                            // second.
                            if (faultIkTyp == ProtectiveDeviceFaultIkTypeEnum.UpsShortTime)
                            {
                                ttimeUps = ups.ShortTimeTime;

                            }
                            else if (faultIkTyp == ProtectiveDeviceFaultIkTypeEnum.UpsLongTime)
                            {
                                ttimeUps = ups.LongTimeTime;
                            }
                            else
                            {
                                ttimeUps = ttime + 1.0;
                            }
                            ReportValue("ProtectiveDevice.DisconnectiongTimeUps[" + i + "]", ttimeUps);

                        }


                        // show i_risZ? = Ikcable
                        //only if the cable exists
                        if (_brg.m_BrgCables[cblType].IsExisting)
                        {
                            // ikcable is the fault current at this cable. It scales the device
                            // current ia by the cable's fault current over the fault current at
                            // the device location for the same case; for example, ia 2.0 with 3.0
                            // at the cable and 4.0 at the location gives 1.5. With a device in
                            // each conductor, ia is used unchanged.
                            double ikcable;
                            if (_circuit.ProtectiveDeviceInEachConductor)
                            {
                                //if parallel master Protection
                                ikcable = ia;
                            }
                            else
                            {
                                // Generator cases always read the IkCableUps tables, using the
                                // mapped primary or secondary location for both numerator and
                                // denominator.
                                if ((pdCableType == CircuitCableEnum.GeneratorPrimary) ||
                                    (pdCableType == CircuitCableEnum.GeneratorSecondary))
                                {
                                    //cable function can never be GENERATOR for protection device check :-)
                                    if (pdCableType == CircuitCableEnum.GeneratorPrimary)
                                    {
                                        //no primary generator cable. Check i kcable for cable type primary cable and the  
                                        //fault type in which the generator primary is the feeding type
                                        pdCableType = CircuitCableEnum.Primary;
                                    }
                                    else if (pdCableType == CircuitCableEnum.GeneratorSecondary)
                                    {
                                        //no secondary generator cable. Check i kcable for cable type secondary cable and the  
                                        //fault type in which the generator secondary is the feeding type
                                        pdCableType = CircuitCableEnum.Secondary;
                                    }
                                    ikcable = ia * _brg.m_BrgCables[cblType].IkCableUps[pdCableType][i, 0].Magnitude / 
                                        _brg.m_BrgCables[_brg.m_BrgProtectiveDevices[pdType].LocationId].IkCableUps[pdCableType][i, 0].Magnitude;
                                }
                                else
                                {
                                    // Normal and static-switch faults read IkCable, and other
                                    // fault types read IkCableUps; both are indexed by the fault
                                    // location of this case.
                                    if ((faultIkTyp == ProtectiveDeviceFaultIkTypeEnum.Normal) ||
                                        (faultIkTyp == ProtectiveDeviceFaultIkTypeEnum.UpsStaticSwitch))
                                    {
                                        ikcable = ia * _brg.m_BrgCables[cblType].IkCable[_brg.m_BrgProtectiveDevices[pdType].
                                            FaultLocation[cblType][i]][i, 0].Magnitude / 
                                            _brg.m_BrgCables[_brg.m_BrgProtectiveDevices[pdType].LocationId].IkCable[_brg.m_BrgProtectiveDevices[pdType].FaultLocation[cblType][i]][i, 0].Magnitude;
                                    }

                                    else
                                    {
                                        ikcable = ia * _brg.m_BrgCables[cblType].IkCableUps[_brg.m_BrgProtectiveDevices[pdType].FaultLocation[cblType][i]][i, 0].Magnitude / 
                                            _brg.m_BrgCables[_brg.m_BrgProtectiveDevices[pdType].LocationId].IkCableUps[_brg.m_BrgProtectiveDevices[pdType].FaultLocation[cblType][i]][i, 0].Magnitude;
                                    }
                                }
                            }

                            if (_showAllProperties)
                            {
                                ReportValue("ProtectiveDevice.IkCable[" + i + "]", ikcable);
                            }

                            //ok now show the k2s2 based on phase and neutral
                            double k2s2;
                            // Cases below index 9 use the live conductor's k²S²; from index 9 on,
                            // the smaller of the PE and live values is used. Dividing by ikcable²
                            // times 1000000 turns a current in kA into A², giving seconds; for
                            // example, k²S² 1000000 with ikcable 1.0 gives 1.0.
                            if (i < 9)
                            {
                                k2s2 = _brg.m_BrgCables[cblType].K2S2LiveConductor / (ikcable * ikcable * 1000000.0);
                            }
                            else
                            {
                                k2s2 = Math.Min(_brg.m_BrgCables[cblType].K2S2PEConductor, _brg.m_BrgCables[cblType].K2S2LiveConductor) / (ikcable * ikcable * 1000000.0);
                            }
                            ReportValue("ProtectiveDevice.K2S2Cable[" + i + "]", k2s2);

                            // for i given in kA: owner.pdKVal .. in As -> Convert to Amps
                            if (_showAllProperties && ((k2s2 > 0.0) && (1000.0 * ia > iz)))
                            {
                                // The k2s2 time is reported under the PdCableMaxTime key.
                                ReportValue("ProtectiveDevice.PdCableMaxTime[" + i + "]", k2s2);
                                double disconnectTime = 0.0;
                                // Tripping times above 0.1 s are used directly. Shorter ones are
                                // derived from the device's I²t at ia divided by ikcable² in A²,
                                // and the time stays 0 when the slot holds no device.
                                if (ttime > 0.1)
                                {
                                    disconnectTime = ttime;
                                }
                                else if (_brg.m_BrgProtectiveDevices[pdType].ProtectiveDeviceInCircuit != null)
                                {
                                    // calc disconnection time from I2t curve
                                    disconnectTime = _brg.m_BrgProtectiveDevices[pdType].I2t(ia, true) / 
                                        (ikcable * ikcable * 1000000.0);

                                    // A negative I²t-derived time falls back, by fault type, to
                                    // the UPS time limits or to the tripping time.
                                    if (disconnectTime < 0.0)
                                    {
                                        if (faultIkTyp == ProtectiveDeviceFaultIkTypeEnum.UpsShortTime)
                                        {
                                            disconnectTime = ups.ShortTimeTime;
                                        }
                                        else if (faultIkTyp == ProtectiveDeviceFaultIkTypeEnum.UpsLongTime)
                                        {
                                            disconnectTime = ups.LongTimeTime;
                                        }
                                        else
                                        {
                                            disconnectTime = ttime;
                                        }
                                    }
                                }
                                ReportValue("ProtectiveDevice.DisconnectingTimeI2t[" + i + "]", 
                                    disconnectTime);
                            }
                        }
                    }
                }
            }
            #endregion
        }

        private void EvaluateCable(CircuitCable cable)
        {
            #region Basic
            ReportValue("Cable.Losses", cable.Losses);
            ReportValue("Cable.Length", cable.Length);
            #endregion
        }



        /// <summary>
        /// Each call appends one record that copies the current circuit, position and component
        /// fields, so callers must set those fields before evaluating an object.
        /// </summary>
        private void ReportValue(string property, double value)
        {
            _output.Add(new CalcProp()
            {
                Circuit = _circuit,
                ComponentPosition = _position,
                Component = _component,
                Property = property,
                Value = value,
                FebdokVersion = this.FebdokVersion,
                PlantId = this.PlantId
            });
        }        


        /// <summary>
        /// Tries the device slots in this order: upstream short circuit, upstream overload,
        /// overload, short circuit, UPS switch; the first match wins. When none match, both outputs
        /// stay None.
        /// </summary>
        public static void DetermineProtectiveDeviceAndCableFunction(FebCircuit circuit, RenroLinClass brg, 
            CircuitProtectiveDevice ProtectiveDevice, out CircuitProtectiveDeviceEnum pdType, out CircuitCableEnum cblType)
        {
            pdType = CircuitProtectiveDeviceEnum.None;
            cblType = CircuitCableEnum.None;

            //check against brg calculated classes
            if ((brg.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].IsActive) &&
                (ProtectiveDevice.Guid == brg.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceInCircuit.Guid))
            {
                // The upstream short circuit slot is matched by Guid and the other slots by
                // reference; the two upstream slots count only while active.
                pdType = CircuitProtectiveDeviceEnum.UpstreamShortCircuit;
            }
            else if ((brg.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsActive) &&
                        (ProtectiveDevice == brg.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].ProtectiveDeviceInCircuit))
            {
                pdType = CircuitProtectiveDeviceEnum.UpstreamOverload;
            }
            else if (ProtectiveDevice == circuit.OverloadCircuitProtectiveDevice)
            {
                pdType = CircuitProtectiveDeviceEnum.Overload;
            }
            else if (ProtectiveDevice == circuit.ShortCircuitCircuitProtectiveDevice)
            {
                pdType = CircuitProtectiveDeviceEnum.ShortCircuit;
            }
            else if (ProtectiveDevice == circuit.UpsSwitchProtectiveDevice)
            {
                pdType = CircuitProtectiveDeviceEnum.UpsSwitch;
            }

            switch (pdType)
            {
                // Short circuit devices prefer the primary cable, then the secondary cable.
                // Without a UPS they fall back to primary; with a UPS they take the UPS output
                // primary, then the output secondary, then primary.
                case CircuitProtectiveDeviceEnum.ShortCircuit:
                case CircuitProtectiveDeviceEnum.UpstreamShortCircuit:
                    {
                        //check short circut status
                        cblType = circuit.PrimaryCable != null ? CircuitCableEnum.Primary :
                            (circuit.SecondaryCable != null ? CircuitCableEnum.Secondary :
                                circuit.UpsInCircuit == null ? CircuitCableEnum.Primary :
                                    circuit.UpsOutputPrimaryCable != null ? CircuitCableEnum.UpsOutputPrimary :
                                        (circuit.UpsOutputSecondaryCable != null ? CircuitCableEnum.UpsOutputSecondary :
                                            CircuitCableEnum.Primary));
                    }
                    break;
                // Overload devices without a UPS take the secondary cable if present, else
                // primary. With a UPS they take the output primary, then the output secondary,
                // then either the static switch feeder cables (for a separate feeder) or primary
                // or secondary, and None when no candidate exists.
                case CircuitProtectiveDeviceEnum.Overload:
                case CircuitProtectiveDeviceEnum.UpstreamOverload:
                    {
                        //Primary, Secondary, Neutral, Earth
                        if (circuit.UpsInCircuit == null)
                        {
                            cblType = CircuitCableEnum.Secondary;
                            if (circuit.SecondaryCable == null)
                            {
                                cblType = CircuitCableEnum.Primary;
                            }
                        }
                        else
                        {
                            cblType = CircuitCableEnum.UpsOutputPrimary;
                            if (circuit.UpsOutputPrimaryCable == null)
                            {
                                cblType = CircuitCableEnum.UpsOutputSecondary;
                                if (circuit.UpsOutputSecondaryCable == null)
                                {
                                    if (circuit.UpsInCircuit.SeparateFeederStaticSwitch)
                                    {
                                        cblType = CircuitCableEnum.UpsSwitchPrimary;
                                        if (circuit.UpsSwitchPrimaryCable == null)
                                        {
                                            //now there was a problem on the ups output detected. So reolve to secondary static feeder
                                            if (circuit.UpsSwitchSecondaryCable == null)
                                            {
                                                // With neither static switch cable present, no cable
                                                // function is assigned.
                                                cblType = CircuitCableEnum.None;
                                            }
                                            else
                                            {
                                                cblType = CircuitCableEnum.UpsSwitchSecondary;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        cblType = CircuitCableEnum.Primary;
                                        if (circuit.PrimaryCable == null)
                                        {
                                            if (circuit.SecondaryCable == null)
                                            {
                                                cblType = CircuitCableEnum.None;
                                            }
                                            else
                                            {
                                                cblType = CircuitCableEnum.Secondary;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // UPS switch devices take the switch primary, then the switch secondary, then the
                // output primary, then the output secondary, and otherwise None.
                case CircuitProtectiveDeviceEnum.UpsSwitch:
                    {
                        cblType = circuit.UpsSwitchPrimaryCable != null ? CircuitCableEnum.UpsSwitchPrimary :
                            (circuit.UpsSwitchSecondaryCable != null ? CircuitCableEnum.UpsSwitchSecondary :
                                circuit.UpsOutputPrimaryCable != null ? CircuitCableEnum.UpsOutputPrimary :
                                    circuit.UpsOutputSecondaryCable != null ? CircuitCableEnum.UpsOutputSecondary :
                                        CircuitCableEnum.None);
                    }
                    break;
            }
        }        

    }
}
