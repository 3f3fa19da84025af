/*
 * Pastes the circuits held in the parent form's clipboard list into a target distributor of the
 * plant tree, or puts a rejected circuit back at its source distributor when a move is in
 * progress. Each copied circuit is first checked against the target's conductor arrangement,
 * earthing arrangement, board operation, protective devices and any UPS upstream. A circuit that
 * passes is deep-copied, given identifiers and protective devices to suit its new position, and
 * has its voltages, earthing and load currents adapted before it is inserted. ActiveDistributor
 * and FebCalcObject are shared state: the method switches the active distributor while pasting and
 * restores it at the end. When a distributor or generator was pasted, the impedance matrices are
 * rebuilt and the overview diagram is redrawn.
 */
using System;
using System.Windows.Forms;
using RenroLin;
using FebGui.WinForms;
using MelmeVik;
using FebUtil.Entities;
using FebUtil.Operations;

namespace IxdeDex
{
	public partial class FebPlantView : FebDokBaseForm
	{
		#region Paste

	    /// <summary>
	    /// Bit passed to BitOperator.BitSet and BitUnset at the end, to mark or clear the
	    /// generator-set option in the plant's licensee feature options.
	    /// </summary>
	    private const int GenSetLicenseeFeatureOption = 2;

	    /// <summary>
	    /// distributorFrom is non-null only when circuits are being moved, and it is where a
	    /// rejected circuit is put back; with null, the first rejection ends the whole paste.
	    /// circuitPosition -2 inserts at the sorted position, -1 appends, and any other value is
	    /// used as a list index.
	    /// </summary>
	    public void CircuitPaste(CircuitDistributor distributorTo, CircuitDistributor distributorFrom, int circuitPosition = -2)
	    {
	        CircuitTermination    circuitTermination;
	        CircuitDistributor    distributor;
	        CircuitDistributor    insertedAtDistributor;
	        FebCircuit            newCircuit;
	        // Kept because SetActiveDistributor is called for each pasted circuit; it is restored
	        // near the end and is also the distributor rechecked after an impedance rebuild.
	        CircuitDistributor    savedDistributor             = ActiveDistributor;
	        // Stays NoDevice unless the target is a junction box, and the junction-box checks
	        // below are the only ones that read it.
	        CircuitProtectiveDeviceFunctionEnum upstreamProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
	        // Set once any pasted circuit ends in a distributor or a generator; from then on
	        // per-circuit checks are skipped and a full impedance rebuild is done once after the
	        // loop.
	        bool                  ifcModelTouched              = false;
	        bool                  newerDesignBasis             = false;
	        bool                  hasUpsExistingDownstream     = false;
	        // Collects the design bases of skipped circuits, separated by "; ", for the one
	        // message shown after the loop.
	        string                newerDesignBasisText         = "";
	        // Used twice with different meanings: first as "the conductor arrangement does not
	        // fit, reject", later as "the copy's arrangement must be replaced by the
	        // distributor's".
	        bool                  replaceCanPass;
	        bool                  pasteRejected;
	        string                circuitID;

	        // Check if design basis for circuits to paste corresponds to the target design basis
	        if (distributorTo.DesignBasis != ((FebDokFrm) MdiParent).CopiedCircuitsDesignBasis
	            && DesignBasis.Country(distributorTo.DesignBasis) != DesignBasis.Country(((FebDokFrm) MdiParent).CopiedCircuitsDesignBasis))
	        {
	            // Reached only when both the design basis and its country differ; a different
	            // basis of the same country passes here and is handled per circuit further down.
	            // Nothing has been pasted yet when this returns.
	            FebMessageBox.ShowTxtId("IDS_PASTE_MSG10", DesignBasis.ToText(((FebDokFrm) MdiParent).CopiedCircuitsDesignBasis),
	                DesignBasis.ToText(distributorTo.DesignBasis), MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
	            return;
	        }

            // Find ProtectiveDeviceFunction for the distributor above
	        if (distributorTo is JunctionBox)
	        {
	            // Climbs through nested junction boxes to the topmost one. Example: target JB2
	            // under JB1 under board DB ends with distributor = JB1 and insertedAtDistributor =
	            // DB.
	            distributor             = distributorTo;
	            insertedAtDistributor    = distributorTo.ParentDistributor;

	            while (insertedAtDistributor is JunctionBox)
	            {
	                distributor          = insertedAtDistributor;
	                insertedAtDistributor = distributor.ParentDistributor;
	            }

	            // The device function of the circuit feeding the topmost junction box stands for
	            // the protection every junction box below it relies on.
	            upstreamProtectiveDeviceFunction = distributor.FeedingCircuit.ProtectiveDeviceFunction;
	        }

            // Both locals are reused: distributor becomes the insertion point and
            // insertedAtDistributor becomes the cursor for the upstream walks.
            distributor   = distributorTo;

	        foreach (FebCircuit copiedCircuit in ((FebDokFrm) MdiParent).CopiedCircuits)
	        {
	            // Until it is reassigned after the deep copy, circuitTermination is the clipboard
	            // circuit's terminator, so the checks read the original rather than the copy.
	            circuitTermination = copiedCircuit.CircuitTerminator;
	            // Suffix naming the termination type, appended to several rejection messages so
	            // the user can tell which circuit failed.
	            circuitID          = FebText.GetRCString("IDS_PASTE_MSG1",
	                                      CircuitTerminationTypeTextText.ToText(circuitTermination.CircuitTerminationType));

                hasUpsExistingDownstream = false;

                // Each circuit begins at the paste target, even when an earlier one was put back.
                distributor = distributorTo;

                // A UPS counts as having equipment downstream when its output transformer exists;
                // with a separate static-switch feeder, the switch transformer decides instead.
                // Without a UPS, only a circuit transformer counts. A true value exempts the
                // circuit from the TN-S check and the earthing adaptation below.
                if (copiedCircuit.UpsInCircuit != null)
                {
                    if (copiedCircuit.UpsOutputTransformer != null)
                    {
                        hasUpsExistingDownstream = true;
                    }
                    else if (copiedCircuit.UpsInCircuit.SeparateFeederStaticSwitch)
                    {
                        hasUpsExistingDownstream = copiedCircuit.UpsSwitchTransformer != null;
                    }
                    else
                    {
                        hasUpsExistingDownstream = copiedCircuit.TransformerInCircuit != null;
                    }
                }
                else
                {
                    hasUpsExistingDownstream = copiedCircuit.TransformerInCircuit != null;
                }

                // Runs once or twice. On the first pass, distributor equals distributorTo and
                // every check applies. A rejection during a move sets distributor to the source
                // and continues, and the second pass skips all checks and breaks, so the circuit
                // is pasted back where it came from.
                while (true)
                {
                    if (distributor == distributorTo)
                    {
                        // Test for pasting branch node
                        if (distributorTo is BranchNode)
                        {
                            // A branch node can only take circuits ending in a distribution board
                            // or another branch node.
                            if (!(circuitTermination is DistributionBoard) && !(circuitTermination is BranchNode))
                            {
                                FebMessageBox.Show(FebText.GetRCString("IDS_PASTE_MSG2") + circuitID,
                                    MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                                // Same pattern after every rejection below: during a move, the
                                // circuit goes back to its source distributor; otherwise the
                                // method returns at once, keeping circuits already pasted but
                                // skipping the restore of the active distributor, the impedance
                                // rebuild and PlantModified.
                                if (distributorFrom != null)
                                {
                                    distributor = distributorFrom;
                                    continue;
                                }
                                return;
                            }
                        }

                        // Test for pasting junction box
                        else if (distributorTo is JunctionBox)
                        {
                            // Junction boxes take only final loads and further junction boxes, not
                            // boards, nodes, busbar trunking or generators.
                            if (circuitTermination is DistributionBoard || circuitTermination is BranchNode
                                || circuitTermination is GroupNode || circuitTermination is CircuitBusbarTrunking
                                || circuitTermination is CircuitGenerator)
                            {
                                FebMessageBox.ShowTxtId("IDS_PASTE_MSG3", MessageBoxButtons.OK, MessageBoxIcon.None,
                                    MessageBoxDefaultButton.Button1);

                                if (distributorFrom != null)
                                {
                                    distributor = distributorFrom;
                                    continue;
                                }
                                return;
                            }

                            // && binds tighter than ||, so this rejects any short-circuit device,
                            // or an overload device that is not at the circuit end; protection
                            // inside a junction box branch must come from upstream.
                            if (copiedCircuit.ShortCircuitCircuitProtectiveDevice != null
                                || copiedCircuit.OverloadCircuitProtectiveDevice != null
                                && !copiedCircuit.IsOverloadCircuitProtectiveDeviceAtEnd)
                            {
                                FebMessageBox.ShowTxtId("IDS_PASTE_MSG8", MessageBoxButtons.OK, MessageBoxIcon.None,
                                    MessageBoxDefaultButton.Button1);

                                if (distributorFrom != null)
                                {
                                    distributor = distributorFrom;
                                    continue;
                                }
                                return;
                            }

                            // A distributed load under a junction box needs a protective device on
                            // the circuit feeding the junction-box chain.
                            if (circuitTermination is CircuitDistributedLoad
                                && upstreamProtectiveDeviceFunction ==
                                CircuitProtectiveDeviceFunctionEnum.NoDevice)
                            {
                                FebMessageBox.Show(FebText.GetRCString("IDS_PASTE_MSG8") + circuitID,
                                    MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                                if (distributorFrom != null)
                                {
                                    distributor = distributorFrom;
                                    continue;
                                }
                                return;
                            }

                            // When the feeding circuit protects against overload only at its end,
                            // each pasted circuit except junction boxes and fixed loads must bring
                            // its own overload device.
                            if (upstreamProtectiveDeviceFunction ==
                                    CircuitProtectiveDeviceFunctionEnum.OverloadEnd
                                && !(circuitTermination is JunctionBox)
                                && !(circuitTermination is CircuitFixedLoad)
                                && copiedCircuit.OverloadCircuitProtectiveDevice == null)
                            {
                                FebMessageBox.Show(FebText.GetRCString("IDS_PASTE_MSG4") + circuitID,
                                    MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                                if (distributorFrom != null)
                                {
                                    distributor = distributorFrom;
                                    continue;
                                }
                                return;
                            }
                        }

                        // Reset for each circuit because the variable carries over from the
                        // previous one.
                        replaceCanPass = false;

                        // Verification/Message 20161122
                        if (!LiveConductorArrangement.Is3Line(distributorTo.LiveConductorArrangement)
                            && LiveConductorArrangement.Is3Line(copiedCircuit.LiveConductorArrangement))
                        {
                            // A 3-line circuit cannot be fed from a board that does not supply
                            // three lines.
                            replaceCanPass = true;
                        }

                        // Verification/Message 20161122
                        else if (LiveConductorArrangement.Is3LineOnly(distributorTo.LiveConductorArrangement)
                            && LiveConductorArrangement.IsWithN(copiedCircuit.LiveConductorArrangement))
                        {
                            // A circuit needing a neutral cannot hang under a 3-line board without
                            // one.
                            replaceCanPass = true;
                        }

                        // Verification/Message 20161122
                        else if (EarthingArrangement.IsTN(distributorTo.EarthingArrangement)
                                 || EarthingArrangement.IsTT(distributorTo.EarthingArrangement)
                                 || EarthingArrangement.IsImpNet(distributorTo.EarthingArrangement))
                        {
                            if (LiveConductorArrangement.IsLineAndN(distributorTo.LiveConductorArrangement)
                                && LiveConductorArrangement.Is2Line(copiedCircuit.LiveConductorArrangement))
                            {
                                // Under TN, TT or impedance networks, a 2-line circuit cannot come
                                // from a line-and-neutral board, and a circuit with neutral cannot
                                // come from a 2-line board.
                                replaceCanPass = true;
                            }

                            else if (LiveConductorArrangement.Is2Line(distributorTo.LiveConductorArrangement)
                                && LiveConductorArrangement.IsWithN(copiedCircuit.LiveConductorArrangement))
                            {
                                replaceCanPass = true;
                            }

                            else if (LiveConductorArrangement.Is3LineOnly(distributorTo.LiveConductorArrangement)
                                     && LiveConductorArrangement.IsWithN(copiedCircuit.LiveConductorArrangement))
                            {
                                // For a 3-line board without neutral, loads needing N are
                                // rejected, while a sub-distributor passes only when it is TN-C-S
                                // and has no transformer of its own.
                                if (!(circuitTermination is CircuitDistributor))
                                {
                                    replaceCanPass = true;
                                }
                                else if (EarthingArrangement.IsTN_C_S(((CircuitDistributor)circuitTermination).EarthingArrangement)
                                         && copiedCircuit.TransformerInCircuit == null)
                                    {
                                        replaceCanPass = true;
                                    }
                            }
                        }

                        // Verification/Message 20161122
                        else if (LiveConductorArrangement.Is3LineAndN(copiedCircuit.LiveConductorArrangement)
                            || LiveConductorArrangement.IsWithN(copiedCircuit.LiveConductorArrangement)
                            && !distributorTo.ITsystemSuppliedFromTNsystemLxN)
                        {
                            // Reached only when the target earthing is none of TN, TT or impedance
                            // network. Since && binds tighter than ||, a 3-line-and-N circuit is
                            // always rejected here, and another circuit with N is rejected unless
                            // the target is flagged as an IT system supplied line-to-neutral from
                            // TN.
                            replaceCanPass = true;
                        }

                        if (replaceCanPass)
                        {
                            // The message names the copied arrangement, then the target's type and
                            // arrangement, then the circuit.
                            string locationText =
                                FebText.GetRCString("IDS_PASTE_MSG6",
                                    CircuitTerminationTypeTextText.ToText(distributorTo.CircuitTerminationType),
                                    LiveConductorArrangement.ToText(distributorTo.LiveConductorArrangement));

                            FebMessageBox.Show(
                                FebText.GetRCString("IDS_PASTE_MSG5",
                                    LiveConductorArrangement.ToText(copiedCircuit.LiveConductorArrangement)) + locationText + circuitID,
                                MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                            if (distributorFrom != null)
                            {
                                distributor = distributorFrom;
                                continue;
                            }
                            return;
                        }

                        // A TN sub-distributor that is not TN-S cannot be placed under a board
                        // that is neither TN nor an impedance network; the TN flags describe the
                        // copied set as a whole, not this circuit.
                        if (!EarthingArrangement.IsTN(distributorTo.EarthingArrangement)
                            && !EarthingArrangement.IsImpNet(distributorTo.EarthingArrangement)
                            && ((FebDokFrm) MdiParent).CopiedCircuitsIsTN
                            && circuitTermination is CircuitDistributor
                            && !((FebDokFrm) MdiParent).CopiedCircuitsIsTN_S)
                        {
                            FebMessageBox.Show(FebText.GetRCString("IDS_PASTE_MSG9"),
                            MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                            if (distributorFrom != null)
                            {
                                distributor = distributorFrom;
                                continue;
                            }
                            return;
                        }

                        // Junction boxes are excluded here, and their own checks above apply to
                        // them.
                        if (circuitTermination is CircuitDistributor && !(circuitTermination is JunctionBox))
                        {
                            // Skipped when a UPS or transformer lies downstream, since the
                            // sub-distributor then has its own earthing source.
                            if (EarthingArrangement.IsTN_S(distributorTo.EarthingArrangement) && !hasUpsExistingDownstream)
                            {
                                if (EarthingArrangement.IsTN_C(((CircuitDistributor)circuitTermination).EarthingArrangement)
                                    || EarthingArrangement.IsTN_C_S(((CircuitDistributor)circuitTermination).EarthingArrangement))
                                {
                                    FebMessageBox.Show(FebText.GetRCString("IDS_PASTE_MSG15"),
                                    MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                                    if (distributorFrom != null)
                                    {
                                        distributor = distributorFrom;
                                        continue;
                                    }
                                    return;
                                }
                            }

                            // && binds tighter than ||: rejects a board lacking the
                            // unskilled-operated flag under an unskilled-operated target, or a
                            // board lacking the in-dwelling flag under an in-dwelling target.
                            if (DistributionBoardOperation.IsUnskilledOperated(distributorTo.DistributionBoardOperation)
                                && !DistributionBoardOperation.IsUnskilledOperated(
                                ((CircuitDistributor)circuitTermination).DistributionBoardOperation)
                                || DistributionBoardOperation.IsInDwelling(distributorTo.DistributionBoardOperation)
                                && !DistributionBoardOperation.IsInDwelling(
                                    ((CircuitDistributor)circuitTermination).DistributionBoardOperation))
                            {
                                FebMessageBox.Show(FebText.GetRCString("IDS_PASTE_MSG11"),
                                MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                                if (distributorFrom != null)
                                {
                                    distributor = distributorFrom;
                                    continue;
                                }
                                return;
                            }
                        }

                        if (DistributionBoardOperation.IsUnskilledOperated(distributorTo.DistributionBoardOperation))
                        {
                            // The higher of the load current and the rated current of the
                            // circuit's short-circuit device is tested. Example: Ib 100 with a 160
                            // device gives 160, which exceeds 125 and is rejected.
                            double Ib = circuitTermination.Ib;

                            if (copiedCircuit.ShortCircuitCircuitProtectiveDevice?.ProtectiveDeviceUsed != null)
                            {
                                Ib = Math.Max(Ib, ((ProtectiveDevice)copiedCircuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed).RatedInProtection);
                            }

                            if (Ib > 125)
                            {
                                FebMessageBox.Show(FebText.GetRCString("IDS_PASTE_MSG12"),
                                MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                                if (distributorFrom != null)
                                {
                                    distributor = distributorFrom;
                                    continue;
                                }
                                return;
                            }

                            if (copiedCircuit.ShortCircuitCircuitProtectiveDevice?.ProtectiveDeviceUsed != null)
                            {
                                // With a device present, it must be an MCB by breaker class or by
                                // tripping class; a circuit without a short-circuit device skips
                                // this test.
                                if (!(BreakerClassEnumStatic.IsMCB(((ProtectiveDevice)copiedCircuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed).BreakerClass)
                                    || ((ProtectiveDevice)copiedCircuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed).TrippingClass == TrippingClassEnum.MCB
                                    || ((ProtectiveDevice)copiedCircuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed).TrippingClass == TrippingClassEnum.MCB
                                    || ((ProtectiveDevice)copiedCircuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed).TrippingClass == TrippingClassEnum.MCB))
                                {
                                    FebMessageBox.Show(FebText.GetRCString("IDS_PASTE_MSG13"),
                                    MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                                    if (distributorFrom != null)
                                    {
                                        distributor = distributorFrom;
                                        continue;
                                    }
                                    return;
                                }
                            }
                        }

                        // Climbs from the target through feeding circuits and stops at the first
                        // circuit carrying a UPS, or at a distributor with no feeding circuit.
                        pasteRejected = false;
                        insertedAtDistributor = distributorTo;

                        while (insertedAtDistributor != null)
                        {
                            if (insertedAtDistributor.FeedingCircuit != null)
                            {
                                if (insertedAtDistributor.FeedingCircuit.UpsInCircuit != null)
                                {
                                    // The copy counts as bringing a UPS if it contains one itself,
                                    // or if its terminating distributor reports a UPS downstream.
                                    bool upsDownstreamOfCopiedCircuits = false;

                                    if (copiedCircuit.UpsInCircuit != null)
                                    {
                                        upsDownstreamOfCopiedCircuits = true;
                                    }
                                    else if (circuitTermination is CircuitDistributor)
                                    {
                                        upsDownstreamOfCopiedCircuits = ((CircuitDistributor)circuitTermination).IsUpsExistingDownstream;
                                    }

                                    if (upsDownstreamOfCopiedCircuits)
                                    {
                                        FebMessageBox.Show(FebText.GetRCString("IDS_PASTE_MSG14"),
                                        MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                                        pasteRejected = true;
                                    }
                                    // Stops the walk whether or not the paste was rejected, so
                                    // only the nearest UPS upstream is considered.
                                    insertedAtDistributor = null;
                                }
                                else
                                {
                                    insertedAtDistributor = insertedAtDistributor.ParentDistributor;
                                }
                            }
                            else
                            {
                                insertedAtDistributor = null;
                            }
                        }

                        if (pasteRejected)
                        {
                            if (distributorFrom != null)
                            {
                                distributor = distributorFrom;
                                continue;
                            }
                            return;
                        }

                        // A circuit without its own protective device needs a short-circuit device
                        // somewhere upstream. The walk accepts when it meets a feeding circuit
                        // with one, but rejects when a UPS comes first or when climbing reaches
                        // the plant's start board.
                        if (copiedCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice)
                        {
                            insertedAtDistributor = distributorTo;

                            while (insertedAtDistributor != null)
                            {
                                if (insertedAtDistributor.FeedingCircuit != null)
                                {
                                    if (insertedAtDistributor.FeedingCircuit.UpsInCircuit != null)
                                    {
                                        FebMessageBox.Show(FebText.GetRCString("IDS_PASTE_MSG16"),
                                        MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                                        pasteRejected = true;
                                        break;
                                    }

                                    // Setting null and continuing ends the loop through its
                                    // condition, with pasteRejected still false.
                                    if (insertedAtDistributor.FeedingCircuit.ShortCircuitCircuitProtectiveDevice != null)
                                    {
                                        insertedAtDistributor = null;
                                        continue;
                                    }
                                    insertedAtDistributor = insertedAtDistributor.ParentDistributor;

                                    // Checked after stepping up, so the start board's own feeding
                                    // circuit is never examined here.
                                    if (insertedAtDistributor == FebPlant.StartDistributionBoard)
                                    {
                                        FebMessageBox.Show(FebText.GetRCString("IDS_PASTE_MSG16"),
                                        MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                                        pasteRejected = true;
                                        break;
                                    }
                                    continue;
                                }
                                insertedAtDistributor = null;
                            }

                            if (pasteRejected)
                            {
                                if (distributorFrom != null)
                                {
                                    distributor = distributorFrom;
                                    // This continue belongs to the outer while(true), not to the
                                    // upstream walk, which has already ended.
                                    continue;
                                }
                                return;
                            }
                        }
                    }

                    break;
                }

                // Test for newer design basis
                if (DesignBasis.IsNewerThan(distributorTo.DesignBasis, copiedCircuit.DesignBasis))
                {
                    // The circuit is skipped, not pasted. Example: two skipped circuits with bases
                    // A and B produce the text "A; B".
                    newerDesignBasis = true;

                    if (newerDesignBasisText != "")
                    {
                        newerDesignBasisText += "; ";
                    }

                    newerDesignBasisText += DesignBasis.ToText(copiedCircuit.DesignBasis);
                }

                else
                {
                    // Works on a deep copy so the clipboard still holds the originals for further
                    // pastes.
                    newCircuit = (FebCircuit) copiedCircuit.CopyDeep(false);

                    // Both flags are true only when the target is a different distributor from the
                    // one the circuits were copied from.
                    newCircuit.ClearCalculationStatus(false, distributorTo.Guid != ((FebDokFrm) MdiParent).CopiedCircuitsDistributorGuid,
                                                      distributorTo.Guid != ((FebDokFrm) MdiParent).CopiedCircuitsDistributorGuid);

                    // The marker is cleared on the first circuit, so later circuits in this loop,
                    // and later pastes, take the else branch and always get new Guids.
                    if (((FebDokFrm) MdiParent).CopiedCircuitsFromPlant == _FebPlant)
                    {
                        ((FebDokFrm) MdiParent).CopiedCircuitsFromPlant = null;

                        // Generate new Guids when pasting a single circuit, except when it is moved
                        if (distributorFrom == null)
                        {
                            // Only a plain paste within the same plant renews Guids; a move keeps
                            // them, so the circuit keeps its identity.
                            FebDokIdentifiers.GenerateNewGuidsForCircuit(newCircuit, true);
                        }
                    }
                    else
                    {
                        FebDokIdentifiers.GenerateNewGuidsForCircuit(newCircuit, true);
                    }

                    if (_FebPlant.PlantDesignCriteriaData.EN81346Usage == EN81346UsageEnum.NoUsage)
                    {
                        // Without EN 81346 designations, clashing reference designations in the
                        // copy are made unique here; with EN 81346 they are built further down
                        // instead.
                        FebDokIdentifiers.MakeReferenceDesignationsInCircuitUnambiguous(_FebPlant, newCircuit);
                    }

                    newCircuit.FedFrom = distributor;

                    // From here on circuitTermination is the copy's terminator, so every following
                    // change applies to the pasted circuit and not to the clipboard.
                    circuitTermination = newCircuit.CircuitTerminator;
                    if (distributor != ActiveDistributor)
                    {
                        // The active distributor must be the insertion point because
                        // UpstreamShortCircuitProtectiveDevice and GenerateCircuitId below read
                        // it.
                        SetActiveDistributor(distributor, true);
                    }

                    // A protective device is inserted when there is no upstream short circuit protective device
                    if (newCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice
                        && ActiveDistributor.UpstreamShortCircuitProtectiveDevice == null
                        && !(distributor is BranchNode)
                        && !(distributor is JunctionBox)
                        && !(circuitTermination is GroupNode)
                        && (circuitTermination is DistributionBoard || distributor == _FebPlant.StartDistributionBoard))
                    {
                        // Either way the function becomes Combined, and the new device takes that
                        // function.
                        if (circuitTermination is CircuitFixedLoad)
                        {
                            newCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                        }
                        else
                        {
                            newCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                        }

                        // Needed only when nothing upstream protects, the parent is not a branch
                        // node or junction box, the termination is not a group node, and either a
                        // board is pasted or the target is the start board.
                        CircuitProtectiveDevice newCB = new CircuitProtectiveDevice
                        {
                            ProtectiveDeviceFunction = newCircuit.ProtectiveDeviceFunction
                        };

                        // Placed ahead of the first connected element, so the new device sits at
                        // the start of the circuit.
                        newCircuit.InsertDeviceUpstreamOfDevice(newCB, newCircuit.FirstConnectedElement);
                    }

                    if (distributor is JunctionBox && !(circuitTermination is JunctionBox))
                    {
                        if (newCircuit.ProtectiveDeviceFunction != CircuitProtectiveDeviceFunctionEnum.Overload
                            && newCircuit.ProtectiveDeviceFunction != CircuitProtectiveDeviceFunctionEnum.Overload)
                        {
                            // Under a junction box, short-circuit protection is provided upstream,
                            // so the copy's short-circuit device is removed. An OverloadEnd
                            // circuit keeps its overload device and becomes Overload, and any
                            // other circuit is left without a device.
                            newCircuit.RemoveDeviceFromCircuit(newCircuit.ShortCircuitCircuitProtectiveDevice);

                            if (newCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.OverloadEnd)
                            {
                                newCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
                                newCircuit.RelocateOverloadCircuitProtectiveDevice(true);
                            }
                            else
                            {
                                newCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                            }
                        }
                        else
                        {
                            // An Overload circuit keeps its overload device;
                            // RelocateOverloadCircuitProtectiveDevice is called on this path too.
                            newCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
                            newCircuit.RelocateOverloadCircuitProtectiveDevice(true);
                        }
                    }

                    if (distributor is BranchNode && circuitTermination is CircuitBusbarTrunking)
                    {
                        // Busbar trunking under a branch node is protected by the node's feeder,
                        // so the copy's own short-circuit device is dropped.
                        newCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                        newCircuit.RemoveDeviceFromCircuit(newCircuit.ShortCircuitCircuitProtectiveDevice);
                    }

                    // 20150108 Generate new circuit id for main circuit
                    // 20170130 Circuit name is not deleted (is necessary for rename all circuit names).
                    newCircuit.ReferenceDesignation = FebDokIdentifiers.GenerateCircuitId(_ActiveDistributor, true, 1);

                    // 20150622 Generate new circuit id for switch circuit
                    if (newCircuit.UpsInCircuit != null && newCircuit.UpsInCircuit.SeparateFeederStaticSwitch)
                    {
                        // The third argument selects the number: 1 for the main circuit above and
                        // 2 for the static-switch circuit, both taken from the active distributor.
                        newCircuit.UpsInCircuit.SwitchCircuit.ReferenceDesignation = FebDokIdentifiers.GenerateCircuitId(_ActiveDistributor, true, 2);
                    }

                    // 20150622 Circuit short circuit protective device is generated, if nonexistent
                    if (!(distributor is BranchNode)
                        && !(distributor is GroupNode)
                        && !(distributor is JunctionBox)
                        && newCircuit.OverloadCircuitProtectiveDevice != null
                        && ActiveDistributor.UpstreamShortCircuitProtectiveDevice == null)
                    {
                        // An overload device without any upstream short-circuit protection gets a
                        // short-circuit device at the circuit start if it lacks one, and the
                        // function becomes OverloadEnd.
                        if (newCircuit.ShortCircuitCircuitProtectiveDevice == null)
                        {
                            CircuitProtectiveDevice newCB = new CircuitProtectiveDevice();

                            newCircuit.InsertDeviceUpstreamOfDevice(newCB, newCircuit.FirstConnectedElement);
                        }

                        newCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd;
                    }

                    // -2 keeps the distributor's list sorted, -1 appends at the end, and any other
                    // value is passed to Insert as an index.
                    if (circuitPosition == -2)
                    {
                        InsertCircuitAtSortedPosition(distributor, newCircuit);
                    }
                    else if (circuitPosition == -1)
                    {
                        distributor.DbCircuits.Add(newCircuit);
                    }
                    else
                    {
                        distributor.DbCircuits.Insert(circuitPosition, newCircuit);
                    }

                    // Makes the copy the current circuit of FebCalcObject, whose later calls such
                    // as EstablishLoadCurrents act on it.
                    FebCalcObject.SetActiveCircuit(newCircuit, false, false);

                    // Verification/Message 20161122
                    replaceCanPass = !LiveConductorArrangement.IsContainedIn(newCircuit.LiveConductorArrangement, distributor.LiveConductorArrangement);
                    // True when the terminal's rated voltage does not fit the distributor's
                    // voltage.
                    bool replaceUN = false;

                    if (circuitTermination is CircuitDistributedLoad)
                    {
                        if (LiveConductorArrangement.Is3LineOnly(newCircuit.LiveConductorArrangement)
                            || LiveConductorArrangement.Is2LineOnly(newCircuit.LiveConductorArrangement))
                        {
                            // Floors both sides before comparing. Example: Un 400.4 and line-line
                            // voltage 400 both give 400, so no replacement.
                            replaceUN = Math.Floor(circuitTermination.Un) != Math.Floor(distributor.LineLineVoltage);
                        }
                        else
                        {
                            // Other distributed loads are compared with the line-to-neutral value
                            // derived from the distributor's system reference voltage.
                            replaceUN = Math.Floor(circuitTermination.Un) != FebMath.LineLineToLineNeutralRatedVoltage(distributor.SystemReferenceVoltage);
                        }
                    }
                    else if (newCircuit.UpsInCircuit != null)
                    {
                        if (newCircuit.TransformerInCircuit == null && newCircuit.UpsOutputTransformer == null)
                        {
                            // A UPS circuit is compared only when neither a transformer nor an
                            // output transformer changes its voltage.
                            replaceUN = distributor.Un != circuitTermination.Un;
                        }
                    }
                    else if (newCircuit.TransformerInCircuit == null)
                    {
                        // Circuits with a transformer keep their own voltage, since the
                        // transformer sets it.
                        replaceUN = distributor.Un != circuitTermination.Un;
                    }

                    // Spare circuits and generators are never adapted to the distributor's
                    // arrangement or voltage.
                    if ((replaceCanPass || replaceUN)
                        && !(circuitTermination is CircuitSpareCircuit)
                        && !(circuitTermination is CircuitGenerator))
                    {
                        if (replaceCanPass)
                        {
                            // The terminal's own arrangement is changed only when no transformer
                            // or UPS separates it from the distributor.
                            newCircuit.LiveConductorArrangement = distributor.LiveConductorArrangement;

                            if (newCircuit.TransformerInCircuit == null && newCircuit.UpsInCircuit == null)
                            {
                                circuitTermination.LiveConductorArrangement = distributor.LiveConductorArrangement;
                            }

                            if (circuitTermination is CircuitDistributedLoad)
                            {
                                if (LiveConductorArrangement.Is3LineOnly(newCircuit.LiveConductorArrangement)
                                    || LiveConductorArrangement.Is2LineOnly(newCircuit.LiveConductorArrangement))
                                {
                                    // Adding 0.01 before flooring keeps a value just below a whole
                                    // number from dropping by one. Example: 399.995 becomes
                                    // 400.005, which floors to 400.
                                    circuitTermination.Un = Math.Floor(distributor.LineLineVoltage + 0.01);
                                }
                                else
                                {
                                    circuitTermination.Un = FebMath.LineLineToLineNeutralRatedVoltage(distributor.SystemReferenceVoltage);
                                }
                            }
                            else if (replaceUN)
                            {
                                // For other terminals, the voltage is copied only when it also
                                // differed; a mismatch in arrangement alone leaves Un unchanged.
                                circuitTermination.Un = distributor.Un;
                            }
                        }

                        else if (circuitTermination is CircuitDistributedLoad)
                        {
                            if (LiveConductorArrangement.Is3LineOnly(newCircuit.LiveConductorArrangement)
                                || LiveConductorArrangement.Is2LineOnly(newCircuit.LiveConductorArrangement))
                            {
                                circuitTermination.Un = Math.Floor(distributor.LineLineVoltage + 0.01);
                            }
                            else
                            {
                                circuitTermination.Un = FebMath.LineLineToLineNeutralRatedVoltage(distributor.SystemReferenceVoltage);
                            }
                        }
                        else if (LiveConductorArrangement.Is3Line(newCircuit.LiveConductorArrangement))
                        {
                            // Reached only for a voltage mismatch: 3-line terminals take the
                            // distributor's system reference voltage, and others take the
                            // line-to-neutral value of its line-line voltage.
                            circuitTermination.Un = distributor.SystemReferenceVoltage;
                        }
                        else
                        {
                            circuitTermination.Un = FebMath.LineLineToLineNeutralRatedVoltage(distributor.LineLineVoltage);
                        }

                        // Behind a UPS or transformer, the reference voltage follows the
                        // terminal's own Un, converted from line-to-neutral to line-line for
                        // line-and-N terminals; otherwise the distributor's value is inherited.
                        if (newCircuit.UpsInCircuit != null || newCircuit.TransformerInCircuit != null)
                        {
                            if (LiveConductorArrangement.IsLineAndN(circuitTermination.LiveConductorArrangement))
                            {
                                circuitTermination.SystemReferenceVoltage = FebMath.LineNeutralToLineLineRatedVoltage(circuitTermination.Un);
                            }
                            else
                            {
                                circuitTermination.SystemReferenceVoltage = circuitTermination.Un;
                            }
                        }
                        else
                        {
                            circuitTermination.SystemReferenceVoltage = distributor.SystemReferenceVoltage;
                        }
                    }

                    // The phase displacement of a pasted sub-distributor is the active
                    // distributor's value plus the copied circuit's own. Example: 1 and 5 give 6.
                    if (circuitTermination is CircuitDistributor)
                    {
                        ((CircuitDistributor)circuitTermination).TransformersPhaseDisplacement = ActiveDistributor.TransformersPhaseDisplacement +
                                                                                                 copiedCircuit.TransformersPhaseDisplacement;

                        // Only a mismatch without a downstream UPS or transformer is adapted.
                        // TN-S, impedance, TT and IT targets are copied as they are, while TN-C
                        // and TN-C-S targets choose per the neutral present.
                        if (!hasUpsExistingDownstream && distributorTo.EarthingArrangement != ((CircuitDistributor)circuitTermination).EarthingArrangement)
                        {
                            if (EarthingArrangement.IsTN_S(distributorTo.EarthingArrangement)
                                || EarthingArrangement.IsImpNet(distributorTo.EarthingArrangement)
                                || EarthingArrangement.IsTT(distributorTo.EarthingArrangement)
                                || EarthingArrangement.IsIT(distributorTo.EarthingArrangement))
                            {
                                ((CircuitDistributor)circuitTermination).EarthingArrangement = distributorTo.EarthingArrangement;
                            }
                            else if (EarthingArrangement.IsTN_C(distributorTo.EarthingArrangement))
                            {
                                // Under TN-C, a board with neutral becomes TN-C, and one without
                                // becomes TN-S.
                                if (LiveConductorArrangement.IsWithN(((CircuitDistributor)circuitTermination).LiveConductorArrangement))
                                {
                                    ((CircuitDistributor)circuitTermination).EarthingArrangement = EarthingArrangementEnum.TN_C;
                                }
                                else
                                {
                                    ((CircuitDistributor)circuitTermination).EarthingArrangement = EarthingArrangementEnum.TN_S;
                                }
                            }
                            else if (EarthingArrangement.IsTN_C_S(distributorTo.EarthingArrangement))
                            {
                                // Under TN-C-S, the copied circuit's neutral is tested first and
                                // then the terminal's; only a terminal with N fed by a circuit
                                // without N becomes TN-C.
                                if (LiveConductorArrangement.IsWithN(copiedCircuit.LiveConductorArrangement))
                                {
                                    ((CircuitDistributor)circuitTermination).EarthingArrangement = EarthingArrangementEnum.TN_C_S;
                                }
                                else if (LiveConductorArrangement.IsWithN(((CircuitDistributor)circuitTermination).LiveConductorArrangement))
                                {
                                    ((CircuitDistributor)circuitTermination).EarthingArrangement = EarthingArrangementEnum.TN_C;
                                }
                                else
                                {
                                    ((CircuitDistributor)circuitTermination).EarthingArrangement = EarthingArrangementEnum.TN_C_S;
                                }
                            }
                        }

                        // Sub-distributors aggregate their own load currents; other terminals,
                        // except spares and generators, establish theirs and add them to the
                        // parent below.
                        FebCalcObject.UpdateAggregatedLoadCurrents((CircuitDistributor)circuitTermination);
                    }
                    else if (!(circuitTermination is CircuitSpareCircuit) && !(circuitTermination is CircuitGenerator))
                    {
                        if (circuitTermination is CircuitDistributedLoad)
                        {
                            // Distributed loads derive their currents using the parent's phase
                            // displacement, then hand them on for aggregation.
                            FebCalcObject.UpdateDistributedLoadCurrents((CircuitDistributedLoad)circuitTermination, distributor.TransformersPhaseDisplacement);

                            FebCalcObject.TransferLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual, (CircuitDistributedLoad)circuitTermination);
                        }
                        else
                        {
                            // Acts on the active circuit set by SetActiveCircuit above.
                            FebCalcObject.EstablishLoadCurrents(EstablishLoadCurrentsEnum.ForAggregationActual);
                        }

                        // Adds the terminal's actual currents to the distributor's totals.
                        FebCalcObject.AggregateLoadCurrents(AggregateLoadCurrentsEnum.AddActual, distributor, circuitTermination);
                    }

                    // A branch node also aggregates the rated currents of overload devices, taken
                    // from a nested branch node or else from the pasted circuit.
                    if (distributor is BranchNode)
                    {
                        if (circuitTermination is BranchNode)
                        {
                            FebCalcObject.TransferRatedInOverloadPds((BranchNode)circuitTermination, false);
                        }
                        else
                        {
                            FebCalcObject.TransferRatedInOverloadPds(newCircuit, false);
                        }

                        FebCalcObject.AggregateRatedInOverloadPd(AggregateLoadCurrentsEnum.AddActual, distributor);
                    }

                    if (_FebPlant.PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage)
                    {
                        // The initial part is passed to Add81346InitialPart and, when empty, is
                        // not generated here.
                        string initialFor81346 = "";

                        if (distributorFrom != null)
                        {
                            // Apply for circuite moved
                            if (distributor != distributorFrom)
                            {
                                // A circuit moved to a different distributor gets a fresh
                                // designation; one put back at its source keeps the source
                                // distributor's initial part.
                                initialFor81346 = FebDokIdentifiers.Generate81346ForCircuit(distributor, newCircuit,
                                    FebPlant.PlantDesignCriteriaData.EN81346Usage, true);
                            }
                            else
                            {
                                initialFor81346 = FebDokIdentifiers.Get81346InitialPart(distributor.ReferenceDesignation);
                            }

                            // The terminal's designation is regenerated when it is blank or does
                            // not start with '=', the prefix the code tests for.
                            if (string.IsNullOrWhiteSpace(circuitTermination.ReferenceDesignation))
                            {
                                FebDokIdentifiers.Generate81346ForCircuit(distributor, newCircuit,
                                    FebPlant.PlantDesignCriteriaData.EN81346Usage, true);
                            }
                            else if (circuitTermination.ReferenceDesignation[0] != '=')
                            {
                                FebDokIdentifiers.Generate81346ForCircuit(distributor, newCircuit,
                                    FebPlant.PlantDesignCriteriaData.EN81346Usage, true);
                            }
                        }
                        else
                        {
                            // A plain paste always generates the designation for the new
                            // distributor.
                            initialFor81346 = FebDokIdentifiers.Generate81346ForCircuit(distributor, newCircuit,
                                FebPlant.PlantDesignCriteriaData.EN81346Usage, true);
                        }

                        // The plant's usage and the clipboard's usage are both given, so a copy
                        // between plants with different EN 81346 settings can be converted.
                        FebDokIdentifiers.Add81346InitialPart(newCircuit, initialFor81346,
                            _FebPlant.PlantDesignCriteriaData.EN81346Usage,
                            ((FebDokFrm) MdiParent).CopiedCircuitsEN81346Usage);
                    }

                    // Adds the new circuit's losses to the distributor that feeds it.
                    distributor.AddLosses(FebCalcObject.FindLossesInCircuit(newCircuit, true));

                    _FebPlant.OverviewLists.UpdateListOfCablesBtsPds(newCircuit, false, true);

                    // Sub-distributors and generators change the network and need a full rebuild
                    // after the loop; other terminals are checked one by one until that happens.
                    if (circuitTermination is CircuitDistributor || circuitTermination is CircuitGenerator)
                    {
                        ifcModelTouched = true;
                    }
                    else if (!ifcModelTouched)
                    {
                        // The function of the upstream short-circuit device circuit is saved and
                        // set back after CheckCircuit, so that circuit keeps the function it had
                        // before the check.
                        CircuitProtectiveDeviceFunctionEnum savedFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;

                        if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
                        {
                            savedFunction = FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;
                        }

                        FebCalcObject.CheckCircuit(newCircuit, null);

                        if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
                        {
                            FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction = savedFunction;
                        }
                    }
                }
            }

            // Cleared once all circuits are done, so no pasted circuit stays in the list of active
            // circuits.
            ListOfActiveCircuits.Clear();

            // The generator-set option is recomputed from the whole plant, so it is set if any
            // generator exists in the network and cleared otherwise.
            if (FebPlant.NetworkDefinition is GeneratorSupplyNetwork
                || ((CircuitDistributor) FebPlant.StartDistributionBoard).IsGeneratorInNet(true))
            {
                FebPlant.PlantMetadata.PlantLicenseeFeatureOptions
                    = BitOperator.BitSet(FebPlant.PlantMetadata.PlantLicenseeFeatureOptions, GenSetLicenseeFeatureOption);
            }
            else
            {
                FebPlant.PlantMetadata.PlantLicenseeFeatureOptions
                    = BitOperator.BitUnset(FebPlant.PlantMetadata.PlantLicenseeFeatureOptions, GenSetLicenseeFeatureOption);
            }

            if (ifcModelTouched)
            {
                // The matrices are rebuilt before they are established, and both are needed before
                // CheckDistributorCircuits recalculates from the saved distributor.
                FebCalcObject.ConstructImpedanceMatrices();
                FebCalcObject.EstablishImpedanceMatrices();
                FebCalcObject.CheckDistributorCircuits(savedDistributor, null, false, true);
                FillcboActiveDistributor();

                // The drawing objects are rebuilt before redrawing, so new boards and generators
                // appear in the overview.
                OverviewDiagram.SetPlantDrawingObjects();
                OverviewDiagram.Redraw();
            }

            // Undoes the switches made while pasting, so the user returns to the distributor that
            // was active before.
            SetActiveDistributor(savedDistributor, true);

            if (newerDesignBasis)
            {
                // One message lists all circuits skipped for an older design basis, and each of
                // them is missing from the paste.
                FebMessageBox.ShowTxtId("IDS_PASTE_MSG10", newerDesignBasisText,
                    DesignBasis.ToText(distributorTo.DesignBasis), MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }

            // Set on every path that reaches the end, even when every circuit was skipped.
            PlantModified = true;
        }
        #endregion

	}
}
