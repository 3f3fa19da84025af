/*
 * Handles the transformer page of the circuit form: each edit of a rating, impedance or option
 * writes the value into ActiveTransformer, refreshes the derived displays and reruns the fault
 * checks. Rating and short-circuit voltage edits also recompute and show the total voltage drop;
 * zero-sequence and inrush edits do not. The three short-circuit voltage fields share a set of
 * counters that record the order of edits, so the field edited longest ago is the one recomputed.
 * Transformers can be taken from the user register through a selection dialog or saved into it,
 * and ShowTransformerData then locks the fields when the transformer carries a real Guid. Primary
 * and secondary cables are inserted or removed around the transformer in whichever circuit
 * ActiveTransformerFunction selects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using static FebUtil.Operations.FebDa_tabases;
using MelmeVik;
using RenroLin;
using TalmeRa;
using FebDefinition;

namespace EvdeZa
{
	public partial class FebCircuitFrm : FebGui.WinForms.FebDokBaseForm
	{
		/// <summary>
		/// in the plant can be more transformers with the same manufacturer and type designation
		/// if the new transformer is one of them, ask the user to choose this transformer or to come back to edit the data
		/// </summary>
		private bool CheckUnambiguousTransformerInPlant(string manufacturer, string typeDesignation)
		{
			//---if active transformer is used in plant, check or confirm is skipped
			if (FebUtil.Operations.FebGuid.IsGuidFake(ActiveTransformer.Transformer.Guid) == false)
			{
				// A real, non-fake Guid means the data came from an existing transformer, so no
				// duplicate check applies.
				return true;
			}

			//---manufacturer and type designation are unchanged
			if ((manufacturer == ActiveTransformer.Transformer.TransformerManufacturer) && (typeDesignation == ActiveTransformer.Transformer.TransformerTypeDesignation))
			{
				return true;
			}

			//---search trafo manufacturer and type designation in plant
			FebUtil.Entities.IUserTransformer trafoInPlant = FebPlant.OverviewLists.GetTransformerAppliedObject(manufacturer, typeDesignation);
			if (trafoInPlant == null)
			{
				return true;
			}

			// Yes adopts the plant transformer below; No returns false so the caller can send the
			// user back to edit the entered data.
			DialogResult result = FebMessageBox.ShowTxtId("IDS_MSG_EXIST_IN_PLANT", MessageBoxButtons.YesNo,  MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
			
			if (result == DialogResult.No)
			{
				return false;
			}
			// Replacing the whole Transformer object drops the values just typed;
			// ShowTransformerData then reloads every field and, as the plant object has a real
			// Guid, locks them.
			ActiveTransformer.Transformer = trafoInPlant;
			ShowTransformerData();
			return true;
		}

		//
		//	control transformer
		//
		private void txtPg3_TrafoCapacity_Validated(object sender, EventArgs e)
		{
			// Each rating handler keeps the same order: store the value, refresh impedances, rerun
			// fault checks, then recompute the voltage drop before showing it, because
			// ShowTransformerVoltageDrop only reads values that CalculateVoltageDropTotal has left
			// in FebCalcObject.
			ActiveTransformer.Sn = txtPg3_TrafoCapacity.DoubleValue;
			ShowTransformerImpedances();
			DoFaultCalculationsAndChecks(false);
			FebCalcObject.CalculateVoltageDropTotal();
			ShowTransformerVoltageDrop();
		}

		private void cboPg3_TrafoVectorGroup_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// SelectedItem is cast without a null check, so this relies on the event firing only
			// after the user commits an item.
			ActiveTransformer.VectorGroup = ((VectorGroupEnumItem)cboPg3_TrafoVectorGroup.SelectedItem).VectorGroup;
			// The new vector group can change whether the zero-sequence group is shown and which
			// impedance reference it uses.
			ShowTransformerVectorGroup();
			DoFaultCalculationsAndChecks(false);
			FebCalcObject.CalculateVoltageDropTotal();
			ShowTransformerVoltageDrop();
		}

		private void txtPg3_RatedV_Primary_Validated(object sender, EventArgs e)
		{
			ActiveTransformer.UnPrimary = txtPg3_RatedV_Primary.DoubleValue;
			ShowTransformerImpedances();
			DoFaultCalculationsAndChecks(false);
			FebCalcObject.CalculateVoltageDropTotal();
			ShowTransformerVoltageDrop();
		}

		private void txtPg3_RatedV_Secondary_Validated(object sender, EventArgs e)
		{
			ActiveTransformer.UnSecondary = txtPg3_RatedV_Secondary.DoubleValue;
			ShowTransformerImpedances();
			DoFaultCalculationsAndChecks(false);
			FebCalcObject.CalculateVoltageDropTotal();
			ShowTransformerVoltageDrop();
		}

		private void txtPg3_TrafoShortCirc_Ek_Validated(object sender, EventArgs e)
		{
			// Ek, Er and Ex are tied by Ek² = Er² + Ex²; each edit stamps its counter with a
			// rising number, and the value whose stamp is oldest is recomputed from the other two.
			TrafoImpCounter = TrafoImpCounter + 1;
			EzCounter = TrafoImpCounter;
			// If Ex was edited before Er, Ex is recomputed, e.g. Ek 5 and Er 3 give Ex = √(25 − 9)
			// = 4; otherwise Er is recomputed from Ek and Ex. Ek itself is not assigned here.
			if (ExCounter < ErCounter)
			{
				ActiveTransformer.Ex = Math.Sqrt(txtPg3_TrafoShortCirc_Ek.DoubleValue * txtPg3_TrafoShortCirc_Ek.DoubleValue - (ActiveTransformer.Er * ActiveTransformer.Er));
			}
			else
			{
				// If the entered Ek is smaller than the kept component, the radicand is negative
				// and Math.Sqrt returns NaN.
				ActiveTransformer.Er = Math.Sqrt(txtPg3_TrafoShortCirc_Ek.DoubleValue * txtPg3_TrafoShortCirc_Ek.DoubleValue - (ActiveTransformer.Ex * ActiveTransformer.Ex));
			}
			// Both component fields are written back because either one may just have been
			// recomputed.
			txtPg3_TrafoShortCirc_Er.DoubleValue = ActiveTransformer.Er;
			txtPg3_TrafoShortCirc_Ex.DoubleValue = ActiveTransformer.Ex;
			ShowTransformerImpedances();
			DoFaultCalculationsAndChecks(false);
			FebCalcObject.CalculateVoltageDropTotal();
			ShowTransformerVoltageDrop();
		}

		private void txtPg3_TrafoShortCirc_Er_Validated(object sender, EventArgs e)
		{
			TrafoImpCounter = TrafoImpCounter + 1;
			// Only the Er stamp is updated, so a following Ex edit will see Er as the newer value.
			ErCounter = TrafoImpCounter;
			ActiveTransformer.Er = txtPg3_TrafoShortCirc_Er.DoubleValue;
			// Ex is recomputed from the Ek field only when Ex is older than the last Ek edit;
			// otherwise Ex stays and Ek is refreshed from the model below.
			if (ExCounter < EzCounter)
			{
				ActiveTransformer.Ex = Math.Sqrt(txtPg3_TrafoShortCirc_Ek.DoubleValue * txtPg3_TrafoShortCirc_Ek.DoubleValue - (ActiveTransformer.Er * ActiveTransformer.Er));
			}
			txtPg3_TrafoShortCirc_Ex.DoubleValue = ActiveTransformer.Ex;
			// The Ek field is refilled from ActiveTransformer.Ek, so with Ex kept, Er 3 and Ex 4
			// show Ek 5.
			txtPg3_TrafoShortCirc_Ek.DoubleValue = ActiveTransformer.Ek;
			ShowTransformerImpedances();
			DoFaultCalculationsAndChecks(false);
			FebCalcObject.CalculateVoltageDropTotal();
			ShowTransformerVoltageDrop();
		}

		private void txtPg3_TrafoShortCirc_Ex_Validated(object sender, EventArgs e)
		{
			TrafoImpCounter = TrafoImpCounter + 1;
			ExCounter = TrafoImpCounter;
			ActiveTransformer.Ex = txtPg3_TrafoShortCirc_Ex.DoubleValue;
			// Mirror of the Er handler: Er is recomputed only when it is older than the last Ek
			// edit, otherwise Ek follows from Er and Ex.
			if (ErCounter < EzCounter)
			{
				ActiveTransformer.Er = Math.Sqrt(txtPg3_TrafoShortCirc_Ek.DoubleValue * txtPg3_TrafoShortCirc_Ek.DoubleValue - (ActiveTransformer.Ex * ActiveTransformer.Ex));
			}
			txtPg3_TrafoShortCirc_Er.DoubleValue = ActiveTransformer.Er;
			txtPg3_TrafoShortCirc_Ek.DoubleValue = ActiveTransformer.Ek;
			ShowTransformerImpedances();
			DoFaultCalculationsAndChecks(false);
			FebCalcObject.CalculateVoltageDropTotal();
			ShowTransformerVoltageDrop();
		}

		private void txtPg3_TrafoZeroSeqImp_R0_Validated(object sender, EventArgs e)
		{
			// Zero-sequence edits affect only fault results, so the voltage drop is not recomputed
			// here.
			ActiveTransformer.U0r = txtPg3_TrafoZeroSeqImp_R0.DoubleValue;
			ShowTransformerImpedances();
			DoFaultCalculationsAndChecks(false);
		}

		private void txtPg3_TrafoZeroSeqImp_X0_Validated(object sender, EventArgs e)
		{
			ActiveTransformer.U0x = txtPg3_TrafoZeroSeqImp_X0.DoubleValue; ;
			ShowTransformerImpedances();
			DoFaultCalculationsAndChecks(false);
		}

		/// <summary>
		/// Runs on validating and never sets e.Cancel, so any entered value is accepted.
		/// </summary>
		private void txtPg3_TrafoZeroSeqImp_R0Ohm_FebEditValidating(object sender, CancelEventArgs e)
		{
			// Converts ohms back to the stored relative value: U0r = 100 · R0Ω / (Er · |Zbase|);
			// e.g. 0.01 Ω with Er 1 and |Zbase| 0.5 gives 2. Reference index 0 passes true to
			// Zbase. Er of zero makes the divisor zero.
			ActiveTransformer.U0r = 100.0 * txtPg3_TrafoZeroSeqImp_R0Ohm.DoubleValue / (ActiveTransformer.Er * ActiveTransformer.Zbase(cboPg3_TrafoZeroSeqImpReference.SelectedIndex == 0).Magnitude);
			ShowTransformerImpedances();
			DoFaultCalculationsAndChecks(false);
		}

		private void txtPg3_TrafoZeroSeqImp_X0Ohm_FebEditValidating(object sender, CancelEventArgs e)
		{
			// Same conversion for the reactive part, scaled by Ex instead of Er.
			ActiveTransformer.U0x = 100.0 * txtPg3_TrafoZeroSeqImp_X0Ohm.DoubleValue / (ActiveTransformer.Ex * ActiveTransformer.Zbase(cboPg3_TrafoZeroSeqImpReference.SelectedIndex == 0).Magnitude);
			ShowTransformerImpedances();
			DoFaultCalculationsAndChecks(false);
		}

		private void cboPg3_TrafoZeroSeqImpReference_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Switching the reference changes only the ohmic display, not the stored relative
			// values.
			ShowTransformerImpedances();
		}

		private void txtPg3_InrushCurrent_Validated(object sender, EventArgs e)
		{
			ActiveTransformer.InrushCurrent = txtPg3_InrushCurrent.DoubleValue;
			// Inrush current feeds only the fault checks, so no impedance or voltage drop refresh
			// follows.
			DoFaultCalculationsAndChecks(false);
		}

		private void chkPg3_TrafoNpointearthed_Click(object sender, EventArgs e)
		{
			ActiveTransformer.NeutralEarthed = chkPg3_TrafoNpointearthed.Checked;
			// Clearing the neutral earthing may require an earth electrode at the terminating
			// distributor.
			if (ActiveTransformer.NeutralEarthed == false)
			{
				//---add setting of earth earthing electrode
				CircuitDistributor circuitDistributor = ActiveTerminator as CircuitDistributor;
				if (circuitDistributor != null)
				{
                    if (FebUtil.Entities.EarthingArrangement.IsTN(circuitDistributor.EarthingArrangement) || 
                        FebUtil.Entities.EarthingArrangement.IsImpNet(circuitDistributor.EarthingArrangement))
					{
						// Only the NoElectrode state is changed to Unspecified, so an electrode
						// already chosen is kept.
						if (ActiveTerminator.EarthElectrode == EarthElectrodeEnum.NoElectrode)
						{
							ActiveTerminator.EarthElectrode = EarthElectrodeEnum.Unspecified;
						}
					}
				}
			}
			DoFaultCalculationsAndChecks(false);
		}

		private void chkPg3_TrafoCableOnPrimary_Click(object sender, EventArgs e)
		{
			if (chkPg3_TrafoCableOnPrimary.Checked)
			{
				// The new cable gets the next free designation with the "W" letter before it is
				// placed.
				CircuitCable circuitCable = new CircuitCable();
				circuitCable.ReferenceDesignation = GetNew81346Designation("W");
				switch (ActiveTransformerFunction)
				{
					// Only the Normal function keeps the cable in ActivePrimaryCable; the UPS
					// cases reach their cables through the circuit later, as the removal branch
					// shows.
					case CircuitTransformerEnum.Normal:
						ActivePrimaryCable = circuitCable;
						ActiveCircuit.InsertDeviceUpstreamOfDevice(circuitCable, ActiveTransformer);
						break;
					case CircuitTransformerEnum.UpsOutput:
						ActiveCircuit.InsertDeviceUpstreamOfDevice(circuitCable, ActiveTransformer);
						break;
					case CircuitTransformerEnum.UpsSwitch:
						ActiveUps.SwitchCircuit.InsertDeviceUpstreamOfDevice(circuitCable, ActiveTransformer);
						break;
				}
				// With a UPS present, a secondary cable can be added only while a primary cable
				// exists, so this checkbox enables or disables the other one.
				if (ActiveUps != null)
				{
					chkPg3_TrafoCableOnSecondary.Enabled = true;
				}
			}
			else
			{
				switch (ActiveTransformerFunction)
				{
					case CircuitTransformerEnum.Normal:
						// The stored reference is cleared after removal so it no longer points at
						// a cable outside the circuit.
						ActiveCircuit.RemoveDeviceFromCircuit(ActivePrimaryCable);
						ActivePrimaryCable = null;
						break;
					case CircuitTransformerEnum.UpsOutput:
						ActiveCircuit.RemoveDeviceFromCircuit(ActiveCircuit.UpsOutputPrimaryCable);
						break;
					case CircuitTransformerEnum.UpsSwitch:
						ActiveUps.SwitchCircuit.RemoveDeviceFromCircuit(ActiveUps.SwitchCircuit.PrimaryCable);
						break;
				}
				if (ActiveUps != null)
				{
					chkPg3_TrafoCableOnSecondary.Enabled = false;
				}
			}
			// The changed device chain alters both the fault results and the diagram, so both are
			// redone.
			DoFaultCalculationsAndChecks(false);
			DrawCircuitDiagram();
		}

		private void chkPg3_TrafoCableOnSecondary_Click(object sender, EventArgs e)
		{
			if (chkPg3_TrafoCableOnSecondary.Checked)
			{
				CircuitCable circuitCable = new CircuitCable();
				circuitCable.ReferenceDesignation = GetNew81346Designation("W");
				// In a high-voltage fed circuit with a combined protective device, adding the
				// secondary cable also sets the laid-proof flag; removing the cable does not reset
				// it.
				if (HighVoltageFeedingCircuit == true && ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined)
				{
					ActiveCircuit.ShortCircuitAndEarthFaultProofLaid = true;        //---sect 16
				}
				switch (ActiveTransformerFunction)
				{
					// As on the primary side, only the Normal function records the cable in a form
					// field.
					case CircuitTransformerEnum.Normal:
						ActiveSecondaryCable = circuitCable;
						ActiveCircuit.InsertDeviceDownstreamOfDevice(circuitCable, ActiveTransformer);
						break;
					case CircuitTransformerEnum.UpsOutput:
						ActiveCircuit.InsertDeviceDownstreamOfDevice(circuitCable, ActiveTransformer);
						break;
					case CircuitTransformerEnum.UpsSwitch:
						ActiveUps.SwitchCircuit.InsertDeviceDownstreamOfDevice(circuitCable, ActiveTransformer);
						break;
				}
				// With a UPS present, the primary checkbox follows the secondary one the same way
				// the primary handler drives this one.
				if (ActiveUps != null)
				{
					chkPg3_TrafoCableOnPrimary.Enabled = true;
				}
			}
			else
			{
				switch (ActiveTransformerFunction)
				{
					case CircuitTransformerEnum.Normal:
						ActiveCircuit.RemoveDeviceFromCircuit(ActiveSecondaryCable);
						ActiveSecondaryCable = null;
						break;
					case CircuitTransformerEnum.UpsOutput:
						ActiveCircuit.RemoveDeviceFromCircuit(ActiveCircuit.UpsOutputSecondaryCable);
						break;
					case CircuitTransformerEnum.UpsSwitch:
						ActiveUps.SwitchCircuit.RemoveDeviceFromCircuit(ActiveUps.SwitchCircuit.SecondaryCable);
						break;
				}
				if (ActiveUps != null)
				{
					chkPg3_TrafoCableOnPrimary.Enabled = false;
				}
			}
			DoFaultCalculationsAndChecks(false);
			DrawCircuitDiagram();
		}

		/// <summary>
		/// Returns true when nothing needs saving or the save succeeded, and false after showing a
		/// message when the user must correct the data; the transformer page is selected first so
		/// the message refers to visible fields.
		/// </summary>
		private bool CheckForSavingTransformerDataToUserRegister(CircuitTransformer circTransformer, CircuitTransformerEnum circTransformerFunction)
		{
			// A missing transformer counts as nothing to save, not as a failure.
			if (circTransformer == null)
			{
				return true;
			}
			if ((string.IsNullOrWhiteSpace(circTransformer.Transformer.TransformerManufacturer)) || (string.IsNullOrWhiteSpace(circTransformer.Transformer.TransformerTypeDesignation)))
			{
				SelectTransformerPage(circTransformer, circTransformerFunction);
				FebMessageBox.ShowTxtId("IDS_NO_MANUFACTURER_OR_TYPE", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				return false;
			}

			//---if transformer is used in plant, save is skipped
			if (string.IsNullOrWhiteSpace(circTransformer.Transformer.Guid) == false)
			{
				// A Guid already present in the register means the data is stored, so nothing is
				// written again.
				if (FebUserReg.UserTransformers.FindByGuid(circTransformer.Transformer.Guid) != null)
				{
					return true;
				}
			}

			//---search trafo manufacturer and type designation in register
			List<IUserTransformer> userTransformerList = FebUserReg.UserTransformers.FindAll(null, null, null, circTransformer.Transformer.TransformerManufacturer, circTransformer.Transformer.TransformerTypeDesignation);
			if (userTransformerList.Count > 0)
			{
				SelectTransformerPage(circTransformer, circTransformerFunction);
				FebMessageBox.ShowTxtId("IDS_EXIST_TRANSFORMER", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				return false;
			}
			SaveTransformerDataToUserRegister(circTransformer);
			return true;
		}

		private void SaveTransformerDataToUserRegister(CircuitTransformer circTransformer)
		{
			IUserTransformer userTransformer = new UserTransformer();
			// An empty or fake Guid gets a fresh one; a real Guid not found in the register is
			// reused.
			if (string.IsNullOrWhiteSpace(circTransformer.Transformer.Guid) || FebUtil.Operations.FebGuid.IsGuidFake(circTransformer.Transformer.Guid))
			{
				userTransformer.Guid = FebUtil.Operations.FebGuid.CreateGuid();
			}
			else
			{
				userTransformer.Guid = circTransformer.Transformer.Guid;
			}
			userTransformer.TransformerName = circTransformer.Transformer.TransformerName;
			userTransformer.TransformerManufacturer = circTransformer.Transformer.TransformerManufacturer;
			userTransformer.TransformerTypeDesignation = circTransformer.Transformer.TransformerTypeDesignation;
			// The model holds doubles while the register fields are float, so values are narrowed
			// on saving.
			userTransformer.RatedTotalPower = (float)circTransformer.Sn;
			userTransformer.VectorGroup = circTransformer.VectorGroup;
			userTransformer.RatedVoltagePrimary = (float)circTransformer.UnPrimary;
			userTransformer.RatedVoltageSecondary = (float)circTransformer.UnSecondary;
			userTransformer.ShortCircuitVoltageR = (float)circTransformer.Er;
			userTransformer.ShortCircuitVoltageX = (float)circTransformer.Ex;
			userTransformer.R0Rpos = (float)circTransformer.U0r;
			userTransformer.X0Xpos = (float)circTransformer.U0x;
			// The inrush value is stored in the register's MagnetizingCurrent field, and
			// ShowTransformerData reads it back into the inrush field.
			userTransformer.MagnetizingCurrent = (float)circTransformer.InrushCurrent;
			FebUserReg.UserTransformers.Insert(userTransformer, false, true);
			// Writing the Guid back links the circuit transformer to its register entry, so a
			// later ShowTransformerData locks the fields and hides the add button.
			circTransformer.Transformer.Guid = userTransformer.Guid;
		}


		private void btnPg3_AddToReg_Click(object sender, EventArgs e)
		{
			if (CheckForSavingTransformerDataToUserRegister(ActiveTransformer, ActiveTransformerFunction) == false)
			{
				return;
			}
			// Refreshing after the save applies the new Guid to the read-only state and button
			// visibility.
			ShowTransformerData();
			FebMessageBox.ShowTxtId("IDS_REGDUMP_13", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		private void btnPg3_SelectTransformer_Click(object sender, EventArgs e)
		{
			// The register form opens in select mode on the transformer tab and is given the
			// current transformer and the voltages the circuit needs on each side.
			FebPowSupplyRegFrm fopRegFrm = new FebPowSupplyRegFrm();
			fopRegFrm.ActiveTab = FebPowerSupplyRegEnum.Trafo;
			fopRegFrm.SelectMode = true;
			fopRegFrm.TrafoToShow = ActiveTransformer.Transformer;
			fopRegFrm.RequiredTransformerVectorGroup = ActiveTransformer.VectorGroup;
			switch (ActiveTransformerFunction)
			{
				case CircuitTransformerEnum.Normal:
					// For a normal transformer the primary voltage comes from the feeding
					// distributor, line-to-neutral when the circuit's conductor arrangement
					// includes N, otherwise line-to-line.
					if (LiveConductorArrangement.IsLineAndN(ActiveCircuit.LiveConductorArrangement))
					{
						fopRegFrm.RequiredVoltagePrimary = (float)ActiveDistributor.LineNeutralVoltage;
					}
					else
					{
						fopRegFrm.RequiredVoltagePrimary = (float)ActiveDistributor.LineLineVoltage;
					}
					// When a UPS follows the transformer, the secondary must match the UPS input
					// voltage instead of the terminator.
					if (ActiveUps != null)
					{
						fopRegFrm.RequiredVoltageSecondary = (float)ActiveUps.UnPrimary;
					}
                    else if (LiveConductorArrangement.IsLineAndN(ActiveTerminator.LiveConductorArrangement))
					{
						fopRegFrm.RequiredVoltageSecondary = (float)ActiveTerminator.LineNeutralVoltage;
					}
					else
					{
						fopRegFrm.RequiredVoltageSecondary = (float)ActiveTerminator.LineLineVoltage;
					}
					break;
				case CircuitTransformerEnum.UpsOutput:
					// A transformer at the UPS output is fed by the UPS, so its primary must equal
					// the UPS secondary voltage.
					fopRegFrm.RequiredVoltagePrimary = (float)ActiveUps.UnSecondary;
					if (LiveConductorArrangement.IsLineAndN(ActiveTerminator.LiveConductorArrangement))
					{
						fopRegFrm.RequiredVoltageSecondary = (float)ActiveTerminator.LineNeutralVoltage;
					}
					else
					{
						fopRegFrm.RequiredVoltageSecondary = (float)ActiveTerminator.LineLineVoltage;
					}
					break;
				case CircuitTransformerEnum.UpsSwitch:
					// For the UPS switch path the line-to-neutral or line-to-line choice is made
					// from the terminator's conductor arrangement.
					if (LiveConductorArrangement.IsLineAndN(ActiveTerminator.LiveConductorArrangement))
					{
						fopRegFrm.RequiredVoltagePrimary = (float)ActiveDistributor.LineNeutralVoltage;
					}
					else
					{
						fopRegFrm.RequiredVoltagePrimary = (float)ActiveDistributor.LineLineVoltage;
					}
					fopRegFrm.RequiredVoltageSecondary = (float)ActiveUps.UnSecondary;
					break;
			}

			// The transformer is replaced only when the dialog ends with OK and something was
			// selected; cancelling leaves the current data unchanged.
			if (fopRegFrm.ShowDialog() == DialogResult.OK && fopRegFrm.SelTrafo != null)
			{
				ActiveTransformer.Transformer = fopRegFrm.SelTrafo;
				ShowTransformerData();
				DoFaultCalculationsAndChecks(false);
			}
		}

		public void ShowTransformerVectorGroup()
		{
			// Decides whether the zero-sequence group is shown, in order: Dd hides it, then a UPS,
			// a circuit with N or with PEN shows it, then a distributor terminator shows it unless
			// both it and the feeding distributor are IT, else it is hidden.
			bool transformerImpedancesZeroVisible;
			if (ActiveTransformer.VectorGroup != VectorGroupEnum.none)
			{
				cboPg3_TrafoVectorGroup.Visible = true;
				lblPg3_TrafoVectorGroup.Visible = true;
				// The Dd test comes first, so a Dd group hides the zero-sequence inputs even when
				// a UPS or N conductor is present.
				if (VectorGroupEnumStatic.IsDd(ActiveTransformer.VectorGroup))
				{
					transformerImpedancesZeroVisible = false;
				}
				else if (ActiveUps != null)
				{
					transformerImpedancesZeroVisible = true;
				}
                else if (LiveConductorArrangement.IsWithN(ActiveCircuit.LiveConductorArrangement))
				{
					transformerImpedancesZeroVisible = true;
				}
                else if (LiveConductorArrangement.IsWithPEN(ActiveCircuit.LiveConductorArrangement))
                {
					transformerImpedancesZeroVisible = true;
                }
                else if (ActiveTerminator is CircuitDistributor)
                {
                    if (EarthingArrangement.IsIT(ActiveDistributor.EarthingArrangement) && EarthingArrangement.IsIT(((CircuitDistributor)ActiveTerminator).EarthingArrangement))
                    {
                        transformerImpedancesZeroVisible = false;
                    }
                    else
                    {
                        transformerImpedancesZeroVisible = true;
                    }
                }
				else
				{
					transformerImpedancesZeroVisible = false;
				}
                if (transformerImpedancesZeroVisible == true)
				{
					//----setting impedances reference
					if (VectorGroupEnumStatic.IsPrimaryWindingD(ActiveTransformer.VectorGroup))
					{
						cboPg3_TrafoZeroSeqImpReference.SelectedIndex = 1;
						cboPg3_TrafoZeroSeqImpReference.Enabled = false;
					}
					else if (VectorGroupEnumStatic.IsSecondaryWindingD(ActiveTransformer.VectorGroup))
					{
						cboPg3_TrafoZeroSeqImpReference.SelectedIndex = 0;
						cboPg3_TrafoZeroSeqImpReference.Enabled = false;
					}
					else
					{
						cboPg3_TrafoZeroSeqImpReference.SelectedIndex = 1;
						cboPg3_TrafoZeroSeqImpReference.Enabled = true;
					}
					// Setting SelectedIndex in code does not raise SelectionChangeCommitted, so
					// the ohmic values are refreshed here directly.
					ShowTransformerImpedances();
				}
			}
			else
			{
				cboPg3_TrafoVectorGroup.Visible = false;
				lblPg3_TrafoVectorGroup.Visible = false;
				// Without a vector group the selector and zero-sequence group are hidden together.
				transformerImpedancesZeroVisible = false;
			}
			grpPg3_ZeroSequence.Visible = transformerImpedancesZeroVisible;
		}

		private void ShowTransformerData()
		{
			// Range checking is off while fields are filled from the model so stored values
			// outside the limits do not trigger validation; it is switched back on at the end.
			FebEdit.CheckMaxMin = false;
			txtPg3_TransformerManufacturer.StringValue = ActiveTransformer.Transformer.TransformerManufacturer;
			txtPg3_TransformerType.StringValue = ActiveTransformer.Transformer.TransformerTypeDesignation;
			if (ActiveTransformer.VectorGroup != VectorGroupEnum.none)
			{
				cboPg3_TrafoVectorGroup.SelectedValue = ActiveTransformer.VectorGroup;
			}
			else
			{
				// Index -1 leaves the combo empty when the transformer has no vector group.
				cboPg3_TrafoVectorGroup.SelectedIndex = -1;
			}
			txtPg3_TrafoCapacity.DoubleValue = ActiveTransformer.Sn;
			txtPg3_RatedV_Primary.DoubleValue = ActiveTransformer.UnPrimary;
			txtPg3_RatedV_Secondary.DoubleValue = ActiveTransformer.UnSecondary;
			txtPg3_TrafoShortCirc_Er.DoubleValue = ActiveTransformer.Er;
			txtPg3_TrafoShortCirc_Ek.DoubleValue = ActiveTransformer.Ek;
			txtPg3_TrafoShortCirc_Ex.DoubleValue = ActiveTransformer.Ex;
			txtPg3_TrafoZeroSeqImp_R0.DoubleValue = ActiveTransformer.U0r;
			txtPg3_TrafoZeroSeqImp_X0.DoubleValue = ActiveTransformer.U0x;
			txtPg3_InrushCurrent.DoubleValue = ActiveTransformer.InrushCurrent;
			chkPg3_TrafoNpointearthed.Checked = ActiveTransformer.NeutralEarthed;
			//----impedances
			ShowTransformerImpedances();

			// A transformer counts as in the plant when its Guid is non-empty and not fake; its
			// data is then read-only on this page.
			bool isTransformerInPlant = (string.IsNullOrWhiteSpace(ActiveTransformer.Transformer.Guid) == false) && (FebUtil.Operations.FebGuid.IsGuidFake(ActiveTransformer.Transformer.Guid) == false);
			// The add button stays visible for transformers not in the plant, or for those whose
			// Guid is missing from the register.
			bool btnPg3_AddToRegVisible = (isTransformerInPlant == false) || (FebUserReg.UserTransformers.FindByGuid(ActiveTransformer.Transformer.Guid) == null);
			txtPg3_TransformerManufacturer.ReadOnly = isTransformerInPlant;
			txtPg3_TransformerType.ReadOnly = isTransformerInPlant;
			txtPg3_TrafoCapacity.ReadOnly = isTransformerInPlant;
			txtPg3_RatedV_Primary.ReadOnly = isTransformerInPlant;
			txtPg3_RatedV_Secondary.ReadOnly = isTransformerInPlant;
			txtPg3_TrafoShortCirc_Er.ReadOnly = isTransformerInPlant;
			txtPg3_TrafoShortCirc_Ek.ReadOnly = isTransformerInPlant;
			txtPg3_TrafoShortCirc_Ex.ReadOnly = isTransformerInPlant;
			txtPg3_TrafoZeroSeqImp_R0.ReadOnly = isTransformerInPlant;
			txtPg3_TrafoZeroSeqImp_X0.ReadOnly = isTransformerInPlant;
			txtPg3_InrushCurrent.ReadOnly = isTransformerInPlant;
			cboPg3_TrafoVectorGroup.Enabled = !isTransformerInPlant;
			btnPg3_AddToReg.Visible = btnPg3_AddToRegVisible;
			btnPg3_SelectTransformer.Visible = true;
			// A rated voltage that does not fit the circuit on its side is shown in red.
			if (ActiveTransformer.IsIncompatibleWithCircuitOnPrimarySide)
			{
				txtPg3_RatedV_Primary.ReadOnlyColour = FebEditColourType.Red;
			}
			else
			{
				txtPg3_RatedV_Primary.ReadOnlyColour = FebEditColourType.Normal;
			}
			if (ActiveTransformer.IsIncompatibleWithCircuitOnSecondarySide)
			{
				txtPg3_RatedV_Secondary.ReadOnlyColour = FebEditColourType.Red;
			}
			else
			{
				txtPg3_RatedV_Secondary.ReadOnlyColour = FebEditColourType.Normal;
			}
			FebEdit.CheckMaxMin = true;
		}

		private void ShowTransformerImpedances()
		{
			//---zero sequence impedance
			if (ActiveTransformer.Sn <= 0.0011)
			{
				txtPg3_TrafoZeroSeqImp_R0Ohm.ValueType = FebEditValueType.StringValue;
				txtPg3_TrafoZeroSeqImp_X0Ohm.ValueType = FebEditValueType.StringValue;
				txtPg3_TrafoZeroSeqImp_R0Ohm.StringValue = "---";
				txtPg3_TrafoZeroSeqImp_X0Ohm.StringValue = "---";
			}
			else
			{
				txtPg3_TrafoZeroSeqImp_R0Ohm.ValueType = FebEditValueType.DoubleValue;
				txtPg3_TrafoZeroSeqImp_X0Ohm.ValueType = FebEditValueType.DoubleValue;
				// Index 0 of the reference combo passes true to ZZeroSequence; the real part fills
				// the R0 field and the imaginary part the X0 field.
				txtPg3_TrafoZeroSeqImp_R0Ohm.DoubleValue = ActiveTransformer.ZZeroSequence(cboPg3_TrafoZeroSeqImpReference.SelectedIndex == 0).Real;
				txtPg3_TrafoZeroSeqImp_X0Ohm.DoubleValue = ActiveTransformer.ZZeroSequence(cboPg3_TrafoZeroSeqImpReference.SelectedIndex == 0).Imaginary;
			}
		}

		public void ShowTransformerVoltageDrop()
		{
			// Reads results left in FebCalcObject, so CalculateVoltageDropTotal must run before
			// this to show current values.
			txtPg3_TrafoUnForTheLoad.DoubleValue = ActiveTerminator.Un;
			grpPg3_VoltageDrop.Visible = true;
			txtPg3_TrafoVoltAtLoadTerminals.DoubleValue = FebCalcObject.m_VoltageAtTerminatorTerminals;
			txtPg3_TrafoVoltDrop_ToLoad.DoubleValue = FebCalcObject.m_VoltageDropRelativeTotal;
			txtPg3_TrafoVoltDrop_ToLastDb.DoubleValue = FebCalcObject.m_VoltageDropRelativeDistributor;
			// The drop across the transformer is looked up by the active transformer function, so
			// each function has its own entry.
			txtPg3_TrafoVoltDrop_AcrossTrafo.DoubleValue = FebCalcObject.m_BrgTransformers[ActiveTransformerFunction].VoltageDropRelative;
			// A distributor terminator is compared with the distributor warning level and any
			// other terminator with the total level; exceeding it turns the field yellow.
			if (ActiveTerminator is CircuitDistributor)
			{
				if (FebCalcObject.m_VoltageDropRelativeTotal > FebPlant.PlantDesignCriteriaData.VoltageDropWarningLevelDistributor)
				{
					txtPg3_TrafoVoltDrop_ToLoad.ReadOnlyColour = FebEditColourType.Yellow;
				}
				else
				{
					txtPg3_TrafoVoltDrop_ToLoad.ReadOnlyColour = FebEditColourType.Normal;
				}
			}
			else
			{
				if (FebCalcObject.m_VoltageDropRelativeTotal > FebPlant.PlantDesignCriteriaData.VoltageDropWarningLevelTotal)
				{
					txtPg3_TrafoVoltDrop_ToLoad.ReadOnlyColour = FebEditColourType.Yellow;
				}
				else
				{
					txtPg3_TrafoVoltDrop_ToLoad.ReadOnlyColour = FebEditColourType.Normal;
				}
			}

			// The drops to the last distributor and across the transformer are shown only when the
			// circuit has no UPS or this is the UPS output transformer.
			bool anzeigeVisible = (ActiveCircuit.UpsInCircuit == null) || (ActiveTransformerFunction == CircuitTransformerEnum.UpsOutput);
			txtPg3_TrafoVoltDrop_ToLastDb.Visible = anzeigeVisible;
			txtPg3_TrafoVoltDrop_AcrossTrafo.Visible = anzeigeVisible;
			lblPg3_TrafoVoltDrop_ToLastDb.Visible = anzeigeVisible;
			lblPg3_TrafoVoltDrop_AcrossTrafo.Visible = anzeigeVisible;
			lblPg3_TrafoVoltDrop_ToLastDb_Unit.Visible = anzeigeVisible;
			lblPg3_TrafoVoltDrop_AcrossTrafo_Unit.Visible = anzeigeVisible;
		}
	}
}
