/*
 * Reorders, copies and cuts the circuits selected in the active distributor. Move up and move down
 * first sort the selection by current position. They then shift each circuit one slot with Remove
 * and Insert on the distributor's DbCircuits, mark the plant modified and rebuild both diagrams.
 * Copy and cut each write source metadata to the MDI parent form and fill its CopiedCircuits list
 * in distributor order. Copy stores deep copies, while cut stores the original circuits after
 * withdrawing their loads and losses from the feeding distributor and removing them.
 */
namespace IxdeDex {
    using MelmeVik;
    using FebGui.WinForms;
    using RenroLin;
    using FebUtil.Entities;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class FebPlantView : FebDokBaseForm {
        
        private void FebPlantToolStripCircuitMoveUp_Click(object sender, EventArgs e) {
            FebCircuit Circuit;
            // indexArray holds indices into the selection and is sorted below; circIndexArray
            // holds each selected circuit's position, captured once before any circuit is moved.
            int[] indexArray = new int[ListOfActiveCircuits.Count];
            int[] circIndexArray = new int[ListOfActiveCircuits.Count];
            int x = 0;
            for (x = 0; x < ListOfActiveCircuits.Count; x++) {
                indexArray[x] = x;
                // Get old position inside circuit distributor
                circIndexArray[x] = ActiveDistributor.CircuitPositionInCircuitList(ListOfActiveCircuits[x]);
            }
            int tmp;
            // Bubble sort indexArray by the positions in circIndexArray
            for (x = 0; x < ListOfActiveCircuits.Count; x++) {
                for (int y = (x + 1); y < ListOfActiveCircuits.Count; y++) {
                    // Sorting ascending makes the topmost selected circuit move first, so a later
                    // circuit still finds its stored position valid, since moves above it only
                    // swap slots above it.
                    if (circIndexArray[indexArray[x]] > circIndexArray[indexArray[y]]) {
                        tmp = indexArray[x];
                        indexArray[x] = indexArray[y];
                        indexArray[y] = tmp; 
                    }
                }
            }
            // Each circuit in the list is moved one step up
            for (x = 0; x < ListOfActiveCircuits.Count; x++) {
                // reference the circuit
                Circuit = ListOfActiveCircuits[indexArray[x]];
                // Example: circuits at 3 and 4 selected; the one at 3 moves to 2, then
                // DbCircuits[3] holds the former slot-2 circuit, so the one at 4 moves to 3 and
                // the block stays together.
                tmp = circIndexArray[indexArray[x]];
                bool OK = true;
                // A circuit already at position 0 cannot move up.
                if (tmp > 0) {
                    // Check that the circuit before is not selected, if that is the case we do not need to move the circuit
                    for (int y = 0; y < ListOfActiveCircuits.Count; y++) {
                        // If the slot above holds another selected circuit, this one stays, so a
                        // selected block at 0 and 1 keeps its order instead of swapping.
                        if (ActiveDistributor.DbCircuits[tmp - 1] == ListOfActiveCircuits[y]) {
                            OK = false;
                        }
                    }
                    if (OK) {
                        // Removing at position tmp shifts only later entries, so index tmp - 1
                        // still names the slot just above.
                        ActiveDistributor.DbCircuits.Remove(Circuit);
                        ActiveDistributor.DbCircuits.Insert(tmp - 1, Circuit);
                    }
                }
            }
            // Drawing objects are rebuilt before each redraw so both diagrams show the new order.
            PlantModified = true;
            OverviewDiagram.SetPlantDrawingObjects();
            OverviewDiagram.Redraw();
            DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
            DistributionBoardDiagram.Redraw();
        }

        private void FebPlantToolStripCircuitMoveDown_Click(object sender, EventArgs e) {
            FebCircuit Circuit;
            int[] indexArray = new int[ListOfActiveCircuits.Count];
            int[] circIndexArray = new int[ListOfActiveCircuits.Count];
            int x = 0;
            for (x = 0; x < ListOfActiveCircuits.Count; x++) {
                indexArray[x] = x;
                // Get old position inside circuit distributor
                circIndexArray[x] = ActiveDistributor.CircuitPositionInCircuitList(ListOfActiveCircuits[x]);
            }
            int tmp;
            // Bubble sort indexArray by the positions in circIndexArray
            for (x = 0; x < ListOfActiveCircuits.Count; x++) {
                for (int y = (x + 1); y < ListOfActiveCircuits.Count; y++) {
                    // Sorting descending makes the bottommost selected circuit move first,
                    // mirroring move up.
                    if (circIndexArray[indexArray[x]] < circIndexArray[indexArray[y]]) {
                        tmp = indexArray[x];
                        indexArray[x] = indexArray[y];
                        indexArray[y] = tmp;
                    }
                }
            }
            // Each circuit in the list is moved one step down
            for (x = 0; x < ListOfActiveCircuits.Count; x++) {
                // reference the circuit
                Circuit = ListOfActiveCircuits[indexArray[x]];
                // tmp is the slot below; with 7 circuits, one at index 6 gives tmp 7, which fails
                // the count check, so the last circuit stays put.
                tmp = (circIndexArray[indexArray[x]] + 1);
                bool OK = true;
                if (tmp < ActiveDistributor.DbCircuits.Count) {
                    // Check that the circuit after is not selected, if that is the case we do not need to move the circuit
                    for(int y = 0; y < ListOfActiveCircuits.Count; y++) {
                        // Example: 7 circuits with 5 and 6 selected; 6 cannot move, then
                        // DbCircuits[6] is selected, so 5 stays too.
                        if (ActiveDistributor.DbCircuits[tmp] == ListOfActiveCircuits[y]) {
                            OK = false;
                        }
                    }
                    if (OK) {
                        // After Remove at old position p, the former neighbour sits at p, so
                        // Insert at p + 1 places the circuit just after it.
                        ActiveDistributor.DbCircuits.Remove(Circuit);
                        ActiveDistributor.DbCircuits.Insert(tmp, Circuit);
                    }
                }
            }//endfor
            PlantModified = true;
            OverviewDiagram.SetPlantDrawingObjects();
            OverviewDiagram.Redraw();
            DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
            DistributionBoardDiagram.Redraw();
        }

        /// <summary>
        /// Scrolls the overview diagram to the active distributor.
        /// </summary>
        private void FebPlantToolStripNavigateToDistributor_Click(object sender, EventArgs e) {
            OverviewDiagram.ScrollToDistributor(ActiveDistributor);
        }

        // Orders the selected circuits as they appear in the active distributor
        private void SortListOfActiveCircuits() {
            // An empty selection is left as it is.
            if (ListOfActiveCircuits.Count > 0) {
                List<FebCircuit> tmpList = new List<FebCircuit>();
                // Walking the distributor's own list puts the selection in distributor order and
                // drops selected circuits that the distributor does not hold.
                foreach(FebCircuit Circuit in _ActiveDistributor.DbCircuits) {
                    if(ListOfActiveCircuits.Contains(Circuit)) {
                        tmpList.Add(Circuit);
                    }
                }
                // The backing field is replaced, so the list that ListOfActiveCircuits returns is
                // a new list.
                _ListOfActiveCircuits = tmpList;
            }
        }

        /// <summary>
        /// Overwrites the clipboard on the parent form; impedance networks are recorded as both TN
        /// and TN-S through the IsImpNet terms.
        /// </summary>
        public void CircuitCopy() {
            ((FebDokFrm)this.MdiParent).CopiedCircuits.Clear();
            ((FebDokFrm)this.MdiParent).CopiedCircuitsFromPlant = FebPlant;
            ((FebDokFrm)this.MdiParent).CopiedCircuitsDistributorGuid = _ActiveDistributor.Guid;
            ((FebDokFrm)this.MdiParent).CopiedCircuitsIsTN = _ActiveDistributor.EarthingArrangement.IsTN() || _ActiveDistributor.EarthingArrangement.IsImpNet();
            ((FebDokFrm)this.MdiParent).CopiedCircuitsIsTN_S = _ActiveDistributor.EarthingArrangement.IsTN_S() || _ActiveDistributor.EarthingArrangement.IsImpNet();
            ((FebDokFrm)this.MdiParent).CopiedCircuitsEN81346Usage = FebPlant.PlantDesignCriteriaData.EN81346Usage;
            ((FebDokFrm)this.MdiParent).CopiedCircuitsDesignBasis = _ActiveDistributor.DesignBasis;
            // Sorting first makes the copied circuits follow their order in the distributor.
            this.SortListOfActiveCircuits();
            string initSrting;
            foreach (FebCircuit Circuit in ListOfActiveCircuits) {
                // A deep copy leaves the original circuit unchanged by the identifier stripping
                // below.
                FebCircuit copyOfCircuit = (FebCircuit)Circuit.CopyDeep(false);
                if (FebPlant.PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage) {
                    // The initial part is read from the original's terminator designation and
                    // removed from the copy.
                    initSrting = FebDokIdentifiers.Get81346InitialPart(Circuit.CircuitTerminator.ReferenceDesignation);
                    FebDokIdentifiers.Remove81346InitialPart(copyOfCircuit, initSrting, FebPlant.PlantDesignCriteriaData.EN81346Usage);
                }
                ((FebDokFrm)this.MdiParent).CopiedCircuits.Add(copyOfCircuit);
            }
            // Menus are refreshed after the clipboard changes.
            UpdatePlantMenues();
        }

        /// <summary>
        /// Asks for confirmation first; answering No returns false and changes nothing.
        /// </summary>
        public bool CircuitCut(string messageId) {
            CircuitDistributor FedFrom;
            bool losslessPdAdjustNeeded = false;
            if (FebMessageBox.ShowTxtId(messageId, MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.No) {
                return false;
            }
            ((FebDokFrm)this.MdiParent).CopiedCircuits.Clear();
            ((FebDokFrm)this.MdiParent).CopiedCircuitsFromPlant = FebPlant;
            ((FebDokFrm)this.MdiParent).CopiedCircuitsDistributorGuid = DistributionBoardDiagram.ActiveDistributor.Guid;
            ((FebDokFrm)this.MdiParent).CopiedCircuitsIsTN = DistributionBoardDiagram.ActiveDistributor.EarthingArrangement.IsTN() || DistributionBoardDiagram.ActiveDistributor.EarthingArrangement.IsImpNet();
            ((FebDokFrm)this.MdiParent).CopiedCircuitsIsTN_S = DistributionBoardDiagram.ActiveDistributor.EarthingArrangement.IsTN_S() || DistributionBoardDiagram.ActiveDistributor.EarthingArrangement.IsImpNet();
            ((FebDokFrm)this.MdiParent).CopiedCircuitsEN81346Usage = FebPlant.PlantDesignCriteriaData.EN81346Usage;
            ((FebDokFrm)this.MdiParent).CopiedCircuitsDesignBasis = DistributionBoardDiagram.ActiveDistributor.DesignBasis;
            // The feeding distributor of the first selected circuit is used for all of them, so
            // the selection must be non-empty.
            FedFrom = ListOfActiveCircuits[0].FedFrom;
            // The calculation object must point at the feeding distributor before loads are
            // withdrawn from it.
            FebCalcObject.SetActiveDistributor(FedFrom);
            this.SortListOfActiveCircuits();
            string initSrting;
            foreach (FebCircuit Circuit in ListOfActiveCircuits) {
                if (FebPlant.PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage) {
                    initSrting = FebDokIdentifiers.Get81346InitialPart(Circuit.CircuitTerminator.ReferenceDesignation);
                    FebDokIdentifiers.Remove81346InitialPart(Circuit, initSrting, FebPlant.PlantDesignCriteriaData.EN81346Usage);
                }

                ((FebDokFrm)this.MdiParent).CopiedCircuits.Add(Circuit);
                // Each circuit is made active in the calculation object before its values are
                // withdrawn.
                FebCalcObject.SetActiveCircuit(Circuit, false, false);
                if (Circuit.CircuitTerminator is CircuitDistributor) {
                    // For a subdistributor, load currents are transferred and then withdrawn from
                    // the active distributor; impedance matrices are rebuilt after the loop.
                    FebCalcObject.TransferLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationOriginal, (CircuitDistributor)Circuit.CircuitTerminator);
                    FebCalcObject.AggregateLoadCurrents(AggregateLoadCurrentsEnum.WithdrawOriginal, ActiveDistributor, Circuit.CircuitTerminator);
                    // Only under a branch node are the rated overload currents also transferred
                    // and withdrawn.
                    if (FedFrom is BranchNode) {
                        if (Circuit.CircuitTerminator is DistributionBoard) {
                            FebCalcObject.TransferRatedInOverloadPds(Circuit, true);
                        } else {
                            FebCalcObject.TransferRatedInOverloadPds((BranchNode)Circuit.CircuitTerminator, true);
                        }
                        FebCalcObject.AggregateRatedInOverloadPd(AggregateLoadCurrentsEnum.WithdrawOriginal, ActiveDistributor);
                    }
                    losslessPdAdjustNeeded = true;
                } else if(!(Circuit.CircuitTerminator is CircuitSpareCircuit) && !(Circuit.CircuitTerminator is CircuitGenerator)) {
                    // Ordinary terminators withdraw only load currents; spare circuits withdraw
                    // nothing, and generators only trigger the matrix rebuild.
                    FebCalcObject.AggregateLoadCurrents(AggregateLoadCurrentsEnum.WithdrawOriginal, ActiveDistributor, Circuit.CircuitTerminator);
                } else if (Circuit.CircuitTerminator is CircuitGenerator) {
                    losslessPdAdjustNeeded = true;
                }
                // Adding the negative losses subtracts this circuit's losses from the distributor.
                ActiveDistributor.AddLosses(-Circuit.Losses(true));

                // RemoveCircuit returns the vacated position, which busbar trunking also uses to
                // drop its tap-off.
                int Position = FedFrom.RemoveCircuit(Circuit);
                if (FedFrom is CircuitBusbarTrunking) ((CircuitBusbarTrunking)FedFrom).RemoveTapOff(Position);
            }
            // Bit 2 of the feature options is set while a generator network or a generator remains
            // in the net after removal, and cleared otherwise.
            if ((FebPlant.NetworkDefinition is GeneratorSupplyNetwork) || ((CircuitDistributor)FebPlant.StartDistributionBoard).IsGeneratorInNet(true)) {
                FebPlant.PlantMetadata.PlantLicenseeFeatureOptions = FebUtil.Operations.BitOperator.BitSet(FebPlant.PlantMetadata.PlantLicenseeFeatureOptions, 2);
            } else {
                FebPlant.PlantMetadata.PlantLicenseeFeatureOptions = FebUtil.Operations.BitOperator.BitUnset(FebPlant.PlantMetadata.PlantLicenseeFeatureOptions, 2);
            }
            // Matrices, distributor combo boxes and overview drawing objects are rebuilt only when
            // a distributor or generator was removed.
            if (losslessPdAdjustNeeded) {
                FebCalcObject.ConstructImpedanceMatrices();
                FebCalcObject.EstablishImpedanceMatrices();
                FillcboActiveDistributor();            //Fill the distributor comboboxes  
                OverviewDiagram.SetPlantDrawingObjects();
            }
            // The feeding distributor becomes the active distributor once the cut is done.
            SetActiveDistributor(FedFrom, true);
            PlantModified = true;
            return true;
        }
    }
}
