using System;
using System.Windows.Forms;
using System.Linq;
using FebGui.WinForms;
using FebUtil.Entities;
using MelmeVik;
using FebUtil;
using Label = System.Windows.Forms.Label;

namespace EvdeZa
{
    /// <summary>
    /// Form for editing single circuit in a distributor/distribution board
    /// </summary>
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        #region Fields

        /// <summary>
        /// Radio button "Søkring i hver lederen".
        /// </summary>
        /// <summary>
        /// Radio button "Kortslutningsvern i hver leder".
        /// </summary>
        /// <summary>
        /// Radio button "Adskilte vern for kortslutning og søkring".
        /// </summary>
        /// <summary>
        /// Radio button "Kombinert kortslutnings- og søkringsvern".
        /// </summary>
        /// <summary>
        /// Radio button "Vern mangler".
        /// </summary>
        /// <summary>
        /// Checkbox "Kabel etter andre enheter".
        /// </summary>
        /// <summary>
        /// Checkbox "Kabel etter matepunktet".
        /// </summary>
        /// <summary>
        /// Checkbox "RCM-beskyttet krets".
        /// </summary>
        /// <summary>
        /// Checkbox "RCD-beskyttet krets".
        /// </summary>
        /// <summary>
        /// Group box for the overload protective device.
        /// </summary>
        /// <summary>
        /// Checkbox "Søkring ved tiltengte punktet".
        /// </summary>
        /// <summary>
        /// Checkbox "RCD ved tilkoplede punktet".
        /// </summary>
        /// <summary>
        /// TextBox to show RCD/RCM reference designation.
        /// </summary>
        /// <summary>
        /// TextBox to show RCD/RCM release current.
        /// </summary>
        /// <summary>
        /// Checkbox "RCD etter bryteren".
        /// </summary>
        /// <summary>
        /// TextBox to show SPD reference designation.
        /// </summary>
        /// <summary>
        /// Label with text "Angi refberinsen".
        /// </summary>
        /// <summary>
        /// Dropdown list to show SPD type.
        /// </summary>
        /// <summary>
        /// Checkbox "Overspenningsvern".
        /// </summary>
        /// <summary>
        /// Checkbox "Overspenningsvern ved tilkoplede punktet".
        /// </summary>
        /// <summary>
        /// Checkbox "Bryter ved tilkoplede punktet".
        /// </summary>
        /// <summary>
        /// Label with text "Jordelektrode".
        /// </summary>
        /// <summary>
        /// Dropdown list to show type of earth eletrode.
        /// </summary>
        /// <summary>
        /// Checkbox "Jordelektrode".
        /// </summary>
        /// <summary>
        /// Checkbox "Utjevning av potensialet (PE/PEN)".
        /// </summary>
        /// <summary>
        /// Checkbox "RCD-beskyttelse påkrevd ifølge valgt konfigurasjon"
        /// </summary>
        /// <summary>
        /// Checkbox "Stasjonært utstyr".
        /// </summary>
        /// <summary>
        /// Checkbox "Maks 25V berøringsspenning".
        /// </summary>
        /// <summary>
        /// Checkbox "Dobbelt- eller forsterket isolasjon - klasse-II".
        /// </summary>
        /// <summary>
        /// Checkbox "Elektrisk atskillelse".
        /// </summary>
        /// <summary>
        /// Checkbox "Kortslutnings- og jordfeilbeskyttet".
        /// </summary>
        /// <summary>
        /// DropDown list to show RCD type.
        /// </summary>
        /// <summary>
        /// Checkbox "Lagt som tre eller flerkjernet kabel".
        /// </summary>
        /// <summary>
        /// Checkbox "Lagt som tre eller flerkjernet kabel".
        /// </summary>
        /// <summary>
        /// Checkbox "Lagt som tre eller flerkjernet kabel".
        /// </summary>

        /// <summary>
        /// Gets or sets the active circuit.
        /// </summary>
        /// <value>The active circuit.</value>

        /// <summary>
        /// Gets or sets the active distributor.
        /// </summary>
        /// <value>The active distributor.</value>

        /// <summary>
        /// Active circuit is fed by distributor using high voltage.
        /// </summary>
        /// <value>True if circuit is fed by distributor using high voltage.</value>

        /// <summary>
        /// Gets or sets the active terminator.
        /// </summary>
        /// <value>The active terminator.</value>

        /// <summary>
        /// Gets or sets the active input transformer.
        /// </summary>
        /// <value>The active input transformer.</value>

        /// <summary>
        /// Gets or sets circuit protective device for kortslutningsvern.
        /// </summary>

        /// <summary>
        /// Gets or sets circuit protective device for søkring.
        /// </summary>

        /// <summary>
        /// Gets or sets the active primary cable.
        /// </summary>

