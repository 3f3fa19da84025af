/*
 * Shows and edits the generator page of the circuit dialog, writing each committed field into the
 * active generator, circuit or terminator and then rerunning the fault calculations, often also
 * redrawing the circuit diagram. The fill routine loads the controls with range checks switched
 * off; the Validating handlers reject ambiguous identifiers, and the Validated handlers copy
 * accepted values into the model. Rated power, voltage, active power and power factor are kept
 * consistent with one another and with the design current. Paired limits link the reactances, time
 * constants and voltage regulator times. The trafo checkbox adds or removes an input transformer,
 * and the user-register routines save the generator type once per manufacturer and type pair.
 */
using System;

using System.Windows.Forms;
using System.ComponentModel;

using FebUtil.Entities;
using FebUtil.Operations;
using static FebUtil.Operations.FebDa_tabases;
using FebGui.WinForms;
using MelmeVik;
using RenroLin;

namespace EvdeZa
{
	public partial class FebCircuitFrm
	{
		#region ----------------------- EVENT AND OTHER METHODS ---------------------------------

		/// <summary>
		/// Fills the generator page of the dialog.
		/// </summary>
		private void FillGeneratorTab()
		{
			// The tab control stays hidden while it is filled and is shown again at the end.
			tabCtrl_Pages.Visible = false;

			// Range checks are off while values are loaded, so a value written before its own
			// bounds are set is not rejected; they are switched back on at the end.
			FebEdit.CheckMaxMin = false;

			if (ActiveGenerator != null)
			{
				SetTabOrderGenerator();

				if (ActiveInputTransformer != null)
				{
					// The transformer checkbox mirrors whether the circuit already holds an input
					// transformer.
					chkPg12_Trafo.Image = EvdeZa.Properties.Resources.CircuitTransformerNot;
					chkPg12_Trafo.Checked = true;
				}
				else
				{
					chkPg12_Trafo.Image = EvdeZa.Properties.Resources.CircuitTransformer;
					chkPg12_Trafo.Checked = false;
				}

				txtPg12_CircuitId.StringValue			= ActiveCircuit.ReferenceDesignation;
				txtPg12_TerminalNo.StringValue			= ActiveCircuit.TerminalNumber;
				txtPg12_Comments.StringValue			= ActiveCircuit.Description;

				txtPg12_RefDesignation.StringValue		= ActiveGenerator.ReferenceDesignation;
				txtPg12_Description.StringValue			= ActiveGenerator.Description;

				cboPg12_DesignBasis.SelectedItem		= ActiveGenerator.DesignBasis;
				txtPg12_LiveCondArr.StringValue			= LiveConductorArrangement.ToText(ActiveGenerator.LiveConductorArrangement);
				txtPg12_BtsTapOffDistance.Visible		= (ActiveDistributor is CircuitBusbarTrunking);
				lblPg12_BtsTapOffDistance.Visible		= (ActiveDistributor is CircuitBusbarTrunking);
				lblPg12_BtsTapOffDistance_Unit.Visible	= (ActiveDistributor is CircuitBusbarTrunking);

				// Zero-sequence reactance is hidden when the distributor's earthing arrangement is
				// IT.
				txtPg12_ZeroSeqReactX0.Visible			= !EarthingArrangement.IsIT(ActiveDistributor.EarthingArrangement);
				lblPg12_ZeroSeqReactX0.Visible			= !EarthingArrangement.IsIT(ActiveDistributor.EarthingArrangement);
				lblPg12_ZeroSeqReactX0_Unit.Visible		= !EarthingArrangement.IsIT(ActiveDistributor.EarthingArrangement);

				if (ActiveDistributor is CircuitBusbarTrunking)
				{
					// The tap-off distance is measured from the incomer, so its range runs from
					// minus the length to the left up to the rest of the trunking; for example,
					// Length 30 and LengthToLeft 10 give -10 to 20.
					txtPg12_BtsTapOffDistance.MinDoubleValue = (-(ActiveDistributor as CircuitBusbarTrunking).LengthToLeft);
					txtPg12_BtsTapOffDistance.MaxDoubleValue = ((ActiveDistributor as CircuitBusbarTrunking).Length - (ActiveDistributor as CircuitBusbarTrunking).LengthToLeft);

					// Tap Off
					//- Busbar trunking start or unit, incomer bottom, for the sideway fed BTS.
					//- Busbar trunking end or riser unit, incomer top, for the upward fed BTS.
					//- Busbar trunking middle specified length point, for the busbar trunking incomer.
					txtPg12_BtsTapOffDistance.DoubleValue = FebCalcObject.m_BrgBts[BrgBtsEnum.BtsInTerminator].Length;
				}
				txtPg12_BtsTapOffDistance.Visible = (ActiveDistributor is CircuitBusbarTrunking);
				lblPg12_BtsTapOffDistance.Visible = (ActiveDistributor is CircuitBusbarTrunking);
				lblPg12_BtsTapOffDistance_Unit.Visible = (ActiveDistributor is CircuitBusbarTrunking);

				ShowGeneratorData();

				// The button is hidden first, so it stays hidden for every circuit except the
				// generator supply circuit.
				btnPg12_ApproveData.Visible = false;

				// The approve button is only shown for the generator supply circuit while its data is not yet defined
				if (FebPlant.NetworkDefinition is GeneratorSupplyNetwork && ActiveCircuit == (FebPlant.NetworkDefinition as GeneratorSupplyNetwork).GeneratorSupplyCircuit)
				{
					btnPg12_ApproveData.Visible = (! FebPlant.NetworkDefinition.DataDefined);
				}
			}

			FebEdit.CheckMaxMin = true;

			tabCtrl_Pages.Visible = true;
		}

