/*
 * Event handlers of the circuit dialog that put an input transformer or a UPS into the active
 * circuit or take it out, react to changes of design basis and live conductor arrangement, and
 * recompute the load figures shown on the first page. Each toggle handler picks its branch by
 * whether the matching Active* field is null, edits the device chain through the InsertDevice… and
 * RemoveDeviceFromCircuit calls, and resets the terminator's voltages and earthing arrangement.
 * Both toggle handlers then run the same closing steps: fault calculations, a redraw, and a tab
 * order chosen by terminator type. ShowIbPnSn is called from all three change handlers; it derives
 * Sn from Ib or Ib from Sn, fills default ratings for transformers and a new UPS, and reruns the
 * loss, dimensioning and fault checks. The Active* fields are state shared by all handlers, so a
 * field left non-null decides which branch the next click takes.
 */
using System;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;
using FebUtil.Entities;

namespace EvdeZa
{
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        #region Methods

        /// <summary>
        /// Toggles the input transformer: a null ActiveInputTransformer means insert, anything else
        /// means remove. It ends with the shared recalculation, redraw and tab-order steps.
        /// </summary>
        private void chkPg1_Trafo_Click(object sender, EventArgs e)
        {
            if (ActiveInputTransformer == null) // a trafo will be inserted in the circuit
            {
                // With a transformer the load voltage becomes editable. Hiding the UPS checkbox
                // keeps a UPS from being added while the transformer is being inserted.
                txtLoadUn.ReadOnly = false;
                chkPg1_Ups.Visible = false;
                ShowIbPnSn(false);

                // The new transformer starts at ratio 1:1: primary and secondary Un both take the
                // terminator's Un, and Sn copies the terminator's Sn.
                ActiveInputTransformer = new CircuitTransformer();
                ActiveInputTransformer.ReferenceDesignation = GetNew81346Designation("T");
                ActiveInputTransformer.Sn = ActiveTerminator.Sn;
                ActiveInputTransformer.UnPrimary = ActiveTerminator.Un;
                ActiveInputTransformer.UnSecondary = ActiveTerminator.Un;
                // Three-line arrangements get vector group Dy11, every other arrangement gets Yy0.
                if (FebUtil.Entities.LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
                    ActiveInputTransformer.VectorGroup = FebUtil.Entities.VectorGroupEnum.Dy11;
                else
                    ActiveInputTransformer.VectorGroup = FebUtil.Entities.VectorGroupEnum.Yy0;

                // The neutral is marked earthed only for a distributor terminator whose earthing
                // arrangement is not IT.
                if (ActiveTerminator is CircuitDistributor && !FebUtil.Entities.EarthingArrangement.IsIT(((CircuitDistributor)ActiveTerminator).EarthingArrangement))
                    ActiveInputTransformer.NeutralEarthed = true;                

                // When the overload device sits at the end of the circuit, the transformer goes
                // upstream of it, so that device ends up on the secondary side. Otherwise the
                // transformer is inserted just before the end.
                if (ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd)
                    ActiveCircuit.InsertDeviceUpstreamOfDevice(ActiveInputTransformer, ActiveOlPd);
                else
                    ActiveCircuit.InsertBeforeEndOfCircuit(ActiveInputTransformer);

                // The system reference voltage is kept as a line-line value. For line-and-neutral
                // arrangements the terminator's Un is converted, and for other arrangements it is
                // used as is.
                if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(ActiveCircuit.LiveConductorArrangement))
                    ActiveTerminator.SystemReferenceVoltage = FebMath.LineNeutralToLineLineRatedVoltage(ActiveTerminator.Un);
                else
                    ActiveTerminator.SystemReferenceVoltage = ActiveTerminator.Un;

                // For short-circuit and earth-fault-proof laying the chain after the transformer
                // becomes transformer → secondary cable → overload device. A missing cable or
                // device is created with a new designation.
                if (ActiveCircuit.ShortCircuitAndEarthFaultProofLaid)
                {
                    if (ActiveSecondaryCable == null)
                    {
                        ActiveSecondaryCable = new CircuitCable();
                        ActiveSecondaryCable.ReferenceDesignation = GetNew81346Designation("W");
                        ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveSecondaryCable,
                                                                     ActiveInputTransformer);
                    }
                    if (ActiveOlPd == null)
                    {
                        ActiveOlPd = new CircuitProtectiveDevice();
                        GetNew81346DesignationForProtectiveDevice(ActiveOlPd);
                        ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveOlPd,
                                                                     ActiveSecondaryCable);
                    }
                    else
                    {
                        // An existing overload device is taken out and reinserted, which moves it
                        // to just after the secondary cable.
                        ActiveCircuit.RemoveDeviceFromCircuit(ActiveOlPd);
                        ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveOlPd,
                                                                     ActiveSecondaryCable);
                    }
                }

                // For a distributor terminator whose supply distributor is TN and whose own
                // arrangement is TT, an RCD is ensured. An existing RCD is taken out first so it
                // can be reinserted at its new place.
                if (ActiveTerminator is CircuitDistributor)
                {
                    if (FebUtil.Entities.EarthingArrangement.IsTN(ActiveDistributor.EarthingArrangement) &&
                        FebUtil.Entities.EarthingArrangement.IsTT(((CircuitDistributor) ActiveTerminator).EarthingArrangement)
                        )
                    {
                        if (ActiveRcd == null)
                            ActiveRcd = new CircuitRCD();
                        else
                            ActiveCircuit.RemoveDeviceFromCircuit(ActiveRcd);

                        // The residual release current is raised to at least 30: an existing 10
                        // becomes 30, and 300 stays 300.
                        ActiveRcd.RatedResidualReleaseCurrent = Math.Max(30,
                                                                         ActiveRcd.RatedResidualReleaseCurrent);
                        if (ActiveOlPd != null)
                        {
                            // With the transformer in the circuit the RCD goes directly after
                            // the overload device, also when that sits at the end.
                            ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveRcd,
                                                                         ActiveOlPd);
                        }
                        else
                        {
                            // Without an overload device the RCD follows the transformer directly.
                            ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveRcd,
                                                                         ActiveCircuit.
                                                                             TransformerInCircuit);
                        }
                    }
                    else if (FebUtil.Entities.EarthingArrangement.IsImpNet(ActiveDistributor.EarthingArrangement))
                    {
                        ((CircuitDistributor) ActiveTerminator).EarthingArrangement =
                            EarthingArrangementEnum.TN_S;
                    }
                }

                // Focus moves to the load voltage, which has just been made editable.
                txtLoadUn.Focus();
            }
            else // the trafo will be removed from the circuit
            {
                // The UPS checkbox reappears only if the terminator is not a ring load, generator,
                // branch node or control load, the distributor is not a branch node, and there is
                // no UPS upstream.
                txtLoadUn.ReadOnly = true;
                chkPg1_Ups.Visible = ((!(ActiveTerminator is CircuitRingLoad))               && (!(ActiveTerminator is CircuitGenerator))              && 
                                      (!(ActiveTerminator is BranchNode))                    && (!(ActiveDistributor is BranchNode))                  && 
                                      (!(ActiveTerminator is CircuitControlLoad))            && (FebCalcObject.m_UpsUpstream == null));

                // Both fields are nulled after removal, so the next click on the checkbox takes
                // the insert branch again.
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveSecondaryCable);
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveInputTransformer);
                ActiveSecondaryCable = null;
                ActiveInputTransformer = null;

                // A distributor terminator takes back the supply distributor's earthing
                // arrangement, with TN-C turned into TN-S, and the circuit's live conductor
                // arrangement.
                if (ActiveTerminator is CircuitDistributor)
                {
                    ((CircuitDistributor)ActiveTerminator).EarthingArrangement = ActiveDistributor.EarthingArrangement;
                    if (FebUtil.Entities.EarthingArrangement.IsTN_C(((CircuitDistributor)ActiveTerminator).EarthingArrangement))
                        ((CircuitDistributor)ActiveTerminator).EarthingArrangement = EarthingArrangementEnum.TN_S;

                    ActiveTerminator.LiveConductorArrangement = ActiveCircuit.LiveConductorArrangement;
                }

                // Voltages come back from the supply distributor. For line-and-neutral terminators
                // Un is derived as line-neutral from the system reference voltage, and otherwise
                // Un is copied directly.
                ActiveTerminator.SystemReferenceVoltage = ActiveDistributor.SystemReferenceVoltage;
                if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(ActiveTerminator.LiveConductorArrangement))
                    ActiveTerminator.Un = FebMath.LineLineToLineNeutralRatedVoltage(ActiveDistributor.SystemReferenceVoltage);
                else
                    ActiveTerminator.Un = ActiveDistributor.Un;

                txtPg1_Db_Un.DoubleValue = ActiveDistributor.Un;
                ShowIbPnSn(false);
                // Electrical separation is inherited from the feeding circuit, and is false when
                // there is none.
                if (ActiveDistributor.FeedingCircuit == null)
                    ActiveCircuit.ProtectedByElectricalSeparation = false;
                else
                    ActiveCircuit.ProtectedByElectricalSeparation = ActiveDistributor.FeedingCircuit.ProtectedByElectricalSeparation;
            }
            // The earthing and conductor selectors are refreshed only for distributor terminators,
            // before the fault calculation that depends on them.
            if (ActiveTerminator is CircuitDistributor)
            {
                SetDistributionBoardEarthingArrangement(false);
                SetLiveConductorArrangementCircuit(false);
            }
            DoFaultCalculationsAndChecks(false);
            DrawCircuitDiagram();
            // Busbar trunking is tested before CircuitDistributor, so it gets its own tab order
            // even if it also counts as a distributor.
            if (ActiveTerminator is CircuitBusbarTrunking)
                SetTabOrderLoadBts();
            else if (ActiveTerminator is CircuitDistributor)
                SetTabOrderLoadDistributor();
            else if (ActiveTerminator is CircuitMotorLoad)
                SetTabOrderLoadMotor();
            else if (ActiveTerminator is CircuitControlLoad)
                SetTabOrderLoadControl();
            else
                SetTabOrderLoadOthers();
        }

        /// <summary>
        /// Pressing Enter on the checkbox acts like a click. The EventArgs passed along is null and
        /// is never read by the click handler.
        /// </summary>
        private void chkPg1_Ups_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                chkPg1_Ups_Click(sender, null);
            }
        }

        /// <summary>
        /// Toggles the UPS: a null ActiveUps means insert, anything else means remove. It ends with
        /// the same recalculation, redraw and tab-order steps as the transformer toggle.
        /// </summary>
        private void chkPg1_Ups_Click(object sender, EventArgs e)
        {
            if (ActiveUps == null) // a UPS will be inserted in the circuit
            {
                txtLoadUn.ReadOnly = false;
                // While a UPS is being inserted, the transformer checkbox and the design button
                // are hidden.
                chkPg1_Trafo.Visible = false;
                btnDesign.Visible = false;
                ShowIbPnSn(false);

                // The diagram switches to the UPS layout before the device chain is rebuilt.
                CircuitDiagram.DiagramType = FebGraphicRepresentation.CircuitDlgUpsDiagram;
                // The meter, switch, RCD, RCM and SPD are removed if present, and their fields are
                // nulled so later code treats them as absent.
                if (ActiveMeter != null)
                {
                    ActiveCircuit.RemoveDeviceFromCircuit(ActiveMeter);
                    ActiveMeter = null;
                }
                if (ActiveSwitch != null)
                {
                    ActiveCircuit.RemoveDeviceFromCircuit(ActiveSwitch);
                    ActiveSwitch = null;
                }
                if (ActiveRcd != null)
                {
                    ActiveCircuit.RemoveDeviceFromCircuit(ActiveRcd);
                    ActiveRcd = null;
                }
                if (ActiveRcm != null)
                {
                    ActiveCircuit.RemoveDeviceFromCircuit(ActiveRcm);
                    ActiveRcm = null;
                }
                if (ActiveSpd != null)
                {
                    ActiveCircuit.RemoveDeviceFromCircuit(ActiveSpd);
                    ActiveSpd = null;
                }
                // The overload device and both cables are removed unconditionally. The cables are
                // reinserted below around the UPS.
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveOlPd);
                ActiveOlPd = null;
                ActiveCircuit.RemoveDeviceFromCircuit(ActivePrimaryCable);
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveSecondaryCable);
                
                // The circuit's protection is reduced to short-circuit only, with no device in
                // each conductor and no broken PE for earth faults.
                ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
                ActiveCircuit.ProtectiveDeviceInEachConductor = false;
                ActiveCircuit.PEbrokenInParallelConductorsForEarthFault = false;

                // The UPS starts with the terminator's Sn and Un on both sides. CalculateUpsIn
                // then fills InSecondary, which the next three limits use.
                ActiveUps = new CircuitUps();
                ActiveUps.ReferenceDesignation = GetNew81346Designation("R");
                ActiveUps.Sn = ActiveTerminator.Sn;
                ActiveUps.UnPrimary = ActiveTerminator.Un;
                ActiveUps.UnSecondary = ActiveTerminator.Un;
                
                CalculateUpsIn();

                // The limits scale with the secondary current; for example, InSecondary 100 gives
                // ShortTimeI 250, LongTimeI 200 and ThermalOverloadLimit 160.
                ActiveUps.ShortTimeI = 2.5 * ActiveUps.InSecondary;
                ActiveUps.LongTimeI = 2.0 * ActiveUps.InSecondary;
                ActiveUps.ThermalOverloadLimit = 1.6 * ActiveUps.InSecondary;

                if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(ActiveCircuit.LiveConductorArrangement))
                    ActiveTerminator.SystemReferenceVoltage = FebMath.LineNeutralToLineLineRatedVoltage(ActiveTerminator.Un);
                else
                    ActiveTerminator.SystemReferenceVoltage = ActiveTerminator.Un;

                // For a distribution board or busbar trunking, the terminator is set to TN-S when
                // the supply distributor is TN-S. The board's earthing and load conductor
                // selectors are then refreshed.
                if ((ActiveTerminator is DistributionBoard) || (ActiveTerminator is CircuitBusbarTrunking))
                {
                    if ((ActiveDistributor.EarthingArrangement == EarthingArrangementEnum.TN_S) || (ActiveDistributor.EarthingArrangement == EarthingArrangementEnum.TN_S))
                        ((CircuitDistributor)ActiveTerminator).EarthingArrangement = EarthingArrangementEnum.TN_S;
                    SetDistributionBoardEarthingArrangement(true);
                    SetLiveConductorArrangementLoad(true);
                }

                // The chain is rebuilt as ScPd → primary cable → UPS → secondary cable. The ScPd
                // is created only if missing, is placed before the first connected element, and is
                // forced to short-circuit function.
                if (ActiveScPd == null)
                {
                    ActiveScPd = new CircuitProtectiveDevice();
                    GetNew81346DesignationForProtectiveDevice(ActiveScPd);
                    ActiveCircuit.InsertDeviceUpstreamOfDevice(ActiveScPd,
                                                               ActiveCircuit.FirstConnectedElement);
                }
                ActiveScPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
                if (ActivePrimaryCable == null)
                {
                    ActivePrimaryCable = new CircuitCable();
                    ActivePrimaryCable.ReferenceDesignation = GetNew81346Designation("W");
                }
                ActiveCircuit.InsertDeviceDownstreamOfDevice(ActivePrimaryCable, ActiveScPd);

                ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveUps, ActivePrimaryCable);
                if (ActiveSecondaryCable == null)
                {
                    ActiveSecondaryCable = new CircuitCable();
                    ActiveSecondaryCable.ReferenceDesignation = GetNew81346Designation("W");
                }
                ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveSecondaryCable, ActiveUps);
                ActiveSecondaryCable = null;
                // Design stays disabled while the UPS is in the circuit, and the remove branch
                // enables it again.
                btnDesign.Enabled = false;

                txtLoadUn.Focus();
            }
            else // the UPS will be removed from the circuit
            {
                // Removal restores the checkbox, button and standard diagram. It takes out the
                // overload device, the UPS output cables and transformer, the secondary cable and
                // finally the UPS itself.
                txtLoadUn.ReadOnly = true;
                chkPg1_Trafo.Visible = true;
                btnDesign.Visible = true;
                ShowIbPnSn(false);

                CircuitDiagram.DiagramType = FebGraphicRepresentation.CircuitDlgDiagram;
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveOlPd);
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveCircuit.UpsOutputPrimaryCable);
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveCircuit.UpsOutputSecondaryCable);
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveCircuit.UpsOutputTransformer);
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveSecondaryCable);
                ActiveOlPd = null;
                // The UPS's SwitchCircuit is detached before the UPS leaves the chain.
                ActiveUps.SwitchCircuit = null;

                ActiveCircuit.RemoveDeviceFromCircuit(ActiveUps);
                ActiveUps = null;

                // The ScPd stays in the circuit as the short-circuit device.
                ActiveScPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;

                // Only a distribution board terminator gets its earthing arrangement and live
                // conductors reset here.
                if (ActiveTerminator is DistributionBoard)
                {
                    if ((ActiveDistributor.EarthingArrangement == EarthingArrangementEnum.TN_S) || (ActiveDistributor.EarthingArrangement == EarthingArrangementEnum.TN_S))
                        ((DistributionBoard)ActiveTerminator).EarthingArrangement = EarthingArrangementEnum.TN_S;
                    ActiveTerminator.LiveConductorArrangement = ActiveCircuit.LiveConductorArrangement;
                    SetDistributionBoardEarthingArrangement(true);
                }

                ActiveTerminator.SystemReferenceVoltage = ActiveDistributor.SystemReferenceVoltage;

                btnDesign.Enabled = true;
            }
            // Unlike the transformer toggle, this handler refreshes the circuit conductor
            // arrangement for every terminator type.
            SetLiveConductorArrangementCircuit(true);
            DoFaultCalculationsAndChecks(false);
            DrawCircuitDiagram();
            if (ActiveTerminator is CircuitBusbarTrunking)
                SetTabOrderLoadBts();
            else if (ActiveTerminator is CircuitDistributor)
                SetTabOrderLoadDistributor();
            else if (ActiveTerminator is CircuitMotorLoad)
                SetTabOrderLoadMotor();
            else if (ActiveTerminator is CircuitControlLoad)
                SetTabOrderLoadControl();
            else
                SetTabOrderLoadOthers();
        }

        /// <summary>
        /// Returns early when the selected design basis is unchanged, which skips a needless
        /// recalculation and redraw.
        /// </summary>
        private void cboPg1_DesignBasis_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DesignBasisEnum designBasis = (DesignBasisEnum) cboPg1_DesignBasis.SelectedValue;
            if (ActiveCircuit.DesignBasis == designBasis)
                return;

            ActiveCircuit.DesignBasis = designBasis;
            DoFaultCalculationsAndChecks(false);
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Applies a new live conductor arrangement to the circuit. It then adjusts the
        /// terminator's voltage, earthing arrangement and line-conductor count case by case, and
        /// skips the voltage change when a transformer or UPS sets the secondary side.
        /// </summary>
        private void cboPg1_LiveConductorArrangementCircuit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (ActiveCircuit.LiveConductorArrangement == (LiveConductorArrangementEnum)cboPg1_LiveConductorArrangementCircuit.SelectedValue)
                return;

            // oldValue is read only to decide whether the UPS checkbox reappears when switching
            // from a two-line-plus-N arrangement to three lines.
            LiveConductorArrangementEnum oldValue = ActiveCircuit.LiveConductorArrangement;
            ActiveCircuit.LiveConductorArrangement = (LiveConductorArrangementEnum)cboPg1_LiveConductorArrangementCircuit.SelectedValue;
            switch (ActiveCircuit.LiveConductorArrangement)
            {
                // Three lines without a UPS makes a distributor terminator TN-S. If there is also
                // no transformer, the terminator follows the circuit arrangement and takes the
                // line-line voltage.
                case LiveConductorArrangementEnum.L1_L2_L3:
                    if ((LiveConductorArrangement.Is2LineAndN(oldValue)) && (!(ActiveTerminator is CircuitRingLoad)) && (!(ActiveTerminator is CircuitGenerator)) && 
                        (!(ActiveTerminator is BranchNode)) && (!(ActiveDistributor is BranchNode))               && (!(ActiveTerminator is CircuitControlLoad))       &&
                        (FebCalcObject.m_UpsUpstream == null))
                    {
                        chkPg1_Ups.Visible = true;
                    }
                    if (ActiveUps == null)
                    {
                        if (ActiveTerminator is CircuitDistributor)
                            ((CircuitDistributor)ActiveTerminator).EarthingArrangement = EarthingArrangementEnum.TN_S;
                        if (ActiveInputTransformer == null)
                        {
                            ActiveTerminator.LiveConductorArrangement = ActiveCircuit.LiveConductorArrangement;
                            ActiveTerminator.Un = ActiveDistributor.LineLineVoltage;
                        }
                    }
                    ActiveTerminator.NoOfLineConductors = 3;
                    break;

                // With PEN and neither UPS nor transformer, a TN-C-S distributor becomes TN-C and
                // Un becomes line-line.
                case LiveConductorArrangementEnum.L1_L2_L3_PEN:
                    if ((ActiveUps == null) && (ActiveInputTransformer == null))
                    {
                        if ((ActiveTerminator is CircuitDistributor) && (EarthingArrangement.IsTN_C_S(((CircuitDistributor)ActiveTerminator).EarthingArrangement)))
                            ((CircuitDistributor)ActiveTerminator).EarthingArrangement = EarthingArrangementEnum.TN_C;
                        ActiveTerminator.Un = ActiveDistributor.LineLineVoltage;
                    }
                    ActiveTerminator.NoOfLineConductors = 3;
                    break;

                // Single line with neutral uses the line-neutral voltage unless a transformer sets
                // Un. The line-conductor count is 2.
                case LiveConductorArrangementEnum.L1_N:
                case LiveConductorArrangementEnum.L2_N:
                case LiveConductorArrangementEnum.L3_N:
                    if (ActiveInputTransformer == null)
                        ActiveTerminator.Un = ActiveDistributor.LineNeutralVoltage;
                    ActiveTerminator.NoOfLineConductors = 2;
                    break;

                // Lp_Lm derives Un as line-neutral from the supply's system reference voltage. A
                // TN-C or TN-C-S supply makes a distributor terminator TN-S.
                case LiveConductorArrangementEnum.Lp_Lm:
                    if (ActiveInputTransformer == null)
                    {
                        ActiveTerminator.LiveConductorArrangement = ActiveCircuit.LiveConductorArrangement;
                        ActiveTerminator.Un = FebMath.LineLineToLineNeutralRatedVoltage(ActiveDistributor.SystemReferenceVoltage);
                        if (ActiveTerminator is CircuitDistributor)
                        {
                            if (EarthingArrangement.IsTN_C(ActiveDistributor.EarthingArrangement))
                            {
                                ((CircuitDistributor) ActiveTerminator).EarthingArrangement =
                                    EarthingArrangementEnum.TN_S;
                            }
                            else
                                if (EarthingArrangement.IsTN_C_S(ActiveDistributor.EarthingArrangement))
                                {
                                    ((CircuitDistributor) ActiveTerminator).EarthingArrangement =
                                        EarthingArrangementEnum.TN_S;
                                }
                        }
                    }
                    ActiveTerminator.NoOfLineConductors = 2;
                    break;

                // Two lines take the supply distributor's Un directly, with the same TN-C and
                // TN-C-S to TN-S rule.
                case LiveConductorArrangementEnum.L1_L2:
                case LiveConductorArrangementEnum.L1_L3:
                case LiveConductorArrangementEnum.L2_L3:
                    if (ActiveInputTransformer == null)
                    {
                        ActiveTerminator.LiveConductorArrangement = ActiveCircuit.LiveConductorArrangement;
                        ActiveTerminator.Un = ActiveDistributor.Un;
                        if (ActiveTerminator is CircuitDistributor)
                        {
                            if (EarthingArrangement.IsTN_C(ActiveDistributor.EarthingArrangement))
                            {
                                ((CircuitDistributor) ActiveTerminator).EarthingArrangement =
                                    EarthingArrangementEnum.TN_S;
                            }
                            else
                                if (EarthingArrangement.IsTN_C_S(ActiveDistributor.EarthingArrangement))
                                {
                                    ((CircuitDistributor) ActiveTerminator).EarthingArrangement =
                                        EarthingArrangementEnum.TN_S;
                                }
                        }
                    }
                    ActiveTerminator.NoOfLineConductors = 2;
                    break;
            }
            // Without a high-voltage feed the board earthing is refreshed. With one, a TN-S
            // distributor terminator copies the circuit arrangement; that branch casts the
            // terminator to CircuitDistributor.
            if (!HighVoltageFeedingCircuit)
                SetDistributionBoardEarthingArrangement(false);
            else if (EarthingArrangement.IsTN_S(((CircuitDistributor) ActiveTerminator).EarthingArrangement))
                ActiveTerminator.LiveConductorArrangement = ActiveCircuit.LiveConductorArrangement;
            SetLiveConductorArrangementLoad(true);
            // UPS cable load currents are refreshed from the terminator's Ib, which may have
            // changed with the arrangement.
            if (ActiveUps != null)
                FebCalcObject.SetUpsCableLoadCurrents(ActiveTerminator.Ib);

            CheckTransformerData();
            CheckUpsSinglePhase();
            ShowPENsize();
            ShowIbPnSn(true);
            // The board's conductor combo is synced to the terminator after ShowIbPnSn has
            // recomputed the load values.
            cboPg1_Db_LiveConductorArrangement.SelectedValue = ActiveTerminator.LiveConductorArrangement;
            DoFaultCalculationsAndChecks(false);
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Shows the load's Un, Pn and Sn and derives the missing load quantity: Sn from Ib when
        /// PdefinedByI is set, otherwise Ib from Sn. It then fills unset transformer and UPS
        /// ratings and reruns losses, dimensioning and fault checks. checkIbIz is forced true when
        /// Ib is recomputed.
        /// </summary>
        private void ShowIbPnSn(bool checkIbIz)
        {
            double noOfLiveConductorsFactor;
            // With a transformer or UPS the factor follows the terminator's own arrangement,
            // because its secondary side may differ. Otherwise it follows the circuit's
            // arrangement.
            if ((ActiveInputTransformer != null) || (ActiveUps != null))
                noOfLiveConductorsFactor = FebMath.GetNoOfLiveConductorsFactor(ActiveTerminator.LiveConductorArrangement, ActiveTerminator);
            else
                noOfLiveConductorsFactor = FebMath.GetNoOfLiveConductorsFactor(ActiveCircuit.LiveConductorArrangement, ActiveTerminator);

            txtLoadUn.DoubleValue = ActiveTerminator.Un;
            if (ActiveTerminator.PdefinedByI)
            {
                // Sn = factor × Ib × Un / 1000, which scales V·A to kV·A. For example, factor
                // 1.732, Ib 10 and Un 400 give about 6.93 before GetAdjustedValue.
                ActiveTerminator.Sn = FebMath.GetAdjustedValue(noOfLiveConductorsFactor * ActiveTerminator.Ib * ActiveTerminator.Un / 1000);
                // Decimals = 3 minus the integer log10 clamped to 0..2: Pn 5 gives 3 decimals, Pn
                // 50 gives 2, and Pn 1500 gives 1.
                txtLoadPn.MaxNumberOfDesimals = 3 - Math.Min(2, Math.Max(0, (int)Math.Log10(ActiveTerminator.Pn)));
                txtLoadPn.DoubleValue = ActiveTerminator.Pn;
                txtLoadSn.MaxNumberOfDesimals = 3 - Math.Min(2, Math.Max(0, (int)Math.Log10(ActiveTerminator.Sn)));
                txtLoadSn.DoubleValue = ActiveTerminator.Sn;
            }
            else
            {
                txtLoadPn.MaxNumberOfDesimals = 3 - Math.Min(2, Math.Max(0, (int)Math.Log10(ActiveTerminator.Pn)));
                txtLoadPn.DoubleValue = ActiveTerminator.Pn;
                txtLoadSn.MaxNumberOfDesimals = 3 - Math.Min(2, Math.Max(0, (int)Math.Log10(ActiveTerminator.Sn)));
                txtLoadSn.DoubleValue = ActiveTerminator.Sn;
                // This is the inverse formula, Ib = 1000 × Sn / (factor × Un). Because Ib has just
                // changed, the Ib/Iz check is forced on.
                ActiveTerminator.Ib = FebMath.GetAdjustedValue(1000 * ActiveTerminator.Sn / (noOfLiveConductorsFactor * ActiveTerminator.Un));
                txtLoadIb.DoubleValue = ActiveTerminator.Ib;
                checkIbIz = true;
            }

            CheckForRequiredRCD();

            if (ActiveInputTransformer != null) // if there is a user defined transformer in the circuit make sure the sn earlier entered is maintained in case terminator sn is zero 
            {
                // An Sn at or below 0.001 counts as unset and takes the terminator's Sn.
                if (ActiveInputTransformer.Sn <= 0.001) 
                    ActiveInputTransformer.Sn = ActiveTerminator.Sn;
            }

            if (ActiveCircuit.UpsOutputTransformer != null) // if there is a user defined transformer in the circuit make sure the sn earlier entered is maintained in case terminator sn is zero 
            {
                if (ActiveCircuit.UpsOutputTransformer.Sn <= 0.001)
                    ActiveCircuit.UpsOutputTransformer.Sn = ActiveTerminator.Sn;
            }

            if (ActiveCircuit.UpsSwitchTransformer != null) // if there is a user defined transformer in the circuit make sure the sn earlier entered is maintained in case terminator sn is zero 
            {
                if (ActiveCircuit.UpsSwitchTransformer.Sn <= 0.001)
                    ActiveCircuit.UpsSwitchTransformer.Sn = ActiveTerminator.Sn;
            }

            // Defaults are filled only for a UPS whose Guid is not yet defined.
            if ((ActiveUps != null) && FebUtil.Operations.FebGuid.IsGuidNotDefined(ActiveUps.Guid))
            {
                double maximumScInputCurrent;
                // The factor is √3 when the terminator is not three-line but the circuit is.
                // Otherwise it is 1.
                if ((!FebUtil.Entities.LiveConductorArrangement.Is3Line(ActiveTerminator.LiveConductorArrangement))
                    && FebUtil.Entities.LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
                    maximumScInputCurrent = FebMath.SQR3;
                else
                    maximumScInputCurrent = 1;

                // The load current seen at the UPS is the terminator's Ib, scaled by the UPS
                // output transformer ratio when there is one.
                double inputCurrentLoad = ActiveTerminator.Ib;
                if (ActiveCircuit.UpsOutputTransformer != null)
                    inputCurrentLoad *= ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
                // If InSecondary is not positive or the UPS page was never visited, all limits and
                // Sn are recomputed from the load current. Otherwise a message appears when the
                // load exceeds InSecondary after rounding both to 2 decimals, so 100.004 against
                // 100.001 raises none.
                if ((ActiveUps.InSecondary <= 0) || !PageVisitedUps)
                {
                    ActiveUps.ShortTimeI = 2.5 * inputCurrentLoad;
                    ActiveUps.LongTimeI = 2.0 * inputCurrentLoad;
                    ActiveUps.ThermalOverloadLimit = 1.6 * inputCurrentLoad;
                    ActiveUps.Sn = FebMath.GetAdjustedValue(noOfLiveConductorsFactor* inputCurrentLoad *ActiveUps.UnSecondary / 1000);
                    CalculateUpsIn();
                }
                else if (Math.Round(inputCurrentLoad,2) > Math.Round(ActiveUps.InSecondary,2))
                    FebMessageBox.ShowTxtId("IDS_MSG_DIM24", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                // The currents are recalculated when InPrimary is below the factor times
                // InSecondary.
                if (ActiveUps.InPrimary < maximumScInputCurrent * ActiveUps.InSecondary)
                    CalculateUpsIn();
            }

            // The operation control list is filled only for distributors that are not junction
            // boxes.
            if (ActiveTerminator is CircuitDistributor && !(ActiveTerminator is JunctionBox))
                FillDistributionBoardOperationControl();
            // Losses are found before dimensioning and fault checks, which run on the updated
            // values.
            FebCalcObject.FindLossesInCircuit(ActiveCircuit, false);
            CheckDimensioning(checkIbIz);
            DoFaultCalculationsAndChecks(false);
            SetDlgTitle();
        }
        #endregion Methods
    }
}
