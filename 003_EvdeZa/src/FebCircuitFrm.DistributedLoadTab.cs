/*
 * Shows and edits the distributed-load page (the Pg10 controls) of the circuit form:
 * FillDistributedLoadTab copies the active circuit, distributed load, cables and devices into the
 * controls, and the event handlers write edits back. The controls are adapted to DC or AC networks
 * and to a UK or other design basis. Most handlers store a value only when it differs from the
 * model, then re-run some of DoFaultCalculationsAndChecks, DistributedLoadVoltageDrop and
 * DrawCircuitDiagram. The branch-length and per-branch-device handlers add or remove the secondary
 * cable and the overload device. They also move the circuit's protective function between
 * NoDevice/OverloadEnd and Combined/Separate. All state is shared through the form's Active*
 * objects and FebCalcObject.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenroLin;
using FebGui.WinForms;
using MelmeVik;
using SelteVel;
using LorroMex;
using static EvdeZa.FebStaticDlgs;
using FebUtil.Entities;

namespace EvdeZa
{
	public partial class FebCircuitFrm : FebDokBaseForm
	{
		#region Distributed load point


		/// <summary>
		/// Fills the distributed load tab.
		/// </summary>
		public void FillDistributedLoadTab()
		{
			// The tab control is hidden while it is refilled and shown again at the end.
			// FebEdit.CheckMaxMin is switched off for all the assignments below and switched back
			// on just before the tab reappears.
			tabCtrl_Pages.Visible = false;
			FebEdit.CheckMaxMin = false;

			SetTabOrderDistributedLoad();

			// This can replace the primary cable, so it runs before the feeder manufacturer and
			// type fields are read further down.
			CheckDistributedLoadDistributionFeeder();

			SetLiveConductorArrangementCircuit(false);

			// Power factor and apparent power mean nothing on a DC network, so their fields and
			// labels are hidden there.
			if (EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement))
			{
				txtPg10_PointCosPhi.Visible = false;
				lblPg10_PointCosPhi.Visible = false;

				lblPg10_PointCosPhi_Phi.Visible = false;

				txtPg10_PointSn.Visible = false;
				lblPg10_PointSn.Visible = false;

				lblPg10_PointSn_Unit.Visible = false;
			}
			else
			{
				txtPg10_PointCosPhi.Visible = true;
				lblPg10_PointCosPhi.Visible = true;

				lblPg10_PointCosPhi_Phi.Visible = true;

				txtPg10_PointSn.Visible = true;
				lblPg10_PointSn.Visible = true;

				lblPg10_PointSn_Unit.Visible = true;
			}

			// On DC networks the first two load-sum rows are labelled as the positive and negative
			// poles instead of phases.
			if (EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement))	//REQ DCN
			{
				lblPg10_SumLoadL1.Text = "L+";
				lblPg10_SumLoadL2.Text = "L-";
			}
			else
			{
				lblPg10_SumLoadL1.Text = "L1";
				lblPg10_SumLoadL2.Text = "L2";
			}

			txtPg10_CircuitId.StringValue = ActiveCircuit.ReferenceDesignation;
			txtPg10_Description.StringValue = ActiveDistributedLoad.Description;
			txtPg10_TerminalNo.StringValue = ActiveCircuit.TerminalNumber;
			txtPg10_NoOfPoints.IntegerValue = ActiveDistributedLoad.NoOfLoads;
			txtPg10_DistToFirstPoint.DoubleValue = ActiveDistributedLoad.DistanceToFirstLoad;
			txtPg10_DistBetweenPoints.DoubleValue = ActiveDistributedLoad.IntermediateLoadDistance;
			txtPg10_BranchLength.DoubleValue = ActiveDistributedLoad.BranchingLength;
			txtPg10_PointIb.DoubleValue = ActiveDistributedLoad.Ib;
			txtPg10_PointCosPhi.DoubleValue = ActiveDistributedLoad.CosPhi;
			txtPg10_PointUn.DoubleValue = ActiveDistributedLoad.Un;
			txtPg10_PointPn.DoubleValue = ActiveDistributedLoad.Pn;
			txtPg10_PointSn.DoubleValue = ActiveDistributedLoad.Sn;
			txtPg10_PointStartCurrent.DoubleValue = ActiveDistributedLoad.StartingCurrentRatio;

			// A primary cable with no catalogue cable attached shows empty manufacturer and type
			// fields.
			if (ActivePrimaryCable.CableBts != null)
			{
				txtPg10_DistributionFeederManufacturer.StringValue = ActivePrimaryCable.CableBts.Manufacturer;
				txtPg10_DistributionFeederTypeDesignation.StringValue = ActivePrimaryCable.CableId;
			}
			else
			{
				txtPg10_DistributionFeederManufacturer.StringValue = "";
				txtPg10_DistributionFeederTypeDesignation.StringValue = "";
			}

			// A branch feeder exists only when the branching length is positive. Otherwise the
			// per-branch device flag is cleared in the model, because its checkbox is hidden and
			// could not be unset.
			if (ActiveDistributedLoad.BranchingLength > 0)
			{
				if (ActiveSecondaryCable.CableBts != null)
				{
					txtPg10_BranchFeederManufacturer.StringValue = ActiveSecondaryCable.CableBts.Manufacturer;
					txtPg10_BranchFeederTypeDesignation.StringValue = ActiveSecondaryCable.CableId;
				}
				else
				{
					txtPg10_BranchFeederManufacturer.StringValue = "";
					txtPg10_BranchFeederTypeDesignation.StringValue = "";
				}

				pnlPg10_BranchFeeder.Visible = true;
				chkPg10_OCPdAtEachBranch.Visible = true;
			}
			else
			{
				ActiveDistributedLoad.ProtectiveDeviceAtEachLoad = false;
				txtPg10_BranchFeederManufacturer.StringValue = "";
				txtPg10_BranchFeederTypeDesignation.StringValue = "";
				pnlPg10_BranchFeeder.Visible = false;
				chkPg10_OCPdAtEachBranch.Visible = false;
			}


			//REQ 'iec
			// DesignBasisEnum declares none of the IEC and DIN VDE bases, only the UK ones.
			if (ActiveCircuit.DesignBasis.IsUK())
			{
				//REQ 'iec
				chkPg10_DisconnectionTime.Visible = true;
				// A UK basis shows the disconnection-time checkbox in place of the
				// stationary-equipment one. Both are bound to the same model flag.
				chkPg10_StatEquip.Visible = false;
			}
			else
			{
				chkPg10_DisconnectionTime.Visible = false;
				chkPg10_StatEquip.Visible = true;
			}

			chkPg10_ClassII.Checked = ActiveCircuit.ProtectedByClassII;
			chkPg10_StatEquip.Checked = ActiveDistributedLoad.StationaryEquipment;
			// Both checkboxes load StationaryEquipment, and both click handlers write it back, so
			// whichever one is visible edits the same value.
			chkPg10_DisconnectionTime.Checked = ActiveDistributedLoad.StationaryEquipment;
			chkPg10_OCPdAtEachBranch.Checked = ActiveDistributedLoad.ProtectiveDeviceAtEachLoad;
			chkPg10_EquipotentialBonding.Checked = ActiveDistributedLoad.EquipotentialBonding;

			chkPg10_RequireRCD.Checked = ActiveCircuit.CircuitRequiresRCD;
			// The RCD checkbox reflects only whether ActiveRcd exists. The release current is read
			// only in that case, so it is never taken from a null RCD.
			chkPg10_Rcd.Checked = ActiveRcd == null ? false : true;

			txtPg10_RcdReleaseCurrent.Visible = chkPg10_Rcd.Checked;
			lblPg10_RcdReleaseCurrent.Visible = chkPg10_Rcd.Checked;

			if (chkPg10_Rcd.Checked)
			{
				//refresh
				txtPg10_RcdReleaseCurrent.DoubleValue = ActiveRcd.RatedResidualReleaseCurrent;
			}


			//REQ 'iec
			// DesignBasisEnum declares none of the IEC bases that showed it.
			chkPg10_RequireRCD.Visible = false;

			// The contactor checkbox is ticked exactly when an ActiveSwitch object exists.
			chkPg10_ContactorInDistributionFeeder.Checked = (ActiveSwitch != null);

			if (EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement))
			{
				txtPg10_PointCosPhi.Visible = false;
				lblPg10_PointCosPhi.Visible = false;

				txtPg10_PointSn.Visible = false;
				lblPg10_PointSn.Visible = false;

				lblPg10_PointSn_Unit.Visible = false;

				ActiveDistributor.CosPhi = 1;
			}
			else
			{
				txtPg10_PointCosPhi.Visible = true;
				lblPg10_PointCosPhi.Visible = true;

				txtPg10_PointSn.Visible = true;
				lblPg10_PointSn.Visible = true;

				lblPg10_PointSn_Unit.Visible = true;
			}


			// Currents and voltage drop are computed only after every value above is in place.
			ShowDistributedLoadCurrents();
			DistributedLoadVoltageDrop();

			FebEdit.CheckMaxMin = true;
			tabCtrl_Pages.Visible = true;
			txtPg10_CircuitId.Select();
		}

		/// <summary>
		/// Handles the Validating event of the txtPg10_CircuitId control.
		/// </summary>
		/// <remarks>
		/// No further data integrity checks required, <see cref="FebEdit"/> provides such mechanisms.
		/// </remarks>
		private void txtPg10_CircuitId_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// If the id is rejected against the distributor and circuit, the model keeps its old
			// designation, and cancelling keeps focus in the field.
			if (IsUnambiguousCircuitIdProvided(txtPg10_CircuitId.StringValue, ActiveDistributor, ActiveCircuit))
			{
				ActiveCircuit.ReferenceDesignation = txtPg10_CircuitId.StringValue;
			}
			else
			{
				// keep focus if id contains invalid characters
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Handles the Validated event of the txtPg10_Description control.
		/// </summary>
		private void txtPg10_Description_Validated(object sender, System.EventArgs e)
		{
			ActiveDistributedLoad.Description = txtPg10_Description.StringValue;
		}

		/// <summary>
		/// Handles the Validated event of the txtPg10_TerminalNo control.
		/// </summary>
		private void txtPg10_TerminalNo_Validated(object sender, System.EventArgs e)
		{
			ActiveCircuit.TerminalNumber = txtPg10_TerminalNo.StringValue;
		}

		/// <summary>
		/// Handles the SelectionChangeCommitted event of the cboPg10_DesignBasis control.
		/// </summary>
		private void cboPg10_DesignBasis_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			var tmpDesignBasis = (DesignBasisEnum) cboPg10_DesignBasis.SelectedValue;
			// Fault calculations rerun only when the committed basis differs from the stored one.
			if (ActiveCircuit.DesignBasis != tmpDesignBasis)
			{
				ActiveCircuit.DesignBasis = tmpDesignBasis;
				DoFaultCalculationsAndChecks(false); 
			}
		}

		/// <summary>
		/// Handles the SelectionChangeCommitted event of the cboPg10_LiveConductorArrangementCircuit control.
		/// </summary>
		private void cboPg10_LiveConductorArrangementCircuit_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Re-selecting the current arrangement does nothing, which avoids recalculation and a
			// feeder check.
			if (ActiveCircuit.LiveConductorArrangement == (LiveConductorArrangementEnum) cboPg10_LiveConductorArrangementCircuit.SelectedValue)
			{
				return;
			}
			ActiveCircuit.LiveConductorArrangement = (LiveConductorArrangementEnum) cboPg10_LiveConductorArrangementCircuit.SelectedValue;
			// The distributed load mirrors the circuit's arrangement. The switch then sets its
			// number of line conductors and its rated voltage Un.
			ActiveDistributedLoad.LiveConductorArrangement = ActiveCircuit.LiveConductorArrangement;
			switch (ActiveCircuit.LiveConductorArrangement)
			{
				// Three phases with N or PEN use three line conductors and a line-to-neutral
				// voltage derived from the distributor's system reference voltage.
				case LiveConductorArrangementEnum.L1_L2_L3_N:
				case LiveConductorArrangementEnum.L1_L2_L3_PEN:
					ActiveDistributedLoad.NoOfLineConductors = 3;
					ActiveDistributedLoad.Un = FebMath.LineLineToLineNeutralRatedVoltage(ActiveDistributor.SystemReferenceVoltage);
					break;
				case LiveConductorArrangementEnum.L1_L2_N:
					// L1_L2_N counts three line conductors but takes the full line-to-line
					// voltage.
					ActiveDistributedLoad.NoOfLineConductors = 3;
					ActiveDistributedLoad.Un = ActiveDistributor.LineLineVoltage;
					break;
				case LiveConductorArrangementEnum.L1_L2:
				case LiveConductorArrangementEnum.L1_L3:
				case LiveConductorArrangementEnum.L2_L3:
					ActiveDistributedLoad.NoOfLineConductors = 2;
					ActiveDistributedLoad.Un = ActiveDistributor.LineLineVoltage;
					break;
				// Single-phase-to-neutral arrangements, Lp_Lm and the two-phase-with-N variants
				// use two conductors and the derived line-to-neutral voltage.
				case LiveConductorArrangementEnum.L1_N:
				case LiveConductorArrangementEnum.L2_N:
				case LiveConductorArrangementEnum.L3_N:
				case LiveConductorArrangementEnum.Lp_Lm:
				case LiveConductorArrangementEnum.L1_L3_N:
				case LiveConductorArrangementEnum.L2_L3_N:  // simplified: does not have a corresponding DB entry
					ActiveDistributedLoad.NoOfLineConductors = 2;
					ActiveDistributedLoad.Un = FebMath.LineLineToLineNeutralRatedVoltage(ActiveDistributor.SystemReferenceVoltage);
					break;
				default:
					// An unlisted arrangement stops at the assertion in debug builds and otherwise
					// leaves conductor count and Un as they were.
					Debug.Assert(false);
					break;
			}

			// Display and currents are refreshed first. The feeder check comes last because it may
			// swap the primary cable and recalculate.
			ShowIbPnSnPg10();
			UpdateDistributedLoadCurrents();
			CheckDistributedLoadDistributionFeeder();
		}

		/// <summary>
		/// Checks the distributed load distribution feeder.
		/// </summary>
		public void CheckDistributedLoadDistributionFeeder()
		{
			// The default of 2 covers every arrangement not listed. For example, L1_L2_L3_N needs
			// 4, so a primary cable with 3 live conductors fails the test below.
			int NoOfNeededNetworkLiveConductors = 2;
			switch (ActiveCircuit.LiveConductorArrangement)
			{
				case LiveConductorArrangementEnum.L1_L2_L3_N:
				case LiveConductorArrangementEnum.L1_L2_L3_PEN:
					NoOfNeededNetworkLiveConductors = 4;
					break;
				case LiveConductorArrangementEnum.L1_L2_N:
				case LiveConductorArrangementEnum.L1_L3:
				case LiveConductorArrangementEnum.L2_L3:
					NoOfNeededNetworkLiveConductors = 3;
					break;
			}
			// Nothing is checked when the circuit has no primary cable or that cable has no
			// catalogue entry.
			if (FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].CableInCircuit != null)
			{
				if (FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].CableInCircuit.CableBts != null)
				{
					if (NoOfNeededNetworkLiveConductors > FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].CableInCircuit.CableBts.NoOfLiveConductors)
					{
						// A BtsApplied entry is never replaced automatically. A message is shown
						// and the method stops.
						if (FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].CableInCircuit.CableBts is BtsApplied)
						{
							FebMessageBox.ShowTxtId("IDS_MSG_OK5");					
							return;
						}
						// Candidates need the required conductor count. The CSA argument is the
						// present live-conductor CSA minus 0.1 as a float, so a CSA of 2.5 is
						// passed as 2.4.
						System.Collections.Generic.List<ICable> NewCable = EstablishNewCableList(ActivePrimaryCable, NoOfNeededNetworkLiveConductors, (float) ActivePrimaryCable.CableBts.LiveConductorCsa - 0.1f);
						// Only the first candidate is taken. An empty list leaves the cable
						// unchanged and shows no message.
						if (NewCable.Count > 0)
						{
							// After the swap, calculations, voltage drop and diagram are redone
							// before the fields are refreshed and the user is told.
							ActivePrimaryCable.CableBts = new CableApplied {CableUsed = NewCable[0]};
							DoFaultCalculationsAndChecks(false);
							DistributedLoadVoltageDrop();
							DrawCircuitDiagram();
							txtPg10_DistributionFeederManufacturer.StringValue = ActivePrimaryCable.CableBts.Manufacturer;
							txtPg10_DistributionFeederTypeDesignation.StringValue = ActivePrimaryCable.CableId;
							FebMessageBox.ShowTxtId("IDS_MSG_BRG12");
						}
					}
				}    
			}
		}

		/// <summary>
		/// Handles the Validated event of the txtPg10_NoOfPoints control.
		/// </summary>
		private void txtPg10_NoOfPoints_Validated(object sender, System.EventArgs e)
		{
			// A changed count recomputes currents before the diagram and the fault and
			// voltage-drop checks run.
			if (txtPg10_NoOfPoints.IntegerValue != ActiveDistributedLoad.NoOfLoads)
			{
				ActiveDistributedLoad.NoOfLoads = txtPg10_NoOfPoints.IntegerValue;
				UpdateDistributedLoadCurrents();
				DrawCircuitDiagram();
				DoFaultCalculationsAndChecks(false);
				DistributedLoadVoltageDrop();
			}
		}

		/// <summary>
		/// Handles the Validated event of the txtPg10_DistToFirstPoint control.
		/// </summary>
		private void txtPg10_DistToFirstPoint_Validated(object sender, System.EventArgs e)
		{
			// The same compare, store and recalculate pattern applies to the distance fields.
			// Currents are not recomputed because they do not depend on distances.
			if (txtPg10_DistToFirstPoint.DoubleValue != ActiveDistributedLoad.DistanceToFirstLoad)
			{
				ActiveDistributedLoad.DistanceToFirstLoad = txtPg10_DistToFirstPoint.DoubleValue;
				DrawCircuitDiagram();
				DoFaultCalculationsAndChecks(false);
				DistributedLoadVoltageDrop();
			}
		}

		/// <summary>
		/// Handles the Validated event of the txtPg10_DistBetweenPoints control.
		/// </summary>
		private void txtPg10_DistBetweenPoints_Validated(object sender, System.EventArgs e)
		{
			if (txtPg10_DistBetweenPoints.DoubleValue != ActiveDistributedLoad.IntermediateLoadDistance)
			{
				ActiveDistributedLoad.IntermediateLoadDistance = txtPg10_DistBetweenPoints.DoubleValue;
				DrawCircuitDiagram();
				DoFaultCalculationsAndChecks(false);
				DistributedLoadVoltageDrop();
			}
		}

		/// <summary>
		/// Handles the Validated event of the txtPg10_BranchLength control.
		/// </summary>
		private void txtPg10_BranchLength_Validated(object sender, System.EventArgs e)
		{
			if (txtPg10_BranchLength.DoubleValue != ActiveDistributedLoad.BranchingLength)
			{
				// This runs only when a branch first appears (for example, length 0 becomes 5). A
				// length change from 5 to 8 only stores the value and recalculates.
				if (ActiveDistributedLoad.BranchingLength <= 0 && txtPg10_BranchLength.DoubleValue > 0)
				{
					// A new secondary cable gets a fresh "W" designation, and a new overload
					// device gets its own designation and the Overload function.
					ActiveSecondaryCable = new CircuitCable();
					ActiveSecondaryCable.ReferenceDesignation = GetNew81346Designation("W");
					ActiveOlPd = new CircuitProtectiveDevice();
					GetNew81346DesignationForProtectiveDevice(ActiveOlPd);
					ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
					// With no device before, the circuit becomes OverloadEnd. Otherwise the
					// existing short-circuit device is limited to ShortCircuit and the circuit
					// becomes Separate.
					if (ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice)
					{
						ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd;
					}
					else
					{
						ActiveScPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
						ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate;
					}
					ActiveDistributedLoad.ProtectiveDeviceAtEachLoad = true;
					chkPg10_OCPdAtEachBranch.Checked = true;
					chkPg10_OCPdAtEachBranch.Visible = true;
					pnlPg10_BranchFeeder.Visible = true;
					// The overload device is inserted after the primary cable and the secondary
					// cable after it, giving primary cable, overload device, secondary cable. The
					// second call needs the first already done.
					ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveOlPd, ActivePrimaryCable);
					ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveSecondaryCable, ActiveOlPd);
				}

				// The length is stored after the creation block, so the creation test above still
				// sees the old value.
				ActiveDistributedLoad.BranchingLength = txtPg10_BranchLength.DoubleValue;
				// A length of zero or less removes the branch and reverses the function change:
				// OverloadEnd goes back to NoDevice, and any other function becomes Combined for
				// both device and circuit.
				if (ActiveDistributedLoad.BranchingLength <= 0)
				{      
					ActiveCircuit.RemoveDeviceFromCircuit(ActiveSecondaryCable);
					ActiveCircuit.RemoveDeviceFromCircuit(ActiveOlPd);
					if (ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.OverloadEnd)
					{
						ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
					}
					else
					{
						ActiveScPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
						ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
					}

					ActiveOlPd = null;
					ActiveSecondaryCable = null;
					ActiveDistributedLoad.ProtectiveDeviceAtEachLoad = false;
					chkPg10_OCPdAtEachBranch.Checked = false;
					chkPg10_OCPdAtEachBranch.Visible = false;
					pnlPg10_BranchFeeder.Visible = false;
					txtPg10_BranchFeederManufacturer.StringValue = "";
					txtPg10_BranchFeederTypeDesignation.StringValue = "";
				}
				DrawCircuitDiagram();
				DoFaultCalculationsAndChecks(false);
				DistributedLoadVoltageDrop();
			}
		}

		/// <summary>
		/// Handles the Validated event of the txtPg10_PointIb control.
		/// </summary>
		private void txtPg10_PointIb_Validated(object sender, System.EventArgs e)
		{
			if (txtPg10_PointIb.DoubleValue != ActiveDistributedLoad.Ib)
			{
				// Entering Ib marks the load as defined by current, while Pn or Sn edits clear
				// that flag. ShowIbPnSnPg10 then redisplays the related quantities.
				ActiveDistributedLoad.PdefinedByI = true;
				ActiveDistributedLoad.Ib = txtPg10_PointIb.DoubleValue;
				ShowIbPnSnPg10();
				DrawCircuitDiagram();
			}
		}

		/// <summary>
		/// Handles the Validated event of the txtPg10_PointCosPhi control.
		/// </summary>
		private void txtPg10_PointCosPhi_Validated(object sender, System.EventArgs e)
		{
			// A cos phi edit leaves PdefinedByI as it was and only refreshes the display and
			// diagram.
			if (txtPg10_PointCosPhi.DoubleValue != ActiveDistributedLoad.CosPhi)
			{
				ActiveDistributedLoad.CosPhi = txtPg10_PointCosPhi.DoubleValue;
				ShowIbPnSnPg10();
				DrawCircuitDiagram();
			}
		}

		/// <summary>
		/// Handles the Validated event of the txtPg10_PointPn control.
		/// </summary>
		private void txtPg10_PointPn_Validated(object sender, System.EventArgs e)
		{
			if (txtPg10_PointPn.DoubleValue != ActiveDistributedLoad.Pn)
			{
				ActiveDistributedLoad.PdefinedByI = false;
				ActiveDistributedLoad.Pn = txtPg10_PointPn.DoubleValue;
				ShowIbPnSnPg10();
				DrawCircuitDiagram();
			}
		}

		/// <summary>
		/// Handles the Validated event of the txtPg10_PointSn control.
		/// </summary>
		private void txtPg10_PointSn_Validated(object sender, System.EventArgs e)
		{
			if (txtPg10_PointSn.DoubleValue != ActiveDistributedLoad.Sn)
			{
				ActiveDistributedLoad.PdefinedByI = false;
				ActiveDistributedLoad.Sn = txtPg10_PointSn.DoubleValue;
				ShowIbPnSnPg10();
				DrawCircuitDiagram();
			}
		}

		/// <summary>
		/// Handles the Validated event of the txtPg10_PointStartCurrent control.
		/// </summary>
		private void txtPg10_PointStartCurrent_Validated(object sender, System.EventArgs e)
		{
			if (txtPg10_PointStartCurrent.DoubleValue != ActiveDistributedLoad.StartingCurrentRatio)
			{
				ActiveDistributedLoad.StartingCurrentRatio = txtPg10_PointStartCurrent.DoubleValue;
				// The starting-current ratio affects only the fault checks, so the diagram is not
				// redrawn.
				DoFaultCalculationsAndChecks(false);
			}
		}

		/// <summary>
		/// Opens the cable register, filtered by the design basis's default cable types, system
		/// frequency, termination type and laying data. It also passes earthing flags (TN or
		/// impedance network, TN-C) and class II flags.
		/// </summary>
		private void btnPg10_DistributionFeederCableSelect_Click(object sender, EventArgs e)
		{
			// protective device is not considered in OLPd checks (dokType, NikApply, disconTimeShort, disconTimeEarthFault, rcdAtNik),
			// concerns IEC only.

			var actPd = new ProtectiveDeviceLayingConfiguration();
			long ActCableId;
			ActCableId = FebCableRegisterDlg.SelectCable(FebDokInstance.GetDefaultCableTypes(ActiveCircuit.DesignBasis), FebDokInstance.ShowObseleteCables, (float) ActiveCircuit.FebPlant.NetworkDefinition.SystemFrequency, "", ActiveDistributedLoad.CircuitTerminationType, CableBtsSelectEnum.NormalFeeder, FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].LoadLaying, ActivePrimaryCable.LayingConfiguration, actPd, false, (EarthingArrangement.IsTN(ActiveDistributor.EarthingArrangement) || EarthingArrangement.IsImpNet(ActiveDistributor.EarthingArrangement)), (EarthingArrangement.IsTN_C(ActiveDistributor.EarthingArrangement)), false, !ActiveCircuit.ProtectedByClassII, ActiveCircuit.ProtectedByClassII, false, 1);//REQ DIN VDE 0100-410
			// An id greater than zero means a cable was chosen. The chosen cable is read from the
			// dialog's SelCable, not looked up by id.
			if (ActCableId > 0)
			{
				var cableApplied = new CableApplied {CableUsed = FebCableRegisterDlg.SelCable};
				ActivePrimaryCable.CableBts = cableApplied;
				// A newly chosen cable resets the parallel-feeder count to 0 before the
				// recalculations.
				ActivePrimaryCable.NoOfParallelFeeders = 0;
				txtPg10_DistributionFeederManufacturer.StringValue = cableApplied.Manufacturer;
				txtPg10_DistributionFeederTypeDesignation.StringValue = ActivePrimaryCable.CableId;
				DoFaultCalculationsAndChecks(false);
				DistributedLoadVoltageDrop();
				DrawCircuitDiagram();
			}	
		}

		#region Point Tab events

		/// <summary>
		/// Handles the Click event of the chkPg10_StatEquip control.
		/// </summary>
		private void chkPg10_StatEquip_Click(object sender, EventArgs e)
		{
			// Stationary equipment changes the fault checks only.
			ActiveDistributedLoad.StationaryEquipment = chkPg10_StatEquip.Checked;
			DoFaultCalculationsAndChecks(false);
		}

		/// <summary>
		/// Handles the Click event of the chkPg10_ClassII control.
		/// </summary>
		private void chkPg10_ClassII_Click(object sender, EventArgs e)
		{
			// Class II protection also changes the diagram and the dialog title.
			ActiveCircuit.ProtectedByClassII = chkPg10_ClassII.Checked;
			DoFaultCalculationsAndChecks(false);
			DrawCircuitDiagram();
			SetDlgTitle();
		}

		/// <summary>
		/// Handles the Click event of the chkPg10_ContactorInDistributionFeeder control.
		/// </summary>
		private void chkPg10_ContactorInDistributionFeeder_Click(object sender, EventArgs e)
		{
			// Ticking reuses an existing contactor object or creates one, then inserts it upstream
			// of the RCD if present, else upstream of the primary cable.
			if (chkPg10_ContactorInDistributionFeeder.Checked)
			{
			   if (ActiveSwitch == null)
				{
					ActiveSwitch = new CircuitContactor();
				}

				if (ActiveRcd != null)
				{
					ActiveCircuit.InsertDeviceUpstreamOfDevice(ActiveSwitch, ActiveRcd);
				}
				else
				{
					ActiveCircuit.InsertDeviceUpstreamOfDevice(ActiveSwitch, ActivePrimaryCable);
				}
			}
			else
			{
				// Unticking removes the contactor and drops the object. Only the diagram is
				// redrawn here.
				ActiveCircuit.RemoveDeviceFromCircuit(ActiveSwitch);
				ActiveSwitch = null;
			}
			DrawCircuitDiagram();
		}

		/// <summary>
		/// Handles the Click event of the chkPg10_DisconnectionTime control.
		/// </summary>
		private void chkPg10_DisconnectionTime_Click(object sender, EventArgs e)
		{
			// Writes the same StationaryEquipment flag as chkPg10_StatEquip and also refreshes the
			// title.
			ActiveDistributedLoad.StationaryEquipment = chkPg10_DisconnectionTime.Checked;
			DoFaultCalculationsAndChecks(false);
			SetDlgTitle();
		}

		/// <summary>
		/// Handles the Click event of the chkPg10_OCPdAtEachBranch control.
		/// </summary>
		private void chkPg10_OCPdAtEachBranch_Click(object sender, EventArgs e)
		{
			ActiveDistributedLoad.ProtectiveDeviceAtEachLoad = chkPg10_OCPdAtEachBranch.Checked;
			// Adds only an overload device after the primary cable, with the same function changes
			// as the branch-length handler. No secondary cable is created here.
			if (ActiveDistributedLoad.ProtectiveDeviceAtEachLoad)
			{
				ActiveOlPd = new CircuitProtectiveDevice();
				GetNew81346DesignationForProtectiveDevice(ActiveOlPd);

				if (ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice)
				{
					ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd;
				}
				else
				{
					ActiveScPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
					ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate;
				}

				ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
				ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveOlPd, ActivePrimaryCable);
			}
			else
			{
				// Removing the per-branch device reverses the function change: OverloadEnd goes
				// back to NoDevice, and otherwise the short-circuit device and circuit return to
				// Combined.
				ActiveCircuit.RemoveDeviceFromCircuit(ActiveOlPd);
				ActiveOlPd = null;
				if (ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.OverloadEnd)
				{
					ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
				}
				else
				{
					ActiveScPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
					ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
				}
			}
			DoFaultCalculationsAndChecks(false);
			DrawCircuitDiagram();
		}

		/// <summary>
		/// Handles the Click event of the chkPg10_EquipotentialBonding control.
		/// </summary>
		private void chkPg10_EquipotentialBonding_Click(object sender, EventArgs e)
		{
			ActiveDistributedLoad.EquipotentialBonding = chkPg10_EquipotentialBonding.Checked;
			DoFaultCalculationsAndChecks(false);
			DrawCircuitDiagram();
		}

		/// <summary>
		/// Handles the Click event of the chkPg10_RequireRCD control.
		/// </summary>
		private void chkPg10_RequireRCD_Click(object sender, EventArgs e)
		{
			// Only the model flag is written; FillDistributedLoadTab keeps this checkbox hidden.
			ActiveCircuit.CircuitRequiresRCD = chkPg10_RequireRCD.Checked;
		}

		/// <summary>
		/// Handles the Click event of the chkPg10_Rcd control.
		/// </summary>
		private void chkPg10_Rcd_Click(object sender, EventArgs e)
		{
			if (chkPg10_Rcd.Checked)
			{
				ActiveRcd = new CircuitRCD();
				// The new RCD gets a fresh "F" designation, which is also copied into the Pg9 RCD
				// designation field so both pages agree.
				ActiveRcd.ReferenceDesignation = GetNew81346Designation("F");
				txtPg9_RefDesRcdRcm.StringValue = ActiveRcd.ReferenceDesignation;
				// The RCD goes upstream of the primary cable, and focus moves to its release
				// current so the user can enter it next.
				ActiveCircuit.InsertDeviceUpstreamOfDevice(ActiveRcd, ActivePrimaryCable);
				txtPg10_RcdReleaseCurrent.Visible = true;
				lblPg10_RcdReleaseCurrent.Visible = true;
				txtPg10_RcdReleaseCurrent.Select();
			}
			else
			{
				// Unticking removes the RCD, clears ActiveRcd and hides the release-current field.
				ActiveCircuit.RemoveDeviceFromCircuit(ActiveRcd);
				ActiveRcd = null;
				txtPg10_RcdReleaseCurrent.Visible = false;
				lblPg10_RcdReleaseCurrent.Visible = false;
			}
			DoFaultCalculationsAndChecks(false);
			DrawCircuitDiagram();
		}

		/// <summary>
		/// Handles the Validated event of the txtPg10_RcdReleaseCurrent control.
		/// </summary>
		private void txtPg10_RcdReleaseCurrent_Validated(object sender, EventArgs e)
		{
			// The field is visible only while an RCD exists. The value is stored on ActiveRcd and
			// fault checks rerun only when it changed.
			if (txtPg10_RcdReleaseCurrent.DoubleValue != ActiveRcd.RatedResidualReleaseCurrent)
			{
				ActiveRcd.RatedResidualReleaseCurrent = txtPg10_RcdReleaseCurrent.DoubleValue;
				DoFaultCalculationsAndChecks(false);
				DrawCircuitDiagram();
			}
		}
		#endregion Point Tab events

		#endregion Distributed load point
	}
}
