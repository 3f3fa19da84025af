/*
 * Handles the plant view's network and report menu commands. Most handlers configure a modal
 * dialog from the current plant, the active distributor or the active circuits. On OK they write
 * the results back, set PlantModified and, for network edits, rebuild and redraw the affected
 * diagrams. The three check-report handlers share one pattern: the dialog edits copies, each old
 * entry is passed to the plant-wide guid/version list with -1, the owning list is cleared, and it
 * is rebuilt from the dialog's entries with +1. The BS7671 path finds or creates a certificate for
 * the plant guid. Creating one walks the distribution board tree recursively, switching the active
 * distributor and FebCalcObject as it goes.
 */
using System;
using System.Collections.Generic;
using MelmeVik;
using FebGui.WinForms;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;

namespace IxdeDex
{
    public partial class FebPlantView : FebDokBaseForm
    {
        /// <summary>
        /// Sorter kursene
        /// </summary>
        private void FebPlantMenuNetworkCircuitsSort_Click(object sender, EventArgs e)
        {
            // The dialog gets the plant, the active distributor and the active circuit list, and
            // does the sorting itself. After OK only the view state is refreshed here.
            FebDefinition.SortCircuitsFrm SortDlg = new FebDefinition.SortCircuitsFrm();
            SortDlg.FebPlant = _FebPlant;
            SortDlg.ActiveDistributor = ActiveDistributor;
            SortDlg.ActiveCircuits = ListOfActiveCircuits;
            if (SortDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Each diagram rebuilds its drawing objects before it redraws, so the new circuit
                // order shows in both the overview and the distribution board diagram.
                PlantModified = true;
                OverviewDiagram.SetPlantDrawingObjects();
                OverviewDiagram.Redraw();
                DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
                DistributionBoardDiagram.Redraw();
            }
        }

        /// <summary>
        /// Valg av fase og nøytral for 2(3)-fas og ev. oppdatere.
        /// </summary>
        private void FebPlantMenuNetworkCircuitsLiveConductorArrangementUpdate_Click(object sender, EventArgs e)
        {
            // Nothing happens when no distributor is active.
            if (ActiveDistributor != null)
            {
                // Line plus neutral and two-line-only arrangements return without opening the
                // dialog. Only the remaining arrangements can be changed here.
                if (LiveConductorArrangement.IsLineAndN(ActiveDistributor.LiveConductorArrangement)) return;
                if (LiveConductorArrangement.Is2LineOnly(ActiveDistributor.LiveConductorArrangement)) return;

                // The dialog works on the active distributor and gets the calculation object as
                // well.
                FebDefinition.LiveConductorArrangementUpdate DlgLiveConductorArrangement = new FebDefinition.LiveConductorArrangementUpdate();
                DlgLiveConductorArrangement.FebCalcObject = FebCalcObject;
                DlgLiveConductorArrangement.ActiveDistributor = ActiveDistributor;
                if (DlgLiveConductorArrangement.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Only the distribution board diagram is rebuilt; the overview diagram is left
                    // as it is.
                    DistributionBoardDiagram.SetDistributionBoardDiagramDrawingObjects();
                    DistributionBoardDiagram.Redraw();
                    PlantModified = true;
                }
            }
        }

        /// <summary>
        /// Redigerer circuit - Fordelingstavle - Nettskjema - Rediger
        /// </summary>
        private void FebPlantMenuNetworkCircuitDiscrimination_Click(object sender, EventArgs e)
        {
            // The edit runs only while the shared static circuit form reports itself available.
            if (EvdeZa.FebStaticDlgs.IsCircuitFrmAvailable)
            {
                // Assumes at least one active circuit. The first one is edited, with a freshly
                // created LowVoltageNetwork as the second argument.
                EditCircuit(ListOfActiveCircuits[0], new LowVoltageNetwork());
            }
        }
   
