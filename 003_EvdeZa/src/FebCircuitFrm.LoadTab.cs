/*
 * Fills the load page of the circuit form from the active circuit, its terminator and the feeding
 * distributor. FillLoadTab picks one of five load-type pages by the terminator's runtime type. It
 * points the shared txtLoad*, txtSumLoad*, lblSumLoad* and pnlSumLoad fields at that page's
 * controls, then writes the common electrical values through those fields, so later code can work
 * on whichever page is showing. It also corrects a few model values before they are displayed,
 * colours aggregated currents above the feeding cable capacity, decides which transformer and UPS
 * options are offered and sets the tab order.
 */
#region Using directives

using Entities = FebUtil.Entities;
using System;
using System.Collections;

using System.ComponentModel;
using System.Windows.Forms;

using MelmeVik;
using FebUtil;
using FebDefinition;
using RenroLin;
using FebGui;
using FebGui.WinForms;

#endregion

namespace EvdeZa {
    public partial class FebCircuitFrm : FebDokBaseForm {
        /// <summary>
        /// ActiveCircuit, ActiveTerminator and ActiveDistributor must be set before this runs,
        /// since all three are read without null checks. ActiveUps, ActivePrimaryCable and
        /// ActiveSecondaryCable are each tested for null before use. The method writes to the model
        /// as well as to the controls, so calling it changes TeTime, CosPhi, NoOfLineConductors or
        /// HasSocketOutlets in the cases marked below.
        /// </summary>
        public void FillLoadTab() {
            // The page container stays hidden for the whole fill and is shown again near the end,
            // only after the load-type page has been chosen and filled.
            tabCtrl_Pages.Visible = false;

            // CheckMaxMin is cleared here and set again near the end. Every value and bound
            // written in between, including the trunking length to the left and the tap-off
            // distance, is therefore written with it off.
            FebEdit.CheckMaxMin = false;

            txtPg1_CircuitId.StringValue = ActiveCircuit.ReferenceDesignation;
            txtPg1_RefDesignation.StringValue = ActiveTerminator.ReferenceDesignation;
            txtPg1_Description.StringValue = ActiveTerminator.Description;
            txtPg1_Comments.StringValue = ActiveCircuit.Description;
            txtPg1_TerminalNo.StringValue = ActiveCircuit.TerminalNumber;

            // A three-line arrangement without a UPS sets three line conductors on the terminator
            // itself, so the change stays in the model and is not only shown.
            if (Entities.LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement) && ActiveUps == null) {
                ActiveTerminator.NoOfLineConductors = 3;
            }

            // On a DC distributor the power factor is fixed at 1 before it is displayed.
            // txtLoadCosphi is therefore written with 1 further down, even though the cos phi
            // controls of every page are hidden for DC.
            if (Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement)) {
                ActiveTerminator.CosPhi = 1;
            }

