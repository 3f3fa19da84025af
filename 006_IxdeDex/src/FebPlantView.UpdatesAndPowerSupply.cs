/*
 * Handles three jobs of the plant view: editing a spare circuit, refreshing plant-wide data by
 * walking the distributor tree, and defining the power supply of a new plant. The spare circuit
 * editor and the supply selection handler both keep deep copies before their dialogs open and put
 * those copies back on cancel, so the dialogs can edit the live objects in place. The recursive
 * update methods start at a distributor and descend through every circuit whose terminator is
 * itself a distributor, but they never descend below the high voltage board. Once a supply dialog
 * is accepted, supply circuits are built for the chosen network type, the impedance matrices and
 * diagrams are rebuilt, and the plant toolbar and menu items are shown.
 */
using RenroLin;
using EvdeZa;
using FebDefinition;
using FebDokCable;
using SelteVel;
using FebGui.WinForms;
using RalriRex;
using MelmeVik;
using FebPreferences;
using FebUtil;
using FebUtil.Entities;
using System;
using System.Windows.Forms;

namespace IxdeDex
{
    public partial class FebPlantView : FebDokBaseForm
    {
        #region EditCircuits
        /// <summary>
        /// Edit a spare circuit
        /// </summary>
        /// <param name="circuit">The circuit</param>
        /// <param name="newCircuit">A value indicating if the circuit is a new circuit</param>
        public void EditSpareCircuit(FebCircuit circuit, bool newCircuit)
        {
            // For an existing circuit these hold a deep copy and its list position, taken before
            // the dialog edits the circuit in place, so a cancel can undo the edit; a new circuit
            // needs neither.
            FebCircuit origCircuit = null;
            int circuitIndex = 0;

            if (newCircuit == false)
            {
                origCircuit = (FebCircuit)circuit.CopyDeep(true);
                circuitIndex = ActiveDistributor.CircuitPositionInCircuitList(circuit);
            }

            FebSpareCircuitFrm FebEditSpareCircuitFrm = new FebSpareCircuitFrm();
            FebEditSpareCircuitFrm.FebPlant = _FebPlant;
            FebEditSpareCircuitFrm.ActiveDistributor = _ActiveDistributor;
            FebEditSpareCircuitFrm.ActiveCircuit = circuit;
            FebEditSpareCircuitFrm.FebCalcObject = FebCalcObject;

            // The calculation object is pointed at the edited circuit before the dialog opens, so
            // the dialog works against this circuit.
            FebCalcObject.SetActiveCircuit(circuit, true);
            if (FebEditSpareCircuitFrm.ShowDialog() == DialogResult.OK)
            {
                // On OK the terminator and the first connected element are tied to this plant, and
                // the terminator takes the distributor's reference voltage, whatever the dialog
                // did to them.
                circuit.CircuitTerminator.SystemReferenceVoltage =
                    _ActiveDistributor.SystemReferenceVoltage;
                circuit.CircuitTerminator.FebPlant = FebPlant;

                circuit.FirstConnectedElement.FebPlant = FebPlant;

                if (newCircuit)
                {
                    // Only a new circuit is inserted here, in sorted order; an existing one is
                    // already in the distributor's list.
                    InsertCircuitAtSortedPosition(_ActiveDistributor, circuit);
                }
                _FebPlant.OverviewLists.UpdateListOfCablesBtsPds(circuit, true, false);
                PlantModified = true;
            }
            else
            {
                if (newCircuit == false)
                {
                    // On cancel the edited object is replaced by the snapshot at the index
                    // recorded earlier, and the snapshot is linked back to the active distributor
                    // as its feeder.
                    _ActiveDistributor.DbCircuits[circuitIndex] = origCircuit;
                    origCircuit.FedFrom = _ActiveDistributor;
                }
            }

            // The diagram is drawn from the nearest enclosing distribution board or busbar
            // trunking, starting with the active distributor itself, so a circuit edited inside a
            // sub-distributor still redraws the whole board it belongs to.
            var startHierarchyDistributor = (CircuitDistributor)_ActiveDistributor;
            while (!(startHierarchyDistributor is DistributionBoard) && !(startHierarchyDistributor is CircuitBusbarTrunking))
            {
                startHierarchyDistributor = (CircuitDistributor)startHierarchyDistributor.ParentDistributor;
            }
            DistributionBoardDiagram.ActiveDistributor = startHierarchyDistributor;
            DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
            DistributionBoardDiagram.Redraw();
        }
        #endregion
        #region Updates
        /// <summary>
        /// Update the list of upstream devices 
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Arguments</param>
        public void UpdatePdsInListOfUpstreamDevice(object sender, FebCircuitFrmUpdatePdArgs e)
        {
            // Pole count starts at 1 and is multiplied by the number of parallel feeders only when
            // a device sits in each conductor; the primary cable is checked first and the
            // secondary only when there is no primary. Example: three parallel feeders give 3
            // poles; without a device per conductor it stays 1.
            int noOfPoles = 1;
            if (e.UpstreamCircuit.ProtectiveDeviceInEachConductor)
            {
                if (e.UpstreamCircuit.PrimaryCable != null)
                {
                    noOfPoles *= e.UpstreamCircuit.PrimaryCable.NoOfParallelFeeders;
                }
                else if (e.UpstreamCircuit.SecondaryCable != null)
                {
                    noOfPoles *= e.UpstreamCircuit.SecondaryCable.NoOfParallelFeeders;
                }
            }
            // Phase count passed to the list: 4 for three lines plus neutral, 3 for three lines
            // only, and 2 for any other arrangement.
            int noOfPhases;
            if (LiveConductorArrangement.Is3LineAndN(e.UpstreamCircuit.LiveConductorArrangement))
            {
                noOfPhases = 4;
            }
            else if (LiveConductorArrangement.Is3Line(e.UpstreamCircuit.LiveConductorArrangement))
            {
                noOfPhases = 3;
            }
            else
            {
                noOfPhases = 2;
            }

            _FebPlant.OverviewLists.UpdateListOfPds(e.UpstreamCircuitProtectiveDevice,
                                                    e.UpstreamCircuit.LiveConductorArrangement,
                                                    noOfPhases, noOfPoles, e.AddDeviceToList);

            // The first event records its circuit as the backup marker and ends here.
            if (UpstreamCircuitModifiedByBackup == null)
            {
                UpstreamCircuitModifiedByBackup = e.UpstreamCircuit;
                return;
            }

            // Later events walk upstream from the recorded circuit through each feeding circuit.
            // If the reported circuit is the recorded one or one of its upstream circuits, it
            // becomes the new marker. Example: recorded C is fed via B from A; an event for A
            // walks C, B, A and stores A. An event for a circuit outside that chain leaves C in
            // place, so the marker only ever moves upstream.
            FebCircuit upstreamCircuit = UpstreamCircuitModifiedByBackup;
            while (upstreamCircuit != null)
            {
                if (upstreamCircuit == e.UpstreamCircuit)
                {
                    UpstreamCircuitModifiedByBackup = e.UpstreamCircuit;
                    upstreamCircuit = null;
                }
                else
                {
                    upstreamCircuit = upstreamCircuit.FedFrom?.FeedingCircuit;
                }
            }
        }

