/*
 * Imports installations, their attached installation files and projects from an exported XML
 * document into the tables behind _ureg. In Backup mode it replaces the tables; otherwise it
 * merges records by GUID. LoadInst builds one record per Installation node and resolves address,
 * contact person and project references through caches keyed by GUID. It then inserts new rows,
 * updates rows whose imported LastModified is newer, and attaches file blobs read either from the
 * XML or from a binary section of the file at strPath, depending on FileVersion. LoadProject
 * stores projects with Root and PrevLevel set to -1, then makes a second pass that turns parent
 * and root GUIDs into database ids. Progress counters are written to form controls through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using FebGui;
using MelmeVik;
using SolreRen;
using FebUtil;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Operations;
using System.Xml.Linq;
using FebUtil.Entities;
using Version = System.Version;
using FebUtil.Entities.BaseClasses;

namespace TalmeRa
{
    public partial class StoreRegDataToFileFrm : FebDokBaseForm
    {
        /// <summary>
        /// Installation records are matched by GUID. In Backup mode both installation tables are
        /// emptied and every node is inserted. Otherwise a node is inserted when its GUID is
        /// unknown, updated when the stored row has a blank OpenedByUser and an older LastModified,
        /// and skipped in every other case. The converted dictionaries map GUIDs from the file to
        /// the local GUIDs they were merged into, and the caches map local GUIDs to database ids.
        /// </summary>
        private void LoadInst(XElement parentnode, Dictionary<string, IProject> projectCache, Dictionary<string, int> addressCache, Dictionary<string, int> contactPersonCache, Dictionary<string, string> convertedAddressGuids, Dictionary<string, string> convertedContactPersonGuids)
        {
            // Scratch variable reused for each GUID read from the current node; it is set to ""
            // before each XML read.
            string Guid = "";
            IFebdokInstallation afebdokInstallation = null;
            XElement installationList = parentnode.Element("InstallationList");
            // Without an InstallationList element nothing is read, the tables are not truncated
            // and no installation files are imported, even if InstallationFilesList is present.
            if (installationList == null)
            {
                return;
            }
            // Both tables are emptied so that every node below is inserted as new and every file
            // is attached to a freshly inserted installation.
            if (Backup)
            {
                _ureg.FebdokInstallations.TruncateTable();
                _ureg.InstallationFiles.TruncateTable();
            }

            var newItems = new List<IFebdokInstallation>();
            var existingItems = new List<IFebdokInstallation>();
            Dictionary<string, List<object>> existing = null;
            if (!Backup)
            {
                // Each value list holds [Guid, ID, LastModified, OpenedByUser] in the order
                // requested; the indexes [1], [2] and [3] used in the loop depend on this order.
                var collection = _ureg.FebdokInstallations.FindSelectedValues(new List<FE_FebdokInstallation>
				    {
						FE_FebdokInstallation.Guid,
						FE_FebdokInstallation.ID,
						FE_FebdokInstallation.LastModified,
				        FE_FebdokInstallation.OpenedByUser
				    });

                // Keyed by GUID; ToDictionary throws if two stored installations share a GUID.
                existing = collection.ToDictionary(a => (string)a.ElementAt(0));
            }             

            IEnumerable<XElement> afebdokInstallationNodeList = installationList.Elements("Installation");//travers
                
            int Counter = 0;
            int CounterNew = 0;
            int CounterMod = 0;
            // toReplaceGuids records every GUID seen so far in this import. newReplaceGuids and
            // replacedGuids are parallel lists used to hand out file blobs in order when a GUID
            // repeats: for G seen three times they become [G, G, G] and [G, N1, N2], so the first
            // file for G stays with G, the second goes to N1 and the third to N2.
            List<string> toReplaceGuids = new List<string>();
            List<string> newReplaceGuids = new List<string>();
            List<string> replacedGuids = new List<string>();
            foreach (XElement xmp in afebdokInstallationNodeList)
            {
                Counter++;
                // Invoke is synchronous, so the control shows the counter value at this point of
                // the loop.
                txt4_3Inst.Invoke(new MethodInvoker(() => txt4_3Inst.IntegerValue = Counter));
                afebdokInstallation = new FebdokInstallation();

                // Imported records are stored with an empty OpenedByUser, whatever the node holds.
                afebdokInstallation.OpenedByUser = "";
                afebdokInstallation.CheckedOutBy = xmp.LoadObjectFromXml(afebdokInstallation.CheckedOutBy, "CheckedOutBy");

                Guid = "";
                Guid = xmp.LoadObjectFromXml(Guid, "AddressGuid");
                // A GUID that was remapped when addresses were imported is translated first and
                // then looked up in addressCache; a GUID missing from the cache leaves the
                // reference at 0. Example: file GUID A mapped to local B, with B cached as id 7,
                // gives Address 7.
                if (convertedAddressGuids.ContainsKey(Guid))
                {
                    Guid = convertedAddressGuids[Guid];
                }
                if (addressCache.ContainsKey(Guid))
                {
                    afebdokInstallation.Address = addressCache[Guid];
                }
                else
                {
                    afebdokInstallation.Address = 0;
                }
                afebdokInstallation.CheckedOutDate = xmp.LoadObjectFromXml(afebdokInstallation.CheckedOutDate, "CheckedOutDate");

                Guid = "";
                Guid = xmp.LoadObjectFromXml(Guid, "ClientAddressGuid");
                if (convertedAddressGuids.ContainsKey(Guid))
                {
                    Guid = convertedAddressGuids[Guid];
                }
                if (addressCache.ContainsKey(Guid))
                {
                    afebdokInstallation.ClientAddress = addressCache[Guid];
                }
                else
                {
                    afebdokInstallation.ClientAddress = 0;
                }

                Guid = "";
                Guid = xmp.LoadObjectFromXml(Guid, "ClientContactPersonGuid");
                if (convertedContactPersonGuids.ContainsKey(Guid))
                {
                    Guid = convertedContactPersonGuids[Guid];
                }
                if (contactPersonCache.ContainsKey(Guid))
                {
                    afebdokInstallation.ClientContactPerson = contactPersonCache[Guid];
                }
                else
                {
                    afebdokInstallation.ClientContactPerson = 0;
                }
                afebdokInstallation.CreationDate = xmp.LoadObjectFromXml(afebdokInstallation.CreationDate, "CreationDate");
                afebdokInstallation.DeclarationOfConformanceSentDate = xmp.LoadObjectFromXml(afebdokInstallation.DeclarationOfConformanceSentDate, "DeclarationOfConformanceSentDate");
                afebdokInstallation.DesignBasis = xmp.LoadObjectFromXml(afebdokInstallation.DesignBasis, "DesignBasis");
                afebdokInstallation.Edition = xmp.LoadObjectFromXml(afebdokInstallation.Edition, "Edition");
                afebdokInstallation.FileName = xmp.LoadObjectFromXml(afebdokInstallation.FileName, "FileName");
                afebdokInstallation.Guid = xmp.LoadObjectFromXml(afebdokInstallation.Guid, "Guid");

                // The first occurrence keeps its GUID; each later occurrence is stored under a new
                // GUID from FebGuid.CreateIfcGuid, so the GUID-keyed dictionary built after the
                // loop gets distinct keys.
                if (toReplaceGuids.Contains(afebdokInstallation.Guid))
                {
                    if (newReplaceGuids.Contains(afebdokInstallation.Guid) == false)
                    {
                        newReplaceGuids.Add(afebdokInstallation.Guid);
                        replacedGuids.Add(afebdokInstallation.Guid);
                    }
                    newReplaceGuids.Add(afebdokInstallation.Guid);
                    afebdokInstallation.Guid = FebGuid.CreateIfcGuid();
                    replacedGuids.Add(afebdokInstallation.Guid);
                }
                else
                {
                    toReplaceGuids.Add(afebdokInstallation.Guid);
                }

                afebdokInstallation.History = xmp.LoadObjectFromXml(afebdokInstallation.History, "History");
                afebdokInstallation.InstallationFileAsBlob = xmp.LoadObjectFromXml(afebdokInstallation.InstallationFileAsBlob, "InstallationFileAsBlob");
                afebdokInstallation.InstallationLicenseOption = xmp.LoadObjectFromXml(afebdokInstallation.InstallationLicenseOption, "InstallationLicenseOption");
                afebdokInstallation.InstallationStart = (NetworkDefinitionEnum)xmp.LoadObjectFromXml(afebdokInstallation.InstallationStart, "InstallationStart");

                afebdokInstallation.InstallationVersionSaved = xmp.LoadObjectFromXml(afebdokInstallation.InstallationVersionSaved, "InstallationVersionSaved");

                afebdokInstallation.LastModified = xmp.LoadObjectFromXml(afebdokInstallation.LastModified, "LastModified");
                afebdokInstallation.LicenseDepartmentId = xmp.LoadObjectFromXml(afebdokInstallation.LicenseDepartmentId, "LicenseDepartmentId");
                afebdokInstallation.LicenseNumber = xmp.LoadObjectFromXml(afebdokInstallation.LicenseNumber, "LicenseNumber");
                afebdokInstallation.MainUser = xmp.LoadObjectFromXml(afebdokInstallation.MainUser, "MainUser");
                afebdokInstallation.ModifyingUsersList = new UsersList(xmp.LoadObjectFromXml("", "ModifyingUsersList"));
                afebdokInstallation.Name = xmp.LoadObjectFromXml(afebdokInstallation.Name, "Name");
                afebdokInstallation.Number = xmp.LoadObjectFromXml(afebdokInstallation.Number, "Number");
                afebdokInstallation.OrderNumber = xmp.LoadObjectFromXml(afebdokInstallation.OrderNumber, "OrderNumber");
                Guid = "";
                Guid = xmp.LoadObjectFromXml(Guid, "ProjectGuid");
                // Unlike addresses, project GUIDs are not translated; the project id and name come
                // from projectCache, or 0 and "" when the GUID is unknown.
                if (projectCache.ContainsKey(Guid))
                {
                    afebdokInstallation.ProjectId = projectCache[Guid].ID;
                    afebdokInstallation.ProjectName = projectCache[Guid].Name;
                }
                else
                {
                    afebdokInstallation.ProjectId = 0;
                    afebdokInstallation.ProjectName = "";
                }

                // ProjectName is then read from the node, with the cached name passed in as the
                // current value.
                afebdokInstallation.ProjectName = xmp.LoadObjectFromXml(afebdokInstallation.ProjectName, "ProjectName");
                afebdokInstallation.ReadingUsersList = new UsersList(xmp.LoadObjectFromXml("", "ReadingUsersList"));

                afebdokInstallation.StartAtTransformer = xmp.LoadObjectFromXml(afebdokInstallation.StartAtTransformer, "StartAtTransformer");
                afebdokInstallation.SupplyApplicationFormSentDate = xmp.LoadObjectFromXml(afebdokInstallation.SupplyApplicationFormSentDate, "SupplyApplicationFormSentDate");
                afebdokInstallation.SystemEarthingArrangement = xmp.LoadObjectFromXml(afebdokInstallation.SystemEarthingArrangement, "SystemEarthingArrangement");
                afebdokInstallation.SystemVoltage = xmp.LoadObjectFromXml(afebdokInstallation.SystemVoltage, "SystemVoltage");

                // In Backup mode the tables are empty, so the comparison with stored rows is
                // skipped and existing stays null.
                if (Backup)
                {
                    CounterNew++;
                    txt4_4Inst.Invoke(new MethodInvoker(() => txt4_4Inst.IntegerValue = CounterNew));
                    newItems.Add(afebdokInstallation);
                    continue;
                }

                // A GUID that is already stored always ends in continue, so a stored installation
                // is never inserted a second time; it is updated only if both checks below pass.
                if (existing.ContainsKey(afebdokInstallation.Guid))
                {
                    // Index 3 is OpenedByUser: a stored installation with a non-blank value is
                    // left untouched.
                    if (string.IsNullOrWhiteSpace((string)existing[afebdokInstallation.Guid][3]))
                    {
                        // Only a strictly newer import replaces the row; an equal or older
                        // LastModified is skipped without being counted.
                        if (afebdokInstallation.LastModified > (DateTime)existing[afebdokInstallation.Guid][2])
                        {
                            CounterMod++;
                            txt4_5Inst.Invoke(new MethodInvoker(() => txt4_5Inst.IntegerValue = CounterMod));
                            // The stored id is copied so that UpdateMultiple targets the existing
                            // row.
                            afebdokInstallation.ID = (int)existing[afebdokInstallation.Guid][1];

                            existingItems.Add(afebdokInstallation);
                        }
                    }
                    continue;
                }

                CounterNew++;
                txt4_4Inst.Invoke(new MethodInvoker(() => txt4_4Inst.IntegerValue = CounterNew));
                newItems.Add(afebdokInstallation);
            }
            if (newItems.Count > 0)
            {
                _ureg.FebdokInstallations.InsertMultiple(newItems, false, false);
            }
            if (existingItems.Count > 0)
            {
                _ureg.FebdokInstallations.UpdateMultiple(existingItems, false, false);
            }
            // New and updated installations together form the set of GUIDs imported in this run.
            // Skipped nodes are absent, so their file blobs are ignored below. Only the keys of
            // insertedIds are consulted.
            newItems.AddRange(existingItems);
            var insertedIds = newItems.ToDictionary(a => a.Guid, b => b.ID);
            newItems = null;
            existingItems = null;
            existing = null;
            toReplaceGuids = null;
            // Database ids are re-read for all installations, and the id given to a file is taken
            // from here rather than from the in-memory record.
            var installationGuidsAndIds = _ureg.FebdokInstallations.FindSelectedValues(new List<FE_FebdokInstallation>
				    {
						FE_FebdokInstallation.Guid,
						FE_FebdokInstallation.ID
				    });

            // Maps GUID to ID; throws on duplicate stored GUIDs.
            var existingInstallations = installationGuidsAndIds.ToDictionary(a => (string)a.ElementAt(0), b => (int)b.ElementAt(1));

            var installationFileIds = _ureg.InstallationFiles.FindSelectedValues(new List<FE_InstallationFile>
				    {
						FE_InstallationFile.InstallationId,
						FE_InstallationFile.ID
				    });

            // Maps installation id to file row id; ToDictionary throws if two stored files share
            // an InstallationId. A file for an installation already in this map is updated,
            // otherwise inserted.
            var existingFilesByInstId = installationFileIds.ToDictionary(a => (int)a.ElementAt(0), b => (int)b.ElementAt(1));
            List<IInstallationFile> newFiles = new List<IInstallationFile>();
            List<IInstallationFile> existingFiles = new List<IInstallationFile>();

            // The installation total is kept as a prefix and the counter control switches to text,
            // so with 12 installations it reads "12 / 3" while the third file is processed.
            string CounterText = Counter.ToString() + " / ";
            txt4_3Inst.Invoke(new MethodInvoker(() => txt4_3Inst.ValueType = FebEditValueType.StringValue));
            Counter = 0;

            // Files older than version 6.0.11 keep blobs inside the XML; later versions keep them
            // in a binary section of the import file starting at FilePositionOfInstallationFiles.
            if (FileVersion < new Version(6, 0, 11))
            {
                XElement installationFilesList = parentnode.Element("InstallationFilesList");
                if (installationFilesList == null)
                {
                    // Returning here skips the final flush and the GC.Collect at the end; no files
                    // are pending at this point.
                    return;
                }
                IEnumerable<XElement> installationFileNodeList = installationFilesList.Elements("InstallationFile");//travers
                foreach (XElement xmp in installationFileNodeList)
                {
                    Counter++;
                    txt4_3Inst.Invoke(new MethodInvoker(() => txt4_3Inst.StringValue = CounterText + Counter.ToString()));
                    var installationFile = new InstallationFile();
                    Guid = "";
                    Guid = xmp.LoadObjectFromXml(Guid, "InstallationGuid");
                    // The first pair with a matching GUID is consumed and removed, so repeated
                    // blobs for a duplicated installation are assigned in file order to the GUIDs
                    // given out in the first loop.
                    if (newReplaceGuids.Contains(Guid))
                    {
                        var indxmatch = newReplaceGuids.FindIndex(e => e == Guid);
                        Guid = replacedGuids[indxmatch];
                        newReplaceGuids.RemoveAt(indxmatch);
                        replacedGuids.RemoveAt(indxmatch);
                    }

                    // Files whose installation was skipped in this run, or is not stored, are read
                    // no further and dropped.
                    if (insertedIds.ContainsKey(Guid)
                        && existingInstallations.ContainsKey(Guid)
                        )
                    {
                        installationFile.InstallationId = existingInstallations[Guid];
                        installationFile.InstallationGuid = Guid;
                        installationFile.InstallationFileLength = xmp.LoadObjectFromXml(installationFile.InstallationFileLength, "InstallationFileLength");
                        var Ins = "";
                        // A blob is either one base64 element or split into numbered elements of
                        // 50000 decoded bytes each.
                        if (installationFile.InstallationFileLength > 0)
                        {
                            var bline = xmp.Element("InstallationFileBinary");
                            if (bline != null)
                            {
                                Ins = bline.Value;
                                installationFile.InstallationFileBinary = Convert.FromBase64String(Ins);
                            }
                            else
                            {
                                // loops is the index of the last chunk: for a length of 120000,
                                // loops is 2 and chunks 0, 1 and 2 are copied to offsets 0, 50000
                                // and 100000.
                                var loops = (int)(installationFile.InstallationFileLength / 50000);
                                var offset = 0;
                                installationFile.InstallationFileBinary = new byte[installationFile.InstallationFileLength];
                                for (int i = 0; i <= loops; ++i)
                                {
                                    Ins = "";
                                    Ins = xmp.LoadObjectFromXml(Ins, "InstallationFileBinary" + i.ToString());
                                    Convert.FromBase64String(Ins).CopyTo(installationFile.InstallationFileBinary, offset);
                                    offset += 50000;
                                }
                            }
                        }

                        // Ins holds the base64 text of the single element or of the last chunk;
                        // when it is empty, as with a length of 0, the file is not stored.
                        if (Ins.Length > 0)
                        {
                            if (existingFilesByInstId.ContainsKey(installationFile.InstallationId))
                            {
                                installationFile.ID = existingFilesByInstId[installationFile.InstallationId];
                                existingFiles.Add(installationFile);
                                // Full batches of 50 are written at once; any remainder is written
                                // after the branch on FileVersion.
                                if (existingFiles.Count == 50)
                                {
                                    _ureg.InstallationFiles.UpdateMultiple(existingFiles);
                                    existingFiles.Clear();
                                }
                            }
                            else
                            {                                
                                newFiles.Add(installationFile);
                                if (newFiles.Count == 50)
                                {
                                    _ureg.InstallationFiles.InsertMultiple(newFiles);
                                    newFiles.Clear();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                var totalLength = 0;
                // The stream is disposed in finally, also when an InvalidDataException ends the
                // import; batches written before that stay written.
                var fs = new FileStream(strPath, FileMode.Open, FileAccess.Read);
                try
                {
                    var miniBuf = new byte[100];
                    // Section layout: a 4-byte count, then 8 bytes that are read and not used.
                    // Each file then has a 4-byte GUID byte length, the GUID as UTF-16, a 4-byte
                    // blob length and the blob bytes. BitConverter decodes the integers in the
                    // machine's byte order.
                    fs.Position = FilePositionOfInstallationFiles;
                    fs.Read(miniBuf, 0, 4);
                    var noOfInstallationFiles = BitConverter.ToInt32(miniBuf, 0);
                    fs.Read(miniBuf, 0, 8);
                    for (int i = 0; i < noOfInstallationFiles; i++)
                    {
                        Counter++;
                        txt4_3Inst.Invoke(new MethodInvoker(() => txt4_3Inst.StringValue = CounterText + Counter.ToString()));

                        fs.Read(miniBuf, 0, 4);
                        var ValueLength = BitConverter.ToInt32(miniBuf, 0);
                        // The GUID must fit in miniBuf, so it is at most 100 bytes, which is 50
                        // UTF-16 characters.
                        if (ValueLength < 0 || ValueLength > miniBuf.Length)
                        {
                            throw new InvalidDataException("Invalid installation guid length in import file.");
                        }
                        fs.Read(miniBuf, 0, ValueLength);
                        Guid = Encoding.Unicode.GetString(miniBuf, 0, ValueLength);

                        if (newReplaceGuids.Contains(Guid))
                        {
                            var indxmatch = newReplaceGuids.FindIndex(e => e == Guid);
                            Guid = replacedGuids[indxmatch];
                            newReplaceGuids.RemoveAt(indxmatch);
                            replacedGuids.RemoveAt(indxmatch);
                        }

                        fs.Read(miniBuf, 0, 4);
                        var ArrayLength = BitConverter.ToInt32(miniBuf, 0);
                        // A blob length larger than the bytes left in the stream is rejected as
                        // corrupt input.
                        if (ArrayLength < 0 || ArrayLength > fs.Length - fs.Position)
                        {
                            throw new InvalidDataException("Invalid installation file length in import file.");
                        }
                        var installationFile = new InstallationFile
                        {
                            InstallationGuid = Guid,
                            InstallationFileLength = ArrayLength,
                            InstallationFileBinary = new byte[ArrayLength]
                        };
                        // The blob is read even when it is not stored, which moves the stream on
                        // to the next record.
                        fs.Read(installationFile.InstallationFileBinary, 0, installationFile.InstallationFileLength);

                        // Same rule as in the XML branch: only installations imported in this run
                        // get a file, linked through their stored id.
                        if (insertedIds.ContainsKey(Guid) && existingInstallations.ContainsKey(Guid))
                        {
                            installationFile.InstallationId = existingInstallations[Guid];
                            if (existingFilesByInstId.ContainsKey(installationFile.InstallationId))
                            {
                                installationFile.ID = existingFilesByInstId[installationFile.InstallationId];
                                existingFiles.Add(installationFile);
                            }
                            else
                            {
                                newFiles.Add(installationFile);
                            }
                        }
                        // totalLength counts every blob read, stored or not. Once it reaches
                        // 50000000 bytes, the pending lists are written and cleared and a garbage
                        // collection is forced before reading on.
                        totalLength += installationFile.InstallationFileLength;
                        if (totalLength >= 50000000)
                        {
                            if (newFiles.Count > 0)
                            {
                                _ureg.InstallationFiles.InsertMultiple(newFiles);
                            }
                            if (existingFiles.Count > 0)
                            {
                                _ureg.InstallationFiles.UpdateMultiple(existingFiles);
                            }
                            newFiles.Clear();
                            existingFiles.Clear();
                            installationFile = null;
                            GC.Collect();
                            totalLength = 0;
                        }
                    }
                }
                finally
                {
                    if (fs != null) ((IDisposable)fs).Dispose();
                }
            }
            // Writes whatever is left from the last batch of either branch.
            if (newFiles.Count > 0)
            {
                _ureg.InstallationFiles.InsertMultiple(newFiles);
            }
            if (existingFiles.Count > 0)
            {
                _ureg.InstallationFiles.UpdateMultiple(existingFiles);
            }

            // The remap lists are emptied here; duplicated GUIDs whose blobs never appeared are
            // dropped.
            newFiles.Clear();
            existingFiles.Clear();
            newReplaceGuids.Clear();
            replacedGuids.Clear();
            newReplaceGuids = null;
            replacedGuids = null;
            GC.Collect();
        }

        /// <summary>
        /// Projects are imported in two passes because Root and PrevLevel refer to other projects
        /// by GUID in the XML but by database id in the table. The first pass stores each project
        /// with both set to -1, and the second resolves them once all rows exist.
        /// </summary>
        private void LoadProject(XElement parentnode)
        {
            IProject aprojekt = null;
            XElement projectList = parentnode.Element("ProjectList");
            if (projectList == null)
            {
                return;
            }
            if (Backup)
            {
                // In Backup mode the table is emptied and every node is inserted as new; existing
                // stays null.
                _ureg.Projects.TruncateTable();                
            }            

            var newItems = new List<IProject>();
            var existingItems = new List<IProject>();
            Dictionary<string, IProject> existing = null;
            if (!Backup)
            {
                // ToDictionary throws if two stored projects share a GUID.
                existing = _ureg.Projects.FindAll().ToDictionary(a => a.Guid);
            }      
            
            IEnumerable <XElement> projectNodeList = projectList.Elements("Project");//travers
                
            int Counter = 0;
            int CounterNew = 0;
            int CounterMod = 0;
            foreach (XElement xmp in projectNodeList)
            {
                Counter++;
                txt3_3Proj.Invoke(new MethodInvoker(() => txt3_3Proj.IntegerValue = Counter));
                aprojekt = new Project();
                // -1 marks Root and PrevLevel as not yet resolved; the second pass looks for this
                // value.
                aprojekt.Root = -1;
                aprojekt.PrevLevel = -1;
                aprojekt.Guid = xmp.LoadObjectFromXml(aprojekt.Guid, "Guid");
                aprojekt.LastModified = xmp.LoadObjectFromXml(aprojekt.LastModified, "LastModified");
                aprojekt.LicenseDepartmentId = xmp.LoadObjectFromXml(aprojekt.LicenseDepartmentId, "LicenseDepartmentId");
                aprojekt.Name = xmp.LoadObjectFromXml(aprojekt.Name, "Name");
                
                // A project without a GUID gets a new one, and it is written back into the node so
                // that the second pass, which reads the GUID from the same node, finds the row
                // just stored.
                if (string.IsNullOrWhiteSpace(aprojekt.Guid))
                {
                    aprojekt.Guid = FebGuid.CreateIfcGuid();
                    xmp.SetElementValue("Guid", aprojekt.Guid);
                }

                if (Backup)
                {
                    CounterNew++;
                    txt3_4Proj.Invoke(new MethodInvoker(() => txt3_4Proj.IntegerValue = CounterNew));
                    newItems.Add(aprojekt);
                    continue;
                }

                if (existing.ContainsKey(aprojekt.Guid))
                {
                    
                    // Only a strictly newer LastModified updates a stored project, reusing its id;
                    // otherwise the node is skipped.
                    if (aprojekt.LastModified > (DateTime)existing[aprojekt.Guid].LastModified) 
                    {
                        CounterMod++;
                        txt3_5Proj.Invoke(new MethodInvoker(() => txt3_5Proj.IntegerValue = CounterMod));
                        aprojekt.ID = existing[aprojekt.Guid].ID;

                        existingItems.Add(aprojekt);
                    }
                    continue;
                }

                CounterNew++;
                txt3_4Proj.Invoke(new MethodInvoker(() => txt3_4Proj.IntegerValue = CounterNew));
                newItems.Add(aprojekt);
            }
            if (newItems.Count > 0)
            {
                _ureg.Projects.InsertMultiple(newItems, false);
            }
            if (existingItems.Count > 0)
            {
                _ureg.Projects.UpdateMultiple(existingItems, false);
            }
            // opdater root and prevlevel
            existingItems.Clear();
            // Re-read after the writes so that newly inserted projects are included with their
            // ids.
            existing = _ureg.Projects.FindAll().ToDictionary(a => a.Guid);
            foreach (XElement xmp in projectNodeList)
            {
                var guid = "";
                guid = xmp.LoadObjectFromXml(guid, "Guid");
                if (existing.ContainsKey(guid))
                {
                    aprojekt = existing[guid];
                    // Rows whose stored Root and PrevLevel are both not -1 are left as they are.
                    if (aprojekt.Root == -1 || aprojekt.PrevLevel == -1)
                    {
                        var prevGuid = "";
                        prevGuid = xmp.LoadObjectFromXml(prevGuid, "PrevLevel");
                        // A parent GUID is looked up among all stored projects, not only those in
                        // this XML; an empty or unknown GUID gives 0. Example: a PrevLevel GUID P
                        // stored with id 4 sets PrevLevel to 4.
                        if (existing.ContainsKey(prevGuid))
                        {
                            aprojekt.PrevLevel = existing[prevGuid].ID;
                        }
                        else
                        {
                            aprojekt.PrevLevel = 0;
                        }
                        var rootGuid = "";
                        rootGuid = xmp.LoadObjectFromXml(rootGuid, "Root");
                        if (existing.ContainsKey(rootGuid))
                        {
                            aprojekt.Root = existing[rootGuid].ID;
                        }
                        else
                        {
                            aprojekt.Root = 0;
                        }
                        existingItems.Add(aprojekt);
                    }
                }
            }
            // All resolved projects are written in one update.
            if (existingItems.Count > 0)
            {
                _ureg.Projects.UpdateMultiple(existingItems, false);
            }
        }
    }
}