        /// <summary>
        /// Brukte ref.betegnelser
        /// </summary>
        private void FebPlantMenuNetworkReferenceDesignationsUsed_Click(object sender, EventArgs e)
        {
            // The dialog is modal with this view as owner. ShowSelectButtons lets the user pick an
            // entry, and UsedRefDesRespons then chooses the follow-up.
            FebDefinition.UsedRefDesFrm RefDesFrm = new FebDefinition.UsedRefDesFrm();
            RefDesFrm.FebPlant = FebPlant;
            RefDesFrm.ShowSelectButtons = true;
            RefDesFrm.ShowDialog(this);
            // Normal does nothing. The other two responses navigate the view to the selected
            // reference designation.
            switch (RefDesFrm.UsedRefDesRespons)
            {
                case FebDefinition.UsedRefDesFrm.UsedRefDesFrmResult.Normal:
                    break;

                case FebDefinition.UsedRefDesFrm.UsedRefDesFrmResult.SetActiveDistributor:
                    // For this response the selected entry's CircuitObject is cast to
                    // CircuitDistributor and made active.
                    SetActiveDistributor((CircuitDistributor)RefDesFrm.SelUsedRefDes.CircuitObject);
                    break;

                case FebDefinition.UsedRefDesFrm.UsedRefDesFrmResult.SetActiveCircuit:
                    // The feeding distributor is activated first, so the circuit is edited in the
                    // context of its own board.
                    SetActiveDistributor(RefDesFrm.SelUsedRefDes.FedFrom);
                    // -1 means no list position. Only a feeder that is busbar trunking supplies
                    // the circuit's index in its circuit list.
                    int AtCircuitPositionInList = -1;
                    if (RefDesFrm.SelUsedRefDes.FedFrom is CircuitBusbarTrunking)
                    {
                        AtCircuitPositionInList = RefDesFrm.SelUsedRefDes.FedFrom.CircuitPositionInCircuitList(RefDesFrm.SelUsedRefDes.Circuit);
                    }
                    // Spare circuits go to the spare-circuit editor. All others go to the normal
                    // circuit editor with a null second argument and the position found above.
                    if (RefDesFrm.SelUsedRefDes.Circuit.CircuitTerminator is CircuitSpareCircuit)
                    {
                        EditSpareCircuit(RefDesFrm.SelUsedRefDes.Circuit, false);
                    }
                    else
                    {
                        EditCircuit(RefDesFrm.SelUsedRefDes.Circuit, null, AtCircuitPositionInList);
                    }
                    break;
            }
        }

        /// <summary>
        /// Endre distributionboard (EditDistribution)
        /// </summary>
        private void FebPlantMenuNetworkDistributionBoardData_Click(object sender, EventArgs e)
        {
            // Uses the _ActiveDistributor field directly, not the property.
            EditDistributor(_ActiveDistributor);
        }

        /// <summary>
        /// Rapporter i anlegget - Utskrift - Dokumenter
        /// </summary>
        private void FebPlantMenuReportsPrintDocuments_Click(object sender, EventArgs e)
        {
            // The print dialog gets the plant and a back reference to this view.
            IxdeDex.PrintDocuments.FebPrintDlg PrintFormDlg = new IxdeDex.PrintDocuments.FebPrintDlg();
            PrintFormDlg.FebPlant = _FebPlant;
            PrintFormDlg.PlantView = this;
            // Circuit printing is offered only when at least one circuit is active.
            PrintFormDlg.bShowPrintKurs = ListOfActiveCircuits.Count > 0;

            // Becomes true as soon as any active circuit holds a check report, and the loop stops
            // there. Example: counts 0, 2, 5 set it at the second circuit, and the third is never
            // examined.
            PrintFormDlg.bCheckReportsOnActiveCircuits = false;
            foreach (FebCircuit circuit in ListOfActiveCircuits)
            {
                if (circuit.CheckReportsInCircuit.Count > 0)
                {
                    PrintFormDlg.bCheckReportsOnActiveCircuits = true;
                    break;
                }
            }

            PrintFormDlg.ShowDialog();
        }

