/*
 * Runs the cable laying page of a circuit dialog for one set of installation reference methods,
 * keeping nine wiring codes on CircuitCableBts.LayingConfiguration in step with nine combo boxes.
 * FillPage binds the first combo and calls SetInstRefMet1, which resets codes 2 to 9 to defaults
 * only when code 1 has changed, then rebinds, shows or hides the other combos and recalculates Iz.
 * Each combo handler writes its value back to the shared laying configuration and acts only if the
 * value changed; codes 6 and 8 also re-run SetInstRefMet6 or SetInstRefMet8, which decide which of
 * combos 2, 7, 8 and 9 stay visible. CheckCableTypeSelection gates combos 4 and 5 on the chosen
 * cable, and CheckParallelleCables warns when parallel feeders have too small a line conductor.
 */
using System;
using System.Linq;
using SelteVel;
using FebGui.WinForms;
using MelmeVik;
using FebUtil.Entities;

namespace EvdeZa
{
    /// <summary>
    /// Specialises CircuitCableDlg for this method set by overriding the page fill, the combo
    /// handlers and the visibility helpers, all of which read and write the same
    /// LayingConfiguration object.
    /// </summary>
    public class CircuitCableSS4241424Ed5Dlg : CircuitCableDlg
    {
        /// <summary>
        /// Passing the current code 1 as the old value to SetInstRefMet1 makes it see no change, so
        /// the stored codes 2 to 9, ambient temperature and correction factor are kept and only the
        /// combos, visibility and Iz are refreshed.
        /// </summary>
        public override void FillPage()
        {
            base.FillPage();

            // The list offered depends on the design basis; each item's Description is shown and
            // its WiringCode is the value, so SelectedValue can be set straight from the stored
            // enum.
            cboInstRefMet1.DataSource = SelteVel.IzObjectStatic.GetArrayOfWiringCode1Items(CircuitCableBts.DesignBasis, 0);
            cboInstRefMet1.DisplayMember = "Description";
            cboInstRefMet1.ValueMember = "WiringCode";
            // Setting the selection in code does not raise SelectionChangeCommitted, which fires
            // only when the user commits a choice, so filling the page cannot trigger the reset in
            // the code 1 handler.
            cboInstRefMet1.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode1;

            // Set visibility of fields
            SetInstRefMet1(CircuitCableBts.LayingConfiguration.WiringCode1);
        }

        /// <summary>
        /// Adds nothing to the base handling when the page is left.
        /// </summary>
        public override void MoveFromPage()
        {
            base.MoveFromPage();
        }

        /// <summary>
        /// Stores the new code 1 before calling SetInstRefMet1, because that method reads the new
        /// code from the configuration and compares it with the old one passed in; re-committing
        /// the same entry does nothing, not even an Iz recalculation.
        /// </summary>
        public override void cboInstRefMet1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var oldWiringCode1 = CircuitCableBts.LayingConfiguration.WiringCode1;
            CircuitCableBts.LayingConfiguration.WiringCode1 = (RefInstMethodsEnum)cboInstRefMet1.SelectedValue;

            // Set visibility of fields
            if (CircuitCableBts.LayingConfiguration.WiringCode1 != oldWiringCode1)
                SetInstRefMet1(oldWiringCode1);
        }

        /// <summary>
        /// Handlers for codes 2 to 9 share one pattern: write the combo value into the laying
        /// configuration, then recalculate Iz only when it differs from the stored value, so
        /// re-committing the same item costs nothing.
        /// </summary>
        public override void cboInstRefMet2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode2;
            CircuitCableBts.LayingConfiguration.WiringCode2 = (ParallelCircuitsEnum)cboInstRefMet2.SelectedValue;

