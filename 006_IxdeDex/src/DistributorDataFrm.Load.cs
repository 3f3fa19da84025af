/*
 * Fills the distributor data dialog when it loads, copying values from ActiveDistributor and the
 * plant into the controls and hiding whatever does not apply to this kind of distributor, earthing
 * arrangement or conductor arrangement. The work runs top to bottom in a fixed order: general
 * data, title, earth electrode, SPD, operation type, buttons, incoming circuit id, cable Iz and
 * protective device rating, fault currents and finally voltages. Apart from the voltage-drop call
 * near the end, it reads results from FebCalcObject's cable, protective device and BTS tables
 * rather than calculating them. It sets ActiveSpd, InShortCircuitDevice and InOverloadDevice for
 * the rest of the class. It can also clear ActiveDistributor.IncomingCircuitId, so loading the
 * form may change the model.
 */
using System;
using System.Windows.Forms;
using VelnoTia;
using FebGui.WinForms;
using MelmeVik;
using System.Collections;
using System.Resources;
using FebUtil.Entities;
using System.Numerics;

namespace IxdeDex
{
    public partial class DistributorDataFrm : FebDokBaseForm
    {
        #region Private methods

        private void DistributorDataFrm_Load(object sender, System.EventArgs e)
        {
            // Captured once here. The In search further down reassigns this local while it walks
            // upstream, which does not touch ActiveDistributor.FeedingCircuit.
            FebCircuit incomingCircuit = ActiveDistributor.FeedingCircuit;

            BackColor = FebColors.DlgWindowBackgroundColour;

            txtRefDes.StringValue = ActiveDistributor.ReferenceDesignation;
            txtDescription.StringValue = ActiveDistributor.Description;
            // Design basis, live conductor arrangement and earthing arrangement are stored as
            // codes and are turned into display text by their own ToText helpers.
            txtDesignBasis.StringValue = DesignBasis.ToText(ActiveDistributor.DesignBasis);
            txtIb.DoubleValue = ActiveDistributor.Ib;
            txtLiveConductorArrangement.StringValue = LiveConductorArrangement.ToText(ActiveDistributor.LiveConductorArrangement);
            txtEarthingArrangement.StringValue = EarthingArrangement.ToText(ActiveDistributor.EarthingArrangement);
            txtTemperature.DoubleValue = ActiveDistributor.AmbientTemperature;
            txtNoOfLineConductors.IntegerValue = ActiveDistributor.NoOfLineConductors;
            txtUn.DoubleValue = ActiveDistributor.Un;
            // The stored losses are divided by 1000 for display, so a stored 2500 shows as 2.5.
            txtLosses.DoubleValue = ActiveDistributor.Losses / 1000;

            txtIncomingCircuitId.StringValue = ActiveDistributor.IncomingCircuitId;            

            // Display the text: "Data for distribution board xx"
            if (ActiveDistributor is DistributionBoard)
            {
                // The title depends on the distributor's runtime type. Any type not tested here,
                // busbar trunking included, gets the branch node title.
                Text = FebText.GetRCString("txt_Distribution_board_data");
            }
            else if (ActiveDistributor is GroupNode)
            {
                Text = FebText.GetRCString("txt_Group_node_data");
            }
            else if (ActiveDistributor is JunctionBox)
            {
                Text = FebText.GetRCString("txt_Junction_box_data");
            }
            else
            {
                Text = FebText.GetRCString("txt_Branch_node_data");
            }

            // The EN 61439 group is hidden for busbar trunking here, and again for junction boxes
            // further down.
            grpEn61439.Visible = !(ActiveDistributor is CircuitBusbarTrunking);
            // The check list button is offered only when the design basis is Norwegian.
            btnCheckList.Visible = DesignBasis.IsNorway(ActiveDistributor.DesignBasis);

            // On a DC earthing arrangement the earth electrode and equipotential bonding controls
            // are hidden. Their stored values are not read or changed.
            if (EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement))
            {
               chkEarthElectrode.Visible = false;
               cboEarthElectrType.Visible = false;
               lblEarthElectrType.Visible = false;
               chkEquipBond.Visible = false;
            }
            else
            {
                // Lists every earth electrode type except Unspecified, so the user can never pick
                // Unspecified from the combo.
                ArrayList availableErthElectrTypes = new ArrayList();
                foreach (EarthElectrodeEnum earthElectr in System.Enum.GetValues(typeof(EarthElectrodeEnum)))
                {
                    if (earthElectr != EarthElectrodeEnum.Unspecified)
                    {
                        availableErthElectrTypes.Add(new EarthElectrodeEnumItem(earthElectr));
                    }
                }

                // DisplayMember and ValueMember name properties of EarthElectrodeEnumItem.
                // SelectedValue is matched against the ValueMember property, so these must be set
                // before the selection is made below.
                cboEarthElectrType.DataSource = availableErthElectrTypes;
                cboEarthElectrType.DisplayMember = "EarthElectrodeText";
                cboEarthElectrType.ValueMember = "EarthElectrode";

                // Unspecified has no item in the list, so a selection is made only for a real
                // electrode type.
                if (ActiveDistributor.EarthElectrode != EarthElectrodeEnum.Unspecified)
                {
                    cboEarthElectrType.SelectedValue = ActiveDistributor.EarthElectrode;
                }

                if (ActiveDistributor.EarthElectrode != EarthElectrodeEnum.Unspecified)
                {
                    chkEarthElectrode.Checked = true;
                }
                else
                {
                    // With no electrode, the checkbox stays unchecked and the type combo and its
                    // label are hidden.
                    cboEarthElectrType.Visible = false;
                    lblEarthElectrType.Visible = false;
                }

                chkEquipBond.Checked = ActiveDistributor.EquipotentialBonding;
                // The earth electrode option is disabled when the incoming circuit is protected by
                // electrical separation. With no incoming circuit it stays enabled.
                chkEarthElectrode.Enabled = incomingCircuit == null || !incomingCircuit.ProtectedByElectricalSeparation;
            }

