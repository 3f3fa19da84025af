/*
 * Binds a circuit's cable laying configuration to the page controls and keeps dependent values
 * consistent when the reference installation method changes. FillPage loads the method list and
 * the current selection, then calls SetInstRefMet1, which derives defaults, switches between cable
 * and BTS controls and recalculates Iz. Every handler writes the new code into
 * CircuitCableBts.LayingConfiguration first and reacts only if it differs from the captured old
 * value, so that model is the state the handlers share.
 */
using SelteVel;
using FebGui;
using FebUtil.Entities;
using System;
using System.Windows.Forms;

namespace EvdeZa
{
    public class CircuitCableFEB91Dlg : CircuitCableDlg
    {
        public override void FillPage()
        {
            base.FillPage();
            // WiringCode2Index is zero-based and the field shows a count, so index 2 is displayed
            // as 3 parallel circuits.
            txtNoOfParallelCircuits.IntegerValue = CircuitCableBts.LayingConfiguration.WiringCode2Index + 1;
            cboInstRefMet1.DataSource = SelteVel.IzObjectStatic.GetArrayOfWiringCode1Items(CircuitCableBts.DesignBasis, 0d);
            cboInstRefMet1.DisplayMember = "Description";
            cboInstRefMet1.ValueMember = "WiringCode";
            cboInstRefMet1.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode1;
            // The current code is passed as the old one, so SetInstRefMet1 skips its defaults
            // block and keeps the stored temperature, correction factor and cable choice; only
            // visibility, the WiringCode3 list and Iz are refreshed.
            SetInstRefMet1(CircuitCableBts.LayingConfiguration.WiringCode1);
        }

        public override void MoveFromPage()
        {
            base.MoveFromPage();
        }

        public override void cboInstRefMet1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The old code is captured before the model is overwritten so SetInstRefMet1 can tell
            // a real change and reset defaults.
            RefInstMethodsEnum oldWiringCode1 = CircuitCableBts.LayingConfiguration.WiringCode1;
            CircuitCableBts.LayingConfiguration.WiringCode1 = (RefInstMethodsEnum)cboInstRefMet1.SelectedValue;
            if (CircuitCableBts.LayingConfiguration.WiringCode1 != oldWiringCode1)
            {
                SetInstRefMet1(oldWiringCode1);
            }
        }

