/*
 * Reads the project and installation sections of a registry binary file and writes them to the
 * database through _ureg. Each section starts with a record count, and every record is read field
 * by field in a fixed order whether or not it is stored, so the reader stays aligned for the next
 * section. When include is set, Backup picks the mode: either the tables are truncated and every
 * record is inserted, or records are matched by guid so that unknown ones are inserted and ones
 * with a later LastModified update the stored row. Projects get their parent and root IDs in a
 * second pass once every project has an ID. Installations are flushed in batches of fifteen
 * together with their embedded file bytes, and the form's counters are updated through
 * Control.Invoke as records are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using SolreRen;
using MelmeVik;
using FebUtil.Entities;
using Version = System.Version;
using FebUtil.Operations;
using FebUtil.DbInterface;

namespace TalmeRa {
    public partial class StoreRegDataToFileFrm : FebDokBaseForm {

        /// <summary>
        /// Reads the project block. With include false the records are still parsed field by field,
        /// which only moves the reader past the block, and nothing is stored.
        /// </summary>
        private void ReadProjectsFromRegistryBinaryFile(FebBinaryReader reader, Version fileVersion, bool include) {
            // strGuidList holds three entries per project in read order: its own guid, the guid
            // read as its previous level, and the guid read as its root. The second pass below
            // turns these into IDs.
            List<string> strGuidList = null;
            List<IProject> projectInsertList = null;
            List<IProject> projectUpdateMultipleList = null;
            Dictionary<string, IProject> projGuidDict = null;
            IProject proj = null;
            if (include) {
                // In backup mode every record is inserted into the emptied table, so there is no
                // guid lookup and no timestamp comparison.
                strGuidList = new List<string>();
                projectInsertList = new List<IProject>();
                projectUpdateMultipleList = new List<IProject>();
                if (!Backup) {
                    // Lookup of stored projects by guid, used to choose between insert and update.
                    // ToDictionary throws if two stored projects share a guid.
                    projGuidDict = _ureg.Projects.FindAll().ToDictionary(a => a.Guid);
                }
            }
            var Counter = 0;
            var CounterNew = 0;
            var CounterMod = 0;
            // Number of project records that follow; a count of zero or less skips the loop.
            var ProjectCount = reader.MfcIntRead();
            for (var i = 0; i < ProjectCount; i++) {
                if (include) {
                    // Control.Invoke runs the counter update on the control's UI thread.
                    txt3_3Proj.Invoke((MethodInvoker)delegate { txt3_3Proj.IntegerValue = (++Counter); });
                }
                proj = new Project();
                // Root and PrevLevel start at -1 and receive real IDs only in the second pass
                // after the rows are stored.
                proj.Root = -1;
                proj.PrevLevel = -1;
                var refID = reader.MfcIntRead();
                proj.Guid = reader.MfcStringRead();
                if (include) {
                    strGuidList.Add(proj.Guid);
                }
                proj.Name = reader.MfcStringRead();
                var strGuid = reader.MfcStringRead();
                if (include) {
                    strGuidList.Add(strGuid);
                }
                strGuid = reader.MfcStringRead();
                if (include) {
                    strGuidList.Add(strGuid);
                }
                proj.LicenseDepartmentId = reader.MfcStringRead();
                var dd = reader.MfcOleDateTimeRead();
                // A project with no stored date gets 1 January 1991, so in update mode it only
                // replaces a stored row whose date is earlier still.
                if (dd == null) { proj.LastModified = new DateTime(1991, 1, 1); } else { proj.LastModified = dd.Value; }
                if (include) {
                    // Runs after the guid was added to strGuidList, so the blank entry is replaced
                    // with the new guid and the project still gets its PrevLevel and Root
                    // update.
                    if (string.IsNullOrWhiteSpace(proj.Guid)) {
                        proj.Guid = FebGuid.CreateIfcGuid();
                        // Count - 3 is the current project's own guid slot. For example, after the
                        // fifth project's three guids are added Count is 15, and index 12 is its
                        // own guid.
                        strGuidList[strGuidList.Count - 3] = proj.Guid;
                    }
                    if (Backup) {
                        txt3_4Proj.Invoke((MethodInvoker)delegate { txt3_4Proj.IntegerValue = ++CounterNew; });
                        projectInsertList.Add(proj);
                    } else {
                        if (projGuidDict.ContainsKey(proj.Guid)) {
                            // The stored row is replaced only when the file copy is strictly
                            // newer; an equal or older date leaves the project out of both lists.
                            if (proj.LastModified > projGuidDict[proj.Guid].LastModified) {
                                txt3_5Proj.Invoke((MethodInvoker)delegate { txt3_5Proj.IntegerValue = ++CounterMod; });
                                // Copying the stored ID makes UpdateMultiple target the existing
                                // row.
                                proj.ID = projGuidDict[proj.Guid].ID;
                                projectUpdateMultipleList.Add(proj);
                            }
                        } else {
                            txt3_4Proj.Invoke((MethodInvoker)delegate { txt3_4Proj.IntegerValue = ++CounterNew; });
                            projectInsertList.Add(proj);
                        }
                    }
                }
            }
            if (include) {
                if (Backup) {
                    // In backup mode the table is emptied only after the whole block has been
                    // read, just before the inserts.
                    _ureg.Projects.TruncateTable();
                }
                if (projectInsertList.Count > 0) {
                    _ureg.Projects.InsertMultiple(projectInsertList);
                }
                if (projectUpdateMultipleList.Count > 0) {
                    _ureg.Projects.UpdateMultiple(projectUpdateMultipleList);
                }
                projectUpdateMultipleList.Clear();
                // Reloaded so that the IDs given to newly inserted projects are known for the
                // parent and root lookups.
                projGuidDict = _ureg.Projects.FindAll().ToDictionary(a => a.Guid);
                // Walks the triples. For example, entries 3, 4 and 5 are the second project's own,
                // previous-level and root guids; projects whose own guid is not found in the
                // database are skipped.
                for (var i = 0; i < strGuidList.Count; i += 3) {
                    var guid = strGuidList[i];
                    if (projGuidDict.ContainsKey(guid)) {
                        proj = projGuidDict[guid];
                        guid = strGuidList[i + 1];
                        if (!string.IsNullOrWhiteSpace(guid) && projGuidDict.ContainsKey(guid)) {
                            proj.PrevLevel = projGuidDict[guid].ID;
                        } else {
                            // A blank or unknown previous-level guid makes the project top level
                            // with PrevLevel 0.
                            proj.PrevLevel = 0;
                        }
                        guid = strGuidList[i + 2];
                        if (!string.IsNullOrWhiteSpace(guid) && projGuidDict.ContainsKey(guid)) {
                            proj.Root = projGuidDict[guid].ID;
                        } else {
                            // A blank or unknown root guid makes the project its own root.
                            proj.Root = proj.ID;
                        }
                        projectUpdateMultipleList.Add(proj);
                    }
                }
                if (projectUpdateMultipleList.Count > 0) {
                    _ureg.Projects.UpdateMultiple(projectUpdateMultipleList);
                }
            }
        }

        /// <summary>
        /// Reads the installation block. projectCache rows are matched by guid at index 0 and
        /// supply the project name at 1 and the ID at 2; the address and contact caches go to the
        /// Find helpers.
        /// </summary>
        private void ReadInstallationsFromRegistryBinaryFile(FebBinaryReader reader, Version fileVersion,
            bool include,
            List<List<object>> projectCache,
            List<List<object>> addressCache,
            List<List<object>> contactPersonCache) {
            string strGuid;
            IFebdokInstallation inst = null;
            IInstallationFile file = null;
            List<IFebdokInstallation> listInstallationsInsert = null;
            List<IFebdokInstallation> listInstallationsUpdate = null;
            Dictionary<string, IInstallationFile> dictGuidFileCollection = null;
            Dictionary<string, List<object>> dictGuidMultiInstList = null;
            List<string> readGuids = null;
            // Batch size shared by the installation flushes and by the file-row batches inside
            // ReadBinaryFileUpdateInstallationFiles.
            int iCacheLimit = 15;
            if (include) {
                if (Backup) {
                    // Here truncation runs before reading, because batches are inserted while the
                    // loop is still running.
                    _ureg.FebdokInstallations.TruncateTable();
                    _ureg.InstallationFiles.TruncateTable();
                }
                listInstallationsInsert = new List<IFebdokInstallation>();
                listInstallationsUpdate = new List<IFebdokInstallation>();
                dictGuidFileCollection = new Dictionary<string, IInstallationFile>();
                readGuids = new List<string>();
                if (!Backup) {
                    // Each row holds Guid, ID and LastModified at indices 0, 1 and 2, as used by
                    // the comparison below.
                    var tlist = _ureg.FebdokInstallations.FindSelectedValues(new List<FE_FebdokInstallation> { FE_FebdokInstallation.Guid, FE_FebdokInstallation.ID, FE_FebdokInstallation.LastModified });
                    dictGuidMultiInstList = tlist.ToDictionary(a => (string)a.ElementAt(0));
                }
            }
            var Counter = 0;
            var CounterNew = 0;
            var CounterMod = 0;
            var InstallationCount = reader.MfcIntRead();
            for (var i = 0; i < InstallationCount; i++) {
                if (include) {
                    txt4_3Inst.Invoke((MethodInvoker)delegate { txt4_3Inst.IntegerValue = (++Counter); });
                }
                inst = new FebdokInstallation();
                var refID = reader.MfcIntRead();
                inst.OrderNumber = reader.MfcStringRead();
                inst.Name = reader.MfcStringRead();
                // A blank name becomes EmptyyName_ followed by the current time, for example
                // EmptyyName_2000-01-31:142505.
                if (string.IsNullOrWhiteSpace(inst.Name)) { inst.Name = "EmptyyName_" + DateTime.Now.ToString("yyyy-MM-dd:HHmmss"); }
                inst.Number = reader.MfcStringRead();
                inst.FileName = reader.MfcStringRead();
                inst.SupplyApplicationFormSentDate = reader.MfcOleDateTimeRead();
                inst.DeclarationOfConformanceSentDate = reader.MfcOleDateTimeRead();
                var cdate = reader.MfcOleDateTimeRead();
                var dd = reader.MfcOleDateTimeRead();
                // The voltage is stored as a 4-byte float, unlike the neighbouring MFC-encoded
                // fields.
                inst.SystemVoltage = reader.ReadSingle();
                inst.SystemEarthingArrangement = reader.MfcStringRead();
                var intArrangement = reader.MfcIntRead();
                // Apart from this one value, the integer is cast to the enum unchecked, so values
                // with no named member still pass through.
                if (intArrangement == 1398484061) { intArrangement = 0; }
                inst.InstallationStart = (NetworkDefinitionEnum)intArrangement;
                inst.Edition = reader.MfcIntRead();
                inst.DesignBasis = reader.MfcStringRead();
                var strLastModifiedBy = reader.MfcStringRead();
                // Checkout and opened-by state are cleared on every imported installation.
                inst.OpenedByUser = "";
                inst.Guid = reader.MfcStringRead();
                inst.CheckedOutBy = "";
                inst.CheckedOutDate = null;
                // A missing last-modified date becomes the import time, and a missing creation
                // date then takes the last-modified value.
                if (dd == null) { inst.LastModified = DateTime.Now; } else { inst.LastModified = dd.Value; }
                if (cdate == null) { inst.CreationDate = inst.LastModified; } else { inst.CreationDate = cdate.Value; }
                var sClientStreetName1 = reader.MfcStringRead();
                var sClientStreetName2 = reader.MfcStringRead();
                var sClientPostalArea = reader.MfcStringRead();
                var sClientPostalCode = reader.MfcStringRead();
                var sClientCountryName = reader.MfcStringRead();
                // Three string fields are read and discarded to keep the reader aligned.
                reader.MfcStringRead();
                reader.MfcStringRead();
                reader.MfcStringRead();
                var sClientContactName = reader.MfcStringRead();
                if (include) {
                    // Addresses and contacts are only resolved when storing, since the caches are
                    // only needed then.
                    inst.ClientAddress = FindAddressFromCache(sClientStreetName1, sClientStreetName2, sClientPostalCode,
                        sClientPostalArea,
                        sClientCountryName, addressCache);
                    inst.ClientContactPerson = FindContactPersonFromCache(sClientContactName, inst.ClientAddress,
                        contactPersonCache);
                }
                var sCustomerStreetName1 = reader.MfcStringRead();
                var sCustomerStreetName2 = reader.MfcStringRead();
                var sCustomerPostalArea = reader.MfcStringRead();
                var sCustomerPostalCode = reader.MfcStringRead();
                var sCustomerCountryName = reader.MfcStringRead();
                reader.MfcStringRead();
                reader.MfcStringRead();
                reader.MfcStringRead();
                if (include) {
                    inst.Address = FindAddressFromCache(sCustomerStreetName1, sCustomerStreetName2,
                        sCustomerPostalCode,
                        sCustomerPostalArea,
                        sCustomerCountryName, addressCache);
                }
                inst.MainUser = reader.MfcStringRead();
                inst.ModifyingUsersList = new UsersList(reader.MfcStringRead());
                inst.ReadingUsersList = new UsersList(reader.MfcStringRead());
                inst.History = reader.MfcStringRead();
                // An empty history is stored as "***"; other text goes through
                // ExternalHistoryToInternalHistory.
                if (string.IsNullOrWhiteSpace(inst.History)) { inst.History = "***"; } else {
                    inst.History = PlantHistory.ExternalHistoryToInternalHistory(inst.History);
                }
                reader.MfcStringRead();
                strGuid = reader.MfcStringRead();
                if (include) {
                    try {
                        // First throws InvalidOperationException when no cached project has this
                        // guid, and the catch then leaves the installation without a project (ID
                        // 0, empty name).
                        List<object> projectRow = projectCache.First(a => (string)a.ElementAt(0) == strGuid);
                        inst.ProjectName = (string)projectRow[1];
                        inst.ProjectId = (int)projectRow[2];
                    } catch (InvalidOperationException) {
                        inst.ProjectId = 0;
                        inst.ProjectName = "";
                    }
                }
                inst.LicenseNumber = reader.MfcStringRead();
                inst.LicenseDepartmentId = reader.MfcStringRead();
                inst.InstallationLicenseOption = reader.MfcIntRead();
                inst.InstallationVersionSaved = reader.MfcStringRead();
                inst.InstallationFileAsBlob = true;
                if (include) {
                    if (Backup) {
                        txt4_4Inst.Invoke((MethodInvoker)delegate { txt4_4Inst.IntegerValue = ++CounterNew; });
                        listInstallationsInsert.Add(inst);
                    } else {
                        if (dictGuidMultiInstList.ContainsKey(inst.Guid)) {
                            // As with projects, only a strictly newer file copy updates the stored
                            // row, and its ID comes from index 1.
                            if (inst.LastModified > (DateTime)dictGuidMultiInstList[inst.Guid][2]) {
                                txt4_5Inst.Invoke((MethodInvoker)delegate { txt4_5Inst.IntegerValue = ++CounterMod; });
                                inst.ID = (int)dictGuidMultiInstList[inst.Guid][1];
                                listInstallationsUpdate.Add(inst);
                            }
                        } else {
                            txt4_4Inst.Invoke((MethodInvoker)delegate { txt4_4Inst.IntegerValue = ++CounterNew; });
                            listInstallationsInsert.Add(inst);
                        }
                    }
                }
                file = new InstallationFile();
                // The file block follows each record. A length of 0 or less reads no bytes, and a
                // length of 500 consumes 600 bytes because 100 are added to it.
                file.InstallationFileLength = reader.MfcIntRead();
                if (file.InstallationFileLength > 0) {
                    file.InstallationFileBinary = ReadInstallationFileBytes(reader, (long)file.InstallationFileLength + 100);
                }
                if (include) {
                    // A guid already seen in this block is replaced. The installation object
                    // queued above is the same reference, so the new guid is what gets stored.
                    if (readGuids.Contains(inst.Guid)) { inst.Guid = FebGuid.CreateIfcGuid(); }
                    readGuids.Add(inst.Guid);
                    // A file is kept only when its installation was queued for insert or update,
                    // so the file of a skipped older installation is dropped.
                    if (file.InstallationFileLength > 0 && (listInstallationsInsert.Contains(inst) || listInstallationsUpdate.Contains(inst))) {
                        dictGuidFileCollection.Add(inst.Guid, file);
                    }

                    // Reaching fifteen in either list flushes both lists and the file map. Fresh
                    // collections are then created, since the helper has cleared the old ones.
                    if (listInstallationsInsert.Count == iCacheLimit || listInstallationsUpdate.Count == iCacheLimit) {
                        ReadBinaryFileUpdateInstallationFiles(listInstallationsInsert, listInstallationsUpdate,
                            dictGuidFileCollection, iCacheLimit);
                        // Forces a collection after each flush so the released file byte arrays
                        // can be reclaimed.
                        GC.Collect();
                        listInstallationsInsert = new List<IFebdokInstallation>();
                        listInstallationsUpdate = new List<IFebdokInstallation>();
                        dictGuidFileCollection = new Dictionary<string, IInstallationFile>();
                    }
                }
            }
            if (include) {
                // The stored-installation lookup is released before the final flush of the
                // remaining partial batch.
                if (dictGuidMultiInstList != null) { dictGuidMultiInstList.Clear(); }
                dictGuidMultiInstList = null;
                // Runs even when both lists are empty; the helper then still stores any queued
                // files that match existing installations.
                ReadBinaryFileUpdateInstallationFiles(listInstallationsInsert, listInstallationsUpdate,
                    dictGuidFileCollection, iCacheLimit);
                GC.Collect();
            }
        }

        /// <summary>
        /// Copies count bytes one at a time into a MemoryStream and returns them as an array.
        /// </summary>
        private static byte[] ReadInstallationFileBytes(FebBinaryReader reader, long count) {
            // A byte array cannot exceed int.MaxValue elements, so a larger count throws before
            // any byte is read.
            if (count > int.MaxValue) {
                throw new System.IO.InvalidDataException("Installation file length in registry file is out of range.");
            }
            using (var buffer = new System.IO.MemoryStream()) {
                for (long index = 0; index < count; ++index) {
                    buffer.WriteByte(reader.ReadByte());
                }
                return buffer.ToArray();
            }
        }

        /// <summary>
        /// Writes the queued installations, then reloads every installation and file row so each
        /// cached file can be tied to its installation ID and either update that installation's
        /// existing file row or be inserted as a new row.
        /// </summary>
        public void ReadBinaryFileUpdateInstallationFiles(List<IFebdokInstallation> InstListNew, List<IFebdokInstallation> InstListMod,
            Dictionary<string, IInstallationFile> InstGuidFileCache, int MaxNumberInCommonStoring) {
            if (InstListNew.Count > 0) {
                _ureg.FebdokInstallations.InsertMultiple(InstListNew, false, false);
            }
            if (InstListMod.Count > 0) {
                _ureg.FebdokInstallations.UpdateMultiple(InstListMod, false, false);
            }
            // Clear empties the caller's own list objects, so the caller must not reuse their
            // contents afterwards.
            InstListNew.Clear();
            InstListMod.Clear();
            InstListNew = null;
            InstListMod = null;

            var tlist = _ureg.FebdokInstallations.FindSelectedValues(new List<FE_FebdokInstallation> { FE_FebdokInstallation.Guid, FE_FebdokInstallation.ID });
            // Maps every stored guid to its installation ID, including the rows just inserted.
            // ToDictionary throws on duplicate guids.
            Dictionary<string, int> dictExisting = tlist.ToDictionary(a => (string)a.ElementAt(0), b => (int)b.ElementAt(1));
            var installationFileRows = _ureg.InstallationFiles.FindSelectedValues(new List<FE_InstallationFile> { FE_InstallationFile.InstallationId, FE_InstallationFile.ID });
            // Maps installation ID to file row ID; two file rows for one installation would make
            // ToDictionary throw.
            Dictionary<int, int> dictExistingFiles = installationFileRows.ToDictionary(a => (int)a.ElementAt(0), b => (int)b.ElementAt(1));

            List<IInstallationFile> InstFileListNew = new List<IInstallationFile>();
            List<IInstallationFile> InstFileListMod = new List<IInstallationFile>();
            IInstallationFile f;
            foreach (KeyValuePair<string, IInstallationFile> kvp in InstGuidFileCache) {
                f = kvp.Value;
                // A file whose guid matches no stored installation is neither inserted nor
                // updated.
                if (dictExisting.ContainsKey(kvp.Key)) {
                    f.InstallationId = dictExisting[kvp.Key]; f.InstallationGuid = kvp.Key;
                    if (dictExistingFiles.ContainsKey(f.InstallationId)) {
                        f.ID = dictExistingFiles[f.InstallationId];
                        InstFileListMod.Add(f);
                        // File rows are written in batches of MaxNumberInCommonStoring; for
                        // example, with 15 and 32 updates there are two writes here and one write
                        // of 2 after the loop.
                        if (InstFileListMod.Count == MaxNumberInCommonStoring) {
                            _ureg.InstallationFiles.UpdateMultiple(InstFileListMod);
                            InstFileListMod.Clear();
                        }
                    } else {
                        InstFileListNew.Add(f);
                        if (InstFileListNew.Count == MaxNumberInCommonStoring) {
                            _ureg.InstallationFiles.InsertMultiple(InstFileListNew);
                            InstFileListNew.Clear();
                        }
                    }
                }
            }
            if (InstFileListNew.Count > 0) {
                _ureg.InstallationFiles.InsertMultiple(InstFileListNew);
            }
            if (InstFileListMod.Count > 0) {
                _ureg.InstallationFiles.UpdateMultiple(InstFileListMod);
            }
            InstFileListMod.Clear();
            InstFileListNew.Clear();
            // The caller's file map is emptied as well, releasing the file bytes it referenced.
            InstGuidFileCache.Clear();
            InstGuidFileCache = null;
        }

    }
}