            // SPD
            if (ActiveDistributor == FebPlant.HighVoltageDistributionBoard)
            {
                // The high voltage board never carries an SPD.
                ActiveSpd = null;
            }
            else if (ActiveDistributor == FebPlant.StartDistributionBoard)
            {
                // The start board holds its SPD directly, so the cast to DistributionBoard applies
                // only to that board.
                ActiveSpd = ((DistributionBoard)ActiveDistributor).ProtectedBySPD;
            }
            else
            {
                // Any other distributor takes the SPD of its feeding circuit. The SPD is kept only
                // if it sits at the end of that circuit, that is, at this distributor.
                ActiveSpd = ActiveDistributor.FeedingCircuit.SpdInCircuit;

                if (!ActiveDistributor.FeedingCircuit.IsDeviceLocatedAtEndOfCircuit(ActiveSpd))
                {
                    // it is something wrong - reset ActiveSpd
                    ActiveSpd = null;
                }
            }

            // Unlike the earth electrode list, every SPD type is listed, Unspecified included,
            // because Unspecified is selected when there is no SPD.
            ArrayList availableSpdTypes = new ArrayList();
            foreach (SpdTypeEnum spdType in System.Enum.GetValues(typeof(SpdTypeEnum)))
            {
                availableSpdTypes.Add(new SpdTypeEnumItem(spdType));
            }
            cboSpdType.DataSource = availableSpdTypes;
            cboSpdType.DisplayMember = "SpdTypeText";
            cboSpdType.ValueMember = "SpdType";

            if (ActiveSpd == null)
            {
                // With no SPD, Unspecified is selected and the type combo, reference designation
                // and its label are hidden.
                cboSpdType.SelectedValue = SpdTypeEnum.Unspecified;
                txtSpdRefDes.Visible = false;
                lblSpdRefDes.Visible = false;
                cboSpdType.Visible = false;
            }
            else
            {
                // With an SPD, its type, mounted flag and reference designation are shown.
                cboSpdType.SelectedValue = ActiveSpd.SpdType;
                chkSpdMounted.Checked = true;
                txtSpdRefDes.StringValue = ActiveSpd.ReferenceDesignation;
                txtSpdRefDes.Visible = true;
                lblSpdRefDes.Visible = true;
                cboSpdType.Visible = true;
            }

            // The whole SPD group is hidden only for the high voltage board, matching the null
            // ActiveSpd set above.
            grpSpd.Visible = ActiveDistributor != FebPlant.HighVoltageDistributionBoard;

            // Operation type radio buttons are set for every distributor except junction boxes.
            // Junction boxes instead lose the EN 61439 group, the check list button and the
            // ambient temperature fields.
            if (!(ActiveDistributor is JunctionBox))
            {
                if ((ActiveDistributor == FebPlant.StartDistributionBoard) || (ActiveDistributor == FebPlant.HighVoltageDistributionBoard))
                {
                    // The start and high voltage boards have no parent distributor to restrict
                    // them, so skilled operation is always allowed there.
                    this.rb_SkilledPerson.Enabled = true;
                }
                else
                {
                    // Elsewhere, skilled operation is disabled when the parent distributor is
                    // operated by unskilled persons.
                    this.rb_SkilledPerson.Enabled =
                        !DistributionBoardOperation.IsUnskilledOperated((ActiveDistributor.ParentDistributor).DistributionBoardOperation);
                }

                // The ordinary person and dwelling options are enabled by the same availability
                // check, called with false and true respectively.
                this.rb_OrdinaryPerson.Enabled = ActiveDistributor.IsAvailableForUnskilledOperation(false);
                this.rb_Dwelling.Enabled = ActiveDistributor.IsAvailableForUnskilledOperation(true);

                // Each radio button is checked from the stored operation value, independent of
                // whether it was enabled above.
                this.rb_SkilledPerson.Checked = DistributionBoardOperation.IsSkilledOperated(ActiveDistributor.DistributionBoardOperation);
                this.rb_OrdinaryPerson.Checked = DistributionBoardOperation.IsUnskilledOperated(ActiveDistributor.DistributionBoardOperation);
                this.rb_Dwelling.Checked = DistributionBoardOperation.IsInDwelling(ActiveDistributor.DistributionBoardOperation);
            }
            else
            {
                grpEn61439.Visible = false;
                btnCheckList.Visible = false;

                txtTemperature.Visible = false;
                lblTemperature.Visible = false;
                lblTemperatureUnit.Visible = false;
            }