        /// <summary>
        /// Rapporter i anlegget - Kontrollrapport - Anlegg
        /// </summary>
        private void FebPlantMenuReportsCheckReportPlant_Click(object sender, EventArgs e)
        {
            // Plant-level check reports take their design basis from the start distribution board.
            TalmeRa.ChkReportFillFrm ChkReportFrm = new TalmeRa.ChkReportFillFrm();
            ChkReportFrm.FebPlant = FebPlant;
            ChkReportFrm.DesignBasis = FebPlant.StartDistributionBoard.DesignBasis;
            // The dialog receives copies. The plant's own list is touched only after OK.
            foreach (CheckReportInstance chkRepRow in FebPlant.CheckReportsInPlant)
            {
                ChkReportFrm.CheckReports.Add(chkRepRow.CopyDeep(true) as CheckReportInstance);
            }
            if (ChkReportFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Se etter om det er noen nye kontrollrapporter
                foreach (CheckReportInstance chkRepRow in FebPlant.CheckReportsInPlant)
                {
                    // Example: the plant holds A and B, and the dialog returns A and C. This loop
                    // calls A -1 and B -1, and the loop below calls A +1 and C +1. A ends
                    // balanced, B has only -1, and C has only +1.
                    FebPlant.AddCheckReportGuidAndVersionToList(chkRepRow.CheckReport.Guid, chkRepRow.CheckReport.Version, null, -1);
                }
                // The clear has to come after the -1 loop, because that loop iterates this same
                // list.
                FebPlant.CheckReportsInPlant.Clear(); // tømmer listen for å finne fjernet sjekkrapporter
                foreach (CheckReportInstance chkRepRow in ChkReportFrm.CheckReports)
                {
                    // The object returned by the +1 call replaces the instance's CheckReport, so
                    // the stored entries refer to what the plant list hands back.
                    chkRepRow.CheckReport = FebPlant.AddCheckReportGuidAndVersionToList(chkRepRow.CheckReport.Guid, chkRepRow.CheckReport.Version, chkRepRow.CheckReport, 1);
                    FebPlant.CheckReportsInPlant.Add(chkRepRow);
                    // Set only when the dialog returns at least one report. An OK with an empty
                    // list clears the list without setting PlantModified.
                    PlantModified = true;
                }
            }
        }

