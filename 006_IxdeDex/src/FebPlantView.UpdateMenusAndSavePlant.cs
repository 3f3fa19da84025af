/*
 * Works out which circuit, plant and report commands are enabled or visible for the plant window,
 * and saves the plant. It also keeps the active-distributor combo box and the sorted circuit lists
 * of distributors. UpdatePlantMenues sets the tool strip items first and then copies their state
 * to the matching main menu items, so the tool strip rules decide both. SavePlant first settles
 * licensee and editing rights, which can end in taking over the plant or saving it as a copy, and
 * only then writes the plant to the database. It calls UpdatePlantMenues at the end so the save
 * commands follow the modified flags it resets.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;


using FebGui.WinForms;

using RalriRex;

using TalmeRa;

using IxbeTor;

using MelmeVik;


using FebUserAdmin;

using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;

namespace IxdeDex
{
    public partial class FebPlantView : FebGui.WinForms.FebDokBaseForm
    {
        // Diverse FEBDOK-menyoppdateringer

        public void UpdatePlantMenues()
        {
            // Meny for lukkede dropdownmenyer

            FebPlantToolStripSavePlant.Enabled = PlantModified || _PlantTemporarySaved;

            // The high-voltage board is matched by reference, not by type. When it is active, only
            // adding a distribution board circuit and cutting stay possible, and every other
            // circuit command is switched off.
            if (ReferenceEquals(ActiveDistributor, FebPlant.HighVoltageDistributionBoard))
            {
                // Examine that the HV distribution board cannot have more than 4 circuits

                FebPlantToolStripNewDistributionBoardCircuit.Enabled = (FebPlant.HighVoltageDistributionBoard as CircuitDistributor).DbCircuits.Count < 4;
                FebPlantToolStripNewBranchNodeCircuit.Enabled = false;
                FebPlantToolStripNewGroupNodeCircuit.Enabled = false;
                FebPlantToolStripNewJunctionBoxCircuit.Enabled = false;
                FebPlantToolStripNewBusbarTrunkingCircuit.Enabled = false;
                FebPlantToolStripNewGeneratorCircuit.Enabled = false;
                FebPlantToolStripNewMotorCircuit.Enabled = false;
                FebPlantToolStripNewFixedLoadCircuit.Enabled = false;
                FebPlantToolStripNewVariableLoadCircuit.Enabled = false;
                FebPlantToolStripNewControlCircuit.Enabled = false;
                FebPlantToolStripNewDistributedLoadCircuit.Enabled = false;
                FebPlantToolStripNewRingCircuit.Enabled = false;
                FebPlantToolStripNewSpareCircuit.Enabled = false;

                FebPlantToolStripCircuitDiscrimination.Enabled = false;
                FebPlantToolStripCircuitPaste.Enabled = false;

                FebPlantToolStripCircuitCopy.Enabled = false;
                // Cut needs at least one selected circuit but not all of them. With three circuits
                // on the HV board, selecting two enables cut; selecting all three disables it.
                FebPlantToolStripCircuitCut.Enabled = ListOfActiveCircuits.Count > 0 && ListOfActiveCircuits.Count < (FebPlant.HighVoltageDistributionBoard as CircuitDistributor).DbCircuits.Count;
                FebPlantToolStripCircuitMoveDown.Enabled = false;
                FebPlantToolStripCircuitMoveUp.Enabled = false;
                FebPlantToolStripCircuitPaste.Enabled = false;

                FebPlantToolStripCircuitSort.Enabled = false;
                FebPlantToolStripCircuitLiveConductorArrangementSort.Enabled = false;
            }
            else
            {
                // The list of copied circuits is read from the MDI parent form, not from this
                // view, so the cast needs the parent to be a FebDokFrm. Pasting is blocked onto
                // busbar trunking and in view-only plants.
                FebPlantToolStripCircuitPaste.Enabled = ((FebDokFrm)MdiParent).CopiedCircuits.Count > 0 && !(ActiveDistributor is CircuitBusbarTrunking) && !FebPlant.ViewPlantOnly;

                // The rules below for new circuits depend on the type of the active distributor.
                // Every one of them except the ring circuit rule also requires that the plant is
                // not view-only.
                FebPlantToolStripNewDistributionBoardCircuit.Enabled = !(ActiveDistributor is JunctionBox) && !FebPlant.ViewPlantOnly;
                FebPlantToolStripNewBranchNodeCircuit.Enabled = !(ActiveDistributor is JunctionBox) && !FebPlant.ViewPlantOnly;
                FebPlantToolStripNewGroupNodeCircuit.Enabled = (ActiveDistributor is DistributionBoard || ActiveDistributor is GroupNode) && !FebPlant.ViewPlantOnly;
                // Junction box circuits cannot be added under a branch node or busbar trunking.
                FebPlantToolStripNewJunctionBoxCircuit.Enabled = !(ActiveDistributor is BranchNode) && !(ActiveDistributor is CircuitBusbarTrunking) && !FebPlant.ViewPlantOnly;
                // Busbar trunking can hang from a board, a group node or another busbar trunking,
                // but not under a distributor that is operated by unskilled persons.
                FebPlantToolStripNewBusbarTrunkingCircuit.Enabled =
                    (ActiveDistributor is DistributionBoard || ActiveDistributor is GroupNode || ActiveDistributor is CircuitBusbarTrunking) && !FebPlant.ViewPlantOnly &&
                    !ActiveDistributor.DistributionBoardOperation.IsUnskilledOperated();
                // Generators are allowed only on a distribution board with no UPS upstream in the
                // calculation object, not operated by unskilled persons, on AC, with three line
                // conductors, and with the generator licence option.
                FebPlantToolStripNewGeneratorCircuit.Enabled =
                    ActiveDistributor is DistributionBoard && !FebPlant.ViewPlantOnly && FebCalcObject.m_UpsUpstream == null && !ActiveDistributor.DistributionBoardOperation.IsUnskilledOperated() &&
                    !ActiveDistributor.EarthingArrangement.IsDC() &&
                    (ActiveDistributor as CircuitTermination).LiveConductorArrangement.Is3Line() && FebLicenseInfo.OptionGenerator;
                // One result serves motor, variable load and control circuits. Control circuits
                // are also refused on busbar trunking.
                bool blnMotorLoadEnabled = IsVariableLoadEnabled(ActiveDistributor);
                FebPlantToolStripNewMotorCircuit.Enabled = blnMotorLoadEnabled;
                FebPlantToolStripNewFixedLoadCircuit.Enabled = !(ActiveDistributor is BranchNode) && !FebPlant.ViewPlantOnly;
                FebPlantToolStripNewVariableLoadCircuit.Enabled = blnMotorLoadEnabled;
                FebPlantToolStripNewControlCircuit.Enabled = blnMotorLoadEnabled && !(ActiveDistributor is CircuitBusbarTrunking);
                // A distributed load needs a protective device. Under a junction box the device
                // may sit further upstream, past switches, so it is searched for instead of being
                // read from the feeding circuit.
                if (FebPlant.ViewPlantOnly)
                    FebPlantToolStripNewDistributedLoadCircuit.Enabled = false;
                else if (ActiveDistributor is JunctionBox)
                {
                    // Først finn vernekretsen (det kan jo hende vi har brytere mellom)
                    FebCircuit circuitUpstream = _ActiveDistributor.FeedingCircuit;
                    MelmeVik.CircuitProtectiveDevice circuitProtectiveDevice = null;
                    // Both arguments are passed by ref. The device is left null when no protective
                    // device is found upstream, and the command then stays off.
                    FebCalcObject.FindUpstreamCircuitProtectiveDevice(ref circuitUpstream, ref circuitProtectiveDevice);
                    FebPlantToolStripNewDistributedLoadCircuit.Enabled = circuitProtectiveDevice != null;
                }
                else
                    FebPlantToolStripNewDistributedLoadCircuit.Enabled = !(ActiveDistributor is BranchNode);
                // Ring circuits are offered only on UK design basis boards and junction boxes. The
                // nominal voltage decides: 230 V allows it, 400 V allows it only with three line
                // conductors, and 690 V never does.
                bool blnRingCircuitEnabled = false;
                if (ActiveDistributor is DistributionBoard || ActiveDistributor is JunctionBox)
                {
                    if (ActiveDistributor.DesignBasis.IsUK() && !FebPlant.ViewPlantOnly)
                    {
                        if (ActiveDistributor.Un <= 250)
                            blnRingCircuitEnabled = true;
                        else if (ActiveDistributor.Un <= 440 && ActiveDistributor.LiveConductorArrangement.Is3Line())
                            blnRingCircuitEnabled = true;
                    }
                }

                FebPlantToolStripNewRingCircuit.Enabled = blnRingCircuitEnabled;
                FebPlantToolStripNewSpareCircuit.Enabled = (ActiveDistributor is DistributionBoard || ActiveDistributor is GroupNode) && !FebPlant.ViewPlantOnly;

                // Sorting only makes sense with at least two circuits on the active distributor.
                FebPlantToolStripCircuitSort.Enabled = ActiveDistributor.DbCircuits.Count > 1 && !FebPlant.ViewPlantOnly;
                FebPlantToolStripCircuitLiveConductorArrangementSort.Enabled = !(ActiveDistributor is CircuitBusbarTrunking) && ActiveDistributor.DbCircuits.Count > 1 && !FebPlant.ViewPlantOnly;

                // Discrimination starts off and is switched on further down only when a circuit is
                // selected and the checks pass.
                FebPlantToolStripCircuitDiscrimination.Enabled = false;
                if (ListOfActiveCircuits.Count > 0)
                {
                    FebPlantToolStripCircuitCopy.Enabled = !FebPlant.ViewPlantOnly;
                    FebPlantToolStripCircuitCut.Enabled = !FebPlant.ViewPlantOnly;

                    // The move up and move down commands are only set for distributors that are
                    // not busbar trunking.
                    if (!(ActiveDistributor is CircuitBusbarTrunking))
                    {
                        FebPlantToolStripCircuitMoveDown.Enabled = !FebPlant.ViewPlantOnly;
                        FebPlantToolStripCircuitMoveUp.Enabled = !FebPlant.ViewPlantOnly;
                    }

                    // Discrimination is not offered when the start board of the plant is DC,
                    // whichever distributor is active.
                    if (EvdeZa.FebStaticDlgs.IsCircuitFrmAvailable && !_FebPlant.StartDistributionBoard.EarthingArrangement.IsDC())
                    {
                        // The shared static dialog gets this view's calculation object before
                        // counting. Only the first selected circuit is checked, and the command
                        // needs more than one discrimination device.
                        EvdeZa.FebStaticDlgs.EvdeZa.FebCalcObject = FebCalcObject;
                        FebPlantToolStripCircuitDiscrimination.Enabled = EvdeZa.FebStaticDlgs.EvdeZa.NumberOfDiscriminationDevices(ListOfActiveCircuits[0]) > 1;
                    }
                }
                else
                {
                    FebPlantToolStripCircuitCopy.Enabled = false;
                    FebPlantToolStripCircuitCut.Enabled = false;
                    FebPlantToolStripCircuitMoveDown.Enabled = false;
                    FebPlantToolStripCircuitMoveUp.Enabled = false;
                }
            }

            // If the circuit form cannot be used, every new-circuit command and discrimination is
            // switched off here, whatever the branches above decided.
            if (!EvdeZa.FebStaticDlgs.IsCircuitFrmAvailable)
            {
                FebPlantToolStripNewDistributionBoardCircuit.Enabled = false;
                FebPlantToolStripNewBranchNodeCircuit.Enabled = false;
                FebPlantToolStripNewGroupNodeCircuit.Enabled = false;
                FebPlantToolStripNewJunctionBoxCircuit.Enabled = false;
                FebPlantToolStripNewBusbarTrunkingCircuit.Enabled = false;
                FebPlantToolStripNewGeneratorCircuit.Enabled = false;
                FebPlantToolStripNewMotorCircuit.Enabled = false;
                FebPlantToolStripNewFixedLoadCircuit.Enabled = false;
                FebPlantToolStripNewVariableLoadCircuit.Enabled = false;
                FebPlantToolStripNewControlCircuit.Enabled = false;
                FebPlantToolStripNewDistributedLoadCircuit.Enabled = false;
                FebPlantToolStripNewRingCircuit.Enabled = false;
                FebPlantToolStripNewSpareCircuit.Enabled = false;
                FebPlantToolStripCircuitDiscrimination.Enabled = false;
            }

            // The main menu items copy the tool strip items, so they must come after all tool
            // strip rules, including the override above.
            FebPlantMenuNetworkNewCircuitDistributionBoard.Enabled = FebPlantToolStripNewDistributionBoardCircuit.Enabled;
            FebPlantMenuNetworkNewCircuitBranchNode.Enabled = FebPlantToolStripNewBranchNodeCircuit.Enabled;
            FebPlantMenuNetworkNewCircuitGroupNode.Enabled = FebPlantToolStripNewGroupNodeCircuit.Enabled;
            FebPlantMenuNetworkNewCircuitJunctionBox.Enabled = FebPlantToolStripNewJunctionBoxCircuit.Enabled;
            FebPlantMenuNetworkNewCircuitBusbarTrunking.Enabled = FebPlantToolStripNewBusbarTrunkingCircuit.Enabled;
            FebPlantMenuNetworkNewCircuitGenerator.Enabled = FebPlantToolStripNewGeneratorCircuit.Enabled;
            FebPlantMenuNetworkNewCircuitMotor.Enabled = FebPlantToolStripNewMotorCircuit.Enabled;
            FebPlantMenuNetworkNewCircuitFixedLoad.Enabled = FebPlantToolStripNewFixedLoadCircuit.Enabled;
            FebPlantMenuNetworkNewCircuitVariableLoad.Enabled = FebPlantToolStripNewVariableLoadCircuit.Enabled;
            FebPlantMenuNetworkNewCircuitControlCircuit.Enabled = FebPlantToolStripNewControlCircuit.Enabled;
            FebPlantMenuNetworkNewCircuitDistributedLoad.Enabled = FebPlantToolStripNewDistributedLoadCircuit.Enabled;
            FebPlantMenuNetworkNewCircuitRingCircuit.Enabled = FebPlantToolStripNewRingCircuit.Enabled;
            FebPlantMenuNetworkNewCircuitSpareCircuit.Enabled = FebPlantToolStripNewSpareCircuit.Enabled;

            FebPlantMenuNetworkCircuitsSort.Enabled = FebPlantToolStripCircuitSort.Enabled;
            FebPlantMenuNetworkCircuitsLiveConductorArrangementUpdate.Enabled = FebPlantToolStripCircuitLiveConductorArrangementSort.Enabled;
            FebPlantMenuNetworkCircuitDiscrimination.Enabled = FebPlantToolStripCircuitDiscrimination.Enabled;

            FebPlantMenuNetworkCircuitCopy.Enabled = FebPlantToolStripCircuitCopy.Enabled;
            FebPlantMenuNetworkCircuitCut.Enabled = FebPlantToolStripCircuitCut.Enabled;
            FebPlantMenuNetworkCircuitPaste.Enabled = FebPlantToolStripCircuitPaste.Enabled;
            // Delete follows the cut rule, so on the HV board it is also refused when every
            // circuit is selected.
            FebPlantMenuNetworkCircuitDelete.Enabled = FebPlantToolStripCircuitCut.Enabled;

            FebPlantMenuPlantSavePlant.Enabled = FebPlantToolStripSavePlant.Enabled;
            // Copying and exporting are refused when the plant needs a licence option that is
            // missing.
            FebPlantMenuPlantCopyPlant.Enabled = !FebPlant.MissingLicenseOption;
            FebPlantMenuPlantCheckOutPlant.Enabled = !FebPlant.ViewPlantOnly;
            FebPlantMenuPlantExportPlant.Enabled = !FebPlant.MissingLicenseOption && !FebPlant.ViewPlantOnly;

            // Only the plant's main user can manage access, and not in view-only mode.
            FebPlantMenuPlantUserAccess.Enabled = FebDokInstance.FebDokUser == _FebPlant.PlantMetadata.MainUserSignature && !FebPlant.ViewPlantOnly;
            FebPlantMenuPlantIfcExport.Visible = FebLicenseInfo.OptionIFC;
            // Order generation is shown for any of the four design basis licences. It is enabled
            // only while the plant has no order number, for non-admin users, and outside view-only
            // mode.
            FebPlantMenuPlantOrderGenerate.Visible = FebLicenseInfo.DesignBasisDK || FebLicenseInfo.DesignBasisNO || FebLicenseInfo.DesignBasisSE || FebLicenseInfo.DesignBasisUK;

            // The report items follow the design basis of the start board, not of the active
            // distributor.
            FebPlantMenuReportsBS7671CertificatesPlant.Visible = _FebPlant.StartDistributionBoard.DesignBasis.IsUK();
            FebPlantMenuReportsCheckReportPlant.Visible = _FebPlant.StartDistributionBoard.DesignBasis.IsNorway();
            FebPlantMenuReportsCheckReportDistributionBoard.Visible = _FebPlant.StartDistributionBoard.DesignBasis.IsNorway();
            FebPlantMenuReportsCheckReportCircuit.Visible = _FebPlant.StartDistributionBoard.DesignBasis.IsNorway();
            // The ISAF item is shown when a new application may be made or the plant already has
            // ISAF data. Sending needs existing ISAF data.
            FebPlantMenuReportsIsafPlant.Visible = _FebPlant.StartDistributionBoard.DesignBasis.IsNorway() && ((FebLicenseInfo.OptionIsafNewApplication) || (_FebPlant.IsafForPlant != null)) && !FebPlant.ViewPlantOnly;
            FebPlantMenuReportsIsafPlantImport.Visible = _FebPlant.StartDistributionBoard.DesignBasis.IsNorway() && FebLicenseInfo.OptionIsafNewApplication && !FebPlant.ViewPlantOnly;
            FebPlantMenuReportsIsafPlantSend.Visible = _FebPlant.StartDistributionBoard.DesignBasis.IsNorway() && (_FebPlant.IsafForPlant != null) && !FebPlant.ViewPlantOnly;
            // The circuit check report also needs a selected circuit, so it can be visible but
            // disabled.
            FebPlantMenuReportsCheckReportCircuit.Enabled = _FebPlant.StartDistributionBoard.DesignBasis.IsNorway() && ListOfActiveCircuits.Count > 0;
            FebPlantMenuPlantOrderGenerate.Enabled = string.IsNullOrWhiteSpace(_FebPlant.PlantMetadata.OrderNumber) && !FebDokInstance.FebDokAdmin && !FebPlant.ViewPlantOnly;
            FebPlantMenuPlantPlantRegisterUpdate.Enabled = !FebPlant.ViewPlantOnly;

            // The used-devices command is only shown in developer mode.
            FebPlantMenuPlantUsedDevices.Visible = FebDokInstance.DeveloperMode;
            FebPlantToolStripPlantUsedDevices.Visible = FebDokInstance.DeveloperMode;
            // Menyer uten dropdown

            (MdiParent as FebDokFrm).FebDokMenuWindows.Visible = true;
        }

        /// <summary>
        /// Decides whether motor, variable load and control circuits can be added. The checks read
        /// ActiveDistributor, and the order matters: view-only and branch node refuse at once, and
        /// any other distributor that is not a junction box is accepted.
        /// </summary>
        public bool IsVariableLoadEnabled(CircuitDistributor distributor)
        {
            if (FebPlant.ViewPlantOnly)
            {
                return false;
            }
            if (ActiveDistributor is BranchNode)
            {
                return false;
            }
            if (ActiveDistributor is JunctionBox)
            {
                // Check if the junction box is fed through a switch

                CircuitDistributor outermostJunctionBox = ActiveDistributor;
                // Nested junction boxes are walked up to the outermost one, whose parent is not a
                // junction box. For a junction box fed from another junction box fed from a board,
                // the feeding circuit of the upper junction box is the one checked.
                while (outermostJunctionBox.ParentDistributor is JunctionBox)
                {
                    outermostJunctionBox = outermostJunctionBox.ParentDistributor;
                }
                // If that circuit has no protective device, the load would be unprotected, so it
                // is refused.
                if (outermostJunctionBox.FeedingCircuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.NoDevice)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The distribution board diagram is redrawn on every repaint of this panel.
        /// </summary>
        private void FebDokPlantDistributionBoardViewContainer_Panel2_Paint(object sender, PaintEventArgs e)
        {
            DistributionBoardDiagram.Redraw();
        }

        /// <summary>
        /// Fills the active-distributor combo box. The HV board comes first when it exists, then
        /// the start board and the distributors that AddToDistributorList adds.
        /// </summary>
        private void FillcboActiveDistributor()
        {
            System.Collections.Generic.List<CircuitDistributor> circuitDistributors = new System.Collections.Generic.List<CircuitDistributor>();
            if (_FebPlant.HighVoltageDistributionBoard != null)
                circuitDistributors.Add(_FebPlant.HighVoltageDistributionBoard as CircuitDistributor);
            (_FebPlant.StartDistributionBoard as CircuitDistributor).AddToDistributorList(circuitDistributors, true);
            // A blank junction box with an empty reference designation is added as the last entry.
            // It is never made active, because the selection handler below rejects it.
            JunctionBox thisJunctionBox = new MelmeVik.JunctionBox();
            thisJunctionBox.ReferenceDesignation = "";
            circuitDistributors.Add(thisJunctionBox);
            cboActiveDistributor.DataSource = circuitDistributors;
            // Items are shown and matched by reference designation, so the current active
            // distributor is found again through SelectedValue.
            cboActiveDistributor.DisplayMember = "ReferenceDesignation";
            cboActiveDistributor.ValueMember = "ReferenceDesignation";
            cboActiveDistributor.SelectedValue = ActiveDistributor.ReferenceDesignation;
        }

        private void cboActiveDistributor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Picking the blank entry does not change the active distributor. The combo box goes
            // back to the current one, looked up by its exact reference designation.
            if (!string.IsNullOrWhiteSpace((cboActiveDistributor.SelectedItem as CircuitDistributor).ReferenceDesignation))
                SetActiveDistributor(cboActiveDistributor.SelectedItem as CircuitDistributor, true);
            else
                cboActiveDistributor.SelectedIndex = cboActiveDistributor.FindStringExact(ActiveDistributor.ReferenceDesignation);
        }

        // Plantbehandling: Save, Close, Quit...

        public bool SavePlant(bool tempSaving = false, bool cancelButtonAvaialable = true)
        {
            // Oppdater kabler, skinnekanaler og vern i anlegget

            UpdateCableBtsPdInPlant(FebPlant.StartDistributionBoard);
            // Cables, busbar trunking and protective devices are updated under the start board
            // always and under the HV board only when there is one, before any checks or saving.
            if (FebPlant.HighVoltageDistributionBoard != null)
                UpdateCableBtsPdInPlant(FebPlant.HighVoltageDistributionBoard);

            // Set when the plant is taken over. A takeover skips the editing rights check below,
            // because the user has just become the main user.
            bool licenseeTakenOver = false;

            // A plant whose licence number differs from the running licence must be taken over or
            // copied before it can be saved as it is.
            if (FebPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber != FebLicenseInfo.LicenseNumber)
            {
                // Anlegget tilhører en annen lisensinnehaver

                FebDokSelectFrm febSelectFrm = new FebDokSelectFrm();
                // The cancel button can be hidden by the caller so that the user must choose take
                // over or copy.
                febSelectFrm.IsCancelPossible = cancelButtonAvaialable;
                febSelectFrm.Message = FebText.GetRCString("IDS_FEB_SAVE2");
                febSelectFrm.TextButton1 = FebText.GetRCString("IDS_FEB_SAVE6");
                febSelectFrm.TextButton2 = FebText.GetRCString("IDS_FEB_SAVE7");

                // Yes takes over the plant and goes on to the normal save. OK saves a copy and
                // returns at once. Any other result, cancel included, saves nothing and returns
                // false.
                switch (febSelectFrm.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.Yes:

                        // Take over the plant for the current licensee and user

                        _FebPlant.AddOrganizationAndPersonInPlant(_FebPlant.PlantMetadata.PlantLicensee, -1);
                        // AddOrganizationAndPersonInPlant is called with -1 for the outgoing
                        // licensee before it is replaced and with 1 for the incoming one. Then the
                        // current user becomes main user, and the instance's writing and reading
                        // user lists are applied.
                        _FebPlant.PlantMetadata.PlantLicensee = FebDokInstance.Licensee;
                        _FebPlant.PlantMetadata.PlantLicenseeAssociationMember = FebLicenseInfo.Member;
                        _FebPlant.AddOrganizationAndPersonInPlant(_FebPlant.PlantMetadata.PlantLicensee, 1);
                        _FebPlant.PlantMetadata.MainUserSignature = FebDokInstance.FebDokUser;
                        _FebPlant.PlantMetadata.EditingUsersSignatures = FebDokInstance.UsersWithWritingAccess;
                        _FebPlant.PlantMetadata.ReadingUsersSignatures = FebDokInstance.UsersWithReadingAccess;
                        licenseeTakenOver = true;
                        break;

                    // The installation record is found by the plant Guid. A copy is only possible
                    // when that record is not checked out by anyone; otherwise nothing is saved
                    // and false is returned.
                    case System.Windows.Forms.DialogResult.OK:

                        // Make copi for installation of person with license number in the plant

                        IFebdokInstallation installationInDb = FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(
                            null, null, null, null, null, null, null, null, null, null,
                            null, null, null, null, null, null, null, null, null, null,
                            null, null, _FebPlant.PlantMetadata.Guid, null, null, null, null, null, null, null,
                            null, null, null, null, null);
                        if (string.IsNullOrWhiteSpace(installationInDb.CheckedOutBy))
                        {
                            CopyInstFrm copyInstFrm = new CopyInstFrm();
                            copyInstFrm.febplant = _FebPlant;
                            copyInstFrm.IDbPLant = installationInDb;
                            // The original ID is kept before the dialog, because afterwards the
                            // record ID of this view points at the copy.
                            int idInstallationInOriginal = installationInDb.ID;
                            // After a confirmed copy, the original loses its main user, this view
                            // switches to the copy's record, and the copy gets the current user as
                            // main user. Both flags are cleared and true is returned without
                            // running the normal save below.
                            if (copyInstFrm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                            {
                                // Markerer denne som ikke siste for hovedplanten!

                                FebDa_tabases.FebUserReg.FebdokInstallations.UpdateAll(new Dictionary<FE_FebdokInstallation, object> { { FE_FebdokInstallation.MainUser, "" } }, CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ID, idInstallationInOriginal));

                                _FebPlantRecordId = copyInstFrm.PlantRecordId;

                                // Gi denne mastersignatur

                                FebDa_tabases.FebUserReg.FebdokInstallations.UpdateAll(new Dictionary<FE_FebdokInstallation, object> { { FE_FebdokInstallation.MainUser, FebDokInstance.FebDokUser } }, CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ID, _FebPlantRecordId));

                                SetWindowTitle();
                                copyInstFrm.Dispose();
                                PlantModified = false;
                                _PlantTemporarySaved = false;
                                return true;
                            }
                            else
                            {
                                copyInstFrm.Dispose();
                                return false;
                            }
                        }
                        else
                            return false;

                    default:
                        return false;
                }
            }

            // Saving in place needs the current user to be the main user or in the editing list,
            // and the plant must not be view-only. Without that right the user is offered a copy
            // instead.
            if (!licenseeTakenOver && ((FebDokInstance.FebDokUser != _FebPlant.PlantMetadata.MainUserSignature && !_FebPlant.PlantMetadata.EditingUsersSignatures.ContainsLogin(FebDokInstance.FebDokUser)) || FebPlant.ViewPlantOnly))
            {
                // Ingen tilgang til editering. Gi tilbud om å generere ny plant!

                if (FebMessageBox.ShowTxtId("IDS_FEB_SAVE3", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.No)
                    return false;

                // Make copi for installation of person with license number in the plant

                IFebdokInstallation installationInDb = FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(
                    null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null,
                    null, null, _FebPlant.PlantMetadata.Guid, null, null, null, null, null, null, null,
                    null, null, null, null, null);
                CopyInstFrm copyInstFrmWithoutAccess = new CopyInstFrm();
                copyInstFrmWithoutAccess.febplant = _FebPlant;
                copyInstFrmWithoutAccess.IDbPLant = installationInDb;
                // The copy dialog is told whether the plant was opened view-only.
                copyInstFrmWithoutAccess.ViewFebPlantOnly = FebPlant.ViewPlantOnly;
                int idInstallationInOriginalWithoutAccess = installationInDb.ID;
                // On a confirmed copy, the records are updated in the same order as in the
                // licensee branch, the view-only flag is cleared so the copy can be edited, and
                // true is returned. The modified flags are not reset on this path.
                if (copyInstFrmWithoutAccess.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    _FebPlantRecordId = copyInstFrmWithoutAccess.PlantRecordId;

                    // Marker den originalte installasjonen som ikke siste for hoved-plant!

                    FebDa_tabases.FebUserReg.FebdokInstallations.UpdateAll(new Dictionary<FE_FebdokInstallation, object> { { FE_FebdokInstallation.MainUser, "" } }, CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ID, idInstallationInOriginalWithoutAccess));

                    // Gi denne mastersignatur

                    FebDa_tabases.FebUserReg.FebdokInstallations.UpdateAll(new Dictionary<FE_FebdokInstallation, object> { { FE_FebdokInstallation.MainUser, FebDokInstance.FebDokUser } }, CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ID, _FebPlantRecordId));

                    SetWindowTitle();
                    copyInstFrmWithoutAccess.Dispose();
                    FebPlant.ViewPlantOnly = false;
                    return true;
                }
                else
                {
                    copyInstFrmWithoutAccess.Dispose();
                    return false;
                }
            }

            // A record ID of zero or below marks a plant not yet in the database. It gets a
            // Generated history entry and the current user's signatures.
            if (_FebPlantRecordId <= 0)
            {
                // New plant

                _FebPlant.PlantMetadata.AddToHistory(PlantHistoryEnum.Generated, null);
                _FebPlant.PlantMetadata.MainUserSignature = FebDokInstance.FebDokUser;
                _FebPlant.PlantMetadata.EditingUsersSignatures = FebDokInstance.UsersWithWritingAccess;
                _FebPlant.PlantMetadata.ReadingUsersSignatures = FebDokInstance.UsersWithReadingAccess;
            }
            else
            {
                // Existing plant

                if (_LastSavedTimeStampInRun != null)
                {
                    // Replace the time of the last save in this run with the current time

                    FebPlant.PlantMetadata.PlantHistory = FebPlant.PlantMetadata.PlantHistory.Replace(_LastSavedTimeStampInRun.ToString(), DateTime.Now.ToString());
                }
                else
                {
                    _LastSavedTimeStampInRun = _FebPlant.PlantMetadata.AddToHistory(PlantHistoryEnum.Modified);
                }
            }

            // Save the plant in the database

            if (FebDokFile.SavePlant(_FebPlant, ref _FebPlantRecordId, tempSaving, true))
            {
                PlantModified = false;
                // A temporary save keeps _PlantTemporarySaved as it is, so the save command stays
                // enabled. A full save clears it.
                if (!tempSaving)
                    _PlantTemporarySaved = false;
            }
            // Menus are refreshed and true is returned whether or not the database save reported
            // success. Only the flags above depend on its result.
            UpdatePlantMenues();
            return true;
        }

        /// <summary>
        /// Inserts a circuit into the distributor's list by its reference designation, which
        /// SplitCircuitId splits into a sign, a name and an integer. The list is assumed to be in
        /// this order already, because the circuit goes in before the first circuit that should
        /// follow it.
        /// </summary>
        public void InsertCircuitAtSortedPosition(CircuitDistributor distributor, FebCircuit circuit)
        {
            string sign;
            string name;
            int signInteger;
            FebDokIdentifiers.SplitCircuitId(circuit.ReferenceDesignation, out sign, out name, out signInteger);
            // The circuit's FedFrom is set to the new distributor before it is inserted, even when
            // it ends up appended at the end.
            circuit.FedFrom = distributor;

            string signDbCircuit;
            string nameDbCircuit;
            int signDbCircuitInteger;
            for (int i = 0; i < distributor.DbCircuits.Count; i++)
            {
                FebDokIdentifiers.SplitCircuitId(distributor.DbCircuits[i].ReferenceDesignation, out signDbCircuit, out nameDbCircuit, out signDbCircuitInteger);

                // Signs are compared ignoring case. The first existing circuit whose sign sorts
                // after the new one takes the position.
                int strCompare = string.Compare(signDbCircuit, sign, true);
                if (strCompare > 0)
                {
                    distributor.DbCircuits.Insert(i, circuit);
                    return;
                }
                else if (strCompare == 0)
                {
                    // With equal signs, the new circuit goes before an existing circuit whose name
                    // compares lower, so names run from high to low within one sign.
                    if (string.Compare(nameDbCircuit, name, true) < 0)
                    {
                        distributor.DbCircuits.Insert(i, circuit);
                        return;
                    }
                    else if (string.Compare(nameDbCircuit, name, true) == 0)
                    {
                        // With equal sign and name, the integer decides, from low to high. If the
                        // existing integers are 1 and 3, a new circuit numbered 2 goes before 3.
                        if (signDbCircuitInteger > signInteger)
                        {
                            distributor.DbCircuits.Insert(i, circuit);
                            return;
                        }
                    }
                }
            }
            // When no existing circuit should follow it, for example in an empty list or with the
            // highest sign, the circuit is appended at the end.
            distributor.DbCircuits.Add(circuit);
        }
    }
}