            // Check if the "btn_CircuitConfigurator" button shall be displayed or not
            btnCircuitConfigurator.Visible = ((FebPlant.HighVoltageDistributionBoard == null) || (FebPlant.HighVoltageDistributionBoard.Guid != ActiveDistributor.Guid))
                                    && (!(ActiveDistributor is CircuitBusbarTrunking) && (!(ActiveDistributor is BranchNode) && (!(ActiveDistributor is JunctionBox)))) && !FebPlant.ViewPlantOnly;

            // The diversity button is shown, outside view-only mode, as soon as one outgoing
            // circuit ends in something that is not a distributor, or in a junction box. If no
            // circuit qualifies, the button keeps the visibility it already had.
            foreach (FebCircuit circuit in ActiveDistributor.DbCircuits)
            {
                if (!(circuit.CircuitTerminator is CircuitDistributor) || circuit.CircuitTerminator is JunctionBox)
                {
                    btnDiversity.Visible = !FebPlant.ViewPlantOnly;
                    break;
                }
            }

            // For the start and high voltage boards, voltages, In and Iz are hidden and the two
            // values are zeroed.
            if ((ActiveDistributor == FebPlant.StartDistributionBoard) || (ActiveDistributor == FebPlant.HighVoltageDistributionBoard))
            {
                grpVoltages.Visible = false;        // no valid information
                txtInScPd.Visible = false;
                lblInScPd.Visible = false;
                lblInScPdUnit.Visible = false;
                txtIz.Visible = false;
                lblIz.Visible = false;
                lblIzUnit.Visible = false;

                txtInScPd.DoubleValue = 0;
                txtIz.DoubleValue = 0;


                // The incoming circuit id is hidden and erased in the model for the high voltage
                // board, when there is no high voltage board, or when the high voltage board has
                // more than one outgoing circuit. Example: a start board fed from a high voltage
                // board with 2 circuits loses its id.
                if ((ActiveDistributor == FebPlant.HighVoltageDistributionBoard) || (FebPlant.HighVoltageDistributionBoard == null) || (FebPlant.HighVoltageDistributionBoard.DbCircuits.Count > 1))
                {
                    txtIncomingCircuitId.Visible = false;
                    lblIncomingCircuitId.Visible = false;

                    // Delete the incoming circuit id because is not valid
                    ActiveDistributor.IncomingCircuitId = "";
                }

                // When the start board is fed from a high voltage board with exactly 1 circuit,
                // the id survives only if that circuit has its devices at its end.
                if ((ActiveDistributor == FebPlant.StartDistributionBoard) && (FebPlant.HighVoltageDistributionBoard != null) &&
                            (FebPlant.HighVoltageDistributionBoard.DbCircuits.Count == 1) && !FebPlant.HighVoltageDistributionBoard.DbCircuits[0].IsDevicesLocatedAtEndOfCircuit)
                {
                    txtIncomingCircuitId.Visible = false;
                    lblIncomingCircuitId.Visible = false;

                    // Delete the incoming circuit id because is not valid
                    ActiveDistributor.IncomingCircuitId = "";
                }
            }
            else
            {
                // Other distributors show voltages only when the plant bases voltage drop on
                // aggregated load currents.
                grpVoltages.Visible = FebPlant.PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents;

                // An incoming circuit whose devices are not at its end has no valid incoming
                // circuit id, so the id is hidden and erased.
                if (!incomingCircuit.IsDevicesLocatedAtEndOfCircuit)
                {
                    txtIncomingCircuitId.Visible = false;
                    lblIncomingCircuitId.Visible = false;

                    // Delete the incoming circuit id because is not valid
                    ActiveDistributor.IncomingCircuitId = "";
                }
            }

            //-------------------------------------------------------------
            txtIz.DoubleValue = 0.0;
            // Starts at 1 so that, with no transformer in the path, device ratings are taken
            // unscaled.
            double transformerRatio = 1.0;