        /// <summary>
        /// Update the list of cables, bus trunkings, and protective devices in the plant
        /// </summary>
        /// <param name="distributor">The distribution board with the circuits</param>
        public void UpdateCableBtsPdInPlant(CircuitDistributor distributor)
        {
            // Counts are cleared only when the walk starts at the start board, so a call on any
            // other distributor adds its counts on top of the existing ones.
            if (distributor == _FebPlant.StartDistributionBoard)
            {
                _FebPlant.OverviewLists.ClearCountsInLists();
            }

            // Every circuit of this distributor is counted before any child distributor is
            // visited.
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                _FebPlant.OverviewLists.UpdateListOfCablesBtsPds(circuit, true, false);
            }

            // At the high voltage board the walk stops after counting its own circuits and does
            // not follow them into the boards they feed.
            if (distributor != _FebPlant.HighVoltageDistributionBoard)
            {
                foreach (FebCircuit circuit in distributor.DbCircuits)
                {
                    if (circuit.CircuitTerminator is CircuitDistributor)
                    {
                        UpdateCableBtsPdInPlant((CircuitDistributor)circuit.CircuitTerminator);
                    }
                }
            }

            // Entries left with no count after the full rebuild are dropped, again only for a walk
            // that began at the start board.
            if (distributor == _FebPlant.StartDistributionBoard)
            {
                _FebPlant.OverviewLists.RemoveEmptyItems();
            }
        }