        /// <summary>
        /// Rapporter i anlegget - Kontrollrapport - Fordelingstavle
        /// </summary>
        private void FebPlantMenuReportsCheckReportDistributionBoard_Click(object sender, EventArgs e)
        {
            TalmeRa.ChkReportFillFrm ChkReportFrm = new TalmeRa.ChkReportFillFrm();
            ChkReportFrm.FebPlant = FebPlant;
            // Same flow as the plant handler, but it uses the active distributor's design basis
            // and list, so a distributor must be active.
            ChkReportFrm.DesignBasis = ActiveDistributor.DesignBasis;
            ChkReportFrm.Distributor = ActiveDistributor;
            foreach (CheckReportInstance chkRepRow in ActiveDistributor.CheckReportsInDistributor)
            {
                ChkReportFrm.CheckReports.Add(chkRepRow.CopyDeep(true) as CheckReportInstance);
            }
            if (ChkReportFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Se etter om det er noen nye kontrollrapporter
                foreach (CheckReportInstance chkRepRow in ActiveDistributor.CheckReportsInDistributor)
                {
                    // The guid/version list updated here is still the plant-wide one, even though
                    // the reports belong to the distributor.
                    FebPlant.AddCheckReportGuidAndVersionToList(chkRepRow.CheckReport.Guid, chkRepRow.CheckReport.Version, null, -1);
                }
                ActiveDistributor.CheckReportsInDistributor.Clear(); // tømmer listen for å finne fjernet sjekkrapporter
                foreach (CheckReportInstance chkRepRow in ChkReportFrm.CheckReports)
                {
                    chkRepRow.CheckReport = FebPlant.AddCheckReportGuidAndVersionToList(chkRepRow.CheckReport.Guid, chkRepRow.CheckReport.Version, chkRepRow.CheckReport, 1);
                    ActiveDistributor.CheckReportsInDistributor.Add(chkRepRow);
                    PlantModified = true;
                }
            }
        }
        /// <summary>
        /// Rapporter i kurs - Kontrollrapport - legg til
        /// </summary>
        private void CircuitCheckReportMenuCheckReportCircuit_Click(object sender, EventArgs e)
        {
            // The context-menu variant uses the circuit selected in the diagram.
            CheckReportDlgForCircuit(CircuitSelectedInDiagram);
        }
        /// <summary>
        /// Rapporter i kurs - Kontrollrapport - legg til
        /// </summary>
        private void FebPlantMenuReportsCheckReportCircuit_Click(object sender, EventArgs e)
        {
            // The main-menu variant uses the first active circuit, so at least one must be active.
            CheckReportDlgForCircuit(ListOfActiveCircuits[0]);
        }
        /// <summary>
        /// Settter sammen og kaller sjekkrapport dialogen og henter evt endringer og lagrer i kurset.
        /// </summary>
        private void CheckReportDlgForCircuit(FebCircuit circuit)
        {
            // Shared by both circuit entry points; it follows the same copy, -1, clear, +1
            // sequence as the plant and distributor handlers.
            TalmeRa.ChkReportFillFrm ChkReportFrm = new TalmeRa.ChkReportFillFrm();
            ChkReportFrm.FebPlant = FebPlant;
            // Design basis and distributor come from the active distributor, not from the circuit
            // passed in.
            ChkReportFrm.DesignBasis = ActiveDistributor.DesignBasis;
            ChkReportFrm.Distributor = ActiveDistributor;
            ChkReportFrm.Circuit = circuit;
            foreach (CheckReportInstance chkRepRow in circuit.CheckReportsInCircuit)
            {
                ChkReportFrm.CheckReports.Add(chkRepRow.CopyDeep(true) as CheckReportInstance);
            }
            if (ChkReportFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Se etter om det er noen nye kontrollrapporter
                foreach (CheckReportInstance chkRepRow in circuit.CheckReportsInCircuit)
                {
                    FebPlant.AddCheckReportGuidAndVersionToList(chkRepRow.CheckReport.Guid, chkRepRow.CheckReport.Version, null, -1);
                }
                // Cleared only after every old entry has been passed with -1, since that loop
                // reads this list.
                circuit.CheckReportsInCircuit.Clear(); // tømmer listen for å finne fjernet sjekkrapporter
                foreach (CheckReportInstance chkRepRow in ChkReportFrm.CheckReports)
                {
                    chkRepRow.CheckReport = FebPlant.AddCheckReportGuidAndVersionToList(chkRepRow.CheckReport.Guid, chkRepRow.CheckReport.Version, chkRepRow.CheckReport, 1);
                    circuit.CheckReportsInCircuit.Add(chkRepRow);
                    PlantModified = true;
                }
            }
        }

