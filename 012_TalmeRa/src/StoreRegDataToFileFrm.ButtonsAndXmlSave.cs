/*
 * Runs the register dump dialog. The user picks a file, sees how many records of each category it
 * holds, chooses which categories to include, then starts or cancels the background job that
 * writes the XML dump. btnSel_Click chooses the target or source file. In load mode it reads the
 * dump as plain XML, as the old binary layout or as the current format, and fills column 2 with
 * per-category counts, partly through FillCountersFromRegFile. btnStart_Click zeroes the result
 * columns, locks the buttons and starts backgroundWorker1. SaveDumpToXml takes the worker's
 * DoWorkEventArgs, checks CancellationPending between sections and marshals UI updates with
 * Invoke; btnClose_Click raises that flag through CancelAsync. The handlers share the fields
 * strPath, XmlDumpDoc, FileVersion and bSelectedAll and the SavingData, Backup and
 * FindingInstances flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FebUtil.Entities;
using Version = System.Version;
using MelmeVik;
using FebUtil.Entities.BaseClasses;
using SolreRen;
using System.Xml.Linq;
using FebUtil.Operations;
using FebGui.WinForms;

namespace TalmeRa
{
    public partial class StoreRegDataToFileFrm : FebDokBaseForm
    {
        /// <summary>
        /// Lets the user choose the dump file. In save mode it only records the target and clears
        /// the result column. In load mode it also reads the file, fills column 2 with the counts
        /// found and preselects the categories.
        /// </summary>
        private void btnSel_Click(object sender, EventArgs e)
        {
            // Captured before strPath is overwritten below, so the save dialog proposes the
            // previously chosen file name.
            string strOldFileName = strPath;
            // Dropping the previous document and status here means an earlier file's data is gone
            // even if the dialog is cancelled.
            XmlDumpDoc = null;
            txtMessage.StringValue = "";
            txtMessage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            if (SavingData)
            {
                //Show file dialog for save data
                SaveFileDialog SaveFileDlg = new SaveFileDialog();
                // strPath holds the full path of the last chosen file, because it is set from
                // FileName after each successful dialog.
                SaveFileDlg.InitialDirectory = strPath;
                SaveFileDlg.FileName = strOldFileName;
                SaveFileDlg.DefaultExt = "frg";
                SaveFileDlg.AddExtension = true;
                SaveFileDlg.Filter = FebText.GetRCString("IDS_FEBDOK_FILE_FILTER_REGDUMP");
                // The installation result field is switched back to integer display before it is
                // zeroed below.
                txt4_3Inst.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;

                if (SaveFileDlg.ShowDialog() == DialogResult.OK)
                {
                    txtFileName.StringValue = SaveFileDlg.FileName;
                    strPath = SaveFileDlg.FileName;
                    // Start becomes usable only once a non-empty file name is in the text box.
                    btnStart.Enabled = txtFileName.TextLength > 0;
                    // Column 3 shows the result of a run, so it is zeroed for the newly chosen
                    // target and no earlier counts appear next to it.
                    txt1_3Address.IntegerValue = 0;
                    txt2_3Order.IntegerValue = 0;
                    txt3_3Proj.IntegerValue = 0;
                    txt4_3Inst.IntegerValue = 0;
                    txt5_3User.IntegerValue = 0;
                    txt6_3Cable.IntegerValue = 0;
                    txt7_3Busbar.IntegerValue = 0;
                    txt8_3ProtDev.IntegerValue = 0;
                    txt9_3PdTable.IntegerValue = 0;
                    txt10_3Trafo.IntegerValue = 0;
                    txt11_3Gen.IntegerValue = 0;
                    txt12_3Ups.IntegerValue = 0;
                    txt13_3Isaf.IntegerValue = 0;
                    txt14_3ConfSt.IntegerValue = 0;
                    txt15_3BsCert.IntegerValue = 0;
                }
            }
            else
            {
                //Show file dialog for load data
                OpenFileDialog SaveFileDlg = new OpenFileDialog();
                SaveFileDlg.InitialDirectory = strPath;
                SaveFileDlg.AddExtension = true;
                // The developer checkbox switches the open dialog to plain .xml files; otherwise
                // the resource-defined dump filter and the frg extension are used.
                if (chkDevModeSaveAsXml.Checked)
                {
                    SaveFileDlg.DefaultExt = "xml";
                    SaveFileDlg.Filter = @"Febdok files (*.xml)|*.xml";
                }
                else
                {
                    SaveFileDlg.DefaultExt = "frg";
                    SaveFileDlg.Filter = FebText.GetRCString("IDS_FEBDOK_FILE_FILTER_REGDUMP");
                }

                if (SaveFileDlg.ShowDialog() == DialogResult.OK)
                {
                    // Column 2 shows what the chosen file contains and only becomes visible once a
                    // file has been accepted.
                    lblHead2.Visible = true;
                    panelCol2.Visible = true;
                    txtFileName.StringValue = SaveFileDlg.FileName;
                    strPath = SaveFileDlg.FileName;
                    // strErrMessage starts empty and is only filled by reference from
                    // GetFebDokRegisterDumpXmlDocument. It decides the message colour and whether
                    // the interim status text is cleared at the end.
                    string strErrMessage = "";

                    //Show Statistik for opening file
                    txtMessage.StringValue = FebText.GetRCString("IDS_REGDUMP_16");
                    txtMessage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;

                    if (chkDevModeSaveAsXml.Checked)
                    {
                        // XDocument.Load parses the whole file; malformed XML makes Load raise an
                        // XmlException, and there is no try block in this handler.
                        XmlDumpDoc = XDocument.Load(strPath);

                        if (XmlDumpDoc != null)
                        {
                            FillCountersFromRegFile(XmlDumpDoc);
                        }
                    }
                    else
                    {
                        // Old-format dumps are not turned into an XDocument; their per-category
                        // counts are read straight from the file into an array.
                        if (FebDokFile.IsFebDokRegisterDumpOld(strPath))
                        {
                            PlantFileBinaryReader plantFileBinaryReader = new PlantFileBinaryReader();
                            int[] contentsOfRegFile = ReadRegistryBinaryFileListOfContent(strPath);

                            if (!string.IsNullOrWhiteSpace(strErrMessage))
                            {
                                txtMessage.StringValue = strErrMessage;
                                int NoOfDumpData = 0;
                                foreach (int tmpSaved in contentsOfRegFile)
                                {
                                    NoOfDumpData += tmpSaved;
                                }
                                if (NoOfDumpData > 0) // negativ text and yellow background
                                {
                                    txtMessage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
                                }
                                else // negativ text and red background
                                {
                                    txtMessage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Red;
                                    btnClose.Enabled = true;
                                    return;
                                }

                            }
                            // The array is read by position: index 0 feeds Address, 1 Order, and
                            // so on up to index 14 for BsCert. It must therefore hold at least 15
                            // entries.
                            txt1_2Address.IntegerValue = contentsOfRegFile[0];
                            txt2_2Order.IntegerValue = contentsOfRegFile[1];
                            txt3_2Proj.IntegerValue = contentsOfRegFile[2];
                            txt4_2Inst.IntegerValue = contentsOfRegFile[3];
                            txt5_2User.IntegerValue = contentsOfRegFile[4];
                            txt6_2Cable.IntegerValue = contentsOfRegFile[5];
                            txt7_2Busbar.IntegerValue = contentsOfRegFile[6];
                            txt8_2ProtDev.IntegerValue = contentsOfRegFile[7];
                            txt9_2PdTable.IntegerValue = contentsOfRegFile[8];
                            txt10_2Trafo.IntegerValue = contentsOfRegFile[9];
                            txt11_2Gen.IntegerValue = contentsOfRegFile[10];
                            txt12_2Ups.IntegerValue = contentsOfRegFile[11];
                            txt13_2Isaf.IntegerValue = contentsOfRegFile[12];
                            txt14_2ConfSt.IntegerValue = contentsOfRegFile[13];
                            txt15_2BsCert.IntegerValue = contentsOfRegFile[14];
                        }
                        else
                        {
                            // Current-format dumps are converted to an XDocument. Through its ref
                            // arguments the call also returns an error text, the file's version
                            // and FilePositionOfInstallationFiles, and the Backup flag is passed
                            // in.
                            XmlDumpDoc = FebDokFile.GetFebDokRegisterDumpXmlDocument(strPath, ref strErrMessage, Backup, ref FileVersion, ref FilePositionOfInstallationFiles);
                            if (!string.IsNullOrWhiteSpace(strErrMessage))
                            {
                                txtMessage.StringValue = strErrMessage;
                                // An error with no document means nothing usable was read, so the
                                // message turns red, Close is re-enabled and the handler stops
                                // before buttons and selections are set up.
                                if (XmlDumpDoc == null) // without any imported data red background
                                {
                                    txtMessage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Red;
                                    btnClose.Enabled = true;
                                    return;
                                }
                                else // with imported data yellow background
                                {
                                    // An error together with a document means only part of the
                                    // data could be read; the warning stays yellow and processing
                                    // continues with that document.
                                    txtMessage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
                                }
                            }

                            if (XmlDumpDoc != null)
                            {
                                FillCountersFromRegFile(XmlDumpDoc);
                            }
                        }
                    }
                    // CheckButtons runs only after column 2 has its counts.
                    CheckButtons();
                    if (Backup)
                    {
                        // btnSelAll_Click ignores its sender and just toggles bSelectedAll. So if
                        // the flag was false it becomes true and every enabled category box is
                        // checked, but if it was already true the boxes end up unchecked.
                        btnSelAll_Click("Backup", EventArgs.Empty);
                        btnStart.Enabled = true;
                    }
                    else
                    {
                        btnSelAll_Click("Import", EventArgs.Empty);
                        // Only the import branch re-enables Select All here; in the backup branch
                        // its Enabled state is left unchanged.
                        btnSelAll.Enabled = true;
                        btnStart.Enabled = true;
                    }

                    // With no error text, the interim file-check message set above is removed so
                    // the field ends up empty.
                    if (string.IsNullOrWhiteSpace(strErrMessage))
                    {
                        txtMessage.StringValue = ""; // No error so delete the Check File Message
                    }
                }
            }
        }

        /// <summary>
        /// Reads a register dump document and writes one count per category into the column 2
        /// fields. It also sets FileVersion and strPurpose from the header, which is why it must
        /// run before any code that needs those values.
        /// </summary>
        private void FillCountersFromRegFile(XDocument XmlDoc)
        {
            if (XmlDoc != null)
            {

                XElement febDokRegister = XmlDoc.Element("FebDokRegister");
                // The root must be named exactly FebDokRegister; otherwise the method returns and
                // leaves all counters and header fields as they were.
                if (febDokRegister == null)
                {
                    return;
                }

                // Date and LicenseNumber are read here but their results are discarded; only
                // Version and Purpose are kept.
                string version = FebDokPlantXml.LoadObjectFromXml(febDokRegister, "", "Version");
                FebDokPlantXml.LoadObjectFromXml(febDokRegister, "", "Date");
                FebDokPlantXml.LoadObjectFromXml(febDokRegister, "", "LicenseNumber");
                strPurpose = FebDokPlantXml.LoadObjectFromXml(febDokRegister, "", "Purpose");
                // The Version constructor needs two to four dot-separated integer parts; an empty
                // or malformed Version text throws here and none of the counters below are
                // updated.
                FileVersion = new Version(version);


                // Each category follows the same pattern. Elements() counts only direct children
                // with the exact item name, so an AddressList holding three Address elements gives
                // 3. A missing list element gives 0, and so does an empty one.
                XElement Addresses = febDokRegister.Element("AddressList");
                if (Addresses != null)
                {
                    IEnumerable<XElement> AddressList = Addresses.Elements("Address");
                    txt1_2Address.IntegerValue = AddressList.Count();
                }
                else
                {
                    txt1_2Address.IntegerValue = 0;
                }

                XElement Orders = febDokRegister.Element("OrderList");
                if (Orders != null)
                {
                    IEnumerable<XElement> OrderList = Orders.Elements("Order");
                    txt2_2Order.IntegerValue = OrderList.Count();
                }
                else
                {
                    txt2_2Order.IntegerValue = 0;
                }

                XElement ProDevs = febDokRegister.Element("ProtectiveDeviceList");
                if (ProDevs != null)
                {
                    IEnumerable<XElement> ProtDevList = ProDevs.Elements("ProtectiveDevice");
                    txt8_2ProtDev.IntegerValue = ProtDevList.Count();
                }
                else
                {
                    txt8_2ProtDev.IntegerValue = 0;
                }

                XElement Users = febDokRegister.Element("UserList");
                if (Users != null)
                {
                    IEnumerable<XElement> UserList = Users.Elements("User");
                    txt5_2User.IntegerValue = UserList.Count();
                }
                else
                {
                    txt5_2User.IntegerValue = 0;
                }

                XElement Cables = febDokRegister.Element("CableList");
                if (Cables != null)
                {
                    IEnumerable<XElement> CableList = Cables.Elements("Cable");
                    txt6_2Cable.IntegerValue = CableList.Count();
                }
                else
                {
                    txt6_2Cable.IntegerValue = 0;
                }

                XElement Busbars = febDokRegister.Element("BusbarList");
                if (Busbars != null)
                {
                    IEnumerable<XElement> BusbarList = Busbars.Elements("Busbar");
                    txt7_2Busbar.IntegerValue = BusbarList.Count();
                }
                else
                {
                    txt7_2Busbar.IntegerValue = 0;
                }

                XElement Transformers = febDokRegister.Element("TransformerList");
                if (Transformers != null)
                {
                    IEnumerable<XElement> TransformerList = Transformers.Elements("Transformer");
                    txt10_2Trafo.IntegerValue = TransformerList.Count();
                }
                else
                {
                    txt10_2Trafo.IntegerValue = 0;
                }

                XElement Generators = febDokRegister.Element("GeneratorList");
                if (Generators != null)
                {
                    IEnumerable<XElement> GeneratorList = Generators.Elements("Generator");
                    txt11_2Gen.IntegerValue = GeneratorList.Count();
                }
                else
                {
                    txt11_2Gen.IntegerValue = 0;
                }

                XElement UpsDevs = febDokRegister.Element("UpsList");
                if (UpsDevs != null)
                {
                    IEnumerable<XElement> UpsList = UpsDevs.Elements("Ups");
                    txt12_2Ups.IntegerValue = UpsList.Count();
                }
                else
                {
                    txt12_2Ups.IntegerValue = 0;
                }

                // BS 7671 certificates feed column 15 and conformity declarations feed column 14,
                // although they are read in the opposite order.
                XElement BS7671Certificates = febDokRegister.Element("Bs7671CertificateList");
                if (BS7671Certificates != null)
                {
                    IEnumerable<XElement> BS7671CertList = BS7671Certificates.Elements("Bs7671Certificate");
                    txt15_2BsCert.IntegerValue = BS7671CertList.Count();
                }
                else
                {
                    txt15_2BsCert.IntegerValue = 0;
                }

                XElement ConformityStatements = febDokRegister.Element("DeclarationOfConformanceList");
                if (ConformityStatements != null)
                {
                    IEnumerable<XElement> ConformityStatementList = ConformityStatements.Elements("DeclarationOfConformance");
                    txt14_2ConfSt.IntegerValue = ConformityStatementList.Count();
                }
                else
                {
                    txt14_2ConfSt.IntegerValue = 0;
                }

                XElement Isafs = febDokRegister.Element("IsafList");
                if (Isafs != null)
                {
                    IEnumerable<XElement> IsafList = Isafs.Elements("Isaf");
                    txt13_2Isaf.IntegerValue = IsafList.Count();
                }
                else
                {
                    txt13_2Isaf.IntegerValue = 0;
                }

                // Installations and projects are read last. Each block writes its own field
                // independently, so the order of the blocks does not affect the result.
                XElement Installations = febDokRegister.Element("InstallationList");
                if (Installations != null)
                {
                    IEnumerable<XElement> InstallationList = Installations.Elements("Installation");
                    txt4_2Inst.IntegerValue = InstallationList.Count();
                }
                else
                {
                    txt4_2Inst.IntegerValue = 0;
                }

                XElement Projects = febDokRegister.Element("ProjectList");
                if (Projects != null)
                {
                    IEnumerable<XElement> ProjectList = Projects.Elements("Project");
                    txt3_2Proj.IntegerValue = ProjectList.Count();
                }
                else
                {
                    txt3_2Proj.IntegerValue = 0;
                }
            }
        }

        /// <summary>
        /// Toggles between selecting and clearing every category, keeping the current mode in
        /// bSelectedAll so the next call does the opposite.
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            //Select or deselect all checkboxes
            if (!bSelectedAll)
            {
                bSelectedAll = true;
            }
            else
            {
                bSelectedAll = false;
            }
            // Only enabled boxes are changed; a disabled category keeps whatever check state it
            // had, whichever way the toggle went.
            if (chk1Address.Enabled)
            {
                chk1Address.Checked = bSelectedAll;
            }
            if (chk2Order.Enabled)
            {
                chk2Order.Checked = bSelectedAll;
            }
            if (chk3Proj.Enabled)
            {
                chk3Proj.Checked = bSelectedAll;
            }
            if (chk4Inst.Enabled)
            {
                chk4Inst.Checked = bSelectedAll;
            }
            if (chk5User.Enabled)
            {
                chk5User.Checked = bSelectedAll;
            }
            if (chk6Cable.Enabled)
            {
                chk6Cable.Checked = bSelectedAll;
            }
            if (chk7Busbar.Enabled)
            {
                chk7Busbar.Checked = bSelectedAll;
            }
            if (chk8ProtDev.Enabled)
            {
                chk8ProtDev.Checked = bSelectedAll;
            }
            if (chk9PdTable.Enabled)
            {
                chk9PdTable.Checked = bSelectedAll;
            }
            if (chk10Trafo.Enabled)
            {
                chk10Trafo.Checked = bSelectedAll;
            }
            if (chk11Gen.Enabled)
            {
                chk11Gen.Checked = bSelectedAll;
            }
            if (chk12Ups.Enabled)
            {
                chk12Ups.Checked = bSelectedAll;
            }
            if (chk13Isaf.Enabled)
            {
                chk13Isaf.Checked = bSelectedAll;
            }
            if (chk14ConfSt.Enabled)
            {
                chk14ConfSt.Checked = bSelectedAll;
            }
            if (chk15BsCert.Enabled)
            {
                chk15BsCert.Checked = bSelectedAll;
            }
        }

        /// <summary>
        /// Prepares the result columns and hands the actual save or load to backgroundWorker1.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // The installation result field is returned to integer display before it is zeroed, as
            // in btnSel_Click.
            txt4_3Inst.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            txt1_3Address.IntegerValue = 0;
            txt2_3Order.IntegerValue = 0;
            txt3_3Proj.IntegerValue = 0;
            txt4_3Inst.IntegerValue = 0;
            txt5_3User.IntegerValue = 0;
            txt6_3Cable.IntegerValue = 0;
            txt7_3Busbar.IntegerValue = 0;
            txt8_3ProtDev.IntegerValue = 0;
            txt9_3PdTable.IntegerValue = 0;
            txt10_3Trafo.IntegerValue = 0;
            txt11_3Gen.IntegerValue = 0;
            txt12_3Ups.IntegerValue = 0;
            txt13_3Isaf.IntegerValue = 0;
            txt14_3ConfSt.IntegerValue = 0;
            txt15_3BsCert.IntegerValue = 0;

            //Call BackgroundWorker
            if (SavingData) // Save dump file
            {
                // Saving produces one result column, so only column 3 is shown.
                lblHead3.Visible = true;
                panelCol3.Visible = true;
            }
            else // load dump file
            {
                // Loading reports into three columns (3, 4 and 5), so all of them are zeroed and
                // then made visible.
                txt1_4Address.IntegerValue = 0;
                txt2_4Order.IntegerValue = 0;
                txt3_4Proj.IntegerValue = 0;
                txt4_4Inst.IntegerValue = 0;
                txt5_4User.IntegerValue = 0;
                txt6_4Cable.IntegerValue = 0;
                txt7_4Busbar.IntegerValue = 0;
                txt8_4ProtDev.IntegerValue = 0;
                txt9_4PdTable.IntegerValue = 0;
                txt10_4Trafo.IntegerValue = 0;
                txt11_4Gen.IntegerValue = 0;
                txt12_4Ups.IntegerValue = 0;
                txt13_4Isaf.IntegerValue = 0;
                txt14_4ConfSt.IntegerValue = 0;
                txt15_4BsCert.IntegerValue = 0;

                txt1_5Address.IntegerValue = 0;
                txt2_5Order.IntegerValue = 0;
                txt3_5Proj.IntegerValue = 0;
                txt4_5Inst.IntegerValue = 0;
                txt5_5User.IntegerValue = 0;
                txt6_5Cable.IntegerValue = 0;
                txt7_5Busbar.IntegerValue = 0;
                txt8_5ProtDev.IntegerValue = 0;
                txt9_5PdTable.IntegerValue = 0;
                txt10_5Trafo.IntegerValue = 0;
                txt11_5Gen.IntegerValue = 0;
                txt12_5Ups.IntegerValue = 0;
                txt13_5Isaf.IntegerValue = 0;
                txt14_5ConfSt.IntegerValue = 0;
                txt15_5BsCert.IntegerValue = 0;

                lblHead3.Visible = true;
                panelCol3.Visible = true;
                lblHead4.Visible = true;
                panelCol4.Visible = true;
                lblHead5.Visible = true;
                panelCol5.Visible = true;
            }
            // All four buttons stay disabled until other code turns them back on. The failure path
            // of SaveDumpToXml re-enables Close, for example.
            btnClose.Enabled = false; // User cannot close the Form until Job is finished
            btnSel.Enabled = false;
            btnSelAll.Enabled = false;
            btnStart.Enabled = false;
            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so the
            // IsBusy guard turns a second start into a no-op.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Closes the form, or requests cancellation first if a background job is running. A load
        /// running as a backup is the one case that leaves the form open.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy) // Async Job is running 
            {
                // The FindingInstances check comes first, so it wins over the save and load modes
                // below.
                if (FindingInstances)
                {
                    // CancelAsync only sets CancellationPending; the worker stops at its next
                    // check. The form closes at once with Cancel as its result.
                    backgroundWorker1.CancelAsync();
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.Close();
                    return;
                }
                // User want to Save the data to the spezified file
                if (SavingData) 
                {
                    backgroundWorker1.CancelAsync();
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.Close();
                }
                else // User want loadthe data from the spezified file
                {
                    // A running backup is not cancelled. DialogResult None keeps a modal form
                    // open, so the user has to wait for the job to finish.
                    if (Backup) // Backup the actual data to the spezified file
                    {
                        // Do not enable the close buttom until Closing
                        this.DialogResult = System.Windows.Forms.DialogResult.None;
                    }
                    else // Import the data into the database
                    {
                        backgroundWorker1.CancelAsync();
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
            else
            {
                // With no job running, the form closes with whatever DialogResult it already had.
                this.Close();
            }
        }

        /// <summary>
        /// Builds the dump as an XElement tree, one section per checked category, and stops between
        /// sections when cancellation is requested. Addresses collected along the way are written
        /// last, and the tree is then handed to SaveFebDokRegisterDumpToFile. Returns that call's
        /// result, or false on cancellation or on any exception.
        /// </summary>
        private bool SaveDumpToXml(DoWorkEventArgs e, string savePath, bool backup, bool saveAsXml)
        {
            try
            {
                // Save the date of tke dump into XML 
                XElement febDokRegister = new XElement("FebDokRegister");
                // These header values (Version, Date, LicenseNumber, Purpose) are the same ones
                // FillCountersFromRegFile reads back when the dump is loaded.
                FebDokPlantXml.SaveObjectToXml(febDokRegister, FebDokVersionInfo.FebDokVersion, "Version");
                // The time part uses dots rather than colons, as in "HH.mm.ss".
                FebDokPlantXml.SaveObjectToXml(febDokRegister, DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss"), "Date");
                FebDokPlantXml.SaveObjectToXml(febDokRegister, FebDokInstance.Licensee.Organization.LicenseNumber, "LicenseNumber");
                // Purpose is taken from the Backup field; the backup parameter is only passed on
                // to SaveFebDokRegisterDumpToFile.
                if (Backup)
                {
                    FebDokPlantXml.SaveObjectToXml(febDokRegister, "Backup", "Purpose");
                }
                else
                {
                    FebDokPlantXml.SaveObjectToXml(febDokRegister, "RegisterDump", "Purpose");
                }

                // AddressList stays null when the full address list is saved at once. Otherwise it
                // is an empty list that the later Save calls receive, and it is written only if it
                // has entries by the end.
                List<IAddress> AddressList = null;
                // All addresses, contact persons and projects are loaded once into dictionaries
                // keyed by ID for lookups. A duplicate ID makes ToDictionary throw
                // ArgumentException, which lands in the catch below.
                var tmpAddressList = this._ureg.Addresses.FindAll().ToDictionary(a => a.ID, a => a);
                var tmpCPList = this._ureg.ContactPersons.FindAll().ToDictionary(a => a.ID, a => a);
                var tmpProjectList = this._ureg.Projects.FindAll().ToDictionary(a => a.ID, a => a);
                // Address2ID links the address to the position inside AddressList
                Dictionary<int, string> Address2ID = new Dictionary<int, string>();

                // With addresses selected, every address is written here and AddressList remains
                // null.
                if (chk1Address.Checked) // Address-Liste
                {
                    SaveAddress(febDokRegister, tmpAddressList, tmpCPList, null);
                }
                else
                {
                    // if upper folder isn't in list deliver installations based order to Angestellte
                    AddressList = new List<IAddress>();
                }

                // Setting e.Cancel lets the worker's completion report the run as cancelled.
                // Returning false here means the half-built tree is never written to a file.
                if (backgroundWorker1.CancellationPending)
                {
                    // evelueate user request for cancel
                    e.Cancel = true;
                    return false;
                }

                if (chk2Order.Checked)
                {
                    // Order List: id = string, comment = string; can be linked by the installation
                    SaveOrder(febDokRegister, AddressList, tmpAddressList, tmpCPList);
                }

                if (backgroundWorker1.CancellationPending)
                {
                    // evelueate user request for cancel
                    e.Cancel = true;
                    return false;
                }

                // With projects selected, all projects are written first. Installations then get a
                // null project list, since no project subset needs collecting.
                if (chk3Proj.Checked)
                {
                    SaveProject(febDokRegister, tmpProjectList, null);
                    if (chk4Inst.Checked)
                    {
                        SaveInst(febDokRegister, null, AddressList, tmpProjectList, tmpAddressList, tmpCPList, ref Address2ID);
                    }
                }
                else
                {
                    if (chk4Inst.Checked)
                    {
                        // if upper folder isn't in list deliver installations based projects to own Project list
                        List<IProject> InstProjectList = new List<IProject>();
                        // Without projects selected, InstProjectList is handed to SaveInst. If it
                        // comes back non-empty, it is written as a project section after the
                        // installations, so this order has to stay.
                        SaveInst(febDokRegister, InstProjectList, AddressList, tmpProjectList,
                                    tmpAddressList, tmpCPList, ref Address2ID);
                        if (InstProjectList.Count > 0)
                        {
                            SaveProject(febDokRegister, tmpProjectList, InstProjectList);
                        }
                    }
                }

                if (backgroundWorker1.CancellationPending)
                {
                    // evelueate user request for cancel
                    e.Cancel = true;
                    return false;
                }

                if (chk5User.Checked) // Benutzer-Liste
                {
                    SaveUser(febDokRegister);
                }

                if (backgroundWorker1.CancellationPending)
                {
                    // evelueate user request for cancel
                    e.Cancel = true;
                    return false;
                }

                if (chk6Cable.Checked) // Kabel-Liste
                {
                    SaveCable(febDokRegister);
                }

                if (backgroundWorker1.CancellationPending)
                {
                    // evelueate user request for cancel
                    e.Cancel = true;
                    return false;
                }

                if (chk7Busbar.Checked) // Sammelschienen-Liste
                {
                    SaveBusbar(febDokRegister);
                }

                if (backgroundWorker1.CancellationPending)
                {
                    // evelueate user request for cancel
                    e.Cancel = true;
                    return false;
                }

                if (chk8ProtDev.Checked) // Schutzgeräte-Liste
                {
                    SaveProtDev(febDokRegister);
                }

                if (backgroundWorker1.CancellationPending)
                {
                    // evelueate user request for cancel
                    e.Cancel = true;
                    return false;
                }

                if (chk9PdTable.Checked)// Schutzgeräte-Tabelle
                {
                    SavePdTable(febDokRegister);
                }

                if (backgroundWorker1.CancellationPending)
                {
                    // evelueate user request for cancel
                    e.Cancel = true;
                    return false;
                }

                if (chk10Trafo.Checked)// Transformatoren-Liste
                {
                    SaveTrafo(febDokRegister);
                }

                if (backgroundWorker1.CancellationPending)
                {
                    // evelueate user request for cancel
                    e.Cancel = true;
                    return false;
                }

                if (chk11Gen.Checked) // Generatoren-Liste
                {
                    SaveGen(febDokRegister);
                }

                if (backgroundWorker1.CancellationPending)
                {
                    // evelueate user request for cancel
                    e.Cancel = true;
                    return false;
                }

                if (chk12Ups.Checked) // USV-Liste
                {
                    SaveUps(febDokRegister);
                }


                if (backgroundWorker1.CancellationPending)
                {
                    // evelueate user request for cancel
                    e.Cancel = true;
                    return false;
                }

                // Isaf, conformity and BS 7671 sections, like orders, receive AddressList and the
                // address and contact-person dictionaries along with the tree.
                if (chk13Isaf.Checked)  // Isaf-Liste
                {
                    SaveIsaf(febDokRegister, AddressList, tmpAddressList, tmpCPList);
                }

                if (backgroundWorker1.CancellationPending)
                {
                    // evelueate user request for cancel
                    e.Cancel = true;
                    return false;
                }

                if (chk14ConfSt.Checked) // Erklärung-Konformität-Liste
                {
                    SaveConfStatements(febDokRegister, AddressList, tmpAddressList, tmpCPList);
                }

                if (backgroundWorker1.CancellationPending)
                {
                    // evelueate user request for cancel
                    e.Cancel = true;
                    return false;
                }

                if (chk15BsCert.Checked) // BS7671-Zertifikat-Liste
                {
                    SaveBsCert(febDokRegister, AddressList, tmpAddressList, tmpCPList);
                }

                if (backgroundWorker1.CancellationPending)
                {
                    // evelueate user request for cancel
                    e.Cancel = true;
                    return false;
                }

                // if Address list is created save it to the end
                if (AddressList != null && AddressList.Count > 0)
                {
                    // This runs after every section has had the chance to add to AddressList. It
                    // stays skipped when the full list was already saved, because AddressList is
                    // then null.
                    SaveAddress(febDokRegister, tmpAddressList, tmpCPList, AddressList);
                }


                // The method runs on the worker thread, so the control is updated through Invoke,
                // which waits until the UI thread has run the delegate. The tree, Address2ID and
                // both flags then go to SaveFebDokRegisterDumpToFile.
                txtMessage.Invoke(new MethodInvoker(() =>
                    {
                        txtMessage.StringValue = FebText.GetRCString("IDS_REGDUMP_15");//"Reg. Dump is prepared";
                        txtMessage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
                    })
                );

                // Save the created xml-document
                return SaveFebDokRegisterDumpToFile(febDokRegister, savePath, Address2ID, backup, saveAsXml);
            }
            catch (Exception ex)
            {
                // Any exception, whether from gathering data or from writing the file, ends up
                // here and is shown in red with its message appended.
                txtMessage.Invoke(new MethodInvoker(() =>
                {
                    txtMessage.StringValue = FebText.GetRCString("IDS_REGDUMP_14") + Environment.NewLine + ex.Message; //"Error on preparing register data"
                    txtMessage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Red;
                })
                );
                // btnStart_Click disabled Close, so it is re-enabled here to let the user leave
                // the form after a failure.
                btnClose.Invoke(new MethodInvoker(() =>
                {
                    btnClose.Enabled = true; // becaus of failure of registering user has to close the form
                })
                );
            }
            // Reached only after the catch block; every other path returns earlier.
            return false;
        }
    }
}