            // Distributors are handled first. Busbar trunking, itself a CircuitDistributor, takes
            // page 1, and every other distributor (distribution board, junction box, group node,
            // branch node) takes page 0.
            if (ActiveTerminator is CircuitDistributor) {
                Boolean showL1, showL2, showL3, showN;
                if (ActiveTerminator is CircuitBusbarTrunking) {
                    // The cos phi and apparent power controls are shown only for AC. The same
                    // six-control pattern repeats on every load-type page, each keyed on the
                    // distributor's earthing arrangement.
                    txtPg1_Bts_Cosphi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                    lblPg1_Bts_Cosphi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                    lblPg1_Bts_Cosphi_Phi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                    txtPg1_Bts_Sn.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                    lblPg1_Bts_Sn.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                    lblPg1_Bts_Sn_Unit.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);

                    txtPg1_BtsManufacturer.StringValue = ((CircuitBusbarTrunking)ActiveTerminator).Manufacturer;
                    txtPg1_BtsType.StringValue = ((CircuitBusbarTrunking)ActiveTerminator).TypeDesignation;
                    txtPg1_Bts_Tmp.DoubleValue = ((CircuitDistributor)ActiveTerminator).AmbientTemperature;

                    txtPg1_Bts_Length.DoubleValue = ((CircuitBusbarTrunking)ActiveTerminator).Length;
                    // The trunking length becomes the upper bound of the length to the left, and
                    // this bound is set before the stored length to the left is written.
                    txtPg1_Bts_LengthToLeft.MaxDoubleValue = ((CircuitBusbarTrunking)ActiveTerminator).Length;
                    txtPg1_Bts_LengthToLeft.DoubleValue = ((CircuitBusbarTrunking)ActiveTerminator).LengthToLeft;
                    chkPg1_Bts_EndFed.Checked = ((CircuitBusbarTrunking)ActiveTerminator).EndPointFeeding;
                    txtPg1_Bts_NoOfTapoffs.IntegerValue = ((CircuitBusbarTrunking)ActiveTerminator).NoOfTapOffs;
                    Boolean endPointFeeding = ((CircuitBusbarTrunking)ActiveTerminator).EndPointFeeding;
                    // The length to the left applies only when the trunking is not end-point fed.
                    // With end-point feeding, its field, caption and unit are hidden.
                    txtPg1_Bts_LengthToLeft.Visible = !endPointFeeding;
                    lblPg1_BtsLengthToLeft.Visible = !endPointFeeding;
                    lblPg1_BtsLengthToLeft_Unit.Visible = !endPointFeeding;

                    // Removal is enabled whenever a trunking selection exists. The remove and data
                    // buttons are shown only when that selection also holds a product, whose
                    // current carrying capacity then fills txtPg1_BtsIz; otherwise Iz shows 0.
                    btnPg1_RemoveBts.Enabled = ((CircuitBusbarTrunking)ActiveTerminator).BtsUsed != null;

                    if (((CircuitBusbarTrunking)ActiveTerminator).BtsUsed?.BtsUsed != null) {
                        txtPg1_BtsIz.DoubleValue = ((CircuitBusbarTrunking)ActiveTerminator).BtsUsed.BtsUsed.CurrentCarryingCapacity;
                        btnPg1_RemoveBts.Visible = true;

                        btnPg1_DataBts.Visible = true;
                    } else {
                        txtPg1_BtsIz.DoubleValue = 0;
                        btnPg1_RemoveBts.Visible = false;

                        btnPg1_DataBts.Visible = false;
                    }

                    // From here the shared load fields refer to the trunking page's controls. The
                    // common value writes at the end of the method, the sum-load block and the
                    // decimal settings all go through these aliases.
                    txtLoadIb = txtPg1_Bts_Ib;
                    txtLoadCosphi = txtPg1_Bts_Cosphi;
                    txtLoadPn = txtPg1_Bts_Pn;
                    txtLoadSn = txtPg1_Bts_Sn;
                    txtLoadUn = txtPg1_Bts_Un;
                    txtLoadUtilFactor = txtPg1_Bts_UtilFactor;
                    txtLoadDiversityFactor = txtPg1_Bts_DiversityFactor;

                    tabCtlPg1_Loadtype.SelectedIndex = 1;

                    txtSumLoadL1 = txtPg1_Bts_SumL1;
                    txtSumLoadL2 = txtPg1_Bts_SumL2;
                    txtSumLoadL3 = txtPg1_Bts_SumL3;
                    txtSumLoadN = txtPg1_Bts_SumN;

                    lblSumLoadL1 = lblPg1_Bts_SumL1;
                    lblSumLoadL2 = lblPg1_Bts_SumL2;
                    lblSumLoadL3 = lblPg1_Bts_SumL3;
                    lblSumLoadN = lblPg1_Bts_SumN;

                    lblSumLoadL1Unit = lblPg1_Bts_SumL1_Unit;
                    lblSumLoadL2Unit = lblPg1_Bts_SumL2_Unit;
                    lblSumLoadL3Unit = lblPg1_Bts_SumL3_Unit;
                    lblSumLoadNUnit = lblPg1_Bts_SumN_Unit;

                    pnlSumLoad = pnlPg1_Bts_SumLoad;

                    chkPg1_Bts_ReDistribute.Checked = ReDistributeTapOffs;

                } else {
                    txtPg1_Db_Cosphi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                    lblPg1_Db_Cosphi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                    lblPg1_Db_Cosphi_Phi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                    txtPg1_Db_Sn.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                    lblPg1_Db_Sn.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                    lblPg1_Db_Sn_Unit.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);

