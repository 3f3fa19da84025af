/*
 * Runs a Windows Forms dialog where the user picks plant documents, which distribution boards and
 * circuits they cover, the paper size and the language, and then prints them or hands them to
 * PrintToEdok. FebPrintDlg_Load shows, hides or disables choices from the plant's design basis,
 * check reports, overview lists and licensed languages. chkPrintDoc_CheckedChanged keeps a running
 * document count and limits the paper sizes on offer. On OK or send, WritePrintXml runs once per
 * checked document number, in a fixed order, and writes one temporary XML file plus a master item
 * per document. The master list is saved as a master XML file in the temp folder before FebPrint
 * prints or uploads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml.Linq;
using FebGui.WinForms;
using MelmeVik;
using SolreRen;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;
using FebUtil.DbInterface;

namespace IxdeDex.PrintDocuments
{
    /// <summary>
    /// Callers must assign FebPlant, PlantView and the option flags such as bShowPrintKurs and
    /// bCheckReportsOnActiveCircuits before the form loads. The Load handler reads all of them at
    /// once and reaches through FebPlant and PlantView directly.
    /// </summary>
    public class FebPrintDlg : FebDokBaseForm
    {
        /// <summary>
        /// Created in Load. It supplies report names by document number and performs the final
        /// PrintDocument and PrintToEdok steps, while febPrint writes the per-document XML.
        /// </summary>
        private FebPrint febPrintView;
        /// <summary>
        /// Flipped on each click of btnPrintSelAll. It starts false, so the first click selects
        /// everything and the second clears it again.
        /// </summary>
        private bool bCheckAll;
        /// <summary>
        /// Names of reports for which the writer returned no XML during the current run.
        /// btnPrintOk_Click clears it and WritePrintXml fills it.
        /// </summary>
        private List<string> lstBlankRpt;
        /// <summary>
        /// Set after PlantView.UpdateCableBtsPdInPlant has run for documents 11 to 13. Any later
        /// run in the same dialog then reuses the refreshed lists instead of refreshing them again.
        /// </summary>
        private bool ListOfCablesBtsPdsUpdated;
        /// <summary>
        /// Copied from the plant on load. Select all checks document 6 only when this is 255 or
        /// less.
        /// </summary>
        private int TotalNumberOfCircuits;

        public FebDokPlant FebPlant { get; set; }
        public FebPlantView PlantView { get; set; }
        /// <summary>
        /// When true, the circuit choice for documents 6 and 14 starts on Active and can be
        /// changed. When false it starts on All and stays locked, because the Active board click
        /// handlers enable it only through this flag.
        /// </summary>
        public bool bShowPrintKurs { get; set; }
        /// <summary>
        /// Recomputed on every document checkbox change from the box that raised the event. When
        /// true, A4 is forced and locked.
        /// </summary>
        public bool bA4Documents { get; set; }
        public bool bCheck { get; set; }
        /// <summary>
        /// Decides whether Active may be chosen for circuit check reports (documents 31 and 34).
        /// When false, both the board and the circuit choice for those documents are forced to All.
        /// </summary>
        public bool bCheckReportsOnActiveCircuits { get; set; }
        public bool bPrintEdokPossible { get; set; }
        public bool bPrintEdokSelected { get; set; }

        private CheckBox[] _chkPrintCheckBoxes;
        /// <summary>
        /// Maps a document number to its checkbox, so index n holds chkPrintDoc_n. It is built on
        /// first access, after InitializeComponent has created the boxes; reading the fields
        /// earlier would capture nulls. Slots 0, 3, 9, 10 and 22 are null, so callers either skip
        /// nulls or index only with numbers from the print-order arrays, none of which contain
        /// those slots.
        /// </summary>
        private CheckBox[] chkPrintCheckBoxes
        {
            get
            {
                if (_chkPrintCheckBoxes == null)
                {
                    _chkPrintCheckBoxes = new CheckBox[40]
                    {
                        null,
                        chkPrintDoc_1,
                        chkPrintDoc_2,
                        null,
                        chkPrintDoc_4,
                        chkPrintDoc_5,
                        chkPrintDoc_6,
                        chkPrintDoc_7,
                        chkPrintDoc_8,
                        null,
                        null,
                        chkPrintDoc_11,
                        chkPrintDoc_12,
                        chkPrintDoc_13,
                        chkPrintDoc_14,
                        chkPrintDoc_15,
                        chkPrintDoc_16,
                        chkPrintDoc_17,
                        chkPrintDoc_18,
                        chkPrintDoc_19,
                        chkPrintDoc_20,
                        chkPrintDoc_21,
                        null,
                        chkPrintDoc_23,
                        chkPrintDoc_24,
                        chkPrintDoc_25,
                        chkPrintDoc_26,
                        chkPrintDoc_27,
                        chkPrintDoc_28,
                        chkPrintDoc_29,
                        chkPrintDoc_30,
                        chkPrintDoc_31,
                        chkPrintDoc_32,
                        chkPrintDoc_33,
                        chkPrintDoc_34,
                        chkPrintDoc_35,
                        chkPrintDoc_36,
                        chkPrintDoc_37,
                        chkPrintDoc_38,
                        chkPrintDoc_39
                    };
                }
                return _chkPrintCheckBoxes;
            }
        }

        /// <summary>
        /// Order in which checked documents are written when not ordering by board. For example,
        /// with 1, 2 and 4 checked the files come out as 4, then 1, then 2, because 4 comes before
        /// 1 in this list.
        /// </summary>
        private int[] DocumentPrintOrder = { 15, 18, 21, 17, 4, 1, 38, 2, 5, 6, 7, 37, 8, 11, 12, 13, 14, 16, 19, 20, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 39 };
        /// <summary>
        /// In board order, these documents are written once for the whole plant, before the
        /// per-board passes.
        /// </summary>
        private int[] DocumentPrintOrderDbSingle = { 15, 18, 21, 17, 4, 1, 38, 11, 12, 13, 19, 20, 24, 25, 26, 27, 29, 32, 35, 36, 39 };
        /// <summary>
        /// In board order, these documents are written once per distribution board. Together with
        /// the single list they cover the same numbers as DocumentPrintOrder. The board-order
        /// option is offered only when at least two of these are checked.
        /// </summary>
        private int[] DocumentPrintOrderDbMulti = { 2, 7, 37, 5, 28, 6, 23, 14, 16, 8, 30, 31, 33, 34 };

        /// <summary>
        /// Holds the plant references and builds each document's XML and the master XML. One
        /// instance serves every run of this dialog.
        /// </summary>
        private FebPrintWriter febPrint = new FebPrintWriter();
        /// <summary>
        /// Receives each document's XML from the writer. A null result marks the report as blank.
        /// </summary>
        private XDocument printXml = new XDocument();
        /// <summary>
        /// The user's temp folder. Every per-document file and the master file are written here,
        /// and file numbering restarts at 1 on each run, so earlier files are overwritten.
        /// </summary>
        string tmpPath = Path.GetTempPath();

        #region Events

        /// <summary>
        /// InitializeComponent runs first, so the controls and the component container exist before
        /// they are handed to base.Standard.
        /// </summary>
        public FebPrintDlg()
        {
            InitializeComponent();
            base.Standard(this, components);
        }

        /// <summary>
        /// Marks the request handled after opening the print help topic, so the event is not passed
        /// on to parent controls.
        /// </summary>
        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            FebHelp.ShowHelp(FebHelp.HIDDH_INSTALLATION_PRINT, true);
            hlpevent.Handled = true;
        }

        /// <summary>
        /// Builds the starting state in this order: radio defaults, then all format and
        /// board/circuit radios disabled until a document is checked, then removal of documents the
        /// plant cannot produce, then the language choice. OK and send start disabled.
        /// </summary>
        private void FebPrintDlg_Load(object sender, EventArgs e)
        {
            TotalNumberOfCircuits = FebPlant.TotalNumberOfCircuits;
            bPrintEdokSelected = false;
            // The writer gets the plant and view here, before any XML can be written. PrintDocInfo
            // gets a fresh info object for each dialog.
            febPrint.FebPlant = FebPlant;
            febPrint.PlantView = PlantView;
            febPrintView = new FebPrint();
            febPrint.PrintDocInfo = new FebXmlDocInfo();

            lstBlankRpt = new List<string>();

            // Defaults are A4 and, for every per-board document, the active board only. Checking
            // rbPrint_A4 also sets ePaperSize through its CheckedChanged handler.
            rbPrint_A4.Checked = true;
            rbPrint_Db2_Active.Checked = true;
            rbPrint_Db5_Active.Checked = true;
            rbPrint_Db6_Active.Checked = true;
            rbPrint_Db7_Active.Checked = true;
            rbPrint_Db8_Active.Checked = true;
            rbPrint_Db14_Active.Checked = true;
            rbPrint_Db16_Active.Checked = true;
            rbPrint_Db23_Active.Checked = true;
            rbPrint_Db27_Active.Checked = true;
            rbPrint_Db28_Active.Checked = true;
            rbPrint_Db30_Active.Checked = true;
            rbPrint_Db31_Active.Checked = true;
            rbPrint_Db37_Active.Checked = true;

            if (bShowPrintKurs)
            {
                rbPrint_Circuit6_Active.Checked = true;
                rbPrint_Circuit14_Active.Checked = true;
                rbPrint_Circuit31_Active.Checked = true;
            }
            else
            {
                rbPrint_Circuit6_All.Checked = true;
                rbPrint_Circuit14_All.Checked = true;
                rbPrint_Circuit31_All.Checked = true;
            }
            // All format and board/circuit radios start disabled. chkPrintDoc_CheckedChanged
            // enables the pair that belongs to a document when that document is checked.
            rbPrint_A4.Enabled = false;
            rbPrint_A3.Enabled = false;
            rbPrint_A2.Enabled = false;
            rbPrint_A1.Enabled = false;
            rbPrint_A0.Enabled = false;

            rbPrint_Db2_All.Enabled = false;
            rbPrint_Db5_All.Enabled = false;
            rbPrint_Db6_All.Enabled = false;
            rbPrint_Db7_All.Enabled = false;
            rbPrint_Db8_All.Enabled = false;
            rbPrint_Db14_All.Enabled = false;
            rbPrint_Db16_All.Enabled = false;
            rbPrint_Db23_All.Enabled = false;
            rbPrint_Db27_All.Enabled = false;
            rbPrint_Db28_All.Enabled = false;
            rbPrint_Db30_All.Enabled = false;
            rbPrint_Db31_All.Enabled = false;
            rbPrint_Db37_All.Enabled = false;

            rbPrint_Circuit6_All.Enabled = false;
            rbPrint_Circuit14_All.Enabled = false;
            rbPrint_Circuit31_All.Enabled = false;

            rbPrint_Db2_Active.Enabled = false;
            rbPrint_Db5_Active.Enabled = false;
            rbPrint_Db6_Active.Enabled = false;
            rbPrint_Db7_Active.Enabled = false;
            rbPrint_Db8_Active.Enabled = false;
            rbPrint_Db14_Active.Enabled = false;
            rbPrint_Db16_Active.Enabled = false;
            rbPrint_Db23_Active.Enabled = false;
            rbPrint_Db27_Active.Enabled = false;
            rbPrint_Db28_Active.Enabled = false;
            rbPrint_Db30_Active.Enabled = false;
            rbPrint_Db31_Active.Enabled = false;
            rbPrint_Db37_Active.Enabled = false;
            
            rbPrint_Circuit6_Active.Enabled = false;
            rbPrint_Circuit14_Active.Enabled = false;
            rbPrint_Circuit31_Active.Enabled = false;

            // Documents 7, 17, 18, 20 and 21 and the board choice for document 7 are shown only
            // for a Norwegian design basis.
            if (!FebPlant.IsNorwegianDesignbasis)
            {
                chkPrintDoc_7.Visible = false;
                chkPrintDoc_17.Visible = false;
                chkPrintDoc_18.Visible = false;
                chkPrintDoc_20.Visible = false;
                chkPrintDoc_21.Visible = false;

                lblDBboards1.Visible = false;
                rbPrint_Db7_All.Visible = false;
                rbPrint_Db7_Active.Visible = false;
            }
            else
            {
                // Document 17 is enabled only if some declaration of conformance in the plant has
                // IsIwafExisting set. The loop stops at the first match.
                chkPrintDoc_17.Enabled = false;
                foreach (IDeclarationOfConformance decl in FebPlant.DeclarationOfConformancesInPlant)
                {
                    if (decl.IsIwafExisting)
                    {
                        chkPrintDoc_17.Enabled = true;
                        break;
                    }
                }
                // Document 18 needs at least one declaration. Document 21 needs an IsafForPlant
                // whose Guid is not blank.
                chkPrintDoc_18.Enabled = (FebPlant.DeclarationOfConformancesInPlant.Count > 0);
                if ((FebPlant.IsafForPlant != null) && (!string.IsNullOrWhiteSpace(FebPlant.IsafForPlant.Guid)))
                    chkPrintDoc_21.Enabled = true;
                else
                    chkPrintDoc_21.Enabled = false;
            }

            // For a design basis that is neither Norwegian nor Danish, the checklist group grp5s,
            // the send group and document 35 are hidden. The window is fixed at 565 by 736, so
            // controls placed beyond that width fall outside it.
            if (!FebPlant.IsNorwegianDesignbasis && !FebPlant.IsDanishDesignbasis)
            {
                grp5s.Visible = false;
                grpEdok.Visible = false;

                chkPrintDoc_35.Visible = false;

                this.MinimumSize = new System.Drawing.Size(565, 736);
                this.Size = new System.Drawing.Size(565, 736);

            }
            else
            {
                // Plant-level check reports (29 and 32) need at least one check report in the
                // plant.
                if (FebPlant.CheckReportsInPlant.Count < 1)
                {
                    chkPrintDoc_29.Enabled = false;
                    chkPrintDoc_32.Enabled = false;
                 }

                // Board check reports (30 and 33) need a report somewhere in the board tree. If
                // the tree has some but the active board has none, Active is disabled and All is
                // forced for document 30.
                if (!DistributerHasCheckReports(FebPlant.StartDistributionBoard))
                {
                    chkPrintDoc_30.Enabled = false;
                    chkPrintDoc_33.Enabled = false;
                }
                else
                {
                    if (PlantView.ActiveDistributor.CheckReportsInDistributor.Count <= 0)
                    {
                        rbPrint_Db30_Active.Enabled = false;
                        rbPrint_Db30_Active.Checked = false;
                        rbPrint_Db30_All.Checked = true;
                    }
                }
               
                // Circuit check reports (31 and 34) need a report on at least one circuit in the
                // board tree.
                if (!CircuitsHasCheckReports(FebPlant.StartDistributionBoard))
                {
                    chkPrintDoc_31.Enabled = false;
                    chkPrintDoc_34.Enabled = false;
                }
                else
                {
                    // Active for circuit reports is offered only when
                    // bCheckReportsOnActiveCircuits is set. Otherwise All is forced for both the
                    // board and the circuit choice of document 31.
                    rbPrint_Circuit31_Active.Enabled = bCheckReportsOnActiveCircuits;
                    if (!bCheckReportsOnActiveCircuits)
                    {
                        rbPrint_Circuit31_Active.Checked = false;
                        rbPrint_Circuit31_All.Checked = true;
                        rbPrint_Db31_Active.Enabled = false;
                        rbPrint_Db31_Active.Checked = false;
                        rbPrint_Db31_All.Checked = true;
                    }
                }

                // Document 35 is offered when any of the three report levels is available.
                chkPrintDoc_35.Enabled = chkPrintDoc_29.Enabled || chkPrintDoc_30.Enabled || chkPrintDoc_31.Enabled;
            }

            // Documents 3, 9, 10 and 22 are always hidden. Their slots in chkPrintCheckBoxes are
            // null, so the change handler never counts them.
            chkPrintDoc_3.Visible = false;
            chkPrintDoc_9.Visible = false;
            chkPrintDoc_10.Visible = false;
            chkPrintDoc_22.Visible = false;

            // Document 14 is hidden when the network's earthing arrangement is DC.
            if (EarthingArrangement.IsDC(FebPlant.NetworkDefinition.SystemEarthingArrangement))
            {
                chkPrintDoc_14.Visible = false;
            }
            
            // Overview documents 11, 12 and 13 each need their own list to be non-null and
            // non-empty.
            chkPrintDoc_11.Enabled = FebPlant.OverviewLists.ListOfCables != null && FebPlant.OverviewLists.ListOfCables.Count > 0;
            chkPrintDoc_12.Enabled = FebPlant.OverviewLists.ListOfBTSs != null && FebPlant.OverviewLists.ListOfBTSs.Count > 0;
            chkPrintDoc_13.Enabled = FebPlant.OverviewLists.ListOfProtectiveDevices != null && FebPlant.OverviewLists.ListOfProtectiveDevices.Count > 0;
            
            // Only licensed languages are shown.
            rbPrint_Lang_Dan.Visible = FebLicenseInfo.LanguageDK;
            rbPrint_Lang_Eng.Visible = FebLicenseInfo.LanguageEN;
            rbPrint_Lang_Fin.Visible = FebLicenseInfo.LanguageFI;
            rbPrint_Lang_Nor.Visible = FebLicenseInfo.LanguageNO;
            rbPrint_Lang_Swe.Visible = FebLicenseInfo.LanguageSE;
            
            // Preselects the language that matches the UI language. Checking the radio already
            // sets eCountry through its handler, and it is set again here. If the UI language
            // matches none of the five branches, no radio is checked and eCountry keeps its
            // default value.
            if (FebDokInstance.UserInterfaceLanguage == CountryEnum.dk)
            {
                rbPrint_Lang_Dan.Checked = true;
                iPrintLanguage = 4;
                eCountry = CountryEnum.dk;
            }
            else if (FebDokInstance.UserInterfaceLanguage == CountryEnum.uk)
            {
                rbPrint_Lang_Eng.Checked = true;
                iPrintLanguage = 8;
                eCountry = CountryEnum.uk;
            }
            else if (FebDokInstance.UserInterfaceLanguage == CountryEnum.fi)
            {
                rbPrint_Lang_Fin.Checked = true;
                iPrintLanguage = 16;
                eCountry = CountryEnum.fi;
            }
            else if (FebDokInstance.UserInterfaceLanguage == CountryEnum.no)
            {
                rbPrint_Lang_Nor.Checked = true;
                iPrintLanguage = 1;
                eCountry = CountryEnum.no;
            }
            else if (FebDokInstance.UserInterfaceLanguage == CountryEnum.se)
            {
                rbPrint_Lang_Swe.Checked = true;
                iPrintLanguage = 2;
                eCountry = CountryEnum.se;
            }

            // The board-order option stays hidden until two per-board documents are checked.
            chkPrintOrderDb.Checked = false;
            chkPrintOrderDb.Visible = false;

            btnPrintOk.Enabled = false;
            btnSendEdok.Enabled = false;
        }

        private void chkPrintOrderDb_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Depth-first search of the board tree. It returns true if this board has a board-level
        /// check report, or if any board that terminates one of its circuits does. For example, a
        /// main board with no reports but a sub-board on circuit 3 with one report returns true
        /// through the recursive call. A leaf board with no reports returns false.
        /// </summary>
        private bool DistributerHasCheckReports(CircuitDistributor distributor)
        {
            if (distributor.CheckReportsInDistributor.Count > 0)
            {
                return true;
            }

            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                if (circuit.CircuitTerminator is CircuitDistributor)
                {
                    if (DistributerHasCheckReports((CircuitDistributor)circuit.CircuitTerminator))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same recursion, but it tests circuits: it returns true as soon as any circuit of this
        /// board, or of a board further down, has a check report. Board-level reports are ignored
        /// here.
        /// </summary>
        private bool CircuitsHasCheckReports(CircuitDistributor distributor)
        {
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                if (circuit.CheckReportsInCircuit.Count > 0)
                {
                    return true;
                }
                if (circuit.CircuitTerminator is CircuitDistributor)
                {
                    if (CircuitsHasCheckReports((CircuitDistributor)circuit.CircuitTerminator))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Shared handler for every document checkbox. It finds the sender's document number by
        /// scanning chkPrintCheckBoxes and moves NumberOfDocuments by one. It enables the board and
        /// circuit radios tied to that document. It then recomputes which paper sizes may be chosen
        /// and whether the board-order option, OK and send are enabled.
        /// </summary>
        private void chkPrintDoc_CheckedChanged(object sender, EventArgs e)
        {
            // Reset first, so a sender without a slot in the array leaves the flag false and falls
            // through to the count-based format rules.
            bA4Documents = false;
            for (int i = 1; i < chkPrintCheckBoxes.Count(); i++)
            {
                if (chkPrintCheckBoxes[i] != null) 
                {
                    if (sender == chkPrintCheckBoxes[i])
                    {
                        bool bChecked = chkPrintCheckBoxes[i].Checked;
                        // Each event is treated as a real state change. Boxes checked by code,
                        // such as select all or the 1/38 exclusion, are counted as well.
                        if (bChecked)
                        {
                            NumberOfDocuments++;
                        }
                        else
                        {
                            NumberOfDocuments--;
                        }
                        switch (i)
                        {
                            // Documents 1 and 38 are the portrait and landscape forms of one
                            // diagram and exclude each other. Clearing the other box re-enters
                            // this handler, which decrements the count for it.
                            case 1:
                                if (bChecked)
                                {
                                    if (chkPrintDoc_38.Checked)
                                    {
                                        chkPrintDoc_38.Checked = false;
                                    }
                                }
                            break;
                            case 2:
                                rbPrint_Db2_All.Enabled = bChecked;
                                rbPrint_Db2_Active.Enabled = bChecked;
                                break;
                            case 5:
                                rbPrint_Db5_All.Enabled = bChecked;
                                rbPrint_Db5_Active.Enabled = bChecked;
                                break;
                            case 6:
                                rbPrint_Db6_All.Enabled = bChecked;
                                rbPrint_Db6_Active.Enabled = bChecked;
                                // The circuit choice for document 6 is enabled only when circuit
                                // selection is allowed and the Active board is chosen. With All
                                // boards, the Db6_All click handler forces All circuits instead.
                                if (bShowPrintKurs && rbPrint_Db6_Active.Checked)
                                {
                                    rbPrint_Circuit6_All.Enabled = bChecked;
                                    rbPrint_Circuit6_Active.Enabled = bChecked;
                                }
                                break;
                            case 7:
                                rbPrint_Db7_All.Enabled = bChecked;
                                rbPrint_Db7_Active.Enabled = bChecked;
                                break;
                            case 8:
                                rbPrint_Db8_All.Enabled = bChecked;
                                rbPrint_Db8_Active.Enabled = bChecked;
                                break;
                            case 14:
                                rbPrint_Db14_All.Enabled = bChecked;
                                rbPrint_Db14_Active.Enabled = bChecked;
                                if (bShowPrintKurs && rbPrint_Db14_Active.Checked)
                                {
                                    rbPrint_Circuit14_All.Enabled = bChecked;
                                    rbPrint_Circuit14_Active.Enabled = bChecked;
                                }
                                break;
                            case 16:
                                rbPrint_Db16_All.Enabled = bChecked;
                                rbPrint_Db16_Active.Enabled = bChecked;
                                break;
                            case 23:
                                rbPrint_Db23_All.Enabled = bChecked;
                                rbPrint_Db23_Active.Enabled = bChecked;
                                break;
                            case 27:
                                rbPrint_Db27_All.Enabled = bChecked;
                                rbPrint_Db27_Active.Enabled = bChecked;
                                break;
                            case 28:
                                rbPrint_Db28_All.Enabled = bChecked;
                                rbPrint_Db28_Active.Enabled = bChecked;
                                break;
                            // Documents 30 and 33 share one radio pair, so it stays enabled while
                            // either box is checked. Active also needs a check report on the
                            // active board.
                            case 30:
                            case 33:
                                rbPrint_Db30_All.Enabled = (chkPrintDoc_30.Checked || chkPrintDoc_33.Checked);
                                rbPrint_Db30_Active.Enabled = ((chkPrintDoc_30.Checked || chkPrintDoc_33.Checked) && (PlantView.ActiveDistributor.CheckReportsInDistributor.Count > 0));
                                break;
                            case 31:
                            case 34:
                                // Documents 31 and 34 share the board and circuit radios in the
                                // same way. The bCheckReportsOnActiveCircuits rule from Load is
                                // applied again when they are checked.
                                if (chkPrintDoc_31.Checked || chkPrintDoc_34.Checked)
                                {
                                    rbPrint_Db31_All.Enabled = true;
                                    rbPrint_Db31_Active.Enabled = true;
                                    rbPrint_Circuit31_Active.Enabled = bCheckReportsOnActiveCircuits;
                                    if (!bCheckReportsOnActiveCircuits)
                                    {
                                        rbPrint_Circuit31_Active.Checked = false;
                                        rbPrint_Circuit31_All.Checked = true;
                                        rbPrint_Db31_Active.Enabled = false;
                                        rbPrint_Db31_Active.Checked = false;
                                        rbPrint_Db31_All.Checked = true;
                                    }
                                }
                                break;
                            case 37:
                                rbPrint_Db37_All.Enabled = bChecked;
                                rbPrint_Db37_Active.Enabled = bChecked;
                                break;
                            case 38:
                                if (bChecked)
                                {
                                    if (chkPrintDoc_1.Checked)
                                    {
                                        chkPrintDoc_1.Checked = false;
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        // Documents listed here may be printed on larger sheets. Any other
                        // document forces A4.
                        switch (i)
                        {
                            case 1: // Oversiktsskjema enteisket
                            case 2: // Sentralskjema
                            case 5: // Grupper
                            case 8: // Avvik
                            case 19: // KFB
                            case 23: // Tillegsgrupper
                            case 27: // Gruppemeldinger
                            case 28: // Vernadjustering
                            case 38:
                                bA4Documents = false;
                                break;
                            default:
                                bA4Documents = true;
                                break;
                        }
                    }
                }
            }

            // Forced A4: only A4 stays selectable.
            if (bA4Documents)
            {
                rbPrint_A4.Checked = true;
                rbPrint_A3.Checked = false;
                rbPrint_A2.Checked = false;
                rbPrint_A1.Checked = false;
                rbPrint_A0.Checked = false;

                rbPrint_A4.Enabled = true;
                rbPrint_A3.Enabled = false;
                rbPrint_A2.Enabled = false;
                rbPrint_A1.Enabled = false;
                rbPrint_A0.Enabled = false;
            }
            else
            {
                // With several documents, only A4 or A3 may be chosen, and an earlier choice of A2
                // to A0 falls back to A3. For example, document 1 on A1, then document 2 checked,
                // gives a count of 2 and moves the choice to A3.
                if (NumberOfDocuments > 1)
                {
                    if (rbPrint_A4.Checked || rbPrint_A3.Checked)
                    {
                    }
                    else
                    {
                        rbPrint_A3.Checked = true;
                        rbPrint_A2.Checked = false;
                        rbPrint_A1.Checked = false;
                        rbPrint_A0.Checked = false;
                    }

                    rbPrint_A4.Enabled = true;
                    rbPrint_A3.Enabled = true;
                    rbPrint_A2.Enabled = false;
                    rbPrint_A1.Enabled = false;
                    rbPrint_A0.Enabled = false;
                }
                else if (NumberOfDocuments == 1)
                {
                    if (chkPrintDoc_1.Checked || chkPrintDoc_38.Checked)
                    {
                        rbPrint_A4.Enabled = true;
                        rbPrint_A3.Enabled = true;
                        rbPrint_A2.Enabled = true;
                        rbPrint_A1.Enabled = true;
                        rbPrint_A0.Enabled = true;
                    }
                    else
                    {
                        rbPrint_A4.Enabled = true;
                        rbPrint_A3.Enabled = true;
                        rbPrint_A2.Enabled = false;
                        rbPrint_A1.Enabled = false;
                        rbPrint_A0.Enabled = false;
                    }
                }
                else
                {
                    // No documents checked: the format resets to A4 and every format radio is
                    // locked.
                    rbPrint_A4.Checked = true;
                    rbPrint_A3.Checked = false;
                    rbPrint_A2.Checked = false;
                    rbPrint_A1.Checked = false;
                    rbPrint_A0.Checked = false;

                    rbPrint_A4.Enabled = false;
                    rbPrint_A3.Enabled = false;
                    rbPrint_A2.Enabled = false;
                    rbPrint_A1.Enabled = false;
                    rbPrint_A0.Enabled = false;
                    bA4Documents = true;
                }
            }
            // Counts the checked per-board documents. For example, 2 and 5 checked gives 2, which
            // shows the board-order option. A count below two hides and clears it.
            int iChkCount = 0;
            for (int i = 0; i < DocumentPrintOrderDbMulti.GetLength(0); i++)
            {
                if (chkPrintCheckBoxes[DocumentPrintOrderDbMulti[i]].Checked)
                    iChkCount++;
            }
            if (iChkCount > 1) chkPrintOrderDb.Visible = true;
            else chkPrintOrderDb.Visible = false;

            if (iChkCount < 2)
                chkPrintOrderDb.Checked = false;

            // OK needs at least one document.
            btnPrintOk.Enabled = NumberOfDocuments > 0;
            
            // Send is updated only for a Norwegian design basis with a non-blank EdokPlantId. It
            // is enabled while at least one document is checked.
            if (DesignBasis.IsNorway(((FebObject)FebPlant.NetworkDefinition).DesignBasis))
            {
                if (FebPlant.PlantMetadata.PlantAddress != null && !string.IsNullOrWhiteSpace(FebPlant.PlantMetadata.PlantAddress.EdokPlantId))
                    btnSendEdok.Enabled = (NumberOfDocuments > 0);
            }
        }

        /// <summary>
        /// Each format radio writes ePaperSize only when it becomes checked. The radio that is
        /// unchecked in the same switch therefore does not overwrite the value.
        /// </summary>
        private void rbPrint_A4_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPrint_A4.Checked)
            {
                ePaperSize = PrintSizeEnum.A4;
            }
        }

        private void rbPrint_A3_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPrint_A3.Checked)
            {
                ePaperSize = PrintSizeEnum.A3;
            }
        }

        private void rbPrint_A2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPrint_A2.Checked)
            {
                ePaperSize = PrintSizeEnum.A2;
            }
        }

        private void rbPrint_A1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPrint_A1.Checked)
            {
                ePaperSize = PrintSizeEnum.A1;
            }
        }

        private void rbPrint_A0_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPrint_A0.Checked)
            {
                ePaperSize = PrintSizeEnum.A0;
            }
        }

        /// <summary>
        /// The language radios set eCountry the same way. WritePrintXml and both action buttons
        /// read it.
        /// </summary>
        private void rbPrint_Lang_Dan_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPrint_Lang_Dan.Checked)
            {
                eCountry = CountryEnum.dk;
            }
        }

        private void rbPrint_Lang_Eng_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPrint_Lang_Eng.Checked)
            {
                eCountry = CountryEnum.uk;
            }
        }

        private void rbPrint_Lang_Fin_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPrint_Lang_Fin.Checked)
            {
                eCountry = CountryEnum.fi;
            }
        }

        private void rbPrint_Lang_Nor_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPrint_Lang_Nor.Checked)
            {
                eCountry = CountryEnum.no;
            }
        }

        private void rbPrint_Lang_Swe_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPrint_Lang_Swe.Checked)
            {
                eCountry = CountryEnum.se;
            }
        }

        /// <summary>
        /// Printing all boards forces all circuits for document 6 and locks the circuit choice.
        /// </summary>
        private void rbPrint_Db6_All_Click(object sender, EventArgs e)
        {
            rbPrint_Circuit6_All.Checked = true;
            rbPrint_Circuit6_Active.Checked = false;

            rbPrint_Circuit6_All.Enabled = false;
            rbPrint_Circuit6_Active.Enabled = false;
        }

        /// <summary>
        /// Going back to the active board unlocks the circuit choice only when bShowPrintKurs
        /// allows it.
        /// </summary>
        private void rbPrint_Db6_Active_Click(object sender, EventArgs e)
        {
            rbPrint_Circuit6_All.Enabled = bShowPrintKurs;
            rbPrint_Circuit6_Active.Enabled = bShowPrintKurs;
        }

        /// <summary>
        /// Same rule as for document 6: All boards forces and locks All circuits for document 14.
        /// </summary>
        private void rbPrint_Db14_All_Click(object sender, EventArgs e)
        {
            rbPrint_Circuit14_All.Checked = true;
            rbPrint_Circuit14_Active.Checked = false;

            rbPrint_Circuit14_All.Enabled = false;
            rbPrint_Circuit14_Active.Enabled = false;
        }

        /// <summary>
        /// Unlocks the circuit choice for document 14 only when bShowPrintKurs allows it.
        /// </summary>
        private void rbPrint_Db14_Active_Click(object sender, EventArgs e)
        {
            rbPrint_Circuit14_All.Enabled = bShowPrintKurs;
            rbPrint_Circuit14_Active.Enabled = bShowPrintKurs;
        }

        /// <summary>
        /// All boards for circuit check reports forces and locks All circuits.
        /// </summary>
        private void rbPrint_Db31_All_Click(object sender, EventArgs e)
        {
            rbPrint_Circuit31_All.Checked = true;
            rbPrint_Circuit31_Active.Checked = false;

            rbPrint_Circuit31_All.Enabled = false;
            rbPrint_Circuit31_Active.Enabled = false;
        }

        /// <summary>
        /// The circuit choice for check reports is unlocked only when bCheckReportsOnActiveCircuits
        /// is set.
        /// </summary>
        private void rbPrint_Db31_Active_Click(object sender, EventArgs e)
        {
            rbPrint_Circuit31_All.Enabled = bCheckReportsOnActiveCircuits;
            rbPrint_Circuit31_Active.Enabled = bCheckReportsOnActiveCircuits;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes the XML for every checked document, saves the master list, reports blank
        /// documents and prints. Cancel and OK are disabled while the run is in progress.
        /// </summary>
        private void btnPrintOk_Click(object sender, EventArgs e)
        {
            btnCancel.Enabled = false;
            btnPrintOk.Enabled = false;
           
            lstBlankRpt.Clear();
            // Set once the blank-report list has been shown inside the print branch. This stops
            // the block after it from showing the same list again.
            bool bAllBlank = false;


            List<FebXmlMasterItem> masterLst = new List<FebXmlMasterItem>();
            // Board order: plant-wide documents come first. Then, for each board in turn, every
            // checked per-board document is written with that board made active, so the writer
            // reads its data.
            if (chkPrintOrderDb.Checked)
            {
                for (int i = 0; i < DocumentPrintOrderDbSingle.GetLength(0); i++)
                {
                    if (chkPrintCheckBoxes[DocumentPrintOrderDbSingle[i]].Checked)
                    {
                        WritePrintXml(DocumentPrintOrderDbSingle[i], masterLst);
                    }
                }
                // The high-voltage board, if there is one, goes first. The start board and the
                // boards collected by AddToDistributorList follow.
                List<CircuitDistributor> distributorLst = new List<CircuitDistributor>();
                
                if (FebPlant.HighVoltageDistributionBoard != null)
                {
                    distributorLst.Add((CircuitDistributor)FebPlant.HighVoltageDistributionBoard);
                }
                ((CircuitDistributor)FebPlant.StartDistributionBoard).AddToDistributorList(distributorLst, false);
                
                // The user's active board is saved and restored after the loop, because each pass
                // changes the view's active board.
                CircuitDistributor activeDist = PlantView.ActiveDistributor;
                foreach (CircuitDistributor dist in distributorLst)
                {
                    PlantView.SetActiveDistributor(dist);
                    for (int i = 0; i < DocumentPrintOrderDbMulti.GetLength(0); i++)
                    {
                        if (chkPrintCheckBoxes[DocumentPrintOrderDbMulti[i]].Checked)
                        {
                            // Passing true makes each master item's name begin with the board type
                            // and reference designation, so one report appears once per board
                            // under distinct names.
                            WritePrintXml(DocumentPrintOrderDbMulti[i], masterLst, true);
                        }
                    }
                }
                PlantView.SetActiveDistributor(activeDist);

            }
            else
            {
                // Default order: each checked document once, using the All/Active choices shown in
                // the dialog.
                for (int i = 0; i < DocumentPrintOrder.GetLength(0); i++)
                {
                    if (chkPrintCheckBoxes[DocumentPrintOrder[i]].Checked)
                    {
                        WritePrintXml(DocumentPrintOrder[i], masterLst);
                    }
                }
            }

            // Nothing is printed when every checked document came back blank.
            if (masterLst.Count > 0)
            {
                try
                {
                    // Clears the attributes and deletes any old master file. If the file is
                    // missing, setting Attributes throws FileNotFoundException, which the empty
                    // catch absorbs, so a first run simply skips the delete before Save.
                    FileInfo fileInfo = new FileInfo(Path.GetTempPath() + @"FEBDOK_DocumentXML_Master.xml");
                    fileInfo.Attributes = FileAttributes.Normal;
                    if (fileInfo.Exists)
                    {
                        fileInfo.Delete();
                    }
                }
                catch (Exception){}

                febPrint.CreateMasterXml(masterLst).Save(tmpPath + @"FEBDOK_DocumentXML_Master.xml");
                // Maps eCountry to the integer language code PrintDocument takes. For example,
                // CountryEnum.fi gives 16, and any unmatched value gives 8.
                int Language = 0;
                switch (eCountry)
                {
                    case CountryEnum.no:
                        Language = 0;
                        break;
                    case CountryEnum.se:
                        Language = 2;
                        break;
                    case CountryEnum.dk:
                        Language = 4;
                        break;
                    case CountryEnum.fi:
                        Language = 16;
                        break;
                    case CountryEnum.uk:
                        Language = 8;
                        break;
                    default:
                        Language = 8;
                        break;
                }

                // Maps the paper size to an index counting up from A4: A4 gives 0, A3 gives 1, and
                // so on to A0, which gives 4. An unmatched size stays 0.
                int PaperSize = 0;
                switch (ePaperSize)
                {
                    case PrintSizeEnum.A0:
                        PaperSize = 4;
                        break;
                    case PrintSizeEnum.A1:
                        PaperSize = 3;
                        break;
                    case PrintSizeEnum.A2:
                        PaperSize = 2;
                        break;
                    case PrintSizeEnum.A3:
                        PaperSize = 1;
                        break;
                    case PrintSizeEnum.A4:
                        PaperSize = 0;
                        break;

                    default:
                        break;
                }

                // Watermark flag: 1 for a demo that is not a campaign demo; otherwise 0 when
                // MissingLicenseOption is set; otherwise 1 for a view-only plant; otherwise 0. For
                // example, a licensed view-only plant gives 1, but one that also lacks a license
                // option gives 0, because that test comes first.
                int WaterMark;
                if (FebLicenseInfo.DemoVersion && !FebLicenseInfo.CampaignDemoVersion)
                {
                    WaterMark = 1;
                }
                else if (FebPlant.MissingLicenseOption)
                {
                    WaterMark = 0;
                }else if (FebPlant.ViewPlantOnly)
                {
                    WaterMark = 1;
                }
                else
                {
                    WaterMark = 0;
                }
               // Blank reports are listed before printing starts. MessageBox.Show blocks until the
               // user closes it, and bAllBlank prevents a second listing.
               if (lstBlankRpt.Count > 0)
                {
                    string strBlankRpt = "";
                    strBlankRpt = strBlankRpt + FebText.GetRCString("IDS_MSG_NOPRINT") + "\r\n";
                    foreach (string strRpt in lstBlankRpt)
                    {
                        strBlankRpt = strBlankRpt + strRpt + "\r\n";
                    }
                    MessageBox.Show(strBlankRpt, FebText.GetRCString("txt_Print"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bAllBlank = true;
                }

                // Runs only after the master file has been saved and any blank-report message
                // dismissed.
                febPrintView.PrintDocument(0, PaperSize, 0, Language, WaterMark);
                btnCancel.Enabled = true;
                btnPrintOk.Enabled = true;
            }
            // Blankk rapport
            if (lstBlankRpt.Count > 0 && !bAllBlank)
            {
                string strBlankRpt = "";
                strBlankRpt = strBlankRpt + FebText.GetRCString("IDS_MSG_NOPRINT") + "\r\n";
                foreach (string strRpt in lstBlankRpt)
                {
                    strBlankRpt = strBlankRpt + strRpt + "\r\n";
                }
                MessageBox.Show(strBlankRpt, FebText.GetRCString("txt_Print"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                
                btnCancel.Enabled = true;
                btnPrintOk.Enabled = true;
            }
            // The board-order option is cleared and hidden after each run, even though the
            // document boxes stay checked. It reappears only on the next checkbox change.
            chkPrintOrderDb.Checked = false;
            chkPrintOrderDb.Visible = false;
        }

        /// <summary>
        /// Builds one master item for a document number and asks the writer for that document's
        /// XML. On success it saves the XML to a numbered temp file and appends the item. A null
        /// result records the report name in lstBlankRpt instead. Items default to portrait with
        /// the chosen paper and language, and the switch then overrides size or orientation per
        /// document.
        /// </summary>
        private void WritePrintXml(int documentNumber, List<FebXmlMasterItem> masterLst, bool sortedByDistributor = false)
        {
            FebXmlMasterItem FebMasterItem = null;

            FebMasterItem = new FebXmlMasterItem();
            FebMasterItem.DocumentNumber = documentNumber;

            FebMasterItem.Orientation = PrintOrientationEnum.Portrait;
            FebMasterItem.PaperSize = ePaperSize;
            FebMasterItem.PrintLanguage = eCountry;
            if (sortedByDistributor)
            {
                // In board order the name is prefixed with the active board's type and reference
                // designation, so the printed list shows which board each copy belongs to.
                FebMasterItem.DocumentName = ((CircuitTermination)PlantView.ActiveDistributor).CircuitTerminationType.ToText(eCountry) + ": " + ((FebObject)PlantView.ActiveDistributor).ReferenceDesignation + "   " + febPrintView.GetRptName(documentNumber, eCountry);
            }
            else
            {
                FebMasterItem.DocumentName = febPrintView.GetRptName(documentNumber, eCountry);
            }
            // File numbers come from the list length before the add. For example, the third
            // successful document is written to FEBDOK_XmlDocument_3.xml, and a blank report uses
            // up no number.
            FebMasterItem.DocumentFileName = tmpPath + @"FEBDOK_XmlDocument_" + (masterLst.Count+1).ToString() + ".xml";
            // The calculation object is pointed at the view's active board before every document.
            // This is what makes each per-board pass in board order produce that board's data.
            PlantView.FebCalcObject.SetActiveDistributor(PlantView.ActiveDistributor);
            switch (documentNumber)
            {
                case 1:
                    printXml = febPrint.XmlDocument01(FebMasterItem, eCountry);
                    break;
                case 2:
                    // Landscape is applied only on A4. Larger sheets keep portrait.
                    if (ePaperSize == PrintSizeEnum.A4)
                        FebMasterItem.Orientation = PrintOrientationEnum.Landscape;
                     // The All-boards flag is forced off in board order, because each pass already
                     // targets a single board.
                     printXml = febPrint.XmlDocument02(FebMasterItem, rbPrint_Db2_All.Checked && !chkPrintOrderDb.Checked);
                    break;
                // Some documents, such as document 4, are always set to A4 whatever format the
                // user chose.
                case 4:
                    FebMasterItem.PaperSize = PrintSizeEnum.A4;
                    printXml = febPrint.XmlDocument04(FebMasterItem, eCountry);
                    break;
                case 5:
                    if (ePaperSize == PrintSizeEnum.A4)
                        FebMasterItem.Orientation = PrintOrientationEnum.Landscape;
                     // Documents 5 and 8 share XmlDocument05 and are told apart by the
                     // DocumentKindEnum value.
                     printXml = febPrint.XmlDocument05(FebMasterItem, rbPrint_Db5_All.Checked && !chkPrintOrderDb.Checked, DocumentKindEnum.Doc05);
                    break;
                 case 6:
                    FebMasterItem.PaperSize = PrintSizeEnum.A4;
                    printXml = febPrint.XmlDocument06(FebMasterItem, rbPrint_Db6_All.Checked && !chkPrintOrderDb.Checked, rbPrint_Circuit6_All.Checked);
                   break;
                case 7: //Distribution board circuit list 5S
                    FebMasterItem.PaperSize = PrintSizeEnum.A4;
                    printXml = febPrint.XmlDocument07(FebMasterItem, rbPrint_Db7_All.Checked && !chkPrintOrderDb.Checked);
                    break;
                case 8:
                    if (ePaperSize == PrintSizeEnum.A4)
                        FebMasterItem.Orientation = PrintOrientationEnum.Landscape;
                    printXml = febPrint.XmlDocument05(FebMasterItem, rbPrint_Db8_All.Checked && !chkPrintOrderDb.Checked, DocumentKindEnum.Doc08);
                    break;
                case 11:
                case 12:
                case 13:
                    // Documents 11, 12 and 13 share one writer call. The lists are refreshed from
                    // the start board and any high-voltage board only the first time, as tracked
                    // by ListOfCablesBtsPdsUpdated.
                    if (!ListOfCablesBtsPdsUpdated)
                    {
                        PlantView.UpdateCableBtsPdInPlant(FebPlant.StartDistributionBoard);
                        if (FebPlant.HighVoltageDistributionBoard != null)
                        {
                            PlantView.UpdateCableBtsPdInPlant(FebPlant.HighVoltageDistributionBoard);
                        }
                        ListOfCablesBtsPdsUpdated = true;
                    }
                    printXml = febPrint.XmlDocument11(FebMasterItem);
                    break;
                case 14:
                    FebMasterItem.PaperSize = PrintSizeEnum.A4;
                    printXml = febPrint.XmlDocument14(FebMasterItem, rbPrint_Db14_All.Checked && !chkPrintOrderDb.Checked, rbPrint_Circuit14_All.Checked);
                    break;
                // These documents share XmlDocument15 and differ only in the DocumentNumber stored
                // on the item.
                case 15:
                case 20:
                case 24:
                case 25:
                case 26:
                case 36:
                case 39:
                    printXml = febPrint.XmlDocument15(FebMasterItem);
                    break;
                case 16:
                    FebMasterItem.PaperSize = PrintSizeEnum.A4;
                    printXml = febPrint.XmlDocument16(FebMasterItem, rbPrint_Db16_All.Checked && !chkPrintOrderDb.Checked);
                    break;
                case 17:
                    FebMasterItem.PaperSize = PrintSizeEnum.A4;
                    printXml = febPrint.XmlDocument17(FebMasterItem);
                    break;
                case 18:
                    FebMasterItem.PaperSize = PrintSizeEnum.A4;
                    printXml = febPrint.XmlDocument18(FebMasterItem);
                    break;
                case 19:
                    if (ePaperSize == PrintSizeEnum.A4)
                        FebMasterItem.Orientation = PrintOrientationEnum.Landscape;
                    printXml = febPrint.XmlDocument19(FebMasterItem);
                    break;
                case 21:
                    FebMasterItem.PaperSize = PrintSizeEnum.A4;
                    printXml = febPrint.XmlDocument21(FebMasterItem);
                    break;
                // Document 23 keeps portrait on A3, and any other choice becomes A4 landscape. It
                // shares XmlDocument07 with documents 7 and 37.
                case 23:
                    if (ePaperSize == PrintSizeEnum.A3)
                    {
                        FebMasterItem.Orientation = PrintOrientationEnum.Portrait;
                    }
                    else
                    {
                        FebMasterItem.PaperSize = PrintSizeEnum.A4;
                        FebMasterItem.Orientation = PrintOrientationEnum.Landscape;
                    }
                    printXml = febPrint.XmlDocument07(FebMasterItem, rbPrint_Db23_All.Checked && !chkPrintOrderDb.Checked);
                    break;
                case 27:
                    FebMasterItem.PaperSize = PrintSizeEnum.A4;
                    printXml = febPrint.XmlDocument27(FebMasterItem, rbPrint_Db27_All.Checked && !chkPrintOrderDb.Checked, eCountry);
                    break;
                case 28:
                    FebMasterItem.PaperSize = PrintSizeEnum.A4;
                    FebMasterItem.Orientation = PrintOrientationEnum.Landscape;
                    printXml = febPrint.XmlDocument28(FebMasterItem, rbPrint_Db28_All.Checked && !chkPrintOrderDb.Checked);
                    break;
                // All check-report documents go through XmlDocument29 with their number. Documents
                // 29, 32 and 35 are plant-wide, so both flags are false. Documents 30 and 33 pass
                // the board choice, and 31 and 34 pass the circuit choice as well.
                case 29:
                case 32:
                    printXml = febPrint.XmlDocument29(FebMasterItem, documentNumber, false, false);
                    break;
                case 30:
                case 33:
                    printXml = febPrint.XmlDocument29(FebMasterItem, documentNumber, rbPrint_Db30_All.Checked && !chkPrintOrderDb.Checked, false);
                    break;
                case 31:
                case 34:
                    printXml = febPrint.XmlDocument29(FebMasterItem, documentNumber, rbPrint_Db31_All.Checked && !chkPrintOrderDb.Checked, rbPrint_Circuit31_All.Checked);
                    break;
                case 35:
                    printXml = febPrint.XmlDocument29(FebMasterItem, documentNumber, false, false);
                    break;
                case 37:
                    FebMasterItem.PaperSize = PrintSizeEnum.A4;
                    printXml = febPrint.XmlDocument07(FebMasterItem, rbPrint_Db37_All.Checked && !chkPrintOrderDb.Checked);
                    break;
                case 38:
                    // Document 38 reuses document 1's writer, with DocumentNumber rewritten to 1
                    // and orientation set to landscape. The file name and display name were
                    // already built from 38.
                    FebMasterItem.DocumentNumber = 1;
                    FebMasterItem.Orientation = PrintOrientationEnum.Landscape;
                    printXml = febPrint.XmlDocument01(FebMasterItem, eCountry);
                    break;
                default:
                    break;
            }
            if (printXml != null)
            {
                printXml.Save(FebMasterItem.DocumentFileName);

                masterLst.Add(FebMasterItem);
            }
            else
            {
                // In board order the blank entry is also prefixed with the board type and
                // designation, so the user can tell which board produced nothing.
                if (sortedByDistributor)
                {
                    lstBlankRpt.Add(((CircuitTermination)PlantView.ActiveDistributor).CircuitTerminationType.ToText() + ": " + ((FebObject)PlantView.ActiveDistributor).ReferenceDesignation + "  " + febPrintView.GetRptName(documentNumber, eCountry));
                }
                else
                {
                    lstBlankRpt.Add(febPrintView.GetRptName(documentNumber, eCountry));
                }
            }
        }

        /// <summary>
        /// Writes the checked documents in DocumentPrintOrder, without board ordering, and saves
        /// the master file. It then passes the logged-in user's credentials, the plant name and
        /// address fields, and a language code to PrintToEdok.
        /// </summary>
        private void btnSendEdok_Click(object sender, EventArgs e)
        {
            string EdokLogin = "";
            string EdokPassword = "";
            string PlantName = "";
            string EdokNumber = "";
            string EdokPlantId = "";

            string MunicipalityNumber = "";
            string CadastralUnitNumber = "";
            string PropertyUnitNumber = "";
            string LeaseholdUnitNumber = "";
            string SectionUnitNumber = "";
            string AppartmentUnitNumber = "";
            string ZipCode = "";
            string StreetAddress = "";
            string OrderNumber = ""; 

            int iLanguage = 0;

            IUserPassword logedInUsr = null;
            IUserReg usrReg = FebDa_tabases.FebUserReg;
            string usrGuid = "";
            usrGuid = FebDokInstance.FebDokUser;
            // Looks up the current user's record by the FebDokUser login. Without a record, the
            // method returns before writing any file.
            logedInUsr = usrReg.UserPasswords.FindByLogin(usrGuid);
            if (logedInUsr == null)
            {
                return; // The program is not in userdatabase after all
            }

            // Maps eCountry to a language code for the upload. For example, CountryEnum.dk gives
            // 4, and unmatched values give 0.
            switch (eCountry)
            {
                case CountryEnum.no:
                    iLanguage = 0;
                    break;
                case CountryEnum.se:
                    iLanguage = 2;
                    break;
                case CountryEnum.dk:
                    iLanguage = 4;
                    break;
                case CountryEnum.fi:
                    iLanguage = 16;
                    break;
                case CountryEnum.uk:
                    iLanguage = 8;
                    break;
                default:
                    iLanguage = 0;
                    break;
            }

            List<FebXmlMasterItem> masterLst = new List<FebXmlMasterItem>();
            for (int i = 0; i < DocumentPrintOrder.Count(); i++)
            {
                if (chkPrintCheckBoxes[DocumentPrintOrder[i]].Checked)
                {
                    WritePrintXml(DocumentPrintOrder[i], masterLst);
                }
            }
            // Create EdokMaster
            if (masterLst.Count > 0)
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(Path.GetTempPath() + @"FEBDOK_DocumentXML_Master.xml");
                    fileInfo.Attributes = FileAttributes.Normal;
                    if (fileInfo.Exists)
                    {
                        fileInfo.Delete();
                    }
                }
                catch { }

                febPrint.CreateMasterXml(masterLst).Save(tmpPath + @"FEBDOK_DocumentXML_Master.xml");
            }
            EdokLogin = logedInUsr.EdokLogin;
            EdokPassword = logedInUsr.EdokPassword;
            PlantName = FebPlant.PlantMetadata.Name;
            // PlantAddress is read directly. This relies on the rule in chkPrintDoc_CheckedChanged
            // that enables the button only when PlantAddress exists and has a non-blank
            // EdokPlantId.
            EdokPlantId = FebPlant.PlantMetadata.PlantAddress.EdokPlantId;
            EdokNumber = FebPlant.PlantMetadata.PlantAddress.EdokNumber;
            MunicipalityNumber = FebPlant.PlantMetadata.PlantAddress.MunicipalityNumber;
            CadastralUnitNumber = FebPlant.PlantMetadata.PlantAddress.CadastralUnitNumber;
            PropertyUnitNumber = FebPlant.PlantMetadata.PlantAddress.PropertyUnitNumber;
            LeaseholdUnitNumber = FebPlant.PlantMetadata.PlantAddress.LeaseholdUnitNumber;
            SectionUnitNumber = FebPlant.PlantMetadata.PlantAddress.SectionUnitNumber;
            AppartmentUnitNumber = FebPlant.PlantMetadata.PlantAddress.AppartmentUnitNumber;
            ZipCode = FebPlant.PlantMetadata.PlantAddress.ZipCode;
            StreetAddress = FebPlant.PlantMetadata.PlantAddress.StreetAddress;
            OrderNumber = FebPlant.PlantMetadata.OrderNumber;

            //Send to Edok
            febPrintView.PrintToEdok(EdokLogin, EdokPassword, PlantName, EdokNumber, EdokPlantId,
                MunicipalityNumber, CadastralUnitNumber, PropertyUnitNumber, LeaseholdUnitNumber,
                SectionUnitNumber, AppartmentUnitNumber, ZipCode, StreetAddress, iLanguage, OrderNumber);
        }

        /// <summary>
        /// Alternates between selecting and clearing everything. It first sets the All radio of
        /// each board and circuit pair, then checks or clears each enabled, visible document box.
        /// Every change fires chkPrintDoc_CheckedChanged, which keeps the count, the formats and
        /// the buttons in step.
        /// </summary>
        private void btnPrintSelAll_Click(object sender, EventArgs e)
        {
            if (bCheckAll)
            {
                bCheckAll = false;
            }
            else
            {
                bCheckAll = true;
            }
            // Setting Checked from code does not raise the radios' Click handlers, so the circuit
            // radios keep their enabled state here.
            rbPrint_Db2_All.Checked = bCheckAll;
            rbPrint_Db37_All.Checked = bCheckAll;
            rbPrint_Db5_All.Checked = bCheckAll;
            rbPrint_Db28_All.Checked = bCheckAll;
            rbPrint_Db6_All.Checked = bCheckAll;
            rbPrint_Db23_All.Checked = bCheckAll;
            rbPrint_Db14_All.Checked = bCheckAll;
            rbPrint_Db27_All.Checked = bCheckAll;
            rbPrint_Db16_All.Checked = bCheckAll;
            rbPrint_Db8_All.Checked = bCheckAll;
            rbPrint_Db7_All.Checked = bCheckAll;
            rbPrint_Db30_All.Checked = bCheckAll;
            rbPrint_Db31_All.Checked = bCheckAll;
            rbPrint_Circuit31_All.Checked = bCheckAll;

            if (chkPrintDoc_1.Enabled && chkPrintDoc_1.Visible)
            {
                chkPrintDoc_1.Checked = bCheckAll;
            }
            if (chkPrintDoc_2.Enabled && chkPrintDoc_2.Visible)
            {
                chkPrintDoc_2.Checked = bCheckAll;
            }
            if (chkPrintDoc_4.Enabled && chkPrintDoc_4.Visible)
            {
                chkPrintDoc_4.Checked = bCheckAll;
            }
            if (chkPrintDoc_5.Enabled && chkPrintDoc_5.Visible)
            {
                chkPrintDoc_5.Checked = bCheckAll;
            }
            if (chkPrintDoc_6.Enabled && chkPrintDoc_6.Visible)
            {
                // Document 6 is selected only when the plant has 255 circuits or fewer. For
                // example, 300 circuits leaves it unchecked even on select all.
                chkPrintDoc_6.Checked = (bCheckAll && (TotalNumberOfCircuits <= 255));
            }
            if (chkPrintDoc_7.Enabled && chkPrintDoc_7.Visible)
            {
                chkPrintDoc_7.Checked = bCheckAll;
            }
            if (chkPrintDoc_8.Enabled && chkPrintDoc_8.Visible)
            {
                chkPrintDoc_8.Checked = bCheckAll;
            }
            if (chkPrintDoc_11.Enabled && chkPrintDoc_11.Visible)
            {
                chkPrintDoc_11.Checked = bCheckAll;
            }
            if (chkPrintDoc_12.Enabled && chkPrintDoc_12.Visible)
            {
                chkPrintDoc_12.Checked = bCheckAll;
            }
            if (chkPrintDoc_13.Enabled && chkPrintDoc_13.Visible)
            {
                chkPrintDoc_13.Checked = bCheckAll;
            }
            if (chkPrintDoc_14.Enabled && chkPrintDoc_14.Visible)
            {
                chkPrintDoc_14.Checked = bCheckAll;
            }
            if (chkPrintDoc_15.Enabled && chkPrintDoc_15.Visible)
            {
                chkPrintDoc_15.Checked = bCheckAll;
            }
            if (chkPrintDoc_16.Enabled && chkPrintDoc_16.Visible)
            {
                chkPrintDoc_16.Checked = bCheckAll;
            }
            if (chkPrintDoc_17.Enabled && chkPrintDoc_17.Visible)
            {
                chkPrintDoc_17.Checked = bCheckAll;
            }
            if (chkPrintDoc_18.Enabled && chkPrintDoc_18.Visible)
            {
                chkPrintDoc_18.Checked = bCheckAll;
            }
            if (chkPrintDoc_19.Enabled && chkPrintDoc_19.Visible)
            {
                chkPrintDoc_19.Checked = bCheckAll;
            }
            if (chkPrintDoc_20.Enabled && chkPrintDoc_20.Visible)
            {
                chkPrintDoc_20.Checked = bCheckAll;
            }
            if (chkPrintDoc_21.Enabled && chkPrintDoc_21.Visible)
            {
                chkPrintDoc_21.Checked = bCheckAll;
            }
            if (chkPrintDoc_23.Enabled && chkPrintDoc_23.Visible)
            {
                chkPrintDoc_23.Checked = bCheckAll;
            }
            if (chkPrintDoc_24.Enabled && chkPrintDoc_24.Visible)
            {
                chkPrintDoc_24.Checked = bCheckAll;
            }
            if (chkPrintDoc_25.Enabled && chkPrintDoc_25.Visible)
            {
                chkPrintDoc_25.Checked = bCheckAll;
            }
            if (chkPrintDoc_26.Enabled && chkPrintDoc_26.Visible)
            {
                chkPrintDoc_26.Checked = bCheckAll;
            }
            if (chkPrintDoc_27.Enabled && chkPrintDoc_27.Visible)
            {
                chkPrintDoc_27.Checked = bCheckAll;
            }
            if (chkPrintDoc_28.Enabled && chkPrintDoc_28.Visible)
            {
                chkPrintDoc_28.Checked = bCheckAll;
            }
            if (chkPrintDoc_29.Enabled && chkPrintDoc_29.Visible)
            {
                chkPrintDoc_29.Checked = bCheckAll;
            }
            if (chkPrintDoc_30.Enabled && chkPrintDoc_30.Visible)
            {
                chkPrintDoc_30.Checked = bCheckAll;
            }
            if (chkPrintDoc_31.Enabled && chkPrintDoc_31.Visible)
            {
                chkPrintDoc_31.Checked = bCheckAll;
            }
            if (chkPrintDoc_35.Enabled && chkPrintDoc_35.Visible)
            {
                chkPrintDoc_35.Checked = bCheckAll;
            }

            // Documents 36 and 39 depend on non-empty ListOfUPSs and ListOfGenerators rather than
            // on visibility. They are cleared whenever their list is empty.
            if (chkPrintDoc_36.Enabled && FebPlant.OverviewLists.ListOfUPSs.Count > 0)
            {
                chkPrintDoc_36.Checked = bCheckAll;
            }
            else
            {
                chkPrintDoc_36.Checked = false;
            }
            if (chkPrintDoc_37.Enabled && chkPrintDoc_37.Visible)
            {
                chkPrintDoc_37.Checked = bCheckAll; 
            }
            if (chkPrintDoc_39.Enabled && FebPlant.OverviewLists.ListOfGenerators.Count > 0)
            {
                chkPrintDoc_39.Checked = bCheckAll;
            }
            else
            {
                chkPrintDoc_39.Checked = false;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkPrintDoc_15 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_4 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_1 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_38 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_2 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_37 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_19 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_5 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_28 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_6 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_23 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_14 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_27 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_16 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_8 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_11 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_12 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_13 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_26 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_36 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_39 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_21 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_17 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_20 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_22 = new System.Windows.Forms.CheckBox();
            this.grpUserManuals = new System.Windows.Forms.GroupBox();
            this.chkPrintDoc_35 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_25 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_24 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.rbPrint_Db8_All = new System.Windows.Forms.RadioButton();
            this.rbPrint_Db8_Active = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbPrint_Db2_Active = new System.Windows.Forms.RadioButton();
            this.rbPrint_Db2_All = new System.Windows.Forms.RadioButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.rbPrint_Db16_All = new System.Windows.Forms.RadioButton();
            this.rbPrint_Db16_Active = new System.Windows.Forms.RadioButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.rbPrint_Db27_All = new System.Windows.Forms.RadioButton();
            this.rbPrint_Db27_Active = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rbPrint_Db14_All = new System.Windows.Forms.RadioButton();
            this.rbPrint_Db14_Active = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rbPrint_Db23_All = new System.Windows.Forms.RadioButton();
            this.rbPrint_Db23_Active = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rbPrint_Db6_All = new System.Windows.Forms.RadioButton();
            this.rbPrint_Db6_Active = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbPrint_Db28_All = new System.Windows.Forms.RadioButton();
            this.rbPrint_Db28_Active = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbPrint_Db5_All = new System.Windows.Forms.RadioButton();
            this.rbPrint_Db5_Active = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbPrint_Db37_All = new System.Windows.Forms.RadioButton();
            this.rbPrint_Db37_Active = new System.Windows.Forms.RadioButton();
            this.grpFormat = new System.Windows.Forms.GroupBox();
            this.rbPrint_A0 = new System.Windows.Forms.RadioButton();
            this.rbPrint_A1 = new System.Windows.Forms.RadioButton();
            this.rbPrint_A2 = new System.Windows.Forms.RadioButton();
            this.rbPrint_A3 = new System.Windows.Forms.RadioButton();
            this.rbPrint_A4 = new System.Windows.Forms.RadioButton();
            this.grpCircuits = new System.Windows.Forms.GroupBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.rbPrint_Circuit14_Active = new System.Windows.Forms.RadioButton();
            this.rbPrint_Circuit14_All = new System.Windows.Forms.RadioButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.rbPrint_Circuit6_Active = new System.Windows.Forms.RadioButton();
            this.rbPrint_Circuit6_All = new System.Windows.Forms.RadioButton();
            this.grpPrintLang = new System.Windows.Forms.GroupBox();
            this.rbPrint_Lang_Swe = new System.Windows.Forms.RadioButton();
            this.rbPrint_Lang_Nor = new System.Windows.Forms.RadioButton();
            this.rbPrint_Lang_Fin = new System.Windows.Forms.RadioButton();
            this.rbPrint_Lang_Eng = new System.Windows.Forms.RadioButton();
            this.rbPrint_Lang_Dan = new System.Windows.Forms.RadioButton();
            this.grp5s = new System.Windows.Forms.GroupBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.rbPrint_Db7_Active = new System.Windows.Forms.RadioButton();
            this.rbPrint_Db7_All = new System.Windows.Forms.RadioButton();
            this.lblDBboards1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkPrintDoc_7 = new System.Windows.Forms.CheckBox();
            this.grpChkListRpt = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.rbPrint_Circuit31_Active = new System.Windows.Forms.RadioButton();
            this.rbPrint_Circuit31_All = new System.Windows.Forms.RadioButton();
            this.panel15 = new System.Windows.Forms.Panel();
            this.rbPrint_Db31_Active = new System.Windows.Forms.RadioButton();
            this.rbPrint_Db31_All = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.chkPrintDoc_34 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_31 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.rbPrint_Db30_Active = new System.Windows.Forms.RadioButton();
            this.rbPrint_Db30_All = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.chkPrintDoc_33 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_30 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkPrintDoc_32 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_29 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_18 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_9 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_3 = new System.Windows.Forms.CheckBox();
            this.chkPrintDoc_10 = new System.Windows.Forms.CheckBox();
            this.btnPrintSelAll = new FebGui.WinForms.FebButton(this.components);
            this.btnCancel = new FebGui.WinForms.FebButton(this.components);
            this.btnPrintOk = new FebGui.WinForms.FebButton(this.components);
            this.grpEdok = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSendEdok = new FebGui.WinForms.FebButton(this.components);
            this.chkPrintOrderDb = new System.Windows.Forms.CheckBox();
            this.grpUserManuals.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpFormat.SuspendLayout();
            this.grpCircuits.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.grpPrintLang.SuspendLayout();
            this.grp5s.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpChkListRpt.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel14.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpEdok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // chkPrintDoc_15
            // 
            this.chkPrintDoc_15.AutoSize = true;
            this.chkPrintDoc_15.Location = new System.Drawing.Point(12, 12);
            this.chkPrintDoc_15.Name = "chkPrintDoc_15";
            this.chkPrintDoc_15.Size = new System.Drawing.Size(81, 17);
            this.chkPrintDoc_15.TabIndex = 0;
            this.chkPrintDoc_15.Text = "Cover page";
            this.chkPrintDoc_15.UseVisualStyleBackColor = true;
            this.chkPrintDoc_15.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_4
            // 
            this.chkPrintDoc_4.AutoSize = true;
            this.chkPrintDoc_4.Location = new System.Drawing.Point(12, 35);
            this.chkPrintDoc_4.Name = "chkPrintDoc_4";
            this.chkPrintDoc_4.Size = new System.Drawing.Size(73, 17);
            this.chkPrintDoc_4.TabIndex = 1;
            this.chkPrintDoc_4.Text = "Main data";
            this.chkPrintDoc_4.UseVisualStyleBackColor = true;
            this.chkPrintDoc_4.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_1
            // 
            this.chkPrintDoc_1.AutoSize = true;
            this.chkPrintDoc_1.Location = new System.Drawing.Point(12, 58);
            this.chkPrintDoc_1.Name = "chkPrintDoc_1";
            this.chkPrintDoc_1.Size = new System.Drawing.Size(198, 17);
            this.chkPrintDoc_1.TabIndex = 2;
            this.chkPrintDoc_1.Text = "Single line overview diagram, portrait";
            this.chkPrintDoc_1.UseVisualStyleBackColor = true;
            this.chkPrintDoc_1.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_38
            // 
            this.chkPrintDoc_38.AutoSize = true;
            this.chkPrintDoc_38.Location = new System.Drawing.Point(12, 81);
            this.chkPrintDoc_38.Name = "chkPrintDoc_38";
            this.chkPrintDoc_38.Size = new System.Drawing.Size(215, 17);
            this.chkPrintDoc_38.TabIndex = 3;
            this.chkPrintDoc_38.Text = "Single line overview diagram, landscape";
            this.chkPrintDoc_38.UseVisualStyleBackColor = true;
            this.chkPrintDoc_38.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_2
            // 
            this.chkPrintDoc_2.AutoSize = true;
            this.chkPrintDoc_2.Location = new System.Drawing.Point(12, 104);
            this.chkPrintDoc_2.Name = "chkPrintDoc_2";
            this.chkPrintDoc_2.Size = new System.Drawing.Size(151, 17);
            this.chkPrintDoc_2.TabIndex = 4;
            this.chkPrintDoc_2.Text = "Distribution centre diagram";
            this.chkPrintDoc_2.UseVisualStyleBackColor = true;
            this.chkPrintDoc_2.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_37
            // 
            this.chkPrintDoc_37.AutoSize = true;
            this.chkPrintDoc_37.Location = new System.Drawing.Point(12, 127);
            this.chkPrintDoc_37.Name = "chkPrintDoc_37";
            this.chkPrintDoc_37.Size = new System.Drawing.Size(144, 17);
            this.chkPrintDoc_37.TabIndex = 5;
            this.chkPrintDoc_37.Text = "Distribution board circuits";
            this.chkPrintDoc_37.UseVisualStyleBackColor = true;
            this.chkPrintDoc_37.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_19
            // 
            this.chkPrintDoc_19.AutoSize = true;
            this.chkPrintDoc_19.Location = new System.Drawing.Point(12, 150);
            this.chkPrintDoc_19.Name = "chkPrintDoc_19";
            this.chkPrintDoc_19.Size = new System.Drawing.Size(178, 17);
            this.chkPrintDoc_19.TabIndex = 6;
            this.chkPrintDoc_19.Text = "Fault currents distribution boards";
            this.chkPrintDoc_19.UseVisualStyleBackColor = true;
            this.chkPrintDoc_19.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_5
            // 
            this.chkPrintDoc_5.AutoSize = true;
            this.chkPrintDoc_5.Location = new System.Drawing.Point(12, 173);
            this.chkPrintDoc_5.Name = "chkPrintDoc_5";
            this.chkPrintDoc_5.Size = new System.Drawing.Size(187, 17);
            this.chkPrintDoc_5.TabIndex = 7;
            this.chkPrintDoc_5.Text = "Distribution board circuits, detailed";
            this.chkPrintDoc_5.UseVisualStyleBackColor = true;
            this.chkPrintDoc_5.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_28
            // 
            this.chkPrintDoc_28.AutoSize = true;
            this.chkPrintDoc_28.Location = new System.Drawing.Point(12, 196);
            this.chkPrintDoc_28.Name = "chkPrintDoc_28";
            this.chkPrintDoc_28.Size = new System.Drawing.Size(165, 17);
            this.chkPrintDoc_28.TabIndex = 8;
            this.chkPrintDoc_28.Text = "Protective Device adjustment";
            this.chkPrintDoc_28.UseVisualStyleBackColor = true;
            this.chkPrintDoc_28.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_6
            // 
            this.chkPrintDoc_6.AutoSize = true;
            this.chkPrintDoc_6.Location = new System.Drawing.Point(12, 219);
            this.chkPrintDoc_6.Name = "chkPrintDoc_6";
            this.chkPrintDoc_6.Size = new System.Drawing.Size(111, 17);
            this.chkPrintDoc_6.TabIndex = 9;
            this.chkPrintDoc_6.Text = "Calculation results";
            this.chkPrintDoc_6.UseVisualStyleBackColor = true;
            this.chkPrintDoc_6.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_23
            // 
            this.chkPrintDoc_23.AutoSize = true;
            this.chkPrintDoc_23.Location = new System.Drawing.Point(12, 242);
            this.chkPrintDoc_23.Name = "chkPrintDoc_23";
            this.chkPrintDoc_23.Size = new System.Drawing.Size(194, 17);
            this.chkPrintDoc_23.TabIndex = 10;
            this.chkPrintDoc_23.Text = "Distribution board circuits, extended";
            this.chkPrintDoc_23.UseVisualStyleBackColor = true;
            this.chkPrintDoc_23.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_14
            // 
            this.chkPrintDoc_14.AutoSize = true;
            this.chkPrintDoc_14.Location = new System.Drawing.Point(12, 265);
            this.chkPrintDoc_14.Name = "chkPrintDoc_14";
            this.chkPrintDoc_14.Size = new System.Drawing.Size(131, 17);
            this.chkPrintDoc_14.TabIndex = 11;
            this.chkPrintDoc_14.Text = "Selectivity analysis";
            this.chkPrintDoc_14.UseVisualStyleBackColor = true;
            this.chkPrintDoc_14.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_27
            // 
            this.chkPrintDoc_27.AutoSize = true;
            this.chkPrintDoc_27.Location = new System.Drawing.Point(12, 288);
            this.chkPrintDoc_27.Name = "chkPrintDoc_27";
            this.chkPrintDoc_27.Size = new System.Drawing.Size(105, 17);
            this.chkPrintDoc_27.TabIndex = 12;
            this.chkPrintDoc_27.Text = "Circuit messages";
            this.chkPrintDoc_27.UseVisualStyleBackColor = true;
            this.chkPrintDoc_27.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_16
            // 
            this.chkPrintDoc_16.AutoSize = true;
            this.chkPrintDoc_16.Location = new System.Drawing.Point(12, 311);
            this.chkPrintDoc_16.Name = "chkPrintDoc_16";
            this.chkPrintDoc_16.Size = new System.Drawing.Size(128, 17);
            this.chkPrintDoc_16.TabIndex = 13;
            this.chkPrintDoc_16.Text = "Additional text circuits";
            this.chkPrintDoc_16.UseVisualStyleBackColor = true;
            this.chkPrintDoc_16.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_8
            // 
            this.chkPrintDoc_8.AutoSize = true;
            this.chkPrintDoc_8.Location = new System.Drawing.Point(12, 334);
            this.chkPrintDoc_8.Name = "chkPrintDoc_8";
            this.chkPrintDoc_8.Size = new System.Drawing.Size(111, 17);
            this.chkPrintDoc_8.TabIndex = 14;
            this.chkPrintDoc_8.Text = "Deviation scheme";
            this.chkPrintDoc_8.UseVisualStyleBackColor = true;
            this.chkPrintDoc_8.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_11
            // 
            this.chkPrintDoc_11.AutoSize = true;
            this.chkPrintDoc_11.Location = new System.Drawing.Point(12, 357);
            this.chkPrintDoc_11.Name = "chkPrintDoc_11";
            this.chkPrintDoc_11.Size = new System.Drawing.Size(106, 17);
            this.chkPrintDoc_11.TabIndex = 15;
            this.chkPrintDoc_11.Text = "IDS_UT_DOC11";
            this.chkPrintDoc_11.UseVisualStyleBackColor = true;
            this.chkPrintDoc_11.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_12
            // 
            this.chkPrintDoc_12.AutoSize = true;
            this.chkPrintDoc_12.Location = new System.Drawing.Point(12, 380);
            this.chkPrintDoc_12.Name = "chkPrintDoc_12";
            this.chkPrintDoc_12.Size = new System.Drawing.Size(106, 17);
            this.chkPrintDoc_12.TabIndex = 16;
            this.chkPrintDoc_12.Text = "IDS_UT_DOC12";
            this.chkPrintDoc_12.UseVisualStyleBackColor = true;
            this.chkPrintDoc_12.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_13
            // 
            this.chkPrintDoc_13.AutoSize = true;
            this.chkPrintDoc_13.Location = new System.Drawing.Point(12, 403);
            this.chkPrintDoc_13.Name = "chkPrintDoc_13";
            this.chkPrintDoc_13.Size = new System.Drawing.Size(106, 17);
            this.chkPrintDoc_13.TabIndex = 17;
            this.chkPrintDoc_13.Text = "IDS_UT_DOC13";
            this.chkPrintDoc_13.UseVisualStyleBackColor = true;
            this.chkPrintDoc_13.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_26
            // 
            this.chkPrintDoc_26.AutoSize = true;
            this.chkPrintDoc_26.Location = new System.Drawing.Point(12, 426);
            this.chkPrintDoc_26.Name = "chkPrintDoc_26";
            this.chkPrintDoc_26.Size = new System.Drawing.Size(164, 17);
            this.chkPrintDoc_26.TabIndex = 18;
            this.chkPrintDoc_26.Text = "Index description to circuit list";
            this.chkPrintDoc_26.UseVisualStyleBackColor = true;
            this.chkPrintDoc_26.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_36
            // 
            this.chkPrintDoc_36.AutoSize = true;
            this.chkPrintDoc_36.Location = new System.Drawing.Point(12, 449);
            this.chkPrintDoc_36.Name = "chkPrintDoc_36";
            this.chkPrintDoc_36.Size = new System.Drawing.Size(81, 17);
            this.chkPrintDoc_36.TabIndex = 19;
            this.chkPrintDoc_36.Text = "UPS inquiry";
            this.chkPrintDoc_36.UseVisualStyleBackColor = true;
            this.chkPrintDoc_36.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_39
            // 
            this.chkPrintDoc_39.AutoSize = true;
            this.chkPrintDoc_39.Location = new System.Drawing.Point(12, 472);
            this.chkPrintDoc_39.Name = "chkPrintDoc_39";
            this.chkPrintDoc_39.Size = new System.Drawing.Size(106, 17);
            this.chkPrintDoc_39.TabIndex = 20;
            this.chkPrintDoc_39.Text = "Generator inquiry";
            this.chkPrintDoc_39.UseVisualStyleBackColor = true;
            this.chkPrintDoc_39.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_21
            // 
            this.chkPrintDoc_21.AutoSize = true;
            this.chkPrintDoc_21.Location = new System.Drawing.Point(12, 495);
            this.chkPrintDoc_21.Name = "chkPrintDoc_21";
            this.chkPrintDoc_21.Size = new System.Drawing.Size(186, 17);
            this.chkPrintDoc_21.TabIndex = 21;
            this.chkPrintDoc_21.Text = "Installation supply application form";
            this.chkPrintDoc_21.UseVisualStyleBackColor = true;
            this.chkPrintDoc_21.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_17
            // 
            this.chkPrintDoc_17.AutoSize = true;
            this.chkPrintDoc_17.Location = new System.Drawing.Point(12, 518);
            this.chkPrintDoc_17.Name = "chkPrintDoc_17";
            this.chkPrintDoc_17.Size = new System.Drawing.Size(115, 17);
            this.chkPrintDoc_17.TabIndex = 22;
            this.chkPrintDoc_17.Text = "Statement on work";
            this.chkPrintDoc_17.UseVisualStyleBackColor = true;
            this.chkPrintDoc_17.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_20
            // 
            this.chkPrintDoc_20.AutoSize = true;
            this.chkPrintDoc_20.Location = new System.Drawing.Point(12, 541);
            this.chkPrintDoc_20.Name = "chkPrintDoc_20";
            this.chkPrintDoc_20.Size = new System.Drawing.Size(121, 17);
            this.chkPrintDoc_20.TabIndex = 23;
            this.chkPrintDoc_20.Text = "DSB report on faults";
            this.chkPrintDoc_20.UseVisualStyleBackColor = true;
            this.chkPrintDoc_20.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_22
            // 
            this.chkPrintDoc_22.AutoSize = true;
            this.chkPrintDoc_22.Location = new System.Drawing.Point(789, 573);
            this.chkPrintDoc_22.Name = "chkPrintDoc_22";
            this.chkPrintDoc_22.Size = new System.Drawing.Size(102, 17);
            this.chkPrintDoc_22.TabIndex = 24;
            this.chkPrintDoc_22.Text = "Final verification";
            this.chkPrintDoc_22.UseVisualStyleBackColor = true;
            this.chkPrintDoc_22.Visible = false;
            this.chkPrintDoc_22.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // grpUserManuals
            // 
            this.grpUserManuals.Controls.Add(this.chkPrintDoc_35);
            this.grpUserManuals.Controls.Add(this.chkPrintDoc_25);
            this.grpUserManuals.Controls.Add(this.chkPrintDoc_24);
            this.grpUserManuals.Location = new System.Drawing.Point(12, 587);
            this.grpUserManuals.Name = "grpUserManuals";
            this.grpUserManuals.Size = new System.Drawing.Size(248, 96);
            this.grpUserManuals.TabIndex = 25;
            this.grpUserManuals.TabStop = false;
            this.grpUserManuals.Text = "User manuals";
            // 
            // chkPrintDoc_35
            // 
            this.chkPrintDoc_35.AutoSize = true;
            this.chkPrintDoc_35.Location = new System.Drawing.Point(6, 65);
            this.chkPrintDoc_35.Name = "chkPrintDoc_35";
            this.chkPrintDoc_35.Size = new System.Drawing.Size(114, 17);
            this.chkPrintDoc_35.TabIndex = 27;
            this.chkPrintDoc_35.Text = "Checklists/-reports";
            this.chkPrintDoc_35.UseVisualStyleBackColor = true;
            this.chkPrintDoc_35.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_25
            // 
            this.chkPrintDoc_25.AutoSize = true;
            this.chkPrintDoc_25.Location = new System.Drawing.Point(6, 42);
            this.chkPrintDoc_25.Name = "chkPrintDoc_25";
            this.chkPrintDoc_25.Size = new System.Drawing.Size(50, 17);
            this.chkPrintDoc_25.TabIndex = 26;
            this.chkPrintDoc_25.Text = "RCM";
            this.chkPrintDoc_25.UseVisualStyleBackColor = true;
            this.chkPrintDoc_25.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_24
            // 
            this.chkPrintDoc_24.AutoSize = true;
            this.chkPrintDoc_24.Location = new System.Drawing.Point(6, 19);
            this.chkPrintDoc_24.Name = "chkPrintDoc_24";
            this.chkPrintDoc_24.Size = new System.Drawing.Size(49, 17);
            this.chkPrintDoc_24.TabIndex = 25;
            this.chkPrintDoc_24.Text = "RCD";
            this.chkPrintDoc_24.UseVisualStyleBackColor = true;
            this.chkPrintDoc_24.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel10);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.panel9);
            this.groupBox1.Controls.Add(this.panel8);
            this.groupBox1.Controls.Add(this.panel7);
            this.groupBox1.Controls.Add(this.panel6);
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Location = new System.Drawing.Point(266, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(130, 293);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Distr. boards to print?";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.rbPrint_Db8_All);
            this.panel10.Controls.Add(this.rbPrint_Db8_Active);
            this.panel10.Location = new System.Drawing.Point(6, 252);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(115, 17);
            this.panel10.TabIndex = 31;
            // 
            // rbPrint_Db8_All
            // 
            this.rbPrint_Db8_All.AutoSize = true;
            this.rbPrint_Db8_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Db8_All.Name = "rbPrint_Db8_All";
            this.rbPrint_Db8_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Db8_All.TabIndex = 18;
            this.rbPrint_Db8_All.TabStop = true;
            this.rbPrint_Db8_All.Text = "All";
            this.rbPrint_Db8_All.UseVisualStyleBackColor = true;
            // 
            // rbPrint_Db8_Active
            // 
            this.rbPrint_Db8_Active.AutoSize = true;
            this.rbPrint_Db8_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Db8_Active.Name = "rbPrint_Db8_Active";
            this.rbPrint_Db8_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Db8_Active.TabIndex = 19;
            this.rbPrint_Db8_Active.TabStop = true;
            this.rbPrint_Db8_Active.Text = "Active";
            this.rbPrint_Db8_Active.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbPrint_Db2_Active);
            this.panel1.Controls.Add(this.rbPrint_Db2_All);
            this.panel1.Location = new System.Drawing.Point(6, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(115, 17);
            this.panel1.TabIndex = 27;
            // 
            // rbPrint_Db2_Active
            // 
            this.rbPrint_Db2_Active.AutoSize = true;
            this.rbPrint_Db2_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Db2_Active.Name = "rbPrint_Db2_Active";
            this.rbPrint_Db2_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Db2_Active.TabIndex = 1;
            this.rbPrint_Db2_Active.TabStop = true;
            this.rbPrint_Db2_Active.Text = "Active";
            this.rbPrint_Db2_Active.UseVisualStyleBackColor = true;
            // 
            // rbPrint_Db2_All
            // 
            this.rbPrint_Db2_All.AutoSize = true;
            this.rbPrint_Db2_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Db2_All.Name = "rbPrint_Db2_All";
            this.rbPrint_Db2_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Db2_All.TabIndex = 0;
            this.rbPrint_Db2_All.TabStop = true;
            this.rbPrint_Db2_All.Text = "All";
            this.rbPrint_Db2_All.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.rbPrint_Db16_All);
            this.panel9.Controls.Add(this.rbPrint_Db16_Active);
            this.panel9.Location = new System.Drawing.Point(6, 229);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(115, 17);
            this.panel9.TabIndex = 31;
            // 
            // rbPrint_Db16_All
            // 
            this.rbPrint_Db16_All.AutoSize = true;
            this.rbPrint_Db16_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Db16_All.Name = "rbPrint_Db16_All";
            this.rbPrint_Db16_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Db16_All.TabIndex = 16;
            this.rbPrint_Db16_All.TabStop = true;
            this.rbPrint_Db16_All.Text = "All";
            this.rbPrint_Db16_All.UseVisualStyleBackColor = true;
            // 
            // rbPrint_Db16_Active
            // 
            this.rbPrint_Db16_Active.AutoSize = true;
            this.rbPrint_Db16_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Db16_Active.Name = "rbPrint_Db16_Active";
            this.rbPrint_Db16_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Db16_Active.TabIndex = 17;
            this.rbPrint_Db16_Active.TabStop = true;
            this.rbPrint_Db16_Active.Text = "Active";
            this.rbPrint_Db16_Active.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.rbPrint_Db27_All);
            this.panel8.Controls.Add(this.rbPrint_Db27_Active);
            this.panel8.Location = new System.Drawing.Point(6, 206);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(115, 17);
            this.panel8.TabIndex = 31;
            // 
            // rbPrint_Db27_All
            // 
            this.rbPrint_Db27_All.AutoSize = true;
            this.rbPrint_Db27_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Db27_All.Name = "rbPrint_Db27_All";
            this.rbPrint_Db27_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Db27_All.TabIndex = 14;
            this.rbPrint_Db27_All.TabStop = true;
            this.rbPrint_Db27_All.Text = "All";
            this.rbPrint_Db27_All.UseVisualStyleBackColor = true;
            // 
            // rbPrint_Db27_Active
            // 
            this.rbPrint_Db27_Active.AutoSize = true;
            this.rbPrint_Db27_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Db27_Active.Name = "rbPrint_Db27_Active";
            this.rbPrint_Db27_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Db27_Active.TabIndex = 15;
            this.rbPrint_Db27_Active.TabStop = true;
            this.rbPrint_Db27_Active.Text = "Active";
            this.rbPrint_Db27_Active.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rbPrint_Db14_All);
            this.panel7.Controls.Add(this.rbPrint_Db14_Active);
            this.panel7.Location = new System.Drawing.Point(6, 183);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(115, 17);
            this.panel7.TabIndex = 31;
            // 
            // rbPrint_Db14_All
            // 
            this.rbPrint_Db14_All.AutoSize = true;
            this.rbPrint_Db14_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Db14_All.Name = "rbPrint_Db14_All";
            this.rbPrint_Db14_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Db14_All.TabIndex = 12;
            this.rbPrint_Db14_All.TabStop = true;
            this.rbPrint_Db14_All.Text = "All";
            this.rbPrint_Db14_All.UseVisualStyleBackColor = true;
            this.rbPrint_Db14_All.Click += new System.EventHandler(this.rbPrint_Db14_All_Click);
            // 
            // rbPrint_Db14_Active
            // 
            this.rbPrint_Db14_Active.AutoSize = true;
            this.rbPrint_Db14_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Db14_Active.Name = "rbPrint_Db14_Active";
            this.rbPrint_Db14_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Db14_Active.TabIndex = 13;
            this.rbPrint_Db14_Active.TabStop = true;
            this.rbPrint_Db14_Active.Text = "Active";
            this.rbPrint_Db14_Active.UseVisualStyleBackColor = true;
            this.rbPrint_Db14_Active.Click += new System.EventHandler(this.rbPrint_Db14_Active_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.rbPrint_Db23_All);
            this.panel6.Controls.Add(this.rbPrint_Db23_Active);
            this.panel6.Location = new System.Drawing.Point(6, 160);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(115, 17);
            this.panel6.TabIndex = 30;
            // 
            // rbPrint_Db23_All
            // 
            this.rbPrint_Db23_All.AutoSize = true;
            this.rbPrint_Db23_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Db23_All.Name = "rbPrint_Db23_All";
            this.rbPrint_Db23_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Db23_All.TabIndex = 10;
            this.rbPrint_Db23_All.TabStop = true;
            this.rbPrint_Db23_All.Text = "All";
            this.rbPrint_Db23_All.UseVisualStyleBackColor = true;
            // 
            // rbPrint_Db23_Active
            // 
            this.rbPrint_Db23_Active.AutoSize = true;
            this.rbPrint_Db23_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Db23_Active.Name = "rbPrint_Db23_Active";
            this.rbPrint_Db23_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Db23_Active.TabIndex = 11;
            this.rbPrint_Db23_Active.TabStop = true;
            this.rbPrint_Db23_Active.Text = "Active";
            this.rbPrint_Db23_Active.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rbPrint_Db6_All);
            this.panel5.Controls.Add(this.rbPrint_Db6_Active);
            this.panel5.Location = new System.Drawing.Point(6, 137);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(115, 17);
            this.panel5.TabIndex = 29;
            // 
            // rbPrint_Db6_All
            // 
            this.rbPrint_Db6_All.AutoSize = true;
            this.rbPrint_Db6_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Db6_All.Name = "rbPrint_Db6_All";
            this.rbPrint_Db6_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Db6_All.TabIndex = 8;
            this.rbPrint_Db6_All.TabStop = true;
            this.rbPrint_Db6_All.Text = "All";
            this.rbPrint_Db6_All.UseVisualStyleBackColor = true;
            this.rbPrint_Db6_All.Click += new System.EventHandler(this.rbPrint_Db6_All_Click);
            // 
            // rbPrint_Db6_Active
            // 
            this.rbPrint_Db6_Active.AutoSize = true;
            this.rbPrint_Db6_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Db6_Active.Name = "rbPrint_Db6_Active";
            this.rbPrint_Db6_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Db6_Active.TabIndex = 9;
            this.rbPrint_Db6_Active.TabStop = true;
            this.rbPrint_Db6_Active.Text = "Active";
            this.rbPrint_Db6_Active.UseVisualStyleBackColor = true;
            this.rbPrint_Db6_Active.Click += new System.EventHandler(this.rbPrint_Db6_Active_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbPrint_Db28_All);
            this.panel4.Controls.Add(this.rbPrint_Db28_Active);
            this.panel4.Location = new System.Drawing.Point(6, 114);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(115, 17);
            this.panel4.TabIndex = 29;
            // 
            // rbPrint_Db28_All
            // 
            this.rbPrint_Db28_All.AutoSize = true;
            this.rbPrint_Db28_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Db28_All.Name = "rbPrint_Db28_All";
            this.rbPrint_Db28_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Db28_All.TabIndex = 6;
            this.rbPrint_Db28_All.TabStop = true;
            this.rbPrint_Db28_All.Text = "All";
            this.rbPrint_Db28_All.UseVisualStyleBackColor = true;
            // 
            // rbPrint_Db28_Active
            // 
            this.rbPrint_Db28_Active.AutoSize = true;
            this.rbPrint_Db28_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Db28_Active.Name = "rbPrint_Db28_Active";
            this.rbPrint_Db28_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Db28_Active.TabIndex = 7;
            this.rbPrint_Db28_Active.TabStop = true;
            this.rbPrint_Db28_Active.Text = "Active";
            this.rbPrint_Db28_Active.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbPrint_Db5_All);
            this.panel3.Controls.Add(this.rbPrint_Db5_Active);
            this.panel3.Location = new System.Drawing.Point(6, 91);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(115, 17);
            this.panel3.TabIndex = 29;
            // 
            // rbPrint_Db5_All
            // 
            this.rbPrint_Db5_All.AutoSize = true;
            this.rbPrint_Db5_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Db5_All.Name = "rbPrint_Db5_All";
            this.rbPrint_Db5_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Db5_All.TabIndex = 4;
            this.rbPrint_Db5_All.TabStop = true;
            this.rbPrint_Db5_All.Text = "All";
            this.rbPrint_Db5_All.UseVisualStyleBackColor = true;
            // 
            // rbPrint_Db5_Active
            // 
            this.rbPrint_Db5_Active.AutoSize = true;
            this.rbPrint_Db5_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Db5_Active.Name = "rbPrint_Db5_Active";
            this.rbPrint_Db5_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Db5_Active.TabIndex = 5;
            this.rbPrint_Db5_Active.TabStop = true;
            this.rbPrint_Db5_Active.Text = "Active";
            this.rbPrint_Db5_Active.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbPrint_Db37_All);
            this.panel2.Controls.Add(this.rbPrint_Db37_Active);
            this.panel2.Location = new System.Drawing.Point(6, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(115, 17);
            this.panel2.TabIndex = 28;
            // 
            // rbPrint_Db37_All
            // 
            this.rbPrint_Db37_All.AutoSize = true;
            this.rbPrint_Db37_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Db37_All.Name = "rbPrint_Db37_All";
            this.rbPrint_Db37_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Db37_All.TabIndex = 2;
            this.rbPrint_Db37_All.TabStop = true;
            this.rbPrint_Db37_All.Text = "All";
            this.rbPrint_Db37_All.UseVisualStyleBackColor = true;
            // 
            // rbPrint_Db37_Active
            // 
            this.rbPrint_Db37_Active.AutoSize = true;
            this.rbPrint_Db37_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Db37_Active.Name = "rbPrint_Db37_Active";
            this.rbPrint_Db37_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Db37_Active.TabIndex = 3;
            this.rbPrint_Db37_Active.TabStop = true;
            this.rbPrint_Db37_Active.Text = "Active";
            this.rbPrint_Db37_Active.UseVisualStyleBackColor = true;
            // 
            // grpFormat
            // 
            this.grpFormat.Controls.Add(this.rbPrint_A0);
            this.grpFormat.Controls.Add(this.rbPrint_A1);
            this.grpFormat.Controls.Add(this.rbPrint_A2);
            this.grpFormat.Controls.Add(this.rbPrint_A3);
            this.grpFormat.Controls.Add(this.rbPrint_A4);
            this.grpFormat.Location = new System.Drawing.Point(266, 403);
            this.grpFormat.Name = "grpFormat";
            this.grpFormat.Size = new System.Drawing.Size(130, 141);
            this.grpFormat.TabIndex = 27;
            this.grpFormat.TabStop = false;
            this.grpFormat.Text = "Format";
            // 
            // rbPrint_A0
            // 
            this.rbPrint_A0.AutoSize = true;
            this.rbPrint_A0.Location = new System.Drawing.Point(6, 114);
            this.rbPrint_A0.Name = "rbPrint_A0";
            this.rbPrint_A0.Size = new System.Drawing.Size(38, 17);
            this.rbPrint_A0.TabIndex = 23;
            this.rbPrint_A0.TabStop = true;
            this.rbPrint_A0.Text = "A0";
            this.rbPrint_A0.UseVisualStyleBackColor = true;
            this.rbPrint_A0.CheckedChanged += new System.EventHandler(this.rbPrint_A0_CheckedChanged);
            // 
            // rbPrint_A1
            // 
            this.rbPrint_A1.AutoSize = true;
            this.rbPrint_A1.Location = new System.Drawing.Point(6, 91);
            this.rbPrint_A1.Name = "rbPrint_A1";
            this.rbPrint_A1.Size = new System.Drawing.Size(38, 17);
            this.rbPrint_A1.TabIndex = 22;
            this.rbPrint_A1.TabStop = true;
            this.rbPrint_A1.Text = "A1";
            this.rbPrint_A1.UseVisualStyleBackColor = true;
            this.rbPrint_A1.CheckedChanged += new System.EventHandler(this.rbPrint_A1_CheckedChanged);
            // 
            // rbPrint_A2
            // 
            this.rbPrint_A2.AutoSize = true;
            this.rbPrint_A2.Location = new System.Drawing.Point(6, 68);
            this.rbPrint_A2.Name = "rbPrint_A2";
            this.rbPrint_A2.Size = new System.Drawing.Size(38, 17);
            this.rbPrint_A2.TabIndex = 21;
            this.rbPrint_A2.TabStop = true;
            this.rbPrint_A2.Text = "A2";
            this.rbPrint_A2.UseVisualStyleBackColor = true;
            this.rbPrint_A2.CheckedChanged += new System.EventHandler(this.rbPrint_A2_CheckedChanged);
            // 
            // rbPrint_A3
            // 
            this.rbPrint_A3.AutoSize = true;
            this.rbPrint_A3.Location = new System.Drawing.Point(6, 45);
            this.rbPrint_A3.Name = "rbPrint_A3";
            this.rbPrint_A3.Size = new System.Drawing.Size(38, 17);
            this.rbPrint_A3.TabIndex = 20;
            this.rbPrint_A3.TabStop = true;
            this.rbPrint_A3.Text = "A3";
            this.rbPrint_A3.UseVisualStyleBackColor = true;
            this.rbPrint_A3.CheckedChanged += new System.EventHandler(this.rbPrint_A3_CheckedChanged);
            // 
            // rbPrint_A4
            // 
            this.rbPrint_A4.AutoSize = true;
            this.rbPrint_A4.Location = new System.Drawing.Point(6, 23);
            this.rbPrint_A4.Name = "rbPrint_A4";
            this.rbPrint_A4.Size = new System.Drawing.Size(38, 17);
            this.rbPrint_A4.TabIndex = 19;
            this.rbPrint_A4.TabStop = true;
            this.rbPrint_A4.Text = "A4";
            this.rbPrint_A4.UseVisualStyleBackColor = true;
            this.rbPrint_A4.CheckedChanged += new System.EventHandler(this.rbPrint_A4_CheckedChanged);
            // 
            // grpCircuits
            // 
            this.grpCircuits.Controls.Add(this.panel12);
            this.grpCircuits.Controls.Add(this.panel11);
            this.grpCircuits.Location = new System.Drawing.Point(417, 187);
            this.grpCircuits.Name = "grpCircuits";
            this.grpCircuits.Size = new System.Drawing.Size(130, 117);
            this.grpCircuits.TabIndex = 28;
            this.grpCircuits.TabStop = false;
            this.grpCircuits.Text = "Circuits to print?";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.rbPrint_Circuit14_Active);
            this.panel12.Controls.Add(this.rbPrint_Circuit14_All);
            this.panel12.Location = new System.Drawing.Point(6, 77);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(115, 17);
            this.panel12.TabIndex = 29;
            // 
            // rbPrint_Circuit14_Active
            // 
            this.rbPrint_Circuit14_Active.AutoSize = true;
            this.rbPrint_Circuit14_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Circuit14_Active.Name = "rbPrint_Circuit14_Active";
            this.rbPrint_Circuit14_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Circuit14_Active.TabIndex = 1;
            this.rbPrint_Circuit14_Active.TabStop = true;
            this.rbPrint_Circuit14_Active.Text = "Active";
            this.rbPrint_Circuit14_Active.UseVisualStyleBackColor = true;
            // 
            // rbPrint_Circuit14_All
            // 
            this.rbPrint_Circuit14_All.AutoSize = true;
            this.rbPrint_Circuit14_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Circuit14_All.Name = "rbPrint_Circuit14_All";
            this.rbPrint_Circuit14_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Circuit14_All.TabIndex = 0;
            this.rbPrint_Circuit14_All.TabStop = true;
            this.rbPrint_Circuit14_All.Text = "All";
            this.rbPrint_Circuit14_All.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.rbPrint_Circuit6_Active);
            this.panel11.Controls.Add(this.rbPrint_Circuit6_All);
            this.panel11.Location = new System.Drawing.Point(6, 32);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(115, 17);
            this.panel11.TabIndex = 28;
            // 
            // rbPrint_Circuit6_Active
            // 
            this.rbPrint_Circuit6_Active.AutoSize = true;
            this.rbPrint_Circuit6_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Circuit6_Active.Name = "rbPrint_Circuit6_Active";
            this.rbPrint_Circuit6_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Circuit6_Active.TabIndex = 1;
            this.rbPrint_Circuit6_Active.TabStop = true;
            this.rbPrint_Circuit6_Active.Text = "Active";
            this.rbPrint_Circuit6_Active.UseVisualStyleBackColor = true;
            // 
            // rbPrint_Circuit6_All
            // 
            this.rbPrint_Circuit6_All.AutoSize = true;
            this.rbPrint_Circuit6_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Circuit6_All.Name = "rbPrint_Circuit6_All";
            this.rbPrint_Circuit6_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Circuit6_All.TabIndex = 0;
            this.rbPrint_Circuit6_All.TabStop = true;
            this.rbPrint_Circuit6_All.Text = "All";
            this.rbPrint_Circuit6_All.UseVisualStyleBackColor = true;
            // 
            // grpPrintLang
            // 
            this.grpPrintLang.Controls.Add(this.rbPrint_Lang_Swe);
            this.grpPrintLang.Controls.Add(this.rbPrint_Lang_Nor);
            this.grpPrintLang.Controls.Add(this.rbPrint_Lang_Fin);
            this.grpPrintLang.Controls.Add(this.rbPrint_Lang_Eng);
            this.grpPrintLang.Controls.Add(this.rbPrint_Lang_Dan);
            this.grpPrintLang.Location = new System.Drawing.Point(411, 403);
            this.grpPrintLang.Name = "grpPrintLang";
            this.grpPrintLang.Size = new System.Drawing.Size(130, 141);
            this.grpPrintLang.TabIndex = 28;
            this.grpPrintLang.TabStop = false;
            this.grpPrintLang.Text = "Print on language";
            // 
            // rbPrint_Lang_Swe
            // 
            this.rbPrint_Lang_Swe.AutoSize = true;
            this.rbPrint_Lang_Swe.Location = new System.Drawing.Point(6, 114);
            this.rbPrint_Lang_Swe.Name = "rbPrint_Lang_Swe";
            this.rbPrint_Lang_Swe.Size = new System.Drawing.Size(65, 17);
            this.rbPrint_Lang_Swe.TabIndex = 24;
            this.rbPrint_Lang_Swe.TabStop = true;
            this.rbPrint_Lang_Swe.Text = "Swedish";
            this.rbPrint_Lang_Swe.UseVisualStyleBackColor = true;
            this.rbPrint_Lang_Swe.CheckedChanged += new System.EventHandler(this.rbPrint_Lang_Swe_CheckedChanged);
            // 
            // rbPrint_Lang_Nor
            // 
            this.rbPrint_Lang_Nor.AutoSize = true;
            this.rbPrint_Lang_Nor.Location = new System.Drawing.Point(6, 91);
            this.rbPrint_Lang_Nor.Name = "rbPrint_Lang_Nor";
            this.rbPrint_Lang_Nor.Size = new System.Drawing.Size(76, 17);
            this.rbPrint_Lang_Nor.TabIndex = 23;
            this.rbPrint_Lang_Nor.TabStop = true;
            this.rbPrint_Lang_Nor.Text = "Norwegian";
            this.rbPrint_Lang_Nor.UseVisualStyleBackColor = true;
            this.rbPrint_Lang_Nor.CheckedChanged += new System.EventHandler(this.rbPrint_Lang_Nor_CheckedChanged);
            // 
            // rbPrint_Lang_Fin
            // 
            this.rbPrint_Lang_Fin.AutoSize = true;
            this.rbPrint_Lang_Fin.Location = new System.Drawing.Point(6, 68);
            this.rbPrint_Lang_Fin.Name = "rbPrint_Lang_Fin";
            this.rbPrint_Lang_Fin.Size = new System.Drawing.Size(58, 17);
            this.rbPrint_Lang_Fin.TabIndex = 22;
            this.rbPrint_Lang_Fin.TabStop = true;
            this.rbPrint_Lang_Fin.Text = "Finnish";
            this.rbPrint_Lang_Fin.UseVisualStyleBackColor = true;
            this.rbPrint_Lang_Fin.CheckedChanged += new System.EventHandler(this.rbPrint_Lang_Fin_CheckedChanged);
            // 
            // rbPrint_Lang_Eng
            // 
            this.rbPrint_Lang_Eng.AutoSize = true;
            this.rbPrint_Lang_Eng.Location = new System.Drawing.Point(6, 45);
            this.rbPrint_Lang_Eng.Name = "rbPrint_Lang_Eng";
            this.rbPrint_Lang_Eng.Size = new System.Drawing.Size(59, 17);
            this.rbPrint_Lang_Eng.TabIndex = 21;
            this.rbPrint_Lang_Eng.TabStop = true;
            this.rbPrint_Lang_Eng.Text = "English";
            this.rbPrint_Lang_Eng.UseVisualStyleBackColor = true;
            this.rbPrint_Lang_Eng.CheckedChanged += new System.EventHandler(this.rbPrint_Lang_Eng_CheckedChanged);
            // 
            // rbPrint_Lang_Dan
            // 
            this.rbPrint_Lang_Dan.AutoSize = true;
            this.rbPrint_Lang_Dan.Location = new System.Drawing.Point(6, 23);
            this.rbPrint_Lang_Dan.Name = "rbPrint_Lang_Dan";
            this.rbPrint_Lang_Dan.Size = new System.Drawing.Size(58, 17);
            this.rbPrint_Lang_Dan.TabIndex = 20;
            this.rbPrint_Lang_Dan.TabStop = true;
            this.rbPrint_Lang_Dan.Text = "Danish";
            this.rbPrint_Lang_Dan.UseVisualStyleBackColor = true;
            this.rbPrint_Lang_Dan.CheckedChanged += new System.EventHandler(this.rbPrint_Lang_Dan_CheckedChanged);
            // 
            // grp5s
            // 
            this.grp5s.Controls.Add(this.panel13);
            this.grp5s.Controls.Add(this.lblDBboards1);
            this.grp5s.Controls.Add(this.pictureBox1);
            this.grp5s.Controls.Add(this.chkPrintDoc_7);
            this.grp5s.Controls.Add(this.grpChkListRpt);
            this.grp5s.Controls.Add(this.chkPrintDoc_18);
            this.grp5s.Location = new System.Drawing.Point(568, 35);
            this.grp5s.Name = "grp5s";
            this.grp5s.Size = new System.Drawing.Size(402, 509);
            this.grp5s.TabIndex = 29;
            this.grp5s.TabStop = false;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.rbPrint_Db7_Active);
            this.panel13.Controls.Add(this.rbPrint_Db7_All);
            this.panel13.Location = new System.Drawing.Point(188, 115);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(115, 17);
            this.panel13.TabIndex = 28;
            // 
            // rbPrint_Db7_Active
            // 
            this.rbPrint_Db7_Active.AutoSize = true;
            this.rbPrint_Db7_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Db7_Active.Name = "rbPrint_Db7_Active";
            this.rbPrint_Db7_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Db7_Active.TabIndex = 1;
            this.rbPrint_Db7_Active.TabStop = true;
            this.rbPrint_Db7_Active.Text = "Active";
            this.rbPrint_Db7_Active.UseVisualStyleBackColor = true;
            // 
            // rbPrint_Db7_All
            // 
            this.rbPrint_Db7_All.AutoSize = true;
            this.rbPrint_Db7_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Db7_All.Name = "rbPrint_Db7_All";
            this.rbPrint_Db7_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Db7_All.TabIndex = 0;
            this.rbPrint_Db7_All.TabStop = true;
            this.rbPrint_Db7_All.Text = "All";
            this.rbPrint_Db7_All.UseVisualStyleBackColor = true;
            // 
            // lblDBboards1
            // 
            this.lblDBboards1.AutoSize = true;
            this.lblDBboards1.Location = new System.Drawing.Point(35, 117);
            this.lblDBboards1.Name = "lblDBboards1";
            this.lblDBboards1.Size = new System.Drawing.Size(94, 13);
            this.lblDBboards1.TabIndex = 6;
            this.lblDBboards1.Text = "Distribution boards";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::IxdeDex.Properties.Resources.TORLETRA_5Sikre;
            this.pictureBox1.Location = new System.Drawing.Point(333, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(63, 67);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // chkPrintDoc_7
            // 
            this.chkPrintDoc_7.AutoSize = true;
            this.chkPrintDoc_7.Location = new System.Drawing.Point(35, 93);
            this.chkPrintDoc_7.Name = "chkPrintDoc_7";
            this.chkPrintDoc_7.Size = new System.Drawing.Size(163, 17);
            this.chkPrintDoc_7.TabIndex = 4;
            this.chkPrintDoc_7.Text = "Distribution board circuits, 5S";
            this.chkPrintDoc_7.UseVisualStyleBackColor = true;
            this.chkPrintDoc_7.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // grpChkListRpt
            // 
            this.grpChkListRpt.Controls.Add(this.groupBox4);
            this.grpChkListRpt.Controls.Add(this.groupBox3);
            this.grpChkListRpt.Controls.Add(this.groupBox2);
            this.grpChkListRpt.Location = new System.Drawing.Point(6, 152);
            this.grpChkListRpt.Name = "grpChkListRpt";
            this.grpChkListRpt.Size = new System.Drawing.Size(390, 351);
            this.grpChkListRpt.TabIndex = 3;
            this.grpChkListRpt.TabStop = false;
            this.grpChkListRpt.Text = "Checklists/-reports";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.panel16);
            this.groupBox4.Controls.Add(this.panel15);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.chkPrintDoc_34);
            this.groupBox4.Controls.Add(this.chkPrintDoc_31);
            this.groupBox4.Location = new System.Drawing.Point(6, 204);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(378, 120);
            this.groupBox4.TabIndex = 31;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "For circuits";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Circuits";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.rbPrint_Circuit31_Active);
            this.panel16.Controls.Add(this.rbPrint_Circuit31_All);
            this.panel16.Location = new System.Drawing.Point(176, 84);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(115, 17);
            this.panel16.TabIndex = 31;
            // 
            // rbPrint_Circuit31_Active
            // 
            this.rbPrint_Circuit31_Active.AutoSize = true;
            this.rbPrint_Circuit31_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Circuit31_Active.Name = "rbPrint_Circuit31_Active";
            this.rbPrint_Circuit31_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Circuit31_Active.TabIndex = 1;
            this.rbPrint_Circuit31_Active.TabStop = true;
            this.rbPrint_Circuit31_Active.Text = "Active";
            this.rbPrint_Circuit31_Active.UseVisualStyleBackColor = true;
            // 
            // rbPrint_Circuit31_All
            // 
            this.rbPrint_Circuit31_All.AutoSize = true;
            this.rbPrint_Circuit31_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Circuit31_All.Name = "rbPrint_Circuit31_All";
            this.rbPrint_Circuit31_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Circuit31_All.TabIndex = 0;
            this.rbPrint_Circuit31_All.TabStop = true;
            this.rbPrint_Circuit31_All.Text = "All";
            this.rbPrint_Circuit31_All.UseVisualStyleBackColor = true;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.rbPrint_Db31_Active);
            this.panel15.Controls.Add(this.rbPrint_Db31_All);
            this.panel15.Location = new System.Drawing.Point(176, 61);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(115, 17);
            this.panel15.TabIndex = 30;
            // 
            // rbPrint_Db31_Active
            // 
            this.rbPrint_Db31_Active.AutoSize = true;
            this.rbPrint_Db31_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Db31_Active.Name = "rbPrint_Db31_Active";
            this.rbPrint_Db31_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Db31_Active.TabIndex = 1;
            this.rbPrint_Db31_Active.TabStop = true;
            this.rbPrint_Db31_Active.Text = "Active";
            this.rbPrint_Db31_Active.UseVisualStyleBackColor = true;
            this.rbPrint_Db31_Active.Click += new System.EventHandler(this.rbPrint_Db31_Active_Click);
            // 
            // rbPrint_Db31_All
            // 
            this.rbPrint_Db31_All.AutoSize = true;
            this.rbPrint_Db31_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Db31_All.Name = "rbPrint_Db31_All";
            this.rbPrint_Db31_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Db31_All.TabIndex = 0;
            this.rbPrint_Db31_All.TabStop = true;
            this.rbPrint_Db31_All.Text = "All";
            this.rbPrint_Db31_All.UseVisualStyleBackColor = true;
            this.rbPrint_Db31_All.Click += new System.EventHandler(this.rbPrint_Db31_All_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Distribution boards";
            // 
            // chkPrintDoc_34
            // 
            this.chkPrintDoc_34.AutoSize = true;
            this.chkPrintDoc_34.Location = new System.Drawing.Point(23, 42);
            this.chkPrintDoc_34.Name = "chkPrintDoc_34";
            this.chkPrintDoc_34.Size = new System.Drawing.Size(75, 17);
            this.chkPrintDoc_34.TabIndex = 6;
            this.chkPrintDoc_34.Text = "For editing";
            this.chkPrintDoc_34.UseVisualStyleBackColor = true;
            this.chkPrintDoc_34.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_31
            // 
            this.chkPrintDoc_31.AutoSize = true;
            this.chkPrintDoc_31.Location = new System.Drawing.Point(23, 19);
            this.chkPrintDoc_31.Name = "chkPrintDoc_31";
            this.chkPrintDoc_31.Size = new System.Drawing.Size(68, 17);
            this.chkPrintDoc_31.TabIndex = 5;
            this.chkPrintDoc_31.Text = "As report";
            this.chkPrintDoc_31.UseVisualStyleBackColor = true;
            this.chkPrintDoc_31.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel14);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.chkPrintDoc_33);
            this.groupBox3.Controls.Add(this.chkPrintDoc_30);
            this.groupBox3.Location = new System.Drawing.Point(6, 101);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(378, 97);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "For distribution boards";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.rbPrint_Db30_Active);
            this.panel14.Controls.Add(this.rbPrint_Db30_All);
            this.panel14.Location = new System.Drawing.Point(176, 61);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(115, 17);
            this.panel14.TabIndex = 30;
            // 
            // rbPrint_Db30_Active
            // 
            this.rbPrint_Db30_Active.AutoSize = true;
            this.rbPrint_Db30_Active.Location = new System.Drawing.Point(50, 0);
            this.rbPrint_Db30_Active.Name = "rbPrint_Db30_Active";
            this.rbPrint_Db30_Active.Size = new System.Drawing.Size(55, 17);
            this.rbPrint_Db30_Active.TabIndex = 1;
            this.rbPrint_Db30_Active.TabStop = true;
            this.rbPrint_Db30_Active.Text = "Active";
            this.rbPrint_Db30_Active.UseVisualStyleBackColor = true;
            // 
            // rbPrint_Db30_All
            // 
            this.rbPrint_Db30_All.AutoSize = true;
            this.rbPrint_Db30_All.Location = new System.Drawing.Point(0, 0);
            this.rbPrint_Db30_All.Name = "rbPrint_Db30_All";
            this.rbPrint_Db30_All.Size = new System.Drawing.Size(36, 17);
            this.rbPrint_Db30_All.TabIndex = 0;
            this.rbPrint_Db30_All.TabStop = true;
            this.rbPrint_Db30_All.Text = "All";
            this.rbPrint_Db30_All.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Distribution boards";
            // 
            // chkPrintDoc_33
            // 
            this.chkPrintDoc_33.AutoSize = true;
            this.chkPrintDoc_33.Location = new System.Drawing.Point(23, 42);
            this.chkPrintDoc_33.Name = "chkPrintDoc_33";
            this.chkPrintDoc_33.Size = new System.Drawing.Size(75, 17);
            this.chkPrintDoc_33.TabIndex = 6;
            this.chkPrintDoc_33.Text = "For editing";
            this.chkPrintDoc_33.UseVisualStyleBackColor = true;
            this.chkPrintDoc_33.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_30
            // 
            this.chkPrintDoc_30.AutoSize = true;
            this.chkPrintDoc_30.Location = new System.Drawing.Point(23, 19);
            this.chkPrintDoc_30.Name = "chkPrintDoc_30";
            this.chkPrintDoc_30.Size = new System.Drawing.Size(68, 17);
            this.chkPrintDoc_30.TabIndex = 5;
            this.chkPrintDoc_30.Text = "As report";
            this.chkPrintDoc_30.UseVisualStyleBackColor = true;
            this.chkPrintDoc_30.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkPrintDoc_32);
            this.groupBox2.Controls.Add(this.chkPrintDoc_29);
            this.groupBox2.Location = new System.Drawing.Point(6, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(378, 76);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "For the installation";
            // 
            // chkPrintDoc_32
            // 
            this.chkPrintDoc_32.AutoSize = true;
            this.chkPrintDoc_32.Location = new System.Drawing.Point(23, 42);
            this.chkPrintDoc_32.Name = "chkPrintDoc_32";
            this.chkPrintDoc_32.Size = new System.Drawing.Size(75, 17);
            this.chkPrintDoc_32.TabIndex = 4;
            this.chkPrintDoc_32.Text = "For editing";
            this.chkPrintDoc_32.UseVisualStyleBackColor = true;
            this.chkPrintDoc_32.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_29
            // 
            this.chkPrintDoc_29.AutoSize = true;
            this.chkPrintDoc_29.Location = new System.Drawing.Point(23, 19);
            this.chkPrintDoc_29.Name = "chkPrintDoc_29";
            this.chkPrintDoc_29.Size = new System.Drawing.Size(68, 17);
            this.chkPrintDoc_29.TabIndex = 3;
            this.chkPrintDoc_29.Text = "As report";
            this.chkPrintDoc_29.UseVisualStyleBackColor = true;
            this.chkPrintDoc_29.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_18
            // 
            this.chkPrintDoc_18.AutoSize = true;
            this.chkPrintDoc_18.Location = new System.Drawing.Point(35, 70);
            this.chkPrintDoc_18.Name = "chkPrintDoc_18";
            this.chkPrintDoc_18.Size = new System.Drawing.Size(151, 17);
            this.chkPrintDoc_18.TabIndex = 2;
            this.chkPrintDoc_18.Text = "Statement of conformance";
            this.chkPrintDoc_18.UseVisualStyleBackColor = true;
            this.chkPrintDoc_18.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_9
            // 
            this.chkPrintDoc_9.AutoSize = true;
            this.chkPrintDoc_9.Location = new System.Drawing.Point(580, 550);
            this.chkPrintDoc_9.Name = "chkPrintDoc_9";
            this.chkPrintDoc_9.Size = new System.Drawing.Size(142, 17);
            this.chkPrintDoc_9.TabIndex = 30;
            this.chkPrintDoc_9.Text = "Verification of installation";
            this.chkPrintDoc_9.UseVisualStyleBackColor = true;
            this.chkPrintDoc_9.Visible = false;
            this.chkPrintDoc_9.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_3
            // 
            this.chkPrintDoc_3.AutoSize = true;
            this.chkPrintDoc_3.Location = new System.Drawing.Point(789, 550);
            this.chkPrintDoc_3.Name = "chkPrintDoc_3";
            this.chkPrintDoc_3.Size = new System.Drawing.Size(169, 17);
            this.chkPrintDoc_3.TabIndex = 31;
            this.chkPrintDoc_3.Text = "Pre- and Final declaration form";
            this.chkPrintDoc_3.UseVisualStyleBackColor = true;
            this.chkPrintDoc_3.Visible = false;
            this.chkPrintDoc_3.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // chkPrintDoc_10
            // 
            this.chkPrintDoc_10.AutoSize = true;
            this.chkPrintDoc_10.Location = new System.Drawing.Point(580, 573);
            this.chkPrintDoc_10.Name = "chkPrintDoc_10";
            this.chkPrintDoc_10.Size = new System.Drawing.Size(176, 17);
            this.chkPrintDoc_10.TabIndex = 32;
            this.chkPrintDoc_10.Text = "Verification of distribution centre";
            this.chkPrintDoc_10.UseVisualStyleBackColor = true;
            this.chkPrintDoc_10.Visible = false;
            this.chkPrintDoc_10.CheckedChanged += new System.EventHandler(this.chkPrintDoc_CheckedChanged);
            // 
            // btnPrintSelAll
            // 
            this.btnPrintSelAll.Location = new System.Drawing.Point(322, 594);
            this.btnPrintSelAll.Name = "btnPrintSelAll";
            this.btnPrintSelAll.Size = new System.Drawing.Size(171, 23);
            this.btnPrintSelAll.TabIndex = 33;
            this.btnPrintSelAll.Text = "Select / deselect all";
            this.btnPrintSelAll.UseVisualStyleBackColor = true;
            this.btnPrintSelAll.Click += new System.EventHandler(this.btnPrintSelAll_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::IxdeDex.Properties.Resources.cancel1;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(408, 623);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(130, 46);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrintOk
            // 
            this.btnPrintOk.Image = global::IxdeDex.Properties.Resources.velg1;
            this.btnPrintOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintOk.Location = new System.Drawing.Point(266, 623);
            this.btnPrintOk.Name = "btnPrintOk";
            this.btnPrintOk.Size = new System.Drawing.Size(130, 46);
            this.btnPrintOk.TabIndex = 35;
            this.btnPrintOk.Text = "OK";
            this.btnPrintOk.UseVisualStyleBackColor = true;
            this.btnPrintOk.Click += new System.EventHandler(this.btnPrintOk_Click);
            // 
            // grpEdok
            // 
            this.grpEdok.Controls.Add(this.pictureBox2);
            this.grpEdok.Controls.Add(this.btnSendEdok);
            this.grpEdok.Location = new System.Drawing.Point(592, 596);
            this.grpEdok.Name = "grpEdok";
            this.grpEdok.Size = new System.Drawing.Size(200, 87);
            this.grpEdok.TabIndex = 36;
            this.grpEdok.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::IxdeDex.Properties.Resources.boligmappa;
            this.pictureBox2.Location = new System.Drawing.Point(7, 15);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(72, 66);
            this.pictureBox2.TabIndex = 37;
            this.pictureBox2.TabStop = false;
            // 
            // btnSendEdok
            // 
            this.btnSendEdok.Location = new System.Drawing.Point(115, 19);
            this.btnSendEdok.Name = "btnSendEdok";
            this.btnSendEdok.Size = new System.Drawing.Size(79, 62);
            this.btnSendEdok.TabIndex = 36;
            this.btnSendEdok.Text = "Send to EDOK";
            this.btnSendEdok.UseVisualStyleBackColor = true;
            this.btnSendEdok.Click += new System.EventHandler(this.btnSendEdok_Click);
            // 
            // chkPrintOrderDb
            // 
            this.chkPrintOrderDb.AutoSize = true;
            this.chkPrintOrderDb.Location = new System.Drawing.Point(322, 560);
            this.chkPrintOrderDb.Name = "chkPrintOrderDb";
            this.chkPrintOrderDb.Size = new System.Drawing.Size(149, 17);
            this.chkPrintOrderDb.TabIndex = 37;
            this.chkPrintOrderDb.Text = "Order by distribution board";
            this.chkPrintOrderDb.UseVisualStyleBackColor = true;
            this.chkPrintOrderDb.Visible = false;
            this.chkPrintOrderDb.Click += new System.EventHandler(this.chkPrintOrderDb_Click);
            // 
            // FebPrintDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 696);
            this.Controls.Add(this.chkPrintOrderDb);
            this.Controls.Add(this.grpEdok);
            this.Controls.Add(this.btnPrintOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrintSelAll);
            this.Controls.Add(this.chkPrintDoc_10);
            this.Controls.Add(this.chkPrintDoc_3);
            this.Controls.Add(this.chkPrintDoc_9);
            this.Controls.Add(this.grp5s);
            this.Controls.Add(this.grpPrintLang);
            this.Controls.Add(this.grpCircuits);
            this.Controls.Add(this.grpFormat);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpUserManuals);
            this.Controls.Add(this.chkPrintDoc_22);
            this.Controls.Add(this.chkPrintDoc_20);
            this.Controls.Add(this.chkPrintDoc_17);
            this.Controls.Add(this.chkPrintDoc_21);
            this.Controls.Add(this.chkPrintDoc_39);
            this.Controls.Add(this.chkPrintDoc_36);
            this.Controls.Add(this.chkPrintDoc_26);
            this.Controls.Add(this.chkPrintDoc_13);
            this.Controls.Add(this.chkPrintDoc_12);
            this.Controls.Add(this.chkPrintDoc_11);
            this.Controls.Add(this.chkPrintDoc_8);
            this.Controls.Add(this.chkPrintDoc_16);
            this.Controls.Add(this.chkPrintDoc_27);
            this.Controls.Add(this.chkPrintDoc_14);
            this.Controls.Add(this.chkPrintDoc_23);
            this.Controls.Add(this.chkPrintDoc_6);
            this.Controls.Add(this.chkPrintDoc_28);
            this.Controls.Add(this.chkPrintDoc_5);
            this.Controls.Add(this.chkPrintDoc_19);
            this.Controls.Add(this.chkPrintDoc_37);
            this.Controls.Add(this.chkPrintDoc_2);
            this.Controls.Add(this.chkPrintDoc_38);
            this.Controls.Add(this.chkPrintDoc_1);
            this.Controls.Add(this.chkPrintDoc_4);
            this.Controls.Add(this.chkPrintDoc_15);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(996, 735);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(447, 735);
            this.Name = "FebPrintDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select document";
            this.Load += new System.EventHandler(this.FebPrintDlg_Load);
            this.grpUserManuals.ResumeLayout(false);
            this.grpUserManuals.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpFormat.ResumeLayout(false);
            this.grpFormat.PerformLayout();
            this.grpCircuits.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.grpPrintLang.ResumeLayout(false);
            this.grpPrintLang.PerformLayout();
            this.grp5s.ResumeLayout(false);
            this.grp5s.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpChkListRpt.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpEdok.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// Designer fields. The number in each chkPrintDoc name is the document number used by
        /// chkPrintCheckBoxes, the print-order arrays and the WritePrintXml switch.
        /// </summary>
        private CheckBox chkPrintDoc_15;
        private CheckBox chkPrintDoc_4;
        private CheckBox chkPrintDoc_1;
        private CheckBox chkPrintDoc_38;
        private CheckBox chkPrintDoc_2;
        private CheckBox chkPrintDoc_37;
        private CheckBox chkPrintDoc_19;
        private CheckBox chkPrintDoc_5;
        private CheckBox chkPrintDoc_28;
        private CheckBox chkPrintDoc_6;
        private CheckBox chkPrintDoc_23;
        private CheckBox chkPrintDoc_14;
        private CheckBox chkPrintDoc_27;
        private CheckBox chkPrintDoc_16;
        private CheckBox chkPrintDoc_8;
        private CheckBox chkPrintDoc_11;
        private CheckBox chkPrintDoc_12;
        private CheckBox chkPrintDoc_13;
        private CheckBox chkPrintDoc_26;
        private CheckBox chkPrintDoc_36;
        private CheckBox chkPrintDoc_39;
        private CheckBox chkPrintDoc_21;
        private CheckBox chkPrintDoc_17;
        private CheckBox chkPrintDoc_20;
        private CheckBox chkPrintDoc_22;
        private GroupBox grpUserManuals;
        private CheckBox chkPrintDoc_24;
        private CheckBox chkPrintDoc_35;
        private CheckBox chkPrintDoc_25;
        private GroupBox groupBox1;
        private RadioButton rbPrint_Db2_Active;
        private RadioButton rbPrint_Db2_All;
        private RadioButton rbPrint_Db37_Active;
        private RadioButton rbPrint_Db37_All;
        private RadioButton rbPrint_Db5_Active;
        private RadioButton rbPrint_Db5_All;
        private RadioButton rbPrint_Db28_Active;
        private RadioButton rbPrint_Db28_All;
        private RadioButton rbPrint_Db6_Active;
        private RadioButton rbPrint_Db6_All;
        private RadioButton rbPrint_Db23_Active;
        private RadioButton rbPrint_Db23_All;
        private RadioButton rbPrint_Db14_Active;
        private RadioButton rbPrint_Db14_All;
        private RadioButton rbPrint_Db27_Active;
        private RadioButton rbPrint_Db27_All;
        private RadioButton rbPrint_Db16_Active;
        private RadioButton rbPrint_Db16_All;
        private RadioButton rbPrint_Db8_Active;
        private RadioButton rbPrint_Db8_All;
        private Panel panel1;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private GroupBox grpFormat;
        private RadioButton rbPrint_A0;
        private RadioButton rbPrint_A1;
        private RadioButton rbPrint_A2;
        private RadioButton rbPrint_A3;
        private RadioButton rbPrint_A4;
        private GroupBox grpCircuits;
        private GroupBox grpPrintLang;
        private RadioButton rbPrint_Lang_Swe;
        private RadioButton rbPrint_Lang_Nor;
        private RadioButton rbPrint_Lang_Fin;
        private RadioButton rbPrint_Lang_Eng;
        private RadioButton rbPrint_Lang_Dan;
        private Panel panel11;
        private RadioButton rbPrint_Circuit6_Active;
        private RadioButton rbPrint_Circuit6_All;
        private Panel panel12;
        private RadioButton rbPrint_Circuit14_Active;
        private RadioButton rbPrint_Circuit14_All;
        private GroupBox grp5s;
        private CheckBox chkPrintDoc_18;
        private GroupBox grpChkListRpt;
        private CheckBox chkPrintDoc_7;
        private PictureBox pictureBox1;
        private Panel panel13;
        private RadioButton rbPrint_Db7_Active;
        private RadioButton rbPrint_Db7_All;
        private Label lblDBboards1;
        private GroupBox groupBox2;
        private CheckBox chkPrintDoc_32;
        private CheckBox chkPrintDoc_29;
        private GroupBox groupBox3;
        private Panel panel14;
        private RadioButton rbPrint_Db30_Active;
        private RadioButton rbPrint_Db30_All;
        private Label label2;
        private CheckBox chkPrintDoc_33;
        private CheckBox chkPrintDoc_30;
        private GroupBox groupBox4;
        private Panel panel15;
        private RadioButton rbPrint_Db31_Active;
        private RadioButton rbPrint_Db31_All;
        private Label label3;
        private CheckBox chkPrintDoc_34;
        private CheckBox chkPrintDoc_31;
        private Label label4;
        private Panel panel16;
        private RadioButton rbPrint_Circuit31_Active;
        private RadioButton rbPrint_Circuit31_All;
        private CheckBox chkPrintDoc_9;
        private CheckBox chkPrintDoc_3;
        private CheckBox chkPrintDoc_10;
        private FebButton btnPrintSelAll;
        private FebButton btnCancel;
        private FebButton btnPrintOk;
        private GroupBox grpEdok;
        private FebButton btnSendEdok;
        private PictureBox pictureBox2;
        private CheckBox chkPrintOrderDb;
        #endregion

        /// <summary>
        /// ePaperSize and eCountry are written by the format and language radio handlers and by
        /// Load. They are read when each master item and the print codes are built.
        /// </summary>
        private PrintSizeEnum ePaperSize { get; set; }
        private CountryEnum eCountry { get; set; }
        /// <summary>
        /// Set in Load from the UI language. The print and send paths compute their own codes from
        /// eCountry instead.
        /// </summary>
        public int iPrintLanguage { get; set; }
        /// <summary>
        /// Running count of checked document boxes kept by chkPrintDoc_CheckedChanged. It starts at
        /// 0, OK is enabled only while it is above 0, and it decides which paper sizes are offered.
        /// </summary>
        public int NumberOfDocuments { get; set; }
        public int iFormatSelected { get; set; }
        public int iPrintFormatSelect { get; set; }
    }
}