            if (incomingCircuit != null)
            {
                // Iz is taken from the cables of the incoming circuit. The UPS output cables are
                // used when a UPS is present, the transformer primary and secondary cables when a
                // transformer is present, and otherwise the primary cable. Iz stays 0 when no
                // matching cable exists.
                if (incomingCircuit.UpsInCircuit != null)
                {
                    if (incomingCircuit.UpsOutputTransformer != null)
                    {
                        if (incomingCircuit.UpsOutputPrimaryCable != null)
                        {
                            // A primary cable's Iz is multiplied by the transformer ratio to refer
                            // it to the secondary side, and the smaller of that and the secondary
                            // cable's Iz is kept. Example: primary Iz 50 A, ratio 4 and secondary
                            // Iz 160 A give min(200, 160) = 160 A.
                            txtIz.DoubleValue = (FebCalcObject.m_BrgCables[RenroLin.CircuitCableEnum.UpsOutputPrimary].Iz
                                                                            * incomingCircuit.UpsOutputTransformer.TransformerRatio(true));

                            if (incomingCircuit.UpsOutputSecondaryCable != null)
                            {
                                txtIz.DoubleValue = Math.Min(txtIz.DoubleValue, FebCalcObject.m_BrgCables[RenroLin.CircuitCableEnum.UpsOutputSecondary].Iz);
                            }
                        }
                        else if (incomingCircuit.UpsOutputSecondaryCable != null)
                        {
                            // With no primary cable, the secondary cable's Iz is used unscaled.
                            txtIz.DoubleValue = FebCalcObject.m_BrgCables[RenroLin.CircuitCableEnum.UpsOutputSecondary].Iz;
                        }
                    }
                    else if (incomingCircuit.UpsOutputPrimaryCable != null)
                    {
                        // A UPS without an output transformer uses its primary output cable's Iz
                        // as is.
                        txtIz.DoubleValue = FebCalcObject.m_BrgCables[RenroLin.CircuitCableEnum.UpsOutputPrimary].Iz;
                    }
                }
                else if (incomingCircuit.TransformerInCircuit != null)
                {
                    if (incomingCircuit.PrimaryCable != null)
                    {
                        txtIz.DoubleValue = (FebCalcObject.m_BrgCables[RenroLin.CircuitCableEnum.Primary].Iz
                                                                * incomingCircuit.TransformerInCircuit.TransformerRatio(true));

                        if (incomingCircuit.SecondaryCable != null)
                        {
                            txtIz.DoubleValue = Math.Min(txtIz.DoubleValue, FebCalcObject.m_BrgCables[RenroLin.CircuitCableEnum.Secondary].Iz);
                        }
                    }
                    else if (incomingCircuit.SecondaryCable != null)
                    {
                        txtIz.DoubleValue = FebCalcObject.m_BrgCables[RenroLin.CircuitCableEnum.Secondary].Iz;
                    }
                }
                else if (incomingCircuit.PrimaryCable != null)
                {
                    // A plain circuit with neither UPS nor transformer uses its primary cable's Iz
                    // directly.
                    txtIz.DoubleValue = FebCalcObject.m_BrgCables[RenroLin.CircuitCableEnum.Primary].Iz;
                }

                //--------------------------------------------

                if (incomingCircuit.UpsInCircuit != null)
                {
                    // With a UPS, the rating always comes from the UPS switch device and is copied
                    // into InOverloadDevice as well. Only the ratio applied to it differs between
                    // the three cases below.
                    if (incomingCircuit.OverloadCircuitProtectiveDevice != null)
                    {
                        // An overload device placed before the UPS output transformer is referred
                        // to the secondary side by that transformer's ratio. One at the end of the
                        // circuit is used unscaled.
                        if (!incomingCircuit.IsOverloadCircuitProtectiveDeviceAtEnd && incomingCircuit.UpsOutputTransformer != null)
                        {
                            transformerRatio = incomingCircuit.UpsOutputTransformer.TransformerRatio(true);
                        }

                        if (FebCalcObject.m_BrgProtectiveDevices[RenroLin.CircuitProtectiveDeviceEnum.UpsSwitch].IsExisting)
                        {
                            InShortCircuitDevice = transformerRatio * FebCalcObject.m_BrgProtectiveDevices[RenroLin.CircuitProtectiveDeviceEnum.UpsSwitch]
                                                                                                              .ProtectiveDeviceInCircuit.ThermalSetValueInAmp;
                        
                            // I_(nf)
                            InOverloadDevice = InShortCircuitDevice;
                        }
                    }
                    else if (incomingCircuit.UpsInCircuit.SeparateFeederStaticSwitch)
                    {
                        // With a separate feeder static switch, the ratio is the product of the
                        // UPS output transformer ratio and the UPS switch transformer ratio,
                        // whichever exist.
                        if (incomingCircuit.UpsOutputTransformer != null)
                        {
                            transformerRatio = incomingCircuit.UpsOutputTransformer.TransformerRatio(true);
                        }

                        if (incomingCircuit.UpsSwitchTransformer != null)
                        {
                            transformerRatio *= incomingCircuit.UpsSwitchTransformer.TransformerRatio(true);
                        }

                        if (FebCalcObject.m_BrgProtectiveDevices[RenroLin.CircuitProtectiveDeviceEnum.UpsSwitch].IsExisting)
                        {
                            InShortCircuitDevice = transformerRatio * FebCalcObject.m_BrgProtectiveDevices[RenroLin.CircuitProtectiveDeviceEnum.UpsSwitch]
                                                                                                              .ProtectiveDeviceInCircuit.ThermalSetValueInAmp;

                            // I_(nf)
                            InOverloadDevice = InShortCircuitDevice;
                        }
                    }
                    else if (incomingCircuit.UpsInCircuit.StaticSwitch)
                    {
                        // With a plain static switch, the ratio combines the UPS output
                        // transformer with the circuit's own transformer.
                        if (incomingCircuit.UpsOutputTransformer != null)
                        {
                            transformerRatio = incomingCircuit.UpsOutputTransformer.TransformerRatio(true);
                        }

                        if (incomingCircuit.TransformerInCircuit != null)
                        {
                            transformerRatio *= incomingCircuit.TransformerInCircuit.TransformerRatio(true);
                        }

                        if (FebCalcObject.m_BrgProtectiveDevices[RenroLin.CircuitProtectiveDeviceEnum.UpsSwitch].IsExisting)
                        {
                            InShortCircuitDevice = transformerRatio * FebCalcObject.m_BrgProtectiveDevices[RenroLin.CircuitProtectiveDeviceEnum.UpsSwitch]
                                                                                                              .ProtectiveDeviceInCircuit.ThermalSetValueInAmp;

                            // I_(nf)
                            InOverloadDevice = InShortCircuitDevice;
                        }
                    }
                }
                else
                {
                    // Without a UPS, the overload and short circuit devices are looked up through
                    // these two indices into FebCalcObject's protective device table.
                    RenroLin.CircuitProtectiveDeviceEnum primaryOverloadCableIndex = RenroLin.CircuitProtectiveDeviceEnum.Overload,
                                                                        primaryShortCircuitCableIndex = RenroLin.CircuitProtectiveDeviceEnum.ShortCircuit;

                    // Walks from the incoming circuit towards the supply, one feeding circuit at a
                    // time, until a short circuit device rating above zero is found or there is no
                    // circuit left. transformerRatio keeps growing across the steps, so a device
                    // found upstream is scaled by every transformer passed on the way.
                    while (true)
                    {
                        if (incomingCircuit.OverloadCircuitProtectiveDevice != null && incomingCircuit.IsOverloadCircuitProtectiveDeviceAtEnd &&
                            FebCalcObject.m_BrgProtectiveDevices[primaryOverloadCableIndex].IsExisting)
                        {
                            // The overload device counts only when it sits at the end of the
                            // circuit. It is read before this circuit's transformer ratio is
                            // applied, because it lies on the load side of that transformer.
                            InOverloadDevice = transformerRatio * FebCalcObject.m_BrgProtectiveDevices[primaryOverloadCableIndex]
                                                                    .ProtectiveDeviceInCircuit.ThermalSetValueInAmp;
                        }

                        if (incomingCircuit.TransformerInCircuit != null)
                        {
                            // The short circuit device is read after multiplying by this circuit's
                            // transformer ratio. Example: ratio 2 and a thermal setting of 100 A
                            // give InShortCircuitDevice = 200 A.
                            transformerRatio *= incomingCircuit.TransformerInCircuit.TransformerRatio(true);
                        }

                        if (incomingCircuit.ShortCircuitCircuitProtectiveDevice != null &&
                            FebCalcObject.m_BrgProtectiveDevices[primaryShortCircuitCableIndex].IsExisting)
                        {
                            InShortCircuitDevice = transformerRatio * FebCalcObject.m_BrgProtectiveDevices[primaryShortCircuitCableIndex]
                                                                    .ProtectiveDeviceInCircuit.ThermalSetValueInAmp;
                        }

                        if (incomingCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.ShortCircuit)
                        {
                            // A device that provides short circuit protection only also stands in
                            // as the overload value.
                            InOverloadDevice = InShortCircuitDevice;
                        }

                        if (InShortCircuitDevice > 0 && InShortCircuitDevice > 0)
                        {
                            break;
                        }

                        // if there is nothing found on the incoming cable, try to check the next one if it exists
                        if (incomingCircuit.FedFrom == null)
                        {
                            // Setting the local to null ends the loop at the check below.
                            incomingCircuit = null;     // This to stop the searching on the while.
                        }
                        else
                        {
                            // Moves on to the circuit that feeds the upstream distributor.
                            incomingCircuit = incomingCircuit.FedFrom.FeedingCircuit;
                            primaryOverloadCableIndex = RenroLin.CircuitProtectiveDeviceEnum.Overload;
                            primaryShortCircuitCableIndex = RenroLin.CircuitProtectiveDeviceEnum.ShortCircuit;
                        }

                        if (incomingCircuit == null) break;
                    }
                }
            }

