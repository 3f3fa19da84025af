/*
 * Converts the protective device tables of a chosen Access file into a copy of that file saved
 * beside it. Selecting a file copies it to a "_New" file and opens both files. Start then empties
 * the two tables in the copy and rebuilds them from the source in four passes. First, each source
 * row becomes one row per upstream/downstream performance class pair. Second, table references are
 * remapped to the new IDs through Guids, since new IDs exist only after insertion. Third,
 * duplicates that end up next to each other in a sorted read are deleted. Fourth, table data rows
 * are copied with remapped table numbers. Missing or repeated Guid and TableGUID values are also
 * written back to the source file.
 */
using MelmeVik;
using System;
using System.IO;
using System.Windows.Forms;
using SolmeRa;
using FebUtil.DbInterface;
using FebUtil.Operations;
using System.Linq;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;

namespace IxdeDex
{
    /// <summary>
    /// Start stays disabled until a file has been selected and copied, so both database handles are
    /// set whenever it runs.
    /// </summary>
    public class ProtectiveDeviceTablesConvert : Form
    {
        /// <summary>
        /// Opened on the selected file and read by every pass; it is also updated when Guids or
        /// TableGUIDs are backfilled. It is null after a cancelled selection.
        /// </summary>
        ITorletraReg DbPdtOld;
        /// <summary>
        /// Opened on the copy; every insert, update and delete of converted rows goes to this file.
        /// </summary>
        ITorletraReg DbPdtNew;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private FebGui.WinForms.FebEdit txtTotalCount;
        private FebGui.WinForms.FebEdit txtItemNo;
        private FebGui.WinForms.FebEdit txtMessage;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label3;
        private FebGui.WinForms.FebEdit txtDatabase;
        /// <summary>
        /// InitializeComponent never assigns components, so Dispose skips it.
        /// </summary>
        private System.Windows.Forms.Button btnSelect; private System.ComponentModel.IContainer components;

        public ProtectiveDeviceTablesConvert()
        {
            InitializeComponent();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                DefaultExt = "mdb",
                AddExtension = true,
                Filter = "Access files (*.mdb)|*.mdb"
            };
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                txtDatabase.StringValue = fileDialog.FileName;

                // Replaces the last four characters, normally ".mdb", with "_New.mdb", so
                // C:\x\plant.mdb becomes C:\x\plant_New.mdb. Replace acts on every occurrence of
                // those four characters in the path.
                string newDbPath = fileDialog.FileName.Replace(fileDialog.FileName.Substring(fileDialog.FileName.Length - 4, 4), "_New.mdb");
                // Overwrites any earlier copy, so each selection restarts from a fresh copy of the
                // source.
                File.Copy(fileDialog.FileName, newDbPath, true);

                // Both files are opened with the same password and operator value; only the path
                // differs.
                DbPdtOld = new TorletraReg(FebDa_tabases.DbPassword, fileDialog.FileName, Operator.FebDokMdbFile);
                DbPdtNew = new TorletraReg(FebDa_tabases.DbPassword, newDbPath, Operator.FebDokMdbFile);