        /// <summary>
        /// Gets or sets the active secondary cable.
        /// </summary>

        /// <summary>
        /// Gets or sets the active RCD.
        /// </summary>

        /// <summary>
        /// Gets or sets the active RCM.
        /// </summary>

        /// <summary>
        /// Gets or sets the active SPD.
        /// </summary>

        /// <summary>
        /// Gets or sets a value indicating whether requiring RCD protection has been selected
        /// at prompt to user, i.e. to calculate with use of F and statistics factor.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if requiring RCD protection has been selected; otherwise, <c>false</c>.
        /// </value>

        /// <summary>
        /// Handles the Click event of the rbPg9_Pd_Separate control.
        /// </summary>
        private void rbPg9_Pd_Separate_Click(object sender, EventArgs e)
        {
            // Separate short-circuit and overload protection: the circuit is classed gL_gI, the
            // short-circuit device gI and the overload device gL. A device that already exists is
            // kept and only gets its function changed, so its reference designation is preserved.
            ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate;
            if (ActiveScPd == null)
            {
                // A new device gets a fresh reference designation at once, before
                // ConfigurateCircuit places it in the circuit.
                ActiveScPd = new CircuitProtectiveDevice();
                GetNew81346DesignationForProtectiveDevice(ActiveScPd);
            }
            ActiveScPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            if (ActiveOlPd == null)
            {
                ActiveOlPd = new CircuitProtectiveDevice();
                GetNew81346DesignationForProtectiveDevice(ActiveOlPd);
            }
            ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
            // A junction box can't count as stationary equipment when protection is split into two
            // devices, so the flag and its checkbox are cleared together to keep them in step.
            if (ActiveTerminator is JunctionBox)
            {
                ActiveTerminator.StationaryEquipment = false;
                chkPg9_StationEquip.Checked = false;
            }
            // When the circuit is laid short-circuit and earth-fault proof, the overload device is
            // placed at the load end.
            if (ActiveCircuit.ShortCircuitAndEarthFaultProofLaid)
            {
                chkPg9_OlPdLocAtLoad.Checked = true;
            }

            // The overload group is shown because this mode always has an overload device.
            grpPg9_OlPd.Visible = true;

            // ConfigurateCircuit runs first so that the Show methods, the fault calculations and
            // the diagram all work on the device layout just built. The same order is used in
            // every handler below.
            ConfigurateCircuit();
            ShowLocationOfOverloadProtectionDevice();
            ShowSwitches();
            ShowRcdRcm();
            ShowCablePrimary();
            ShowCableSecondary();
            ShowSwitchSelection();
            ShowProtectiveDeviceInEachConductor();
            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the Click event of the rbPg9_Pd_ShortCirc control.
        /// </summary>
        private void rbPg9_Pd_ShortCirc_Click(object sender, EventArgs e)
        {
            // A short-circuit and earth-fault proof circuit keeps its existing devices and is
            // reclassed gIifPEdisconnectingTime. Otherwise the overload device is taken out and
            // only a gI short-circuit device remains.
            if (ActiveCircuit.ShortCircuitAndEarthFaultProofLaid)
            {
                ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd;
            }
            else
            {
                // The device is removed from the circuit before the reference is cleared, because
                // RemoveDeviceFromCircuit needs the instance.
                ActiveCircuit.RemoveDeviceFromCircuit(ActiveOlPd);
                ActiveOlPd = null;
                ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                if (ActiveScPd == null)
                {
                    ActiveScPd = new CircuitProtectiveDevice();
                    GetNew81346DesignationForProtectiveDevice(ActiveScPd);
                }
                ActiveScPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
            }
            ConfigurateCircuit();
            // This runs after ConfigurateCircuit, unlike the separate-device handler. A junction
            // box with short-circuit protection only is marked as stationary equipment.
            if (ActiveTerminator is JunctionBox)
            {
                ActiveTerminator.StationaryEquipment = true;
                chkPg9_StationEquip.Checked = true;
            }
            ShowLocationOfOverloadProtectionDevice();
            ShowSwitches();
            ShowRcdRcm();
            ShowCablePrimary();
            ShowCableSecondary();
            ShowSwitchSelection();
            ShowProtectiveDeviceInEachConductor();
            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the Click event of the rbPg9_Pd_Overload control.
        /// </summary>
        private void rbPg9_Pd_Overload_Click(object sender, EventArgs e)
        {
            // Overload-only mode drops the short-circuit device reference. The device is not
            // passed to RemoveDeviceFromCircuit here, so taking it out of the circuit is left to
            // ConfigurateCircuit.
            ActiveScPd = null;
            ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
            if (ActiveOlPd == null)
            {
                ActiveOlPd = new CircuitProtectiveDevice();
                GetNew81346DesignationForProtectiveDevice(ActiveOlPd);
            }

            // With a high-voltage feed and a short-circuit proof circuit, the overload device is
            // forced to the load end before the location check below.
            if (HighVoltageFeedingCircuit && chkPg9_ShortCircuitProof.Checked)
            {
                chkPg9_OlPdLocAtLoad.Checked = true;
            }
            // An overload device at the load end works as gIifPEdisconnectingTime; one at the
            // board works as gL.
            if (chkPg9_OlPdLocAtLoad.Checked)
            {
                ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd;
                // ActiveScPd was set to null above, so with a high-voltage feed this branch always
                // runs. The circuit is then marked short-circuit and earth-fault proof and the
                // overload group is hidden.
                if (HighVoltageFeedingCircuit && ActiveScPd == null)
                {
                    ActiveCircuit.ShortCircuitAndEarthFaultProofLaid = true;
                    chkPg9_ShortCircuitProof.Checked = true;
                    grpPg9_OlPd.Visible = false;
                }
                else
                {
                    grpPg9_OlPd.Visible = true;
                }
            }
            else
            {
                ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
                grpPg9_OlPd.Visible = true;
            }

            ConfigurateCircuit();
            ShowLocationOfOverloadProtectionDevice();
            ShowSwitches();
            ShowRcdRcm();
            ShowCablePrimary();
            ShowCableSecondary();
            ShowSwitchSelection();
            ShowProtectiveDeviceInEachConductor();
            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_OlPdLocAtLoad control. This assumes ActiveOlPd is
        /// not null; the checkbox is only meaningful while an overload device exists. Unlike the
        /// overload radio button, unchecking does not show grpPg9_OlPd again.
        /// </summary>
        private void chkPg9_OlPdLocAtLoad_Click(object sender, EventArgs e)
        {
            if (chkPg9_OlPdLocAtLoad.Checked)
            {
                ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd;
                if (HighVoltageFeedingCircuit && ActiveScPd == null)
                {
                    ActiveCircuit.ShortCircuitAndEarthFaultProofLaid = true;
                    chkPg9_ShortCircuitProof.Checked = true;
                    grpPg9_OlPd.Visible = false;
                }
            }
            else
            {
                ActiveOlPd.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
            }

            ConfigurateCircuit();
            ShowLocationOfOverloadProtectionDevice();
            ShowRcdRcm();
            ShowCablePrimary();
            ShowCableSecondary();
            ShowSwitchSelection();
            ShowProtectiveDeviceInEachConductor();
            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_Rcd control.
        /// </summary>
        private void chkPg9_Rcd_Click(object sender, EventArgs e)
        {
            // RCD and RCM exclude each other. Checking one builds a new device with a fresh
            // designation and a default residual current of 30, and drops the other device. A
            // device built earlier is not reused.
            if (chkPg9_Rcd.Checked)
            {
                ActiveRcd = new CircuitRCD();
                ActiveRcd.ReferenceDesignation = GetNew81346Designation("F");
                ActiveRcd.RatedResidualReleaseCurrent = 30;
                txtPg9_RefDesRcdRcm.StringValue = ActiveRcd.ReferenceDesignation;
                txtPg9_ReleaseCurrent.DoubleValue = ActiveRcd.RatedResidualReleaseCurrent;
                // Only the model reference is cleared here. The RCM checkbox is not unchecked by
                // this handler.
                ActiveRcm = null;
            }
            else
            {
                ActiveRcd = null;
                // Clearing the device also clears its location and downstream-cable options, so no
                // stale choices remain for a device that no longer exists.
                txtPg9_RefDesRcdRcm.StringValue = "";
                chkPg9_RcdLocAtLoad.Checked = false;
                chkPg9_RcdLocAfterSwitch.Checked = false;
                chkPg9_CableDownstreamRcdRcm.Checked = false;
                CheckForComponentForGroupNode();
            }

            // Verneenhetens plassering og kabling vil bli bestemt av rutinen
            ConfigurateCircuit();
            ShowRcdRcm();
            ShowCablePrimary();
            ShowCableSecondary();
            ShowSwitchSelection();
            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
            DrawCircuitDiagram();

            // Focus moves to the current field only after redrawing, so the user can edit the
            // default of 30 straight away.
            if (chkPg9_Rcd.Checked)
            {
                txtPg9_ReleaseCurrent.Select();
            }
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_Rcm control.
        /// </summary>
        private void chkPg9_Rcm_Click(object sender, EventArgs e)
        {
            if (chkPg9_Rcm.Checked)
            {
                // The RCM gets a "B" designation and a warning current rather than a release
                // current, but it shares the same text fields as the RCD.
                ActiveRcm = new CircuitRCM();
                ActiveRcm.ReferenceDesignation = GetNew81346Designation("B");
                ActiveRcm.RatedResidualWarningCurrent = 30;
                txtPg9_RefDesRcdRcm.StringValue = ActiveRcm.ReferenceDesignation;
                txtPg9_ReleaseCurrent.DoubleValue = ActiveRcm.RatedResidualWarningCurrent;
                ActiveRcd = null;
            }
            else
            {
                ActiveRcm = null;
                txtPg9_RefDesRcdRcm.StringValue = "";
                chkPg9_RcdLocAtLoad.Checked = false;
                chkPg9_RcdLocAfterSwitch.Checked = false;
                chkPg9_CableDownstreamRcdRcm.Checked = false;
                CheckForComponentForGroupNode();
            }

            // Verneenhetens plassering og kabling vil bli bestemt av rutinen
            ConfigurateCircuit();
            ShowRcdRcm();
            ShowCablePrimary();
            ShowCableSecondary();
            ShowSwitchSelection();
            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
            DrawCircuitDiagram();

            if (chkPg9_Rcm.Checked)
            {
                txtPg9_ReleaseCurrent.Select();
            }
        }

        /// <summary>
        /// Handles the SelectionChangeCommitted event of the cboPg9_RcdType control.
        /// </summary>
        private void cboPg9_RcdType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // This assumes an RCD exists and that SelectedValue holds a RcdTypeEnum; a cast of a
            // null or different type throws. Nothing is recalculated or redrawn here.
            ActiveRcd.RcdType = (RcdTypeEnum)cboPg9_RcdType.SelectedValue;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkPg9_RcdLocAtLoad control.
        /// </summary>
        private void chkPg9_RcdLocAtLoad_Click(object sender, EventArgs e)
        {
            // Verneenhetens plassering og kabling vil bli bestemt av rutinen
            ConfigurateCircuit();
            ShowRcdRcm();
            ShowCableSecondary();
            ShowSwitchSelection();
            DoFaultCalculationsAndChecks(false);
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkPg9_RcdLocAfterSwitch control.
        /// </summary>
        private void chkPg9_RcdLocAfterSwitch_Click(object sender, EventArgs e)
        {
            // Only the layout, the calculations and the diagram are refreshed; no other panel
            // depends on this option.
            ConfigurateCircuit();
            DoFaultCalculationsAndChecks(false);
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_SpdMounted control.
        /// </summary>
        private void chkPg9_SpdMounted_Click(object sender, EventArgs e)
        {
            // A new SPD defaults to type T2 at the load end. The at-load option can be changed
            // only when a short-circuit device exists.
            if (chkPg9_SpdMounted.Checked)
            {
                ActiveSpd = new CircuitSPD();
                ActiveSpd.SpdType = SpdTypeEnum.Type2;
                ActiveSpd.ReferenceDesignation = GetNew81346Designation("F");
                txtPg9_RefDesSpd.StringValue = ActiveSpd.ReferenceDesignation;
                cboPg9_SpdType.SelectedValue = ActiveSpd.SpdType;
                chkPg9_SpdLocAtLoad.Checked = true;
                chkPg9_SpdLocAtLoad.Enabled = ActiveScPd != null;
            }
            else
            {
                ActiveSpd = null;
            }
            // The SPD detail controls follow the mounted checkbox. No fault calculation is run,
            // because the SPD is not part of it.
            ConfigurateCircuit();
            txtPg9_RefDesSpd.Visible = chkPg9_SpdMounted.Checked;
            lblPg9_RefDesSpd.Visible = chkPg9_SpdMounted.Checked;
            cboPg9_SpdType.Visible = chkPg9_SpdMounted.Checked;
            chkPg9_SpdLocAtLoad.Visible = chkPg9_SpdMounted.Checked;
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkPg9_SpdLocAtLoad control.
        /// </summary>
        private void chkPg9_SpdLocAtLoad_Click(object sender, EventArgs e)
        {
            ConfigurateCircuit();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_CablePrimary control.
        /// </summary>
        private void chkPg9_CablePrimary_Click(object sender, EventArgs e)
        {
            // Each check creates a new cable with a fresh "W" designation, so any earlier cable
            // data is not carried over.
            if (chkPg9_CablePrimary.Checked)
            {
                ActivePrimaryCable = new CircuitCable();
                ActivePrimaryCable.ReferenceDesignation = GetNew81346Designation("W");
            }
            else
            {
                ActivePrimaryCable = null;
                CheckForComponentForGroupNode();
            }
            ConfigurateCircuit();
            ShowProtectiveDeviceFunction();
            ShowRcdRcm();
            ShowCableSecondary();
            ShowSwitchSelection();
            DoFaultCalculationsAndChecks(false);
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_CableSecondary control.
        /// </summary>
        private void chkPg9_CableSecondary_Click(object sender, EventArgs e)
        {
            if (chkPg9_CableSecondary.Checked)
            {
                ActiveSecondaryCable = new CircuitCable();
                ActiveSecondaryCable.ReferenceDesignation = GetNew81346Designation("W");
                // With a high-voltage feed and no protective device, nothing breaks the supply to
                // the new cable, so the circuit is marked short-circuit and earth-fault proof.
                if (HighVoltageFeedingCircuit && ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice)
                {
                    // Nothing is installed which breaks the supply to this cable and
                    // the circuit immediately inside the building thus is short circuit
                    // and earth fault proof installed.
                    ActiveCircuit.ShortCircuitAndEarthFaultProofLaid = true;
                    chkPg9_ShortCircuitProof.Checked = true;
                }
            }
            else
            {
                ActiveSecondaryCable = null;
                chkPg9_CableDownstreamOlPd.Checked = false;
                chkPg9_CableDownstreamRcdRcm.Checked = false;
                chkPg9_CableDownstreamSwitch.Checked = false;
            }
            // A short-circuit proof circuit has no cable downstream of the overload device,
            // RCD/RCM or switch, so all three options are cleared.
            if (ActiveCircuit.ShortCircuitAndEarthFaultProofLaid)
            {
                chkPg9_CableDownstreamOlPd.Checked = false;
                chkPg9_CableDownstreamRcdRcm.Checked = false;
                chkPg9_CableDownstreamSwitch.Checked = false;
            }

            // Kablingen og type kabel vil bli bestemt av rutinen
            ConfigurateCircuit();
            ShowCableSecondary();
            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_CableDownstreamOlPd control.
        /// </summary>
        private void chkPg9_CableDownstreamOlPd_Click(object sender, EventArgs e)
        {
            // The three downstream-cable options act like radio buttons: clicking one clears the
            // other two. With no input transformer and no short-circuit proof laying, the clicked
            // one is forced back on, so it can't be unchecked there.
            chkPg9_CableDownstreamRcdRcm.Checked = false;
            chkPg9_CableDownstreamSwitch.Checked = false;
            if (ActiveInputTransformer != null || ActiveCircuit.ShortCircuitAndEarthFaultProofLaid)
            {
                ShowCableSecondary();
            }
            else
            {
                chkPg9_CableDownstreamOlPd.Checked = true;
            }

            ConfigurateCircuit();
            DoFaultCalculationsAndChecks(false);
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_CableDownstreamRcdRcm control.
        /// </summary>
        private void chkPg9_CableDownstreamRcdRcm_Click(object sender, EventArgs e)
        {
            // Same mutual exclusion as the overload-device downstream option, applied to the
            // RCD/RCM option.
            chkPg9_CableDownstreamOlPd.Checked = false;
            chkPg9_CableDownstreamSwitch.Checked = false;
            if (ActiveInputTransformer != null || ActiveCircuit.ShortCircuitAndEarthFaultProofLaid)
            {
                ShowCableSecondary();
            }
            else
            {
                chkPg9_CableDownstreamRcdRcm.Checked = true;
            }

            ConfigurateCircuit();
            DoFaultCalculationsAndChecks(false);
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_CableDownstreamSwitch control.
        /// </summary>
        private void chkPg9_CableDownstreamSwitch_Click(object sender, EventArgs e)
        {
            // Same mutual exclusion as the overload-device downstream option, applied to the
            // switch option.
            chkPg9_CableDownstreamOlPd.Checked = false;
            chkPg9_CableDownstreamRcdRcm.Checked = false;
            if (ActiveInputTransformer != null || ActiveCircuit.ShortCircuitAndEarthFaultProofLaid)
            {
                ShowCableSecondary();
            }
            else
            {
                chkPg9_CableDownstreamSwitch.Checked = true;
            }

            ConfigurateCircuit();
            DoFaultCalculationsAndChecks(false);
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkPg9_SwitchLocAtLoad control.
        /// </summary>
        private void chkPg9_SwitchLocAtLoad_Click(object sender, EventArgs e)
        {
            // RCD-after-switch only makes sense when the switch and the RCD are at the same
            // location, so it is cleared when the two differ.
            if (chkPg9_SwitchLocAtLoad.Checked != chkPg9_RcdLocAtLoad.Checked)
            {
                chkPg9_RcdLocAfterSwitch.Checked = false;
            }
            // Without a switch at the load there is no cable downstream of it.
            if (!chkPg9_SwitchLocAtLoad.Checked)
            {
                chkPg9_CableDownstreamSwitch.Checked = false;
            }

            ConfigurateCircuit();
            ShowCableSecondary();
            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_EarthElectrode control.
        /// </summary>
        private void chkPg9_EarthElectrode_Click(object sender, EventArgs e)
        {
            // An earth electrode implies equipotential bonding, so bonding is switched on along
            // with it. The electrode type starts as Specific and is shown for selection.
            if (chkPg9_EarthElectrode.Checked)
            {
                ActiveTerminator.EarthElectrode = EarthElectrodeEnum.Rod;
                ActiveTerminator.EquipotentialBonding = true;
                chkPg9_EquipotentialBonding.Checked = true;
                cboPg9_EarthElectrodeType.SelectedValue = ActiveTerminator.EarthElectrode;
                cboPg9_EarthElectrodeType.Visible = true;
                lblPg9_EarthElectrodeType.Visible = true;
            }
            else
            {
                ActiveTerminator.EarthElectrode = EarthElectrodeEnum.NoElectrode;
                cboPg9_EarthElectrodeType.Visible = false;
                lblPg9_EarthElectrodeType.Visible = false;
            }

            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
            DrawCircuitDiagram();
        }

        private void chkPg9_EquipotentialBonding_Click(object sender, EventArgs e)
        {
            // Removing equipotential bonding also removes the earth electrode, keeping the rule
            // that an electrode needs bonding.
            ActiveTerminator.EquipotentialBonding = chkPg9_EquipotentialBonding.Checked;
            if (!ActiveTerminator.EquipotentialBonding)
            {
                ActiveTerminator.EarthElectrode = EarthElectrodeEnum.NoElectrode;
                cboPg9_EarthElectrodeType.SelectedValue = ActiveTerminator.EarthElectrode;
                cboPg9_EarthElectrodeType.Visible = false;
                lblPg9_EarthElectrodeType.Visible = false;
                chkPg9_EarthElectrode.Checked = false;
            }

            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_RequireRCD control.
        /// </summary>
        private void chkPg9_RequireRCD_Click(object sender, EventArgs e)
        {
            // This only records the choice; nothing is recalculated here.
            ActiveCircuit.CircuitRequiresRCD = chkPg9_RequireRCD.Checked;
            SelectedRCDprotection = chkPg9_RequireRCD.Checked;
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_Max25Vtouch control.
        /// </summary>
        private void chkPg9_Max25Vtouch_Click(object sender, EventArgs e)
        {
            ActiveCircuit.ReducedTouchVoltageLimit = chkPg9_Max25Vtouch.Checked;
            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_StationEquip control.
        /// </summary>
        private void chkPg9_StationEquip_Click(object sender, EventArgs e)
        {
            ActiveTerminator.StationaryEquipment = chkPg9_StationEquip.Checked;
            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_DoubleReinfIns control.
        /// </summary>
        private void chkPg9_DoubleReinfIns_Click(object sender, EventArgs e)
        {
            ActiveCircuit.ProtectedByClassII = chkPg9_DoubleReinfIns.Checked;
            // Class-II insulation needs no RCD, equipotential bonding or earth electrode, so all
            // three are cleared in both the model and the checkboxes.
            if (ActiveCircuit.ProtectedByClassII)
            {
                ActiveCircuit.CircuitRequiresRCD = false;
                ActiveTerminator.EquipotentialBonding = false;
                ActiveTerminator.EarthElectrode = EarthElectrodeEnum.NoElectrode;
                chkPg9_EquipotentialBonding.Checked = false;
                chkPg9_EarthElectrode.Checked = false;
                chkPg9_RequireRCD.Checked = false;
                ShowRequiringRcd(chkPg9_Rcd.Visible);
                cboPg9_EarthElectrodeType.Visible = false;
                lblPg9_EarthElectrodeType.Visible = false;
            }
            else
            {
                // When class II is turned off in a distribution group under a dwelling design
                // basis, any termination that is not a distributor, or is a junction box, requires
                // an RCD. The RCD is forced on and its checkbox is hidden so it can't be cleared.
                if ((ActiveDistributor.DistributionBoardOperation == DistributionBoardOperationEnum.Dwelling) && DesignBasis.IsRequiringI2LessOrEqualIzInDwellings(ActiveCircuit.DesignBasis))
                {
                    if ((!(ActiveTerminator is CircuitDistributor)) || (ActiveTerminator is JunctionBox))
                    {
                        ActiveCircuit.CircuitRequiresRCD = true;
                        chkPg9_RequireRCD.Checked = true;
                        chkPg9_RequireRCD.Visible = false;
                    }
                    else
                    {
                        ShowRequiringRcd(chkPg9_Rcd.Visible);
                    }
                }
            }

            // The earthing options stay disabled while either class II or electrical separation is
            // active, and this handler recomputes them from both flags.
            chkPg9_EarthElectrode.Enabled = (!ActiveCircuit.ProtectedByElectricalSeparation && !ActiveCircuit.ProtectedByClassII);
            chkPg9_EquipotentialBonding.Enabled = (!ActiveCircuit.ProtectedByElectricalSeparation && !ActiveCircuit.ProtectedByClassII);

            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_ElectricalSeparation control.
        /// </summary>
        private void chkPg9_ElectricalSeparation_Click(object sender, EventArgs e)
        {
            ActiveCircuit.ProtectedByElectricalSeparation = chkPg9_ElectricalSeparation.Checked;
            // Electrical separation excludes earthing, so bonding and the earth electrode are
            // cleared.
            if (ActiveCircuit.ProtectedByElectricalSeparation)
            {
                ActiveTerminator.EquipotentialBonding = false;
                ActiveTerminator.EarthElectrode = EarthElectrodeEnum.NoElectrode;
                chkPg9_EquipotentialBonding.Checked = false;
                chkPg9_EarthElectrode.Checked = false;
            }

            chkPg9_EarthElectrode.Enabled = (!ActiveCircuit.ProtectedByElectricalSeparation && !ActiveCircuit.ProtectedByClassII);
            chkPg9_EquipotentialBonding.Enabled = (!ActiveCircuit.ProtectedByElectricalSeparation && !ActiveCircuit.ProtectedByClassII);

            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
            DrawCircuitDiagram();
        }

        /// <summary>
        /// Handles the Click event of the chkPg9_ShortCircuitProof control.
        /// </summary>
        private void chkPg9_ShortCircuitProof_Click(object sender, EventArgs e)
        {
            ActiveCircuit.ShortCircuitAndEarthFaultProofLaid = chkPg9_ShortCircuitProof.Checked;
            if (ActiveCircuit.ShortCircuitAndEarthFaultProofLaid)
            {
                // A short-circuit and earth-fault proof circuit needs no RCD.
                ActiveCircuit.CircuitRequiresRCD = false;
                chkPg9_RequireRCD.Checked = false;

                // A generator gets one combined gIk device. An existing overload device takes the
                // short-circuit role when none exists, so there is only one device left.
                if (ActiveTerminator is CircuitGenerator)
                {
                    rbPg9_Pd_Combined.Checked = true;
                    chkPg9_OlPdLocAtLoad.Checked = false;
                    ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
                    if (ActiveScPd == null)
                    {
                        // Erstatter ev. søkring med kortslutningsvern - dvs. søkringsvern er borte - fungerer bare med én verneenhet
                        ActiveScPd = ActiveOlPd;
                    }
                    ActiveOlPd = null;
                    // Only single-core CableBts is kept on a short-circuit proof circuit; any
                    // other CableBts is cleared. The same rule applies in the branches below.
                    if ((ActivePrimaryCable?.CableBts != null) && !ActivePrimaryCable.CableBts.SingleCoreUnit)
                    {
                        ActivePrimaryCable.CableBts = null;
                    }
                }
                else if (ActiveTerminator is DistributionBoard && ActiveInputTransformer != null)
                {
                    // For a board fed through an input transformer, protection stays or becomes
                    // separate (gL_gI) when it was none, gIk or gL_gI; otherwise it becomes
                    // overload at load (gIifPEdisconnectingTime). Either way the overload device
                    // goes to the load end and a secondary cable is required.
                    if (ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice || ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.ShortCircuit || ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Separate)
                    {
                        ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate;
                        rbPg9_Pd_Separate.Checked = true;
                    }
                    else
                    {
                        ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd;
                        rbPg9_Pd_Overload.Checked = true;
                    }
                    chkPg9_OlPdLocAtLoad.Checked = true;
                    if (ActiveOlPd == null)
                    {
                        // Søkringsvern fantes ikke
                        ActiveOlPd = new CircuitProtectiveDevice();
                        GetNew81346DesignationForProtectiveDevice(ActiveOlPd);
                    }
                    // Det skal være kabel etter verneenheten til søkringsvern og kortslutningsvern i denne kretstypen
                    if (ActiveSecondaryCable == null)
                    {
                        ActiveSecondaryCable = new CircuitCable();
                        ActiveSecondaryCable.ReferenceDesignation = GetNew81346Designation("W");
                    }
                    else if ((ActiveSecondaryCable.CableBts != null) && !ActiveSecondaryCable.CableBts.SingleCoreUnit)
                    {
                        ActiveSecondaryCable.CableBts = null;
                    }

                    // Viser Kabel etter andre enheter =True.
                    chkPg9_CableSecondary.Checked = true;
                }
                else if (ActiveTerminator is CircuitFixedLoad)
                {
                    // A fixed load that is not a delivery point needs no further protective
                    // measure; a delivery point gets a gI short-circuit device.
                    if (((CircuitFixedLoad)ActiveTerminator).CircuitTerminationType != CircuitTerminationTypeEnum.JunctionBox && ((CircuitFixedLoad)ActiveTerminator).CircuitTerminationType != CircuitTerminationTypeEnum.BranchNode)
                    {
                        ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                        rbPg9_Pd_None.Checked = true;
                    }
                    else
                    {
                        ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                        rbPg9_Pd_ShortCirc.Checked = true;
                    }
                    if ((ActiveSecondaryCable?.CableBts != null) && !ActiveSecondaryCable.CableBts.SingleCoreUnit)
                    {
                        ActiveSecondaryCable.CableBts = null;
                    }
                }
                else
                {
                    // With separate devices, the overload device moves to the load end.
                    if (ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Separate)
                    {
                        chkPg9_OlPdLocAtLoad.Checked = true;
                    }
                    if ((ActiveSecondaryCable?.CableBts != null) && !ActiveSecondaryCable.CableBts.SingleCoreUnit)
                    {
                        ActiveSecondaryCable.CableBts = null;
                    }
                }
            }
            else
            {
                // For a fixed load the classification depends on the load itself, so unchecking
                // always goes back to gI.
                if (ActiveTerminator is CircuitFixedLoad)
                {
                    // Hvis strømkretsen er til et forbruksstykke, blir klassifiserings først og fremts bestemt av klassifiseringen av forbruksstykket
                    // - uansett hvilket vern som ligger i kretstavlen
                    ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                    rbPg9_Pd_ShortCirc.Checked = true;
                }
                else if (HighVoltageFeedingCircuit)
                {
                    // With a high-voltage feed, overload-only functions fall back to separate
                    // devices. With no protective measure the secondary cable is dropped, since a
                    // proof laying is no longer claimed.
                    if (ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Overload || ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.OverloadEnd)
                    {
                        ActiveCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate;
                    }
                    else if (ActiveCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice)
                    {
                        // Viker en kabel bort etter matepunktet
                        ActiveSecondaryCable = null;
                        chkPg9_CableSecondary.Checked = false;
                    }
                }
            }

            // The device references are reconciled with the final function: missing devices get
            // created with designations and unneeded ones are dropped. In the gL case the
            // short-circuit device is removed from the circuit, but the reference is kept.
            switch (ActiveCircuit.ProtectiveDeviceFunction)
            {
                case CircuitProtectiveDeviceFunctionEnum.NoDevice:
                    ActiveScPd = null;
                    ActiveOlPd = null;
                    break;
                case CircuitProtectiveDeviceFunctionEnum.ShortCircuit:
                    ActiveOlPd = null;
                    if (ActiveScPd == null)
                    {
                        ActiveScPd = new CircuitProtectiveDevice();
                        GetNew81346DesignationForProtectiveDevice(ActiveScPd);
                    }
                    break;
                case CircuitProtectiveDeviceFunctionEnum.Separate:
                    if (ActiveScPd == null)
                    {
                        ActiveScPd = new CircuitProtectiveDevice();
                        GetNew81346DesignationForProtectiveDevice(ActiveScPd);
                    }
                    if (ActiveOlPd == null)
                    {
                        ActiveOlPd = new CircuitProtectiveDevice();
                        GetNew81346DesignationForProtectiveDevice(ActiveOlPd);
                    }
                    break;
                case CircuitProtectiveDeviceFunctionEnum.Combined:
                    ActiveCircuit.RemoveDeviceFromCircuit(ActiveOlPd);
                    ActiveOlPd = null;
                    if (ActiveScPd == null)
                    {
                        ActiveScPd = new CircuitProtectiveDevice();
                        GetNew81346DesignationForProtectiveDevice(ActiveScPd);
                    }
                    break;
                case CircuitProtectiveDeviceFunctionEnum.Overload:
                    ActiveCircuit.RemoveDeviceFromCircuit(ActiveScPd);
                    if (ActiveOlPd == null)
                    {
                        ActiveOlPd = new CircuitProtectiveDevice();
                        GetNew81346DesignationForProtectiveDevice(ActiveOlPd);
                    }
                    break;
                case CircuitProtectiveDeviceFunctionEnum.OverloadEnd:
                    ActiveCircuit.RemoveDeviceFromCircuit(ActiveScPd);
                    ActiveScPd = null;
                    if (ActiveOlPd == null)
                    {
                        ActiveOlPd = new CircuitProtectiveDevice();
                        GetNew81346DesignationForProtectiveDevice(ActiveOlPd);
                    }
                    break;
                default:
                    break;
            }

            // The full refresh runs because any branch above may have changed devices, cables or
            // radio buttons.
            ConfigurateCircuit();
            ShowProtectiveDeviceFunction();
            ShowLocationOfOverloadProtectionDevice();
            ShowRcdRcm();
            ShowCableSecondary();
            ShowSwitchSelection();
            DoFaultCalculationsAndChecks(false);
            ShowEarthFault();
            DrawCircuitDiagram();
        }
        #endregion
    }
}
