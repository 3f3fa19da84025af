/*
 * Drives the installation-method and correction-code combos of the cable page, keeping them in
 * step with the circuit's shared LayingConfiguration. FillPage binds the method list and then
 * calls SetInstRefMet1 with the stored method, so the page is laid out without resetting anything.
 * Each SelectionChangeCommitted handler writes its combo's value into LayingConfiguration and acts
 * only if the value really changed. A new method resets every dependent code in dependency order
 * and rebuilds combos 2, 3, 6, 7 and 8, and through SetInstRefMet2 also 4, 5 and 9. The other
 * codes only trigger CalculateIz, and ShowWiringCode binds each combo or hides it when its code is
 * NotRelevant.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using SelteVel;
using FebUtil.Entities;

namespace EvdeZa
{
    /// <summary>
    /// The cable page for NEK 400 and every design basis without a page of its own: the
    /// installation methods and their correction codes (IEC 60364-5-52) as SelteVel lists them for
    /// the circuit's design basis. A code that does not apply to the chosen method is NotRelevant
    /// and its combo is hidden.
    /// </summary>
    public class CircuitCableNEK400Dlg : CircuitCableDlg
    {
        public override void FillPage()
        {
            // The base page is filled first, so the cable and terminator state the lists below
            // read from is already in place.
            base.FillPage();

            // The method list depends on the design basis and on the load current
            // UtilizationFactor times Ib; for example, 0.8 and 20 A pass 16 A.
            cboInstRefMet1.DataSource = IzObjectStatic.GetArrayOfWiringCode1Items(CircuitCableBts.DesignBasis, ActiveTerminator.UtilizationFactor * ActiveTerminator.Ib);
            cboInstRefMet1.DisplayMember = "Description";
            cboInstRefMet1.ValueMember = "WiringCode";
            // Selection is matched against the WiringCode member, so ValueMember must be set
            // before this line.
            cboInstRefMet1.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode1;

            // The stored method is passed as the old one, so opening the page keeps the codes.
            SetInstRefMet1(CircuitCableBts.LayingConfiguration.WiringCode1);
        }

        public override void MoveFromPage()
        {
            // Nothing else needs moving, because every handler writes its code into
            // LayingConfiguration as soon as a choice is committed.
            base.MoveFromPage();
        }

        public override void cboInstRefMet1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The old method is kept before it is overwritten, because SetInstRefMet1 resets the
            // dependent codes only when the new value differs from the one it is given. Iz is
            // recalculated inside SetInstRefMet1, so it is not called here; committing the same
            // item again does nothing.
            RefInstMethodsEnum oldWiringCode1 = CircuitCableBts.LayingConfiguration.WiringCode1;
            CircuitCableBts.LayingConfiguration.WiringCode1 = (RefInstMethodsEnum)cboInstRefMet1.SelectedValue;
            if (CircuitCableBts.LayingConfiguration.WiringCode1 != oldWiringCode1)
                SetInstRefMet1(oldWiringCode1);
        }

        public override void cboInstRefMet2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ParallelCircuitsEnum oldWiringCode2 = CircuitCableBts.LayingConfiguration.WiringCode2;
            CircuitCableBts.LayingConfiguration.WiringCode2 = (ParallelCircuitsEnum)cboInstRefMet2.SelectedValue;
            if (CircuitCableBts.LayingConfiguration.WiringCode2 != oldWiringCode2)
            {
                // SetInstRefMet2 re-defaults and re-lists the grouping codes but does not
                // recalculate Iz, so the call follows it here.
                SetInstRefMet2(oldWiringCode2);
                CalculateIz();
            }
        }

        public override void cboInstRefMet3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Codes 3 to 9 do not reset other codes; a real change only recalculates Iz. The cast
            // assumes the combo holds a selection bound through its WiringCode member.
            WiringCode3Enum oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode3;
            CircuitCableBts.LayingConfiguration.WiringCode3 = (WiringCode3Enum)cboInstRefMet3.SelectedValue;
            if (CircuitCableBts.LayingConfiguration.WiringCode3 != oldWiringCode)
                CalculateIz();
        }

        public override void cboInstRefMet4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            WiringCode4Enum oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode4;
            CircuitCableBts.LayingConfiguration.WiringCode4 = (WiringCode4Enum)cboInstRefMet4.SelectedValue;
            if (CircuitCableBts.LayingConfiguration.WiringCode4 != oldWiringCode)
                CalculateIz();
        }

        public override void cboInstRefMet5_SelectionChangeCommitted(object sender, EventArgs e)
        {
            WiringCode5Enum oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode5;
            CircuitCableBts.LayingConfiguration.WiringCode5 = (WiringCode5Enum)cboInstRefMet5.SelectedValue;
            if (CircuitCableBts.LayingConfiguration.WiringCode5 != oldWiringCode)
                CalculateIz();
        }

        public override void cboInstRefMet6_SelectionChangeCommitted(object sender, EventArgs e)
        {
            WiringCode6Enum oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode6;
            CircuitCableBts.LayingConfiguration.WiringCode6 = (WiringCode6Enum)cboInstRefMet6.SelectedValue;
            if (CircuitCableBts.LayingConfiguration.WiringCode6 != oldWiringCode)
                CalculateIz();
        }

        public override void cboInstRefMet7_SelectionChangeCommitted(object sender, EventArgs e)
        {
            WiringCode7Enum oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode7;
            CircuitCableBts.LayingConfiguration.WiringCode7 = (WiringCode7Enum)cboInstRefMet7.SelectedValue;
            if (CircuitCableBts.LayingConfiguration.WiringCode7 != oldWiringCode)
                CalculateIz();
        }

        public override void cboInstRefMet8_SelectionChangeCommitted(object sender, EventArgs e)
        {
            WiringCode8Enum oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode8;
            CircuitCableBts.LayingConfiguration.WiringCode8 = (WiringCode8Enum)cboInstRefMet8.SelectedValue;
            if (CircuitCableBts.LayingConfiguration.WiringCode8 != oldWiringCode)
                CalculateIz();
        }

        public override void cboInstRefMet9_SelectionChangeCommitted(object sender, EventArgs e)
        {
            WiringCode9Enum oldWiringCode = CircuitCableBts.LayingConfiguration.WiringCode9;
            CircuitCableBts.LayingConfiguration.WiringCode9 = (WiringCode9Enum)cboInstRefMet9.SelectedValue;
            if (CircuitCableBts.LayingConfiguration.WiringCode9 != oldWiringCode)
                CalculateIz();
        }

        /// <summary>
        /// Overridden empty, so this page runs no cable-type check.
        /// </summary>
        protected override void CheckCableTypeSelection()
        {
        }

        protected override void SetInstRefMet1(RefInstMethodsEnum oldWiringCode1)
        {
            CircuitLayingConfiguration laying = CircuitCableBts.LayingConfiguration;
            // Taken from the new method and used both to choose the trunking or cable
            // manufacturers and to switch the matching controls.
            bool useBts = WiringCodes.IsRefInstMethodBTS(laying.WiringCode1);

            // Defaults are set only on a real change of method, in the order they depend on each
            // other; a change between cable and busbar trunking drops the selection.
            if (laying.WiringCode1 != oldWiringCode1)
            {
                // Order matters: code 5 is defaulted with code 4 as NotRelevant, because code 4's
                // own default is then derived from code 5. Codes 2 and 3 must be set before either
                // of them, and code 7 must be set before code 8.
                laying.WiringCode2 = WiringCodes.DefaultParallelCircuits(laying.WiringCode1);
                laying.WiringCode3 = WiringCodes.DefaultWiringCode3(laying.WiringCode1, ActiveTerminator.NoOfDesignConductors, CableKind, CableInsulationMaterial);
                laying.WiringCode5 = WiringCodes.DefaultWiringCode5(laying.WiringCode1, laying.WiringCode2, laying.WiringCode3, WiringCode4Enum.NotRelevant, ActiveTerminator.NoOfDesignConductors, CableKind);
                laying.WiringCode4 = WiringCodes.DefaultWiringCode4(laying.WiringCode1, laying.WiringCode2, laying.WiringCode5, CableKind);
                laying.WiringCode6 = WiringCodes.DefaultWiringCode6(laying.WiringCode1, CableKind, CableInsulationMaterial);
                // Code 7 is derived from the cable function's PE conductor, a K2S2Armour greater
                // than zero passed as a flag, the number of live conductors, the design conductors
                // and the insulation.
                laying.WiringCode7 = WiringCodes.DefaultWiringCode7(laying.WiringCode1, FebCalcObject.m_BrgCables[CircuitCableFunction].PEConductorAvailable, FebCalcObject.m_BrgCables[CircuitCableFunction].K2S2Armour > 0, FebCalcObject.m_BrgCables[CircuitCableFunction].NoOfLiveConductors, ActiveTerminator.NoOfDesignConductors, CableInsulationMaterial);
                laying.WiringCode8 = WiringCodes.DefaultWiringCode8(laying.WiringCode1, laying.WiringCode7, CableLineConductorCsa);
                laying.WiringCode9 = WiringCodes.DefaultWiringCode9(laying.WiringCode1, laying.WiringCode2, laying.WiringCode5, CableKind);
                laying.AmbientTemperature = WiringCodes.DefaultAmbientTemperature(laying.WiringCode1);
                // Ambient temperature and the user factor are reset together with the codes, so a
                // new method never keeps values that were chosen for the old one.
                laying.UserCorrectionFactor = 1.0;

                // The selection is dropped only when either the old or the new method is busbar
                // trunking. A change from one cable method to another keeps the chosen cable.
                if (useBts || WiringCodes.IsRefInstMethodBTS(oldWiringCode1))
                {
                    CircuitCableBts.CableBts = null;
                    txtCableTypeConfiguration.StringValue = "";
                    txtBtsTypeConfiguration.StringValue = "";
                    CableManufacturer = "";
                    if (useBts)
                        FillBtsManufacturers();
                    else
                        FillCableManufacturers();
                }
            }

            // Recomputed on every call, not only on a change, so FillPage also sets it for the
            // stored method.
            MaxNumberOfParallelCables = WiringCodes.MaxNumberOfParallelCables(laying.WiringCode1);

            ShowWiringCode(cboInstRefMet2, laying.WiringCode2 != ParallelCircuitsEnum.NotRelevant, IzObjectStatic.GetArrayOfWiringCode2Items(laying.WiringCode1), laying.WiringCode2);
            ShowWiringCode(cboInstRefMet3, laying.WiringCode3 != WiringCode3Enum.NotRelevant, IzObjectStatic.GetArrayOfWiringCode3Items(laying.WiringCode1, ActiveTerminator.NoOfDesignConductors, CableKind, CableInsulationMaterial), laying.WiringCode3);
            // The current code 2 is passed as the old one, so SetInstRefMet2 only lists and shows
            // codes 4, 5 and 9, which were already defaulted above.
            SetInstRefMet2(laying.WiringCode2);
            ShowWiringCode(cboInstRefMet6, laying.WiringCode6 != WiringCode6Enum.NotRelevant, IzObjectStatic.GetArrayOfWiringCode6Items(laying.WiringCode1, CableKind, CableInsulationMaterial), laying.WiringCode6);
            ShowWiringCode(cboInstRefMet7, laying.WiringCode7 != WiringCode7Enum.NotRelevant, IzObjectStatic.GetArrayOfWiringCode7Items(laying.WiringCode1, FebCalcObject.m_BrgCables[CircuitCableFunction].PEConductorAvailable, FebCalcObject.m_BrgCables[CircuitCableFunction].K2S2Armour > 0, FebCalcObject.m_BrgCables[CircuitCableFunction].NoOfLiveConductors, ActiveTerminator.NoOfDesignConductors, CableInsulationMaterial), laying.WiringCode7);
            ShowWiringCode(cboInstRefMet8, laying.WiringCode8 != WiringCode8Enum.NotRelevant, IzObjectStatic.GetArrayOfWiringCode8Items(laying.WiringCode1, laying.WiringCode7, CableLineConductorCsa), laying.WiringCode8);
            // Labels follow their combos and are null-checked, so a layout that lacks some of them
            // still works.
            if (lblInstRefMet6 != null) lblInstRefMet6.Visible = cboInstRefMet6.Visible;
            if (lblInstRefMet6Unit != null) lblInstRefMet6Unit.Visible = cboInstRefMet6.Visible;
            if (lblInstRefMet7 != null) lblInstRefMet7.Visible = cboInstRefMet7.Visible;
            if (lblInstRefMet8 != null) lblInstRefMet8.Visible = cboInstRefMet8.Visible;
            if (lblInstRefMet8Unit != null) lblInstRefMet8Unit.Visible = cboInstRefMet8.Visible;

            txtAmbientTemperature.DoubleValue = laying.AmbientTemperature;
            txtUserCorrectionFactor.DoubleValue = laying.UserCorrectionFactor;

            // Cable and trunking controls are mutually exclusive, and the select buttons also stay
            // hidden when the plant is open for viewing only.
            txtCableTypeConfiguration.Visible = !useBts;
            lblCableTypeConfiguration.Visible = !useBts;
            btnSelectCable.Visible = !useBts && !CircuitDlg.FebPlant.ViewPlantOnly;
            txtBtsTypeConfiguration.Visible = useBts;
            lblBtsTypeConfiguration.Visible = useBts;
            btnSelectBts.Visible = useBts && !CircuitDlg.FebPlant.ViewPlantOnly;

            // Iz is calculated only after every code and control has been set, and the base step
            // runs last.
            CalculateIz();
            base.SetInstRefMet1(oldWiringCode1);
        }

        /// <summary>
        /// The grouping codes (4, 5 and 9) are listed for the number of parallel circuits.
        /// </summary>
        protected override void SetInstRefMet2(ParallelCircuitsEnum oldWiringCode2)
        {
            CircuitLayingConfiguration laying = CircuitCableBts.LayingConfiguration;
            // Defaults are reset only on a real change of code 2, so a call from SetInstRefMet1
            // with the current value keeps codes 4, 5 and 9 as they are.
            if (laying.WiringCode2 != oldWiringCode2)
            {
                // Unlike the reset in SetInstRefMet1, code 5 is derived here from the current code
                // 4. Code 4 and code 9 then follow from the new code 5.
                laying.WiringCode5 = WiringCodes.DefaultWiringCode5(laying.WiringCode1, laying.WiringCode2, laying.WiringCode3, laying.WiringCode4, ActiveTerminator.NoOfDesignConductors, CableKind);
                laying.WiringCode4 = WiringCodes.DefaultWiringCode4(laying.WiringCode1, laying.WiringCode2, laying.WiringCode5, CableKind);
                laying.WiringCode9 = WiringCodes.DefaultWiringCode9(laying.WiringCode1, laying.WiringCode2, laying.WiringCode5, CableKind);
            }
            // The lists are rebuilt on every call, because they depend on codes 1, 2 and 5, which
            // may have changed even when code 2 did not.
            ShowWiringCode(cboInstRefMet4, laying.WiringCode4 != WiringCode4Enum.NotRelevant, IzObjectStatic.GetArrayOfWiringCode4Items(laying.WiringCode1, laying.WiringCode2, laying.WiringCode5, CableKind), laying.WiringCode4);
            ShowWiringCode(cboInstRefMet5, laying.WiringCode5 != WiringCode5Enum.NotRelevant, IzObjectStatic.GetArrayOfWiringCode5Items(laying.WiringCode1, laying.WiringCode2, laying.WiringCode3, laying.WiringCode4, ActiveTerminator.NoOfDesignConductors, CableKind), laying.WiringCode5);
            ShowWiringCode(cboInstRefMet9, laying.WiringCode9 != WiringCode9Enum.NotRelevant, IzObjectStatic.GetArrayOfWiringCode9Items(laying.WiringCode1, laying.WiringCode2, laying.WiringCode5, CableKind), laying.WiringCode9);
        }

        private static void ShowWiringCode(ComboBox combo, bool relevant, ArrayList items, object selected)
        {
            // Combos that the page does not create are skipped.
            if (combo == null)
                return;
            // A code that is not relevant gets no list, so its combo holds no stale items from an
            // earlier method.
            combo.DataSource = relevant ? items : null;
            if (relevant)
            {
                combo.DisplayMember = "Description";
                combo.ValueMember = "WiringCode";
                // The members are set after the data source and before the selection, so the value
                // is matched against WiringCode.
                combo.SelectedValue = selected;
            }
            // Visibility follows relevance, and the labels in SetInstRefMet1 then copy it from the
            // combo.
            combo.Visible = relevant;
        }
    }
}
