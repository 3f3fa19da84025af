/*
 * Sets, for each page of the circuit dialog, the order in which that page's controls are handed to
 * SetTabOrder, and resets dialog state when the form is hidden. Every SetTabOrder… method follows
 * the same sequence: it passes the shared TabCtrlList with false, clears it, adds the page's
 * controls in the wanted order, then passes it with true. TabCtrlList is one field shared by all
 * these methods, so the false call must run while the list still holds the previously listed
 * controls. The VisibleChanged handler replaces the two curve panels with new instances whenever
 * the form is hidden. If the dialog was not closed with OK, it also marks the dialog as cancelled
 * and calls Copy on each original equipment object that is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FebGui.Graphs;
using FebGui.WinForms;
using FebUtil;
using FebUtil.Entities.BaseClasses;

namespace EvdeZa {
    public partial class FebCircuitFrm : FebDokBaseForm {
        /// <summary>
        /// Builds the list for the Others load page. It holds 18 controls, or 19 when the Un text
        /// box is editable. The circuit id, terminal, description and load-type controls come
        /// first, then the Others-specific current, cos phi and power boxes, then the factors,
        /// design basis, option check boxes and comments.
        /// </summary>
        public void SetTabOrderLoadOthers() {
            // Gilt für die Seite Pg1_Others
            SetTabOrder(TabCtrlList, false);
            // Clearing must come after the false call. Once the list is cleared it no longer holds
            // the earlier controls, so the false call could not reach them.
            TabCtrlList.Clear();
            TabCtrlList.Add(txtPg1_CircuitId);
            TabCtrlList.Add(txtPg1_TerminalNo);
            TabCtrlList.Add(txtPg1_Description);
            TabCtrlList.Add(cboPg1_LiveConductorArrangementCircuit);
            TabCtrlList.Add(txtPg1_BtsTapOffDistance);
            TabCtrlList.Add(chkPg1_Dwelling);
            TabCtrlList.Add(pnlPg1_LoadType);
            TabCtrlList.Add(cboPg1_Others_TerminationPoint);
            TabCtrlList.Add(txtPg1_Others_Ib);
            TabCtrlList.Add(txtPg1_Others_Cosphi);
            TabCtrlList.Add(txtPg1_Others_Pn);
            TabCtrlList.Add(txtPg1_Others_Sn);
            // ReadOnly is checked only when this method runs. If the Un box becomes editable or
            // read-only later, the list keeps its old content until this method is called again.
            if (!txtPg1_Others_Un.ReadOnly) {
                TabCtrlList.Add(txtPg1_Others_Un);
            }

            TabCtrlList.Add(txtPg1_Others_UtilFactor);
            TabCtrlList.Add(txtPg1_Others_DiversityFactor);
            TabCtrlList.Add(cboPg1_DesignBasis);
            TabCtrlList.Add(chkPg1_Trafo);
            TabCtrlList.Add(chkPg1_Ups);
            TabCtrlList.Add(txtPg1_Comments);
            // The order of the Add calls above is exactly the sequence passed here, so moving a
            // line moves that control in the order.
            SetTabOrder(TabCtrlList, true);
        }

        /// <summary>
        /// One list serves several design pages. Every control named here comes from the Pg9 set,
        /// whichever of those pages is shown.
        /// </summary>
        public void SetTabOrderDesign() {
            SetTabOrder(TabCtrlList, false);
            TabCtrlList.Clear();
            // Gilt für die Seiten Pg2_Design, Pg3_Design, Pg5_Design, Pg7_Design, Pg8_Design und Pg9_Design
            // Folgende Reihenfolge benutzen bei den Seiten Pg5_Design, Pg7_Design, Pg8_Design
            TabCtrlList.Add(grpPg9_PdInCircuit);
            // The five protective-device radio buttons come right after their group box. Each
            // later group box (OlPd, RcdRcm, Spd, Components, Cable, SecondaryCable) is likewise
            // followed directly by the controls named for it, so a group and its members stay next
            // to each other in the sequence.
            TabCtrlList.Add(rbPg9_Pd_None);
            TabCtrlList.Add(rbPg9_Pd_Combined);
            TabCtrlList.Add(rbPg9_Pd_Separate);
            TabCtrlList.Add(rbPg9_Pd_ShortCirc);
            TabCtrlList.Add(rbPg9_Pd_Overload);
            TabCtrlList.Add(grpPg9_OlPd);
            TabCtrlList.Add(chkPg9_OlPdLocAtLoad);
            TabCtrlList.Add(grpPg9_RcdRcm);
            TabCtrlList.Add(chkPg9_Rcd);
            TabCtrlList.Add(chkPg9_Rcm);
            // The release current box, RCD type combo box and reference designation sit between
            // the RCD/RCM check boxes and the two RCD location check boxes. New RCD fields belong
            // in this block to keep the group together.
            TabCtrlList.Add(txtPg9_ReleaseCurrent);
            TabCtrlList.Add(cboPg9_RcdType);
            TabCtrlList.Add(txtPg9_RefDesRcdRcm);
            TabCtrlList.Add(chkPg9_RcdLocAtLoad);
            TabCtrlList.Add(chkPg9_RcdLocAfterSwitch);
            TabCtrlList.Add(grpPg9_Spd);
            TabCtrlList.Add(chkPg9_SpdMounted);
            TabCtrlList.Add(cboPg9_SpdType);
            TabCtrlList.Add(txtPg9_RefDesSpd);
            TabCtrlList.Add(chkPg9_SpdLocAtLoad);
            TabCtrlList.Add(grpPg9_Components);
            TabCtrlList.Add(cboPg9_SwitchType);
            TabCtrlList.Add(chkPg9_SwitchLocAtLoad);
            TabCtrlList.Add(txtPg9_RefDesSwitch);
            TabCtrlList.Add(txtPg9_RefDesMeter);
            // The earth electrode check box is followed directly by its type combo box. The UPS
            // page uses the same pair order.
            TabCtrlList.Add(chkPg9_EarthElectrode);
            TabCtrlList.Add(cboPg9_EarthElectrodeType);
            TabCtrlList.Add(chkPg9_EquipotentialBonding);
            TabCtrlList.Add(chkPg9_RequireRCD);
            TabCtrlList.Add(chkPg9_ShortCircuitProof);
            TabCtrlList.Add(chkPg9_Max25Vtouch);
            TabCtrlList.Add(chkPg9_StationEquip);
            TabCtrlList.Add(chkPg9_DoubleReinfIns);
            TabCtrlList.Add(chkPg9_ElectricalSeparation);
            TabCtrlList.Add(chkPg9_PdInEveryConductor);
            TabCtrlList.Add(chkPg9_BrInCpcOnEarthFault);
            TabCtrlList.Add(chkPg9_SelToFEL);
            TabCtrlList.Add(chkPg9_PdI2LessIz);
            TabCtrlList.Add(txtPg9_LowTestCurrForEquip);
            TabCtrlList.Add(grpPg9_Cable);
            TabCtrlList.Add(chkPg9_CablePrimary);
            TabCtrlList.Add(chkPg9_CableSecondary);
            TabCtrlList.Add(grpPg9_SecondaryCable);
            TabCtrlList.Add(chkPg9_CableDownstreamOlPd);
            TabCtrlList.Add(chkPg9_CableDownstreamRcdRcm);
            TabCtrlList.Add(chkPg9_CableDownstreamSwitch);
            // The four shared dialog buttons close the list. They are the same controls on every
            // page list that includes them, and they appear in the same relative order here.
            TabCtrlList.Add(btnDesign);
            TabCtrlList.Add(btnDiscrimination);
            TabCtrlList.Add(btnOk);
            TabCtrlList.Add(btnCancel);
            SetTabOrder(TabCtrlList, true);
        }

        /// <summary>
        /// Generator page list: identification and design basis first, then rated data, reactances,
        /// resistance and time constants. The voltage regulator block follows, then the transformer
        /// check box, and then the page's own select and register buttons before the shared
        /// buttons.
        /// </summary>
        public void SetTabOrderGenerator() {
            // Gilt für die Seite Pg12_Generator
            SetTabOrder(TabCtrlList, false);
            TabCtrlList.Clear();
            TabCtrlList.Add(txtPg12_CircuitId);
            TabCtrlList.Add(txtPg12_TerminalNo);
            TabCtrlList.Add(txtPg12_RefDesignation);
            TabCtrlList.Add(txtPg12_Description);
            TabCtrlList.Add(cboPg12_DesignBasis);
            TabCtrlList.Add(txtPg12_BtsTapOffDistance);
            TabCtrlList.Add(txtPg12_GeneratorManufacturer);
            TabCtrlList.Add(txtPg12_GeneratorType);
            TabCtrlList.Add(txtPg12_RatedVoltUn);
            TabCtrlList.Add(txtPg12_RatedTotPower);
            TabCtrlList.Add(txtPg12_RatedCosPhi);
            TabCtrlList.Add(txtPg12_RatedPowerPn);
            TabCtrlList.Add(txtPg12_DesCurrIb);
            TabCtrlList.Add(txtPg12_SubTransReactXd);
            TabCtrlList.Add(txtPg12_TransReactXd);
            TabCtrlList.Add(txtPg12_SyncReactance);
            TabCtrlList.Add(txtPg12_NegSeqImpX2);
            TabCtrlList.Add(txtPg12_ZeroSeqReactX0);
            TabCtrlList.Add(txtPg12_ResistRa);
            TabCtrlList.Add(txtPg12_SubTransTd);
            TabCtrlList.Add(txtPg12_TransTimeConstTd);
            TabCtrlList.Add(chkPg12_VoltageRegulator);
            // The current and two time boxes are kept directly behind the voltage regulator check
            // box so they follow it in the sequence.
            TabCtrlList.Add(txtPg12_CurrAtFullOpen);
            TabCtrlList.Add(txtPg12_TimeRegStart);
            TabCtrlList.Add(txtPg12_TimeToFullOpen);
            TabCtrlList.Add(chkPg12_Trafo);
            TabCtrlList.Add(btnPg12_SelectGenerator);
            TabCtrlList.Add(btnPg12_AddToReg);
            TabCtrlList.Add(btnDesign);
            TabCtrlList.Add(btnDiscrimination);
            TabCtrlList.Add(btnOk);
            TabCtrlList.Add(btnCancel);
            SetTabOrder(TabCtrlList, true);
        }

        /// <summary>
        /// UPS page list. Unlike the generator and transformer lists, it includes btnDiscrimination
        /// but not btnDesign among the closing shared buttons.
        /// </summary>
        public void SetTabOrderUps() {
            // Gilt für die Seite Pg2_Ups
            SetTabOrder(TabCtrlList, false);
            TabCtrlList.Clear();

            TabCtrlList.Add(txtPg2_UpsReferenceDesignation);
            TabCtrlList.Add(txtPg2_UpsManufacturer);
            TabCtrlList.Add(txtPg2_UpsType);
            TabCtrlList.Add(txtPg2_UpsPower);
            TabCtrlList.Add(grpPg2_UpsRatedVoltage);
            TabCtrlList.Add(txtPg2_UpsUnPrimary);
            TabCtrlList.Add(txtPg2_UpsUnSecondary);
            TabCtrlList.Add(grpPg2_UpsRatedCurrent);
            TabCtrlList.Add(txtPg2_UpsInPrimary);
            TabCtrlList.Add(txtPg2_UpsInSecondary);
            // The short-circuit power group box has no controls of its own after it. The
            // short-time and long-time group boxes follow, each with its current and maximum time
            // boxes.
            TabCtrlList.Add(grpPg2_UpsShortCircuitPower);
            TabCtrlList.Add(grpPg2_UpsShortTime);
            TabCtrlList.Add(txtPg2_UpsShortTimeCurrent);
            TabCtrlList.Add(txtPg2_UpsShortTimeMaxTime);
            TabCtrlList.Add(grpPg2_UpsLongTime);
            TabCtrlList.Add(txtPg2_UpsLongTimeCurrent);
            TabCtrlList.Add(txtPg2_UpsLongTimeMaxTime);
            TabCtrlList.Add(txtPg2_UpsMaxThermalOverload);

            // The static switch block begins with its group box and check box, followed by the
            // switch values, the separate-feeder check box and its circuit id, and then the
            // internal protection and internal transformer check boxes.
            TabCtrlList.Add(grpPg2_UpsStaticSwitch);
            TabCtrlList.Add(chkPg2_UpsStaticSwitch);
            TabCtrlList.Add(txtPg2_UpsSwitchI2t);
            TabCtrlList.Add(txtPg2_UpsSwitchIpeak);
            TabCtrlList.Add(txtPg2_UpsSwitchTime);
            TabCtrlList.Add(chkPg2_UpsSwitchSeparateFeeder);
            TabCtrlList.Add(txtPg2_UpsSwitchCircuitId);
            TabCtrlList.Add(chkPg2_UpsSwitchInternalProtected);
            TabCtrlList.Add(chkPg2_UPSInternalTrafo);

            TabCtrlList.Add(chkPg2_UpsEarthElectrode);
            TabCtrlList.Add(cboPg2_UpsEarthElectrodeType);
            TabCtrlList.Add(chkPg2_UpsEquipotentialBonding);

            TabCtrlList.Add(grpPg2_UpsInput);
            // The four input radio buttons follow their group box, and the six output radio
            // buttons follow theirs below. Adding a radio button to either group means adding it
            // here too, or it is left out of the list.
            TabCtrlList.Add(rbPg2_UPS_Input1);
            TabCtrlList.Add(rbPg2_UPS_Input2);
            TabCtrlList.Add(rbPg2_UPS_Input3);
            TabCtrlList.Add(rbPg2_UPS_Input4);

            TabCtrlList.Add(grpPg2_UpsOutput);
            TabCtrlList.Add(rbPg2_UPS_Output1);
            TabCtrlList.Add(rbPg2_UPS_Output2);
            TabCtrlList.Add(rbPg2_UPS_Output3);
            TabCtrlList.Add(rbPg2_UPS_Output4);
            TabCtrlList.Add(rbPg2_UPS_Output5);
            TabCtrlList.Add(rbPg2_UPS_Output6);

            // The UPS select and register buttons come before the shared buttons, the same pattern
            // as on the generator and transformer pages.
            TabCtrlList.Add(btnPg2_SelectUps);
            TabCtrlList.Add(btnPg2_AddToReg);
            TabCtrlList.Add(btnDiscrimination);
            TabCtrlList.Add(btnOk);
            TabCtrlList.Add(btnCancel);
            SetTabOrder(TabCtrlList, true);
        }

        /// <summary>
        /// Transformer list with 25 entries. Identification fields are followed by capacity and
        /// vector group, the three groups for rated voltage, short-circuit voltage and zero
        /// sequence, the cable and inrush entries, and then the buttons.
        /// </summary>
        public void SetTabOrderTransformer() {
            // Gilt für die Seiten Pg3_Transformer, Pg4_TransformerSwitch
            SetTabOrder(TabCtrlList, false);
            TabCtrlList.Clear();

            TabCtrlList.Add(txtPg3_TransformerReferenceDesignation);
            TabCtrlList.Add(txtPg3_TransformerManufacturer);
            TabCtrlList.Add(txtPg3_TransformerType);

            TabCtrlList.Add(txtPg3_TrafoCapacity);
            TabCtrlList.Add(cboPg3_TrafoVectorGroup);

            TabCtrlList.Add(grpPg3_RatedVoltage);
            TabCtrlList.Add(txtPg3_RatedV_Primary);
            TabCtrlList.Add(txtPg3_RatedV_Secondary);

            TabCtrlList.Add(grpPg3_ShortCircuitVoltage);
            TabCtrlList.Add(txtPg3_TrafoShortCirc_Ek);
            TabCtrlList.Add(txtPg3_TrafoShortCirc_Er);
            TabCtrlList.Add(txtPg3_TrafoShortCirc_Ex);

            TabCtrlList.Add(grpPg3_ZeroSequence);
            TabCtrlList.Add(txtPg3_TrafoZeroSeqImp_R0);
            TabCtrlList.Add(txtPg3_TrafoZeroSeqImp_X0);
            // The N-point earthed check box is placed inside the zero-sequence block, directly
            // after the R0 and X0 boxes.
            TabCtrlList.Add(chkPg3_TrafoNpointearthed);

            TabCtrlList.Add(chkPg3_TrafoCableOnPrimary);
            TabCtrlList.Add(chkPg3_TrafoCableOnSecondary);

            TabCtrlList.Add(txtPg3_InrushCurrent);

            TabCtrlList.Add(btnPg3_SelectTransformer);
            TabCtrlList.Add(btnPg3_AddToReg);
            TabCtrlList.Add(btnDesign);
            TabCtrlList.Add(btnDiscrimination);
            TabCtrlList.Add(btnOk);
            TabCtrlList.Add(btnCancel);
            SetTabOrder(TabCtrlList, true);
        }

        /// <summary>
        /// Distributed load list. It ends with the design basis combo box and holds none of the
        /// shared Design, Discrimination, OK or Cancel buttons. Description comes before terminal
        /// number here, the reverse of the Others page.
        /// </summary>
        public void SetTabOrderDistributedLoad() {
            // Gilt für die Seite Pg10_DistributedLoad
            SetTabOrder(TabCtrlList, false);
            TabCtrlList.Clear();

            TabCtrlList.Add(txtPg10_CircuitId);
            TabCtrlList.Add(txtPg10_Description);
            TabCtrlList.Add(txtPg10_TerminalNo);
            TabCtrlList.Add(cboPg10_LiveConductorArrangementCircuit);
            TabCtrlList.Add(chkPg10_DisconnectionTime);
            TabCtrlList.Add(txtPg10_NoOfPoints);
            TabCtrlList.Add(txtPg10_DistToFirstPoint);
            TabCtrlList.Add(txtPg10_DistBetweenPoints);
            TabCtrlList.Add(txtPg10_BranchLength);
            TabCtrlList.Add(txtPg10_PointIb);
            TabCtrlList.Add(txtPg10_PointCosPhi);
            TabCtrlList.Add(txtPg10_PointPn);
            TabCtrlList.Add(txtPg10_PointSn);
            // The four feeder select buttons sit between the point load values and the protection
            // check boxes: distribution feeder cable and busbar first, then branch feeder cable
            // and busbar.
            TabCtrlList.Add(btnPg10_DistributionFeederCableSelect);
            TabCtrlList.Add(btnPg10_DistributionFeederBtsSelect);
            TabCtrlList.Add(btnPg10_BranchFeederCableSelect);
            TabCtrlList.Add(btnPg10_BranchFeederBtsSelect);
            TabCtrlList.Add(chkPg10_OCPdAtEachBranch);
            TabCtrlList.Add(chkPg10_EquipotentialBonding);
            TabCtrlList.Add(chkPg10_RequireRCD);
            // The RCD check box is followed directly by its release current box.
            TabCtrlList.Add(chkPg10_Rcd);
            TabCtrlList.Add(txtPg10_RcdReleaseCurrent);
            TabCtrlList.Add(chkPg10_StatEquip);
            TabCtrlList.Add(chkPg10_ContactorInDistributionFeeder);
            TabCtrlList.Add(cboPg10_DesignBasis);

            SetTabOrder(TabCtrlList, true);
        }

        /// <summary>
        /// Protective device page: reference designation and backup table buttons first, then the
        /// red and blue comment boxes, then the device and cable buttons ahead of the shared
        /// buttons.
        /// </summary>
        public void SetTabOrderProtectiveDevice() {
            // Gilt für die Seite Pg13_ProtectiveDevice
            SetTabOrder(TabCtrlList, false);
            TabCtrlList.Clear();
            TabCtrlList.Add(txtPg13_RefDesignation);
            TabCtrlList.Add(btnPg13_ShowBackupTable);
            TabCtrlList.Add(btnPg13_FindBackupTable);

            TabCtrlList.Add(txtPg13_MsgRedComments);
            TabCtrlList.Add(txtPg13_MsgBlueComments);

            TabCtrlList.Add(btnPg13_Select);
            TabCtrlList.Add(btnPg13_Remove);
            TabCtrlList.Add(btnPg13_Data);
            TabCtrlList.Add(btnPg13_Adjustment);
            TabCtrlList.Add(btnPg13_Cable1);
            TabCtrlList.Add(btnPg13_Cable2);
            TabCtrlList.Add(btnPg13_Cable3);
            TabCtrlList.Add(btnPg13_Cable4);
            TabCtrlList.Add(btnDesign);
            TabCtrlList.Add(btnDiscrimination);
            TabCtrlList.Add(btnOk);
            TabCtrlList.Add(btnCancel);
            SetTabOrder(TabCtrlList, true);
        }

        /// <summary>
        /// Adjustment page: there are three blocks for thermal, short time and instantaneous. Each
        /// begins with its Use check box and continues with a combo box and text box for the
        /// current and, where present, the time.
        /// </summary>
        public void SetTabOrderProtectiveDeviceAdjustment() {
            // Gilt für die Seite Pg15_ProtDeviceAdj
            SetTabOrder(TabCtrlList, false);
            TabCtrlList.Clear();

            TabCtrlList.Add(chkPg15_Thermal_Use);
            TabCtrlList.Add(cboPg15_Thermal_I);
            TabCtrlList.Add(txtPg15_Thermal_I);
            TabCtrlList.Add(cboPg15_Thermal_T);
            TabCtrlList.Add(txtPg15_Thermal_T);

            TabCtrlList.Add(chkPg15_ShortTime_Use);
            // The short-time block has an extra I2t check box right after its Use box, giving it 6
            // entries against 5 for the thermal block and 3 for the instantaneous block.
            TabCtrlList.Add(chkPg15_ShortTime_I2t_Use);
            TabCtrlList.Add(cboPg15_ShortTime_I);
            TabCtrlList.Add(txtPg15_ShortTime_I);
            TabCtrlList.Add(cboPg15_ShortTime_T);
            TabCtrlList.Add(txtPg15_ShortTime_T);

            TabCtrlList.Add(chkPg15_Instantaneous_Use);
            TabCtrlList.Add(cboPg15_Instantaneous_I);
            TabCtrlList.Add(txtPg15_Instantaneous_I);

            TabCtrlList.Add(chkPg15_ShowAmpere);

            TabCtrlList.Add(btnPg15_Select);
            TabCtrlList.Add(btnPg15_Remove);
            TabCtrlList.Add(btnPg15_Data);
            TabCtrlList.Add(btnPg15_CurrentTime);
            TabCtrlList.Add(btnPg15_Cable1);
            TabCtrlList.Add(btnPg15_Cable2);
            TabCtrlList.Add(btnPg15_Cable3);
            TabCtrlList.Add(btnPg15_Cable4);
            TabCtrlList.Add(btnDesign);
            TabCtrlList.Add(btnDiscrimination);
            TabCtrlList.Add(btnOk);
            TabCtrlList.Add(btnCancel);
            SetTabOrder(TabCtrlList, true);
        }

        /// <summary>
        /// Discrimination page: the grid, device combo boxes and curve button come first. The same
        /// three setting blocks as on the adjustment page follow, built from the Pg16 controls.
        /// Here ShowAmpere comes before the blocks, while on the adjustment page it comes after
        /// them.
        /// </summary>
        public void SetTabOrderDiscrimination() {
            // Gilt für die Seite Pg16_Discrimination
            SetTabOrder(TabCtrlList, false);
            TabCtrlList.Clear();

            TabCtrlList.Add(dgwPg16_Discrimination);
            TabCtrlList.Add(cboPg16_ShowDeviceData);
            TabCtrlList.Add(btnPg16_ShowITCurves);
            TabCtrlList.Add(cboPg16_SetValuesDevice);

            TabCtrlList.Add(chkPg16_ShowAmpere);

            TabCtrlList.Add(chkPg16_Thermal_Use);
            TabCtrlList.Add(cboPg16_Thermal_I);
            TabCtrlList.Add(txtPg16_Thermal_I);
            TabCtrlList.Add(cboPg16_Thermal_T);
            TabCtrlList.Add(txtPg16_Thermal_T);

            TabCtrlList.Add(chkPg16_ShortTime_Use);
            TabCtrlList.Add(chkPg16_ShortTime_I2t_Use);
            TabCtrlList.Add(cboPg16_ShortTime_I);
            TabCtrlList.Add(txtPg16_ShortTime_I);
            TabCtrlList.Add(cboPg16_ShortTime_T);
            TabCtrlList.Add(txtPg16_ShortTime_T);

            TabCtrlList.Add(chkPg16_Instantaneous_Use);
            TabCtrlList.Add(cboPg16_Instantaneous_I);
            TabCtrlList.Add(txtPg16_Instantaneous_I);

            TabCtrlList.Add(btnDesign);
            TabCtrlList.Add(btnDiscrimination);
            TabCtrlList.Add(btnOk);
            TabCtrlList.Add(btnCancel);
            SetTabOrder(TabCtrlList, true);
        }

        /// <summary>
        /// This handler runs both when the form is shown and when it is hidden. Only the hide case
        /// does anything, so the panels created here are the ones seen the next time the form is
        /// shown.
        /// </summary>
        private void FebCircuitFrm_VisibleChanged(object sender /* As Object */, EventArgs e /* As System.EventArgs */) {
            if (Visible == false) {
                // Auf den Seiten Pg15_ProtDeviceAdj, Pg16_Discrimination befindet sich je ein Panel, auf dem ein
                // ITCurve eingezeichnet wird. Die Größe dieses Panels darf in Designtime nicht fest eingestellt werden. 
                // Es muss aber mindesten danach wieder die original Größe bekommen. Damit der Benutzer nicht bemerkt,
                // daß die Größe beim Schließen der Maske nochmals angepaßt wird, wird stattdessen in PnlCurveTime und
                // PnlDiscrimination jeweils ein neuer Control angelegt.
                pnlPg15_CurrentTime.Dispose();
                // Disposing a control removes it from its parent's Controls collection, so the old
                // panel does not remain beside the new one. The replacement gets fixed values:
                // location (382, 35), size 596 x 539 and tab index 392. A layout change on the
                // page therefore has to be carried into these numbers.
                pnlPg15_CurrentTime = new FebCurvePanel { Location = new Point(382, 35),
                                                          Name = "pnlPg15_CurrentTíme",
                                                          Size = new Size(596, 539),
                                                          TabIndex = 392,
                                                          BackColor = Color.White };

                // The new panel is not on any page until it is added here. BringToFront then
                // places it at the top of the page's z-order so sibling controls do not cover it.
                Pg15_ProtDeviceAdj.Controls.Add(pnlPg15_CurrentTime);
                pnlPg15_CurrentTime.BringToFront();

                pnlPg16_Discrimination.Dispose();
                // The discrimination page gets the same replacement, at location (331, 13) with
                // size 644 x 489 and tab index 393.
                pnlPg16_Discrimination = new FebCurvePanel { Location = new Point(331, 13),
                                                             Name = "pnlPg16_Discrimination",
                                                             Size = new Size(644, 489),
                                                             TabIndex = 393,
                                                             BackColor = Color.White };
                Pg16_Discrimination.Controls.Add(pnlPg16_Discrimination);
                pnlPg16_Discrimination.BringToFront();

                // Any result other than OK, for example Cancel, None or Abort, takes this path.
                if (DialogResult != DialogResult.OK) {
                    // The flag is set before SelectTab below, so anything triggered by that page
                    // change already reads it as true.
                    _CancelPressed = true;
                    // The page is selected by its Name string, so this text must match the Name of
                    // the dummy page in the designer.
                    tabCtrl_Pages.SelectTab("tabDummyPage");

                    // The reference is dropped before GC.Collect so the sub-dialog can be
                    // collected in this pass, provided nothing else still references it.
                    CircuitCableSubDlg = null;
                    GC.Collect();

                    // generator original und copy
                    if (GeneratorOriginal != null) {
                        // Every original/copy pair below follows one pattern: the copy first takes
                        // the original's Guid, then Copy is called on the original with the copy
                        // as argument. A non-null original requires a non-null copy, because
                        // setting Guid on a null copy throws NullReferenceException.
                        GeneratorCopy.Guid = GeneratorOriginal.Guid;
                        GeneratorOriginal.Copy(GeneratorCopy);
                    }

                    // inputTransformer original und copy
                    if (InputTransformerOriginal != null) {
                        // Input transformer pair, handled in the same Guid-then-Copy order. If the
                        // original is null, nothing is done and the copy is left as it is.
                        InputTransformerCopy.Guid = InputTransformerOriginal.Guid;
                        InputTransformerOriginal.Copy(InputTransformerCopy);
                    }

                    // outputTransformer original und copy
                    if (OutputTransformerOriginal != null) {
                        // Output transformer pair, handled in the same order.
                        OutputTransformerCopy.Guid = OutputTransformerOriginal.Guid;
                        OutputTransformerOriginal.Copy(OutputTransformerCopy);
                    }

                    // switchTransformer original und copy
                    if (SwitchTransformerOriginal != null) {
                        // Switch transformer pair, handled in the same order.
                        SwitchTransformerCopy.Guid = SwitchTransformerOriginal.Guid;
                        SwitchTransformerOriginal.Copy(SwitchTransformerCopy);
                    }

                    // ups original und copy
                    if (UpsOriginal != null) {
                        // UPS pair, the last of the five. It runs only on the non-OK path, so
                        // closing with OK leaves every copy untouched.
                        UpsCopy.Guid = UpsOriginal.Guid;
                        UpsOriginal.Copy(UpsCopy);
                    }
                }
            }
        }
    }
}
