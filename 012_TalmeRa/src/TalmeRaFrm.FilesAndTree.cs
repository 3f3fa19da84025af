/*
 * Implements the file, check-in/out and project-tree actions of the installation register form,
 * plus an XML writer for installation header data. Each button handler works on the installation
 * picked in dataGridViewInst, through SelInstallation or SelectedInstallationId. It then either
 * closes the form with a ReturnValue or starts backgroundWorker1 to reload the list, but only when
 * the worker is idle. Importing a file first looks for an existing database record by plant GUID,
 * then by name and edition, and only if both fail saves the plant as a new record. FillTree builds
 * the project hierarchy level by level from each project's PrevLevel parent id.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.Entities;
using MelmeVik;
using FebGui;
using FebGui.WinForms;
using SolreRen;
using FebUtil.Operations;

namespace TalmeRa
{
    public partial class TalmeRaFrm : FebDokBaseForm
    {
        /// <summary>
        /// Writes one complete Installation element with header fields, a Customer block and an
        /// InstallationAddress block, and closes every element it opens. The caller must have
        /// _writer at a point where an element is allowed. FebWriter is expected to write into the
        /// same output, because its address fields land inside the Customer element opened here.
        /// Addresses and contact persons are looked up through ureg.
        /// </summary>
        void WriteInstDataTag(IFebdokInstallation inst, XmlWriter _writer, FebXMLWriter FebWriter)
        {
            _writer.WriteStartElement("Installation");
            _writer.WriteElementString("InstallationName", inst.Name);
            _writer.WriteElementString("Version", inst.InstallationVersionSaved);
            _writer.WriteElementString("InstallationID", inst.Number);
            _writer.WriteElementString("OrderID", inst.OrderNumber);
            _writer.WriteElementString("DesignBasis", inst.DesignBasis);
            _writer.WriteElementString("DistributionSystem", inst.SystemEarthingArrangement.ToString());
            _writer.WriteElementString("SystemVoltage", inst.SystemVoltage.ToString(0));
            // Both Unspecified and LVnetwork are written as 0. Any value not
            // listed writes no CalculatingStart element at all.
            switch (inst.InstallationStart)
            {

                case NetworkDefinitionEnum.Unspecified:
                    _writer.WriteElementString("CalculatingStart", "0"); //none
                    break;
                case NetworkDefinitionEnum.LVnetwork:
                    _writer.WriteElementString("CalculatingStart", "0");
                    break;
                case NetworkDefinitionEnum.HVnetwork:
                    _writer.WriteElementString("CalculatingStart", "1");
                    break;
                case NetworkDefinitionEnum.GeneratorSupply:
                    _writer.WriteElementString("CalculatingStart", "2");
                    break;
            }

            // ToShortDateString uses the current culture, so the same date can be written
            // differently on machines with other regional settings.
            _writer.WriteElementString("EstablishedDate", inst.CreationDate.ToShortDateString());
            _writer.WriteElementString("LastModifiedDate", inst.LastModified.ToShortDateString());

            // A missing date is written as "." rather than left out, so both date elements are
            // always present in the output.
            if (inst.SupplyApplicationFormSentDate.HasValue)
            {
                _writer.WriteElementString("InstallationSupplyApplicationFormSent", inst.SupplyApplicationFormSentDate.Value.ToShortDateString());
            }
            else
            {
                _writer.WriteElementString("InstallationSupplyApplicationFormSent", ".");

            }
            if (inst.DeclarationOfConformanceSentDate.HasValue)
            {
                _writer.WriteElementString("DeclarationOfConformanceSent", inst.DeclarationOfConformanceSentDate.Value.ToShortDateString());
            }
            else
            {
                _writer.WriteElementString("DeclarationOfConformanceSent", ".");
            }
            _writer.WriteElementString("ProjectName", inst.ProjectName);
            IAddress objAddr = null;
            IContactPerson objPers = null;
            //Kunde:
            objAddr = inst.ClientAddress > 0 ? ureg.Addresses.FindById(inst.ClientAddress) : null;
            objPers = inst.ClientContactPerson > 0 ? ureg.ContactPersons.FindById(inst.ClientContactPerson) : null;
            _writer.WriteStartElement("Customer");
            // Customer details are written only when both the address and the contact person were
            // found. If either is missing, all 18 fields are written empty, so a half-filled
            // customer never appears.
            if (objAddr != null && objPers != null)
            {
                FebWriter.WriteAdress(objAddr.Name, objAddr.Department, objAddr.StreetAddress, objAddr.PostBox, objAddr.ZipCode, objAddr.City, objAddr.Country, objAddr.Phone, objAddr.Fax, objAddr.Email, objAddr.WebPage, objPers.Name, objPers.DirectPhone, objPers.MobilePhone, objPers.DirectFax, objPers.EmailAddress, objAddr.RegistrationNumber, objPers.SignatureBitmap);
            }
            else
            {
                FebWriter.WriteAdress("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            }
            _writer.WriteEndElement();
            // Resets the variable before it is reused for the installation address lookup.
            objAddr = null;
            _writer.WriteStartElement("InstallationAddress");
            objAddr = inst.Address > 0 ? ureg.Addresses.FindById(inst.Address) : null;
            if (objAddr != null)
            {
                _writer.WriteElementString("Name", objAddr.Name);
                _writer.WriteElementString("StreetName", objAddr.StreetAddress);
                // Street number and sub-number are always empty here, and the whole street line
                // goes into StreetName.
                _writer.WriteElementString("StreetNumber", "");
                _writer.WriteElementString("StreetSubNumber", "");
                _writer.WriteElementString("PostalCode", objAddr.ZipCode);
                _writer.WriteElementString("PostalDistrict", objAddr.City);
                _writer.WriteElementString("Country", objAddr.Country);

                // Contact person fields are written empty with kind "0" in both branches, so the
                // element always has the same shape whether or not an address exists.
                _writer.WriteElementString("ContactPersonName", "");
                _writer.WriteElementString("ContactPersonPhoneNumber", "");
                _writer.WriteElementString("ContactPersonEmailAddress", "");
                _writer.WriteElementString("ContactPersonKind", "0");
            }
            else
            {
                _writer.WriteElementString("Name", "");
                _writer.WriteElementString("StreetName", "");
                _writer.WriteElementString("StreetNumber", "");
                _writer.WriteElementString("StreetSubNumber", "");
                _writer.WriteElementString("PostalCode", "");
                _writer.WriteElementString("PostalDistrict", "");
                _writer.WriteElementString("Country", "");

                _writer.WriteElementString("ContactPersonName", "");
                _writer.WriteElementString("ContactPersonPhoneNumber", "");
                _writer.WriteElementString("ContactPersonEmailAddress", "");
                _writer.WriteElementString("ContactPersonKind", "0");
            }
            _writer.WriteEndElement();// InstallationAddress
            _writer.WriteEndElement();// Installation
        }

        #region FILE_OPTIONS

        /// <summary>
        /// Chooses how the selected installation will be opened, testing conditions in order so the
        /// first match wins. Opened by someone, or a licence/design-basis mismatch, gives
        /// view-only. Checked out gives CheckedOutInstallation. The current user being in the
        /// reading list gives view-only. Anything else opens it for editing. For example, an
        /// installation that is both opened by someone and checked out ends as ViewInstallation,
        /// because the opened check comes first.
        /// </summary>
        private void btnOpenInst_Click(object sender, EventArgs e)
        {
            SelectedInstallationId = SelInstallation.ID;
            if (!String.IsNullOrWhiteSpace(SelInstallation.OpenedByUser))
            {
                ReturnValue = TalmeRaClassReturn.ViewInstallation;
            }
            else if (FebLicenseInfo.IsFeatureOptionMismatch(SelInstallation.InstallationLicenseOption, SelInstallation.DesignBasis))
            {
                ReturnValue = TalmeRaClassReturn.ViewInstallation;
            }
            else if (!String.IsNullOrWhiteSpace(SelInstallation.CheckedOutBy))
            {
                ReturnValue = TalmeRaClassReturn.CheckedOutInstallation;
            }
            else if (SelInstallation.ReadingUsersList.ContainsLogin(FebDokInstance.FebDokUser))
            {
                ReturnValue = TalmeRaClassReturn.ViewInstallation;
            }
            else
            {
                ReturnValue = TalmeRaClassReturn.OpenInstallation;
            }
            // Grid layout is saved before the form closes so the column settings persist.
            FebGridSettings.WriteGridSettings("InstallationReg", this.dataGridViewInst);
            this.Close();
        }

        private void btnNewInst_Click(object sender, EventArgs e)
        {
            ReturnValue = TalmeRaClassReturn.NewInstallation;
            this.Close();
        }

        /// <summary>
        /// Lets the user pick one or more files to import. A single file goes through
        /// SingleFileImport, and several files go through MultiFileImport. Successful imports
        /// trigger a list refresh, and a view-only choice closes the form.
        /// </summary>
        private void btnImportInst_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            // Developer mode combined with certain licence numbers starts the dialog in a fixed
            // folder; otherwise it opens in the user's documents folder.
            dlg.InitialDirectory = (FebDokInstance.DeveloperMode && (FebLicenseInfo.LicenseNumber == "KARI" || FebLicenseInfo.LicenseNumber == "5544")) ? "\\\\Mac\\Home\\DownLoads" : Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dlg.Multiselect = true;
            dlg.DefaultExt = "fdw";
            // Only developer mode also offers .fdwb files in the filter.
            dlg.Filter = (FebDokInstance.DeveloperMode) ? "Febdok files (*.fdw;*.fdwb)|*.fdw;*.fdwb" : "Febdok files (*.fdw)|*.fdw";
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            if (dlg.FileNames.Count() > 1)
            {
                // MultiFileImport may already have started the worker itself, so the IsBusy check
                // here keeps RunWorkerAsync from being called on a busy worker, which would throw.
                if (MultiFileImport(dlg.FileNames) && !backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            else
            {
                int recId = 0;
                TalmeRaClassReturn v = TalmeRaClassReturn.Close;
                // The form's _SingleFilePlantImportedGuid and _FebPlant are passed by ref, so a
                // successful import leaves the parsed plant and its GUID on the form.
                if (SingleFileImport(dlg.FileName, ref _SingleFilePlantImportedGuid, ref _FebPlant, ref recId, ref v))
                {
                    if (!backgroundWorker1.IsBusy)
                    {
                        backgroundWorker1.RunWorkerAsync();
                    }
                }
                else if (v == TalmeRaClassReturn.ViewInstallation)
                {
                    ReturnValue = v;
                    this.Close();
                }
            }

        }

        /// <summary>
        /// Hands the file list to the multi-file dialog, which does the importing. It refreshes the
        /// list when at least one installation was added or overwritten, then reports the counts.
        /// For example, two new and one overwritten gives "New:2 Updated:1". It returns true
        /// whenever the dialog ends with OK, even if nothing was imported.
        /// </summary>
        public bool MultiFileImport(string[] FileNames)
        {
            GetInstFromMultipleFiles frm = new GetInstFromMultipleFiles();

            frm.strFileNames = FileNames;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.NumberOfNewInstallations + frm.NumberOfOverwrittenInstallations > 0 && !backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync();
                MessageBox.Show($"New:{frm.NumberOfNewInstallations} Updated:{frm.NumberOfOverwrittenInstallations}", "Imported");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Imports one plant file. Results go back through the ref parameters, because the method
        /// is static and cannot touch form state. True means the plant was stored and the list
        /// should be refreshed. False with retValue changed means the user chose to view it
        /// instead. False with retValue unchanged means nothing happened. A file that cannot be
        /// parsed returns false and leaves every ref argument as it was.
        /// </summary>
        public static bool SingleFileImport(String FileName, ref string singleFilePlantImportedGuid, ref FebDokPlant febPlant, ref int plantRecordId, ref TalmeRaClassReturn retValue)
        {
            FebDokPlant febplant = null;
            IFebdokInstallation IDbPLant = null;

            febplant = MelmeVik.FebDokFile.GetFebDokPlantFromExternalFile(FileName);
            if (febplant == null) return false;

            // The first lookup uses only the plant's GUID as the search criterion, with every
            // other argument null.
            IDbPLant = FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, febplant.PlantMetadata.Guid, null, null, null, null, null, null, null, null, null, null, null, null);
            if (IDbPLant != null)
            {
                plantRecordId = IDbPLant.ID;
                // The overwrite dialog is offered only when nobody has the record open or checked
                // out. Otherwise control falls to the final return false, leaving retValue
                // untouched.
                if (String.IsNullOrWhiteSpace(IDbPLant.OpenedByUser) && String.IsNullOrWhiteSpace(IDbPLant.CheckedOutBy))
                {
                    GetInstFromSingleFile frm = new GetInstFromSingleFile();
                    frm.febplant = febplant;
                    frm.IDbPLant = IDbPLant;
                    frm.bViewOnlyPossible = true;
                    frm.bExistWithSameGuid = true;
                    frm.strFileName = FileName;
                    switch (frm.ShowDialog())
                    {
                        case DialogResult.OK:
                            febPlant = febplant;
                            singleFilePlantImportedGuid = febplant.PlantMetadata.Guid;
                            return true;

                        // Yes from the dialog means "view the file only": the plant is handed
                        // back, but false is returned so nothing is refreshed.
                        case DialogResult.Yes:
                            febPlant = febplant;
                            retValue = TalmeRaClassReturn.ViewInstallation;
                            return false;
                    }
                }
            }
            else
            {
                // With no GUID match, it looks for a record with the same plant name and edition,
                // telling the dialog that the GUIDs differ.
                IDbPLant = FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(null, febplant.PlantMetadata.Name, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, new Nullable<int>(febplant.PlantMetadata.NameEdition), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
                if (IDbPLant != null)
                {
                    plantRecordId = IDbPLant.ID;
                    GetInstFromSingleFile frm2 = new GetInstFromSingleFile();
                    frm2.febplant = febplant;
                    frm2.IDbPLant = IDbPLant;
                    frm2.bViewOnlyPossible = true;
                    frm2.bExistWithSameGuid = false;
                    frm2.strFileName = FileName;
                    switch (frm2.ShowDialog())
                    {
                        case DialogResult.OK:
                            febPlant = febplant;
                            singleFilePlantImportedGuid = febplant.PlantMetadata.Guid;
                            return true;

                        case DialogResult.Yes:
                            febPlant = febplant;
                            // When viewing a plant whose matching record is checked out, the
                            // caller gets CheckedOutInstallation instead of plain view.
                            if (!String.IsNullOrWhiteSpace(IDbPLant.CheckedOutBy))
                            {
                                retValue = TalmeRaClassReturn.CheckedOutInstallation;
                            }
                            else
                            {
                                retValue = TalmeRaClassReturn.ViewInstallation;
                            }

                            return false;

                        default:
                            return false;
                    }
                }

                // Reached only when neither lookup matched, so IDbPLant is null here. In developer
                // mode a copy dialog is offered first; if it is cancelled, the plant is still
                // saved as a new record below.
                if (FebDokInstance.DeveloperMode)
                {
                    CopyInstFrm frmCopyInst = new CopyInstFrm();
                    FileInfo fi = new FileInfo(FileName);
                    int instNr;
                    // A file name starting with "FI" and four digits gets its number prefixed to
                    // the plant name, which is then cut to 40 characters. For example,
                    // "FI0123.fdw" with plant name "Plant" becomes "FebIde 123 - Plant", since
                    // TryParse turns "0123" into 123.
                    if (fi.Name.Substring(0, 2) == "FI" && int.TryParse(fi.Name.Substring(2, 4), out instNr))
                    {
                        febplant.PlantMetadata.Name = "FebIde " + instNr.ToString() + " - " + febplant.PlantMetadata.Name;
                        febplant.PlantMetadata.Name = febplant.PlantMetadata.Name.Substring(0, Math.Min(40, febplant.PlantMetadata.Name.Length));
                    }
                    frmCopyInst.febplant = febplant;
                    frmCopyInst.IDbPLant = IDbPLant;
                    frmCopyInst.DeveloperModeCopy = true;
                    if (frmCopyInst.ShowDialog() == DialogResult.OK)
                    {
                        febPlant = febplant;
                        singleFilePlantImportedGuid = febplant.PlantMetadata.Guid;
                        plantRecordId = frmCopyInst.PlantRecordId;
                        MelmeVik.FebDokFile.MakeFebDokFileAsRead(FileName);
                        return true;
                    }
                }
                // Ny plant
                febplant.PlantMetadata.MainUserSignature = MelmeVik.FebDokInstance.FebDokUser;
                febplant.PlantMetadata.EditingUsersSignatures = MelmeVik.FebDokInstance.UsersWithWritingAccess;
                febplant.PlantMetadata.ReadingUsersSignatures = MelmeVik.FebDokInstance.UsersWithReadingAccess;
                // The current user becomes main user, the instance's writer and reader lists
                // replace those in the file, and the source path is recorded in the plant history.
                febplant.PlantMetadata.AddToHistory(MelmeVik.PlantHistoryEnum.ImportedFrom, FileName);

                // Addresses and contact persons in the plant are passed through the same checks
                // used on check-in before the plant is saved.
                FebDokSubClass.CheckListOfAddresses(febplant.OrganizationsInPlant);
                FebDokSubClass.CheckListOfContactPersons(febplant.OrganizationAndPersonsInPlant);

                // Reset to 0 before SavePlant, which takes it by ref. After a successful save the
                // file is marked as read and the GUID is handed back.
                plantRecordId = 0;
                if (FebDokFile.SavePlant(febplant, ref plantRecordId, false, false, false))
                {
                    febPlant = febplant;
                    singleFilePlantImportedGuid = febplant.PlantMetadata.Guid;
                    MelmeVik.FebDokFile.MakeFebDokFileAsRead(FileName);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Exports the selected installations. With several rows, the user chooses a folder and
        /// each plant is written to its own file there. With one row, the export dialog is
        /// prefilled with a suggested file path.
        /// </summary>
        private void btnExportInst_Click(object sender, EventArgs e)
        {
            #region MULTI_SELECT
            if (dataGridViewInst.SelectedRows.Count > 1)
            {
                ExpMultiInstFrm frm = new ExpMultiInstFrm();
                frm.strPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    String fileExportName = "";
                    FebDokPlant febplant = new FebDokPlant();
                    int plantRecordId = 0;
                    foreach (DataGridViewRow row in dataGridViewInst.SelectedRows)
                    {
                        plantRecordId = (row.DataBoundItem as FebInst_VM).InternalInst.ID;
                        febplant = MelmeVik.FebDokFile.OpenPlant(plantRecordId, false, false, false);
                        if (febplant != null)
                        {
                            //lagre anlegg med ny guid til koplet mappe 
                            fileExportName = String.Format("{0}\\{1}_Exported_{2}.fdw", frm.strPath, febplant.PlantMetadata.NameAndEdition.Replace('/','_').Replace('\\', '_'), DateTime.Now.ToString("yyy-MM-dd"));
                            try
                            {
                                // The export is recorded in the plant history and saved to the
                                // database. The later signature and GUID changes are made after
                                // that save, so they reach only the exported file.
                                febplant.PlantMetadata.AddToHistory(PlantHistoryEnum.ExportedTo, fileExportName);
                                FebDokFile.SavePlant(febplant, ref plantRecordId, false, false, false);

                                febplant.PlantMetadata.MainUserSignature = MelmeVik.FebDokInstance.FebDokUser;
                                febplant.PlantMetadata.EditingUsersSignatures = MelmeVik.FebDokInstance.UsersWithWritingAccess;
                                febplant.PlantMetadata.ReadingUsersSignatures = MelmeVik.FebDokInstance.UsersWithReadingAccess;
                                FebDokIdentifiers.GenerateNewGuids(febplant);
                                MelmeVik.FebDokFile.SaveFebDokPlantToExternalFile(febplant, fileExportName, null);
                            }
                            catch (Exception objEx)
                            {
                                // A failure on one plant is shown and the loop goes on with the
                                // next row. The closing export message is shown whether or not any
                                // plant failed.
                                MessageBox.Show(objEx.Message);
                                this.DialogResult = DialogResult.Cancel;
                            }
                        }
                    }
                    FebMessageBox.ShowTxtId("IDS_MSG_INSTALLATION_EXPORT", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                }
                frm.Dispose();
            }
            #endregion MULTI_SELECT
            #region SINGLE_SELECT
            else
            {
                ExpInstFrm frm = new ExpInstFrm();
                frm.bMultiSel = bMultiSel;
                frm.PlantRecordID = SelectedInstallationId;
                // If the plant cannot be opened, no dialog is shown and the export silently does
                // nothing.
                frm.febplant = MelmeVik.FebDokFile.OpenPlant(SelectedInstallationId, false, false, false);
                if (frm.febplant != null)
                {
                    frm.strPath = String.Format("{0}\\{1}_Exported_{2}.fdw", Environment.GetFolderPath(Environment.SpecialFolder.Personal), frm.febplant.PlantMetadata.NameAndEdition.Replace('/', '_').Replace('\\', '_'), DateTime.Now.ToString("yyy-MM-dd"));
                    frm.ShowDialog(this);
                    frm.Dispose();
                }
            }
            #endregion SINGLE_SELECT
        }

        /// <summary>
        /// Opens the copy dialog for the selected installation. Its database record is found by
        /// plant GUID, and the dialog is limited to viewing when the installation is checked out.
        /// The list is refreshed after a confirmed copy.
        /// </summary>
        private void btnCopyInst_Click(object sender, EventArgs e)
        {
            FebDokPlant febplant = null;
            IFebdokInstallation IDbPLant = null;

            febplant = MelmeVik.FebDokFile.OpenPlant(SelectedInstallationId, false, false, false);
            if (febplant != null)
            {
                IDbPLant = FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, febplant.PlantMetadata.Guid, null, null, null, null, null, null, null, null, null, null, null, null);
                if (IDbPLant != null)
                {
                    CopyInstFrm frmCopyInst = new CopyInstFrm();
                    frmCopyInst.febplant = febplant;
                    frmCopyInst.IDbPLant = IDbPLant;
                    frmCopyInst.ViewFebPlantOnly = !String.IsNullOrWhiteSpace(IDbPLant.CheckedOutBy);
                    if (frmCopyInst.ShowDialog(this) == DialogResult.OK)
                    {
                        if (!backgroundWorker1.IsBusy)
                        {
                            backgroundWorker1.RunWorkerAsync();
                        }

                    }
                    frmCopyInst.Dispose();
                }
                return;
            }
        }

        private void btnDeleteInst_Click(object sender, EventArgs e)
        {
            // The confirmation text includes the number of selected rows, and anything but OK
            // cancels the delete.
            if (FebMessageBox.ShowTxtId(@"IDS_FEB_DELETE_ANLEGG", dataGridViewInst.SelectedRows.Count.ToString(),
                    MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                return;
            try
            {
                var plantIds = dataGridViewInst.SelectedRows.Cast<DataGridViewRow>().Select(row => (row.DataBoundItem as FebInst_VM).InternalInst.ID);
                InstManager.DeleteAll(plantIds.ToList());
                // Installation files are removed for each id and for its negative. For example,
                // deleting ids 5 and 8 removes files whose InstallationId is 5, 8, -5 or -8.
                FebDa_tabases.FebUserReg.InstallationFiles.DeleteAll(CriteriaBase<FE_InstallationFile>.IsIn(FE_InstallationFile.InstallationId, plantIds.Union(plantIds.Select(id => -id))));

                if (!backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync();
                }

            }
            catch (Exception ex)
            {
                // If deleting throws, the error is shown and the list is not refreshed.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion FILE_OPTIONS

        #region CHECKINOUT
        /// <summary>
        /// Opens the check-out dialog for the selected installation, suggesting a path in the
        /// documents folder built from the name, "_CheckedOut_" and the date, with no extension.
        /// Unlike import and export, OpenPlant is called here with its third argument true. The
        /// list is refreshed after OK.
        /// </summary>
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            GetInstChkOut frm = new GetInstChkOut();
            frm.PlantRecordID = SelectedInstallationId;
            frm.febplant = MelmeVik.FebDokFile.OpenPlant(SelectedInstallationId, false, true, false);
            if (frm.febplant != null)
            {
                frm.strPath = String.Format("{0}\\{1}_CheckedOut_{2}", Environment.GetFolderPath(Environment.SpecialFolder.Personal), frm.febplant.PlantMetadata.NameAndEdition.Replace('/', '_').Replace('\\', '_'), DateTime.Now.ToString("yyy-MM-dd"));
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        if (!backgroundWorker1.IsBusy)
                        {
                            backgroundWorker1.RunWorkerAsync();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
            }

            frm.Dispose();
        }

        /// <summary>
        /// Admins check the selected installation back in straight from the database. Its addresses
        /// are checked, a CheckedInFrom history entry is added, and the record is updated through
        /// SelInstallation. Other users must pick the returned .fdw file, which goes through
        /// SingleFileCheckIn.
        /// </summary>
        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            FebDokPlant febplant = null;
            if (FebDokInstance.FebDokAdmin)
            {
                febplant = MelmeVik.FebDokFile.OpenPlant(SelectedInstallationId, false, true, false);
                if (febplant != null)
                {
                    FebDokSubClass.CheckListOfAddresses(febplant.OrganizationsInPlant);
                    FebDokSubClass.CheckListOfContactPersons(febplant.OrganizationAndPersonsInPlant);
                    febplant.PlantMetadata.AddToHistory(PlantHistoryEnum.CheckedInFrom, null);
                    FebDokFile.UpdatePlant(febplant, SelInstallation, true);
                    if (!backgroundWorker1.IsBusy)
                    {
                        backgroundWorker1.RunWorkerAsync();
                    }
                }
            }
            else
            {
                //Velg fil man ønsker å legge inn.
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                dlg.Multiselect = false;
                dlg.DefaultExt = "fdw";
                dlg.Filter = "Febdok files (*.fdw)|*.fdw";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (SingleFileCheckIn(dlg.FileName))
                    {
                        if (!backgroundWorker1.IsBusy)
                        {
                            backgroundWorker1.RunWorkerAsync();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Shows the check-in dialog for a chosen file against the selected installation. The GUID
        /// flag tells the dialog whether the file is really that installation. OK returns true so
        /// the caller refreshes. Yes keeps the parsed plant, closes the form with ViewInstallation
        /// and returns false, so no refresh is started on a closing form.
        /// </summary>
        private bool SingleFileCheckIn(string FileName)
        {
            FebDokPlant febplant = null;
            febplant = MelmeVik.FebDokFile.GetFebDokPlantFromExternalFile(FileName);
            if (febplant == null) return false;

            GetInstChkInFile frm = new GetInstChkInFile();

            frm.febplant = febplant;
            frm.IDbPLant = SelInstallation;
            frm.bViewOnlyPossible = true;
            frm.bExistWithSameGuid = (SelInstallation.Guid == febplant.PlantMetadata.Guid);
            frm.strFileName = FileName;

            switch (frm.ShowDialog())
            {
                case DialogResult.OK:
                    return true;

                case DialogResult.Yes:
                    _FebPlant = febplant;
                    ReturnValue = TalmeRaClassReturn.ViewInstallation;
                    this.Close();
                    return false;

                default:
                    return false;
            }
        }

        #endregion CHECKINOUT

        #region TREE_PROJECT

        /// <summary>
        /// Rebuilds the project tree under a single root whose Tag is null. Projects are processed
        /// one level at a time, starting with those whose PrevLevel is 0, and each level is sorted
        /// by name. Each later-level project is placed under the node found by ProcessProjectNode,
        /// or under the root if no parent node exists. For example, A (id 1, parent 0), B (id 2,
        /// parent 1) and C (id 3, parent 2) are added as A under the root, then B under A, then C
        /// under B.
        /// </summary>
        private void FillTree()
        {
            int tmpParentId = 0;
            string ViewRootName = "";

            treeProject.Nodes.Clear();
            ViewRootName = FebGui.WinForms.FebText.GetRCString("IDS_PROJECT_ALL");

            TreeRootItem = treeProject.Nodes.Add("root", ViewRootName);
            TreeRootItem.Tag = null;

            //Hent alle prosjektene
            List<IProject> projects = FebUtil.Operations.FebDa_tabases.FebUserReg.Projects.FindAll(null, null, null, null, null, null, null);

            List<IProject> children = new List<IProject>();
            List<IProject> parents = projects.FindAll(item => item.PrevLevel == 0);
            while (parents.Count > 0)
            {
                parents.Sort(delegate(IProject a, IProject b) { return String.Compare(a.Name, b.Name); });
                children.Clear();
                foreach (IProject item in parents)
                {
                    // tmpParentId stays 0, so this branch catches only the first, top-level pass.
                    if (item.PrevLevel == tmpParentId)
                    {
                        TreeParentNode = TreeRootItem.Nodes.Add(item.ID.ToString(), item.Name);
                        TreeParentNode.Tag = item;
                    }
                    else
                    {
                        TreeParentNode = ProcessProjectNode(TreeRootItem, item);
                        if (TreeParentNode != null)
                        {
                            TreeNodeItem = TreeParentNode.Nodes.Add(item.ID.ToString(), item.Name);
                            TreeNodeItem.Tag = item;
                        }
                        else
                        {
                            TreeParentNode = TreeRootItem.Nodes.Add(item.ID.ToString(), item.Name);
                            TreeParentNode.Tag = item;
                        }
                    }

                    // Legg ved neste nivå med prosjekt
                    List<IProject> tmp = projects.FindAll(delegate(IProject subItem) { return subItem.PrevLevel == item.ID; });
                    if (tmp.Count > 0)
                        children.AddRange(tmp);

                }
                parents.Clear();
                if (children.Count > 0)
                    parents.AddRange(children.ToArray());
            }
            // The root starts checked and expanded, and it is the only node checked after a
            // rebuild.
            treeProject.Nodes["root"].Checked = true;
            treeProject.Nodes["root"].Expand();
        }

        /// <summary>
        /// Searches depth first below parentNode for the node whose project ID equals
        /// item.PrevLevel, returning the first match or null. It casts every Tag to IProject, so it
        /// should only be started from nodes whose descendants all carry projects, as the root's
        /// children do.
        /// </summary>
        private TreeNode ProcessProjectNode(TreeNode parentNode, IProject item)
        {
            foreach (TreeNode childNode in parentNode.Nodes)
            {
                if (((IProject)childNode.Tag).ID == item.PrevLevel)
                {
                    return (childNode);
                }
                else
                {
                    TreeNode returnNode = ProcessProjectNode(childNode, item);
                    if (returnNode != null)
                        return returnNode;
                }
            }
            return null;
        }

        /// <summary>
        /// Unchecks every descendant of treeNode except CheckedNode and resets all their colours to
        /// black. The start node itself is not changed.
        /// </summary>
        private void ClearTreeRecursive(TreeNode treeNode, TreeNode CheckedNode)
        {
            foreach (TreeNode NextNode in treeNode.Nodes)
            {
                if (NextNode != CheckedNode)
                {
                    NextNode.Checked = false;
                }
                NextNode.ForeColor = Color.Black;
                ClearTreeRecursive(NextNode, CheckedNode);
            }
        }

        #endregion TREE_PROJECT

        private void treeProject_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Node names are project ids added as keys in FillTree, so strSelProject holds the
            // selected project's id as text. Selecting the root, or nothing, clears it and
            // disables the project menu items.
            if (treeProject.SelectedNode != null && treeProject.Nodes.Count > 0 && treeProject.SelectedNode.Name != "root")
            {
                strSelProject = treeProject.SelectedNode.Name;
                changeNameToolStripMenuItem.Enabled = true;
                deleteProjectToolStripMenuItem.Enabled = true;
                addProjectToolStripMenuItem.Enabled = true;
            }
            else
            {
                strSelProject = "";
                changeNameToolStripMenuItem.Enabled = false;
                deleteProjectToolStripMenuItem.Enabled = false;
                addProjectToolStripMenuItem.Enabled = false;
            }
            // Every selection change reloads the installation list, unless a reload is already
            // running.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// On right-click, selects the row under the cursor, moves the binding source and
        /// SelInstallation to it, updates dependent state, and then opens the context menu. This
        /// way, menu commands act on the clicked row rather than the previously selected one.
        /// </summary>
        private void dataGridViewInst_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                int currentMouseOverRow = (sender as DataGridView).HitTest(e.X, e.Y).RowIndex;

                // HitTest returns -1 for headers and empty space, so those clicks show no menu.
                if (currentMouseOverRow >= 0)
                {
                    (sender as DataGridView).Rows[currentMouseOverRow].Selected = true;
                    febInstVMBindingSource.Position = currentMouseOverRow;
                    SelInstallation = (febInstVMBindingSource.Current as FebInst_VM).InternalInst;
                    DoSelectionChanged();
                    contextMenuStrip1.Show(sender as DataGridView, e.Location);
                }
            }
        }

    }
}
