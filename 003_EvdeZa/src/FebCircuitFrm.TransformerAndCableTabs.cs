/*
 * Fills the transformer page and the cable pages of the circuit dialogue from the active circuit
 * objects, and writes edited transformer fields back once they pass a check. The transformer fill
 * copies values from ActiveTransformer into the page controls. It also decides which cable
 * checkboxes are shown and editable, based on the terminator, the UPS and whether a high-voltage
 * circuit feeds this one. The cable fill picks a design-basis-specific cable sub-dialogue and one
 * of four tab pages, then hands it the circuit context and flags derived from earthing arrangement
 * and protection measures. It binds that page's controls to the sub-dialogue's generic slots
 * before asking it to fill them. Both fills hide tabCtrl_Pages while they work and show it at the
 * end, and the cable fill dereferences ActiveCircuit, ActiveDistributor, ActiveCable and
 * ActiveTerminator without null checks, so these must be set first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using TalmeRa;
using FebDokCable;
using SelteVel;
using FebUtil;
using FebUtil.Entities;
using FebGui.WinForms;
using MelmeVik;
using RenroLin;
using LorroMex;

namespace EvdeZa
{
    /// <summary>
    /// dialogue handles input and output for    
    ///     subdistributors
    ///     input and output switches
    ///     ups for non energy reserving installations
    ///     cables
    ///     busbar trunkings
    ///     input tranformers
    ///     output switches, external, external, high-voltage devices
    /// </summary>
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        ////////
        //
        // Pg 3

        /// <summary>
        /// Initializes and displays the input/output transformer page for a circuit
        /// </summary>
        private void FillTransformerTab()
        {
            // The tab control stays hidden while the controls are filled and is shown again at the
            // end, whether or not a transformer was present.
            tabCtrl_Pages.Visible = false;

            // With no active transformer none of the page controls are touched; only the counters
            // after this block are reset.
            if (ActiveTransformer != null)
            {
            /////
                // txt reference designation
                txtPg3_TransformerReferenceDesignation.StringValue = ActiveTransformer.ReferenceDesignation;
            /////
                // vector group
                SetTabOrderTransformer();
                ShowTransformerVectorGroup();

                ////////
                // 3PH49

                /////
                // cbo_Npointearthed
                if (ActiveTerminator is CircuitDistributor)
                {
                    // For a distributor terminator the neutral-earthed box is hidden when that
                    // distributor uses an IT arrangement, and its Checked state is not set in this
                    // branch, so it keeps what it held before; for any other terminator the box is
                    // always shown and loaded from ActiveTransformer.NeutralEarthed.
                    chkPg3_TrafoNpointearthed.Visible = !EarthingArrangement.IsIT((ActiveTerminator as CircuitDistributor).EarthingArrangement);
                }
                else
                {
                    chkPg3_TrafoNpointearthed.Visible = true;
                    chkPg3_TrafoNpointearthed.Checked = ActiveTransformer.NeutralEarthed;
                }

                // Only Enabled depends on a high-voltage feed; visibility still follows the rule
                // above, so the box can be shown but locked.
                chkPg3_TrafoNpointearthed.Enabled = !HighVoltageFeedingCircuit;

                ShowTransformerData();

                // The transformer's role decides which pair of cables sets the two checkboxes:
                // Normal reads the UPS switch cables, UpsOutput reads the UPS output cables, and
                // any other value reads ActivePrimaryCable and ActiveSecondaryCable. The default
                // label is written first but still matches only the values not listed.
                switch (ActiveTransformerFunction)
                { 
                    default:
                        chkPg3_TrafoCableOnPrimary.Checked = ActivePrimaryCable != null;
                        chkPg3_TrafoCableOnSecondary.Checked = ActiveSecondaryCable != null;
                        break;

                    case CircuitTransformerEnum.Normal:
                        chkPg3_TrafoCableOnPrimary.Checked = ActiveCircuit.UpsSwitchPrimaryCable != null;
                        chkPg3_TrafoCableOnSecondary.Checked = ActiveCircuit.UpsSwitchSecondaryCable != null;
                        break;
                    case CircuitTransformerEnum.UpsOutput:
                        chkPg3_TrafoCableOnPrimary.Checked = ActiveCircuit.UpsOutputPrimaryCable != null;
                        chkPg3_TrafoCableOnSecondary.Checked = ActiveCircuit.UpsOutputSecondaryCable != null;
                        break;
                }

                // On a high-voltage fed circuit only the primary cable option is hidden; the
                // secondary one stays visible.
                chkPg3_TrafoCableOnPrimary.Visible = !HighVoltageFeedingCircuit;

                if (ActiveUps != null)
                {
                    // With internal UPS transformers both cable options are fixed in whatever
                    // state the switch above gave them.
                    if (ActiveUps.InternalTransformers)
                    {
                        chkPg3_TrafoCableOnPrimary.Enabled = false;
                        chkPg3_TrafoCableOnSecondary.Enabled = false;
                    }
                    else
                    {
                        // Each box is editable only while the other one is checked, so a box that
                        // is the only one checked cannot be cleared. Example: primary checked and
                        // secondary clear gives primary disabled and secondary enabled; both
                        // checked leaves both editable; neither checked disables both.
                        chkPg3_TrafoCableOnPrimary.Enabled = chkPg3_TrafoCableOnSecondary.Checked;
                        // Reads the primary box's Checked value, which the previous line left
                        // unchanged because it only set Enabled.
                        chkPg3_TrafoCableOnSecondary.Enabled = chkPg3_TrafoCableOnPrimary.Checked;
                    }
                }
                else
                {
                    // Without a UPS both options are freely editable, whatever their checked
                    // state.
                    chkPg3_TrafoCableOnPrimary.Enabled = true;
                    chkPg3_TrafoCableOnSecondary.Enabled = true;
                }

            ////////
                // voltage drop       
                ShowTransformerVoltageDrop();
            }

            // These counters are reset to the same fixed values on every fill of the page,
            // including when no transformer is active.
            TrafoImpCounter = 3;

            // set z-values
            EzCounter = 1;
            ErCounter = 2;
            ExCounter = 3;

            // The page is shown only after every control above has its final value and state.
            tabCtrl_Pages.Visible = true;
        }
        private void txtPg3_TransformerReferenceDesignation_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The typed designation is tested together with the transformer's current designation;
            // a false result cancels validation. Nothing is stored in this handler; the Validated
            // handler does that.
            e.Cancel = !IsUnambiguousReferenceDesignationProvided(txtPg3_TransformerReferenceDesignation.StringValue,
                                                                ActiveTransformer.ReferenceDesignation);
        }
        private void txtPg3_TransformerReferenceDesignation_Validated(object sender, EventArgs e)
        {
            // The reference designation reaches the transformer only here, after the validating
            // step, whereas the manufacturer and type handlers below store inside their validating
            // handlers.
            ActiveTransformer.ReferenceDesignation = txtPg3_TransformerReferenceDesignation.StringValue;
        }
        private void txtPg3_TransformerManufacturer_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The new manufacturer text is checked together with the type designation already
            // stored on the transformer, so the pair is tested rather than the manufacturer alone.
            if (!CheckUnambiguousTransformerInPlant(txtPg3_TransformerManufacturer.StringValue, ActiveTransformer.Transformer.TransformerTypeDesignation))
            {
                // On failure focus returns to the field and the event is cancelled before the
                // assignment below, so the transformer keeps its previous manufacturer.
                txtPg3_TransformerManufacturer.Focus();
                e.Cancel = true;
                return;
            }
            // Stored directly in the validating handler once the check passes.
            ActiveTransformer.Transformer.TransformerManufacturer = txtPg3_TransformerManufacturer.StringValue;
        }
        private void txtPg3_TransformerType_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Mirror of the manufacturer check: the new type text is tested against the
            // manufacturer already stored. Example: if a new manufacturer was just accepted and
            // stored, this check pairs the type with that new value.
            if (!CheckUnambiguousTransformerInPlant(ActiveTransformer.Transformer.TransformerManufacturer, txtPg3_TransformerType.StringValue))
            {
                txtPg3_TransformerType.Focus();
                e.Cancel = true;
                return;
            }
            ActiveTransformer.Transformer.TransformerTypeDesignation = txtPg3_TransformerType.StringValue;
        }

        ////////
        //
        // Pg 11

        /// <summary>
        /// Fills the cable pages of the current circuit.
        /// </summary>
        /// <remarks>
        /// The page matching the design basis of the circuit is selected on tabCtrl_Pages:\n
        /// - NEK400, SS4241424Ed6 and all other design bases (Pg6_Cable_NEK400)\n
        /// - FEB'91       (Pg5_Cable_FEB91)\n
        /// - SS4241424Ed5 (Pg7_Cable_SEK96)\n
        /// - DK52_A       (Pg4_Cable_DK52A)\n
        /// </remarks>
        private void FillCableTabs()
        {
            // Hidden while the page is selected and filled so partly bound controls are not shown;
            // made visible again at the very end.
            tabCtrl_Pages.Visible = false;

            if (CircuitCableSubDlg != null)
            {
                // When a sub-dialogue exists from an earlier fill, the tab change handler runs
                // with null sender and arguments while CircuitCableSubDlg still refers to that
                // earlier instance, before it is replaced further down. On the first fill this
                // step is skipped.
                tabCtrl_Pages_SelectedIndexChanged(null, null);
            }

            CircuitCableDlg cableSubDlg;
            int tabCtrlPageIndex;

            // Order matters: IsNEK400 is tested first, so any basis it accepts never reaches the
            // later comparisons. Ed6 gets its own dialogue class but shares page index 0 with
            // NEK400, and any basis not matched falls back to the NEK400 dialogue on page 0. The
            // index chosen here selects the binding case in the switch below.
            if ( ActiveCircuit.DesignBasis.IsNEK400() )
            {
                cableSubDlg = new CircuitCableNEK400Dlg();
                tabCtrlPageIndex = 0;
            }
            else if (ActiveCircuit.DesignBasis == DesignBasisEnum.SS4241424_ED5)
            {
                cableSubDlg = new CircuitCableSS4241424Ed5Dlg();
                tabCtrlPageIndex = 2;
            }
            else if (ActiveCircuit.DesignBasis == DesignBasisEnum.SS4241424_ED6)
            {
                cableSubDlg = new CircuitCableSS4241424Ed6Dlg();
                tabCtrlPageIndex = 0;
            }
            else if (ActiveCircuit.DesignBasis == DesignBasisEnum.DK_IEC60364_52A)
            {
                cableSubDlg = new CircuitCableDK52ADlg();
                tabCtrlPageIndex = 3;
            }
            else if (ActiveCircuit.DesignBasis == DesignBasisEnum.FEB91)
            {
                cableSubDlg = new CircuitCableFEB91Dlg();
                tabCtrlPageIndex = 1;
            }
            else
            {
                cableSubDlg = new CircuitCableNEK400Dlg();
                tabCtrlPageIndex = 0;
            }
            // A new sub-dialogue is created on every call, so slots the chosen case does not bind
            // are left as a new instance has them rather than holding controls from a page shown
            // earlier. It is given this form and the calculation, wiring design and circuit
            // context the form is working with.
            cableSubDlg.CircuitDlg = this;
            cableSubDlg.FebCalcObject = FebCalcObject;

            cableSubDlg.WiringDesignObject = WiringDesignObject;

            cableSubDlg.ActiveDistributor = ActiveDistributor;

            cableSubDlg.ActiveCircuit = ActiveCircuit;
            cableSubDlg.ActiveTerminator = ActiveTerminator;

            cableSubDlg.CircuitCableBts = ActiveCable;

            cableSubDlg.CircuitCableFunction = ActiveCableFunction;

            // TN is judged from the feeding distributor's arrangement, not from the terminator.
            cableSubDlg.CircuitIsTN = EarthingArrangement.IsTN(ActiveDistributor.EarthingArrangement);
            if( ActiveTerminator is CircuitDistributor )
            {
                // For a distributor terminator the flag is true when that distributor is TN-C or
                // TN-C-S; for any other terminator it is true only when the feeding distributor's
                // live conductor arrangement is L1_L2_L3_PEN.
                cableSubDlg.CircuitIsTNC = EarthingArrangement.IsTN_C((ActiveTerminator as CircuitDistributor).EarthingArrangement) ||
                                            EarthingArrangement.IsTN_C_S((ActiveTerminator as CircuitDistributor).EarthingArrangement);
            }
            else 
            {
                cableSubDlg.CircuitIsTNC = ActiveDistributor.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_PEN;
            }


            // Set only when the circuit is laid short-circuit and earth-fault proof; otherwise
            // SingleCoreCablesRequired keeps the new sub-dialogue's default. The first matching
            // source wins: a generator makes it true for every cable function, a UPS only for the
            // UPS output primary or secondary cable, an input transformer only for the primary
            // cable, and otherwise only the secondary cable. Example: a circuit with both a UPS
            // and an input transformer and cable function Primary takes the UPS branch and gets
            // false.
            if (ActiveCircuit.ShortCircuitAndEarthFaultProofLaid)
            {
                if (ActiveGenerator != null)
                    cableSubDlg.SingleCoreCablesRequired = true;
                else if (ActiveUps != null)
                    cableSubDlg.SingleCoreCablesRequired =  ActiveCableFunction == CircuitCableEnum.UpsOutputPrimary ||
                                                            ActiveCableFunction == CircuitCableEnum.UpsOutputSecondary;
                else if (ActiveInputTransformer != null)
                    cableSubDlg.SingleCoreCablesRequired = ActiveCableFunction == CircuitCableEnum.Primary;
                else
                    cableSubDlg.SingleCoreCablesRequired = ActiveCableFunction == CircuitCableEnum.Secondary;
            }

            // With no CableBts selected yet the manufacturer starts as the literal Standard;
            // otherwise it follows the selected item.
            if (ActiveCable.CableBts == null)
                cableSubDlg.CableManufacturer = "Standard";
            else
                cableSubDlg.CableManufacturer = ActiveCable.CableBts.Manufacturer;

            // CableLaying is taken from the calculation object's entry for this cable function
            // without CopyShallow, unlike LoadLaying below, and then has its parallel cable count
            // set from the cable's NoOfParallelFeeders.
            cableSubDlg.CableLaying = FebCalcObject.m_BrgCables[ActiveCableFunction].CableLaying;
            cableSubDlg.CableLaying.NumberOfParallelCables = cableSubDlg.CircuitCableBts.NoOfParallelFeeders;

            // LoadLaying is handed a shallow copy of the stored value.
            cableSubDlg.LoadLaying = FebCalcObject.m_BrgCables[ActiveCableFunction].LoadLaying.CopyShallow();

            // Defaults before the rules below: a protective earth is required, and an insulated
            // PEN only when the circuit is protected by Class II.
            cableSubDlg.ProtectiveEarthRequired = true;
            cableSubDlg.InsulatedProtectiveEarthNeutralRequired = ActiveCircuit.ProtectedByClassII;

            
            // 3PH313
            if (ActiveTerminator is GroupNode ||
                ActiveCircuit.ProtectedByClassII ||
                ActiveCircuit.ProtectedByElectricalSeparation)
            {
                // The rules are tested in order and the first match wins. A group node terminator,
                // Class II or electrical separation drops the protective earth; for Class II the
                // insulated PEN flag stays true from the default even so.
                cableSubDlg.ProtectiveEarthRequired = false;
            }
            else if (ActiveCircuit.DesignBasis == DesignBasisEnum.FEB91)
            {
                // Under the FEB91 design basis the earth is dropped here whatever the earthing
                // arrangement.
                cableSubDlg.ProtectiveEarthRequired = false;
            }
            else if (EarthingArrangement.IsIT(FebCalcObject.m_BrgCables[ActiveCableFunction].EarthingArrangement) ||
                     EarthingArrangement.IsTT(FebCalcObject.m_BrgCables[ActiveCableFunction].EarthingArrangement))
            {
                // IT and TT are read from the calculation object's cable entry, not from the
                // distributor. The earth is dropped only when the terminator has its own earth
                // electrode or is a junction box or branch node. Example: a TT cable to a
                // terminator of another type with NoElectrode keeps the default, so the earth
                // stays required.
                if (ActiveTerminator.EarthElectrode != EarthElectrodeEnum.NoElectrode ||
                    ActiveTerminator is JunctionBox ||
                    ActiveTerminator is BranchNode)
                {
                    cableSubDlg.ProtectiveEarthRequired = false;
                }
            }
            else
            {
                // 3PH338
                if (ActiveTerminator is CircuitDistributor &&
                    ActiveUps == null &&
                    ActiveInputTransformer != null &&
                    ActiveCableFunction == CircuitCableEnum.Primary)
                {
                    // The remaining arrangements change the defaults only for the primary cable of
                    // an input transformer without a UPS feeding a distributor that is TN or
                    // ImpNet. There, an unearthed transformer neutral together with an earth
                    // electrode at the distributor makes both the earth and an insulated PEN
                    // required; every other case keeps the defaults.
                    if (EarthingArrangement.IsTN((ActiveTerminator as CircuitDistributor).EarthingArrangement) || EarthingArrangement.IsImpNet((ActiveTerminator as CircuitDistributor).EarthingArrangement))
                    {
                        if (!ActiveInputTransformer.NeutralEarthed &&
                            ActiveTerminator.EarthElectrode != EarthElectrodeEnum.NoElectrode)
                        {
                            cableSubDlg.ProtectiveEarthRequired = true;
                            cableSubDlg.InsulatedProtectiveEarthNeutralRequired = true;
                        }
                    }
                }
            }
            // A new protective device laying is created on each fill rather than taken from the
            // calculation object.
            cableSubDlg.ProteciveDeviceLaying = new ProtectiveDeviceLayingConfiguration();

            // Binds the chosen page's controls to the sub-dialogue's generic slots. Pages differ
            // in which slots they fill, and the slot numbers do not always match the page's own
            // control numbers.
            switch( tabCtrlPageIndex )
            {
                case 0: //NEK 400 / SS4241424Ed6
                    {
                        // This page binds its six method combos to slots 1 to 5 and 9, and puts
                        // the conductor temperature, use-as-cpc and external cpc size combos in
                        // slots 6, 7 and 8.
                        cableSubDlg.cboInstRefMet1 = cboPg6_CableRim1;
                        cableSubDlg.cboInstRefMet2 = cboPg6_CableRim2;
                        cableSubDlg.cboInstRefMet3 = cboPg6_CableRim3;
                        cableSubDlg.cboInstRefMet4 = cboPg6_CableRim4;
                        cableSubDlg.cboInstRefMet5 = cboPg6_CableRim5;
                        cableSubDlg.cboInstRefMet9 = cboPg6_CableRim6;
                        cableSubDlg.cboInstRefMet8 = cboPg6_CsaExtCpc;
                        cableSubDlg.cboInstRefMet7 = cboPg6_UseAsCpc;
                        cableSubDlg.cboInstRefMet6 = cboPg6_MaxOpTempCond;
                        cableSubDlg.cboManufacturer = cboPg6_Manufacturer;
                        cableSubDlg.lblInstRefMet6 = lblPg6_MaxOpTempCond;
                        cableSubDlg.lblInstRefMet6Unit = lblPg6_MaxOpTempCondUnit;
                        cableSubDlg.lblInstRefMet7 = lblPg6_UseAsCpc;
                        cableSubDlg.lblInstRefMet8 = lblPg6_CsaExtCpc;
                        cableSubDlg.lblInstRefMet8Unit = lblPg6_CsaExtCpcUnit;
                        // Only this page binds the armour picture, the armour-to-cpc current
                        // controls and the minimum Iz and Ib labels.
                        cableSubDlg.picCablePicture = picPg6_ArmourBmp;
                        cableSubDlg.txtIarmourIcpc = txtPg6_IarmIcpc;
                        cableSubDlg.lblIarmourIcpc = lblPg6_IarmIcpc;
                        cableSubDlg.lblIarmourIcpcUnit = lblPg6_IarmIcpcUnit;
                        cableSubDlg.lblManufacturer = lblPg6_Manufacturer;
                        cableSubDlg.txtReferenceDesignation = txtPg6_RefDesignation;
                        cableSubDlg.txtAmbientTemperature = txtPg6_AmbTemp;
                        cableSubDlg.lblAmbientTemperature = lblPg6_AmbTemp;
                        cableSubDlg.lblAmbientTemperatureUnit = lblPg6_AmbTempUnit;
                        cableSubDlg.txtUserCorrectionFactor = txtPg6_UserCorrFactor;
                        cableSubDlg.lblUserCorrectionFactor = lblPg6_UserCorrFactor;
                        cableSubDlg.txtCableBtsLength = txtPg6_Length;
                        cableSubDlg.txtIz = txtPg6_CircuitIz;
                        cableSubDlg.txtMinIz = txtPg6_MinCurCarCap;
                        cableSubDlg.lblMinIz = lblPg6_MinCurCarCap;
                        cableSubDlg.lblMinIzUnit = lblPg6_MinCurCarCapUnit;
                        cableSubDlg.txtIb = txtPg6_CircuitIb;
                        cableSubDlg.lblIb = lblPg6_CircuitIb;
                        cableSubDlg.lblIbUnit = lblPg6_CircuitIbUnit;
                        cableSubDlg.grpVoltageDrop = grpPg6_VoltageDrop;
                        cableSubDlg.txtVoltageDropTotal = txtPg6_VoltDrop_ToLoad;
                        cableSubDlg.txtVoltageDropDb = txtPg6_VoltDrop_ToLastDb;
                        cableSubDlg.txtVoltageDropCable = txtPg6_VoltDrop_AlongCable;
                        cableSubDlg.txtVoltageDropMaxLength = txtPg6_VoltDrop_MaxLength;
                        cableSubDlg.lblVoltageDropDb = lblPg6_VoltDrop_ToLastDb;
                        cableSubDlg.lblVoltageDropCable = lblPg6_VoltDrop_AlongCable;
                        cableSubDlg.lblVoltageDropMaxLength = lblPg6_VoltDrop_MaxLength;
                        cableSubDlg.lblVoltageDropDb_Unit = lblPg6_VoltDrop_ToLastDb_Unit;
                        cableSubDlg.lblVoltageDropCable_Unit = lblPg6_VoltDrop_AlongCable_Unit;
                        cableSubDlg.lblVoltageDropMaxLength_Unit = lblPg6_VoltDrop_MaxLength_Unit;
                        cableSubDlg.txtLoadActualVoltage = txtPg6_VoltLoadTerminal;
                        cableSubDlg.lblLoadActualVoltage = lblPg6_VoltLoadTerminal;
                        cableSubDlg.lblLoadActualVoltage_Unit = lblPg6_VoltLoadTerminal_Unit;
                        cableSubDlg.txtLoadRatedVoltage = txtPg6_UnForLoad;
                        cableSubDlg.txtCableBtsLosses = txtPg6_LossesInCable;
                        cableSubDlg.txtCableTypeConfiguration = txtPg6_CabletypeConfig;
                        cableSubDlg.lblCableTypeConfiguration = lblPg6_CabletypeConfig;
                        cableSubDlg.txtBtsTypeConfiguration = txtPg6_BusbarType;
                        cableSubDlg.lblBtsTypeConfiguration = lblPg6_BusbarType;
                        cableSubDlg.btnSelectCable = btnPg6_SelCable;
                        cableSubDlg.btnSelectBts = btnPg6_SelBusbar;
                        cableSubDlg.btnData = btnPg6_Data;

                        // The page is selected by name while tabCtrl_Pages is hidden. A standard
                        // TabControl raises SelectedIndexChanged when the selected page changes,
                        // and at that moment CircuitCableSubDlg is not yet the new sub-dialogue.
                        tabCtrl_Pages.SelectTab("Pg6_Cable_NEK400");

                        // The previous tab list is passed with false before it is cleared, then
                        // rebuilt for this page and passed again with true after FillPage. Every
                        // page starts with the designation box, lists its method group box before
                        // its combos, and ends with btnDesign and btnDiscrimination.
                        SetTabOrder(TabCtrlList, false);
                        TabCtrlList.Clear();
                        TabCtrlList.Add(txtPg6_RefDesignation);
                        TabCtrlList.Add(grpPg6_RIM);
                            TabCtrlList.Add(cboPg6_CableRim1);
                            TabCtrlList.Add(cboPg6_CableRim2);
                            TabCtrlList.Add(cboPg6_CableRim3);
                            TabCtrlList.Add(cboPg6_CableRim4);
                            TabCtrlList.Add(cboPg6_CableRim5);
                            TabCtrlList.Add(cboPg6_CableRim6);
                        TabCtrlList.Add(txtPg6_AmbTemp);
                        TabCtrlList.Add(txtPg6_UserCorrFactor);
                        TabCtrlList.Add(txtPg6_Length);
                        TabCtrlList.Add(cboPg6_Manufacturer);
                        TabCtrlList.Add(btnPg6_SelCable);
                        TabCtrlList.Add(txtPg6_CabletypeConfig);
                        TabCtrlList.Add(btnPg6_SelBusbar);
                        TabCtrlList.Add(txtPg6_BusbarType);
                        TabCtrlList.Add(cboPg6_UseAsCpc);
                        TabCtrlList.Add(cboPg6_MaxOpTempCond);
                        TabCtrlList.Add(cboPg6_CsaExtCpc);
                        TabCtrlList.Add(btnDesign);
                        TabCtrlList.Add(btnDiscrimination);
                        break;
                    }
                case 1: // FEB'91
                    {
                        // FEB'91 binds only method slots 1 and 3 and adds the parallel circuit
                        // count, which no other page binds.
                        cableSubDlg.cboInstRefMet1 = cboPg5_CableRim1;
                        cableSubDlg.cboInstRefMet3 = cboPg5_CableRim3;
                        cableSubDlg.txtNoOfParallelCircuits = txtPg5_NoOfParallelCircuits;
                        cableSubDlg.lblNoOfParallelCircuits = lblPg5_NoOfParallelCircuits;
                        cableSubDlg.cboManufacturer = cboPg5_Manufacturer;
                        cableSubDlg.lblManufacturer = lblPg5_Manufacturer;
                        cableSubDlg.txtReferenceDesignation = txtPg5_RefDesignation;
                        cableSubDlg.txtAmbientTemperature = txtPg5_AmbTemp;
                        cableSubDlg.lblAmbientTemperature = lblPg5_AmbTemp;
                        cableSubDlg.lblAmbientTemperatureUnit = lblPg5_AmbTemp_Unit;
                        cableSubDlg.txtUserCorrectionFactor = txtPg5_UserCorrFactor;
                        cableSubDlg.lblUserCorrectionFactor = lblPg5_UserCorrFactor;
                        cableSubDlg.txtCableBtsLength = txtPg5_Length;
                        cableSubDlg.txtCableTypeConfiguration = txtPg5_CabletypeConfig;
                        cableSubDlg.lblCableTypeConfiguration = lblPg5_CabletypeConfig;
                        cableSubDlg.txtBtsTypeConfiguration = txtPg5_BusbarType;
                        cableSubDlg.lblBtsTypeConfiguration = lblPg5_BusbarType;
                        cableSubDlg.txtIz = txtPg5_CircuitIz;
                        cableSubDlg.txtIb = txtPg5_CircuitIb;
                        cableSubDlg.grpVoltageDrop = grpPg5_VoltageDrop;
                        cableSubDlg.txtVoltageDropTotal = txtPg5_VoltDrop_ToLoad;
                        cableSubDlg.txtVoltageDropDb = txtPg5_VoltDrop_ToLastDb;
                        cableSubDlg.txtVoltageDropCable = txtPg5_VoltDrop_AlongCable;
                        cableSubDlg.txtVoltageDropMaxLength = txtPg5_VoltDrop_MaxLength;
                        cableSubDlg.lblVoltageDropDb = lblPg5_VoltDrop_ToLastDb;
                        cableSubDlg.lblVoltageDropCable = lblPg5_VoltDrop_AlongCable;
                        cableSubDlg.lblVoltageDropMaxLength = lblPg5_VoltDrop_MaxLength;
                        cableSubDlg.lblVoltageDropDb_Unit = lblPg5_VoltDrop_ToLastDb_Unit;
                        cableSubDlg.lblVoltageDropCable_Unit = lblPg5_VoltDrop_AlongCable_Unit;
                        cableSubDlg.lblVoltageDropMaxLength_Unit = lblPg5_VoltDrop_MaxLength_Unit;
                        cableSubDlg.txtLoadActualVoltage = txtPg5_VoltLoadTerminal;
                        cableSubDlg.lblLoadActualVoltage = lblPg5_VoltLoadTerminal;
                        cableSubDlg.lblLoadActualVoltage_Unit = lblPg6_VoltLoadTerminal_Unit;
                        cableSubDlg.txtLoadRatedVoltage = txtPg5_UnForLoad;
                        cableSubDlg.txtCableBtsLosses = txtPg5_LossesInCable;
                        cableSubDlg.btnSelectCable = btnPg5_SelCable;
                        cableSubDlg.btnSelectBts = btnPg5_SelBusbar;
                        cableSubDlg.btnData = btnPg5_Data;

                        // Same selection by page name as on the other pages; the name must match
                        // the tab page exactly.
                        tabCtrl_Pages.SelectTab("Pg5_Cable_FEB91");

                        // Rebuilt like the other pages, with the parallel circuit count placed
                        // after the ambient temperature.
                        SetTabOrder(TabCtrlList, false);
                        TabCtrlList.Clear();
                        TabCtrlList.Add(txtPg5_RefDesignation);
                        TabCtrlList.Add(grpPg5_RIM);
                            TabCtrlList.Add(cboPg5_CableRim1);
                            TabCtrlList.Add(cboPg5_CableRim3);
                        TabCtrlList.Add(txtPg5_AmbTemp);
                        TabCtrlList.Add(txtPg5_NoOfParallelCircuits);
                        TabCtrlList.Add(txtPg5_UserCorrFactor);
                        TabCtrlList.Add(txtPg5_Length);
                        TabCtrlList.Add(cboPg5_Manufacturer);
                        TabCtrlList.Add(btnPg5_SelCable);
                        TabCtrlList.Add(txtPg5_CabletypeConfig);
                        TabCtrlList.Add(btnPg5_SelBusbar);
                        TabCtrlList.Add(txtPg5_BusbarType);
                        TabCtrlList.Add(btnDesign);
                        TabCtrlList.Add(btnDiscrimination);
                        break;
                    }

                case 2: //SS4241424Ed5
                    {
                        // This page maps its nine method combos one-to-one onto slots 1 to 9.
                        cableSubDlg.cboInstRefMet1 = cboPg7_CableRim1;
                        cableSubDlg.cboInstRefMet2 = cboPg7_CableRim2;
                        cableSubDlg.cboInstRefMet3 = cboPg7_CableRim3;
                        cableSubDlg.cboInstRefMet4 = cboPg7_CableRim4;
                        cableSubDlg.cboInstRefMet5 = cboPg7_CableRim5;
                        cableSubDlg.cboInstRefMet6 = cboPg7_CableRim6;
                        cableSubDlg.cboInstRefMet7 = cboPg7_CableRim7;
                        cableSubDlg.cboInstRefMet8 = cboPg7_CableRim8;
                        cableSubDlg.cboInstRefMet9 = cboPg7_CableRim9;
                        cableSubDlg.cboManufacturer = cboPg7_Manufacturer;
                        cableSubDlg.lblManufacturer = lblPg7_Manufacturer;
                        cableSubDlg.txtReferenceDesignation = txtPg7_RefDesignation;
                        cableSubDlg.txtAmbientTemperature = txtPg7_AmbTemp;
                        cableSubDlg.lblAmbientTemperature = lblPg7_AmbTemp;
                        cableSubDlg.lblAmbientTemperatureUnit = lblPg7_AmbTemp_Unit;
                        cableSubDlg.txtUserCorrectionFactor = txtPg7_UserCorrFactor;
                        cableSubDlg.lblUserCorrectionFactor = lblPg7_UserCorrFactor;
                        cableSubDlg.txtCableBtsLength = txtPg7_Length;
                        cableSubDlg.txtCableTypeConfiguration = txtPg7_CabletypeConfig;
                        cableSubDlg.lblCableTypeConfiguration = lblPg7_CabletypeConfig;
                        cableSubDlg.txtBtsTypeConfiguration = txtPg7_BusbarType;
                        cableSubDlg.lblBtsTypeConfiguration = lblPg7_BusbarType;
                        cableSubDlg.txtIz = txtPg7_CircuitIz;
                        cableSubDlg.txtIb = txtPg7_CircuitIb;
                        cableSubDlg.grpVoltageDrop = grpPg7_VoltageDrop;
                        cableSubDlg.txtVoltageDropTotal = txtPg7_VoltDrop_ToLoad;
                        cableSubDlg.txtVoltageDropDb = txtPg7_VoltDrop_ToLastDb;
                        cableSubDlg.txtVoltageDropCable = txtPg7_VoltDrop_AlongCable;
                        cableSubDlg.txtVoltageDropMaxLength = txtPg7_VoltDrop_MaxLength;
                        cableSubDlg.lblVoltageDropDb = lblPg7_VoltDrop_ToLastDb;
                        cableSubDlg.lblVoltageDropCable = lblPg7_VoltDrop_AlongCable;
                        cableSubDlg.lblVoltageDropMaxLength = lblPg7_VoltDrop_MaxLength;
                        cableSubDlg.lblVoltageDropDb_Unit = lblPg7_VoltDrop_ToLastDb_Unit;
                        cableSubDlg.lblVoltageDropCable_Unit = lblPg7_VoltDrop_AlongCable_Unit;
                        cableSubDlg.lblVoltageDropMaxLength_Unit = lblPg7_VoltDrop_MaxLength_Unit;
                        cableSubDlg.txtLoadActualVoltage = txtPg7_VoltLoadTerminal;
                        cableSubDlg.lblLoadActualVoltage = lblPg7_VoltLoadTerminal;
                        cableSubDlg.lblLoadActualVoltage_Unit = lblPg7_VoltLoadTerminal_Unit;
                        cableSubDlg.txtLoadRatedVoltage = txtPg7_UnForLoad;
                        cableSubDlg.txtCableBtsLosses = txtPg7_LossesInCable;
                        cableSubDlg.btnSelectCable = btnPg7_SelCable;
                        cableSubDlg.btnSelectBts = btnPg7_SelBusbar;
                        cableSubDlg.btnData = btnPg7_Data;

                        // The page name refers to SEK96, but it is the page chosen for
                        // SS4241424_ED5 above.
                        tabCtrl_Pages.SelectTab("Pg7_Cable_SEK96");

                        // Rebuilt like the other pages, with all nine method combos after their
                        // group box.
                        SetTabOrder(TabCtrlList, false);
                        TabCtrlList.Clear();
                        TabCtrlList.Add(txtPg7_RefDesignation);
                        TabCtrlList.Add(grpPg7_RIM);
                            TabCtrlList.Add(cboPg7_CableRim1);
                            TabCtrlList.Add(cboPg7_CableRim2);
                            TabCtrlList.Add(cboPg7_CableRim3);
                            TabCtrlList.Add(cboPg7_CableRim4);
                            TabCtrlList.Add(cboPg7_CableRim5);
                            TabCtrlList.Add(cboPg7_CableRim6);
                            TabCtrlList.Add(cboPg7_CableRim7);
                            TabCtrlList.Add(cboPg7_CableRim8);
                            TabCtrlList.Add(cboPg7_CableRim9);
                        TabCtrlList.Add(txtPg7_AmbTemp);
                        TabCtrlList.Add(txtPg7_UserCorrFactor);
                        TabCtrlList.Add(txtPg7_Length);
                        TabCtrlList.Add(cboPg7_Manufacturer);
                        TabCtrlList.Add(btnPg7_SelCable);
                        TabCtrlList.Add(txtPg7_CabletypeConfig);
                        TabCtrlList.Add(btnPg7_SelBusbar);
                        TabCtrlList.Add(txtPg7_BusbarType);
                        TabCtrlList.Add(btnDesign);
                        TabCtrlList.Add(btnDiscrimination);
                        break;
                    }

                case 3: //DK52_A
                {
                     // DK52_A binds method slots 1 to 4 and leaves the rest of the method slots
                     // unbound.
                     cableSubDlg.cboInstRefMet1 = cboPg4_CableRim1;
                     cableSubDlg.cboInstRefMet2 = cboPg4_CableRim2;
                     cableSubDlg.cboInstRefMet3 = cboPg4_CableRim3;
                     cableSubDlg.cboInstRefMet4 = cboPg4_CableRim4;
                     cableSubDlg.cboManufacturer = cboPg4_Manufacturer;
                     cableSubDlg.lblManufacturer = lblPg4_Manufacturer;
                     cableSubDlg.txtReferenceDesignation = txtPg4_RefDesignation;
                     cableSubDlg.txtAmbientTemperature = txtPg4_AmbTemp;
                     cableSubDlg.lblAmbientTemperature = lblPg4_AmbTemp;
                     cableSubDlg.lblAmbientTemperatureUnit = lblPg4_AmbTemp_Unit;
                     cableSubDlg.txtUserCorrectionFactor = txtPg4_UserCorrFactor;
                     cableSubDlg.lblUserCorrectionFactor = lblPg4_UserCorrFactor;
                     cableSubDlg.txtCableBtsLength = txtPg4_Length;
                     cableSubDlg.txtCableTypeConfiguration = txtPg4_CabletypeConfig;
                     cableSubDlg.lblCableTypeConfiguration = lblPg4_CabletypeConfig;
                     cableSubDlg.txtBtsTypeConfiguration = txtPg4_BusbarType;
                     cableSubDlg.lblBtsTypeConfiguration = lblPg4_BusbarType;
                     cableSubDlg.txtIz = txtPg4_CircuitIz;
                     cableSubDlg.txtIb = txtPg4_CircuitIb;

                     // The maximum allowed Ib fields are bound only on this page.
                     cableSubDlg.txtMaxAllowedIb = txtPg4_CircuitIbMax;
                     cableSubDlg.lblMaxAllowedIb = lblPg4_CircuitIbMax;
                     cableSubDlg.lblMaxAllowedIbUnit = lblPg4_CircuitIbMax_Unit;

                     cableSubDlg.grpVoltageDrop = grpPg4_VoltageDrop;
                     cableSubDlg.txtVoltageDropTotal = txtPg4_VoltDrop_ToLoad;
                     cableSubDlg.txtVoltageDropDb = txtPg4_VoltDrop_ToLastDb;
                     cableSubDlg.txtVoltageDropCable = txtPg4_VoltDrop_AlongCable;
                     cableSubDlg.txtVoltageDropMaxLength = txtPg4_VoltDrop_MaxLength;
                     cableSubDlg.lblVoltageDropDb = lblPg4_VoltDrop_ToLastDb;
                     cableSubDlg.lblVoltageDropCable = lblPg4_VoltDrop_AlongCable;
                     cableSubDlg.lblVoltageDropMaxLength = lblPg4_VoltDrop_MaxLength;
                     cableSubDlg.lblVoltageDropDb_Unit = lblPg4_VoltDrop_ToLastDb_Unit;
                     cableSubDlg.lblVoltageDropCable_Unit = lblPg4_VoltDrop_AlongCable_Unit;
                     cableSubDlg.lblVoltageDropMaxLength_Unit = lblPg4_VoltDrop_MaxLength_Unit;
                     cableSubDlg.txtLoadActualVoltage = txtPg4_VoltLoadTerminal;
                     cableSubDlg.lblLoadActualVoltage = lblPg4_VoltLoadTerminal;
                     cableSubDlg.lblLoadActualVoltage_Unit = lblPg4_VoltLoadTerminal_Unit;
                     cableSubDlg.txtLoadRatedVoltage = txtPg4_UnForLoad;
                     cableSubDlg.txtCableBtsLosses = txtPg4_LossesInCable;
                     cableSubDlg.btnSelectCable = btnPg4_SelCable;
                     cableSubDlg.btnSelectBts = btnPg4_SelBusbar;
                     cableSubDlg.btnData = btnPg4_Data;

                     tabCtrl_Pages.SelectTab("Pg4_Cable_DK52A");

                     // Rebuilt like the other pages, with four method combos after their group
                     // box.
                     SetTabOrder(TabCtrlList, false);
                     TabCtrlList.Clear();
                     TabCtrlList.Add(txtPg4_RefDesignation);
                     TabCtrlList.Add(grpPg4_RIM);
                     TabCtrlList.Add(cboPg4_CableRim1);
                     TabCtrlList.Add(cboPg4_CableRim2);
                     TabCtrlList.Add(cboPg4_CableRim3);
                     TabCtrlList.Add(cboPg4_CableRim4);
                     TabCtrlList.Add(txtPg4_AmbTemp);
                     TabCtrlList.Add(txtPg4_UserCorrFactor);
                     TabCtrlList.Add(txtPg4_Length);
                     TabCtrlList.Add(cboPg4_Manufacturer);
                     TabCtrlList.Add(btnPg4_SelCable);
                     TabCtrlList.Add(txtPg4_CabletypeConfig);
                     TabCtrlList.Add(btnPg4_SelBusbar);
                     TabCtrlList.Add(txtPg4_BusbarType);
                     TabCtrlList.Add(btnDesign);
                     TabCtrlList.Add(btnDiscrimination);
                     break;
                }
            }
            // The short-circuit-proof checkbox from page 9 is bound whichever design basis was
            // chosen.
            cableSubDlg.chkShortCircuitProof = chkPg9_ShortCircuitProof;

            // The new sub-dialogue becomes the current one before it fills its bound controls, and
            // the next call to this method finds it here and runs the tab change handler against
            // it.
            CircuitCableSubDlg = cableSubDlg;
            CircuitCableSubDlg.FillPage();

            System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            // Every case binds txtReferenceDesignation, so focus can go to it whichever page was
            // chosen.
            CircuitCableSubDlg.txtReferenceDesignation.Select();
            // Tab order for the new list is applied only after FillPage has filled the page.
            SetTabOrder(TabCtrlList, true);
            // Marks the cable page as visited once it is fully bound and filled.
            PageVisitedCable = true;

            // Shown again only after selection, binding, filling and tab order are complete.
            tabCtrl_Pages.Visible = true;
        }
    }
}