            // Shows the larger of the two device ratings. Example: short circuit 0 A and overload
            // 63 A show 63.
            txtInScPd.DoubleValue = Math.Max(InShortCircuitDevice, InOverloadDevice);
            if (txtInScPd.DoubleValue <= 0)
            {
                // When neither rating is above zero, the field is switched to string mode so that
                // "???" can be shown in place of a number.
                txtInScPd.ValueType = FebEditValueType.StringValue;
                txtInScPd.StringValue = "???";
                txtInScPd.ReadOnlyColour = FebEditColourType.Normal;
            }

            //-------------------------------------------------------

            ShowAggregatedCurrents();

            // DC systems label the two poles L+ and L-, while AC systems use L1 and L2.
            if (EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement))
            {
                lblIsumL1.Text = "L+";
                lblIsumL2.Text = "L-";
                lblInSumL1.Text = "L+";
                lblInSumL2.Text = "L-";
                lblVoltageL1L2.Text = "L+ - L-";
            }
            else
            {
                lblIsumL1.Text = "L1";
                lblIsumL2.Text = "L2";
                lblInSumL1.Text = "L1";
                lblInSumL2.Text = "L2";
                lblVoltageL1L2.Text = "L1-L2";
            }

            //-----------------------------------------------------------

            bool mayCalculateFaultCurrents = false;     // Used from below also
            #region CalculateFaultCurrents
            // calculate fault currents
            switch (FebCalcObject.MayCalculateFaultCurrents())
            {
                case RenroLin.FaultCurrentsCalculationEnum.OK:
                    mayCalculateFaultCurrents = true;
                    break;

                case RenroLin.FaultCurrentsCalculationEnum.DefinitionDataMissing:
                    txtFaultCurrentMessage.StringValue = FebText.GetRCString("IDS_MSG_BRG1");
                    break;

                case RenroLin.FaultCurrentsCalculationEnum.TransformerDataMissing:
                    txtFaultCurrentMessage.StringValue = FebText.GetRCString("IDS_MSG_BRG2");
                    break;

                case RenroLin.FaultCurrentsCalculationEnum.NetworkDataMissing:
                    txtFaultCurrentMessage.StringValue = FebText.GetRCString("IDS_MSG_BRG3");
                    break;
            }

