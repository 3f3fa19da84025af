/*
 * Decides whether the active circuits may be pasted or moved into a target distributor, opens a
 * faulty circuit for editing from a menu, and clears the active circuit selection.
 * CircuitCopyMoveIsPossible reads the copied circuits' design basis and earthing flags from the
 * MDI parent FebDokFrm. It walks up junction-box and parent-distributor chains, then tests every
 * circuit in ListOfActiveCircuits against the target. With no source distributor given, one
 * failing circuit makes the operation impossible. ClearListOfActiveCircuit unmarks each active
 * circuit in the diagram before emptying that shared list.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;
using SolmeRa;

namespace IxdeDex
{
	public partial class FebPlantView : FebDokBaseForm
	{
		public void ProtectiveCeviceErrorCircuitsMenu_Click(object sender, EventArgs e)
		{
			if ( sender is ToolStripMenuItem )
			{
				// The first two characters of the item text are the index into
				// ListOfErrorCircuits, so "03 ..." gives 3. Text shorter than two characters, or
				// text that doesn't start with a number, throws here.
				int itemNum = Convert.ToInt32(((ToolStripMenuItem)sender).Text.Substring(0, 2));
				if (itemNum >= 0)
				{
					SetActiveDistributor(ProtectiveDeviceWithErrorsSelected.ListOfErrorCircuits[itemNum].FedFrom, true);

					// Stays -1 unless the circuit is fed from busbar trunking, in which case
					// EditCircuit gets the circuit's position in the trunking's circuit list.
					int circuitPositionInCircuitList = -1;
					if (ProtectiveDeviceWithErrorsSelected.ListOfErrorCircuits[itemNum].FedFrom is CircuitBusbarTrunking)
					{
						circuitPositionInCircuitList = ((CircuitBusbarTrunking) ProtectiveDeviceWithErrorsSelected.ListOfErrorCircuits[itemNum].FedFrom).CircuitPositionInCircuitList(ProtectiveDeviceWithErrorsSelected.ListOfErrorCircuits[itemNum]);
					}

					EditCircuit(ProtectiveDeviceWithErrorsSelected.ListOfErrorCircuits[itemNum], ProtectiveDeviceWithErrorsSelected, circuitPositionInCircuitList);
				}
			}
		}

		/// <summary>
		/// Returns true only when no active circuit hits a rejecting rule, or when distributorFrom
		/// is non-null and the failing circuits fall through to the retry pass. distributorTo is
		/// dereferenced at once, so it must not be null.
		/// </summary>
		public bool CircuitCopyMoveIsPossible( CircuitDistributor distributorTo, CircuitDistributor distributorFrom)
		{
			CircuitProtectiveDeviceFunctionEnum protectiveDeviceFunction = default(CircuitProtectiveDeviceFunctionEnum);

			if (distributorTo.DesignBasis != ((FebDokFrm)MdiParent).CopiedCircuitsDesignBasis)
			{
				// A target whose design basis differs from the copied circuits' basis is rejected
				// when IsNewerThan(target basis, copied basis) is true.
				if (DesignBasis.IsNewerThan(distributorTo.DesignBasis ,((FebDokFrm)MdiParent).CopiedCircuitsDesignBasis))
				{
					return false;
				}
			}

			if (distributorTo is JunctionBox)
			{
				// For nested junction boxes, this walks up to the outermost box, the last
				// JunctionBox whose parent is not one. Its feeding circuit's protective device
				// function then governs the Combined rules below. For any other target the
				// function keeps its default value.
				CircuitDistributor testDistributor = distributorTo;
				CircuitDistributor parentDistributor = distributorTo.ParentDistributor;
				while (parentDistributor is JunctionBox)
				{
					testDistributor = parentDistributor;
					parentDistributor = testDistributor.ParentDistributor;
				}
				protectiveDeviceFunction = ((CircuitDistributor)testDistributor).FeedingCircuit.ProtectiveDeviceFunction;
			}

			// Declared outside the foreach, so once it becomes distributorFrom it stays so for
			// every later circuit. Those circuits then meet only the feeding-circuit test.
			CircuitDistributor checkedDistributor = distributorTo;
			foreach (FebCircuit circuit in ListOfActiveCircuits)
			{
				if (distributorTo != null)
				{
					// A circuit can't be placed into the distributor it feeds itself.
					if (circuit == distributorTo.FeedingCircuit)
					{
						return false;
					}
				}
				CircuitTermination terminator = circuit.CircuitTerminator;
				// Each failed rule returns false only when distributorFrom is null. Otherwise
				// checkedDistributor becomes distributorFrom and the loop runs again, which skips
				// the rules, because they run only while checkedDistributor equals distributorTo.
				while (true)
				{
					if (checkedDistributor == distributorTo)
					{
						// A branch node accepts only circuits ending in a distribution board or
						// another branch node.
						if (distributorTo is BranchNode && !(terminator is DistributionBoard || terminator is BranchNode))
						{
							if (distributorFrom != null)
							{
								checkedDistributor = distributorFrom;
								continue;
							}
							return false;
						}
						if (distributorTo is JunctionBox && (terminator is DistributionBoard || terminator is BranchNode || terminator is GroupNode || terminator is CircuitBusbarTrunking || terminator is CircuitGenerator))
						{
							if (distributorFrom != null)
							{
								checkedDistributor = distributorFrom;
								continue;
							}
							return false;
						}
						// A junction box takes no circuit with a short-circuit device, or with an
						// overload device that isn't at the circuit's end.
						if (distributorTo is JunctionBox && (circuit.ShortCircuitCircuitProtectiveDevice != null || (circuit.OverloadCircuitProtectiveDevice != null && circuit.IsOverloadCircuitProtectiveDeviceAtEnd == false)))
						{
							if (distributorFrom != null)
							{
								checkedDistributor = distributorFrom;
								continue;
							}
							return false;
						}
						if (distributorTo is JunctionBox && terminator is CircuitDistributedLoad && protectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined)
						{
							if (distributorFrom != null)
							{
								checkedDistributor = distributorFrom;
								continue;
							}
							return false;
						}
						if (protectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined && !(terminator is JunctionBox) && !(terminator is CircuitFixedLoad) && circuit.OverloadCircuitProtectiveDevice == null)
						{
							if (distributorFrom != null)
							{
								checkedDistributor = distributorFrom;
								continue;
							}
							return false;
						}
						bool notOk = false;
						// Conductor check: a target without three lines rejects a three-line
						// circuit. In TN, TT or ImpNet targets, an L+N target rejects two-line
						// circuits, and a two-line target rejects circuits with N. A
						// three-line-only target accepts a circuit with N only when it ends in a
						// distributor that is not TN-C-S or has a transformer in the circuit.
						// Other earthing systems reject 3L+N circuits, and reject any circuit with
						// N unless the target is an IT system fed from TN with LxN.
						if (distributorTo.LiveConductorArrangement.Is3Line() == false && circuit.LiveConductorArrangement.Is3Line())
						{
							notOk = true;
						}
						else
						{
							if ((distributorTo.EarthingArrangement.IsTN() || distributorTo.EarthingArrangement.IsTT() || distributorTo.EarthingArrangement.IsImpNet()))
							{
								if (distributorTo.LiveConductorArrangement.IsLineAndN() && circuit.LiveConductorArrangement.Is2Line())
								{
									notOk = true;
								}
								else if (distributorTo.LiveConductorArrangement.Is2Line() && circuit.LiveConductorArrangement.IsWithN())
								{
									notOk = true;
								}
								else if (distributorTo.LiveConductorArrangement.Is3LineOnly() && circuit.LiveConductorArrangement.IsWithN())
								{
									if ((terminator is CircuitDistributor) == false || (((CircuitDistributor)terminator).EarthingArrangement.IsTN_C_S() && circuit.TransformerInCircuit == null))
									{
										notOk = true;
									}
								}
							}
							else if (circuit.LiveConductorArrangement.Is3LineAndN() || (circuit.LiveConductorArrangement.IsWithN() && distributorTo.ITsystemSuppliedFromTNsystemLxN == false))
							{
								notOk = true;
							}
						}

						if (notOk)
						{
							if (distributorFrom != null)
							{
								checkedDistributor = distributorFrom;
								continue;
							}
							return false;
						}

						// Copied TN circuits going into a non-TN, non-ImpNet target may not end in
						// a distributor unless they were TN-S.
						if (distributorTo.EarthingArrangement.IsTN() == false && distributorTo.EarthingArrangement.IsImpNet() == false && ((FebDokFrm)MdiParent).CopiedCircuitsIsTN)
						{
							if (terminator is CircuitDistributor && ((FebDokFrm)MdiParent).CopiedCircuitsIsTN_S == false)
							{
								if (distributorFrom != null)
								{
									checkedDistributor = distributorFrom;
									continue;
								}
								return false;
							}
						}

						// && binds tighter than ||, so this reads (target unskilled and terminator
						// not unskilled) or (target in dwelling and terminator not in dwelling).
						// Junction boxes are exempt.
						if (terminator is CircuitDistributor && (terminator is JunctionBox) == false && ( distributorTo.DistributionBoardOperation.IsUnskilledOperated() && ((CircuitDistributor)terminator).DistributionBoardOperation.IsUnskilledOperated() == false || distributorTo.DistributionBoardOperation.IsInDwelling() && ((CircuitDistributor)terminator).DistributionBoardOperation.IsInDwelling() == false))
						{
							if (distributorFrom != null)
							{
								checkedDistributor = distributorFrom;
								continue;
							}
							return false;
						}

						if (distributorTo.DistributionBoardOperation.IsUnskilledOperated())
						{
							// The larger of load current and short-circuit device rating must not
							// exceed 125. For example, Ib 80 with a 160 device gives 160 and is
							// rejected.
							double currnetTestValue = terminator.Ib;
							if (circuit.ShortCircuitCircuitProtectiveDevice != null)
							{
								currnetTestValue = Math.Max(currnetTestValue, circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.RatedInProtection);
							}
							if (currnetTestValue > 125)
							{
								if (distributorFrom != null)
								{
									checkedDistributor = distributorFrom;
									continue;
								}
								return false;
							}
						}

						if (distributorTo.DistributionBoardOperation.IsUnskilledOperated() && circuit.ShortCircuitCircuitProtectiveDevice != null)
						{
							// For an unskilled-operated target, the short-circuit device must be
							// an MCB by breaker class or by tripping class.
							if ((circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.BreakerClass.IsMCB() || circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.TrippingClass == TrippingClassEnum.MCB || circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.TrippingClass == TrippingClassEnum.MCB || circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.TrippingClass == TrippingClassEnum.MCB) == false)
							{
								if (distributorFrom != null)
								{
									checkedDistributor = distributorFrom;
									continue;
								}
								return false;
							}
						}

						// Walks up parent distributors until one has no feeding circuit or has a
						// UPS in its feeding circuit. Below such a UPS, a circuit that has its own
						// UPS, or that ends in a distributor with a UPS further down, is rejected.
						CircuitDistributor upsTest = distributorTo;
						bool retryWithDistributorFrom = false;

						while (upsTest != null)
						{
							if (upsTest.FeedingCircuit != null)
							{
								if (upsTest.FeedingCircuit.UpsInCircuit != null)
								{
									bool errorFound = false;
									if (circuit.UpsInCircuit != null)
									{
										errorFound = true;
									}
									else if (terminator is CircuitDistributor)
									{
										errorFound = ((CircuitDistributor)terminator).IsUpsExistingDownstream;
									}
									if (errorFound)
									{
										if (distributorFrom != null)
										{
											checkedDistributor = distributorFrom;
											retryWithDistributorFrom = true;
											break;
										}
										return false;
									}
									upsTest = null;
								}
								else
								{
									upsTest = upsTest.ParentDistributor;
								}
							}
							else
							{
								upsTest = null;
							}
						}

						// The break above only leaves the UPS walk, so this flag carries the retry
						// out to the outer loop.
						if (retryWithDistributorFrom)
						{
							continue;
						}
					}
					// Leaves the retry loop once all rules pass, or after the skipped retry pass.
					break;
				}
			}

			return true;
		}

		public void ClearListOfActiveCircuit()
		{
			// Each circuit is unmarked before the list is emptied, because after Clear there is
			// nothing left to unmark.
			foreach (FebCircuit circuit in ListOfActiveCircuits)
			{
				DistributionBoardDiagram.SetObjectMarkingForCircuit(circuit, false);
			}
			ListOfActiveCircuits.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			// Standard form disposal: designer components are released only on an explicit
			// dispose, then the base form cleans up.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
