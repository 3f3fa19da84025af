/*
 * Handles the UPS fields on the form's second page. Entering a field sets its allowed minimum and
 * maximum from the active circuit, distributor, terminator and transformers. Validating a field
 * writes its value to ActiveUps, recomputes the values that depend on it and usually reruns
 * DoFaultCalculationsAndChecks. Power and voltages give the rated currents through CalculateUpsIn,
 * and a typed secondary current or voltage is worked back into Sn. The protection settings and the
 * static switch's I2t, peak current and time are linked so that changing one refreshes the others.
 * The _UpsChargingCurrent field is set by the primary-current handler and added whenever the
 * primary current is recalculated.
 */
using FebGui.WinForms;
using System;
using System.ComponentModel;

namespace EvdeZa
{
    public partial class FebCircuitFrm : FebDokBaseForm
    {
		/// <summary>
		/// Returns a deep copy of the first cable found, in this order: the switch circuit's
		/// primary cable, its secondary cable, the active primary cable, then the active secondary
		/// cable. Returns null if none of them exists.
		/// </summary>
		private MelmeVik.CircuitCable CopyUpsPrimaryCable()
		{
			MelmeVik.CircuitCable upsPrimaryCable = null;
			if (ActiveUps.SwitchCircuit != null)
			{
				if (ActiveUps.SwitchCircuit.PrimaryCable != null)
				{
					upsPrimaryCable = (MelmeVik.CircuitCable)ActiveUps.SwitchCircuit.PrimaryCable.CopyDeep();

				}
				else if (ActiveUps.SwitchCircuit.SecondaryCable != null)
				{
					upsPrimaryCable = (MelmeVik.CircuitCable)ActiveUps.SwitchCircuit.SecondaryCable.CopyDeep();
				}

			}
			// The active circuit's own cables are used only when the switch circuit is missing or
			// has neither cable.
			if (upsPrimaryCable == null)
			{
				if (ActivePrimaryCable != null)
				{
				 upsPrimaryCable = (MelmeVik.CircuitCable)ActivePrimaryCable.CopyDeep();

				}
				else if (ActiveSecondaryCable != null)
				{
				   upsPrimaryCable = (MelmeVik.CircuitCable)ActiveSecondaryCable.CopyDeep();
				  
				}
			}

			// new FebGuid
			if (upsPrimaryCable != null)
			{
				// The copy gets a fresh Guid, so it does not carry the same Guid as the cable it
				// was copied from.
				upsPrimaryCable.Guid = FebUtil.Operations.FebGuid.CreateGuid();
			}
			return upsPrimaryCable;
		}