        /// <summary>
        /// Update the instantaneous and shorttime settings of protective devices where settings is not adjustable
        /// </summary>
        /// <param name="distributor">The distribution board with the circuits</param>
        public void UpdateSettingsOfNonAdjustableFunctions(CircuitDistributor distributor)
        {
            // Each circuit's short-circuit, overload and UPS switch devices are fixed first; the
            // method then recurses into child distributors in the same way as the list update
            // above, again stopping at the high voltage board.
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                UpdateSettingsOfNonAdjustableFunctionsForDevice(circuit.ShortCircuitCircuitProtectiveDevice);
                UpdateSettingsOfNonAdjustableFunctionsForDevice(circuit.OverloadCircuitProtectiveDevice);
                UpdateSettingsOfNonAdjustableFunctionsForDevice(circuit.UpsSwitchProtectiveDevice);
            }

            if (distributor != _FebPlant.HighVoltageDistributionBoard)
            {
                foreach (FebCircuit circuit in distributor.DbCircuits)
                {
                    if (circuit.CircuitTerminator is CircuitDistributor)
                    {
                        UpdateSettingsOfNonAdjustableFunctions((CircuitDistributor)circuit.CircuitTerminator);
                    }
                }
            }

        }

        /// <summary>
        /// Update the instantaneous and shorttime settings of a protective device .
        /// </summary>
        /// <param name="cpd">Circuit protective device</param>
        public void UpdateSettingsOfNonAdjustableFunctionsForDevice(CircuitProtectiveDevice cpd)
        {
            // A missing device, or one with no selected device data, is skipped.
            if ((cpd != null) && (cpd.ProtectiveDeviceUsed != null))
            {
                // A non-adjustable function is pinned: the set value and the upper bound both take
                // the device's maximum, and the lower bound takes its minimum. Example: with min 5
                // and max 10 the setting becomes 10 within the range 5 to 10. The short-time
                // function below follows the same rule.
                if (cpd.ProtectiveDeviceUsed.IsInstantaneousAdjustable(true) == false)
                {
                    cpd.InstantaneousSetValue = cpd.ProtectiveDeviceUsed.InstantaneousAdjustmentMax;
                    cpd.InstantaneousSetValueMax = cpd.ProtectiveDeviceUsed.InstantaneousAdjustmentMax;
                    cpd.InstantaneousSetValueMin = cpd.ProtectiveDeviceUsed.InstantaneousAdjustmentMin;
                }

                if (cpd.ProtectiveDeviceUsed.IsShortTimeAdjustable(true) == false)
                {
                    cpd.ShortTimeSetValue = cpd.ProtectiveDeviceUsed.ShortTimeAdjustmentMax;
                    cpd.ShortTimeSetValueMax = cpd.ProtectiveDeviceUsed.ShortTimeAdjustmentMax;
                    cpd.ShortTimeSetValueMin = cpd.ProtectiveDeviceUsed.ShortTimeAdjustmentMin;
                }
            }
        }
        #endregion

        #region New plant definition
        private void FebPlantView_SizeChanged(object sender, EventArgs e)
        {
            // The selection panel is repainted only while it is visible, so that it lays out for
            // the new window size.
            if (SelectPowerSupply.Visible)
            {
                SelectPowerSupply.Invalidate();
            }
        }

        private void SelectPowerSupply_SelectPowerSupplyEvent(object sender, SelectPowerSupplyEventArgs e)
        {
            // - select input power supply, populate FebPlant accordingly
            //   and hide selection frame
            // - define start board and parameters at plant level
            SelectPowerSupply.Visible = false;

            // Snapshots of the network, metadata, design criteria and both boards are taken before
            // any branch below changes them, so a cancel restores the plant as it was. The high
            // voltage board copy stays null when the plant has none.
            FebNetworkDefFrm FebNetworkDefFrm = new FebNetworkDefFrm();

            NetworkDefinition origNet = (NetworkDefinition)FebPlant.NetworkDefinition.CopyDeep(true);
            var origPlantMetadata = FebPlant.PlantMetadata.CopyDeep(true);
            var origPlantDesignCriteriaData = FebPlant.PlantDesignCriteriaData.CopyDeep(true);
            DistributionBoard origStartDistributionBoard = (DistributionBoard)FebPlant.StartDistributionBoard.CopyDeep(true);
            DistributionBoard origHighVoltageDistributionBoard = null;
            if (FebPlant.HighVoltageDistributionBoard != null)
            {
                origHighVoltageDistributionBoard = (DistributionBoard)FebPlant.HighVoltageDistributionBoard.CopyDeep(true);
            }

            FebNetworkDefFrm.FebPlant = FebPlant;
            FebNetworkDefFrm.StartNet = FebPlant.NetworkDefinition;
            FebNetworkDefFrm.StartDistributionBoard = FebPlant.StartDistributionBoard;
            FebNetworkDefFrm.PlantMetaData = FebPlant.PlantMetadata;
            FebNetworkDefFrm.PlantDesignCriteriaData = FebPlant.PlantDesignCriteriaData;
            // The dialog is opened as a new definition with the RCD limit set to 0.
            FebNetworkDefFrm.InRcdInNetMax = 0;
            FebNetworkDefFrm.IsNewDef = true;

            switch (e.SelectedPowerSupply)
            {
                case SelectPowerSupplyEnum.LowVoltageSupply:
                    LowVoltageNetwork lvNet;

                    // An existing low voltage network is reused; any other network type is
                    // replaced by a fresh one.
                    if (!(FebNetworkDefFrm.StartNet is LowVoltageNetwork))
                    {
                        lvNet = new LowVoltageNetwork();
                    }
                    else
                    {
                        lvNet = (LowVoltageNetwork)FebPlant.NetworkDefinition;
                    }

                    lvNet.FebPlant = FebPlant;
                    lvNet.SystemEarthingArrangement = FebPlant.NetworkDefinition.SystemEarthingArrangement;
                    lvNet.SystemEarthingLocation = SystemEarthingLocationEnum.AtDistributionBoard;
                    lvNet.LiveConductorArrangement = FebPlant.StartDistributionBoard.LiveConductorArrangement;
                    FebPlant.NetworkDefinition = lvNet;
                    FebNetworkDefFrm.StartNet = lvNet;
                    // A network matching IsImpNet is changed to TN-C-S on both the network and the
                    // start board.
                    if (EarthingArrangement.IsImpNet(lvNet.SystemEarthingArrangement))
                    {
                        lvNet.SystemEarthingArrangement = EarthingArrangementEnum.TN_C_S;
                        FebPlant.StartDistributionBoard.EarthingArrangement = EarthingArrangementEnum.TN_C_S;
                    }

                    // With a low voltage supply the start board has no parent distributor.
                    FebPlant.StartDistributionBoard.ParentDistributor = null;

                    lvNet.RetrieveDefaultData();
                    break;

                case SelectPowerSupplyEnum.HighVoltageSupply:
                    // All of this branch runs only when the current network is not already a high
                    // voltage one; otherwise the existing setup is left untouched.
                    if (!(FebNetworkDefFrm.StartNet is HighVoltageNetwork))
                    {
                        var hvNet = new HighVoltageNetwork();
                        hvNet.FebPlant = FebPlant;
                        hvNet.SystemEarthingArrangement = FebPlant.NetworkDefinition.SystemEarthingArrangement;
                        hvNet.SystemEarthingLocation = SystemEarthingLocationEnum.AtTransformer;
                        FebPlant.NetworkDefinition = hvNet;
                        FebNetworkDefFrm.StartNet = hvNet;

                        // A high voltage board is created only when the form holds none. It takes
                        // its design basis from the start board and is set up as three lines,
                        // TN-S, with three line conductors.
                        if (FebNetworkDefFrm.HighVoltageDistributionBoard == null)
                        {
                            FebPlant.HighVoltageDistributionBoard = new DistributionBoard();
                            FebNetworkDefFrm.HighVoltageDistributionBoard = FebPlant.HighVoltageDistributionBoard;
                            FebNetworkDefFrm.HighVoltageDistributionBoard.FebPlant = _FebPlant;
                            FebNetworkDefFrm.HighVoltageDistributionBoard.DesignBasis =
                                FebNetworkDefFrm.StartDistributionBoard.DesignBasis;
                            FebNetworkDefFrm.HighVoltageDistributionBoard.LiveConductorArrangement =
                                LiveConductorArrangementEnum.L1_L2_L3;
                            FebNetworkDefFrm.HighVoltageDistributionBoard.EarthingArrangement =
                                EarthingArrangementEnum.TN_S;
                            FebNetworkDefFrm.HighVoltageDistributionBoard.NoOfLineConductors = 3;
                        }
                        // The board voltage is the network voltage times 1000; for example a
                        // network voltage of 10 gives 10000, which is also copied to Un.
                        FebNetworkDefFrm.HighVoltageDistributionBoard.SystemReferenceVoltage =
                            1000 * hvNet.HVnetVoltage;
                        FebNetworkDefFrm.HighVoltageDistributionBoard.Un = FebNetworkDefFrm.HighVoltageDistributionBoard.SystemReferenceVoltage;

                        // A start board that is not three-line is made three-line, with a neutral
                        // when the network earthing is TN-S and without one otherwise.
                        if (!LiveConductorArrangement.Is3Line(FebNetworkDefFrm.StartDistributionBoard.LiveConductorArrangement))
                        {
                            if (EarthingArrangement.IsTN_S(hvNet.SystemEarthingArrangement))
                            {
                                FebNetworkDefFrm.StartDistributionBoard.LiveConductorArrangement =
                                    LiveConductorArrangementEnum.L1_L2_L3_N;
                            }
                            else
                            {
                                FebNetworkDefFrm.StartDistributionBoard.LiveConductorArrangement =
                                    LiveConductorArrangementEnum.L1_L2_L3;
                            }
                        }

                        // The start board is hung below the high voltage board so that it is fed
                        // from it.
                        FebPlant.StartDistributionBoard.ParentDistributor =
                            (CircuitDistributor)FebPlant.HighVoltageDistributionBoard;
                        // Earthing location was set to AtTransformer just above, so each
                        // transformer found in the high voltage board's circuits is marked neutral
                        // earthed.
                        foreach (FebCircuit circuit in FebPlant.HighVoltageDistributionBoard.DbCircuits)
                        {
                            if (circuit.TransformerInCircuit != null)
                            {
                                circuit.TransformerInCircuit.NeutralEarthed =
                                    (hvNet.SystemEarthingLocation == SystemEarthingLocationEnum.AtTransformer);
                            }
                        }
                    }
                    break;

                case SelectPowerSupplyEnum.GeneratorSupply:
                    // Runs only when the network is not already a generator supply; it mirrors the
                    // high voltage branch, but earths at the generator and leaves the start board
                    // with no parent.
                    if (!(FebNetworkDefFrm.StartNet is GeneratorSupplyNetwork))
                    {
                        var genNet = new GeneratorSupplyNetwork();
                        genNet.FebPlant = FebPlant;
                        genNet.SystemEarthingArrangement = FebPlant.NetworkDefinition.SystemEarthingArrangement;
                        genNet.SystemEarthingLocation = SystemEarthingLocationEnum.AtGenerator;
                        FebPlant.NetworkDefinition = genNet;
                        FebNetworkDefFrm.StartNet = genNet;

                        if (!LiveConductorArrangement.Is3Line(FebNetworkDefFrm.StartDistributionBoard.LiveConductorArrangement))
                        {
                            if (EarthingArrangement.IsTN_S(genNet.SystemEarthingArrangement))
                            {
                                FebNetworkDefFrm.StartDistributionBoard.LiveConductorArrangement =
                                    LiveConductorArrangementEnum.L1_L2_L3_N;
                            }
                            else
                            {
                                FebNetworkDefFrm.StartDistributionBoard.LiveConductorArrangement =
                                    LiveConductorArrangementEnum.L1_L2_L3;
                            }
                        }
                        FebPlant.StartDistributionBoard.ParentDistributor = null;
                    }
                    break;
            }

            // These start board defaults are set before the dialog opens, so it shows them for
            // every supply type.
            FebNetworkDefFrm.StartDistributionBoard.EarthElectrode = EarthElectrodeEnum.Unspecified;
            FebNetworkDefFrm.StartDistributionBoard.EquipotentialBonding = true;
            if (FebNetworkDefFrm.ShowDialog() == DialogResult.OK)
            {
                // The form's objects are copied back, because the form may have replaced them
                // rather than edited them in place.
                FebPlant.StartDistributionBoard = FebNetworkDefFrm.StartDistributionBoard;
                FebPlant.NetworkDefinition = FebNetworkDefFrm.StartNet;
                FebPlant.PlantMetadata = FebNetworkDefFrm.PlantMetaData;
                FebPlant.PlantDesignCriteriaData = FebNetworkDefFrm.PlantDesignCriteriaData;
                FebPlant.HighVoltageDistributionBoard = FebNetworkDefFrm.HighVoltageDistributionBoard;

                // Supply circuits are built to match the accepted network type; a low voltage
                // network only recalculates its impedances.
                if (FebPlant.NetworkDefinition is HighVoltageNetwork)
                {
                    EstablishHighVoltageNetworkSupply();
                }
                else if (FebPlant.NetworkDefinition is GeneratorSupplyNetwork)
                {
                    EstablishGeneratorSupply();
                }
                else
                {
                    ((LowVoltageNetwork)FebPlant.NetworkDefinition).RecalculateImpedances();
                }
                FebPlant.PlantMetadata.IsNetworkDefined = true;
                PlantModified = true;

                // Impedance matrices are constructed and then established, after the network and
                // supply circuits are in place, since they depend on them.
                FebCalcObject.ConstructImpedanceMatrices();
                FebCalcObject.EstablishImpedanceMatrices();

                OverviewDiagram.SetPlantDrawingObjects();
                DistributionBoardDiagram.FebPlant = FebPlant;
                DistributionBoardDiagram.PlantView = this;
                FillcboActiveDistributor();

                FebDokPlantDistributionBoardViewContainer.Panel1.BackColor = FebColors.DlgWindowBackgroundColour;

                // The view is rebuilt with the start board active and the plant controls shown.
                SetActiveDistributor(FebPlant.StartDistributionBoard, true);

                FebPlantViewContainer.Visible = true;
                ShowHideToolBarAndMenuItems(true);
                // Under Mono the merged items keep the view's strips as their owner, so the main window's strips are
                // laid out anew to show the items now shown.
                MdiParent.MainMenuStrip.PerformLayout();
                ((FebDokFrm)MdiParent).FebDokToolStrip.PerformLayout();
                SetWindowTitle();
            }
            else
            {
                // On cancel every snapshot is put back and the supply selection panel is shown
                // again, so the user can choose once more.
                FebPlant.NetworkDefinition = origNet;
                FebPlant.PlantMetadata = origPlantMetadata;
                FebPlant.PlantDesignCriteriaData = origPlantDesignCriteriaData;
                FebPlant.StartDistributionBoard = origStartDistributionBoard;
                FebPlant.HighVoltageDistributionBoard = origHighVoltageDistributionBoard;
                SelectPowerSupply.Visible = true;
                SelectPowerSupply.BringToFront();
            }

        }

        /// <summary>
        /// Builds the high voltage supply path and can be called again safely: it creates the
        /// board, its first circuit and the transformer only when each is missing, and reuses them
        /// otherwise. Board voltage is the network voltage times 1000 and the board earthing is
        /// TN-S. A new circuit is fed from the high voltage board and uses the start board as its
        /// connected element. When that circuit has no transformer, a transformer, a cable and a
        /// protective device are inserted in that order, each one downstream of the last.
        /// </summary>
        public void EstablishHighVoltageNetworkSupply()
        {
            //  Add HighVoltageDistributionBoard to FebPlant
            if (FebPlant.HighVoltageDistributionBoard == null)
            {
                FebPlant.HighVoltageDistributionBoard = new DistributionBoard();
            }

            FebPlant.HighVoltageDistributionBoard.FebPlant = FebPlant;
            FebPlant.HighVoltageDistributionBoard.SystemReferenceVoltage =
                 1000 * ((HighVoltageNetwork)FebPlant.NetworkDefinition).HVnetVoltage;
            FebPlant.HighVoltageDistributionBoard.Un =
                FebPlant.HighVoltageDistributionBoard.SystemReferenceVoltage;
            FebPlant.HighVoltageDistributionBoard.EarthingArrangement = EarthingArrangementEnum.TN_S;

            // Add Circuit in HighVoltageDistributionBoard
            FebCircuit circuitInFebPlantHighVoltageDistributionBoard = null;
            // When the board already has circuits, the first one is taken to be the supply
            // circuit.
            if (FebPlant.HighVoltageDistributionBoard.DbCircuits.Count <= 0)
            {
                circuitInFebPlantHighVoltageDistributionBoard = new FebCircuit();
                circuitInFebPlantHighVoltageDistributionBoard.FebPlant = FebPlant;
                circuitInFebPlantHighVoltageDistributionBoard.DesignBasis =
                                                        FebPlant.StartDistributionBoard.DesignBasis;
                circuitInFebPlantHighVoltageDistributionBoard.LiveConductorArrangement =
                    LiveConductorArrangementEnum.L1_L2_L3;
                circuitInFebPlantHighVoltageDistributionBoard.ShortCircuitAndEarthFaultProofLaid = true;
                // Not yet defined, use busbar from start board.
                circuitInFebPlantHighVoltageDistributionBoard.FirstConnectedElement =
                    FebPlant.StartDistributionBoard;
                circuitInFebPlantHighVoltageDistributionBoard.ProtectiveDeviceFunction =
                    CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
                circuitInFebPlantHighVoltageDistributionBoard.FedFrom =
                    (CircuitDistributor)FebPlant.HighVoltageDistributionBoard;
                FebPlant.HighVoltageDistributionBoard.DbCircuits.Add(circuitInFebPlantHighVoltageDistributionBoard);
            }
            else
            {
                circuitInFebPlantHighVoltageDistributionBoard = FebPlant.HighVoltageDistributionBoard.DbCircuits[0];
            }

            // Add Transformer, protective device in FebPlant.HighVoltageDistributionBoard
            if (circuitInFebPlantHighVoltageDistributionBoard.TransformerInCircuit == null)
            {
                var transformer = new CircuitTransformer();
                transformer.UnPrimary = FebPlant.HighVoltageDistributionBoard.Un;
                transformer.UnSecondary = FebPlant.StartDistributionBoard.Un;
                // A new transformer gets a rating of 100 and vector group Dy11, and uses the two
                // boards' nominal voltages as primary and secondary. Its neutral is earthed only
                // when the network earthing location is at the transformer.
                transformer.Sn = 100;
                transformer.VectorGroup = VectorGroupEnum.Dy11;
                transformer.NeutralEarthed =
                    (((HighVoltageNetwork)FebPlant.NetworkDefinition).SystemEarthingLocation ==
                     SystemEarthingLocationEnum.AtTransformer);
                transformer.DataDefined = true;
                circuitInFebPlantHighVoltageDistributionBoard.InsertBeforeEndOfCircuit(transformer);
                // Reference designations are set only when EN 81346 usage is enabled for the
                // plant.
                if (FebPlant.PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage)
                {
                    transformer.ReferenceDesignation = "=T1";
                }

                var cable = new CircuitCable();                        // Add cable
                cable.LayingConfiguration = DefaultCircuitLaying.CopyShallow();
                circuitInFebPlantHighVoltageDistributionBoard.InsertDeviceDownstreamOfDevice(cable, transformer);
                if (FebPlant.PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage)
                {
                    cable.ReferenceDesignation = "=W1";
                }

                var pd = new CircuitProtectiveDevice();
                pd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
                circuitInFebPlantHighVoltageDistributionBoard.InsertDeviceDownstreamOfDevice(pd, cable);
                if (FebPlant.PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage)
                {
                    pd.ReferenceDesignation = "=Q1";
                }
            }
        }

        /// <summary>
        /// Adds a supply circuit to the start board, fed from that board, and registers it as the
        /// generator network's supply circuit with the network's data marked undefined. Unlike the
        /// high voltage version it checks for no existing circuit first, so each call adds another
        /// one. A generator with a rating of 100 at the start board's Un is inserted before the end
        /// of the circuit, then a combined-function protective device and a cable, each upstream of
        /// the generator. Reference designations for the whole circuit are generated only when EN
        /// 81346 usage is enabled.
        /// </summary>
        public void EstablishGeneratorSupply()
        {
            var circuitInSupply = new FebCircuit();
            circuitInSupply.FebPlant = FebPlant;
            circuitInSupply.DesignBasis =
                                              FebPlant.StartDistributionBoard.DesignBasis;
            circuitInSupply.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
            circuitInSupply.FedFrom = FebPlant.StartDistributionBoard;
            ((GeneratorSupplyNetwork)FebPlant.NetworkDefinition).GeneratorSupplyCircuit = circuitInSupply;
            ((GeneratorSupplyNetwork)FebPlant.NetworkDefinition).DataDefined = false;
            FebPlant.StartDistributionBoard.DbCircuits.Add(circuitInSupply);

            var genDevice = new CircuitGenerator();
            genDevice.Un = FebPlant.StartDistributionBoard.Un;
            genDevice.Sn = 100;
            genDevice.DbConnectedTo = FebPlant.StartDistributionBoard;
            genDevice.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
            circuitInSupply.InsertBeforeEndOfCircuit(genDevice);

            var pd = new CircuitProtectiveDevice();                        //Insert pd upstream of generator
            pd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            circuitInSupply.InsertDeviceUpstreamOfDevice(pd, genDevice);

            var cable = new CircuitCable();                        //Insert cable upstream of generator
            cable.LayingConfiguration = DefaultCircuitLaying.CopyShallow();
            circuitInSupply.InsertDeviceUpstreamOfDevice(cable, genDevice);

            if (FebPlant.PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage)
            {
                FebDokIdentifiers.Generate81346ForCircuit(FebPlant.StartDistributionBoard, circuitInSupply,
                    FebPlant.PlantDesignCriteriaData.EN81346Usage, true);
            }
        }

        /// <summary>
        /// Sets one visibility flag on the network, plant, circuit, zoom and separator controls
        /// listed here; any control not listed keeps its current state.
        /// </summary>
        public void ShowHideToolBarAndMenuItems(bool showItems)
        {
            //  Network
            FebPlantMenuNetwork.Visible = showItems;
            FebDokMenuWindows.Visible = showItems;
            FebPlantMenuReportsCheckReportDistributionBoard.Visible = showItems;
            FebPlantMenuReportsBS7671CertificatesPlant.Visible = showItems;
            //  Plant
            FebPlantMenuPlantCopyPlant.Visible = showItems;
            FebPlantMenuPlantExportPlant.Visible = showItems;
            FebPlantMenuPlantCheckOutPlant.Visible = showItems;
            FebPlantMenuPlantUsedDevices.Visible = showItems;
            FebPlantMenuPlantPlantRegisterUpdate.Visible = showItems;
            FebPlantMenuPlantIfcExport.Visible = showItems;
            //  Circuits
            FebPlantMenuNetworkCircuitCopy.Visible = showItems;
            FebPlantMenuNetworkCircuitCut.Visible = showItems;

            FebPlantToolStripNewDistributionBoardCircuit.Visible = showItems;
            FebPlantToolStripNewBranchNodeCircuit.Visible = showItems;
            FebPlantToolStripNewGroupNodeCircuit.Visible = showItems;
            FebPlantToolStripNewJunctionBoxCircuit.Visible = showItems;
            FebPlantToolStripNewBusbarTrunkingCircuit.Visible = showItems;
            FebPlantToolStripNewGeneratorCircuit.Visible = showItems;
            FebPlantToolStripNewMotorCircuit.Visible = showItems;
            FebPlantToolStripNewFixedLoadCircuit.Visible = showItems;
            FebPlantToolStripNewVariableLoadCircuit.Visible = showItems;
            FebPlantToolStripNewControlCircuit.Visible = showItems;
            FebPlantToolStripNewDistributedLoadCircuit.Visible = showItems;
            FebPlantToolStripNewRingCircuit.Visible = showItems;
            FebPlantToolStripNewSpareCircuit.Visible = showItems;

            FebPlantToolStripCircuitCopy.Visible = showItems;
            FebPlantToolStripCircuitCut.Visible = showItems;
            FebPlantToolStripCircuitPaste.Visible = showItems;
            FebPlantToolStripCircuitMoveDown.Visible = showItems;
            FebPlantToolStripCircuitMoveUp.Visible = showItems;
            FebPlantToolStripCircuitSort.Visible = showItems;
            FebPlantToolStripCircuitLiveConductorArrangementSort.Visible = showItems;
            //  Zoom
            FebPlantToolStripZoomOutOverviewDiagram.Visible = showItems;
            FebPlantToolStripZoomInOverviewDiagram.Visible = showItems;
            FebPlantToolStripNavigateToDistributor.Visible = showItems;
            FebPlantToolStripZoomOutDistributionBoardDiagram.Visible = showItems;
            FebPlantToolStripZoomInDistributionBoardDiagram.Visible = showItems;
            FebPlantToolStripCircuitDiscrimination.Visible = showItems;
            //  Separators
            FebPlantToolStripSeparator2.Visible = showItems;
            FebPlantToolStripSeparator3.Visible = showItems;
            FebPlantToolStripSeparator4.Visible = showItems;
            FebPlantToolStripSeparator5.Visible = showItems;
            FebPlantToolStripSeparator6.Visible = showItems;
            FebPlantToolStripSeparator7.Visible = showItems;
        }
        #endregion
    }
}
