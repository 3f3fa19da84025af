/*
 * Fills the generator page and the UPS page of the circuit form from the active generator, UPS,
 * circuit, terminator and distributor, and decides which fields can be edited. A generator or UPS
 * whose GUID is non-empty and not fake has its fields made read-only, and its add-to-register
 * button is shown only when the user register has no entry with that GUID. ShowUpsData first sets
 * the min/max limits for power and currents, then loads the values, then calls the input, output,
 * static-switch and internal-transformer helpers, and afterwards overrides some of the enabled
 * states those helpers set. Several display methods also write defaults back into ActiveUps, so
 * showing the page can change the UPS data.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using FebDefinition;
using static FebUtil.Operations.FebDa_tabases;
using FebUtil.Operations;
using FebUtil.Entities;
using System.Drawing;

using MelmeVik;
using FebGui.WinForms;
using EvdeZa.Properties;
using TalmeRa;

namespace EvdeZa
{
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        #region PG12 Button events ------------

        private void btnPg12_AddToReg_Click(object sender, EventArgs e)
        {
            // The display refresh and the confirmation message happen only when the save check
            // returns true; on false the page is left exactly as it was.
            if (CheckForSavingGeneratorDataToUserRegister())
            {
                // Reloading the fields rebuilds the read-only states and the add-to-register
                // button visibility from the generator's GUID and the user register.
                ShowGeneratorData();
                FebMessageBox.ShowTxtId("IDS_REGDUMP_13", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnPg12_SelectGenerator_Click(object sender, EventArgs e)
        {
            // Opens the power supply register on its generator tab in select mode, with the
            // current generator preselected.
            TalmeRa.FebPowSupplyRegFrm frm = new TalmeRa.FebPowSupplyRegFrm();
            frm.ActiveTab = FebPowerSupplyRegEnum.Generator;
            frm.SelectMode = true;
            frm.GenToShow = ActiveGenerator.Generator;
            // The voltage the selected generator must match is the transformer's secondary voltage
            // when the circuit has a transformer, and the distributor's rated voltage otherwise;
            // either value is narrowed to float for the dialog.
            if (ActiveCircuit.TransformerInCircuit != null)
            {
                frm.RequiredVoltagePrimary = (float)ActiveCircuit.TransformerInCircuit.UnSecondary;
            }
            else
            {
                frm.RequiredVoltagePrimary = (float)ActiveDistributor.Un;
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Closing with OK but no selection leaves the active generator unchanged, and no
                // recalculation runs.
                if (frm.SelGen != null)
                {
                    ActiveGenerator.Generator = frm.SelGen;
                    ShowGeneratorData();
                    // A new generator changes the source impedances, so the fault calculations and
                    // checks are run again right after the display is refreshed.
                    DoFaultCalculationsAndChecks(false);
                }
            }
        }
        #endregion

        #region Show circuit Data
        /// <summary>
        /// Copies the active generator's values into the page-12 edits, then locks or unlocks each
        /// edit depending on whether the generator comes from a register.
        /// </summary>
        public void ShowGeneratorData()
        {
            txtPg12_GeneratorManufacturer.StringValue = ActiveGenerator.Generator.GeneratorManufacturer;
            txtPg12_GeneratorType.StringValue = ActiveGenerator.Generator.GeneratorTypeDesignation;

            // The transient reactance edit gets the subtransient reactance as its lower bound, and
            // the transient time constant edit gets the subtransient time constant as its lower
            // bound.
            txtPg12_TransReactXd.MinDoubleValue = ActiveGenerator.XdSubTransient;
            txtPg12_TransTimeConstTd.MinDoubleValue = ActiveGenerator.TdSubTransient;
            // The limits of the full-open time are switched off while its bounds and value are
            // changed, and switched back on once the value is written further down. The full-open
            // time gets the regulator start time as its minimum, and the start-time edit gets the
            // end time as its maximum, so the start can never be set later than the end.
            txtPg12_TimeToFullOpen.MinValueSet = false;
            txtPg12_TimeToFullOpen.MaxValueSet = false;
            txtPg12_TimeToFullOpen.MinDoubleValue = ActiveGenerator.VoltageRegulatorStartTime;
            txtPg12_TimeRegStart.MaxDoubleValue = ActiveGenerator.VoltageRegulatorEndTime;


            txtPg12_RatedVoltUn.DoubleValue = ActiveGenerator.Un;
            txtPg12_RatedTotPower.DoubleValue = ActiveGenerator.Sn;
            txtPg12_RatedCurrIn.DoubleValue = ActiveGenerator.In;
            txtPg12_RatedCosPhi.DoubleValue = ActiveGenerator.CosPhi;
            txtPg12_RatedPowerPn.DoubleValue = ActiveGenerator.Pn;


            txtPg12_ResistRa.DoubleValue = ActiveGenerator.RaInOhm;


            txtPg12_SubTransReactXd.DoubleValue = ActiveGenerator.XdSubTransient;
            txtPg12_TransReactXd.DoubleValue = ActiveGenerator.XdTransient;
            txtPg12_SyncReactance.DoubleValue = ActiveGenerator.Xd;
            txtPg12_NegSeqImpX2.DoubleValue = ActiveGenerator.X2;
            txtPg12_ZeroSeqReactX0.DoubleValue = ActiveGenerator.X0;

            txtPg12_SubTransTd.DoubleValue = ActiveGenerator.TdSubTransient;
            txtPg12_TransTimeConstTd.DoubleValue = ActiveGenerator.TdTransient;

            // A regulator counts as present only when its end current is above zero; the regulator
            // group further down is shown or hidden from this checkbox.
            chkPg12_VoltageRegulator.Checked = ActiveGenerator.VoltageRegulatorEndCurrent > 0.0;
            txtPg12_CurrAtFullOpen.DoubleValue = ActiveGenerator.VoltageRegulatorEndCurrent;
            txtPg12_TimeRegStart.DoubleValue = ActiveGenerator.VoltageRegulatorStartTime;
            txtPg12_TimeToFullOpen.DoubleValue = ActiveGenerator.VoltageRegulatorEndTime;
            txtPg12_TimeToFullOpen.MinValueSet = true;
            txtPg12_TimeToFullOpen.MaxValueSet = true;

            // The design current can be at most the rated current and is shown capped there. For
            // example, with In = 100 and Ib = 120 the edit shows 100.
            txtPg12_DesCurrIb.MaxDoubleValue = ActiveGenerator.In;
            txtPg12_DesCurrIb.DoubleValue = Math.Min(ActiveGenerator.Ib, ActiveGenerator.In);

            grpPg12_VoltRegulator.Visible = chkPg12_VoltageRegulator.Checked;
            // A GUID that is null, blank or reported as fake marks a generator entered by hand,
            // and its fields stay editable.
            bool guidGeneratorIsNonEmptyAndNotFake = !string.IsNullOrWhiteSpace(ActiveGenerator.Generator.Guid) && !FebGuid.IsGuidFake(ActiveGenerator.Generator.Guid);
            // True when the generator cannot be found in the user register, either because it has
            // no usable GUID or because the lookup by GUID returns null.
            bool userGeneratorIsNull = !guidGeneratorIsNonEmptyAndNotFake || (FebUserReg.UserGenerators.FindByGuid(ActiveGenerator.Generator.Guid) == null);


            txtPg12_GeneratorManufacturer.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            txtPg12_GeneratorType.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;

            txtPg12_RatedVoltUn.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            txtPg12_RatedTotPower.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            txtPg12_RatedPowerPn.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            txtPg12_RatedCosPhi.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            txtPg12_ResistRa.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            txtPg12_SubTransTd.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            txtPg12_TransTimeConstTd.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            // The rated current is read-only in every case, registered generator or not.
            txtPg12_RatedCurrIn.ReadOnly = true;
            txtPg12_SubTransReactXd.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            txtPg12_TransReactXd.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            txtPg12_SyncReactance.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            txtPg12_NegSeqImpX2.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            txtPg12_ZeroSeqReactX0.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            chkPg12_VoltageRegulator.Enabled = !guidGeneratorIsNonEmptyAndNotFake;
            txtPg12_CurrAtFullOpen.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            txtPg12_TimeRegStart.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;
            txtPg12_TimeToFullOpen.ReadOnly = guidGeneratorIsNonEmptyAndNotFake;

            btnPg12_AddToReg.Visible = userGeneratorIsNull;
            btnPg12_SelectGenerator.Visible = true;

            // The rated voltage is shown in red only for a registered generator that does not fit
            // the circuit; a hand-entered generator always gets the normal colour.
            if (guidGeneratorIsNonEmptyAndNotFake && ActiveGenerator.IsIncompatibleWithCircuit)
            {

                txtPg12_RatedVoltUn.ReadOnlyColour = FebEditColourType.Red;
            }
            else
            {
                txtPg12_RatedVoltUn.ReadOnlyColour = FebEditColourType.Normal;
            }
        }
        #endregion

        #region Ups
        /// <summary>
        /// Loads the UPS page when it is opened and marks it as visited. The tab control is hidden
        /// while the controls are filled and shown again afterwards, also when there is no active
        /// UPS and nothing is loaded.
        /// </summary>
        private void FillUpsTab()
        {
            //Copy Ups data to local variables
            PageVisitedUps = true;
            tabCtrl_Pages.Visible = false;

            if (ActiveUps != null)
            {
                //send ups data to dialog controls
                txtPg2_UpsReferenceDesignation.StringValue = ActiveUps.ReferenceDesignation;
                // The earth electrode and equipotential bonding settings come from the active
                // terminator, not from the UPS.
                chkPg2_UpsEarthElectrode.Checked = ActiveTerminator.EarthElectrode != EarthElectrodeEnum.NoElectrode;
                cboPg2_UpsEarthElectrodeType.Visible = chkPg2_UpsEarthElectrode.Checked;
                lblPg2_UpsEarthElectrodeType.Visible = chkPg2_UpsEarthElectrode.Checked;
                chkPg2_UpsEquipotentialBonding.Checked = ActiveTerminator.EquipotentialBonding;

                SetTabOrderUps();
                ShowUpsData();
            }
            tabCtrl_Pages.Visible = true;
        }
        #region Show Ups Data
        /// <summary>
        /// Order matters here: the power and current limits are set before any values are written,
        /// and the helper calls come before the enabled states that override their results.
        /// </summary>
        public void ShowUpsData()
        {
            //Flag for FebEdit
            FebEdit.CheckMaxMin = false;

            SetUpsSnMinMax();
            SetUpsInpMinMax();
            SetUpsInsMinMax();

            txtPg2_UpsManufacturer.StringValue = ActiveUps.Manufacturer;
            txtPg2_UpsType.StringValue = ActiveUps.TypeDesignation;
            txtPg2_UpsPower.DoubleValue = ActiveUps.Sn;
            txtPg2_UpsCosPhi.DoubleValue = ActiveUps.CosPhi;
            txtPg2_UpsUnPrimary.DoubleValue = ActiveUps.UnPrimary;
            txtPg2_UpsUnSecondary.DoubleValue = ActiveUps.UnSecondary;
            txtPg2_UpsInPrimary.DoubleValue = ActiveUps.InPrimary;
            txtPg2_UpsInSecondary.DoubleValue = ActiveUps.InSecondary;

            chkPg2_UPSInternalTrafo.Checked = ActiveUps.InternalTransformers;

            chkPg2_UpsStaticSwitch.Checked = ActiveUps.StaticSwitch;
            txtPg2_UpsSwitchI2t.DoubleValue = ActiveUps.StaticSwitchMaxI2t;
            chkPg2_UpsSwitchSeparateFeeder.Checked = ActiveUps.SeparateFeederStaticSwitch;
            txtPg2_UpsSwitchCircuitId.StringValue = ActiveUps.SwitchCircuitId;

            txtPg2_UpsShortTimeCurrent.DoubleValue = ActiveUps.ShortTimeI;
            txtPg2_UpsShortTimeMaxTime.DoubleValue = ActiveUps.ShortTimeTime;
            txtPg2_UpsLongTimeCurrent.DoubleValue = ActiveUps.LongTimeI;
            txtPg2_UpsLongTimeMaxTime.DoubleValue = ActiveUps.LongTimeTime;
            txtPg2_UpsMaxThermalOverload.DoubleValue = ActiveUps.ThermalOverloadLimit;
            txtPg2_UpsChargingCurrent.DoubleValue = ActiveUps.RatedeCurrentDifference;

            // More than two live conductors shows "3 x", so 3 or 4 conductors give "3 x", while 1
            // or 2 give "2 x".
            if (ActiveUps.NoOfLiveConductorsPrimary > 2)
            {
                lblPg2_UpsUnPrimary_Number.Text = "3 x";
                lblPg2_UpsInPrimary_Number.Text = "3 x";
                lblPg2_UpsChargingCurrent_NUmber.Text = "3 x";
            }
            else
            {
                lblPg2_UpsUnPrimary_Number.Text = "2 x";
                lblPg2_UpsInPrimary_Number.Text = "2 x";
                lblPg2_UpsChargingCurrent_NUmber.Text = "2 x";

            }
            if (ActiveUps.NoOfLiveConductorsSecondary > 2)
            {
                lblPg2_UpsUnSecondary_Number.Text = "3 x";
                lblPg2_UpsInSecondaryNumber.Text = "3 x";
            }
            else
            {
                lblPg2_UpsUnSecondary_Number.Text = "2 x";
                lblPg2_UpsInSecondaryNumber.Text = "2 x";
            }

            ShowUpsInput();
            ShowUpsOutput();
            ShowUpsStaticSwitch();
            ShowUpsInternalTransformers();
            // Same register test as for the generator: a non-empty, non-fake GUID locks the UPS
            // fields, and the add button shows only when the user register has no UPS with that
            // GUID.
            bool guidUpsIsNonEmptyAndNotFake = !string.IsNullOrWhiteSpace(ActiveUps.Ups.Guid) && !FebGuid.IsGuidFake(ActiveUps.Ups.Guid);
            bool upsIsNull = !guidUpsIsNonEmptyAndNotFake || (FebUserReg.UserUps.FindByGuid(ActiveUps.Ups.Guid) == null);

            //GUID is defined
            txtPg2_UpsManufacturer.ReadOnly = guidUpsIsNonEmptyAndNotFake;
            txtPg2_UpsType.ReadOnly = guidUpsIsNonEmptyAndNotFake;
            txtPg2_UpsPower.ReadOnly = guidUpsIsNonEmptyAndNotFake;
            txtPg2_UpsCosPhi.ReadOnly = guidUpsIsNonEmptyAndNotFake;
            txtPg2_UpsUnPrimary.ReadOnly = guidUpsIsNonEmptyAndNotFake;
            txtPg2_UpsUnSecondary.ReadOnly = guidUpsIsNonEmptyAndNotFake;
            txtPg2_UpsInPrimary.ReadOnly = guidUpsIsNonEmptyAndNotFake;
            txtPg2_UpsInSecondary.ReadOnly = guidUpsIsNonEmptyAndNotFake;

            txtPg2_UpsShortTimeCurrent.ReadOnly = guidUpsIsNonEmptyAndNotFake;
            txtPg2_UpsShortTimeMaxTime.ReadOnly = guidUpsIsNonEmptyAndNotFake;
            txtPg2_UpsLongTimeCurrent.ReadOnly = guidUpsIsNonEmptyAndNotFake;
            txtPg2_UpsLongTimeMaxTime.ReadOnly = guidUpsIsNonEmptyAndNotFake;
            txtPg2_UpsMaxThermalOverload.ReadOnly = guidUpsIsNonEmptyAndNotFake;


            chkPg2_UpsStaticSwitch.Enabled = !guidUpsIsNonEmptyAndNotFake;
            // This overrides the enabled state ShowUpsStaticSwitch set earlier: the
            // internal-protection checkbox can be used only for a hand-entered UPS that has a
            // static switch.
            chkPg2_UpsSwitchInternalProtected.Enabled = !guidUpsIsNonEmptyAndNotFake && ActiveUps.StaticSwitch;
            txtPg2_UpsSwitchI2t.ReadOnly = guidUpsIsNonEmptyAndNotFake;
            txtPg2_UpsSwitchIpeak.ReadOnly = guidUpsIsNonEmptyAndNotFake;
            txtPg2_UpsSwitchTime.ReadOnly = guidUpsIsNonEmptyAndNotFake;

            chkPg2_UPSInternalTrafo.Enabled = !guidUpsIsNonEmptyAndNotFake;
            // The separate-feeder checkbox is disabled only when the internal-transformer box is
            // checked and the switch feeder has a transformer.
            chkPg2_UpsSwitchSeparateFeeder.Enabled = !chkPg2_UPSInternalTrafo.Checked || !ActiveUps.SwitchFeederTransformer;

            btnPg2_AddToReg.Visible = upsIsNull;
            btnPg2_SelectUps.Visible = true;

            if (ActiveUps.IsIncompatibleWithCircuitOnPrimarySide)
            {
                txtPg2_UpsUnPrimary.ReadOnlyColour = FebEditColourType.Red;
            }
            else
            {
                txtPg2_UpsUnPrimary.ReadOnlyColour = FebEditColourType.Normal;
            }

            if (ActiveUps.IsIncompatibleWithCircuitOnSecondarySide)
            {
                txtPg2_UpsUnSecondary.ReadOnlyColour = FebEditColourType.Red;
            }
            else
            {
                txtPg2_UpsUnSecondary.ReadOnlyColour = FebEditColourType.Normal;
            }

            //restore flag
            FebEdit.CheckMaxMin = true;
        }
        /// <summary>
        /// Turns the two feeder-transformer flags into one of four input options: neither gives 1,
        /// primary only gives 2, switch only gives 3, and both give 4.
        /// </summary>
        public void ShowUpsInput()
        {
            // Every option is cleared first so that exactly one ends up checked, no matter what
            // was checked before.
            rbPg2_UPS_Input1.Checked = false;
            rbPg2_UPS_Input2.Checked = false;
            rbPg2_UPS_Input3.Checked = false;
            rbPg2_UPS_Input4.Checked = false;

            if (ActiveUps.PrimaryFeederTransformer)
            {
                if (ActiveUps.SwitchFeederTransformer)
                {
                    rbPg2_UPS_Input4.Checked = true;
                }
                else
                {
                    rbPg2_UPS_Input2.Checked = true;
                }
            }
            else
            {
                if (ActiveUps.SwitchFeederTransformer)
                {
                    rbPg2_UPS_Input3.Checked = true;
                }
                else
                {
                    rbPg2_UPS_Input1.Checked = true;
                }

            }
        }

        /// <summary>
        /// Chooses one of six output options. 1–3 are without an output feeder transformer and 4–6
        /// are with one; in each group the first means no protective device, the second a device
        /// not at the end, and the third a device at the end.
        /// </summary>
        public void ShowUpsOutput()
        {
            rbPg2_UPS_Output1.Checked = false;
            rbPg2_UPS_Output2.Checked = false;
            rbPg2_UPS_Output3.Checked = false;
            rbPg2_UPS_Output4.Checked = false;
            rbPg2_UPS_Output5.Checked = false;
            rbPg2_UPS_Output6.Checked = false;

            // Every option is re-enabled before the distributor rule below can disable some of
            // them again.
            rbPg2_UPS_Output1.Enabled = true;
            rbPg2_UPS_Output2.Enabled = true;
            rbPg2_UPS_Output3.Enabled = true;
            rbPg2_UPS_Output4.Enabled = true;
            rbPg2_UPS_Output5.Enabled = true;
            rbPg2_UPS_Output6.Enabled = true;

            if (ActiveUps.OutputFeederTransformer)
            {
                if (ActiveUps.OutputProtectiveDevice)
                {
                    if (ActiveUps.OutputProtectiveDeviceAtEnd)
                    {
                        rbPg2_UPS_Output6.Checked = true;
                    }
                    else
                    {
                        rbPg2_UPS_Output5.Checked = true;
                    }
                }
                else
                {
                    rbPg2_UPS_Output4.Checked = true;
                }
                //we are in Distributor and Dbs inside --> do not allow to select clearly wrong options
                if ((ActiveTerminator is CircuitDistributor) && (((CircuitDistributor)ActiveTerminator).DbCircuits.Count > 0) && !((ActiveTerminator is CircuitBusbarTrunking) && NewCircuit))
                {
                    rbPg2_UPS_Output1.Enabled = rbPg2_UPS_Output1.Checked;
                    rbPg2_UPS_Output2.Enabled = rbPg2_UPS_Output2.Checked;
                    rbPg2_UPS_Output3.Enabled = rbPg2_UPS_Output3.Checked;
                }
            }
            else
            {
                if (ActiveUps.OutputProtectiveDevice)
                {

                    if (ActiveUps.OutputProtectiveDeviceAtEnd)
                    {
                        rbPg2_UPS_Output3.Checked = true;
                    }
                    else
                    {
                        rbPg2_UPS_Output2.Checked = true;
                    }
                }
                else
                {
                    rbPg2_UPS_Output1.Checked = true;
                }

                //we are in Distributor and Dbs inside --> do not allow to select clearly wrong options
                if ((ActiveTerminator is CircuitDistributor) && ((CircuitDistributor)ActiveTerminator).DbCircuits.Count > 0)
                {
                    if (!((ActiveTerminator is CircuitBusbarTrunking) && NewCircuit))
                    {
                        rbPg2_UPS_Output4.Enabled = rbPg2_UPS_Output4.Checked;
                        rbPg2_UPS_Output5.Enabled = rbPg2_UPS_Output5.Checked;
                        rbPg2_UPS_Output6.Enabled = rbPg2_UPS_Output6.Checked;
                    }
                }
            }
            //find corresponding picture
            if (ActiveCircuit.UpsOutputPrimaryCable != null)
            {
                if (ActiveCircuit.UpsOutputSecondaryCable != null)
                {
                    picPg2_UpsOutput456.Image = Resources.UPS_Output4;
                }
                else
                {
                    picPg2_UpsOutput456.Image = Resources.UPS_Output2;
                }
            }
            else if (ActiveCircuit.UpsOutputSecondaryCable != null)
            {
                picPg2_UpsOutput456.Image = Resources.UPS_Output3;
            }
            else
            {
                picPg2_UpsOutput456.Image = Resources.UPS_Output2;
            }

            // The load current is shown on the UPS side. With an output feeder transformer it is
            // scaled by that transformer's ratio, so the circuit's output transformer must then be
            // set.
            txtPg2_UpsLoadIbSec.DoubleValue = ActiveTerminator.Ib;
            if (ActiveUps.OutputFeederTransformer)
            {

                txtPg2_UpsLoadIbSec.DoubleValue *= ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
            }


        }

        /// <summary>
        /// Shows or hides the static-switch controls. This also writes defaults back into
        /// ActiveUps: a missing maximum short-circuit time is set to 10, and the switch feeder data
        /// is cleared whenever no separate feeder is used.
        /// </summary>
        public void ShowUpsStaticSwitch()
        {
            //static switch
            if (ActiveUps.StaticSwitch)
            {
                chkPg2_UpsSwitchInternalProtected.Checked = ActiveUps.StaticSwitchInternalProtected;
                chkPg2_UpsSwitchInternalProtected.Visible = true;
                // This enabled state is overwritten later in ShowUpsData, which also requires the
                // static switch to be on.
                chkPg2_UpsSwitchInternalProtected.Enabled = string.IsNullOrWhiteSpace(ActiveUps.Ups.Guid);

                bool showSwitchEdits;
                if (ActiveUps.StaticSwitchInternalProtected)
                {
                    showSwitchEdits = false;
                }
                else
                {
                    showSwitchEdits = true;
                    // A zero or negative maximum short-circuit time is replaced by 10.0 and stored
                    // in the UPS before it is shown.
                    if (ActiveUps.StaticSwitchMaxIkTime <= 0)
                    {
                        ActiveUps.StaticSwitchMaxIkTime = 10.0;
                    }
                    txtPg2_UpsSwitchI2t.DoubleValue = ActiveUps.StaticSwitchMaxI2t;
                    txtPg2_UpsSwitchIpeak.DoubleValue = ActiveUps.StaticSwitchMaxIkpeak;
                    txtPg2_UpsSwitchTime.DoubleValue = ActiveUps.StaticSwitchMaxIkTime;
                }
                txtPg2_UpsSwitchI2t.Visible = showSwitchEdits;
                txtPg2_UpsSwitchIpeak.Visible = showSwitchEdits;
                txtPg2_UpsSwitchTime.Visible = showSwitchEdits;
                lblPg2_UpsSwitchI2t.Visible = showSwitchEdits;
                lblPg2_UpsSwitchI2tUnit.Visible = showSwitchEdits;
                lblPg2_UpsSwitchIpeak.Visible = showSwitchEdits;
                lblPg2_UpsSwitchIpeakUnit.Visible = showSwitchEdits;
                lblPg2_UpsSwitchTime.Visible = showSwitchEdits;
                lblPg2_UpsSwitchTimeUnit.Visible = showSwitchEdits;


                chkPg2_UpsSwitchSeparateFeeder.Checked = ActiveUps.SeparateFeederStaticSwitch;
                chkPg2_UpsSwitchSeparateFeeder.Visible = true;
                //Static switch feeder
                if (ActiveUps.SeparateFeederStaticSwitch)
                {
                    showSwitchEdits = true;
                    txtPg2_UpsSwitchCircuitId.StringValue = ActiveUps.SwitchCircuit.ReferenceDesignation;
                    picPg2_UpsInput12.Image = Resources.UPS_Input_Separate1;
                }
                else
                {
                    showSwitchEdits = false;
                    // Without a separate feeder only inputs 1 and 2 remain, so the choice made in
                    // ShowUpsInput is replaced by one based on the primary feeder transformer
                    // alone.
                    rbPg2_UPS_Input1.Checked = !ActiveUps.PrimaryFeederTransformer;
                    rbPg2_UPS_Input2.Checked = ActiveUps.PrimaryFeederTransformer;

                    picPg2_UpsInput12.Image = Resources.UPS_Input_Single;
                    //restore
                    ActiveUps.SwitchFeederTransformer = false;
                    ActiveUps.SwitchCircuitId = "";
                    ActiveUps.SwitchCircuit = null;
                }
                txtPg2_UpsSwitchCircuitId.Visible = showSwitchEdits;
                lblPg2_UpsSwitchCircuitId.Visible = showSwitchEdits;
                //upss input 3+4
                rbPg2_UPS_Input3.Visible = showSwitchEdits;
                rbPg2_UPS_Input4.Visible = showSwitchEdits;
                picPg2_UpsInput34.Visible = showSwitchEdits;

            }
            else
            {
                // Without a static switch every switch control is hidden, inputs 3 and 4
                // disappear, and the separate-feeder and switch-feeder data in the UPS are reset.
                txtPg2_UpsSwitchI2t.Visible = false;
                txtPg2_UpsSwitchIpeak.Visible = false;
                txtPg2_UpsSwitchTime.Visible = false;
                lblPg2_UpsSwitchI2t.Visible = false;
                lblPg2_UpsSwitchI2tUnit.Visible = false;
                lblPg2_UpsSwitchIpeak.Visible = false;
                lblPg2_UpsSwitchIpeakUnit.Visible = false;
                lblPg2_UpsSwitchTime.Visible = false;
                lblPg2_UpsSwitchTimeUnit.Visible = false;

                txtPg2_UpsSwitchCircuitId.Visible = false;
                lblPg2_UpsSwitchCircuitId.Visible = false;
                //upss input 3+4
                rbPg2_UPS_Input3.Visible = false;
                rbPg2_UPS_Input4.Visible = false;
                picPg2_UpsInput34.Visible = false;

                chkPg2_UpsSwitchInternalProtected.Visible = false;
                chkPg2_UpsSwitchSeparateFeeder.Visible = false;
                chkPg2_UpsSwitchSeparateFeeder.Checked = false;
                picPg2_UpsInput12.Image = Resources.UPS_Input_Single;
                rbPg2_UPS_Input1.Checked = !ActiveUps.PrimaryFeederTransformer;
                rbPg2_UPS_Input2.Checked = ActiveUps.PrimaryFeederTransformer;
                picPg2_UpsInput12.Image = Resources.UPS_Input_Single;
                //restore
                ActiveUps.SeparateFeederStaticSwitch = false;
                ActiveUps.SwitchFeederTransformer = false;
                ActiveUps.SwitchCircuitId = "";
                ActiveUps.SwitchCircuit = null;
            }
        }

        /// <summary>
        /// The internal-transformer option is offered only if at least one feeder has a
        /// transformer; otherwise the flag is cleared in the UPS and the checkbox is hidden.
        /// </summary>
        public void ShowUpsInternalTransformers()
        {
            if (ActiveUps.PrimaryFeederTransformer || ActiveUps.OutputFeederTransformer || ActiveUps.SwitchFeederTransformer)
            {
                chkPg2_UPSInternalTrafo.Visible = true;
            }
            else
            {
                ActiveUps.InternalTransformers = false;
                chkPg2_UPSInternalTrafo.Visible = false;
            }
        }
        #endregion
        #region Setup Edit controls

        /// <summary>
        /// Sets the allowed range for the UPS rated power. 100000 acts as "no upper limit" and
        /// stays unscaled. A distributor not run by skilled persons caps power at 0.125·Un, which
        /// is 125 A times Un / 1000, and a board-like terminator not run by skilled persons caps it
        /// at 0.25·Un, which matches 250 A.
        /// </summary>
        public void SetUpsSnMinMax()
        {
            double nLiveFactor = FebMath.GetNoOfLiveConductorsFactor(ActiveTerminator.LiveConductorArrangement, ActiveTerminator);
            double Un = nLiveFactor * FebMath.GetAdjustedValue(ActiveUps.UnSecondary);

            double Sn_max = 100000;
            if (ActiveDistributor.DistributionBoardOperation != DistributionBoardOperationEnum.Skilled)
            {

                Sn_max = 0.125 * Un;
            }
            else if (ActiveTerminator is DistributionBoard || ActiveTerminator is BranchNode || ActiveTerminator is GroupNode)
            {
                // The cast assumes distribution boards, branch nodes and group nodes are all
                // circuit distributors.
                if (((CircuitDistributor)ActiveTerminator).DistributionBoardOperation != DistributionBoardOperationEnum.Skilled)
                {
                    Sn_max = 0.25 * Un;
                }
            }

            // The lowest power that still carries the load, in kVA when Un is in volts. For
            // example, Ib = 32 and Un = 400 give 32 · 400 / 1000 = 12.8.
            double Sn_min = ActiveTerminator.Ib * Un / 1000;


            //add output trafo compares with secondary side
            if (ActiveCircuit.UpsOutputTransformer != null)
            {
                // Only a real cap is scaled by the output transformer ratio; the 100000 marker is
                // left as it is, so it keeps meaning "no limit".
                if (Sn_max < 100000)
                {
                    Sn_max *= ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
                }
                Sn_min *= ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
            }
            txtPg2_UpsPower.MinDoubleValue = Sn_min;
            txtPg2_UpsPower.MaxDoubleValue = Sn_max;
        }

        /// <summary>
        /// Sets the range for the primary rated current. The cap is 125 A for a distributor not run
        /// by skilled persons and 250 A for a board-like terminator not run by skilled persons;
        /// otherwise the 100000 marker means no limit. The minimum is the current needed for the
        /// UPS power at its primary voltage.
        /// </summary>
        public void SetUpsInpMinMax()
        {
            double InmaxVal = 100000;
            if (ActiveDistributor.DistributionBoardOperation != DistributionBoardOperationEnum.Skilled)
            {
                InmaxVal = 125;
            }
            else if (ActiveTerminator is DistributionBoard || ActiveTerminator is BranchNode || ActiveTerminator is GroupNode)
            {
                if (((CircuitDistributor)ActiveTerminator).DistributionBoardOperation != DistributionBoardOperationEnum.Skilled)
                {
                    InmaxVal = 250;
                }
            }
            double minInPrimary;
            if (FebUtil.Entities.LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement))
            {
                // This is the three-line rated current from power and voltage. For example, Sn =
                // 50 and UnPrimary = 400 give 1000 * 50 / (1.732 * 400) ≈ 72.2 A; with two lines,
                // the else branch would give 125 A. A zero primary voltage makes this value infinite.
                minInPrimary = 1000 * ActiveUps.Sn / (FebMath.SQR3 * ActiveUps.UnPrimary);
            }
            else
            {
                minInPrimary = 1000 * ActiveUps.Sn / ActiveUps.UnPrimary;
            }
            txtPg2_UpsInPrimary.MinDoubleValue = minInPrimary;
            txtPg2_UpsInPrimary.MaxDoubleValue = InmaxVal;
        }

        /// <summary>
        /// Sets the range for the secondary rated current, using the same 125 A and 250 A caps as
        /// the primary side. The minimum is the terminator's load current, and both bounds are
        /// scaled by the output transformer ratio when one is present, except the 100000 marker.
        /// </summary>
        public void SetUpsInsMinMax()
        {
            double nLiveFactor = FebMath.GetNoOfLiveConductorsFactor(ActiveTerminator.LiveConductorArrangement, ActiveTerminator);
            double Un = nLiveFactor * FebMath.GetAdjustedValue(ActiveUps.UnSecondary);

            double Imax = 100000;
            if (ActiveDistributor.DistributionBoardOperation != DistributionBoardOperationEnum.Skilled)
            {
                Imax = 125;
            }
            else if (ActiveTerminator is DistributionBoard || ActiveTerminator is BranchNode || ActiveTerminator is GroupNode)
            {
                if (((CircuitDistributor)ActiveTerminator).DistributionBoardOperation != DistributionBoardOperationEnum.Skilled)
                {
                    Imax = 250;
                }
            }
            double minInSecondary = ActiveTerminator.Ib;

            //add output trafo compares with secondary side
            if (ActiveCircuit.UpsOutputTransformer != null)
            {
                if (Imax < 100000)
                {
                    Imax *= ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
                }
                minInSecondary *= ActiveCircuit.UpsOutputTransformer.TransformerRatio(false);
            }
            txtPg2_UpsInSecondary.MinDoubleValue = minInSecondary;
            txtPg2_UpsInSecondary.MaxDoubleValue = Imax;
        }


        /// <summary>
        /// The bounds set here form one chain: InSecondary ≤ thermal overload ≤ long-time current ≤
        /// short-time current ≤ 50 · InSecondary, and 0 ≤ short time ≤ long time ≤ 60. For example,
        /// with InSecondary = 20 the short-time current can be at most 1000. The rated values are
        /// adjusted first, so the bounds come from the adjusted values.
        /// </summary>
        public void SetUpsShortCircuitMinMax()
        {
            //Adjust values by In primary
            AdjustUpsRatedValuesByInS();

            txtPg2_UpsShortTimeCurrent.MinDoubleValue = ActiveUps.LongTimeI;
            txtPg2_UpsShortTimeCurrent.MaxDoubleValue = 50 * ActiveUps.InSecondary;
            txtPg2_UpsLongTimeCurrent.MinDoubleValue = ActiveUps.InSecondary;
            txtPg2_UpsLongTimeCurrent.MaxDoubleValue = ActiveUps.ShortTimeI;
            txtPg2_UpsMaxThermalOverload.MinDoubleValue = ActiveUps.InSecondary;
            txtPg2_UpsMaxThermalOverload.MaxDoubleValue = ActiveUps.LongTimeI;
            txtPg2_UpsShortTimeMaxTime.MinDoubleValue = 0;
            txtPg2_UpsShortTimeMaxTime.MaxDoubleValue = ActiveUps.LongTimeTime;
            txtPg2_UpsLongTimeMaxTime.MinDoubleValue = ActiveUps.ShortTimeTime;
            txtPg2_UpsLongTimeMaxTime.MaxDoubleValue = 60;
        }


        /// <summary>
        /// Returns whether the UPS needs a transformer. The earthing check comes first and is done
        /// only for distributor terminators; if it finds no need, the voltage check is done for
        /// every terminator.
        /// </summary>
        public bool IsUpsTransformerNeeded()
        {
            //checking for TN Earthing arrangement
            bool transformer = false;
            if (ActiveTerminator is CircuitDistributor)
            {
                // A TN supply needs a transformer when the terminator is not TN. A supply that is
                // neither TN nor impedance-earthed needs one when the two arrangements differ. An
                // impedance-earthed supply never needs one on this check.
                if (ActiveDistributor.EarthingArrangement.IsTN())
                {
                    transformer = !(((CircuitDistributor)ActiveTerminator).EarthingArrangement.IsTN());
                }
                else if (!ActiveDistributor.EarthingArrangement.IsTN() && !ActiveDistributor.EarthingArrangement.IsImpNet())
                {
                    transformer = !(ActiveDistributor.EarthingArrangement == ((CircuitDistributor)ActiveTerminator).EarthingArrangement);
                }
            }
            if (transformer)
            {
                return transformer;
            }
            double uref;
            // A line-and-neutral terminator is compared with the line-to-neutral voltage. For
            // example, 400 V gives about 230.9 V.
            if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(ActiveTerminator.LiveConductorArrangement))
            {
                uref = ActiveDistributor.SystemReferenceVoltage / FebMath.SQR3;
            }
            else
            {
                uref = ActiveDistributor.SystemReferenceVoltage;
            }
            // The terminator's voltage must lie within ±10 % of the reference. For example, with a
            // 230.9 V reference the band is about 207.8–254.0 V, so Un = 230 needs no transformer
            // and Un = 400 needs one.
            transformer = ActiveTerminator.Un < 0.9 * uref || ActiveTerminator.Un > 1.1 * uref;




            return transformer;
        }
        #endregion
        #endregion
    }
}