                    txtPg1_Db_Tmp.DoubleValue = ((CircuitDistributor)ActiveTerminator).AmbientTemperature;

                    // Other distributors point the same shared fields at page 0's controls, so the
                    // code after the type branches does not need to know which page is showing.
                    txtLoadIb = txtPg1_Db_Ib;
                    txtLoadCosphi = txtPg1_Db_Cosphi;
                    txtLoadPn = txtPg1_Db_Pn;
                    txtLoadSn = txtPg1_Db_Sn;
                    txtLoadUn = txtPg1_Db_Un;
                    txtLoadUtilFactor = txtPg1_Db_UtilFactor;
                    txtLoadDiversityFactor = txtPg1_Db_DiversityFactor;

                    txtSumLoadL1 = txtPg1_Db_SumL1;
                    txtSumLoadL2 = txtPg1_Db_SumL2;
                    txtSumLoadL3 = txtPg1_Db_SumL3;
                    txtSumLoadN = txtPg1_Db_SumN;

                    lblSumLoadL1 = lblPg1_Db_SumL1;
                    lblSumLoadL2 = lblPg1_Db_SumL2;
                    lblSumLoadL3 = lblPg1_Db_SumL3;
                    lblSumLoadN = lblPg1_Db_SumN;

                    lblSumLoadL1Unit = lblPg1_Db_SumL1_Unit;
                    lblSumLoadL2Unit = lblPg1_Db_SumL2_Unit;
                    lblSumLoadL3Unit = lblPg1_Db_SumL3_Unit;
                    lblSumLoadNUnit = lblPg1_Db_SumN_Unit;

                    pnlSumLoad = pnlPg1_Db_SumLoad;

                    // A junction box is offered a five-value usage list in place of the operation
                    // control and the EN61439 caption.
                    if (ActiveTerminator is JunctionBox) {
                        ArrayList la = new ArrayList();
                        la.Add(new JunctionBoxLoadTypeEnumItem(Entities.JunctionBoxLoadTypeEnum.JunctionBox));
                        la.Add(new JunctionBoxLoadTypeEnumItem(Entities.JunctionBoxLoadTypeEnum.Switch));
                        la.Add(new JunctionBoxLoadTypeEnumItem(Entities.JunctionBoxLoadTypeEnum.Luminaire));
                        la.Add(new JunctionBoxLoadTypeEnumItem(Entities.JunctionBoxLoadTypeEnum.SocketOutlet));
                        la.Add(new JunctionBoxLoadTypeEnumItem(Entities.JunctionBoxLoadTypeEnum.Heater));
                        // DataSource is set first, then the member names, and SelectedValue last,
                        // because selecting by value needs ValueMember to be known. The stored
                        // JunctionBoxUsage picks the entry.
                        cboPg1_Db_TerminationPoint.DataSource = la;
                        cboPg1_Db_TerminationPoint.DisplayMember = "JunctionBoxLoadTypeEnumText";
                        cboPg1_Db_TerminationPoint.ValueMember = "JunctionBoxLoadType";
                        cboPg1_Db_TerminationPoint.SelectedValue = ((JunctionBox)ActiveTerminator).JunctionBoxUsage;

                        cboPg1_Db_TerminationPoint.Visible = true;
                        lblPg1_Db_TerminationPoint.Visible = true;
                        cboPg1_Db_Operation.Visible = false;
                        lblPg1_Db_Operation.Visible = false;
                        lblPg1_Db_EN61439.Visible = false;

                        lblPg1_Db_Text.Text = FebText.GetRCString("txt_Junction_box_data");

                        // Utilization and diversity factors are shown only for luminaire, socket
                        // outlet and heater usage, and are hidden for a plain junction box or a
                        // switch.
                        Boolean showUtilDiv = ((JunctionBox)ActiveTerminator).JunctionBoxUsage != Entities.JunctionBoxLoadTypeEnum.JunctionBox &&
                            ((JunctionBox)ActiveTerminator).JunctionBoxUsage != Entities.JunctionBoxLoadTypeEnum.Switch;
                        txtPg1_Db_DiversityFactor.Visible = showUtilDiv;
                        lblPg1_Db_DiversityFactor.Visible = showUtilDiv;
                        txtPg1_Db_UtilFactor.Visible = showUtilDiv;
                        lblPg1_Db_UtilFactor.Visible = showUtilDiv;
                    } else {
                        cboPg1_Db_TerminationPoint.Visible = false;
                        lblPg1_Db_TerminationPoint.Visible = false;
                        txtPg1_Db_DiversityFactor.Visible = false;
                        lblPg1_Db_DiversityFactor.Visible = false;
                        txtPg1_Db_UtilFactor.Visible = false;
                        lblPg1_Db_UtilFactor.Visible = false;

                        // Any non-junction-box distributor hides the usage list and factor
                        // controls and fills the operation control. Its caption names a
                        // distribution board, a group node, or otherwise a branch node for any
                        // remaining distributor type.
                        FillDistributionBoardOperationControl();

                        if (ActiveTerminator is DistributionBoard) {
                            lblPg1_Db_Text.Text = FebText.GetRCString("txt_Distribution_board_data");
                        } else if (ActiveTerminator is GroupNode) {
                            lblPg1_Db_Text.Text = FebText.GetRCString("txt_Group_node_data");
                        } else {
                            lblPg1_Db_Text.Text = FebText.GetRCString("txt_Branch_node_data");
                        }
                    }