        /// <summary>
        /// Rapporter i anlegget - Samsvarserklæring - Anlegg
        /// </summary>
        private void FebPlantMenuReportsDocPlant_Click(object sender, EventArgs e)
        {
            // When the licensee organization's license number differs from the current license and
            // the plant holds declarations, they are sent with true before the lookup.
            if ((_FebPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber != FebUtil.Operations.FebLicenseInfo.LicenseNumber) &&
                _FebPlant.DeclarationOfConformancesInPlant.Count > 0)
            {
                _FebPlant.SendDeclarationOfConformancesToDatabase(true);
            }
            // Only two filters are non-null: the plant guid in the fourth position and a false
            // flag near the end. All other criteria are left open.
            List<IDeclarationOfConformance> plantAllDocs = FebUtil.Operations.FebDa_tabases.FebUserReg.DeclarationOfConformances.FullFindAll(
                null, null, null, _FebPlant.PlantMetadata.Guid, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, new Nullable<bool>(false), null, null, null);

            // If the database has none for this plant but the plant holds some, they are sent with
            // false and the query is run again.
            if (plantAllDocs.Count <= 0 && _FebPlant.DeclarationOfConformancesInPlant.Count > 0)
            {
                _FebPlant.SendDeclarationOfConformancesToDatabase(false);
                FebUtil.Operations.FebDa_tabases.FebUserReg.DeclarationOfConformances.FullFindAll(
                    null, null, null, _FebPlant.PlantMetadata.Guid, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null, null, new Nullable<bool>(false), null, null, null);
            }

            TalmeRa.TalmeRaClass FebInst = new TalmeRa.TalmeRaClass();
            // 0 is passed for the client organization or address when the plant has none.
            int ClientOrg = 0;
            int ClientAddr = 0;
            // PlantClient is checked for null, but its Organization is used without a check.
            if (_FebPlant.PlantMetadata.PlantClient != null) ClientOrg = _FebPlant.PlantMetadata.PlantClient.Organization.ID;
            if (_FebPlant.PlantMetadata.PlantAddress != null) ClientAddr = _FebPlant.PlantMetadata.PlantAddress.ID;
            FebInst.ShowDoCForPlant(_FebPlant, ClientOrg, ClientAddr); // Dialog
            // After the dialog closes, the plant's declarations are reloaded from the database and
            // the plant is marked modified, whatever the user did.
            _FebPlant.GetDeclarationOfConformancesFromDatabase(true);
            PlantModified = true;
        }

        /// <summary>
        /// Rapporter i anlegget - BS7671 sertifikat - Anlegg
        /// </summary>
        private void FebPlantMenuReportsBS7671CertificatesPlant_Click(object sender, EventArgs e)
        {
            // The only non-null criterion is the plant guid in the fifth position, so the first
            // certificate linked to this project is returned.
            IBS7671Certificate bs7671Cert = FebUtil.Operations.FebDa_tabases.FebUserReg.Certificates.FindFirst(
                null, null, null, null, _FebPlant.PlantMetadata.Guid, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null,
                null, null, null, null, 
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null,
                null, null, null, null, null, null, 
                null, null, null, 
                null, null, null, 
                null, null, null, null, null);

            // With no stored certificate, a new one gets a fresh IFC guid. DefineNewCertificate
            // fills it from the plant and inserts it into the database.
            if (bs7671Cert == null)
            {
                bs7671Cert = new FebUtil.Entities.BS7671Certificate();
                bs7671Cert.Guid = FebUtil.Operations.FebGuid.CreateIfcGuid();
                DefineNewCertificate(bs7671Cert);
            }
            BSDialog.BSCertDialog BSDlg = new BSDialog.BSCertDialog();
            // The handler is attached before BSCertDlgDoc is called, so events raised while the
            // dialog runs reach it.
            BSDlg.BS7671CertEvent += new EventHandler<BSDialog.BSCertDialogEventArgs>(BS7671DialogEventHandling);
            BSDlg.BSCertDlgDoc(_FebPlant.PlantMetadata.Guid, _FebPlant.PlantMetadata.NameAndEdition);
        }

        /// <summary>
        /// Handle the event of the BS7671 dialog.
        /// </summary>
        public void BS7671DialogEventHandling(object sender, BSDialog.BSCertDialogEventArgs e)
        {
            // UpdateExisting selects an update of the given certificate. Otherwise the certificate
            // is filled from the plant and inserted as new.
            if (e.UpdateExisting)
            {
                UpdateCertificate(e.BS7671Certificate);
            }
            else
            {
                DefineNewCertificate(e.BS7671Certificate);
            }
        }