		private void btnPg12_ApproveData_Click(object sender, EventArgs e)
		{
			// Approving marks the network data as defined, which keeps the approve button hidden
			// on later fills.
			FebPlant.NetworkDefinition.DataDefined = true;

			// The impedance matrices are built and established before the active distributor and
			// circuit are set, and the fault calculation runs only after that.
			FebCalcObject.ConstructImpedanceMatrices();
			FebCalcObject.EstablishImpedanceMatrices();
			FebCalcObject.SetActiveDistributor(ActiveDistributor);
			FebCalcObject.SetActiveCircuit(ActiveCircuit, false, false);

			DoFaultCalculationsAndChecks(false);

			btnPg12_ApproveData.Visible = false;
		}

		#region -------------------- FieldEdits --------------------------------------

		private void txtPg12_CircuitId_FebEditValidating(object sender, CancelEventArgs e)
		{
			// Cancelling keeps the focus in the field, so the Validated handler that stores the
			// identifier runs only for an unambiguous value.
			if (! IsUnambiguousCircuitIdProvided(txtPg12_CircuitId.StringValue, ActiveDistributor, ActiveCircuit))
			{
				// Not unambiguous
				FebMessageBox.ShowTxtId("IDS_MSG_KURS", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				e.Cancel = true;
				return;
			}

			e.Cancel = false;
		}

		private void txtPg12_RefDesignation_FebEditValidating(object sender, CancelEventArgs e)
		{
			// The current designation is passed in, presumably so that the generator's own
			// unchanged value does not count as a clash.
			e.Cancel = (! IsUnambiguousReferenceDesignationProvided(txtPg12_RefDesignation.StringValue, ActiveGenerator.ReferenceDesignation));
		}

		private void txtPg12_CircuitId_Validated(object sender, EventArgs e)
		{
			ActiveCircuit.ReferenceDesignation = txtPg12_CircuitId.StringValue;
		}

		private void txtPg12_RefDesignation_Validated(object sender, EventArgs e)
		{
			ActiveGenerator.ReferenceDesignation = txtPg12_RefDesignation.StringValue;
			// For a new circuit with an empty description, the description is derived from the
			// designation: the first character is kept and the rest is lowercased, so "GEN1"
			// becomes "Gen1".
			if (NewCircuit && string.IsNullOrWhiteSpace(ActiveGenerator.Description) && !string.IsNullOrWhiteSpace(ActiveGenerator.ReferenceDesignation))
			{
				ActiveGenerator.Description = ActiveGenerator.ReferenceDesignation.Substring(0, 1);
				if (ActiveGenerator.ReferenceDesignation.Length > 1)
				{
					ActiveGenerator.Description += ActiveGenerator.ReferenceDesignation.Substring(1).ToLower();
				}

				txtPg12_Description.StringValue = ActiveGenerator.Description;
			}
		}

		private void txtPg12_Description_Validated(object sender, EventArgs e)
		{
			ActiveTerminator.Description = txtPg12_Description.StringValue;
		}

		private void cboPg12_DesignBasis_SelectionChangeCommitted(object sender, EventArgs e)
		{
			var desBasis = (DesignBasisEnum)cboPg12_DesignBasis.SelectedValue;

			// An unchanged basis returns early and skips the recalculation and the redraw.
			if (ActiveCircuit.DesignBasis == desBasis)
			{
				return;
			}

			// Leaving the "Distribution" basis restored the distribution board operation that was
			// in place before the switch; DesignBasisEnum declares no such basis.
			if (false)
			{
				// User switching back from "Distribution system" to "Load to basic insulation",
				// update distribution board operation
				ActiveDistributor.DistributionBoardOperation = OriginalParentDistributionBoardOperation;
			}

			ActiveCircuit.DesignBasis = desBasis;

			DoFaultCalculationsAndChecks();
			DrawCircuitDiagram();
		}

		#region ------------- TRAFO -------------------

		private void chkPg12_Trafo_Click(object sender, EventArgs e)
		{
			if (chkPg12_Trafo.Checked)
			{
				chkPg12_Trafo.Image = EvdeZa.Properties.Resources.CircuitTransformerNot;

				// Checking adds an input transformer only if none exists yet, so a repeated check
				// keeps the existing device and its data.
				ShowIbPnSn(false);

				if (ActiveInputTransformer == null)
				{
					ActiveInputTransformer = new CircuitTransformer();
					// The new transformer starts with the terminator's apparent power, and both
					// its primary and secondary voltages are set to the terminator's rated
					// voltage.
					ActiveInputTransformer.ReferenceDesignation = GetNew81346Designation("T");
					ActiveInputTransformer.Sn = ActiveTerminator.Sn;
					ActiveInputTransformer.UnPrimary = ActiveTerminator.Un;
					ActiveInputTransformer.UnSecondary = ActiveTerminator.Un;
					// Three-line arrangements get Yy6; all others get Yy0.
					if (LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
					{
						ActiveInputTransformer.VectorGroup = VectorGroupEnum.Yy6;
					}
					else
					{
						ActiveInputTransformer.VectorGroup = VectorGroupEnum.Yy0;
					}

					// The transformer goes directly upstream of the overload protective device
					// when that device sits at the circuit end; otherwise it is inserted before
					// the end of the circuit.
					if (ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd)
					{
						ActiveCircuit.InsertDeviceUpstreamOfDevice(ActiveInputTransformer, ActiveOlPd);
					}
					else
					{
						ActiveCircuit.InsertBeforeEndOfCircuit(ActiveInputTransformer);
					}
				}

				// For line plus neutral arrangements Un holds a line-to-neutral value, so it is
				// converted to line-to-line before it becomes the reference voltage.
				if (LiveConductorArrangement.IsLineAndN(ActiveCircuit.LiveConductorArrangement))
				{
					ActiveTerminator.SystemReferenceVoltage = FebMath.LineNeutralToLineLineRatedVoltage(ActiveTerminator.Un);
				}
				else
				{
					ActiveTerminator.SystemReferenceVoltage = ActiveTerminator.Un;
				}

				// When the circuit is laid proof against short circuit and earth fault, the order
				// is enforced as transformer, then secondary cable, then overload device, and an
				// existing overload device is removed and reinserted behind the cable.
				if (ActiveCircuit.ShortCircuitAndEarthFaultProofLaid)
				{
					if (ActiveSecondaryCable == null)
					{
						ActiveSecondaryCable = new CircuitCable();
						ActiveSecondaryCable.ReferenceDesignation = GetNew81346Designation("W");
						ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveSecondaryCable, ActiveInputTransformer);
					}

					if (ActiveOlPd == null)
					{
						ActiveOlPd = new CircuitProtectiveDevice();
						GetNew81346DesignationForProtectiveDevice(ActiveOlPd);
						ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveOlPd, ActiveSecondaryCable);
					}
					else
					{
						ActiveCircuit.RemoveDeviceFromCircuit(ActiveOlPd);
						ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveOlPd, ActiveSecondaryCable);
					}
				}
			}
			else
			{
				chkPg12_Trafo.Image = EvdeZa.Properties.Resources.CircuitTransformer;

				// Unchecking removes both the secondary cable and the transformer, and clears both
				// references, so a later check builds fresh devices.
				ActiveCircuit.RemoveDeviceFromCircuit(ActiveSecondaryCable);
				ActiveCircuit.RemoveDeviceFromCircuit(ActiveInputTransformer);

				ActiveSecondaryCable = null;
				ActiveInputTransformer = null;

				// The terminator returns to the distributor's reference voltage; for line plus
				// neutral, Un is converted back to a line-to-neutral value.
				ActiveTerminator.SystemReferenceVoltage = ActiveDistributor.SystemReferenceVoltage;

				if (LiveConductorArrangement.IsLineAndN(ActiveTerminator.LiveConductorArrangement))
				{
					ActiveTerminator.Un = FebMath.LineLineToLineNeutralRatedVoltage(ActiveDistributor.SystemReferenceVoltage);
				}
				else
				{
					ActiveTerminator.Un = ActiveDistributor.Un;
				}

				txtPg12_RatedVoltUn.DoubleValue = ActiveDistributor.Un;

				// Without a feeding circuit, electrical separation is switched off; otherwise it
				// is inherited from the feeding circuit.
				if (ActiveDistributor.FeedingCircuit == null)
				{
					ActiveCircuit.ProtectedByElectricalSeparation = false;
				}
				else
				{
					ActiveCircuit.ProtectedByElectricalSeparation = ActiveDistributor.FeedingCircuit.ProtectedByElectricalSeparation;
				}
			}