            if (mayCalculateFaultCurrents)
            {
                // Even with an OK result, every cable in the circuit must have its cable data
                // filled in. The first one without it switches the dialog to the network data
                // message.
                foreach (RenroLin.BrgCircuitCable cable in FebCalcObject.m_BrgCables.Values)
                {
                    if ( ( cable.CableInCircuit != null )
                        && ( cable.CableInCircuit.CableBts == null ) )
                    {
                        txtFaultCurrentMessage.StringValue = FebText.GetRCString("IDS_MSG_BRG3");
                        mayCalculateFaultCurrents = false;
                        break;
                    }
                }
            }
            // The same applies to a BTS in the distributor: if one is present but has no BTS
            // selected, fault currents are not shown.
            if (   mayCalculateFaultCurrents
                && ( FebCalcObject.m_BrgBts[ RenroLin.BrgBtsEnum.BtsInDistributor ].BtsInCircuit != null )
                && ( FebCalcObject.m_BrgBts[ RenroLin.BrgBtsEnum.BtsInDistributor ].BtsInCircuit.BtsUsed == null ) )
            {
                txtFaultCurrentMessage.StringValue = FebText.GetRCString("IDS_MSG_BRG3");
                mayCalculateFaultCurrents = false;
            }
            // Either the fault current group or the message is shown, never both. The message is
            // moved onto the group's position so it takes the group's place.
            grpFaultCurrents.Visible = mayCalculateFaultCurrents;

            txtFaultCurrentMessage.Visible = !mayCalculateFaultCurrents;
            txtFaultCurrentMessage.Location = grpFaultCurrents.Location;

            if (mayCalculateFaultCurrents)
            {
                // Three-phase fault currents exist only for three-line arrangements. Magnitude and
                // power factor are taken from the stored complex currents.
                if (LiveConductorArrangement.Is3Line(ActiveDistributor.LiveConductorArrangement))
                {
                    txtIk3pMax.DoubleValue = ActiveDistributor.Ik3pMax.Magnitude;
                    txtIk3pMaxCosphi.DoubleValue = FebMath.PowerFactor(ActiveDistributor.Ik3pMax);

                    txtIk3pMin.DoubleValue = ActiveDistributor.Ik3pMin.Magnitude;
                    txtIk3pMinCosphi.DoubleValue = FebMath.PowerFactor(ActiveDistributor.Ik3pMin);
                }
                else
                {
                    txtIk3pMax.Visible = false;
                    txtIk3pMaxCosphi.Visible = false;
                    lbl3pMax.Visible = false;

                    txtIk3pMin.Visible = false;
                    txtIk3pMinCosphi.Visible = false;
                    lbl3pMin.Visible = false;
                }


                // Two-pole fault currents are shown for three-line and two-line arrangements and
                // for DC.
                if (LiveConductorArrangement.Is3Line(ActiveDistributor.LiveConductorArrangement) || LiveConductorArrangement.Is2Line(ActiveDistributor.LiveConductorArrangement) ||
                    EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement))
                {
                    txtIk2pMax.DoubleValue = ActiveDistributor.Ik2pMax.Magnitude;
                    txtIk2pMaxCosphi.DoubleValue = FebMath.PowerFactor(ActiveDistributor.Ik2pMax);
                    txtIk2pMin.DoubleValue = ActiveDistributor.Ik2pMin.Magnitude;
                    txtIk2pMinCosphi.DoubleValue = FebMath.PowerFactor(ActiveDistributor.Ik2pMin);
                }
                else
                {
                    txtIk2pMax.Visible = false;
                    txtIk2pMaxCosphi.Visible = false;
                    lbl2pMax.Visible = false;

                    txtIk2pMin.Visible = false;
                    txtIk2pMinCosphi.Visible = false;
                    lbl2pMin.Visible = false;
                }

                // Single-phase fault currents need a neutral conductor.
                if (LiveConductorArrangement.IsWithN(ActiveDistributor.LiveConductorArrangement))
                {
                    txtIk1pMax.DoubleValue = ActiveDistributor.Ik1pMax.Magnitude;
                    txtIk1pMaxCosphi.DoubleValue = FebMath.PowerFactor(ActiveDistributor.Ik1pMax);
                    txtIk1pMin.DoubleValue = ActiveDistributor.Ik1pMin.Magnitude;
                    txtIk1pMinCosphi.DoubleValue = FebMath.PowerFactor(ActiveDistributor.Ik1pMin);
                }
                else
                {
                    txtIk1pMax.Visible = false;
                    txtIk1pMaxCosphi.Visible = false;
                    lbl1pMax.Visible = false;

                    txtIk1pMin.Visible = false;
                    txtIk1pMinCosphi.Visible = false;
                    lbl1pMin.Visible = false;
                }