        /// <summary>
        /// Fyller inn BS7671 certifikat med grunn informasjon
        /// </summary>
        public void DefineNewCertificate(IBS7671Certificate bs7671Certificate)
        {
            // Velg hele anlegget, informasjon plukkes ut fra anlegget
            bs7671Certificate.UsedInFebDokProject = true;
            // Links the certificate to this plant through its guid.
            bs7671Certificate.FebDokProjectGuid = _FebPlant.PlantMetadata.Guid;
            bs7671Certificate.CertificateType = 3;
            // Address fields hold ids resolved by GetAddressId, not the address objects.
            bs7671Certificate.InstallationAddress = FebUtil.Operations.FebDokSubClass.GetAddressId(_FebPlant.PlantMetadata.PlantAddress);
            if (_FebPlant.PlantMetadata.PlantClient == null)
            {
                // 0 stands for no client.
                bs7671Certificate.Client = 0;
            }
            else
            {
                bs7671Certificate.Client = FebUtil.Operations.FebDokSubClass.GetAddressId(_FebPlant.PlantMetadata.PlantClient.Organization);
            }
            // The licensee organization is used without a null check.
            bs7671Certificate.ConstructorCompany = FebUtil.Operations.FebDokSubClass.GetAddressId(_FebPlant.PlantMetadata.PlantLicensee.Organization);
            if (_FebPlant.PlantMetadata.PlantLicensee.Person == null)
            {
                // 0 stands for no contact person.
                bs7671Certificate.ConstructorPerson = 0;
            }
            else
            {
                // The person id is resolved against the company id set just above, so that
                // assignment must come first.
                bs7671Certificate.ConstructorPerson = FebUtil.Operations.FebDokSubClass.GetContactPersonId(_FebPlant.PlantMetadata.PlantLicensee.Person, bs7671Certificate.ConstructorCompany);
            }

            // Fra hovefordeligstavlen
            switch (_FebPlant.StartDistributionBoard.EarthingArrangement)
            {
                // TN_C and TN_CS share code 0, TN_S gives 2, TT 4 and IT 3.
                case EarthingArrangementEnum.TN_C:
                case EarthingArrangementEnum.TN_C_S:
                    bs7671Certificate.EarthingArrangement = 0;
                    break;
                case EarthingArrangementEnum.TN_S:
                    bs7671Certificate.EarthingArrangement = 2;
                    break;
                case EarthingArrangementEnum.TT:
                    bs7671Certificate.EarthingArrangement = 4;
                    break;
                case EarthingArrangementEnum.IT:
                    bs7671Certificate.EarthingArrangement = 3;
                    break;
            }

            // As in the switch above, an arrangement not listed leaves the certificate field
            // unchanged.
            switch (_FebPlant.StartDistributionBoard.LiveConductorArrangement)
            {
                // L2L3 maps to 0, L1N to 1. L1L2 shares 3 with L1L2L3 and L1L2N; L1L3 gives 2.
                case LiveConductorArrangementEnum.L2_L3:
                    bs7671Certificate.LiveConductorArrangement = 0;
                    break;
                case LiveConductorArrangementEnum.L1_N:
                    bs7671Certificate.LiveConductorArrangement = 1;
                    break;
                case LiveConductorArrangementEnum.L1_L2_L3:
                case LiveConductorArrangementEnum.L1_L2:
                    bs7671Certificate.LiveConductorArrangement = 3;
                    break;
                case LiveConductorArrangementEnum.L1_L3:
                    bs7671Certificate.LiveConductorArrangement = 2;
                    break;
                case LiveConductorArrangementEnum.L1_L2_N:
                    bs7671Certificate.LiveConductorArrangement = 3;
                    break;
                // Three lines with neutral gives 4.
                case LiveConductorArrangementEnum.L1_L2_L3_N:
                    bs7671Certificate.LiveConductorArrangement = 4;
                    break;
            }

            // Line-line voltage is copied as is. Line-neutral is floored first, so a reference
            // voltage of 230.9 becomes 230.
            bs7671Certificate.NominalVoltageLineLine = (float)_FebPlant.StartDistributionBoard.LineLineVoltage;
            bs7671Certificate.NominalVoltageLineNeutral = (float)Math.Floor(_FebPlant.StartDistributionBoard.SystemReferenceVoltage);
            // Frequency comes from the network definition, not from the start board.
            bs7671Certificate.NominalFrequency = (float)_FebPlant.NetworkDefinition.SystemFrequency;
            // Fault current and loop impedance come from the start board.
            bs7671Certificate.ProspectiveFaultCurrent = (float)_FebPlant.StartDistributionBoard.IkMax;
            bs7671Certificate.ExternalLoopImpedance = (float)_FebPlant.StartDistributionBoard.Zloop;

            // The whole board tree is added to the certificate before the insert below, so the
            // entries are on it when it is stored.
            DefineNewCertificateDistributionBoard(bs7671Certificate, _FebPlant.StartDistributionBoard);

            // Sett inn i databasen
            List<IBS7671Certificate> bs7671Certificates = new List<IBS7671Certificate>();
            bs7671Certificates.Add(bs7671Certificate);
            // A single certificate is inserted through the multi-insert call by wrapping it in a
            // one-element list.
            FebUtil.Operations.FebDa_tabases.FebUserReg.Certificates.FullInsertMultiple(bs7671Certificates);
        }

