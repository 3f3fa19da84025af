/*
 * Event handlers for the UPS page of the circuit form. They cover where the UPS output protective
 * device sits, whether the UPS has internal transformers, the static switch and its separate
 * feeder, the terminator's earth electrode and equipotential bonding, and moving UPS data to and
 * from the user register. Each handler changes the shared ActiveUps, ActiveCircuit,
 * ActiveTerminator and cable fields, then refreshes the page through the Show methods and calls
 * DoFaultCalculationsAndChecks(false) and DrawCircuitDiagram. Several handlers call other click
 * handlers directly, with null or forwarded arguments, to reuse their device placement.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FebUtil.Entities;
using TalmeRa;

namespace EvdeZa
{
    public partial class FebCircuitFrm
    {
        /// <summary>
        /// Places the output protective device directly downstream of the UPS
        /// (OutputProtectiveDeviceAtEnd false, function UpsOutputEnd). It makes sure an output
        /// feeder transformer exists and sets the output cable on the side of that transformer that
        /// matches InternalTransformers. The other output radios are cleared by hand, so option 5
        /// ends up as the only one checked.
        /// </summary>
        private void rbPg2_UPS_Output5_Click(object sender, EventArgs e)
        {
            rbPg2_UPS_Output1.Checked = false;
            rbPg2_UPS_Output2.Checked = false;
            rbPg2_UPS_Output3.Checked = false;
            rbPg2_UPS_Output4.Checked = false;
            rbPg2_UPS_Output5.Checked = true;
            rbPg2_UPS_Output6.Checked = false;
            ActiveUps.OutputProtectiveDevice = true;
            ActiveUps.OutputProtectiveDeviceAtEnd = false;
            // A new device gets a fresh reference designation. An existing one is first removed
            // and then inserted again in its new place, so the circuit never holds it twice.
            if (ActiveOlPd == null)
            {
                ActiveOlPd = new MelmeVik.CircuitProtectiveDevice();
                GetNew81346DesignationForProtectiveDevice(ActiveOlPd);
            }
            else
            {
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveOlPd);
            }
            ActiveCircuit.InsertDeviceDownstreamOfDevice(ActiveOlPd, ActiveUps);
            ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.UpsOutputEnd;
            // The transformer is created only the first time the flag is set. Its rating is taken
            // from the terminator, and its voltages bridge the UPS secondary and the terminator.
            // For example, a UPS secondary of 400 with a terminator Un of 230 gives a 400/230
            // transformer.
            if (!ActiveUps.OutputFeederTransformer)
            {
                ActiveUps.OutputFeederTransformer = true;
                var at = new MelmeVik.CircuitTransformer
                {
                    ReferenceDesignation = GetNew81346Designation("T"),
                    Sn = ActiveTerminator.Sn,
                    UnPrimary = ActiveUps.UnSecondary,
                    UnSecondary = ActiveTerminator.Un
                };
                // Three-line terminator arrangements get a Dy11 vector group. All other
                // arrangements get Yz11.
                if (LiveConductorArrangement.Is3Line(ActiveTerminator.LiveConductorArrangement))
                {
                    at.VectorGroup = VectorGroupEnum.Dy11;
                }
                else
                {
                    at.VectorGroup = VectorGroupEnum.Yz11;
                }
                // In this option the transformer goes just upstream of the terminator, so it sits
                // below the protective device placed above.
                ActiveCircuit.InsertDeviceUpstreamOfDevice(at, ActiveTerminator);
            }
            // With internal transformers, the output cable belongs on the secondary side of
            // UpsOutputTransformer. The primary cable is removed, and a copy is inserted
            // downstream only if there is no secondary cable yet. Without internal transformers, a
            // copy is inserted upstream only when no primary cable exists.
            if (ActiveUps.InternalTransformers)
            {
                //Move primary cable to secondary side
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveCircuit.UpsOutputPrimaryCable);
                if (ActiveCircuit.UpsOutputSecondaryCable == null)
                {
                    ActiveCircuit.InsertDeviceDownstreamOfDevice(CopyUpsPrimaryCable(),
                        ActiveCircuit.UpsOutputTransformer);
                }
            }
            else
            {
                if (ActiveCircuit.UpsOutputPrimaryCable == null)
                {
                    ActiveCircuit.InsertDeviceUpstreamOfDevice(CopyUpsPrimaryCable(),
                        ActiveCircuit.UpsOutputTransformer);
                }
            }
            // The page is refreshed before the fault calculation, and the diagram is drawn last
            // from the updated circuit.
            ShowUpsInternalTransformers();
            ShowUpsOutput();
            DoFaultCalculationsAndChecks(false);
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Places the output protective device at the end of the output line, just upstream of the
        /// terminator, with OutputProtectiveDeviceAtEnd true and function UpsOutput. Apart from
        /// that placement it follows the same steps as the option 5 handler.
        /// </summary>
        private void rbPg2_UPS_Output6_Click(object sender, EventArgs e)
        {
            rbPg2_UPS_Output1.Checked = false;
            rbPg2_UPS_Output2.Checked = false;
            rbPg2_UPS_Output3.Checked = false;
            rbPg2_UPS_Output4.Checked = false;
            rbPg2_UPS_Output5.Checked = false;
            rbPg2_UPS_Output6.Checked = true;
            ActiveUps.OutputProtectiveDevice = true;
            ActiveUps.OutputProtectiveDeviceAtEnd = true;
            if (ActiveOlPd == null)
            {
                ActiveOlPd = new MelmeVik.CircuitProtectiveDevice();
                GetNew81346DesignationForProtectiveDevice(ActiveOlPd);
            }
            else
            {
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveOlPd);
            }
            // Here the device is anchored to the terminator rather than to the UPS, which is the
            // only placement difference from option 5.
            ActiveCircuit.InsertDeviceUpstreamOfDevice(ActiveOlPd, ActiveTerminator);
            ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.UpsOutput;
            if (!ActiveUps.OutputFeederTransformer)
            {
                //Add a transformer at the input of the protective device
                ActiveUps.OutputFeederTransformer = true;
                var at = new MelmeVik.CircuitTransformer
                {
                    ReferenceDesignation = GetNew81346Designation("T"),
                    Sn = ActiveTerminator.Sn,
                    UnPrimary = ActiveUps.UnSecondary,
                    UnSecondary = ActiveTerminator.Un
                };
                if (LiveConductorArrangement.Is3Line(ActiveTerminator.LiveConductorArrangement))
                {
                    at.VectorGroup = VectorGroupEnum.Dy11;
                }
                else
                {
                    at.VectorGroup = VectorGroupEnum.Yz11;
                }
                // The new transformer is inserted upstream of the protective device, giving the
                // order transformer, protective device, terminator.
                ActiveCircuit.InsertDeviceUpstreamOfDevice(at, ActiveOlPd);
            }
            if (ActiveUps.InternalTransformers)
            {
                //Move primary cable to secondary side
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveCircuit.UpsOutputPrimaryCable);
                if (ActiveCircuit.UpsOutputSecondaryCable == null)
                {
                    ActiveCircuit.InsertDeviceDownstreamOfDevice(CopyUpsPrimaryCable(),
                        ActiveCircuit.UpsOutputTransformer);
                }
            }
            else
            {
                if (ActiveCircuit.UpsOutputPrimaryCable == null)
                {
                    ActiveCircuit.InsertDeviceUpstreamOfDevice(CopyUpsPrimaryCable(),
                        ActiveCircuit.UpsOutputTransformer);
                }
            }
            ShowUpsInternalTransformers();
            ShowUpsOutput();
            DoFaultCalculationsAndChecks(false);
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Changes InternalTransformers from the checkbox. Cables are moved only when the checkbox
        /// turns on. Turning it off just enables option 5 again and recalculates.
        /// </summary>
        private void chkPg2_UPSInternalTrafo_Click(object sender, EventArgs e)
        {
            ActiveUps.InternalTransformers = chkPg2_UPSInternalTrafo.Checked;
            if (ActiveUps.InternalTransformers == true)
            {
                //Move secondary cable to primary side
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveSecondaryCable);
                // The input secondary cable becomes the primary cable of the input transformer. If
                // a primary cable already exists, the secondary cable is simply dropped.
                if (ActivePrimaryCable == null)
                {
                    ActivePrimaryCable = ActiveSecondaryCable;
                    ActiveCircuit.InsertDeviceUpstreamOfDevice(ActivePrimaryCable,
                        ActiveInputTransformer);
                }
                ActiveSecondaryCable = null;
                //Move UPS Output primary cable to UPS Output secondary position
                if (ActiveCircuit.UpsOutputTransformer != null)
                {
                    // The cable is kept in a local variable before removal, so the same instance
                    // can be put back on the secondary side of the output transformer.
                    var cableToMove = ActiveCircuit.UpsOutputPrimaryCable;
                    ActiveCircuit.RemoveDeviceFromCircuit(cableToMove);
                    if (ActiveCircuit.UpsOutputSecondaryCable == null)
                    {
                        ActiveCircuit.InsertDeviceDownstreamOfDevice(cableToMove,
                            ActiveCircuit.UpsOutputTransformer);
                    }
                }
                // In the static switch circuit the move goes the other way: its secondary cable
                // goes to the primary side of that circuit's transformer, unless a primary cable
                // is already there.
                if (ActiveUps.SwitchCircuit != null)
                {
                    var cableToMove = ActiveUps.SwitchCircuit.SecondaryCable;
                    ActiveUps.SwitchCircuit.RemoveDeviceFromCircuit(cableToMove);
                    if (ActiveUps.SwitchCircuit.PrimaryCable == null)
                    {
                        ActiveUps.SwitchCircuit.InsertDeviceUpstreamOfDevice(cableToMove,
                            ActiveUps.SwitchCircuit.TransformerInCircuit);
                    }
                }
                //Move protective device in infeeder from output to terminator side
                if (rbPg2_UPS_Output5.Checked)
                {
                    rbPg2_UPS_Output5.Checked = false;
                    rbPg2_UPS_Output6.Checked = true;
                    ActiveUps.OutputProtectiveDeviceAtEnd = true;
                    ActiveCircuit.RemoveDeviceFromCircuit(ActiveOlPd);
                    ActiveCircuit.InsertDeviceUpstreamOfDevice(ActiveOlPd, ActiveTerminator);
                }
            }
            // Option 5 stays disabled for as long as internal transformers are on.
            rbPg2_UPS_Output5.Enabled = !ActiveUps.InternalTransformers;
            DrawCircuitDiagram();
            DoFaultCalculationsAndChecks(false);
        }

        private void chkPg2_UpsStaticSwitch_Click(object sender, EventArgs e)
        {
            ActiveUps.StaticSwitch = chkPg2_UpsStaticSwitch.Checked;
            ShowUpsStaticSwitch();
            DrawCircuitDiagram();
            DoFaultCalculationsAndChecks(false);
        }

        /// <summary>
        /// An internally protected static switch has no external let-through limits, so I2t and
        /// Ikpeak are zeroed. Otherwise a time of zero or less is replaced with 10. For example, 0
        /// or -1 becomes 10, while 20 is kept.
        /// </summary>
        private void chkPg2_UpsSwitchInternalProtected_Click(object sender, EventArgs e)
        {
            ActiveUps.StaticSwitchInternalProtected = chkPg2_UpsSwitchInternalProtected.Checked;
            if (ActiveUps.StaticSwitchInternalProtected == true)
            {
                ActiveUps.StaticSwitchMaxI2t = 0;
                ActiveUps.StaticSwitchMaxIkpeak = 0;
            }
            else
            {
                if (ActiveUps.StaticSwitchMaxIkTime <= 0)
                {
                    ActiveUps.StaticSwitchMaxIkTime = 10;
                }
            }
            ShowUpsStaticSwitch();
            DoFaultCalculationsAndChecks(false);
        }

        /// <summary>
        /// Turning on the separate static switch feeder swaps the default reference designations of
        /// the two circuits and gives the switch circuit its own cable. It then reruns the matching
        /// input option: Input2 maps to Input4, and anything else maps to Input3. Turning it off
        /// restores the active circuit's designation and maps Input4 back to Input2 and Input3 back
        /// to Input1.
        /// </summary>
        private void chkPg2_UpsSwitchSeparateFeeder_Click(object sender, EventArgs e)
        {
            ActiveUps.SeparateFeederStaticSwitch = chkPg2_UpsSwitchSeparateFeeder.Checked;
            if (ActiveUps.SeparateFeederStaticSwitch == true)
            {
                ActiveUps.SwitchCircuit.ReferenceDesignation = CircuitReferenceDesignationDefault;
                ActiveCircuit.ReferenceDesignation = SwitchCircuitReferenceDesignationDefault;
                //Copy primary cable of UPS to secondary cable of switch
                MelmeVik.CircuitCable secondaryCableCopy = null;
                // The cable is copied from the UPS primary cable if there is one, otherwise from
                // the secondary cable. If neither exists, a blank cable is created.
                if (ActivePrimaryCable != null)
                {
                    secondaryCableCopy = (MelmeVik.CircuitCable) ActivePrimaryCable.CopyDeep(true);
                }
                else if (ActiveSecondaryCable != null)
                {
                    secondaryCableCopy = (MelmeVik.CircuitCable)ActiveSecondaryCable.CopyDeep(true);
                }
                if (secondaryCableCopy != null)
                {
                    // The deep copy gets a new Guid so that it is not identified with the cable it
                    // was copied from.
                    secondaryCableCopy.Guid = FebUtil.Operations.FebGuid.CreateGuid();
                }
                else
                {
                    secondaryCableCopy = new MelmeVik.CircuitCable();
                }
                secondaryCableCopy.ReferenceDesignation = GetNew81346Designation("W");
                // The new cable replaces the active circuit's UpsSwitchPrimaryCable inside the
                // switch circuit.
                ActiveUps.SwitchCircuit.ReplaceInCircuit(ActiveCircuit.UpsSwitchPrimaryCable, secondaryCableCopy);
                ShowUpsStaticSwitch();
                if (rbPg2_UPS_Input2.Checked)
                {
                    rbPg2_UPS_Input4_Click(sender, e);
                }
                else
                {
                    rbPg2_UPS_Input3_Click(sender, e);
                }
            }
            else
            {
                // Only the active circuit's designation is reset here. The switch circuit keeps
                // the one it was given when the feeder was turned on.
                ActiveCircuit.ReferenceDesignation = CircuitReferenceDesignationDefault;
                ShowUpsStaticSwitch();
                if (rbPg2_UPS_Input4.Checked)
                {
                    rbPg2_UPS_Input2_Click(sender, e); //Revert to old state
                }
                else if (rbPg2_UPS_Input3.Checked)
                {
                    rbPg2_UPS_Input1_Click(sender, e);    //Revert to old state
                }
                else
                {
                    // No input handler runs in this branch, so the calculation and drawing are
                    // done here.
                    DoFaultCalculationsAndChecks(false);
                    DrawCircuitDiagram();
                }
            }
        }

        /// <summary>
        /// Checking the box defaults the electrode to Rod and also switches on equipotential
        /// bonding, in both the model and its checkbox. Unchecking clears the electrode and hides
        /// the type selector, but leaves bonding as it was.
        /// </summary>
        private void chkPg2_UpsEarthElectrode_Click(object sender, EventArgs e)
        {
            if (chkPg2_UpsEarthElectrode.Checked == true)
            {
                ActiveTerminator.EarthElectrode = EarthElectrodeEnum.Rod;
                ActiveTerminator.EquipotentialBonding = true;
                chkPg2_UpsEquipotentialBonding.Checked = true;
                cboPg2_UpsEarthElectrodeType.SelectedValue = ActiveTerminator.EarthElectrode;
                cboPg2_UpsEarthElectrodeType.Visible = true;
                lblPg2_UpsEarthElectrodeType.Visible = true;
            }
            else
            {
                ActiveTerminator.EarthElectrode = EarthElectrodeEnum.NoElectrode;
                cboPg2_UpsEarthElectrodeType.Visible = false;
                lblPg2_UpsEarthElectrodeType.Visible = false;
            }
            DrawCircuitDiagram();
            DoFaultCalculationsAndChecks(false);
        }

        /// <summary>
        /// Choosing NoElectrode in the list has the same effect as unchecking the electrode box.
        /// Other choices are only stored, with no redraw or recalculation.
        /// </summary>
        private void cboPg2_UpsEarthElectrodeType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ActiveTerminator.EarthElectrode = (EarthElectrodeEnum)cboPg2_UpsEarthElectrodeType.SelectedValue;
            if (ActiveTerminator.EarthElectrode == EarthElectrodeEnum.NoElectrode)
            {
                chkPg2_UpsEarthElectrode.Checked = false;
                cboPg2_UpsEarthElectrodeType.Visible = false;
                lblPg2_UpsEarthElectrodeType.Visible = false;
                DrawCircuitDiagram();
                DoFaultCalculationsAndChecks(false);
            }
        }

        /// <summary>
        /// Turning bonding off also removes the electrode, in line with the electrode handler,
        /// which turns bonding on. Turning bonding on does not add an electrode.
        /// </summary>
        private void chkPg2_UpsEquipotentialBonding_Click(object sender, EventArgs e)
        {
            ActiveTerminator.EquipotentialBonding = chkPg2_UpsEquipotentialBonding.Checked;
            if (ActiveTerminator.EquipotentialBonding == false)
            {
                ActiveTerminator.EarthElectrode = EarthElectrodeEnum.NoElectrode;
                cboPg2_UpsEarthElectrodeType.SelectedValue = ActiveTerminator.EarthElectrode;
                cboPg2_UpsEarthElectrodeType.Visible = false;
                lblPg2_UpsEarthElectrodeType.Visible = false;
                chkPg2_UpsEarthElectrode.Checked = false;
            }
            DrawCircuitDiagram();
            DoFaultCalculationsAndChecks(false);
        }

        /// <summary>
        /// Returns false only when the caller has to stop: the manufacturer or type is missing, or
        /// a different register entry has the same manufacturer and type. In both cases the UPS
        /// page is shown with a message. It returns true when there is no UPS data, when the UPS is
        /// already registered under its Guid, or after saving a new entry.
        /// </summary>
        private bool CheckForSavingUpsDataToUserRegister()
        {
            if (ActiveUps?.Ups == null)
            {
                return true;
            }
            if (String.IsNullOrWhiteSpace(ActiveUps.Ups.UpsManufacturer) || String.IsNullOrWhiteSpace(ActiveUps.Ups.UpsTypeDesignation))
            {
                SelectUpsPage();
                FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_NO_MANUFACTURER_OR_TYPE");
                return false;
            }
            // A UPS whose Guid is already in the register returns true without writing and without
            // the duplicate check below.
            if (!String.IsNullOrWhiteSpace(ActiveUps.Ups.Guid))
            {
                var uUps = FebUtil.Operations.FebDa_tabases.FebUserReg.UserUps.FindByGuid(ActiveUps.Ups.Guid);
                if (uUps != null)
                {
                    //Override
                    return true;
                }
            }
            // Duplicates are matched on manufacturer and type designation together. Any match
            // blocks the save.
            var ups = FebUtil.Operations.FebDa_tabases.FebUserReg.UserUps.FindAll(
                UpsManufacturer: ActiveUps.Ups.UpsManufacturer,
                UpsTypeDesignation: ActiveUps.Ups.UpsTypeDesignation);
            if (ups.Count > 0)
            {
                SelectUpsPage();
                FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_EXIST_UPS");
                return false;
            }
            SaveUpsDataToUserRegister();
            return true;
        }

        /// <summary>
        /// Builds a register entry from the current UPS and inserts it. Numeric values are cast to
        /// float. The existing Guid is kept unless it is empty or a fake Guid, in which case a new
        /// one is created.
        /// </summary>
        private void SaveUpsDataToUserRegister()
        {
            IUserUps uups = new UserUps();
            if (String.IsNullOrWhiteSpace(ActiveUps.Ups.Guid)
                || FebUtil.Operations.FebGuid.IsGuidFake(ActiveUps.Ups.Guid))
            {
                uups.Guid = FebUtil.Operations.FebGuid.CreateGuid();
            }
            else
            {
                uups.Guid = ActiveUps.Ups.Guid;
            }
            uups.UpsName = ActiveUps.Ups.UpsName;
            uups.UpsManufacturer = ActiveUps.Manufacturer;
            uups.UpsTypeDesignation = ActiveUps.TypeDesignation;
            uups.RatedTotalPower = (float)ActiveUps.Sn;
            uups.RatedPowerFactor = (float)ActiveUps.CosPhi;
            uups.RatedVoltagePrimary = (float)ActiveUps.UnPrimary;
            uups.RatedVoltageSecondary = (float)ActiveUps.UnSecondary;
            uups.RatedCurrentPrimary = (float)ActiveUps.InPrimary;
            uups.RatedCurrentSecondary = (float)ActiveUps.InSecondary;
            uups.ShortTimeCurrentMax = (float)ActiveUps.ShortTimeI;
            uups.LongTimeCurrentMax = (float)ActiveUps.LongTimeI;
            uups.OverloadCurrentMax = (float)ActiveUps.ThermalOverloadLimit;
            uups.ShortTimeTimeMax = (float)ActiveUps.ShortTimeTime;
            uups.LongTimeTimeMax = (float)ActiveUps.LongTimeTime;
            uups.UpsStaticSwitch = ActiveUps.StaticSwitch;
            // The primary conductor count is 3 for a three-line circuit arrangement and 2
            // otherwise. The secondary count is taken from the terminator's line conductors.
            uups.NoOfLiveConductorsPrimary = 
                LiveConductorArrangement.Is3Line(ActiveCircuit.LiveConductorArrangement) ? 3 : 2;
            uups.NoOfLiveConductorsSecondary = ActiveTerminator.NoOfLineConductors;
            // Let-through limits are stored only for a static switch that is not internally
            // protected. Every other case stores zeros.
            if (ActiveUps.StaticSwitch)
            {
                uups.UpsStaticSwitchInternalProtected = ActiveUps.StaticSwitchInternalProtected;
                if (!ActiveUps.StaticSwitchInternalProtected)
                {
                    uups.LetThroughEnergyMax = (float)ActiveUps.StaticSwitchMaxI2t;
                    uups.LetThroughCurrentMax = (float)ActiveUps.StaticSwitchMaxIkpeak;
                    uups.LetThroughCurrentTimeMax = (float)ActiveUps.StaticSwitchMaxIkTime;
                }
                else
                {
                    uups.LetThroughEnergyMax = 0;
                    uups.LetThroughCurrentMax = 0;
                    uups.LetThroughCurrentTimeMax = 0;
                }
            }
            else
            {
                uups.LetThroughEnergyMax = 0;
                uups.LetThroughCurrentMax = 0;
                uups.LetThroughCurrentTimeMax = 0;
            }
            uups.UpsInternalTransformers = ActiveUps.InternalTransformers;
            // The internal input, switch and output transformer flags are stored only when
            // InternalTransformers is set. Otherwise all three are stored as false.
            if (ActiveUps.InternalTransformers)
            {
                uups.UpsInternalInputTransformers = ActiveUps.PrimaryFeederTransformer;
                uups.UpsInternalSwitchTransformers = ActiveUps.SwitchFeederTransformer;
                uups.UpsInternalOutputTransformers = ActiveUps.OutputFeederTransformer;
            }
            else
            {
                uups.UpsInternalInputTransformers = false;
                uups.UpsInternalSwitchTransformers = false;
                uups.UpsInternalOutputTransformers = false;
            }
            FebUtil.Operations.FebDa_tabases.FebUserReg.UserUps.Insert(uups, false, true);
            // The Guid is written back so that a later check finds this UPS by Guid and returns
            // true, instead of rejecting it as a duplicate.
            ActiveUps.Ups.Guid = uups.Guid;
        }

        /// <summary>
        /// Nothing is shown when the check fails, because the check has already shown its own
        /// message.
        /// </summary>
        private void btnPg2_AddToReg_Click(object sender, EventArgs e)
        {
            if (!CheckForSavingUpsDataToUserRegister())
            {
                return;
            }
            ShowUpsData();
            FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_REGDUMP_13");
        }

        /// <summary>
        /// Opens the power supply register in select mode. It filters the list by the voltages,
        /// conductor counts and internal transformer options that the current circuit needs, then
        /// applies the chosen UPS and rebuilds the affected parts of the circuit.
        /// </summary>
        private void btnPg2_SelectUps_Click(object sender, EventArgs e)
        {
            var dlg = new FebPowSupplyRegFrm();
            dlg.ActiveTab = FebPowerSupplyRegEnum.Ups;
            dlg.SelectMode = true;
            dlg.UpsToShow = ActiveUps.Ups;
            // The required primary voltage is the UPS rating when it has a feeder transformer.
            // Otherwise it is the distributor's line-neutral voltage for line-and-neutral
            // arrangements, or its line-line voltage for the rest. The secondary side below uses
            // the terminator in the same way.
            if (ActiveUps.PrimaryFeederTransformer)
            {
                dlg.RequiredVoltagePrimary = (float) ActiveUps.UnPrimary;
            }
            else if (LiveConductorArrangement.IsLineAndN(ActiveCircuit.LiveConductorArrangement))
            {
                dlg.RequiredVoltagePrimary = (float)ActiveDistributor.LineNeutralVoltage;
            }
            else
            {
                dlg.RequiredVoltagePrimary = (float)ActiveDistributor.LineLineVoltage;
            }
            if (ActiveUps.OutputFeederTransformer)
            {
                dlg.RequiredVoltageSecondary = (float) ActiveUps.UnSecondary;
            }
            else if (LiveConductorArrangement.IsLineAndN(ActiveTerminator.LiveConductorArrangement))
            {
                dlg.RequiredVoltageSecondary = (float)ActiveTerminator.LineNeutralVoltage;
            }
            else
            {
                dlg.RequiredVoltageSecondary = (float)ActiveTerminator.LineLineVoltage;
            }
            // Conductor counts are capped at 3, so a UPS with 4 live conductors asks for 3.
            dlg.RequiredLiveConductorsPrimary = Math.Min(ActiveUps.NoOfLiveConductorsPrimary, 3);
            dlg.RequiredLiveConductorsSecondary = Math.Min(ActiveUps.NoOfLiveConductorsSecondary, 3);
            dlg.RequiredUpsInternalTransformers = ActiveUps.InternalTransformers;
            // Each internal transformer requirement is set only when the UPS has internal
            // transformers and that feeder transformer is present.
            dlg.RequiredUpsInternalInputTransformer = ActiveUps.PrimaryFeederTransformer && ActiveUps.InternalTransformers;
            dlg.RequiredUpsInternalOutputTransformer = ActiveUps.OutputFeederTransformer && ActiveUps.InternalTransformers;
            dlg.RequiredUpsInternalSwitchTransformer = ActiveUps.SwitchFeederTransformer && ActiveUps.InternalTransformers;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.SelUps != null)
                {
                    ActiveUps.Ups = dlg.SelUps;
                    //Check transformers
                    if (ActiveUps.Ups.UpsInternalTransformers)
                    {
                        ActiveUps.InternalTransformers = ActiveUps.Ups.UpsInternalTransformers;
                        // A missing output transformer is added through an output handler: option
                        // 6 when a protective device exists, option 4 when it does not. The shown
                        // handlers do not use their sender or event arguments, so null is passed.
                        if (ActiveUps.Ups.UpsInternalOutputTransformers && ActiveCircuit.UpsOutputTransformer == null)
                        {
                            if (ActiveOlPd != null)
                            {
                                rbPg2_UPS_Output6_Click(null, null);
                            }
                            else
                            {
                                rbPg2_UPS_Output4_Click(null, null);
                            }
                        }
                        if (ActiveUps.Ups.UpsInternalSwitchTransformers)
                        {
                            // These steps repeat the separate feeder branch of
                            // chkPg2_UpsSwitchSeparateFeeder_Click without touching its checkbox.
                            // The input option is then picked by whether the UPS also has internal
                            // input transformers.
                            if (!ActiveUps.SeparateFeederStaticSwitch)
                            {
                                ActiveUps.SeparateFeederStaticSwitch = true;
                                ActiveUps.SwitchCircuit.ReferenceDesignation = CircuitReferenceDesignationDefault;
                                ActiveCircuit.ReferenceDesignation = SwitchCircuitReferenceDesignationDefault;
                                MelmeVik.CircuitCable secondaryCableCopy = null;
                                if (ActivePrimaryCable != null)
                                {
                                    secondaryCableCopy = (MelmeVik.CircuitCable) ActivePrimaryCable.CopyDeep(true);
                                }
                                else if (ActiveSecondaryCable != null)
                                {
                                    secondaryCableCopy = (MelmeVik.CircuitCable) ActiveSecondaryCable.CopyDeep(true);
                                }
                                if (secondaryCableCopy != null)
                                {
                                    secondaryCableCopy.Guid = FebUtil.Operations.FebGuid.CreateGuid();
                                }
                                else
                                {
                                    secondaryCableCopy = new MelmeVik.CircuitCable();
                                }
                                secondaryCableCopy.ReferenceDesignation = GetNew81346Designation("W");
                                ActiveUps.SwitchCircuit.ReplaceInCircuit(ActiveCircuit.UpsSwitchPrimaryCable, secondaryCableCopy);
                            }
                            if (ActiveUps.Ups.UpsInternalInputTransformers)
                            {
                                rbPg2_UPS_Input4_Click(null, null);
                            }
                            else
                            {
                                rbPg2_UPS_Input3_Click(null, null);
                            }
                        }
                        else if (ActiveUps.Ups.UpsInternalInputTransformers)
                        {
                            rbPg2_UPS_Input2_Click(null, null);
                        }
                    }
                    else
                    {
                        DrawCircuitDiagram();
                    }
                    ShowUpsData();
                    DoFaultCalculationsAndChecks(false);
                }
            }
            // The dialog is disposed whatever its result, and a garbage collection is forced
            // afterwards.
            dlg.Dispose();
            System.GC.Collect();
        }
    }
}