                btnStart.Enabled = true;
            }
            else
            {
                // A cancelled dialog drops both handles and disables Start, so no run can use an
                // earlier selection.
                DbPdtOld = null;
                DbPdtNew = null;
                btnStart.Enabled = false;
            }
        }

        /// <summary>
        /// All passes run one after another inside this click handler on the UI thread; the
        /// progress fields change only at batch boundaries.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // 1   - Read table to be copied
            // 2   - Count number of registered tables
            // 3   - Check if ID registered correct in DbPdtOld
            // 4   - Build up double registration of tables
            // 5   - Copy out a table for each registerd combination

            btnStart.Enabled = false;
            // Cancel stays disabled for the whole run and is re-enabled only at the end.
            btnCancel.Enabled = false;
            // The copy still holds the source rows, so both of its tables are emptied before they
            // are rebuilt.
            DbPdtNew.ProtectiveDeviceTables.TruncateTable();
            DbPdtNew.ProtectiveDeviceTableDatas.TruncateTable();

            // Check if registered ProtectiveDeviceTable in register is correct
            IProtectiveDeviceTable PDT;
            // The ID-to-ID map serves only as a set of existing IDs, and ToDictionary throws if
            // two rows share an ID. Each row whose TableNumber names no existing ID gets its own
            // message box, but the run continues.
            Dictionary<int, int> IdCheckDict = DbPdtOld.ProtectiveDeviceTables.FindAll().ToDictionary(a => a.ID, b => b.ID);
            List<IProtectiveDeviceTable> PDTList = DbPdtOld.ProtectiveDeviceTables.FindAll();
            foreach(IProtectiveDeviceTable pd in PDTList)
            {
                if (!IdCheckDict.ContainsKey(pd.TableNumber))
                {
                    MessageBox.Show("Missing Id: " + pd.TableNumber);
                }
            }
            

            txtMessage.StringValue = "Convert tables";
            txtTotalCount.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            txtItemNo.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // In this pass, progress counts source rows, not the rows created from them.
            txtTotalCount.IntegerValue = PDTList.Count;
            txtItemNo.IntegerValue = 0;

            // Build dictionory for old id converting to new id
            Dictionary<string, int> Ids = new Dictionary<string, int>();
            // Maps each old ID to the Guid of the first new row made from it. It is filled here
            // and used by the reference pass and the data pass.
            Dictionary<int, string> OldIds = new Dictionary<int, string>();
            List<string> Upstreams = new List<string>();
            List<string> Downstreams = new List<string>();
            List<IProtectiveDeviceTable> PDTlistNew = new List<IProtectiveDeviceTable>();
            // Holds every Guid handed out so far, so no two new rows get the same one.
            List<string> FebGuids = new List<string>();

            // newID is a batch counter, not an ID: it counts the rows waiting in PDTlistNew and
            // resets at 500.
            int newID = 0;
            int itemNo = 0;
            bool FirstTable = true;

            foreach (IProtectiveDeviceTable PDTvalues in PDTList)
            {
                // Add throws on a repeated ID. The value is overwritten below once the first row's
                // Guid is settled.
                OldIds.Add(PDTvalues.ID, PDTvalues.Guid);
                Upstreams.Clear();
                Downstreams.Clear();

                // Blank or whitespace classes are skipped, so only the filled slots out of seven
                // on each side take part.
                if (!string.IsNullOrWhiteSpace(PDTvalues.PerformanceClass1Upstream))
                    Upstreams.Add(PDTvalues.PerformanceClass1Upstream);

                if (!string.IsNullOrWhiteSpace(PDTvalues.PerformanceClass2Upstream))
                    Upstreams.Add(PDTvalues.PerformanceClass2Upstream);

                if (!string.IsNullOrWhiteSpace(PDTvalues.PerformanceClass3Upstream))
                    Upstreams.Add(PDTvalues.PerformanceClass3Upstream);

                if (!string.IsNullOrWhiteSpace(PDTvalues.PerformanceClass4Upstream))
                    Upstreams.Add(PDTvalues.PerformanceClass4Upstream);

                if (!string.IsNullOrWhiteSpace(PDTvalues.PerformanceClass5Upstream))
                    Upstreams.Add(PDTvalues.PerformanceClass5Upstream);

                if (!string.IsNullOrWhiteSpace(PDTvalues.PerformanceClass6Upstream))
                    Upstreams.Add(PDTvalues.PerformanceClass6Upstream);

                if (!string.IsNullOrWhiteSpace(PDTvalues.PerformanceClass7Upstream))
                    Upstreams.Add(PDTvalues.PerformanceClass7Upstream);

                if (!string.IsNullOrWhiteSpace(PDTvalues.PerformanceClass1Downstream))
                    Downstreams.Add(PDTvalues.PerformanceClass1Downstream);

                if (!string.IsNullOrWhiteSpace(PDTvalues.PerformanceClass2Downstream))
                    Downstreams.Add(PDTvalues.PerformanceClass2Downstream);

                if (!string.IsNullOrWhiteSpace(PDTvalues.PerformanceClass3Downstream))
                    Downstreams.Add(PDTvalues.PerformanceClass3Downstream);

                if (!string.IsNullOrWhiteSpace(PDTvalues.PerformanceClass4Downstream))
                    Downstreams.Add(PDTvalues.PerformanceClass4Downstream);

                if (!string.IsNullOrWhiteSpace(PDTvalues.PerformanceClass5Downstream))
                    Downstreams.Add(PDTvalues.PerformanceClass5Downstream);

                if (!string.IsNullOrWhiteSpace(PDTvalues.PerformanceClass6Downstream))
                    Downstreams.Add(PDTvalues.PerformanceClass6Downstream);

                if (!string.IsNullOrWhiteSpace(PDTvalues.PerformanceClass7Downstream))
                    Downstreams.Add(PDTvalues.PerformanceClass7Downstream);

                // An empty side gets "B", so every source row yields at least one new row.
                if (Upstreams.Count <= 0)
                    Upstreams.Add("B"); //Break all will always exist

                 if (Downstreams.Count <= 0)
                    Downstreams.Add("B");

                itemNo++;
                FirstTable = true;
                // One new row is made per upstream/downstream pair: 2 upstream and 3 downstream
                // classes give 6 rows.
                foreach (string us in Upstreams)
                {
                    foreach (string ds in Downstreams)
                    {
                        PDT = new ProtectiveDeviceTable();
                        PDT.ManufacturerUpstream = PDTvalues.ManufacturerUpstream;
                        PDT.BreakerTypeUpstream = PDTvalues.BreakerTypeUpstream;
                        PDT.UltimateRatedInUpstream = PDTvalues.UltimateRatedInUpstream;
                        PDT.ReleaseTypeUpstream = PDTvalues.ReleaseTypeUpstream;
                        PDT.NoRatedInUpstream = PDTvalues.NoRatedInUpstream;
                        PDT.ManufacturerDownstream = PDTvalues.ManufacturerDownstream;
                        PDT.BreakerTypeDownstream = PDTvalues.BreakerTypeDownstream;
                        PDT.UltimateRatedInDownstream = PDTvalues.UltimateRatedInDownstream;
                        PDT.ReleaseTypeDownstream = PDTvalues.ReleaseTypeDownstream;
                        PDT.NoRatedInDownstream = PDTvalues.NoRatedInDownstream;
                        PDT.VoltageLevel = PDTvalues.VoltageLevel;
                        PDT.DiscriminationTable = PDTvalues.DiscriminationTable;
                        PDT.LastModified = PDTvalues.LastModified;

                        // The first pair keeps the source Guid so that references through OldIds
                        // reach it. A blank or already used Guid is replaced first and saved to
                        // the source file.
                        if (FirstTable)
                        {//  Guid must not be identical
                            if (string.IsNullOrWhiteSpace(PDTvalues.Guid) || FebGuids.Contains(PDTvalues.Guid))
                            {
                                PDTvalues.Guid = FebGuid.CreateIfcGuid();
                                DbPdtOld.ProtectiveDeviceTables.Update(PDTvalues);
                            }
                            PDT.Guid = PDTvalues.Guid;
                            OldIds[PDTvalues.ID] = PDTvalues.Guid;
                        }
                        else              
                        {
                            // Every later pair gets a fresh Guid.
                            PDT.Guid = FebGuid.CreateIfcGuid();
                        }
                        FebGuids.Add(PDT.Guid);
                        FirstTable = false;

                        // TableGUID is derived once per source row. It is saved after the first
                        // pair, so later pairs reuse it. A self-reference, or a TableNumber that
                        // names no row, points to this row's first new row.
                        if (string.IsNullOrWhiteSpace(PDTvalues.TableGUID))
                        {    
                            if (PDTvalues.TableNumber == PDTvalues.ID)
                                PDTvalues.TableGUID = PDT.Guid;
                            else
                            {
                                // Searches all source rows, not only the ones already handled. A
                                // Guid given to the referenced row here is not yet in FebGuids, so
                                // that row's own first pair keeps it later.
                                IProtectiveDeviceTable exist = PDTList.Where(item => item.ID == PDTvalues.TableNumber).FirstOrDefault();
                                if (exist == null)
                                    PDTvalues.TableGUID = PDT.Guid;
                                else
                                {
                                    if (string.IsNullOrWhiteSpace(exist.Guid))
                                    {
                                        exist.Guid = FebGuid.CreateIfcGuid();
                                        DbPdtOld.ProtectiveDeviceTables.Update(exist);
                                    }
                                    PDTvalues.TableGUID = exist.Guid;
                                }
                            }
                            DbPdtOld.ProtectiveDeviceTables.Update(PDTvalues);
                        }

                        PDT.TableGUID = PDTvalues.TableGUID;
                        PDT.TableNumber = PDTvalues.TableNumber;
                        PDT.ThermalFactor = PDTvalues.ThermalFactor;
                        PDT.ShortTimeFactor = PDTvalues.ShortTimeFactor;
                        PDT.ShortTimeDelay = PDTvalues.ShortTimeDelay;
                        PDT.ShortTimeI2tDownstreamOff = PDTvalues.ShortTimeI2tDownstreamOff;
                        PDT.ShortTimeI2tUpstreamOn = PDTvalues.ShortTimeI2tUpstreamOn;
                        PDT.ShortTimeMinSetValue = PDTvalues.ShortTimeMinSetValue;
                        PDT.ShortTimeSetting = PDTvalues.ShortTimeSetting;
                        PDT.ShortTimeTimeMinSetValue = PDTvalues.ShortTimeTimeMinSetValue;
                        PDT.ShortTimeTimeSetting = PDTvalues.ShortTimeTimeSetting;
                        PDT.ShortTimeUpstreamOff = PDTvalues.ShortTimeUpstreamOff;
                        PDT.InstantaneousFactor = PDTvalues.InstantaneousFactor;
                        PDT.InstantaneousMinSetValue = PDTvalues.InstantaneousMinSetValue;
                        PDT.InstantaneousOff = PDTvalues.InstantaneousOff;
                        PDT.InstantaneousSetting = PDTvalues.InstantaneousSetting;
                        PDT.Originator = PDTvalues.Originator;
                        // Only the class 1 slots are set; classes 2 to 7 of the source row are not
                        // copied.
                        PDT.PerformanceClass1Upstream = us;
                        PDT.PerformanceClass1Downstream = ds;

                        PDTlistNew.Add(PDT);
                        newID++;

                        // Insert multiple table inputs
                        if (newID == 500)
                        {
                            // Progress shows the source rows handled so far and is refreshed once
                            // per 500-row batch.
                            txtItemNo.IntegerValue = itemNo;
                            DbPdtNew.ProtectiveDeviceTables.InsertMultiple(PDTlistNew);
                            PDTlistNew.Clear();
                            newID = 0;
                        }
                    }
                }
            }

            // Insert missing multiple table inputs
            if (newID > 0)
            {
                // Flushes the last partial batch; with no source rows nothing is inserted.
                DbPdtNew.ProtectiveDeviceTables.InsertMultiple(PDTlistNew);
                PDTlistNew.Clear();
                newID = 0;
            }
            PDTList.Clear();

            // New ID key and value from inserted table
            PDTList = DbPdtNew.ProtectiveDeviceTables.FindAll();
            // ToDictionary throws on a repeated or null Guid. In the first pass each Guid is
            // checked against FebGuids before it is stored.
            Ids = PDTList.ToDictionary(a => a.Guid, b => b.ID);

            txtMessage.StringValue = "Update table references";
            txtTotalCount.IntegerValue = PDTList.Count;
            txtItemNo.IntegerValue = 0;

            // Update PDT references
            itemNo = 0;
            foreach(IProtectiveDeviceTable PDTvalues in PDTList)
            {
                // An old reference is mapped in two steps: old ID to the Guid in OldIds, then that
                // Guid to its ID in the new table. Only the first pair of each old row keeps the
                // old Guid, so every reference lands on that first row. Example: old row 7 with
                // Guid G expands to new IDs 20, 21 and 22, and every row with TableNumber 7 gets
                // 20. A TableNumber that cannot be mapped falls back to the row's TableGUID, and
                // else to the row itself.
                string refGuid;
                if (OldIds.TryGetValue(PDTvalues.TableNumber, out refGuid) && refGuid != null && Ids.ContainsKey(refGuid))
                    PDTvalues.TableNumber = Ids[refGuid];
                else if (!string.IsNullOrEmpty(PDTvalues.TableGUID) && Ids.ContainsKey(PDTvalues.TableGUID))
                    PDTvalues.TableNumber = Ids[PDTvalues.TableGUID];
                else
                    PDTvalues.TableNumber = PDTvalues.ID;
                // Rewritten rows go back to the file in 500-row UpdateMultiple batches, the same
                // batching as the insert pass.
                PDTlistNew.Add(PDTvalues);
                itemNo++;
                newID++;

                // Update multiple tables inputs
                if (newID == 500)
                {
                    txtItemNo.IntegerValue = itemNo;
                    DbPdtNew.ProtectiveDeviceTables.UpdateMultiple(PDTlistNew);
                    PDTlistNew.Clear();
                    newID = 0;
                }
            }

            // Update missing tables inputs
            if (newID > 0)
            {
                DbPdtNew.ProtectiveDeviceTables.UpdateMultiple(PDTlistNew);
                PDTlistNew.Clear();
                newID = 0;
            }
            PDTList.Clear();
            PDTList = null;

            // Remove double registrations
            SortCriteria<FE_ProtectiveDeviceTable>[] Sorts = new SortCriteria<FE_ProtectiveDeviceTable>[13];
            // Twelve of these keys are exactly the fields compared below, so rows equal on them
            // sit next to each other. NoRatedInDownstream is a sort key but is not compared, so
            // rows that differ only there still count as duplicates.
            Sorts[0] = new SortCriteria<FE_ProtectiveDeviceTable>() { SortAscending = true, SortEnum = FE_ProtectiveDeviceTable.ManufacturerUpstream };
            Sorts[1] = new SortCriteria<FE_ProtectiveDeviceTable>() { SortAscending = true, SortEnum = FE_ProtectiveDeviceTable.BreakerTypeUpstream };
            Sorts[2] = new SortCriteria<FE_ProtectiveDeviceTable>() { SortAscending = true, SortEnum = FE_ProtectiveDeviceTable.UltimateRatedInUpstream };
            Sorts[3] = new SortCriteria<FE_ProtectiveDeviceTable>() { SortAscending = true, SortEnum = FE_ProtectiveDeviceTable.PerformanceClass1Upstream };
            Sorts[4] = new SortCriteria<FE_ProtectiveDeviceTable>() { SortAscending = true, SortEnum = FE_ProtectiveDeviceTable.ReleaseTypeUpstream };
            Sorts[5] = new SortCriteria<FE_ProtectiveDeviceTable>() { SortAscending = true, SortEnum = FE_ProtectiveDeviceTable.ManufacturerDownstream };
            Sorts[6] = new SortCriteria<FE_ProtectiveDeviceTable>() { SortAscending = true, SortEnum = FE_ProtectiveDeviceTable.BreakerTypeDownstream };
            Sorts[7] = new SortCriteria<FE_ProtectiveDeviceTable>() { SortAscending = true, SortEnum = FE_ProtectiveDeviceTable.UltimateRatedInDownstream };
            Sorts[8] = new SortCriteria<FE_ProtectiveDeviceTable>() { SortAscending = true, SortEnum = FE_ProtectiveDeviceTable.PerformanceClass1Downstream };
            Sorts[9] = new SortCriteria<FE_ProtectiveDeviceTable>() { SortAscending = true, SortEnum = FE_ProtectiveDeviceTable.ReleaseTypeDownstream };
            Sorts[10] = new SortCriteria<FE_ProtectiveDeviceTable>() { SortAscending = true, SortEnum = FE_ProtectiveDeviceTable.DiscriminationTable };
            Sorts[11] = new SortCriteria<FE_ProtectiveDeviceTable>() { SortAscending = true, SortEnum = FE_ProtectiveDeviceTable.VoltageLevel };
            Sorts[12] = new SortCriteria<FE_ProtectiveDeviceTable>() { SortAscending = true, SortEnum = FE_ProtectiveDeviceTable.NoRatedInDownstream };

            // This sorted read sees the references already rewritten by the previous pass.
            PDTList = DbPdtNew.ProtectiveDeviceTables.FindAll(null, 0, null, Sorts);

            txtMessage.StringValue = "Remove double registered items";
            txtTotalCount.IntegerValue = PDTList.Count;
            
            txtItemNo.IntegerValue = 0;
            newID = 0;
            itemNo = 0;
            IProtectiveDeviceTable PreviousTable = null;
            foreach(IProtectiveDeviceTable table in PDTList)
            {
                // Of each run of equal neighbours, only the last row survives. With rows 20, 21
                // and 22 equal in that order, 20 is deleted when 21 is reached, and 21 is deleted
                // when 22 is reached. References move from 20 to 21 and then on to 22, because the
                // in-memory rows are repointed as well.
                if (PreviousTable != null && PreviousTable.ManufacturerUpstream == table.ManufacturerUpstream &&
                    PreviousTable.BreakerTypeUpstream == table.BreakerTypeUpstream &&
                    PreviousTable.UltimateRatedInUpstream == table.UltimateRatedInUpstream &&
                    PreviousTable.ReleaseTypeUpstream == table.ReleaseTypeUpstream &&
                    PreviousTable.PerformanceClass1Upstream == table.PerformanceClass1Upstream &&
                    PreviousTable.ManufacturerDownstream == table.ManufacturerDownstream &&
                    PreviousTable.BreakerTypeDownstream == table.BreakerTypeDownstream &&
                    PreviousTable.UltimateRatedInDownstream == table.UltimateRatedInDownstream &&
                    PreviousTable.ReleaseTypeDownstream == table.ReleaseTypeDownstream &&
                    PreviousTable.PerformanceClass1Downstream == table.PerformanceClass1Downstream &&
                    PreviousTable.DiscriminationTable == table.DiscriminationTable &&
                    PreviousTable.VoltageLevel == table.VoltageLevel &&
                    PreviousTable.ID != table.ID)
                {
                    // Rows pointing at the row about to be deleted are repointed to the kept row,
                    // both in memory and in the new file. Self-referencing rows are left alone.
                    // A single referencing row is repointed as well.
                    List<IProtectiveDeviceTable> Updatetableso = PDTList.FindAll(a=>a.TableNumber == PreviousTable.ID);
                    if (Updatetableso.Count > 0)
                    {
                        foreach (IProtectiveDeviceTable up in Updatetableso)
                        {
                            if (up.TableNumber != up.ID)
                            {
                                up.TableNumber = table.ID;
                                up.TableGUID = table.Guid;
                            }
                        }
                     DbPdtNew.ProtectiveDeviceTables.UpdateMultiple(Updatetableso);
                    }

                    // The row is deleted by ID in the file only; it stays in PDTList, which the
                    // loop keeps using.
                    DbPdtNew.ProtectiveDeviceTables.DeleteById(PreviousTable.ID);


                }
                PreviousTable = table;
                itemNo++;
                newID++;
                // Only the progress display is batched here; updates and deletes are written one
                // duplicate at a time.
                if (newID == 500)
                {
                    txtItemNo.IntegerValue = itemNo;
                    newID = 0;
                }
            }

            // New ID key and value from inserted table
            Ids = DbPdtNew.ProtectiveDeviceTables.FindAll().ToDictionary(a => a.Guid, b => b.ID);

            // Data update begin
            List<IProtectiveDeviceTableData> PDTDRef = DbPdtOld.ProtectiveDeviceTableDatas.FindAll();

            // Ids was rebuilt just above, so it now covers only rows that survived the duplicate
            // deletion.
            txtMessage.StringValue = "Update table data references";
            txtTotalCount.IntegerValue = PDTDRef.Count;
            txtItemNo.IntegerValue = 0;

            List<IProtectiveDeviceTableData> PDTDlistNew = new List<IProtectiveDeviceTableData>();

            newID = 0;
            itemNo = 0;
            foreach (IProtectiveDeviceTableData PDTDvalues in PDTDRef)
            {
                // A data row follows its old table number through OldIds and then Ids. If the old
                // ID is unknown, or its first new row was deleted as a duplicate, the number is
                // negated: 7 becomes -7. The row is inserted anyway and removed below.
                if (OldIds.ContainsKey(PDTDvalues.TableNumber))
                {
                    if (Ids.ContainsKey(OldIds[PDTDvalues.TableNumber]))
                    {
                        PDTDvalues.TableNumber = Ids[OldIds[PDTDvalues.TableNumber]];
                    }
                    else
                    {
                        PDTDvalues.TableNumber = -PDTDvalues.TableNumber;
                    }
                }
                else
                {
                    PDTDvalues.TableNumber = -PDTDvalues.TableNumber;
                }
                PDTDlistNew.Add(PDTDvalues);
                itemNo++;
                newID++;

                // Insert multiple table inputs
                if (newID == 500)
                {
                    txtItemNo.IntegerValue = itemNo;
                    // The data rows read from the source are inserted into the copy in 500-row
                    // batches.
                    DbPdtNew.ProtectiveDeviceTableDatas.InsertMultiple(PDTDlistNew);
                    PDTDlistNew.Clear();
                    newID = 0;
                }
            }

            // Insert missing multiple table inputs
            if (newID > 0)
            {
                DbPdtNew.ProtectiveDeviceTableDatas.InsertMultiple(PDTDlistNew);
                PDTDlistNew.Clear();
                newID = 0;
            }
            PDTDRef = null;

            // Removes every data row marked by negation above. An unmapped number of 0 negates to
            // 0, so that row is kept.
            DbPdtNew.ProtectiveDeviceTableDatas.DeleteAll(CriteriaBase<FE_ProtectiveDeviceTableData>.IsLessThan(FE_ProtectiveDeviceTableData.TableNumber, 0));
            

            // Resets the form. Start stays disabled until another file is selected, which recopies
            // the source over the result.
            txtDatabase.StringValue = "";
            txtMessage.StringValue = "";
            txtTotalCount.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            txtTotalCount.StringValue = "";
            txtItemNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            txtItemNo.StringValue = "";
            btnStart.Enabled = false;
            // Cancel carries DialogResult.Cancel, so clicking it closes the form when the form is
            // shown modally.
            btnCancel.Enabled = true;
        }

        /// <summary>
        /// Releases the components container when one exists, then lets Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Start begins disabled, and only Start and Select have click handlers;
        /// Cancel relies on its DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTotalCount = new FebGui.WinForms.FebEdit();
            this.txtItemNo = new FebGui.WinForms.FebEdit();
            this.txtMessage = new FebGui.WinForms.FebEdit();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDatabase = new FebGui.WinForms.FebEdit();
            this.btnSelect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(90, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Total count";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(90, 199);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Item no.";
            // 
            // txtTotalCount
            // 
            this.txtTotalCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTotalCount.DoubleValue = 0D;
            this.txtTotalCount.FloatValue = 0F;
            this.txtTotalCount.ForeColor = System.Drawing.Color.Black;
            this.txtTotalCount.IntegerValue = 0;
            this.txtTotalCount.Location = new System.Drawing.Point(201, 153);
            this.txtTotalCount.MaxDoubleValue = 0D;
            this.txtTotalCount.MaxFloatValue = 0F;
            this.txtTotalCount.MaxIntValue = 0;
            this.txtTotalCount.MaxNumberOfDesimals = 0;
            this.txtTotalCount.MaxValueSet = false;
            this.txtTotalCount.MinDoubleValue = 0D;
            this.txtTotalCount.MinFloatValue = 0F;
            this.txtTotalCount.MinIntValue = 0;
            this.txtTotalCount.MinValueSet = false;
            this.txtTotalCount.Multiplier = 1D;
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.ReadOnly = true;
            this.txtTotalCount.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTotalCount.Size = new System.Drawing.Size(68, 20);
            this.txtTotalCount.StringValue = "";
            this.txtTotalCount.TabIndex = 4;
            this.txtTotalCount.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txtItemNo
            // 
            this.txtItemNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtItemNo.DoubleValue = 0D;
            this.txtItemNo.FloatValue = 0F;
            this.txtItemNo.ForeColor = System.Drawing.Color.Black;
            this.txtItemNo.IntegerValue = 0;
            this.txtItemNo.Location = new System.Drawing.Point(201, 196);
            this.txtItemNo.MaxDoubleValue = 0D;
            this.txtItemNo.MaxFloatValue = 0F;
            this.txtItemNo.MaxIntValue = 0;
            this.txtItemNo.MaxNumberOfDesimals = 0;
            this.txtItemNo.MaxValueSet = false;
            this.txtItemNo.MinDoubleValue = 0D;
            this.txtItemNo.MinFloatValue = 0F;
            this.txtItemNo.MinIntValue = 0;
            this.txtItemNo.MinValueSet = false;
            this.txtItemNo.Multiplier = 1D;
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.ReadOnly = true;
            this.txtItemNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtItemNo.Size = new System.Drawing.Size(68, 20);
            this.txtItemNo.StringValue = "";
            this.txtItemNo.TabIndex = 5;
            this.txtItemNo.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtMessage.DoubleValue = 0D;
            this.txtMessage.FloatValue = 0F;
            this.txtMessage.ForeColor = System.Drawing.Color.Black;
            this.txtMessage.IntegerValue = 0;
            this.txtMessage.Location = new System.Drawing.Point(83, 116);
            this.txtMessage.MaxDoubleValue = 0D;
            this.txtMessage.MaxFloatValue = 0F;
            this.txtMessage.MaxIntValue = 0;
            this.txtMessage.MaxNumberOfDesimals = 0;
            this.txtMessage.MaxValueSet = false;
            this.txtMessage.MinDoubleValue = 0D;
            this.txtMessage.MinFloatValue = 0F;
            this.txtMessage.MinIntValue = 0;
            this.txtMessage.MinValueSet = false;
            this.txtMessage.Multiplier = 1D;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtMessage.Size = new System.Drawing.Size(186, 20);
            this.txtMessage.StringValue = "";
            this.txtMessage.TabIndex = 6;
            this.txtMessage.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // btnStart
            // 
            this.btnStart.Enabled = false;
            this.btnStart.Location = new System.Drawing.Point(53, 238);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 7;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(230, 238);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Database";
            // 
            // txtDatabase
            // 
            this.txtDatabase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtDatabase.DoubleValue = 0D;
            this.txtDatabase.FloatValue = 0F;
            this.txtDatabase.ForeColor = System.Drawing.Color.Black;
            this.txtDatabase.IntegerValue = 0;
            this.txtDatabase.Location = new System.Drawing.Point(31, 34);
            this.txtDatabase.MaxDoubleValue = 0D;
            this.txtDatabase.MaxFloatValue = 0F;
            this.txtDatabase.MaxIntValue = 0;
            this.txtDatabase.MaxNumberOfDesimals = 0;
            this.txtDatabase.MaxValueSet = false;
            this.txtDatabase.MinDoubleValue = 0D;
            this.txtDatabase.MinFloatValue = 0F;
            this.txtDatabase.MinIntValue = 0;
            this.txtDatabase.MinValueSet = false;
            this.txtDatabase.Multiline = true;
            this.txtDatabase.Multiplier = 1D;
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.ReadOnly = true;
            this.txtDatabase.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtDatabase.Size = new System.Drawing.Size(238, 55);
            this.txtDatabase.StringValue = "";
            this.txtDatabase.TabIndex = 10;
            this.txtDatabase.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(275, 34);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(60, 23);
            this.btnSelect.TabIndex = 11;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // ProtectiveDeviceTablesConvert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(347, 281);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.txtDatabase);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.txtItemNo);
            this.Controls.Add(this.txtTotalCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "ProtectiveDeviceTablesConvert";
            this.Text = "Convert tableregister";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