            if (CircuitCableBts.LayingConfiguration.WiringCode2 != oldWiringCode)
                CalculateIz();
        }

        public override void cboInstRefMet3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode3;
            CircuitCableBts.LayingConfiguration.WiringCode3 = (WiringCode3Enum)cboInstRefMet3.SelectedValue;

            if (CircuitCableBts.LayingConfiguration.WiringCode3 != oldWiringCode)
                CalculateIz();
        }

        public override void cboInstRefMet4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode4;
            CircuitCableBts.LayingConfiguration.WiringCode4 = (WiringCode4Enum)cboInstRefMet4.SelectedValue;

            if (CircuitCableBts.LayingConfiguration.WiringCode4 != oldWiringCode)
                CalculateIz();
        }

        public override void cboInstRefMet5_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode5;
            CircuitCableBts.LayingConfiguration.WiringCode5 = (WiringCode5Enum)cboInstRefMet5.SelectedValue;

            if (CircuitCableBts.LayingConfiguration.WiringCode5 != oldWiringCode)
                CalculateIz();
        }

        public override void cboInstRefMet6_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode6;
            CircuitCableBts.LayingConfiguration.WiringCode6 = (WiringCode6Enum)cboInstRefMet6.SelectedValue;

            if (CircuitCableBts.LayingConfiguration.WiringCode6 != oldWiringCode)
            {
                // For SE_D1 code 6 decides which of combos 2, 7, 8 and 9 are shown and may reset
                // code 7 to NotRelevant, so the visibility step runs before Iz is recalculated
                // from the adjusted configuration.
                SetInstRefMet6();
                CalculateIz();
            }
        }

        public override void cboInstRefMet7_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode7;
            CircuitCableBts.LayingConfiguration.WiringCode7 = (WiringCode7Enum)cboInstRefMet7.SelectedValue;

            if (CircuitCableBts.LayingConfiguration.WiringCode7 != oldWiringCode)
                CalculateIz();
        }

        public override void cboInstRefMet8_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode8;
            CircuitCableBts.LayingConfiguration.WiringCode8 = (WiringCode8Enum)cboInstRefMet8.SelectedValue;

            if (CircuitCableBts.LayingConfiguration.WiringCode8 != oldWiringCode)
            {
                // SetInstRefMet8 may clear code 9 (to NotRelevant for SE_D1 without parallel use,
                // to 0 for other methods), so it runs before CalculateIz to keep the result
                // consistent with the shown combos.
                SetInstRefMet8();
                CalculateIz();
            }
        }

        public override void cboInstRefMet9_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode9;
            CircuitCableBts.LayingConfiguration.WiringCode9 = (WiringCode9Enum)cboInstRefMet9.SelectedValue;

            if (CircuitCableBts.LayingConfiguration.WiringCode9 != oldWiringCode)
                CalculateIz();
        }

        // Fill in comboboxes for "selection settings" (based on previous selections)
        protected override void CheckCableTypeSelection()
        {
            // Combos 4 and 5 are shown only when the terminator is not a CircuitControlLoad, a
            // cable or BTS is chosen, it is a single-core unit whose cable has a screen, and code
            // 1 is one of the six methods listed; in every other case both are hidden.
            var newBtsConfiguration = false;
            // The null check comes first so that, with no cable selected, the single-core and
            // screen tests are skipped and both combos stay hidden.
            if ((!(ActiveTerminator is MelmeVik.CircuitControlLoad)) && CircuitCableBts.CableBts != null &&
                CircuitCableBts.CableBts.SingleCoreUnit && ((CableApplied)CircuitCableBts.CableBts).CableUsed.ScreenAvailable)
            {
                var wiringCode1 = CircuitCableBts.LayingConfiguration.WiringCode1;
                if (wiringCode1 == RefInstMethodsEnum.SE_E ||
                    wiringCode1 == RefInstMethodsEnum.SE_BG ||
                    wiringCode1 == RefInstMethodsEnum.SE_BH ||
                    wiringCode1 == RefInstMethodsEnum.SE_BS ||
                    wiringCode1 == RefInstMethodsEnum.SE_D1 ||
                    wiringCode1 == RefInstMethodsEnum.SE_BV)
                {
                    newBtsConfiguration = true;
                }
                else
                {
                    newBtsConfiguration = false;
                }
            }
            // Visibility here is set directly from the cable check, regardless of whether codes 4
            // and 5 are non-zero.
            cboInstRefMet4.Visible = newBtsConfiguration;
            cboInstRefMet5.Visible = newBtsConfiguration;
            // Both helpers run whatever the cable check found; SetInstRefMet8 also clears code 9
            // to 0 for any method other than SE_D1.
            SetInstRefMet6();
            SetInstRefMet8();
        }

        /// <summary>
        /// Works in three stages: when code 1 differs from oldWiringCode1 it resets the dependent
        /// settings, then it rebinds and shows the combo for each of codes 2 to 9 whose value is
        /// non-zero, then it switches between cable and BTS controls and recalculates Iz before
        /// handing over to the base. Called with the current code as old value it only refreshes
        /// the page.
        /// </summary>
        protected override void SetInstRefMet1(RefInstMethodsEnum oldWiringCode1)
        {
            // Computed from the new code 1 before the reset branch because the visibility block at
            // the end needs it even when nothing was reset.
            var useBtsInStatNetwork = WiringCodes.IsRefInstMethodBTS(CircuitCableBts.LayingConfiguration.WiringCode1);
            if (CircuitCableBts.LayingConfiguration.WiringCode1 != oldWiringCode1)
            {
                // - check other wiring identifications against new standard configuration
                CircuitCableBts.LayingConfiguration.WiringCode2 = WiringCodes.DefaultParallelCircuits(CircuitCableBts.LayingConfiguration.WiringCode1);
                // Code 2 was reset just above; the following defaults take the new code 1 and,
                // where passed, codes reset before them: code 2 feeds codes 4, 5 and 9, codes 3
                // and 4 feed code 5, and code 7 feeds code 8.
                CircuitCableBts.LayingConfiguration.WiringCode3 = WiringCodes.DefaultWiringCode3(CircuitCableBts.LayingConfiguration.WiringCode1, ActiveTerminator.NoOfDesignConductors, CableKind, CableInsulationMaterial);
                CircuitCableBts.LayingConfiguration.WiringCode4 = WiringCodes.DefaultWiringCode4(CircuitCableBts.LayingConfiguration.WiringCode1, CircuitCableBts.LayingConfiguration.WiringCode2, CircuitCableBts.LayingConfiguration.WiringCode5, CableKind);
                CircuitCableBts.LayingConfiguration.WiringCode5 = WiringCodes.DefaultWiringCode5(CircuitCableBts.LayingConfiguration.WiringCode1, CircuitCableBts.LayingConfiguration.WiringCode2, CircuitCableBts.LayingConfiguration.WiringCode3, CircuitCableBts.LayingConfiguration.WiringCode4, ActiveTerminator.NoOfDesignConductors, CableKind);
                CircuitCableBts.LayingConfiguration.WiringCode6 = WiringCodes.DefaultWiringCode6(CircuitCableBts.LayingConfiguration.WiringCode1, CableKind, CableInsulationMaterial);
                // The code 7 default draws on the cable data for this circuit function: whether a
                // PE conductor exists, whether K2S2Armour is above zero (passed as a flag, so any
                // positive value counts the same), and the live and design conductor counts.
                CircuitCableBts.LayingConfiguration.WiringCode7 = WiringCodes.DefaultWiringCode7(CircuitCableBts.LayingConfiguration.WiringCode1, FebCalcObject.m_BrgCables[CircuitCableFunction].PEConductorAvailable, FebCalcObject.m_BrgCables[CircuitCableFunction].K2S2Armour > 0 ,FebCalcObject.m_BrgCables[CircuitCableFunction].NoOfLiveConductors, ActiveTerminator.NoOfDesignConductors, CableInsulationMaterial);
                CircuitCableBts.LayingConfiguration.WiringCode8 = WiringCodes.DefaultWiringCode8(CircuitCableBts.LayingConfiguration.WiringCode1, CircuitCableBts.LayingConfiguration.WiringCode7, CableLineConductorCsa);
                CircuitCableBts.LayingConfiguration.WiringCode9 = WiringCodes.DefaultWiringCode9(CircuitCableBts.LayingConfiguration.WiringCode1, CircuitCableBts.LayingConfiguration.WiringCode2, CircuitCableBts.LayingConfiguration.WiringCode5, CableKind);
                // Ambient temperature follows code 1 and the user correction factor goes back to
                // 1.0, so manual adjustments made under the previous method do not carry over.
                CircuitCableBts.LayingConfiguration.AmbientTemperature = WiringCodes.DefaultAmbientTemperature(CircuitCableBts.LayingConfiguration.WiringCode1);
                CircuitCableBts.LayingConfiguration.UserCorrectionFactor = 1.0;

                // The cable selection is cleared only when moving to or from a BTS method, because
                // the page then offers BTS instead of cable manufacturers or the reverse; between
                // two non-BTS methods the chosen cable is kept.
                if (useBtsInStatNetwork || WiringCodes.IsRefInstMethodBTS(oldWiringCode1))
                {
                    // - clear cable selection for new RefInstMethod
                    CircuitCableBts.CableBts = null;
                    txtCableTypeConfiguration.StringValue = "";
                    txtBtsTypeConfiguration.StringValue = "";
                    CableManufacturer = "";
                    useBtsInStatNetwork = WiringCodes.IsRefInstMethodBTS(CircuitCableBts.LayingConfiguration.WiringCode1);
                    if (useBtsInStatNetwork)
                    {
                        FillBtsManufacturers();
                    }
                    else
                    {
                        FillCableManufacturers();
                    }
                }
            }

            // Each block below shows its combo only when its code is non-zero, binding the item
            // list for the current code 1 and selecting the stored value; a zero code hides the
            // combo.
            if (CircuitCableBts.LayingConfiguration.WiringCode2 != 0)
            {
                cboInstRefMet2.DataSource = SelteVel.IzObjectStatic.GetArrayOfWiringCode2Items(CircuitCableBts.LayingConfiguration.WiringCode1);
                cboInstRefMet2.DisplayMember = "Description";
                cboInstRefMet2.ValueMember = "WiringCode";

                cboInstRefMet2.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode2;

                cboInstRefMet2.Visible = true;
            }
            else
            {
                cboInstRefMet2.Visible = false;
            }

            // - fill in comboboxes with wiringcode-items
            if (CircuitCableBts.LayingConfiguration.WiringCode3 != 0)
            {
                // The lists for codes 3, 5, 6, 7, 8 and 9 are built from code 1 plus fixed
                // arguments, so they are not narrowed by the other current codes; the code 4 list
                // also takes codes 2 and 5 and the cable kind.
                cboInstRefMet3.DataSource = SelteVel.IzObjectStatic.GetArrayOfWiringCode3Items(CircuitCableBts.LayingConfiguration.WiringCode1, 3, null, null);
                cboInstRefMet3.DisplayMember = "Description";
                cboInstRefMet3.ValueMember = "WiringCode";

                cboInstRefMet3.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode3;

                cboInstRefMet3.Visible = true;
            }
            else
            {
                cboInstRefMet3.Visible = false;
            }

            if (CircuitCableBts.LayingConfiguration.WiringCode4 != 0)
            {
                cboInstRefMet4.DataSource = SelteVel.IzObjectStatic.GetArrayOfWiringCode4Items(CircuitCableBts.LayingConfiguration.WiringCode1, CircuitCableBts.LayingConfiguration.WiringCode2, CircuitCableBts.LayingConfiguration.WiringCode5, CableKind);
                cboInstRefMet4.DisplayMember = "Description";
                cboInstRefMet4.ValueMember = "WiringCode";

                cboInstRefMet4.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode4;

                cboInstRefMet4.Visible = true;
            }
            else
            {
                cboInstRefMet4.Visible = false;
            }

            if (CircuitCableBts.LayingConfiguration.WiringCode5 != 0)
            {
                cboInstRefMet5.DataSource = SelteVel.IzObjectStatic.GetArrayOfWiringCode5Items(CircuitCableBts.LayingConfiguration.WiringCode1, ParallelCircuitsEnum.ParallelCircuits_1, 0, 0, 3, null);
                cboInstRefMet5.DisplayMember = "Description";
                cboInstRefMet5.ValueMember = "WiringCode";

                cboInstRefMet5.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode5;

                cboInstRefMet5.Visible = true;
            }
            else
            {
                cboInstRefMet5.Visible = false;
            }

            if (CircuitCableBts.LayingConfiguration.WiringCode9 != 0)
            {
                cboInstRefMet9.DataSource = SelteVel.IzObjectStatic.GetArrayOfWiringCode9Items(CircuitCableBts.LayingConfiguration.WiringCode1, ParallelCircuitsEnum.ParallelCircuits_1, 0, null);
                cboInstRefMet9.DisplayMember = "Description";
                cboInstRefMet9.ValueMember = "WiringCode";

                cboInstRefMet9.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode9;

                cboInstRefMet9.Visible = true;
            }
            else
            {
                cboInstRefMet9.Visible = false;
            }

            if (CircuitCableBts.LayingConfiguration.WiringCode8 != 0)
            {
                cboInstRefMet8.DataSource = SelteVel.IzObjectStatic.GetArrayOfWiringCode8Items(CircuitCableBts.LayingConfiguration.WiringCode1, 0, null);
                cboInstRefMet8.DisplayMember = "Description";
                cboInstRefMet8.ValueMember = "WiringCode";

                cboInstRefMet8.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode8;

                cboInstRefMet8.Visible = true;

                // Combo 9 is bound in the block just before, so SetInstRefMet8 can select its
                // stored value; the blocks for 8, 7 and 6 come last so their helpers can hide
                // combos already shown.
                SetInstRefMet8();
            }
            else
            {
                cboInstRefMet8.Visible = false;
            }

            if (CircuitCableBts.LayingConfiguration.WiringCode7 != 0)
            {
                cboInstRefMet7.DataSource = SelteVel.IzObjectStatic.GetArrayOfWiringCode7Items(CircuitCableBts.LayingConfiguration.WiringCode1, true, false, 3, 3, null);
                cboInstRefMet7.DisplayMember = "Description";
                cboInstRefMet7.ValueMember = "WiringCode";

                cboInstRefMet7.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode7;

                cboInstRefMet7.Visible = true;
            }
            else
            {
                cboInstRefMet7.Visible = false;
            }

            if (CircuitCableBts.LayingConfiguration.WiringCode6 != 0)
            {
                cboInstRefMet6.DataSource = SelteVel.IzObjectStatic.GetArrayOfWiringCode6Items(CircuitCableBts.LayingConfiguration.WiringCode1, null, null);
                cboInstRefMet6.DisplayMember = "Description";
                cboInstRefMet6.ValueMember = "WiringCode";

                cboInstRefMet6.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode6;

                cboInstRefMet6.Visible = true;

                // SetInstRefMet6 runs after all combos are set because for SE_D1 it hides combos
                // 7, 8 or 9 and may reset code 7 to NotRelevant, overriding what the blocks above
                // decided.
                SetInstRefMet6();
            }
            else
            {
                cboInstRefMet6.Visible = false;
            }


            txtAmbientTemperature.DoubleValue = CircuitCableBts.LayingConfiguration.AmbientTemperature;

            // Set visibility
            txtCableTypeConfiguration.Visible = !useBtsInStatNetwork;
            // Cable and BTS controls are shown alternately, driven by whether code 1 is a BTS
            // method; both select buttons are also hidden when the plant is view-only.
            lblCableTypeConfiguration.Visible = !useBtsInStatNetwork;
            btnSelectCable.Visible = !useBtsInStatNetwork && !CircuitDlg.FebPlant.ViewPlantOnly;

            txtBtsTypeConfiguration.Visible = useBtsInStatNetwork;
            lblBtsTypeConfiguration.Visible = useBtsInStatNetwork;
            btnSelectBts.Visible = useBtsInStatNetwork && !CircuitDlg.FebPlant.ViewPlantOnly;

            // Iz is recalculated on every call, including the refresh from FillPage, and the base
            // method is called last so it works on the final codes and controls.
            CalculateIz();
            base.SetInstRefMet1(oldWiringCode1);
        }

        /// <summary>
        /// Empty override: calling SetInstRefMet2 on this dialog does nothing, and the code 2
        /// handler here only recalculates Iz.
        /// </summary>
        protected override void SetInstRefMet2(ParallelCircuitsEnum oldWiringCode)
        {
        }

        protected void SetInstRefMet6()
        {
            // Applies only to method SE_D1; for any other code 1 it returns without touching
            // anything. Code 6 values not listed in the switch likewise leave combos and codes
            // unchanged.
            if (CircuitCableBts.LayingConfiguration.WiringCode1 != RefInstMethodsEnum.SE_D1) return;

            switch (CircuitCableBts.LayingConfiguration.WiringCode6)
            {
                case WiringCode6Enum.NotRelevant:
                    // two cables in horizontal contact without conductive ground plain in near distance, normally only a single-phase cable is allowed
                    CircuitCableBts.LayingConfiguration.WiringCode7 = WiringCode7Enum.NotRelevant;
                    cboInstRefMet7.Visible = false;
                    cboInstRefMet2.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode2;
                    cboInstRefMet2.Visible = true;

                    // check wiring code 9 (backup from wiring code 2 if takeover from standard network)
                    if (CircuitCableBts.LayingConfiguration.WiringCode2 != ParallelCircuitsEnum.ParallelCircuits_1 || CircuitCableBts.NoOfParallelFeeders > 1)
                    {
                        // Example: code 2 at ParallelCircuits_1 with one feeder hides combo 9; two
                        // feeders, or any other code 2, show it with its stored value.
                        cboInstRefMet9.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode9;
                        cboInstRefMet9.Visible = true;
                    }
                    else
                    {
                        cboInstRefMet9.Visible = false;
                    }

                    break;
                case WiringCode6Enum.SE_SingleLayer:
                    // no special (preferred) laying configuration => no loading tables defined
                    CircuitCableBts.LayingConfiguration.WiringCode7 = WiringCode7Enum.NotRelevant;
                    cboInstRefMet7.Visible = false;
                    cboInstRefMet8.Visible = false;
                    cboInstRefMet9.Visible = false;
                    break;
                case WiringCode6Enum.SE_DoubleLayers:
                case WiringCode6Enum.SE_InConduits:
                case WiringCode6Enum.SE_NoConduits:
                case WiringCode6Enum.SE_ParallelConduit_1:
                case WiringCode6Enum.SE_ParallelConduit_2:
                case WiringCode6Enum.SE_ParallelConduit_3:
                case WiringCode6Enum.SE_ParallelConduit_4:
                    // two cables in horizontal contact on a conductive ground plain (no/k2s2 armour) in near distance
                    cboInstRefMet7.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode7;
                    cboInstRefMet7.Visible = true;
                    cboInstRefMet8.Visible = false;
                    cboInstRefMet9.Visible = false;
                    break;
            }

        }

        protected void SetInstRefMet8()
        {
            // Reads neither code 8 nor combo 8; only code 1, code 2 and the feeder count decide.
            // Unlike SetInstRefMet6 it writes code 9 whenever combo 9 is hidden: NotRelevant for
            // SE_D1 with one circuit and one feeder, 0 for every other method.
            if (CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.SE_D1)
            {
                // check wiring code 9 (backup from wiring code 2 if takeover from standard network)
                if (CircuitCableBts.LayingConfiguration.WiringCode2 != ParallelCircuitsEnum.ParallelCircuits_1 || CircuitCableBts.NoOfParallelFeeders > 1)
                {
                    cboInstRefMet9.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode9;
                    cboInstRefMet9.Visible = true;
                }
                else
                {
                    CircuitCableBts.LayingConfiguration.WiringCode9 = WiringCode9Enum.NotRelevant;
                    cboInstRefMet9.Visible = false;
                }
            }
            else
            {
                CircuitCableBts.LayingConfiguration.WiringCode9 = 0;
                cboInstRefMet9.Visible = false;
            }
        }

        /// <summary>
        /// Only warns: when a cable is chosen and more than one parallel feeder is set, it compares
        /// CableLineConductorCsa with a minimum depending on conductor material, feeder count and,
        /// for two non-copper feeders, on whether code 1 is SE_D2, and shows IDS_MSG_DIM19 if the
        /// cable is smaller. Nothing is changed or blocked.
        /// </summary>
        protected void CheckParallelleCables()
        {
            if (CircuitCableBts.CableBts != null)
            {
                if (CircuitCableBts.NoOfParallelFeeders > 1) // check line conductor cross section
                {
                    double minCsaLineConductor;
                    // Any material other than CU takes the second branch, not only aluminium.
                    if (((CableApplied)CircuitCableBts.CableBts).CableUsed.LineConductorMaterial == ConductorMaterialEnum.CU)
                    {
                        // Example: three copper feeders need 120, so a 95 cable gets the warning,
                        // while two copper feeders need only 25.
                        if (CircuitCableBts.NoOfParallelFeeders > 2) // min 120 mm² Copper
                        {
                            minCsaLineConductor = 120;
                        }
                        else // min 25 mm² Copper
                        {
                            minCsaLineConductor = 25;
                        }
                    }
                    else
                    {
                        if (CircuitCableBts.NoOfParallelFeeders > 2) // min 95 mm² Aluminium
                        {
                            minCsaLineConductor = 95;
                        }
                        else // multipole pipes and in soil up to 35 Aluminium
                        {
                            // Example: two non-copper feeders laid as SE_D2 need 35, so a 25 cable
                            // warns; under any other method the same cable passes the limit of 16.
                            if (CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.SE_D2) // soil
                            {
                                minCsaLineConductor = 35;
                            }
                            else
                            {
                                minCsaLineConductor = 16;
                            }
                        }
                    }
                    // The comparison is strict, so a cross-section exactly equal to the minimum
                    // passes without a message.
                    if ((CableLineConductorCsa < minCsaLineConductor))
                    {
                        // The minimum and the material name are passed as the message arguments,
                        // so the user sees which limit applied.
                        FebMessageBox.ShowTxtId("IDS_MSG_DIM19", minCsaLineConductor.ToString(), ((CableApplied)CircuitCableBts.CableBts).CableUsed.LineConductorMaterial.ToString());
                    }
                }
            }
        }
    }
}