                // The maximum earth fault current is shown only for TN systems and those that
                // IsImpNet reports.
                if (EarthingArrangement.IsTN(ActiveDistributor.EarthingArrangement) || EarthingArrangement.IsImpNet(ActiveDistributor.EarthingArrangement))
                {
                    txtIefMax.DoubleValue = ActiveDistributor.IefMax.Magnitude;
                    txtIefMaxCosphi.DoubleValue = FebMath.PowerFactor(ActiveDistributor.IefMax);
                }
                else
                {
                    txtIefMax.Visible = false;
                    txtIefMaxCosphi.Visible = false;
                    lblEfMax.Visible = false;
                }
                // The minimum earth fault current and the peak current are shown only when they
                // are above zero, so a stored 0 hides the field rather than showing 0.
                if (ActiveDistributor.IefMin.Magnitude > 0)
                {
                    txtIefMin.DoubleValue = ActiveDistributor.IefMin.Magnitude;
                    txtIefMinCosphi.DoubleValue = FebMath.PowerFactor(ActiveDistributor.IefMin);
                }
                else
                {
                    txtIefMin.Visible = false;
                    txtIefMinCosphi.Visible = false;
                    lblEfMin.Visible = false;
                }

                if (ActiveDistributor.IpkMax > 0)
                {
                    txtIpkMax.DoubleValue = ActiveDistributor.IpkMax;
                }
                else
                {
                    txtIpkMax.Visible = false;
                    lblIpkMax.Visible = false;
                }