        public override void cboInstRefMet3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            WiringCode3Enum oldWiringCode3 = CircuitCableBts.LayingConfiguration.WiringCode3;
            CircuitCableBts.LayingConfiguration.WiringCode3 = (WiringCode3Enum)cboInstRefMet3.SelectedValue;
            if (CircuitCableBts.LayingConfiguration.WiringCode3 != oldWiringCode3)
                CalculateIz();
        }

        public override void txtNoOfParallelCircuits_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ParallelCircuitsEnum oldWiringCode2 = CircuitCableBts.LayingConfiguration.WiringCode2;
            // The inverse of the FillPage mapping: a typed 3 becomes index 2, converted to a
            // ParallelCircuitsEnum that also depends on WiringCode1.
            CircuitCableBts.LayingConfiguration.WiringCode2 = SelteVel.WiringCodes.ToParallelCircuitsEnum(txtNoOfParallelCircuits.IntegerValue - 1, CircuitCableBts.LayingConfiguration.WiringCode1);
            if (CircuitCableBts.LayingConfiguration.WiringCode2 != oldWiringCode2)
                CalculateIz();
        }

        /// <summary>
        /// Empty override, so the base class check does not run on this page.
        /// </summary>
        protected override void CheckCableTypeSelection()
        {
        }

        protected override void SetInstRefMet1(RefInstMethodsEnum oldWiringCode1)
        {
            // Despite the name, this tests the current, already stored WiringCode1; it decides
            // which manufacturer list is loaded and which controls are shown.
            bool isOldBts = SelteVel.WiringCodes.IsRefInstMethodBTS(CircuitCableBts.LayingConfiguration.WiringCode1);
            if (CircuitCableBts.LayingConfiguration.WiringCode1 != oldWiringCode1)
            {
                CircuitCableBts.LayingConfiguration.WiringCode3 = SelteVel.WiringCodes.DefaultWiringCode3(CircuitCableBts.LayingConfiguration.WiringCode1, ActiveTerminator.NoOfDesignConductors, CableKind, CableInsulationMaterial);
                CircuitCableBts.LayingConfiguration.AmbientTemperature = SelteVel.WiringCodes.DefaultAmbientTemperature(CircuitCableBts.LayingConfiguration.WiringCode1);
                // The chosen cable or BTS and both type texts are cleared whenever the new or the
                // previous method is a BTS method, and the manufacturer list for the new kind is
                // reloaded.
                if (isOldBts || SelteVel.WiringCodes.IsRefInstMethodBTS(oldWiringCode1))
                {
                    CircuitCableBts.CableBts = null;
                    txtCableTypeConfiguration.StringValue = "";
                    txtBtsTypeConfiguration.StringValue = "";
                    CableManufacturer = "";
                    if (isOldBts)
                    {
                        FillBtsManufacturers();
                    }
                    else
                    {
                        FillCableManufacturers();
                    }
                }
                // Methods J, K, L and N default the user correction factor to 0.7; any other
                // method resets it to 1.
                switch (CircuitCableBts.LayingConfiguration.WiringCode1)
                {
                    case RefInstMethodsEnum.FEB91_J:
                    case RefInstMethodsEnum.FEB91_K:
                    case RefInstMethodsEnum.FEB91_L:
                    case RefInstMethodsEnum.FEB91_N:
                        CircuitCableBts.LayingConfiguration.UserCorrectionFactor = 0.7;
                        break;
                    default:
                        CircuitCableBts.LayingConfiguration.UserCorrectionFactor = 1;
                        break;
                }
            }
            // The WiringCode3 combo is filled and shown only when the stored code is relevant;
            // otherwise it is hidden.
            if (CircuitCableBts.LayingConfiguration.WiringCode3 != WiringCode3Enum.NotRelevant)
            {
                cboInstRefMet3.DataSource = IzObjectStatic.GetArrayOfWiringCode3Items(CircuitCableBts.LayingConfiguration.WiringCode1, 3);
                cboInstRefMet3.DisplayMember = "Description";
                cboInstRefMet3.ValueMember = "WiringCode";
                cboInstRefMet3.SelectedValue = CircuitCableBts.LayingConfiguration.WiringCode3;
                cboInstRefMet3.Visible = true;
            }
            else
            {
                cboInstRefMet3.Visible = false;
            }
            txtAmbientTemperature.DoubleValue = CircuitCableBts.LayingConfiguration.AmbientTemperature;
            txtUserCorrectionFactor.DoubleValue = CircuitCableBts.LayingConfiguration.UserCorrectionFactor;
            txtCableTypeConfiguration.Visible = !isOldBts;
            lblCableTypeConfiguration.Visible = !isOldBts;
            // Selection buttons stay hidden in view-only plants even for the matching kind.
            btnSelectCable.Visible = !isOldBts && !CircuitDlg.FebPlant.ViewPlantOnly;
            txtBtsTypeConfiguration.Visible = isOldBts;
            lblBtsTypeConfiguration.Visible = isOldBts;
            btnSelectBts.Visible = isOldBts && !CircuitDlg.FebPlant.ViewPlantOnly;
            txtNoOfParallelCircuits.Visible = !isOldBts;
            lblNoOfParallelCircuits.Visible = !isOldBts;
            // Iz is recalculated on every call, changed or not, before the base method runs.
            CalculateIz();
            base.SetInstRefMet1(oldWiringCode1);
        }

        /// <summary>
        /// Empty override, so the base class handling is not run.
        /// </summary>
        protected override void SetInstRefMet2(ParallelCircuitsEnum oldWiringCode2)
        {
        }
    }
}