        /// <summary>
        /// Fyller inn BS7671 certifikat med grunn informasjon for en fordelingstavle
        /// </summary>
        public void DefineNewCertificateDistributionBoard(IBS7671Certificate bs7671Certificate, CircuitDistributor distributor)
        {
            // The board entry is added to the certificate first, then linked by the certificate's
            // guid and the distributor's own guid.
            BS7671CertificateDistributionBoard bs7671CertDistBoard = new BS7671CertificateDistributionBoard();
            bs7671Certificate.DistributionBoards.Add(bs7671CertDistBoard);
            bs7671CertDistBoard.CertificateGuid = bs7671Certificate.Guid;
            bs7671CertDistBoard.Guid = distributor.Guid;
            // An empty or whitespace reference designation falls back to the description. For
            // example, "  " yields Description.
            if (string.IsNullOrWhiteSpace(distributor.ReferenceDesignation))
            {
                bs7671CertDistBoard.ReferenceDesignation = distributor.Description;
            }
            else
            {
                bs7671CertDistBoard.ReferenceDesignation = distributor.ReferenceDesignation;
            }
            bs7671CertDistBoard.ProspectiveFaultCurrent = (float)distributor.IkMax;
            bs7671CertDistBoard.EarthLoopImpedance = (float)distributor.Zloop;
            bs7671CertDistBoard.UsedInFebDokProject = true;

            // Kabeldata
            CircuitCable subMainCable;
            FebCircuit mainCircuit = distributor.FeedingCircuit;
            // Cable and protective device data are filled only when the distributor has a feeding
            // circuit.
            if (mainCircuit != null)
            {
                // The calculation object is pointed at the feeding distributor, and CheckCircuit
                // fills the m_BrgProtectiveDevices results used below. The upstream device's
                // function is saved before the check and written back after it.
                FebCalcObject.SetActiveDistributor(mainCircuit.FedFrom);
                FebUtil.Entities.CircuitProtectiveDeviceFunctionEnum ShortCircuitBreakerFunction = FebUtil.Entities.CircuitProtectiveDeviceFunctionEnum.NoDevice;
                if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
                {
                    ShortCircuitBreakerFunction = FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;
                }
                FebCalcObject.CheckCircuit(mainCircuit);
                if (FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
                {
                    FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction = ShortCircuitBreakerFunction;
                }

                // With a UPS, the UPS output cables are used; otherwise the circuit cables are
                // used. In both cases the secondary cable is preferred and the primary is the
                // fallback.
                if (mainCircuit.UpsInCircuit != null)
                {
                    subMainCable = mainCircuit.UpsOutputSecondaryCable;
                    if (subMainCable == null) subMainCable = mainCircuit.UpsOutputPrimaryCable;
                }
                else
                {
                    subMainCable = mainCircuit.SecondaryCable;
                    if (subMainCable == null) subMainCable = mainCircuit.PrimaryCable;
                }
                // Cable type and cross-section are written only when a cable and its CableBts data
                // exist.
                if ((subMainCable != null) && (subMainCable.CableBts != null))
                {
                    bs7671CertDistBoard.SubMainCableType = subMainCable.CableBts.TypeDesignation;
                    bs7671CertDistBoard.SubMainCSA = subMainCable.CableBts.LiveConductorCsa;
                }

                //  Sikringsdata
                MelmeVik.CircuitProtectiveDevice protDevice = mainCircuit.OverloadCircuitProtectiveDevice;
                // The two keys select the entry in m_BrgProtectiveDevices whose Ic becomes the
                // breaking capacity. The defaults are short-circuit device and primary cable.
                RenroLin.CircuitProtectiveDeviceEnum brgProtDev = RenroLin.CircuitProtectiveDeviceEnum.ShortCircuit;
                RenroLin.CircuitCableEnum brgProtcable = RenroLin.CircuitCableEnum.Primary;
                // Without an overload device, a UPS switch device is used when present, with
                // UpsSwitch and UpsOutputPrimary keys. Otherwise the short-circuit device is used
                // with the default keys.
                if (protDevice == null)
                {
                    if (mainCircuit.UpsInCircuit != null)
                    {
                        if (mainCircuit.UpsSwitchProtectiveDevice != null)
                        {
                            protDevice = mainCircuit.UpsSwitchProtectiveDevice;
                            brgProtDev = RenroLin.CircuitProtectiveDeviceEnum.UpsSwitch;
                            brgProtcable = RenroLin.CircuitCableEnum.UpsOutputPrimary;
                        }
                        else
                        {
                            protDevice = mainCircuit.ShortCircuitCircuitProtectiveDevice;
                        }
                    }
                    else
                    {
                        protDevice = mainCircuit.ShortCircuitCircuitProtectiveDevice;
                    }
                }
                else
                {
                    // With an overload device, the secondary cable key applies only when the
                    // device sits at the end and a secondary cable exists.
                    brgProtDev = RenroLin.CircuitProtectiveDeviceEnum.Overload;
                    if ((mainCircuit.IsOverloadCircuitProtectiveDeviceAtEnd) && (mainCircuit.SecondaryCable != null))
                    {
                        brgProtcable = RenroLin.CircuitCableEnum.Secondary;
                    }
                }

                // Rated current comes from the device's thermal setting. Breaking capacity is the
                // Ic from the calculation results, indexed by the keys chosen above.
                if ((protDevice != null) && (protDevice.ProtectiveDeviceUsed != null))
                {
                    bs7671CertDistBoard.ProtectiveDeviceRatedCurrent = (float)protDevice.ThermalSetValueInAmp;
                    bs7671CertDistBoard.OvercurrentDeviceBreakingCapacity = (float)FebCalcObject.m_BrgProtectiveDevices[brgProtDev].PdCableCheck[brgProtcable].Ic;
                }
            }

            // The caller's active distributor is saved, and this board is made active while its
            // circuits are processed. Example: the call for start board S makes no switch, and the
            // recursive call for sub-board D switches to D and restores S on return.
            CircuitDistributor tmpActive = ActiveDistributor;
            if (distributor != ActiveDistributor)
            {
                SetActiveDistributor(distributor);
            }

            // The loop index is passed as each circuit's position in the board.
            for (int i = 0; i < distributor.DbCircuits.Count; i++)
            {
                FebCircuit circuit = distributor.DbCircuits[i];
                DefineNewCertificateCircuit(bs7671CertDistBoard, circuit, i);
            }

            // Alle sub fordeligstavler
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                // Recursion runs only after all of this board's circuits are added, depth-first.
                // Every sub-board lands in the same flat DistributionBoards list: S, then D1 and
                // D1's sub-boards, then D2.
                if (circuit.CircuitTerminator is CircuitDistributor)
                {
                    DefineNewCertificateDistributionBoard(bs7671Certificate, (CircuitDistributor)circuit.CircuitTerminator);
                }
            }

            // Restores the caller's active distributor, so each recursion level leaves the view as
            // it found it.
            if (tmpActive != ActiveDistributor)
            {
                SetActiveDistributor(tmpActive);
            }
        }
    }
}