		/// <summary>
		/// Derives both rated currents from Sn and the two voltages, then refreshes the
		/// short-circuit limits. Example: Sn 10 and UnSecondary 400 give 1000*10/400 = 25, which is
		/// divided by SQR3 when the terminator is three-line.
		/// </summary>
		public void CalculateUpsIn()
		{
            ActiveUps.InSecondary = 1000 * ActiveUps.Sn / ActiveUps.UnSecondary;
            // The secondary side uses the terminator's conductor arrangement, while the primary
            // side below uses the circuit's arrangement.
            if (FebUtil.Entities.LiveConductorArrangement.Is3Line(ActiveTerminator.LiveConductorArrangement))
			{
				ActiveUps.InSecondary /= MelmeVik.FebMath.SQR3;
			}
			ActiveUps.InSecondary = MelmeVik.FebMath.GetAdjustedValue(ActiveUps.InSecondary);

            ActiveUps.InPrimary = (1000 * ActiveUps.Sn) / ActiveUps.UnPrimary;
            if (FebUtil.Entities.LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
			{
				ActiveUps.InPrimary /= MelmeVik.FebMath.SQR3;
			}
			// Only the primary current includes the charging current, and it is added before the
			// value is adjusted.
			ActiveUps.InPrimary = MelmeVik.FebMath.GetAdjustedValue(ActiveUps.InPrimary + _UpsChargingCurrent);

			// This must run after both currents are set, so the limits it sets reflect the new
			// values.
			SetUpsShortCircuitMinMax();
		}


		/// <summary>
		/// Raises each protection setting only when the setting below it already exceeds it:
		/// thermal limit to 1.6 times InSecondary, long-time current to 2 times, short-time current
		/// to 2.5 times. Example: InSecondary 20 and thermal 15 give thermal 32. A long-time
		/// current of 30 is then below 32 and becomes 40. A short-time current of 45 stays, because
		/// 40 and 20 are both below it.
		/// </summary>
		public void AdjustUpsRatedValuesByInS()
		{
            if (ActiveUps.InSecondary > ActiveUps.ThermalOverloadLimit)
            {
                ActiveUps.ThermalOverloadLimit = ActiveUps.InSecondary * 1.6;
            }
            // The boxes are rewritten even when a value did not change, so they always match
            // ActiveUps.
            txtPg2_UpsMaxThermalOverload.DoubleValue = ActiveUps.ThermalOverloadLimit;

            // This test uses the thermal limit that was possibly raised just above, so the three
            // steps depend on this order.
            if (ActiveUps.InSecondary > ActiveUps.LongTimeI || ActiveUps.ThermalOverloadLimit > ActiveUps.LongTimeI)
            {
                ActiveUps.LongTimeI = (2.0 * ActiveUps.InSecondary);
            }
            txtPg2_UpsLongTimeCurrent.DoubleValue = ActiveUps.LongTimeI;

            if (ActiveUps.InSecondary > ActiveUps.ShortTimeI || ActiveUps.LongTimeI > ActiveUps.ShortTimeI)
            {
                ActiveUps.ShortTimeI = (2.5 * ActiveUps.InSecondary);
            }
            txtPg2_UpsShortTimeCurrent.DoubleValue = ActiveUps.ShortTimeI;
		}

		#region txtPg2_UpsReferenceDesignation_Validated

		private void txtPg2_UpsReferenceDesignation_FebEditValidating(object sender, CancelEventArgs e)
		{
			// The entered text is checked together with the UPS's current designation. Validation
			// is cancelled when the check fails.
			e.Cancel = !IsUnambiguousReferenceDesignationProvided(txtPg2_UpsReferenceDesignation.StringValue, ActiveUps.ReferenceDesignation);
		}

		private void txtPg2_UpsReferenceDesignation_Validated(object sender, EventArgs e)
		{
            ActiveUps.ReferenceDesignation = txtPg2_UpsReferenceDesignation.StringValue;
        }
		#endregion


		#region txtPg2_UpsSwitchid_Validated

		/// <summary>
		/// Checks only a changed id. The id is rejected if it equals the circuit's own reference
		/// designation or if the distributor finds it ambiguous, and both cases show the same
		/// message.
		/// </summary>
		private void txtPg2_UpsSwitchCircuitId_FebEditValidating(object sender, CancelEventArgs e)
		{
			if (txtPg2_UpsSwitchCircuitId.StringValue != ActiveUps.SwitchCircuitId)
			{
				if (txtPg2_UpsSwitchCircuitId.StringValue == ActiveCircuit.ReferenceDesignation)
				{
					FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_KURS");
					e.Cancel = true;
				}
				else if (!ActiveDistributor.IsCircuitIdUnambiguous(txtPg2_UpsSwitchCircuitId.StringValue, ActiveCircuit))
				{
					FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_KURS");
					e.Cancel = true;
				}	
			}
		}

        /// <summary>
        /// Also writes the id to SwitchCircuit's reference designation, so SwitchCircuit must be
        /// non-null at this point.
        /// </summary>
        private void txtPg2_UpsSwitchCircuitId_Validated(object sender, EventArgs e)
        {
            ActiveUps.SwitchCircuitId = txtPg2_UpsSwitchCircuitId.StringValue;
            // static switch circuit gets the same id
            ActiveUps.SwitchCircuit.ReferenceDesignation = txtPg2_UpsSwitchCircuitId.StringValue;
        }
        #endregion


        #region txtPg2_UpsManufacturer_Validated

		private void txtPg2_UpsManufacturer_FebEditValidating(object sender, CancelEventArgs e)
		{
			// On success the manufacturer is committed here, during validation. The type check
			// below reads it from ActiveUps and not from the text box.
			if (!CheckUnambiguousUpsInPlant(txtPg2_UpsManufacturer.StringValue, ActiveUps.TypeDesignation))
			{
				txtPg2_UpsManufacturer.Focus();
				e.Cancel = true;
			}
			else
			{
				ActiveUps.Manufacturer = txtPg2_UpsManufacturer.StringValue;
			}
		}
		#endregion
		#region txtPg2_UpsType_Validated

		private void txtPg2_UpsType_FebEditValidating(object sender, CancelEventArgs e)
		{
			// Pairs the committed manufacturer with the new type text to test the combination.
			if (!CheckUnambiguousUpsInPlant(ActiveUps.Manufacturer, txtPg2_UpsType.StringValue))
			{
				txtPg2_UpsType.Focus();
				e.Cancel = true;
			}
			else
			{
				ActiveUps.TypeDesignation = txtPg2_UpsType.StringValue;
			}
			
		}

		/// <summary>
		/// Returns true without any lookup for a UPS whose Guid is not fake, or when the pair
		/// equals the current one. Otherwise it searches the plant overview lists for a UPS with
		/// this manufacturer and type. If one exists, the user is asked whether to use it: No
		/// rejects the input, and Yes replaces ActiveUps.Ups with that UPS and redisplays the UPS
		/// data.
		/// </summary>
		private bool CheckUnambiguousUpsInPlant(string manufacturer, string typeDesignation)
		{
			if (!FebUtil.Operations.FebGuid.IsGuidFake(ActiveUps.Ups.Guid))
			{
				return true;
			}
			if (manufacturer == ActiveUps.Manufacturer && typeDesignation == ActiveUps.TypeDesignation)
			{
				return true;
			}

			FebUtil.Entities.IUserUps upsInPlant = FebPlant.OverviewLists.GetUpsAppliedObject(manufacturer, typeDesignation);
			if (upsInPlant == null)
			{
				return true;
			}

			if (FebMessageBox.ShowTxtId("IDS_MSG_EXIST_IN_PLANT", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
			{
				return false;
			}

			// ShowUpsData runs after the swap, so the page shows the plant UPS. The caller then
			// still stores the typed value.
			ActiveUps.Ups = upsInPlant;
			ShowUpsData();

			return true;
		}
		#endregion

		#region txtPg2_UpsPower_Enter, Validated

		/// <summary>
		/// Sets the allowed power range when the power box gets focus. The minimum is the
		/// terminator's Sn. The maximum scales unTermination, the adjusted primary voltage times
		/// the live-conductor factor.
		/// </summary>
		private void txtPg2_UpsPower_Enter(object sender, EventArgs e)
		{

			double maxIn;
			double unTermination = (MelmeVik.FebMath.GetAdjustedValue(ActiveUps.UnPrimary) * MelmeVik.FebMath.GetNoOfLiveConductorsFactor(ActiveCircuit.LiveConductorArrangement, ActiveTerminator));
			// Example: an unskilled-operated distributor, UnPrimary 400 and a conductor factor F,
			// with no input transformer, give a maximum of 0.125*400*F = 50F. An input transformer
			// multiplies this by its ratio.
			if (FebUtil.Entities.DistributionBoardOperation.IsUnskilledOperated(ActiveDistributor.DistributionBoardOperation))
			{

				// distributor is unskilled operated
				if (ActiveInputTransformer == null)
				{
					maxIn = 0.125 * unTermination;
				}
				else
				{
					maxIn = 0.125 * unTermination * ActiveInputTransformer.TransformerRatio(true);
				}
			}
			else
			{ 

				// The cast below relies on these three terminator types being CircuitDistributor.
				if (ActiveTerminator is MelmeVik.DistributionBoard || ActiveTerminator is MelmeVik.BranchNode || ActiveTerminator is MelmeVik.GroupNode)
				{

					// termination is distributor
					if (FebUtil.Entities.DistributionBoardOperation.IsUnskilledOperated(((MelmeVik.CircuitDistributor)ActiveTerminator).DistributionBoardOperation))
					{

						// termination distributro is unskilled
						unTermination = (MelmeVik.FebMath.GetAdjustedValue(ActiveUps.UnSecondary) * MelmeVik.FebMath.GetNoOfLiveConductorsFactor(ActiveTerminator.LiveConductorArrangement, ActiveTerminator));
						// For an unskilled terminating distributor, the voltage is recomputed from
						// the secondary side, with the factor taken from the terminator's
						// arrangement.
						if (ActiveCircuit.UpsOutputTransformer == null)
						{
							maxIn = 0.25 * unTermination;
						}
						else
						{
							maxIn = 0.25 * unTermination * ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
						}
					}
					else
					{
						// unlimited value
						maxIn = 100000;
					}
				}
				else
				{

					if (ActiveTerminator is MelmeVik.CircuitRingLoad)
					{

						// 16A diameter cable
						maxIn = 0.032 * unTermination;
					}
					else
					{

						if (ActiveDistributor is MelmeVik.CircuitBusbarTrunking && !string.IsNullOrWhiteSpace(((MelmeVik.CircuitBusbarTrunking)ActiveDistributor).TypeDesignation))
						{
							maxIn = 100000;
						}
						else
						{
							// unlimited value
							maxIn = 100000;
						}
					}
				}
			}

			// Only the maximum is flagged as set here.
			txtPg2_UpsPower.MinDoubleValue = ActiveTerminator.Sn;
			txtPg2_UpsPower.MaxDoubleValue = maxIn;
			txtPg2_UpsPower.MaxValueSet = true;
		}

		/// <summary>
		/// A read-only box is ignored, so values shown by other handlers do not trigger
		/// recalculation.
		/// </summary>
		private void txtPg2_UpsPower_Validated(object sender, EventArgs e)
		{
			if (txtPg2_UpsPower.ReadOnly)
			{
				return;
			}

			// Valid input => update value
			ActiveUps.Sn = MelmeVik.FebMath.GetAdjustedValue(txtPg2_UpsPower.DoubleValue);
			// The currents must be recomputed before AdjustUpsRatedValuesByInS, because that
			// method reads InSecondary.
			CalculateUpsIn();
			AdjustUpsRatedValuesByInS();

			txtPg2_UpsInPrimary.DoubleValue = ActiveUps.InPrimary;
			txtPg2_UpsInSecondary.DoubleValue = ActiveUps.InSecondary;

			// fault calculations
			DoFaultCalculationsAndChecks();
		}
		#endregion

		#region txtPg2_UpsCosPhi_Validated,
		/// <summary>
		/// Only the stored value changes. No currents or fault checks are recalculated for cos phi.
		/// </summary>
		private void txtPg2_UpsCosPhi_Validated(object sender, EventArgs e)
		{
            ActiveUps.CosPhi = MelmeVik.FebMath.GetAdjustedValue(txtPg2_UpsCosPhi.DoubleValue);
        }
		#endregion

		#region txtPg2_UpsUnPrimary,
		/// <summary>
		/// Allows plus or minus ten percent around the expected primary voltage. Example: a
		/// distributor Un of 400 gives a range of 360 to 440.
		/// </summary>
		private void txtPg2_UpsUnPrimary_Enter(object sender, EventArgs e)
		{
			if (txtPg2_UpsUnPrimary.ReadOnly)
			{
				return;
			}

			// default
			double unPrimary = ActiveDistributor.Un;

			// Hmm. we don't check if switch cable is primary (from user enabled cable...)
			if (ActiveUps.PrimaryFeederTransformer)
			{
				// A UPS fed from a transformer takes the transformer's secondary voltage as its
				// primary voltage.
				unPrimary = ActiveCircuit.TransformerInCircuit.UnSecondary;
			}
			else if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(ActiveCircuit.LiveConductorArrangement))
			{
				// A line-and-neutral circuit uses the distributor's line-to-neutral voltage
				// instead of Un.
				unPrimary = ActiveDistributor.LineNeutralVoltage;
			}
			txtPg2_UpsUnPrimary.MinDoubleValue = 0.9 * unPrimary;
			txtPg2_UpsUnPrimary.MaxDoubleValue = 1.1 * unPrimary;
			txtPg2_UpsUnPrimary.MinValueSet = true;
			txtPg2_UpsUnPrimary.MaxValueSet = true;
		}

		/// <summary>
		/// There is no read-only check here, unlike in most other handlers.
		/// </summary>
		private void txtPg2_UpsUnPrimary_Validated(object sender, EventArgs e)
		{
			// Valid input or min/max correction => update value
			ActiveUps.UnPrimary = txtPg2_UpsUnPrimary.DoubleValue;
			// InSecondary does not depend on UnPrimary, so only the primary current box needs
			// refreshing afterwards.
			CalculateUpsIn();

			// update UPS current primary
			txtPg2_UpsInPrimary.DoubleValue = ActiveUps.InPrimary;

			// again fault calculations
			DoFaultCalculationsAndChecks();
		}
		#endregion

		#region txtPg2_UpsUnSecondary_Enter
		/// <summary>
		/// Uses the terminator's Un, or the output transformer's primary voltage when the UPS feeds
		/// one, and allows plus or minus ten percent around it.
		/// </summary>
		private void txtPg2_UpsUnSecondary_Enter(object sender, EventArgs e)
		{
            double unSecondary = ActiveTerminator.Un;

            if (ActiveUps.OutputFeederTransformer)
			{
				unSecondary = ActiveCircuit.UpsOutputTransformer.UnPrimary;
			}
			txtPg2_UpsUnSecondary.MinDoubleValue = 0.9 * unSecondary;
			txtPg2_UpsUnSecondary.MaxDoubleValue = 1.1 * unSecondary;
			txtPg2_UpsUnSecondary.MinValueSet = true;
			txtPg2_UpsUnSecondary.MaxValueSet = true;
		}

		/// <summary>
		/// Keeps the current InSecondary and works Sn back from it with the new voltage. Example:
		/// factor 1, InSecondary 20 and UnSecondary 230 give Sn 20*230/1000 = 4.6. CalculateUpsIn
		/// then rederives both currents from that Sn.
		/// </summary>
		private void txtPg2_UpsUnSecondary_Validated(object sender, EventArgs e)
		{

			if (txtPg2_UpsUnSecondary.ReadOnly)
			{
				return;
			}

			// Valid input => update value
			ActiveUps.UnSecondary = txtPg2_UpsUnSecondary.DoubleValue;

            // update sn and adjust sn to adjust In
            ActiveUps.Sn = MelmeVik.FebMath.GetAdjustedValue(MelmeVik.FebMath.GetNoOfLiveConductorsFactor(ActiveTerminator.LiveConductorArrangement, ActiveTerminator) * ActiveUps.InSecondary * ActiveUps.UnSecondary / 1000);
			
			// calculate currents
			CalculateUpsIn();

			// update Sn and I-inPrimary, -inSecondary
			txtPg2_UpsPower.DoubleValue = ActiveUps.Sn;
            txtPg2_UpsInPrimary.DoubleValue = ActiveUps.InPrimary;
            txtPg2_UpsInSecondary.DoubleValue = ActiveUps.InSecondary;

            // fault calculations
            DoFaultCalculationsAndChecks();
		}
		#endregion
		#region txtPg2_UpsInPrimary_Enter, Validated
		/// <summary>
		/// Sets the allowed primary current range from the terminator's Ib. The factor converts a
		/// secondary current into a primary one, using the ratio of voltage times conductor factor
		/// on each side. Example: with equal conductor factors, UnSecondary 230 and UnPrimary 400
		/// give a factor of 0.575, so Ib 20 gives a minimum of 11.5.
		/// </summary>
		private void txtPg2_UpsInPrimary_Enter(object sender, EventArgs e)
		{
			// calculate settings: min and "max" for Primary

			double minInPrimary, maxInPrimary;

			// transform I into primary
            double factor = (MelmeVik.FebMath.GetAdjustedValue(ActiveUps.UnSecondary) * MelmeVik.FebMath.GetNoOfLiveConductorsFactor(ActiveTerminator.LiveConductorArrangement, ActiveTerminator)) / (MelmeVik.FebMath.GetAdjustedValue(ActiveUps.UnPrimary) * MelmeVik.FebMath.GetNoOfLiveConductorsFactor(ActiveCircuit.LiveConductorArrangement, ActiveTerminator));
            minInPrimary = factor * ActiveTerminator.Ib;
            
			if (ActiveCircuit.UpsOutputTransformer != null)
			{
				minInPrimary *= ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
			}

			// For an unskilled-operated distributor, the maximum is 125, or 125 times the input
			// transformer's ratio. The primary voltage factor is not applied in this case.
			if (FebUtil.Entities.DistributionBoardOperation.IsUnskilledOperated(ActiveDistributor.DistributionBoardOperation))
			{

				if (ActiveInputTransformer == null)
				{


					// distributor is unskilled operated
					maxInPrimary = 125;
				}
				else
				{
					maxInPrimary = 125 * ActiveInputTransformer.TransformerRatio(true);
				}
			}
			else
			{

				if (ActiveTerminator is MelmeVik.DistributionBoard || ActiveTerminator is MelmeVik.BranchNode ||
				    ActiveTerminator is MelmeVik.GroupNode)
				{

					// termination is distributor
					if (FebUtil.Entities.DistributionBoardOperation.IsUnskilledOperated(((MelmeVik.CircuitDistributor)ActiveTerminator).DistributionBoardOperation))
					{

						// termination distributro is unskilled
						maxInPrimary = 250 * factor;
						if (ActiveCircuit.UpsOutputTransformer != null)
						{
							maxInPrimary *= ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
						}
					}
					else
					{
						// unlimited value
						maxInPrimary = 100000;
					}

				}
				else
				{

					if (ActiveTerminator is MelmeVik.CircuitRingLoad)
					{

						// 16A diameter cable
						maxInPrimary = 32 * factor;
						if (ActiveInputTransformer != null)
						{
							maxInPrimary *= ActiveInputTransformer.TransformerRatio(true);
						}
					}
					else
					{

						if (ActiveDistributor is MelmeVik.CircuitBusbarTrunking && !string.IsNullOrWhiteSpace(((MelmeVik.CircuitBusbarTrunking)ActiveDistributor).TypeDesignation))
						{
							maxInPrimary = 100000;
						}
						else
						{
							// unlimited value
							maxInPrimary = 100000;
						}
					}
				}
			}

			txtPg2_UpsInPrimary.MinDoubleValue = minInPrimary;
			txtPg2_UpsInPrimary.MaxDoubleValue = maxInPrimary;
			txtPg2_UpsInPrimary.MaxValueSet = true;
		}

		/// <summary>
		/// A typed primary current does not change Sn. Instead it changes the charging current,
		/// which is the value added on top of the primary current computed from Sn.
		/// </summary>
		private void txtPg2_UpsInPrimary_Validated(object sender, EventArgs e)
		{
			if (txtPg2_UpsInPrimary.ReadOnly)
			{
				return;
			}

			// Valid input => update value
			ActiveUps.InPrimary = MelmeVik.FebMath.GetAdjustedValue(txtPg2_UpsInPrimary.DoubleValue);

            // update UPS charging current
			_UpsChargingCurrent = ActiveUps.RatedeCurrentDifference;
			txtPg2_UpsChargingCurrent.DoubleValue = _UpsChargingCurrent;
            DoFaultCalculationsAndChecks();
		}
		#endregion

		#region txtPg2_UpsInSecondary_Enter, Validated
		/// <summary>
		/// Mirror of the primary Enter handler, with the factor inverted to convert a primary limit
		/// into a secondary one. The minimum is the terminator's Ib itself, scaled by the output
		/// transformer's ratio when there is one.
		/// </summary>
		private void txtPg2_UpsInSecondary_Enter(object sender, EventArgs e)
		{
			// calculate settings: min and "max" for Secondary

            double minInSecondary, maxInSecondary;
			// transform I into secondary
			double factor = (MelmeVik.FebMath.GetAdjustedValue(ActiveUps.UnPrimary) * MelmeVik.FebMath.GetNoOfLiveConductorsFactor(ActiveCircuit.LiveConductorArrangement, ActiveTerminator)) / (MelmeVik.FebMath.GetAdjustedValue(ActiveUps.UnSecondary) * MelmeVik.FebMath.GetNoOfLiveConductorsFactor(ActiveTerminator.LiveConductorArrangement, ActiveTerminator));
			minInSecondary = ActiveTerminator.Ib;
			if (ActiveCircuit.UpsOutputTransformer != null)
			{
				minInSecondary *= ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
			}

            if (FebUtil.Entities.DistributionBoardOperation.IsUnskilledOperated(ActiveDistributor.DistributionBoardOperation))
			{

				// distributor is unskilled operated
				maxInSecondary = 125 * factor;
				if (ActiveInputTransformer != null)
				{
					maxInSecondary *= ActiveInputTransformer.TransformerRatio(true);
				}
			}
			else
			{

				if (ActiveTerminator is MelmeVik.DistributionBoard || ActiveTerminator is MelmeVik.BranchNode || 
				    ActiveTerminator is MelmeVik.GroupNode)
				{

					// termination is distributor
					if (FebUtil.Entities.DistributionBoardOperation.IsUnskilledOperated(((MelmeVik.CircuitDistributor)ActiveTerminator).DistributionBoardOperation))
					{

						// termination distributro is unskilled
						maxInSecondary = 250;
						if (ActiveCircuit.UpsOutputTransformer != null)
						{
							maxInSecondary *= ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
						}
					}
					else
					{
						// unlimited value
						maxInSecondary = 100000;
					}

				}
				else
				{

					if (ActiveTerminator is MelmeVik.CircuitRingLoad)
					{

						// 16A diameter cable
						maxInSecondary = 32;
						if (ActiveInputTransformer != null)
						{
							maxInSecondary *= ActiveInputTransformer.TransformerRatio(true);
						}
					}
					else
					{

						if (ActiveDistributor is MelmeVik.CircuitBusbarTrunking && !string.IsNullOrWhiteSpace(((MelmeVik.CircuitBusbarTrunking)ActiveDistributor).TypeDesignation))
						{
							maxInSecondary = 100000;
						}
						else
						{
							// unlimited value
							maxInSecondary = 100000;
						}
					}
				}
			}

            txtPg2_UpsInSecondary.MinDoubleValue = minInSecondary;
			txtPg2_UpsInSecondary.MaxDoubleValue = maxInSecondary;
			txtPg2_UpsInSecondary.MaxValueSet = true;
		}

		/// <summary>
		/// Works Sn back from the typed secondary current, then the primary current from Sn.
		/// Example: factor 1, UnSecondary 230 and InSecondary 20 give Sn 4.6. With UnPrimary 400 on
		/// a single-line circuit, InPrimary is 4600/400 = 11.5 plus the charging current.
		/// </summary>
		private void txtPg2_UpsInSecondary_Validated(object sender, EventArgs e)
		{
			if (txtPg2_UpsInSecondary.ReadOnly)
			{
				return;
			}

			// Valid input => update value
            double factor = MelmeVik.FebMath.GetNoOfLiveConductorsFactor(ActiveTerminator.LiveConductorArrangement, ActiveTerminator);
			factor *= MelmeVik.FebMath.GetAdjustedValue(ActiveUps.UnSecondary);
			ActiveUps.InSecondary = txtPg2_UpsInSecondary.DoubleValue;
            // Unlike the other paths, Sn and InPrimary are not passed through GetAdjustedValue
            // here.
            ActiveUps.Sn = (factor * ActiveUps.InSecondary) / 1000;

            // calculate primary current
            ActiveUps.InPrimary = (1000 * ActiveUps.Sn) / ActiveUps.UnPrimary;
            if (FebUtil.Entities.LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
			{
				ActiveUps.InPrimary /= MelmeVik.FebMath.SQR3;
			}
			ActiveUps.InPrimary += _UpsChargingCurrent;

			// CalculateUpsIn is not called, so the rated settings and the short-circuit limits are
			// refreshed explicitly here.
			AdjustUpsRatedValuesByInS();

			// update Sn and I-in2
			txtPg2_UpsPower.DoubleValue = ActiveUps.Sn;
			txtPg2_UpsInPrimary.DoubleValue = ActiveUps.InPrimary;

			SetUpsShortCircuitMinMax();

			// short circuit calculations
			DoFaultCalculationsAndChecks();
		}
		#endregion

        #region txtPg2_UpsShortTimeCurrent_Enter, Validated, 

        /// <summary>
        /// The short-time current may not fall below the long-time current. Together with the
        /// long-time and thermal handlers, this keeps the chain InSecondary, thermal limit,
        /// long-time current, short-time current in ascending order.
        /// </summary>
        private void txtPg2_UpsShortTimeCurrent_Enter(object sender, EventArgs e)
        {
            txtPg2_UpsShortTimeCurrent.MinValueSet = true;
            txtPg2_UpsShortTimeCurrent.MinDoubleValue = ActiveUps.LongTimeI;

            // max values are set already
        }

        /// <summary>
        /// After storing the value, the limits are refreshed, because the other protection fields
        /// take their bounds from these settings.
        /// </summary>
        private void txtPg2_UpsShortTimeCurrent_Validated(object sender, EventArgs e)
        {
            if (txtPg2_UpsShortTimeCurrent.ReadOnly)
            {
                return;
            }

            // Valid input or new min/max limits => update value
            ActiveUps.ShortTimeI = txtPg2_UpsShortTimeCurrent.DoubleValue;

            SetUpsShortCircuitMinMax();

            // short circuit calculations
            DoFaultCalculationsAndChecks();
        }
        #endregion

        #region txtPg2_UpsShortTimeMaxTime_Enter, Validated

        /// <summary>
        /// The short-time delay is limited to the range from 0 to the long-time delay.
        /// </summary>
        private void txtPg2_UpsShortTimeMaxTime_Enter(object sender, EventArgs e)
        {
            txtPg2_UpsShortTimeMaxTime.MinValueSet = true;
            txtPg2_UpsShortTimeMaxTime.MinDoubleValue = 0;
            txtPg2_UpsShortTimeMaxTime.MaxValueSet = true;
            txtPg2_UpsShortTimeMaxTime.MaxDoubleValue = ActiveUps.LongTimeTime;
        }

        private void txtPg2_UpsShortTimeMaxTime_Validated(object sender, EventArgs e)
        {
            if (txtPg2_UpsShortTimeMaxTime.ReadOnly)
            {
                return;
            }

            // Valid input or new min/max limits => update value
            ActiveUps.ShortTimeTime = txtPg2_UpsShortTimeMaxTime.DoubleValue;

            SetUpsShortCircuitMinMax();

            // short circuit calculations
            DoFaultCalculationsAndChecks();
        }
        #endregion
        #region txtPg2_UpsLongTimeCurrent_Enter, Validated, 
        /// <summary>
        /// The long-time current must stay between the thermal limit and the short-time current.
        /// </summary>
        private void txtPg2_UpsLongTimeCurrent_Enter(object sender, EventArgs e)
        {
            txtPg2_UpsLongTimeCurrent.MinValueSet = true;
            txtPg2_UpsLongTimeCurrent.MinDoubleValue = ActiveUps.ThermalOverloadLimit;
            txtPg2_UpsLongTimeCurrent.MaxValueSet = true;
            txtPg2_UpsLongTimeCurrent.MaxDoubleValue = ActiveUps.ShortTimeI;
        }

        private void txtPg2_UpsLongTimeCurrent_Validated(object sender, EventArgs e)
        {
            if (txtPg2_UpsLongTimeCurrent.ReadOnly)
            {
                return;
            }

            // Valid input or new min/max limits => update value
            ActiveUps.LongTimeI = txtPg2_UpsLongTimeCurrent.DoubleValue;

            SetUpsShortCircuitMinMax();

            // short circuit calculations
            DoFaultCalculationsAndChecks();

        }
        #endregion

        #region txtPg2_UpsLongTimeMaxTime_Enter, Validated, 

        /// <summary>
        /// The long-time delay may not be shorter than the short-time delay. Only the minimum is
        /// set here.
        /// </summary>
        private void txtPg2_UpsLongTimeMaxTime_Enter(object sender, EventArgs e)
        {
            txtPg2_UpsLongTimeMaxTime.MinValueSet = true;
            txtPg2_UpsLongTimeMaxTime.MinDoubleValue = ActiveUps.ShortTimeTime;
        }

        private void txtPg2_UpsLongTimeMaxTime_Validated(object sender, EventArgs e)
        {
            if (txtPg2_UpsLongTimeMaxTime.ReadOnly)
            {
                return;
            }

            // Valid input or new min/max limits => update value
            ActiveUps.LongTimeTime = txtPg2_UpsLongTimeMaxTime.DoubleValue;

            SetUpsShortCircuitMinMax();

            // short circuit calculations
            DoFaultCalculationsAndChecks();
        }
        #endregion
        #region txtPg2_UpsMaxThermalOverload_Enter, Validated, 
        /// <summary>
        /// The thermal limit must stay between the secondary rated current and the long-time
        /// current.
        /// </summary>
        private void txtPg2_UpsMaxThermalOverload_Enter(object sender, EventArgs e)
        {
            txtPg2_UpsMaxThermalOverload.MinValueSet = true;
            txtPg2_UpsMaxThermalOverload.MinDoubleValue = ActiveUps.InSecondary;
            txtPg2_UpsMaxThermalOverload.MaxValueSet = true;
            txtPg2_UpsMaxThermalOverload.MaxDoubleValue = ActiveUps.LongTimeI;
        }

        private void txtPg2_UpsMaxThermalOverload_Validated(object sender, EventArgs e)
        {
            if (txtPg2_UpsMaxThermalOverload.ReadOnly)
            {
                return;
            }

            // Valid input or new min/max limits => update value
            ActiveUps.ThermalOverloadLimit = txtPg2_UpsMaxThermalOverload.DoubleValue;

            SetUpsShortCircuitMinMax();

            // short circuit calculations
            DoFaultCalculationsAndChecks();
        }
        #endregion



        #region txtPg2_UpsSwitchI2t_Validated, 

        /// <summary>
        /// Keeps I2t and derives the peak current as the square root of 2000*I2t divided by the
        /// time. Example: I2t 50 and time 10 give the square root of 10000, which is 100.
        /// </summary>
        private void txtPg2_UpsSwitchI2t_Validated(object sender, EventArgs e)
        {
            if (txtPg2_UpsSwitchI2t.ReadOnly)
            {
                return;
            }

            // Valid input => update value
            ActiveUps.StaticSwitchMaxI2t = txtPg2_UpsSwitchI2t.DoubleValue;
            ActiveUps.StaticSwitchMaxIkpeak = System.Math.Sqrt(2000 * ActiveUps.StaticSwitchMaxI2t / ActiveUps.StaticSwitchMaxIkTime);
            
            // Update Ikpeak
            txtPg2_UpsSwitchIpeak.DoubleValue = ActiveUps.StaticSwitchMaxIkpeak;

            // short circuit calculations must be redone after change of ups settings
            DoFaultCalculationsAndChecks();
        }
        #endregion

        #region txtPg2_UpsSwitchIpeak_Validated, 

        /// <summary>
        /// Inverse of the I2t handler. Example: a peak current of 100 and time 10 give
        /// 100*100*10/2000 = 50.
        /// </summary>
        private void txtPg2_UpsSwitchIpeak_Validated(object sender, EventArgs e)
        {
            if (txtPg2_UpsSwitchIpeak.ReadOnly)
            {
                return;
            }

            // Valid input => update value
            ActiveUps.StaticSwitchMaxIkpeak = txtPg2_UpsSwitchIpeak.DoubleValue;
            ActiveUps.StaticSwitchMaxI2t = ActiveUps.StaticSwitchMaxIkpeak * ActiveUps.StaticSwitchMaxIkpeak * ActiveUps.StaticSwitchMaxIkTime / 2000;

            // Update I2t
            txtPg2_UpsSwitchI2t.DoubleValue = ActiveUps.StaticSwitchMaxI2t;

            // short circuit calculations must be redone after change of ups settings
            DoFaultCalculationsAndChecks();
        }
        #endregion

        #region txtPg2_UpsSwitchTime_Validated, 

        /// <summary>
        /// After a time change, I2t is kept and the peak current is recomputed, unless I2t is zero
        /// or negative; in that case I2t is derived from the peak current instead. Example: I2t 50
        /// and a new time of 20 give a peak current of the square root of 5000, about 70.7.
        /// </summary>
        private void txtPg2_UpsSwitchTime_Validated(object sender, EventArgs e)
        {
            if (txtPg2_UpsSwitchTime.ReadOnly)
            {
                return;
            }

            // Valid input => update value
            ActiveUps.StaticSwitchMaxIkTime = txtPg2_UpsSwitchTime.DoubleValue;
            if (ActiveUps.StaticSwitchMaxI2t <= 0)
            {
                ActiveUps.StaticSwitchMaxI2t = ActiveUps.StaticSwitchMaxIkpeak * ActiveUps.StaticSwitchMaxIkpeak * ActiveUps.StaticSwitchMaxIkTime / 2000;
            }
            else
            {
                // Update Ip as we stay with I2t
                ActiveUps.StaticSwitchMaxIkpeak = Math.Sqrt(2000 * ActiveUps.StaticSwitchMaxI2t / ActiveUps.StaticSwitchMaxIkTime);
            }

            // Update I2t and IkPeak
            txtPg2_UpsSwitchI2t.DoubleValue = ActiveUps.StaticSwitchMaxI2t;
            // Both boxes are rewritten because either value may have changed.
            txtPg2_UpsSwitchIpeak.DoubleValue = ActiveUps.StaticSwitchMaxIkpeak;

            // short circuit calculations must be redone after change of ups settings
            DoFaultCalculationsAndChecks();
        }

        #endregion
    }
}