			DoFaultCalculationsAndChecks();
			DrawCircuitDiagram();
		}
		#endregion ----------- TRAFO ------------------

		private void txtPg12_BtsTapOffDistance_Validated(object sender, EventArgs e)
		{
			// The calculation object moves the tap-off point on the active trunking before the
			// faults are recalculated.
			FebCalcObject.UpdateTapOffInActiveBts(txtPg12_BtsTapOffDistance.DoubleValue);

			DoFaultCalculationsAndChecks();
		}
		
		private void txtPg12_DesCurrIb_Enter(object sender, EventArgs e)
		{
			// On entry, the design current is capped at the rated current rounded to two decimals,
			// so In 123.456 allows at most 123.46.
			txtPg12_DesCurrIb.MaxDoubleValue = Math.Round(ActiveGenerator.In, 2);
		}

		private void txtPg12_DesCurrIb_Validated(object sender, EventArgs e)
		{
			ActiveGenerator.Ib = txtPg12_DesCurrIb.DoubleValue;

			DoFaultCalculationsAndChecks();
		}

		private void txtPg12_Comments_Validated(object sender, EventArgs e)
		{
			ActiveCircuit.Description = txtPg12_Comments.StringValue;
		}

		private void txtPg12_GeneratorManufacturer_FebEditValidating(object sender, CancelEventArgs e)
		{
			// The manufacturer is stored only when the manufacturer and type pair is unambiguous
			// or the user accepts the plant's existing generator.
			if (!CheckUnambiguousGeneratorInPlant(txtPg12_GeneratorManufacturer.StringValue, ActiveGenerator.Generator.GeneratorTypeDesignation))
			{
				txtPg12_GeneratorManufacturer.Focus();
				e.Cancel = true;
				return;
			}
			ActiveGenerator.Generator.GeneratorManufacturer = txtPg12_GeneratorManufacturer.StringValue;
		}