                    tabCtlPg1_Loadtype.SelectedIndex = 0;

                }

                // Runs for trunking and for other distributors alike, after the sum-load aliases
                // have been pointed at the chosen page.
                SetDistributionBoardEarthingArrangement(false);

                // Aggregated currents are read only for an existing circuit, with indexes 0 to 3
                // holding L1, L2, L3 and N. For a new circuit the whole sum panel is hidden and
                // none of the sum fields is written.
                if (!NewCircuit) {
                    txtSumLoadL1.DoubleValue = ((CircuitDistributor)ActiveTerminator).AggregatedLoadCurrents[0].Magnitude;
                    txtSumLoadL2.DoubleValue = ((CircuitDistributor)ActiveTerminator).AggregatedLoadCurrents[1].Magnitude;
                    txtSumLoadL3.DoubleValue = ((CircuitDistributor)ActiveTerminator).AggregatedLoadCurrents[2].Magnitude;
                    txtSumLoadN.DoubleValue = ((CircuitDistributor)ActiveTerminator).AggregatedLoadCurrents[3].Magnitude;

                    // On DC the first two sum fields are shown whatever the conductor arrangement,
                    // and are relabelled L+ and L- below. L3 and N follow the arrangement alone.
                    showL1 = Entities.LiveConductorArrangement.IsWithL1(ActiveTerminator.LiveConductorArrangement) ||
                        Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                    showL2 = Entities.LiveConductorArrangement.IsWithL2(ActiveTerminator.LiveConductorArrangement) ||
                        Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                    showL3 = Entities.LiveConductorArrangement.IsWithL3(ActiveTerminator.LiveConductorArrangement);
                    showN = Entities.LiveConductorArrangement.IsWithN(ActiveTerminator.LiveConductorArrangement);

                    // All four colours are reset to normal first, so a red mark from an earlier
                    // fill does not remain once a current is within the limit.
                    txtSumLoadL1.ReadOnlyColour = FebEditColourType.Normal;
                    txtSumLoadL2.ReadOnlyColour = FebEditColourType.Normal;
                    txtSumLoadL3.ReadOnlyColour = FebEditColourType.Normal;
                    txtSumLoadN.ReadOnlyColour = FebEditColourType.Normal;
                    // With a UPS the comparison is skipped and all four fields keep the normal
                    // colour.
                    if (ActiveUps == null) {
                        // With neither cable present the limit stays at 99999, and only currents
                        // above that are marked red.
                        double calcIz = 99999;
                        if (ActivePrimaryCable != null) {
                            // The primary cable's Iz is scaled by the input transformer ratio,
                            // then the secondary cable's Iz caps it. For example, primary Iz 100
                            // with ratio 2 gives 200, and secondary Iz 150 lowers it to 150. An L1
                            // current of 160 then turns L1 red, while 140 stays normal.
                            calcIz = FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].Iz;
                            if (ActiveInputTransformer != null) {
                                calcIz *= ActiveInputTransformer.TransformerRatio(true);
                            }
                        }
                        if (ActiveSecondaryCable != null) {
                            calcIz = Math.Min(calcIz, FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz);
                        }
                        if (((CircuitDistributor)ActiveTerminator).AggregatedLoadCurrents[0].Magnitude > calcIz) {
                            txtSumLoadL1.ReadOnlyColour = FebEditColourType.Red;
                        }
                        if (((CircuitDistributor)ActiveTerminator).AggregatedLoadCurrents[1].Magnitude > calcIz) {
                            txtSumLoadL2.ReadOnlyColour = FebEditColourType.Red;
                        }
                        if (((CircuitDistributor)ActiveTerminator).AggregatedLoadCurrents[2].Magnitude > calcIz) {
                            txtSumLoadL3.ReadOnlyColour = FebEditColourType.Red;
                        }
                        if (((CircuitDistributor)ActiveTerminator).AggregatedLoadCurrents[3].Magnitude > calcIz) {
                            txtSumLoadN.ReadOnlyColour = FebEditColourType.Red;
                        }
                    }

                    pnlSumLoad.Visible = true;
                    txtSumLoadL1.Visible = showL1;
                    txtSumLoadL2.Visible = showL2;
                    txtSumLoadL3.Visible = showL3;
                    txtSumLoadN.Visible = showN;
                    lblSumLoadL1.Visible = showL1;
                    lblSumLoadL2.Visible = showL2;
                    lblSumLoadL3.Visible = showL3;
                    lblSumLoadN.Visible = showN;
                    lblSumLoadL1Unit.Visible = showL1;
                    lblSumLoadL2Unit.Visible = showL2;
                    lblSumLoadL3Unit.Visible = showL3;
                    lblSumLoadNUnit.Visible = showN;
                    // Only the L1 and L2 captions change with DC. L3 and N keep their captions in
                    // every case.
                    if (Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement)) {
                        lblSumLoadL1.Text = "L+";
                        lblSumLoadL2.Text = "L-";
                    } else {
                        lblSumLoadL1.Text = "L1";
                        lblSumLoadL2.Text = "L2";
                    }
                } else {
                    pnlSumLoad.Visible = false;
                }
            } else if (ActiveTerminator is CircuitMotorLoad) {
                // Motors take page 2 and point all seven shared load fields at the motor page's
                // controls.
                txtPg1_Motor_Cosphi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                lblPg1_Motor_Cosphi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                lblPg1_Motor_Cosphi_Phi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                txtPg1_Motor_Sn.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                lblPg1_Motor_Sn.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                lblPg1_Motor_Sn_Unit.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);

                txtLoadIb = txtPg1_Motor_Ib;
                txtLoadCosphi = txtPg1_Motor_Cosphi;
                txtLoadPn = txtPg1_Motor_Pn;
                txtLoadSn = txtPg1_Motor_Sn;
                txtLoadUn = txtPg1_Motor_Un;
                txtLoadUtilFactor = txtPg1_Motor_UtilFactor;
                txtLoadDiversityFactor = txtPg1_Motor_DiversityFactor;

                txtPg1_Motor_Efficiency.DoubleValue = ((CircuitMotorLoad)ActiveTerminator).Efficiency;
                txtPg1_Motor_Startcurrent.DoubleValue = ((CircuitMotorLoad)ActiveTerminator).StartCurrentRatio;
                txtPg1_Motor_StartingTime.DoubleValue = ((CircuitMotorLoad)ActiveTerminator).StartingTime;

                // A motor with no starting time gets its TeTime cleared in the model and the
                // LocEXArea option hidden. The option's tick is then derived from TeTime: above
                // zero it is ticked and the Te field, caption and unit are shown, otherwise all
                // three are hidden.
                if (((CircuitMotorLoad)ActiveTerminator).StartingTime <= 0) {
                    ((CircuitMotorLoad)ActiveTerminator).TeTime = 0;
                    chkPg1_Motor_LocEXArea.Visible = false;
                } else {
                    chkPg1_Motor_LocEXArea.Visible = true;
                }

                txtPg1_Motor_TeTime.DoubleValue = ((CircuitMotorLoad)ActiveTerminator).TeTime;

                Boolean showTe;
                if (((CircuitMotorLoad)ActiveTerminator).TeTime > 0) {
                    chkPg1_Motor_LocEXArea.Checked = true;
                    showTe = true;
                } else {
                    chkPg1_Motor_LocEXArea.Checked = false;
                    showTe = false;
                }

                txtPg1_Motor_TeTime.Visible = showTe;
                lblPg1_Motor_TeTime.Visible = showTe;
                lblPg1_Motor_TeTime_Unit.Visible = showTe;

                tabCtlPg1_Loadtype.SelectedIndex = 2;

            } else if (ActiveTerminator is CircuitControlLoad) {
                // Control loads take page 3 and point only five of the shared fields. The
                // utilization and diversity aliases are left as they were, which is why their
                // writes are skipped for this type below.
                txtPg1_Ctrl_Cosphi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                lblPg1_Ctrl_Cosphi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                lblPg1_Ctrl_Cosphi_Phi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                txtPg1_Ctrl_Sn.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                lblPg1_Ctrl_Sn.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                lblPg1_Ctrl_Sn_Unit.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);

                txtLoadIb = txtPg1_Ctrl_Ib;
                txtLoadCosphi = txtPg1_Ctrl_Cosphi;
                txtLoadPn = txtPg1_Ctrl_Pn;
                txtLoadSn = txtPg1_Ctrl_Sn;
                txtLoadUn = txtPg1_Ctrl_Un;

                txtPg1_Ctrl_NoOfConductors.IntegerValue = ((CircuitControlLoad)ActiveTerminator).NoOfCores;

                tabCtlPg1_Loadtype.SelectedIndex = 3;

            } else {
                // Every terminator not matched above uses page 4, with all seven shared load
                // fields pointed at that page.
                txtPg1_Others_Cosphi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                lblPg1_Others_Cosphi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                lblPg1_Others_Cosphi_Phi.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                txtPg1_Others_Sn.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                lblPg1_Others_Sn.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);
                lblPg1_Others_Sn_Unit.Visible = !Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement);

                txtLoadIb = txtPg1_Others_Ib;
                txtLoadCosphi = txtPg1_Others_Cosphi;
                txtLoadPn = txtPg1_Others_Pn;
                txtLoadSn = txtPg1_Others_Sn;
                txtLoadUn = txtPg1_Others_Un;
                txtLoadUtilFactor = txtPg1_Others_UtilFactor;
                txtLoadDiversityFactor = txtPg1_Others_DiversityFactor;

                // Fixed loads get an eight-entry type list, bound in the same order as the
                // junction box list, and never offer the socket outlet option.
                if (ActiveTerminator is CircuitFixedLoad) {
                    ArrayList la = new ArrayList();
                    la.Add(new FixedLoadTypeEnumItem(Entities.FixedLoadTypeEnum.FixedLoad));
                    la.Add(new FixedLoadTypeEnumItem(Entities.FixedLoadTypeEnum.Luminaire));
                    la.Add(new FixedLoadTypeEnumItem(Entities.FixedLoadTypeEnum.Heater));
                    la.Add(new FixedLoadTypeEnumItem(Entities.FixedLoadTypeEnum.ExciterCircuit));
                    la.Add(new FixedLoadTypeEnumItem(Entities.FixedLoadTypeEnum.LiftingMagnet));
                    la.Add(new FixedLoadTypeEnumItem(Entities.FixedLoadTypeEnum.FireFighting));
                    la.Add(new FixedLoadTypeEnumItem(Entities.FixedLoadTypeEnum.SafetyService));
                    la.Add(new FixedLoadTypeEnumItem(Entities.FixedLoadTypeEnum.CurrentTransformer));
                    cboPg1_Others_TerminationPoint.DataSource = la;
                    cboPg1_Others_TerminationPoint.DisplayMember = "FixedLoadTypeEnumText";
                    cboPg1_Others_TerminationPoint.ValueMember = "FixedLoadType";
                    cboPg1_Others_TerminationPoint.SelectedValue = ((CircuitFixedLoad)ActiveTerminator).FixedLoadType;

                    cboPg1_Others_TerminationPoint.Visible = true;
                    lblPg1_Others_TerminationPoint.Visible = true;

                    lblPg1_Others_Text.Text = FebText.GetRCString("txt_Fixed_load_data");

                    chkPg1_Others_HasSocketOutlet.Visible = false;
                } else {
                    cboPg1_Others_TerminationPoint.Visible = false;
                    lblPg1_Others_TerminationPoint.Visible = false;

                    if (ActiveTerminator is CircuitVariableLoad) {
                        lblPg1_Others_Text.Text = FebText.GetRCString("txt_Variable_load_data");

                        // A socket outlet option is offered only for final-circuit design bases,
                        // with Ib in the range above 32 and up to 63, and without Class II or
                        // electrical separation protection. Outside these conditions the flag is
                        // cleared on the model, so the checkbox state read next is always false.
                        // DesignBasisEnum declares none of the final-circuit bases.
                        if (false) {
                            chkPg1_Others_HasSocketOutlet.Visible = true;
                        } else {
                            chkPg1_Others_HasSocketOutlet.Visible = false;
                            ((CircuitVariableLoad)ActiveTerminator).HasSocketOutlets = false;
                        }
                        chkPg1_Others_HasSocketOutlet.Checked = ((CircuitVariableLoad)ActiveTerminator).HasSocketOutlets;
                    } else if (ActiveTerminator is CircuitRingLoad) {
                        lblPg1_Others_Text.Text = FebText.GetRCString("txt_Ring_circuit_data");

                        chkPg1_Others_HasSocketOutlet.Visible = false;
                    }
                }

                tabCtlPg1_Loadtype.SelectedIndex = 4;
            }

            // Decimals shrink as power grows: 3 minus the truncated log10, clamped to 0..2. Pn 0.5
            // gives log10 −0.3, truncated to 0, so 3 decimals. Pn 25 gives 1, so 2 decimals. Pn
            // 150 gives 2, so 1 decimal. Pn 5000 gives 3, clamped to 2, so 1 decimal.
            txtLoadPn.MaxNumberOfDesimals = 3 - Math.Min(2, Math.Max(0, (int)Math.Log10(ActiveTerminator.Pn)));
            txtLoadSn.MaxNumberOfDesimals = 3 - Math.Min(2, Math.Max(0, (int)Math.Log10(ActiveTerminator.Sn)));

            // The common values go through the aliases chosen above, so they land on the page that
            // is selected. The decimal limits set just before apply to Pn and Sn as they are
            // written.
            txtLoadIb.DoubleValue = ActiveTerminator.Ib;
            txtLoadCosphi.DoubleValue = ActiveTerminator.CosPhi;
            txtLoadPn.DoubleValue = ActiveTerminator.Pn;
            txtLoadSn.DoubleValue = ActiveTerminator.Sn;
            txtLoadUn.DoubleValue = ActiveTerminator.Un;
            // Skipped for control loads because their branch did not re-point the utilization and
            // diversity aliases.
            if (!(ActiveTerminator is CircuitControlLoad)) {
                txtLoadUtilFactor.DoubleValue = ActiveTerminator.UtilizationFactor;
                txtLoadDiversityFactor.DoubleValue = ActiveTerminator.DiversityFactor;
            }

            SetLiveConductorArrangementCircuit(false);

            chkPg1_Dwelling.Visible = false;

            ShowPENsize();

            // The tap-off distance is offered only when the feeding distributor is busbar
            // trunking. Its bounds run from minus the length to the left up to the rest of the
            // length, so length 50 with 20 to the left allows −20 to 30.
            Boolean showBtsTapOffPosition = ActiveDistributor is CircuitBusbarTrunking;
            if (showBtsTapOffPosition) {
                txtPg1_BtsTapOffDistance.MinDoubleValue = -((CircuitBusbarTrunking)ActiveDistributor).LengthToLeft;
                txtPg1_BtsTapOffDistance.MaxDoubleValue = ((CircuitBusbarTrunking)ActiveDistributor).Length - ((CircuitBusbarTrunking)ActiveDistributor).LengthToLeft;
                txtPg1_BtsTapOffDistance.DoubleValue = FebCalcObject.m_BrgBts[BrgBtsEnum.BtsInTerminator].Length;
            }
            txtPg1_BtsTapOffDistance.Visible = showBtsTapOffPosition;
            lblPg1_BtsTapOffDistance.Visible = showBtsTapOffPosition;
            lblPg1_BtsTapOffDistance_Unit.Visible = showBtsTapOffPosition;

            // Un is editable only when an input transformer or a UPS is present. DC or
            // high-voltage feeding makes it read-only in every case.
            txtLoadUn.ReadOnly = ActiveInputTransformer == null && ActiveUps == null;
            if (Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement) || HighVoltageFeedingCircuit) {
                txtLoadUn.ReadOnly = true;
            }

            // Sub-circuits, DC or high-voltage feeding hide both the transformer and UPS options.
            // With a UPS present, only the UPS option is shown.
            if (NoOfSubCircuits > 0 || Entities.EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement) || HighVoltageFeedingCircuit) {
                chkPg1_Trafo.Visible = false;
                chkPg1_Ups.Visible = false;
            } else if (ActiveUps != null) {
                chkPg1_Ups.Visible = true;
                chkPg1_Trafo.Visible = false;
            } else {
                // Otherwise the transformer option is hidden only for ring loads and generators.
                // The UPS option is hidden when an input transformer exists, for ring loads,
                // generators, control loads, a branch node at either end, or when a UPS already
                // exists upstream.
                chkPg1_Trafo.Visible = !(ActiveTerminator is CircuitRingLoad || ActiveTerminator is CircuitGenerator);
                if (ActiveInputTransformer != null) {
                    chkPg1_Ups.Visible = false;
                } else {
                    chkPg1_Ups.Visible = !(ActiveTerminator is CircuitRingLoad || 
                        ActiveTerminator is CircuitGenerator || 
                        ActiveTerminator is BranchNode || 
                        ActiveDistributor is BranchNode || 
                        ActiveTerminator is CircuitControlLoad || 
                        FebCalcObject.m_UpsUpstream != null);
                }
            }

            // Checking is restored only after every value and bound above has been written.
            FebEdit.CheckMaxMin = true;

            tabCtrl_Pages.Visible = true;
            // Under Mono a tab control whose SelectedIndex is set while it is hidden keeps the page it showed before
            // in front (and TabPage.Visible does nothing there), so the other load-type pages are hidden.
            foreach (TabPage page in tabCtlPg1_Loadtype.TabPages) {
                if (page != tabCtlPg1_Loadtype.SelectedTab) page.Hide();
            }

            // Trunking is tested before CircuitDistributor because trunking is itself a
            // distributor and would otherwise get the distributor tab order.
            if (ActiveTerminator is CircuitBusbarTrunking) {
                SetTabOrderLoadBts();
            } else if (ActiveTerminator is CircuitDistributor) {
                SetTabOrderLoadDistributor();
            } else if (ActiveTerminator is CircuitMotorLoad) {
                SetTabOrderLoadMotor();
            } else if (ActiveTerminator is CircuitControlLoad) {
                SetTabOrderLoadControl();
            } else {
                SetTabOrderLoadOthers();
            }

        }
    }
}
