/*
 * Handles the first page of the circuit form, turning each edited field or committed selection
 * into changes on the active circuit, its terminator, its distributor and the UPS shared across
 * the partial class. Validating handlers check the text and set e.Cancel to keep focus in a
 * rejected field, while accepted values are written straight into the model objects. Changes that
 * affect the electrical design end in DoFaultCalculationsAndChecks and usually in
 * DrawCircuitDiagram, so the results and the diagram follow every edit. Enter handlers set the
 * allowed range on the Ib and Pn fields, and the matching Validating handlers clear MaxValueSet
 * again, so the two are meant to run as a pair.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using FebUtil;
using FebUtil.Entities;
using MelmeVik;
using FebGui;
using FebGui.WinForms;

namespace EvdeZa
{
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        #region "Page 1 control events"
        private void txtPg1_CircuitId_FebEditValidating(object sender, CancelEventArgs e)
        {
            // A circuit id equal to the UPS switch circuit's id is refused only when the UPS has a
            // separate static-switch feeder, so the two circuits cannot share an id.
            if (ActiveUps != null && ActiveUps.SeparateFeederStaticSwitch)
            {
                // No changes on circuit id when static switch
                if (txtPg1_CircuitId.StringValue == ActiveUps.SwitchCircuitId)
                {
                    FebMessageBox.ShowTxtId("IDS_MSG_KURS", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    // Setting Cancel in a WinForms Validating handler keeps focus in the text box
                    // until the user enters an acceptable id.
                    e.Cancel = true;
                    return;
                }
            }

            // The id is checked against both the active distributor and the active circuit; it is
            // written to the circuit's ReferenceDesignation only when the check passes, so a
            // rejected id never reaches the model.
            if (IsUnambiguousCircuitIdProvided(txtPg1_CircuitId.StringValue, ActiveDistributor, ActiveCircuit))
            {
                ActiveCircuit.ReferenceDesignation = txtPg1_CircuitId.StringValue;
            }
            else
            {
                FebMessageBox.ShowTxtId("IDS_MSG_KURS", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
            }
        }

        private void txtPg1_RefDesignation_FebEditValidating(object sender, CancelEventArgs e)
        {
            // The new text is checked against the terminator's current designation first; if that
            // check fails, the field is cancelled with no further work.
            if (IsUnambiguousReferenceDesignationProvided(txtPg1_RefDesignation.StringValue, ActiveTerminator.ReferenceDesignation))
            {
                // A distributor terminator, junction boxes excepted, must have a non-blank
                // designation, so whitespace is refused here even when the uniqueness check
                // passed.
                if (ActiveTerminator is CircuitDistributor && !(ActiveTerminator is JunctionBox) &&
                    string.IsNullOrWhiteSpace(txtPg1_RefDesignation.StringValue))
                {
                    FebMessageBox.ShowTxtId("IDS_MSG_OK2", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }

                ActiveTerminator.ReferenceDesignation = txtPg1_RefDesignation.StringValue;

                // A default description is made only for a new circuit whose distributor
                // terminator has no description yet and now has a designation, so a description
                // the user already typed is never overwritten.
                if (ActiveTerminator is CircuitDistributor && NewCircuit &&
                    string.IsNullOrWhiteSpace(ActiveTerminator.Description) &&
                    !string.IsNullOrWhiteSpace(ActiveTerminator.ReferenceDesignation))
                {
                    // The first character is kept as it is and the rest is lower-cased; for
                    // example "DB1A" becomes "D" + "b1a" = "Db1a", and a one-character designation
                    // such as "X" stays "X".
                    ActiveTerminator.Description = ActiveTerminator.ReferenceDesignation.Substring(0, 1);
                    if (ActiveTerminator.ReferenceDesignation.Length > 1)
                    {
                        ActiveTerminator.Description += ActiveTerminator.ReferenceDesignation.Substring(1).ToLower();
                    }
                    // Copies the generated description back into the page's text box so the field
                    // and the model agree.
                    txtPg1_Description.StringValue = ActiveTerminator.Description;
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void txtPg1_TerminalNo_Validated(object sender, EventArgs e)
        {
            ActiveCircuit.TerminalNumber = txtPg1_TerminalNo.StringValue;
        }

        private void txtPg1_Description_FebEditValidating(object sender, CancelEventArgs e)
        {
            // Any text is accepted, including blank, because e.Cancel is never set here.
            ActiveTerminator.Description = txtPg1_Description.StringValue;
        }
        #endregion

        private void txtPg1_BtsTapOfDistance_FebEditValidating(object sender, CancelEventArgs e)
        {
            // The tap-off distance is pushed into the calculation object before the fault
            // calculations run, so those calculations use the new distance.
            FebCalcObject.UpdateTapOffInActiveBts(txtPg1_BtsTapOffDistance.DoubleValue);
            DoFaultCalculationsAndChecks(false);
        }

        private void txtPg1_Comments_Validated(object sender, EventArgs e)
        {
            // The comments field is stored as the circuit's Description, which is separate from
            // the terminator Description edited in txtPg1_Description.
            ActiveCircuit.Description = txtPg1_Comments.StringValue;

            // Page navigation happens only when the user left the field with Tab; leaving it by
            // mouse just stores the text.
            if (!FebEdit.TabPressed)
            {
                return;
            }
            // Move to next tab page in front
            if (ActiveUps != null)
            {
                // Select UPS page
                SelectUpsPage();
            }
            else
            {
                // Select 'Design And Protection' page
                btnDesign_Click(null, null);
            }
        }

        /// <summary>
        /// The handler casts ActiveTerminator to JunctionBox, so it only works while the terminator
        /// is a junction box; any other type throws InvalidCastException.
        /// </summary>
        private void cboPg1_Db_TerminationPoint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ((JunctionBox)ActiveTerminator).JunctionBoxUsage = (JunctionBoxLoadTypeEnum)cboPg1_Db_TerminationPoint.SelectedValue;
            // The diversity and utilisation factor fields are shown only for usages other than
            // JunctionBox and Switch, and the three other controls copy the text box's visibility
            // so all four appear and hide together.
            txtPg1_Db_DiversityFactor.Visible =
                (((JunctionBox)ActiveTerminator).JunctionBoxUsage != JunctionBoxLoadTypeEnum.JunctionBox &&
                 ((JunctionBox)ActiveTerminator).JunctionBoxUsage != JunctionBoxLoadTypeEnum.Switch);
            lblPg1_Db_DiversityFactor.Visible = txtPg1_Db_DiversityFactor.Visible;
            txtPg1_Db_UtilFactor.Visible = txtPg1_Db_DiversityFactor.Visible;
            lblPg1_Db_UtilFactor.Visible = txtPg1_Db_DiversityFactor.Visible;

            DrawCircuitDiagram();
        }

        private void cboPg1_Db_EarthingArrangement_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Returning when the arrangement is unchanged stops a repeated commit of the same
            // value from inserting a second transformer or RCD and from rerunning the
            // calculations.
            if (((CircuitDistributor)ActiveTerminator).EarthingArrangement == (EarthingArrangementEnum)cboPg1_Db_EarthingArrangement.SelectedValue)
            {
                return;
            }

            ((CircuitDistributor)ActiveTerminator).EarthingArrangement = (EarthingArrangementEnum)cboPg1_Db_EarthingArrangement.SelectedValue;
            // Each case changes the circuit for the new terminator arrangement; the code after the
            // switch then recalculates and refreshes the page for every case.
            switch (((CircuitDistributor)ActiveTerminator).EarthingArrangement)
            {
                case EarthingArrangementEnum.TN_C_S:
                    // With a UPS present, the terminator is forced to 400 V and the Un handler is
                    // run directly with a new CancelEventArgs, so the voltage change is applied
                    // even though its Cancel result is not read.
                    if (ActiveUps != null)
                    {
                        ActiveTerminator.Un = 400.0;
                        txtLoadUn.DoubleValue = ActiveTerminator.Un;
                        CancelEventArgs e2 = new CancelEventArgs();
                        txtPg1_Un_FebEditValidating(sender, e2);
                        // An input transformer is added in front of the UPS only when the
                        // distributor is neither TN-S nor an impedance network and the UPS has no
                        // primary or output feeder transformer yet; setting
                        // PrimaryFeederTransformer makes a second commit skip this block.
                        if (!EarthingArrangement.IsTN_S(ActiveDistributor.EarthingArrangement) &&
                            !EarthingArrangement.IsImpNet(ActiveDistributor.EarthingArrangement) &&
                            !ActiveUps.OutputFeederTransformer && !ActiveUps.PrimaryFeederTransformer)
                        {
                            ActiveUps.UnPrimary = 400.0;
                            ActiveUps.UnSecondary = 400.0;
                            ActiveUps.PrimaryFeederTransformer = true;
                            ActiveInputTransformer = new CircuitTransformer();
                            ActiveInputTransformer.ReferenceDesignation = GetNew81346Designation("T");
                            ActiveInputTransformer.Sn = ActiveTerminator.Sn;
                            // For a line-and-neutral circuit the primary voltage is the
                            // distributor's system reference voltage divided by FebMath.SQR3;
                            // otherwise the distributor's Un is used unchanged.
                            if (LiveConductorArrangement.IsLineAndN(ActiveCircuit.LiveConductorArrangement))
                            {
                                ActiveInputTransformer.UnPrimary = ActiveDistributor.SystemReferenceVoltage / FebMath.SQR3;
                            }
                            else
                            {
                                ActiveInputTransformer.UnPrimary = ActiveDistributor.Un;
                            }
                            ActiveInputTransformer.UnSecondary = ActiveTerminator.Un;
                            // Three-line circuits get vector group Dy11 and a terminator
                            // arrangement of L1_L2_L3; all other arrangements get Dz0.
                            if (LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
                            {
                                ActiveInputTransformer.VectorGroup = VectorGroupEnum.Dy11;
                                ((CircuitDistributor)ActiveTerminator).LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                            }
                            else
                            {
                                ActiveInputTransformer.VectorGroup = VectorGroupEnum.Dz0;
                            }
                            // The new transformer goes directly upstream of the UPS in the active
                            // circuit.
                            ActiveCircuit.InsertDeviceUpstreamOfDevice(ActiveInputTransformer, ActiveUps);
                            // When the UPS has a separate static-switch feeder, the switch circuit
                            // gets its own transformer as well, once only, guarded by
                            // SwitchFeederTransformer; its voltage and vector group choices test
                            // the terminator's arrangement rather than the circuit's.
                            if (ActiveUps.SeparateFeederStaticSwitch && !ActiveUps.SwitchFeederTransformer)
                            {
                                ActiveUps.SwitchFeederTransformer = true;
                                CircuitTransformer cabinetInputTransformer = new CircuitTransformer();
                                cabinetInputTransformer.ReferenceDesignation = GetNew81346Designation("T");
                                cabinetInputTransformer.Sn = ActiveTerminator.Sn;
                                if (LiveConductorArrangement.IsLineAndN(ActiveTerminator.LiveConductorArrangement))
                                {
                                    cabinetInputTransformer.UnPrimary = ActiveDistributor.SystemReferenceVoltage / FebMath.SQR3;
                                }
                                else
                                {
                                    cabinetInputTransformer.UnPrimary = ActiveDistributor.Un;
                                }
                                cabinetInputTransformer.UnSecondary = ActiveTerminator.Un;
                                if (LiveConductorArrangement.Is3Line(ActiveTerminator.LiveConductorArrangement))
                                {
                                    cabinetInputTransformer.VectorGroup = VectorGroupEnum.Dy11;
                                }
                                else
                                {
                                    cabinetInputTransformer.VectorGroup = VectorGroupEnum.Dz0;
                                }
                                ActiveUps.SwitchCircuit.InsertBeforeEndOfCircuit(cabinetInputTransformer);
                            }
                        }
                        DrawCircuitDiagram();
                    }
                    else
                    {
                        ((CircuitDistributor)ActiveTerminator).LiveConductorArrangement = ActiveCircuit.LiveConductorArrangement;
                        if (LiveConductorArrangement.Is3Line(((CircuitDistributor)ActiveTerminator).LiveConductorArrangement))
                        {
                            ActiveTerminator.NoOfLineConductors = 3;
                        }
                        else
                        {
                            ActiveTerminator.NoOfLineConductors = 2;
                        }
                    }
                    break;
                case EarthingArrangementEnum.TT:
                    // These changes are made only when there is no input transformer; the
                    // circuit's arrangement is normalised, the terminator's arrangement is derived
                    // from it, and any RCD is taken out of the circuit.
                    if (ActiveInputTransformer == null)
                    {
                        // For example, a three-line circuit becomes L1_L2_L3 and an L3_N circuit
                        // becomes L1_N.
                        if (LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
                        {
                            ActiveCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                        }
                        else if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L3_N)
                        {
                            ActiveCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                        }
                        else if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                        {
                            ActiveCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_N;
                        }
                        else if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                        {
                            ActiveCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_N;
                        }

                        // The terminator's arrangement is then derived from the circuit's; for
                        // example, a circuit left at L1_N gives a terminator of L3_N.
                        if (LiveConductorArrangement.Is3LineOnly(ActiveCircuit.LiveConductorArrangement))
                        {
                            ActiveTerminator.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                        }
                        else if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_N)
                        {
                            ActiveTerminator.LiveConductorArrangement = LiveConductorArrangementEnum.L3_N;
                        }
                        else if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                        {
                            ActiveTerminator.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_N;
                        }
                        else if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                        {
                            ActiveTerminator.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_N;
                        }
                        // Updates the circuit arrangement combo so the page shows the normalised
                        // value.
                        cboPg1_LiveConductorArrangementCircuit.SelectedValue = ActiveCircuit.LiveConductorArrangement;
                        // The RCD is removed from the circuit and the field cleared, so later code
                        // that tests ActiveRcd for null sees that no RCD is present.
                        ActiveCircuit.RemoveDeviceFromCircuit(ActiveRcd);
                        ActiveRcd = null;
                    }
                    break;
                case EarthingArrangementEnum.IT:
                    // The message is shown for every change to IT, before any change is made and
                    // whether or not a transformer exists.
                    FebMessageBox.ShowTxtId("IDS_MSG_DIM23", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    if (ActiveInputTransformer == null)
                    {
                        if (LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
                        {
                            ActiveCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                        }
                        else if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L3_N)
                        {
                            ActiveCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                        }
                        else if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                        {
                            ActiveCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_N;
                        }
                        else if (ActiveCircuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                        {
                            ActiveCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_N;
                        }
                        else if (LiveConductorArrangement.IsLineAndN(ActiveCircuit.LiveConductorArrangement))
                        {
                            ActiveCircuit.LiveConductorArrangement = ActiveDistributor.LiveConductorArrangement;
                        }
                        // Unlike TT, the terminator here takes the circuit's arrangement
                        // unchanged.
                        ActiveTerminator.LiveConductorArrangement = ActiveCircuit.LiveConductorArrangement;
                        ActiveCircuit.RemoveDeviceFromCircuit(ActiveRcd);
                        ActiveRcd = null;
                    }
                    break;
                case EarthingArrangementEnum.TN_C:
                    if (ActiveUps != null)
                    {
                        // With a UPS, an output feeder transformer is added only when the
                        // distributor is not IT and the UPS has no feeder transformer yet; setting
                        // OutputFeederTransformer stops a second one from being added.
                        if (!EarthingArrangement.IsIT(ActiveDistributor.EarthingArrangement) &&
                            !ActiveUps.OutputFeederTransformer && !ActiveUps.PrimaryFeederTransformer)
                        {
                            ActiveUps.OutputFeederTransformer = true;
                            CircuitTransformer cabinetInputTransformer = new CircuitTransformer();
                            cabinetInputTransformer.ReferenceDesignation = GetNew81346Designation("T");
                            cabinetInputTransformer.Sn = ActiveTerminator.Sn;
                            // This transformer takes the UPS secondary voltage as its primary and
                            // the terminator's Un as its secondary, and it goes just before the
                            // end of the circuit.
                            cabinetInputTransformer.UnPrimary = ActiveUps.UnSecondary;
                            cabinetInputTransformer.UnSecondary = ActiveTerminator.Un;
                            if (LiveConductorArrangement.Is3Line(ActiveTerminator.LiveConductorArrangement))
                            {
                                cabinetInputTransformer.VectorGroup = VectorGroupEnum.Dy11;
                            }
                            else
                            {
                                cabinetInputTransformer.VectorGroup = VectorGroupEnum.Dz0;
                            }
                            ActiveCircuit.InsertBeforeEndOfCircuit(cabinetInputTransformer);
                            DrawCircuitDiagram();
                        }
                    }
                    else if (ActiveCircuit.TransformerInCircuit != null &&
                        LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
                    {
                        // Without a UPS, a transformer already in a three-line circuit has its
                        // neutral marked as not earthed.
                        ActiveCircuit.TransformerInCircuit.NeutralEarthed = false;
                    }
                    // For every TN-C change, a three-line terminator is normalised to L1_L2_L3.
                    if (LiveConductorArrangement.Is3Line(ActiveTerminator.LiveConductorArrangement))
                    {
                        ActiveTerminator.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                    }
                    break;
                case EarthingArrangementEnum.TN_S:
                    // An RCD is placed only when the distributor is TN or an impedance network;
                    // for other distributor arrangements TN-S changes nothing here.
                    if (EarthingArrangement.IsTN(ActiveDistributor.EarthingArrangement) ||
                    EarthingArrangement.IsImpNet(ActiveDistributor.EarthingArrangement))
                    {
                        // An RCD that already exists is removed first and then inserted again at
                        // the position chosen below, so it is moved rather than added twice.
                        if (ActiveRcd == null)
                        {
                            ActiveRcd = new CircuitRCD();
                        }
                        else
                        {
                            ActiveCircuit.RemoveDeviceFromCircuit(ActiveRcd);
                        }
                        // Raises the rated residual current to at least 30; for example, 10
                        // becomes 30, while 100 stays 100.
                        ActiveRcd.RatedResidualReleaseCurrent = Math.Max(30.0, ActiveRcd.RatedResidualReleaseCurrent);
                        if (ActiveOlPd != null)
                        {
                            // When an overload device exists but sits at the end of a circuit with
                            // no transformer, the RCD goes after the short-circuit device, or
                            // after the first connected element when there is none; otherwise it
                            // goes directly after the overload device.
                            if (ActiveCircuit.IsOverloadCircuitProtectiveDeviceAtEnd &&
                                ActiveCircuit.TransformerInCircuit == null)
                            {
                                if (ActiveScPd == null)
                                {
                                    ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveRcd, ActiveCircuit.FirstConnectedElement);
                                }
                                else
                                {
                                    ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveRcd, ActiveScPd);
                                }
                            }
                            else
                            {
                                ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveRcd, ActiveOlPd);
                            }
                        }
                        else if (ActiveCircuit.TransformerInCircuit != null)
                        {
                            ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveRcd, ActiveCircuit.TransformerInCircuit);
                        }
                        else if (ActiveScPd == null)
                        {
                            ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveRcd, ActiveCircuit.FirstConnectedElement);
                        }
                        else
                        {
                            ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveRcd, ActiveScPd);
                        }
                    }
                    break;
            }
            // These follow-up steps run for every arrangement, so load arrangement, UPS cable
            // currents, transformer and single-phase checks, PEN size, fault results, the diagram
            // and the Ib/Pn/Sn display all reflect the new earthing arrangement.
            SetLiveConductorArrangementLoad(true);
            if (ActiveUps != null)
            {
                FebCalcObject.SetUpsCableLoadCurrents(ActiveTerminator.Ib);
            }
            CheckTransformerData();
            CheckUpsSinglePhase();
            ShowPENsize();
            DoFaultCalculationsAndChecks(false);
            DrawCircuitDiagram();
            // The combo is set again here because the cases above may have changed the circuit's
            // arrangement.
            cboPg1_LiveConductorArrangementCircuit.SelectedValue = ActiveCircuit.LiveConductorArrangement;
            ShowIbPnSn(true);
        }

        private void cboPg1_Db_Operation_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ((CircuitDistributor)ActiveTerminator).DistributionBoardOperation = (DistributionBoardOperationEnum)cboPg1_Db_Operation.SelectedValue;
            // Unskilled and Dwelling operation both clear ProtectedByElectricalSeparation, while
            // Skilled leaves it as it is; every case shown makes the EN 61439 label visible.
            switch (((CircuitDistributor)ActiveTerminator).DistributionBoardOperation)
            {
                case DistributionBoardOperationEnum.Skilled:
                    lblPg1_Db_EN61439.Visible = true;
                    break;
                case DistributionBoardOperationEnum.Unskilled:
                    ActiveCircuit.ProtectedByElectricalSeparation = false;
                    lblPg1_Db_EN61439.Visible = true;
                    break;
                case DistributionBoardOperationEnum.Dwelling:
                    ActiveCircuit.ProtectedByElectricalSeparation = false;
                    lblPg1_Db_EN61439.Visible = true;
                    // Surge protective device. SPD type 2
                    // Default in: Distribution board
                    if (ActiveTerminator is DistributionBoard && NewCircuit)
                    {
                        if (ActiveSpd == null)
                        {
                            ActiveSpd = new CircuitSPD();
                            ActiveSpd.SpdType = SpdTypeEnum.Type2;
                            // The SPD gets a new designation with prefix "F" and the meter one
                            // with prefix "P"; both are inserted just before the end of the
                            // circuit.
                            ActiveSpd.ReferenceDesignation = GetNew81346Designation("F");
                            ActiveCircuit.InsertBeforeEndOfCircuit(ActiveSpd);
                        }
                        if (ActiveMeter == null)
                        {
                            ActiveMeter = new CircuitMeter();
                            ActiveMeter.ReferenceDesignation = GetNew81346Designation("P");
                            ActiveCircuit.InsertBeforeEndOfCircuit(ActiveMeter);
                        }
                    }
                    break;
            }
            // Recalculates after every operation change, then moves focus to the Ib field for
            // anything other than Skilled.
            DoFaultCalculationsAndChecks(false);
            if (((CircuitDistributor)ActiveTerminator).DistributionBoardOperation !=
                DistributionBoardOperationEnum.Skilled)
            {
                // Select Ib
                txtPg1_Db_Ib.Select();
            }
        }

        private void txtPg1_Db_Tmp_FebEditValidating(object sender, CancelEventArgs e)
        {
            // The exact compare skips the recalculation when the temperature text was left
            // unchanged.
            if (txtPg1_Db_Tmp.DoubleValue != ((CircuitDistributor)ActiveTerminator).AmbientTemperature)
            {
                ((CircuitDistributor)ActiveTerminator).AmbientTemperature = txtPg1_Db_Tmp.DoubleValue;
                DoFaultCalculationsAndChecks(false);
            }
        }

        private void txtPg1_Ib_Enter(object sender, EventArgs e)
        {
            // Sets the allowed range for Ib before editing: 125 when the upstream distributor is
            // unskilled-operated, 250 for an unskilled board, branch or group node terminator, 32
            // for a ring load, and 100000 otherwise; the busbar trunking case also gives 100000.
            double max; double min = 0.0;
            // The upstream distributor is tested first, so its limit of 125 wins even when the
            // terminator itself would allow 250.
            if (DistributionBoardOperation.IsUnskilledOperated(ActiveDistributor.DistributionBoardOperation))
            {
                max = 125.0; // EN 61439-3, table 4, 'BD'
            }
            else if (ActiveTerminator is DistributionBoard || ActiveTerminator is BranchNode || ActiveTerminator is GroupNode)
            {
                if (DistributionBoardOperation.IsUnskilledOperated(((CircuitDistributor)ActiveTerminator).DistributionBoardOperation))
                {
                    max = 250.0; // EN 61439-3, table 4, 'BD'
                }
                else
                {
                    max = 100000.0;
                }
            }
            else if (ActiveTerminator is CircuitRingLoad)
            {
                max = 32.0;
            }
            else if (ActiveDistributor is CircuitBusbarTrunking &&
                     !string.IsNullOrWhiteSpace(((CircuitBusbarTrunking)ActiveDistributor).TypeDesignation))
            {
                max = 100000.0;
            }
            else
            {
                max = 100000.0;
            }
            txtLoadIb.MinDoubleValue = min; // Ib
            txtLoadIb.MaxDoubleValue = max;
            // MaxValueSet stays true while the field is being edited; txtPg1_Ib_FebEditValidating
            // sets it back to false at its end.
            txtLoadIb.MaxValueSet = true;
            // The text is selected only when the field was reached with Tab, so a mouse click
            // keeps the caret where the user clicked.
            if (FebEdit.TabPressed)
            {
                txtLoadIb.SelectAll();
            }
        }

        private void txtPg1_Ib_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (txtLoadIb.DoubleValue != ActiveTerminator.Ib)
            {
                // Storing Ib marks the load as defined by current, so ShowIbPnSn works out the
                // other values from Ib and cos phi.
                ActiveTerminator.Ib = txtLoadIb.DoubleValue;
                ActiveTerminator.PdefinedByI = true;
                ShowIbPnSn(true);
            }
            // The RCD requirement is cleared when Ib goes above the design basis limit for socket
            // outlets; for example, Ib 25 under the 20 A basis or Ib 40 under the 32 A basis meets
            // this test.
            if ((DesignBasis.IsRequiringRcdForSocketOutletsLessOrEqual20A(ActiveCircuit.DesignBasis) &&
                 ActiveTerminator.Ib > 20.0) ||
                (DesignBasis.IsRequiringRcdForSocketOutletsLessOrEqual32A(ActiveCircuit.DesignBasis) &&
                 ActiveTerminator.Ib > 32.0))
            {
                if (EarthingArrangement.IsTN(ActiveDistributor.EarthingArrangement) ||
                    EarthingArrangement.IsImpNet(ActiveDistributor.EarthingArrangement))
                {
                    // The flag is cleared only for a new variable-load circuit in a TN or
                    // impedance-network supply whose design and protection page has not been
                    // visited yet, so a setting made there is not undone.
                    if (ActiveTerminator is CircuitVariableLoad && NewCircuit && !PageVisitedDesignAndProtection)
                    {
                        // Ib=Ic always on variable loads
                        ActiveCircuit.CircuitRequiresRCD = false;
                    }
                }
            }
            if (ActiveTerminator is CircuitVariableLoad)
            {
                if (false) // DesignBasisEnum declares none of the Danish and Finnish socket-outlet bases
                {
                    if (ActiveTerminator.Ib > 32.0 && ActiveTerminator.Ib <= 63.0 &&
                        !ActiveCircuit.ProtectedByClassII && !ActiveCircuit.ProtectedByElectricalSeparation)
                    {
                        chkPg1_Others_HasSocketOutlet.Visible = true;
                    }
                    else
                    {
                        chkPg1_Others_HasSocketOutlet.Visible = false;
                        ((CircuitVariableLoad)ActiveTerminator).HasSocketOutlets = false;
                    }
                }
                else
                {
                    chkPg1_Others_HasSocketOutlet.Visible = false;
                    ((CircuitVariableLoad)ActiveTerminator).HasSocketOutlets = false;
                }
            }
            txtLoadIb.MaxValueSet = false;
        }

        private void CheckForRequiredRCD()
        {
            // RCD rules apply only when the design basis requires RCDs for socket outlets and the
            // circuit is protected neither by class II nor by electrical separation.
            if (DesignBasis.IsRequiringRcdForSocketOutlets(ActiveCircuit.DesignBasis) &&
                !ActiveCircuit.ProtectedByClassII && !ActiveCircuit.ProtectedByElectricalSeparation)
            {
                // A variable load, or any load with the socket-outlet box ticked, is treated as
                // feeding socket outlets.
                if (ActiveTerminator is CircuitVariableLoad || chkPg1_Others_HasSocketOutlet.Checked)
                {
                    // At or below the basis limit an RCD is required; for example, under the 32 A
                    // basis Ib 32 sets the flag and Ib 32.5 does not.
                    if ((DesignBasis.IsRequiringRcdForSocketOutletsLessOrEqual20A(ActiveCircuit.DesignBasis) &&
                         ActiveTerminator.Ib <= 20.0) ||
                        (DesignBasis.IsRequiringRcdForSocketOutletsLessOrEqual32A(ActiveCircuit.DesignBasis) &&
                         ActiveTerminator.Ib <= 32.0))
                    {
                        ActiveCircuit.CircuitRequiresRCD = true;

                    }
                    else if (!SelectedRCDprotection)
                    {
                        if (!EarthingArrangement.IsIT(ActiveDistributor.EarthingArrangement) ||
                            !DesignBasis.IsNorway(ActiveCircuit.DesignBasis))
                        {
                            ActiveCircuit.CircuitRequiresRCD = false;
                        }
                    }
                }
                else if (false) // DesignBasisEnum declares no DK_OtherLoads basis
                {
                    if (ActiveTerminator is CircuitFixedLoad || ActiveTerminator is CircuitMotorLoad)
                    {
                        if (ActiveTerminator.Ib <= 32.0)
                        {
                            ActiveCircuit.CircuitRequiresRCD = true;
                        }
                        else if (!SelectedRCDprotection)
                        {
                            ActiveCircuit.CircuitRequiresRCD = false;
                        }
                    }
                }
            }
        }

        private void txtPg1_Cosphi_FebEditValidating(object sender, CancelEventArgs e)
        {
            // Like Ib, a changed cos phi marks the load as defined by current, and the display is
            // refreshed only when the value actually differs.
            if (txtLoadCosphi.DoubleValue != ActiveTerminator.CosPhi)
            {
                ActiveTerminator.CosPhi = txtLoadCosphi.DoubleValue;
                ActiveTerminator.PdefinedByI = true;
                ShowIbPnSn(true);
            }
        }

        private void txtPg1_Pn_Enter(object sender, EventArgs e)
        {
            double max; double min = 0.0;
            double factor;
            // With an input transformer or a UPS upstream, the conductor factor is taken from the
            // terminator's arrangement instead of the circuit's.
            if (ActiveInputTransformer != null || ActiveCircuit.UpsInCircuit != null)
                // If upstream UPS or transformer, then use current line and neutral values
            {
                factor = FebMath.GetNoOfLiveConductorsFactor(ActiveTerminator.LiveConductorArrangement, ActiveTerminator);
            }
            else
            {
                factor = FebMath.GetNoOfLiveConductorsFactor(ActiveCircuit.LiveConductorArrangement, ActiveTerminator);
            }
            // The factor becomes the conductor factor times the adjusted product of Un and cos
            // phi, with motor efficiency added for motor loads, so the current limits can be
            // turned into power limits.
            if (ActiveTerminator is CircuitMotorLoad)
            {
                factor *= FebMath.GetAdjustedValue(ActiveTerminator.Un * ActiveTerminator.CosPhi * ((CircuitMotorLoad)ActiveTerminator).Efficiency);
            }
            else
            {
                factor *= FebMath.GetAdjustedValue(ActiveTerminator.Un * ActiveTerminator.CosPhi);
            }

            // The branches and the order of the tests match txtPg1_Ib_Enter, with each current
            // limit divided by 1000 and multiplied by the factor; for example, if the factor comes
            // out as 360, a ring load's limit is 0.032 × 360 = 11.52.
            if (DistributionBoardOperation.IsUnskilledOperated(ActiveDistributor.DistributionBoardOperation))
            {
                max = 0.125 * factor; // EN 61439-3, table 4, 'BD'
            }
            else if (ActiveTerminator is DistributionBoard || ActiveTerminator is BranchNode || ActiveTerminator is GroupNode)
            {
                if (DistributionBoardOperation.IsUnskilledOperated(((CircuitDistributor)ActiveTerminator).DistributionBoardOperation))
                {
                    max = 0.25 * factor; // EN 61439-3, table 4, 'BD'
                }
                else
                {
                    max = 100000.0;
                }
            }
            else if (ActiveTerminator is CircuitRingLoad)
            {
                max = 0.032 * factor;
            }
            else if (ActiveDistributor is CircuitBusbarTrunking &&
                     !string.IsNullOrWhiteSpace(((CircuitBusbarTrunking)ActiveDistributor).TypeDesignation))
            {
                max = 100000.0;
            }
            else
            {
                max = 100000.0;
            }
            txtLoadPn.MinDoubleValue = min; // Pn
            txtLoadPn.MaxDoubleValue = max;
            // As with Ib, txtPg1_Pn_FebEditValidating clears MaxValueSet again once the value has
            // been taken.
            txtLoadPn.MaxValueSet = true;
        }

        private void txtPg1_Pn_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (txtLoadPn.DoubleValue != ActiveTerminator.Pn)
            {
                // Clearing PdefinedByI before Pn is stored marks power, not current, as the given
                // value, so ShowIbPnSn works out Ib from Pn.
                ActiveTerminator.PdefinedByI = false;
                ActiveTerminator.Pn = FebMath.GetAdjustedValue(txtLoadPn.DoubleValue);
                // A stored Pn of zero or less moves focus to the Sn field and returns at once, so
                // ShowIbPnSn is not called for it.
                if (ActiveTerminator.Pn <= 0.0)
                {
                    txtLoadSn.Select();
                    return;
                }
                ShowIbPnSn(true);
            }
            txtLoadPn.MaxValueSet = false;
        }
    }
}