		private void txtPg12_GeneratorType_FebEditValidating(object sender, CancelEventArgs e)
		{
			if (!CheckUnambiguousGeneratorInPlant(ActiveGenerator.Generator.GeneratorManufacturer, txtPg12_GeneratorType.StringValue))
			{
				txtPg12_GeneratorType.Focus();
				e.Cancel = true;
				return;
			}
			ActiveGenerator.Generator.GeneratorTypeDesignation = txtPg12_GeneratorType.StringValue;
		}

		/// <summary>
		/// Returns true without asking when the generator's Guid is not a fake one, or when the
		/// pair is unchanged, or when the plant has no generator with that pair. Otherwise the user
		/// confirms; Yes replaces the active generator with the plant's one and redisplays its
		/// data, while No cancels the edit.
		/// </summary>
		private bool CheckUnambiguousGeneratorInPlant(string manufacturer, string typeDesignation)
		{
			if (!FebGuid.IsGuidFake(ActiveGenerator.Generator.Guid))
			{
				return true;
			}

			if (manufacturer == ActiveGenerator.Generator.GeneratorManufacturer
				&& typeDesignation == ActiveGenerator.Generator.GeneratorTypeDesignation)
			{
				return true;
			}
			IUserGenerator gen = FebPlant.OverviewLists.GetGeneratorAppliedObject(manufacturer, typeDesignation);
			if (default(IUserGenerator) == gen)
			{
				return true;
			}

			if (FebMessageBox.ShowTxtId("IDS_MSG_EXIST_IN_PLANT", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.No)
			{
				return false;
			}

			ActiveGenerator.Generator = gen;
			ShowGeneratorData();
			return true;
		}

		private void txtPg12_RatedTotPower_Validated(object sender, EventArgs e)
		{
			// The old rated current is captured before Sn changes, because In is recomputed from
			// it and the old value decides how Ib follows.
			double ratedCurrIn = ActiveGenerator.In;

			ActiveGenerator.Sn = FebMath.GetAdjustedValue(txtPg12_RatedTotPower.DoubleValue);

			// An Ib that equalled the old In tracks the new In, another positive Ib is capped at
			// it, and an unset Ib takes it; for example, Ib 60 with a new In of 50 becomes 50, but
			// stays 60 with a new In of 120.
			if (ActiveGenerator.Ib > 0.0)
			{
				if (ActiveGenerator.Ib == ratedCurrIn)
				{
					ActiveGenerator.Ib = ActiveGenerator.In;
				}
				else
				{
					ActiveGenerator.Ib = Math.Min(ActiveGenerator.Ib, ActiveGenerator.In);
				}
			}
			else
			{
				ActiveGenerator.Ib = ActiveGenerator.In;
			}

			// The resistance is rewritten from its field after the rating change and before the
			// fields are refreshed.
			ActiveGenerator.RaInOhm = txtPg12_ResistRa.DoubleValue;

			txtPg12_RatedPowerPn.DoubleValue = ActiveGenerator.Pn;
			txtPg12_RatedCurrIn.DoubleValue = ActiveGenerator.In;
			txtPg12_DesCurrIb.DoubleValue = ActiveGenerator.Ib;

			DoFaultCalculationsAndChecks();
		}

		private void txtPg12_RatedVoltUn_Validated(object sender, EventArgs e)
		{
			double ratedCurrIn = ActiveGenerator.In;

			ActiveGenerator.Un = txtPg12_RatedVoltUn.DoubleValue;

			txtPg12_RatedCurrIn.DoubleValue = ActiveGenerator.In;
			ActiveGenerator.RaInOhm = txtPg12_ResistRa.DoubleValue;

			// Ib is adjusted by the same rule as for a rated power change: it tracks the new In if
			// it matched the old one, and is otherwise capped or filled in.
			if (ActiveGenerator.Ib == ratedCurrIn)
			{
				ActiveGenerator.Ib = ActiveGenerator.In;
			}
			if (ActiveGenerator.Ib > 0.0)
			{
				if (ActiveGenerator.Ib == ratedCurrIn)
				{
					ActiveGenerator.Ib = ActiveGenerator.In;
				}
				else
				{
					ActiveGenerator.Ib = Math.Min(ActiveGenerator.Ib, ActiveGenerator.In);
				}
			}
			else
			{
				ActiveGenerator.Ib = ActiveGenerator.In;

				// Only the branch where Ib was unset raises the design-current field's maximum to
				// the new In.
				txtPg12_DesCurrIb.MaxDoubleValue = ActiveGenerator.In;
			}

			//Update properties
			txtPg12_DesCurrIb.DoubleValue = ActiveGenerator.Ib;
			DoFaultCalculationsAndChecks();
		}

		private void txtPg12_RatedPowerPn_Validated(object sender, EventArgs e)
		{
			double ratedCurrIn = ActiveGenerator.In;

			ActiveGenerator.Pn = FebMath.GetAdjustedValue(txtPg12_RatedPowerPn.DoubleValue);
			// An active power above the apparent power raises Sn to Pn / cosφ, so Pn 100 with cosφ
			// 0.8 gives Sn 125; otherwise the power factor is recomputed, so Pn 60 with Sn 100
			// gives cosφ 0.6.
			if (ActiveGenerator.Pn > ActiveGenerator.Sn)
			{
				ActiveGenerator.Sn = FebMath.GetAdjustedValue(txtPg12_RatedPowerPn.DoubleValue / ActiveGenerator.CosPhi);
				txtPg12_RatedTotPower.DoubleValue = ActiveGenerator.Sn;
			}
			else
			{
				ActiveGenerator.CosPhi = ActiveGenerator.Pn / ActiveGenerator.Sn;
				txtPg12_RatedCosPhi.DoubleValue = ActiveGenerator.CosPhi;
			}

			// The old rated current captured at entry again decides whether Ib tracks, is capped
			// at or takes the new In.
			if (ActiveGenerator.Ib > 0.0)
			{
				if (ActiveGenerator.Ib == ratedCurrIn)
				{
					ActiveGenerator.Ib = ActiveGenerator.In;
				}
				else
				{
					ActiveGenerator.Ib = Math.Min(ActiveGenerator.Ib, ActiveGenerator.In);
				}
			}
			else
			{
				ActiveGenerator.Ib = ActiveGenerator.In;
				txtPg12_DesCurrIb.MaxDoubleValue = ActiveGenerator.In;
			}

			txtPg12_RatedCurrIn.DoubleValue = ActiveGenerator.In;
			ActiveGenerator.RaInOhm = txtPg12_ResistRa.DoubleValue;
			txtPg12_DesCurrIb.DoubleValue = ActiveGenerator.Ib;

			DoFaultCalculationsAndChecks();
		}

		private void txtPg12_RatedCosPhi_Validated(object sender, EventArgs e)
		{
			ActiveGenerator.CosPhi = txtPg12_RatedCosPhi.DoubleValue;
			// Pn follows from the stored Sn and the new power factor, for example 100 × 0.85 = 85.
			ActiveGenerator.Pn = FebMath.GetAdjustedValue(ActiveGenerator.Sn * ActiveGenerator.CosPhi);
			txtPg12_RatedPowerPn.DoubleValue = ActiveGenerator.Pn;

			DoFaultCalculationsAndChecks();
		}

		private void txtPg12_ResistRa_Validated(object sender, EventArgs e)
		{
			ActiveGenerator.RaInOhm = txtPg12_ResistRa.DoubleValue;

			DoFaultCalculationsAndChecks();
		}

		private void txtPg12_SubTransReactXd_Validated(object sender, EventArgs e)
		{
			ActiveGenerator.XdSubTransient = txtPg12_SubTransReactXd.DoubleValue;
			// The transient reactance is kept above the subtransient one: if Xd'' is 0.15 and Xd'
			// is 0.12, Xd' becomes 0.25. The transient field's minimum then follows Xd''.
			if (ActiveGenerator.XdSubTransient > ActiveGenerator.XdTransient)
			{
				ActiveGenerator.XdTransient = ActiveGenerator.XdSubTransient + 0.1;
				txtPg12_TransReactXd.DoubleValue = ActiveGenerator.XdTransient;
			}
			txtPg12_TransReactXd.MinDoubleValue = ActiveGenerator.XdSubTransient;

			DoFaultCalculationsAndChecks();
		}
		private void txtPg12_TransReactXd_Validated(object sender, EventArgs e)
		{
			ActiveGenerator.XdTransient = txtPg12_TransReactXd.DoubleValue;

			DoFaultCalculationsAndChecks();
		}
		private void txtPg12_SyncReactance_Validated(object sender, EventArgs e)
		{
			ActiveGenerator.Xd = txtPg12_SyncReactance.DoubleValue;

			DoFaultCalculationsAndChecks();
		}
		private void txtPg12_NegSeqImpX2_Validated(object sender, EventArgs e)
		{
			ActiveGenerator.X2 = txtPg12_NegSeqImpX2.DoubleValue;

			DoFaultCalculationsAndChecks();
		}
		private void txtPg12_ZeroSeqReactX0_Validated(object sender, EventArgs e)
		{
			ActiveGenerator.X0 = txtPg12_ZeroSeqReactX0.DoubleValue;

			DoFaultCalculationsAndChecks();
		}
		private void txtPg12_SubTransTd_Validated(object sender, EventArgs e)
		{
			ActiveGenerator.TdSubTransient = txtPg12_SubTransTd.DoubleValue;

			// The same ordering holds for the time constants: a subtransient value above the
			// transient one pushes the transient value to 50 above it, and it also becomes the
			// transient field's minimum.
			if (ActiveGenerator.TdSubTransient > ActiveGenerator.TdTransient)
			{
				ActiveGenerator.TdTransient = ActiveGenerator.TdSubTransient + 50.0;
				txtPg12_TransTimeConstTd.DoubleValue = ActiveGenerator.TdTransient;
			}
			txtPg12_TransTimeConstTd.MinDoubleValue = ActiveGenerator.TdSubTransient;

			DoFaultCalculationsAndChecks();
		}
		private void txtPg12_TransTimeConstTd_Validated(object sender, EventArgs e)
		{
			ActiveGenerator.TdTransient = txtPg12_TransTimeConstTd.DoubleValue;

			DoFaultCalculationsAndChecks();
		}
		private void txtPg12_CurrAtFullOpen_Validated(object sender, EventArgs e)
		{
			ActiveGenerator.VoltageRegulatorEndCurrent = txtPg12_CurrAtFullOpen.DoubleValue;

			DoFaultCalculationsAndChecks();
		}
		private void txtPg12_TimeRegStart_Validated(object sender, EventArgs e)
		{
			ActiveGenerator.VoltageRegulatorStartTime = txtPg12_TimeRegStart.DoubleValue;
			// Start time and full-opening time bound each other: the start time becomes the end
			// field's minimum, and the end time the start field's maximum.
			txtPg12_TimeToFullOpen.MinDoubleValue = ActiveGenerator.VoltageRegulatorStartTime;

			DoFaultCalculationsAndChecks();
		}
		private void txtPg12_TimeToFullOpen_Validated(object sender, EventArgs e)
		{
			ActiveGenerator.VoltageRegulatorEndTime = txtPg12_TimeToFullOpen.DoubleValue;
			txtPg12_TimeRegStart.MaxDoubleValue = ActiveGenerator.VoltageRegulatorEndTime;

			DoFaultCalculationsAndChecks();
		}
		private void chkPg12_VoltageRegulator_Click(object sender, EventArgs e)
		{
			if (chkPg12_VoltageRegulator.Checked)
			{
				// Checking loads default regulator values, with an end current of 3.0, a start
				// time of 0.075 and an end time of 1.0.
				ActiveGenerator.VoltageRegulatorEndCurrent = 3.0;
				ActiveGenerator.VoltageRegulatorStartTime = 0.075;	// 75ms
				ActiveGenerator.VoltageRegulatorEndTime = 1.0;

				//Deactivate the minimum or maximum check on both values.
				txtPg12_TimeToFullOpen.MinValueSet = false;
				// With the opposing limits off, the fields can take the defaults in any order, and
				// stale bounds from earlier values cannot reject them.
				txtPg12_TimeRegStart.MaxValueSet = false;

				txtPg12_CurrAtFullOpen.DoubleValue = ActiveGenerator.VoltageRegulatorEndCurrent;
				txtPg12_TimeRegStart.DoubleValue = ActiveGenerator.VoltageRegulatorStartTime;
				txtPg12_TimeToFullOpen.DoubleValue = ActiveGenerator.VoltageRegulatorEndTime;

				//Update the opposing min / max properties
				txtPg12_TimeToFullOpen.MinDoubleValue = ActiveGenerator.VoltageRegulatorStartTime;
				txtPg12_TimeRegStart.MaxDoubleValue = ActiveGenerator.VoltageRegulatorEndTime;

				//Activate the minimum or maximum check on both values.
				txtPg12_TimeToFullOpen.MinValueSet = true;
				txtPg12_TimeRegStart.MaxValueSet = true;
			}
			else
			{
				// Unchecking only zeroes the end current; this is the value that marks whether a
				// regulator is present when the generator is saved.
				ActiveGenerator.VoltageRegulatorEndCurrent = 0.0;
			}

			// The regulator group is shown only while the regulator is enabled.
			grpPg12_VoltRegulator.Visible = (chkPg12_VoltageRegulator.Checked);

			DoFaultCalculationsAndChecks();
		}

		/// <summary>
		/// Returns true if there is nothing to save or the register already holds this generator's
		/// Guid. Returns false with a message after switching to the load page if the manufacturer
		/// or type is blank, or if the register holds the same pair under another Guid. Otherwise
		/// the generator is saved and the method returns true.
		/// </summary>
		private bool CheckForSavingGeneratorDataToUserRegister()
		{
			if (ActiveGenerator?.Generator == null)
			{
				return true;
			}
			if (string.IsNullOrWhiteSpace(ActiveGenerator.Generator.GeneratorManufacturer)
			    || string.IsNullOrWhiteSpace(ActiveGenerator.Generator.GeneratorTypeDesignation))
			{
				SelectLoadPage();
				FebMessageBox.ShowTxtId("IDS_NO_MANUFACTURER_OR_TYPE", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				return false;
			}

			if (!string.IsNullOrWhiteSpace(ActiveGenerator.Generator.Guid) && FebUserReg.UserGenerators.FindByGuid(ActiveGenerator.Generator.Guid) != null)
			{
				return true;
			}

			if (FebUserReg.UserGenerators.FindAll(GeneratorManufacturer : ActiveGenerator.Generator.GeneratorManufacturer,
												  GeneratorTypeDesignation : ActiveGenerator.Generator.GeneratorTypeDesignation)
												  .Count > 0)
			{
				SelectLoadPage();
				FebMessageBox.ShowTxtId("IDS_EXIST_GENERATOR", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				return false;
			}
			SaveGeneratorDataToUserRegister();
			return true;
		}

		private void SaveGeneratorDataToUserRegister()
		{
			IUserGenerator gen = new UserGenerator();
			// A blank or fake Guid is replaced by a new one; a real Guid is kept, so the register
			// entry matches the generator.
			if (string.IsNullOrWhiteSpace(ActiveGenerator.Generator.Guid) || FebGuid.IsGuidFake(ActiveGenerator.Generator.Guid))
			{
				gen.Guid = FebGuid.CreateGuid();
			}
			else
			{
				gen.Guid = ActiveGenerator.Generator.Guid;
			}
			gen.GeneratorName = ActiveGenerator.Generator.GeneratorName;
			gen.GeneratorManufacturer = ActiveGenerator.Generator.GeneratorManufacturer;
			gen.GeneratorTypeDesignation = ActiveGenerator.Generator.GeneratorTypeDesignation;
			// The register stores single-precision values, so each double rating is narrowed to
			// float.
			gen.RatedTotalPower = (float)ActiveGenerator.Sn;
			gen.RatedVoltage = (float)ActiveGenerator.Un;
			gen.RatedPower = (float)ActiveGenerator.Pn;
			gen.StatorResistance = (float)ActiveGenerator.Ra;
			gen.SubtransientReactance = (float)ActiveGenerator.XdSubTransient;
			gen.TransientReactance = (float)ActiveGenerator.XdTransient;
			gen.SyncronousReactance = (float)ActiveGenerator.Xd;
			gen.NegativeSequenceReactance = (float)ActiveGenerator.X2;
			gen.ZeroSequenceReactance = (float)ActiveGenerator.X0;
			gen.SubtransientTimeConstant = (float)ActiveGenerator.TdSubTransient;
			gen.TransientTimeConstant = (float)ActiveGenerator.TdTransient;
			gen.GeneratorCurrentAtFullOpening = (float)ActiveGenerator.VoltageRegulatorEndCurrent;
			gen.TimeToStartOfRegulator = (float)ActiveGenerator.VoltageRegulatorStartTime;
			gen.TimeToFullOpening = (float)ActiveGenerator.VoltageRegulatorEndTime;
			// The regulator flag is derived from the end current, which is zeroed when the
			// regulator checkbox is cleared.
			gen.VoltageRegulator = ActiveGenerator.VoltageRegulatorEndCurrent > 0.0;
			FebUserReg.UserGenerators.Insert(gen, false, true);
			// The Guid is written back, so a later save check finds the generator by Guid and does
			// not flag it as a duplicate.
			ActiveGenerator.Generator.Guid = gen.Guid;
		}

		#endregion

		#endregion

	}
}