                // This DC block runs after the blocks above, so it overrides their visibility:
                // every cos phi field and the peak current are hidden, whatever was decided
                // earlier. The two-pole rows are relabelled as plain Ik max and Ik min, since DC
                // has no separate fault types to tell apart.
                if (EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement))
                {
                    lblPg1_Db_Cosphi.Visible = false;
                    lblPg1_Db_Cosphi_Phi.Visible = false;
                    txtIk3pMaxCosphi.Visible = false;
                    txtIk3pMinCosphi.Visible = false;
                    txtIk2pMaxCosphi.Visible = false;
                    txtIk2pMinCosphi.Visible = false;
                    txtIk1pMaxCosphi.Visible = false;
                    txtIk1pMinCosphi.Visible = false;
                    txtIefMaxCosphi.Visible = false;
                    txtIefMinCosphi.Visible = false;
                    txtIpkMax.Visible = false;
                    lblIpkMax.Visible = false;
                    lbl2pMax.Text = "Ik max";
                    lbl2pMin.Text = "Ik min";
                }
            }
            #endregion

            //-----------------------------------------------------------
            if (FebPlant.PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents && grpVoltages.Visible)
            {
                // Recalculates the voltage vectors at this distributor before they are read. The
                // fields below depend on m_VoltageVectorsAtDistributor being filled by this call.
                FebCalcObject.CalculateVoltageDropToDistributer(false, ActiveDistributor);

                if (LiveConductorArrangement.IsWithN(ActiveDistributor.LiveConductorArrangement))
                {
                    // A line-to-neutral voltage is the magnitude of the difference of two complex
                    // vectors. Example: L1 = 230∠0° and N = 0 give 230 V.
                    txtVoltageL1N.DoubleValue = (FebCalcObject.m_VoltageVectorsAtDistributor[(int)RenroLin.PhaseEnum.L1]
                                                                        - FebCalcObject.m_VoltageVectorsAtDistributor[(int)RenroLin.PhaseEnum.N]).Magnitude;
                    txtVoltageL2N.DoubleValue = (FebCalcObject.m_VoltageVectorsAtDistributor[(int)RenroLin.PhaseEnum.L2]
                                                                        - FebCalcObject.m_VoltageVectorsAtDistributor[(int)RenroLin.PhaseEnum.N]).Magnitude;
                    txtVoltageL3N.DoubleValue = (FebCalcObject.m_VoltageVectorsAtDistributor[(int)RenroLin.PhaseEnum.L3]
                                                                        - FebCalcObject.m_VoltageVectorsAtDistributor[(int)RenroLin.PhaseEnum.N]).Magnitude;

                    // Each line-to-neutral field and its labels are visible only when that line
                    // conductor exists in the arrangement.
                    txtVoltageL1N.Visible = LiveConductorArrangement.IsWithL1(ActiveDistributor.LiveConductorArrangement);
                    txtVoltageL2N.Visible = LiveConductorArrangement.IsWithL2(ActiveDistributor.LiveConductorArrangement);
                    txtVoltageL3N.Visible = LiveConductorArrangement.IsWithL3(ActiveDistributor.LiveConductorArrangement);
                    lblVoltageL1N.Visible = LiveConductorArrangement.IsWithL1(ActiveDistributor.LiveConductorArrangement);
                    lblVoltageL2N.Visible = LiveConductorArrangement.IsWithL2(ActiveDistributor.LiveConductorArrangement);
                    lblVoltageL3N.Visible = LiveConductorArrangement.IsWithL3(ActiveDistributor.LiveConductorArrangement);
                    lblVoltageL1N_Unit.Visible = LiveConductorArrangement.IsWithL1(ActiveDistributor.LiveConductorArrangement);
                    lblVoltageL2N_Unit.Visible = LiveConductorArrangement.IsWithL2(ActiveDistributor.LiveConductorArrangement);
                    lblVoltageL3N_Unit.Visible = LiveConductorArrangement.IsWithL3(ActiveDistributor.LiveConductorArrangement);
                }
                else
                {
                    txtVoltageL1N.Visible = false;
                    txtVoltageL2N.Visible = false;
                    txtVoltageL3N.Visible = false;
                    lblVoltageL1N.Visible = false;
                    lblVoltageL2N.Visible = false;
                    lblVoltageL3N.Visible = false;
                    lblVoltageL1N_Unit.Visible = false;
                    lblVoltageL2N_Unit.Visible = false;
                    lblVoltageL3N_Unit.Visible = false;
                }
                // Line-to-line voltages are computed the same way. Example: 230∠0° − 230∠−120° has
                // a magnitude of about 398 V.
                txtVoltageL1L2.DoubleValue = (FebCalcObject.m_VoltageVectorsAtDistributor[(int)RenroLin.PhaseEnum.L1]
                                                                    - FebCalcObject.m_VoltageVectorsAtDistributor[(int)RenroLin.PhaseEnum.L2]).Magnitude;
                txtVoltageL1L3.DoubleValue = (FebCalcObject.m_VoltageVectorsAtDistributor[(int)RenroLin.PhaseEnum.L1]
                                                                    - FebCalcObject.m_VoltageVectorsAtDistributor[(int)RenroLin.PhaseEnum.L3]).Magnitude;
                txtVoltageL2L3.DoubleValue = (FebCalcObject.m_VoltageVectorsAtDistributor[(int)RenroLin.PhaseEnum.L2]
                                                                    - FebCalcObject.m_VoltageVectorsAtDistributor[(int)RenroLin.PhaseEnum.L3]).Magnitude;

                // On DC only the L1-L2 pair, labelled L+ - L- above, keeps its current visibility.
                // The two other pairs are hidden.
                if (EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement))
                {
                    txtVoltageL1L3.Visible = false;
                    txtVoltageL2L3.Visible = false;
                    lblVoltageL1L3.Visible = false;
                    lblVoltageL2L3.Visible = false;
                    lblVoltageL1L3_Unit.Visible = false;
                    lblVoltageL2L3_Unit.Visible = false;
                }
                else
                {
                    // On AC, a line-to-line field is visible only when both of its line conductors
                    // are present.
                    txtVoltageL1L2.Visible = LiveConductorArrangement.IsWithL1(ActiveDistributor.LiveConductorArrangement) && LiveConductorArrangement.IsWithL2(ActiveDistributor.LiveConductorArrangement);
                    txtVoltageL1L3.Visible = LiveConductorArrangement.IsWithL1(ActiveDistributor.LiveConductorArrangement) && LiveConductorArrangement.IsWithL3(ActiveDistributor.LiveConductorArrangement);
                    txtVoltageL2L3.Visible = LiveConductorArrangement.IsWithL2(ActiveDistributor.LiveConductorArrangement) && LiveConductorArrangement.IsWithL3(ActiveDistributor.LiveConductorArrangement);
                    lblVoltageL1L2.Visible = LiveConductorArrangement.IsWithL1(ActiveDistributor.LiveConductorArrangement) && LiveConductorArrangement.IsWithL2(ActiveDistributor.LiveConductorArrangement);
                    lblVoltageL1L3.Visible = LiveConductorArrangement.IsWithL1(ActiveDistributor.LiveConductorArrangement) && LiveConductorArrangement.IsWithL3(ActiveDistributor.LiveConductorArrangement);
                    lblVoltageL2L3.Visible = LiveConductorArrangement.IsWithL2(ActiveDistributor.LiveConductorArrangement) && LiveConductorArrangement.IsWithL3(ActiveDistributor.LiveConductorArrangement);
                    lblVoltageL1L2_Unit.Visible = LiveConductorArrangement.IsWithL1(ActiveDistributor.LiveConductorArrangement) && LiveConductorArrangement.IsWithL2(ActiveDistributor.LiveConductorArrangement);
                    lblVoltageL1L3_Unit.Visible = LiveConductorArrangement.IsWithL1(ActiveDistributor.LiveConductorArrangement) && LiveConductorArrangement.IsWithL3(ActiveDistributor.LiveConductorArrangement);
                    lblVoltageL2L3_Unit.Visible = LiveConductorArrangement.IsWithL2(ActiveDistributor.LiveConductorArrangement) && LiveConductorArrangement.IsWithL3(ActiveDistributor.LiveConductorArrangement);
                }
            }

            // In view-only mode the OK button is hidden.
            btnOK.Visible = !FebPlant.ViewPlantOnly;
        }
        #endregion
    }
}
