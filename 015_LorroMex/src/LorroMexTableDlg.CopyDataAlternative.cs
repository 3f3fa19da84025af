/*
 * Copies protective device tables for one manufacturer from a source register into a target
 * register, together with their numbered data rows. Rows form groups by TableGUID, and a group's
 * head is the row whose Guid equals its TableGUID. Source heads are matched to target rows first
 * by Guid, then by a key of upstream and downstream device attributes. A head with no counterpart,
 * or a later LastModified, replaces the matched target group; it is inserted, and then its member
 * rows and generated data rows are inserted under the head's new ID. The in-memory list of target
 * rows is pruned on each deletion, so later matching and the optional removal pass only see rows
 * still in the target.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FebGui;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Util;

namespace LorroMex
{
    public class LorroMexTableDlg : FebDokBaseForm
    {
        /// <summary>
        /// Its Text is the third filter argument passed to both the source and target lookups.
        /// </summary>
        private ComboBox cboManufacturer_PdU;
        /// <summary>
        /// Counts rows chosen for writing. It starts with the source heads and then grows by each
        /// inserted head's member count.
        /// </summary>
        private FebEdit txtExportImportNew;
        /// <summary>
        /// Counts source heads examined. During the insert phase it is reset and counted down once
        /// per inserted head.
        /// </summary>
        private FebEdit txtExportImportCount;
        /// <summary>
        /// When checked, target rows with no key match among the source rows are deleted after the
        /// copy.
        /// </summary>
        private CheckBox chkRemoveDeletedTables;
        private DataGridViewTextBoxColumn VoltageLevel;
        /// <summary>
        /// Runs three phases in order. First it picks the source heads to write and clears their
        /// target counterparts. Then it inserts those heads with their members and data rows. Last,
        /// if the checkbox is ticked, it deletes unmatched target rows. The phases share pdtsTo,
        /// which each deletion keeps in step with the database, and IpdtTo, which is reused as the
        /// current match in every phase.
        /// </summary>
        private void CopyDataBetweenDatabases2(ITorletraReg fromDb, ITorletraReg toDb)
        {
            IProtectiveDeviceTable IpdtTo;
            // Source rows come from FullFindAll, and their InUpstream, InDownstream and TableData
            // lists are written out later. Target rows come from FindAll and are used only for
            // matching, IDs and deletion.
            List<IProtectiveDeviceTable> pdtsFrom =
                fromDb.ProtectiveDeviceTables.FullFindAll(null, null, cboManufacturer_PdU.Text, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null);

            List<IProtectiveDeviceTable> pdtsTo =
                toDb.ProtectiveDeviceTables.FindAll(null, null, cboManufacturer_PdU.Text, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            // pdtsToInsert collects the chosen source heads. The other three lists are reused as
            // scratch lists for members, group rows and data rows.
            var pdtsToInsert = new List<IProtectiveDeviceTable>();
            var listPdt = new List<IProtectiveDeviceTable>();
            var listPdt2 = new List<IProtectiveDeviceTable>();
            var pdttdToInsert = new List<IProtectiveDeviceTableData>();

            // Only group heads, whose Guid equals their TableGUID, drive the first phase; member
            // rows are picked up later for each inserted head.
            var pdttFrom = pdtsFrom.FindAll(item => item.Guid == item.TableGUID);

            // Both counters restart at zero for each run.
            txtExportImportCount.IntegerValue = 0;
            txtExportImportNew.IntegerValue = 0;
            foreach (var ipdt in pdttFrom)
            {
                txtExportImportCount.IntegerValue++;
                // An exact Guid match in the target takes priority over every attribute-based
                // match below.
                IpdtTo = pdtsTo.Find(item => item.Guid == ipdt.Guid);
                // When the source head has UseSetInWhenChecking set, matching falls back through
                // two key lookups, and any match found is then forced to look older than the
                // source.
                if (ipdt.UseSetInWhenChecking)
                {
                    if (IpdtTo == null)
                    {
                        // First fallback: the full key, including NominalInUpstream, checked
                        // against any target row, whether head or member.
                        IpdtTo = pdtsTo.Find(item => item.ManufacturerUpstream == ipdt.ManufacturerUpstream
                                                     && item.BreakerTypeUpstream == ipdt.BreakerTypeUpstream
                                                     &&
                                                     item.UltimateRatedInUpstream ==
                                                     ipdt.UltimateRatedInUpstream
                                                     && item.NominalInUpstream == ipdt.NominalInUpstream
                                                     &&
                                                     item.PerformanceClass1Upstream == ipdt.PerformanceClass1Upstream
                                                     &&
                                                     item.ReleaseTypeUpstream == ipdt.ReleaseTypeUpstream
                                                     &&
                                                     item.ManufacturerDownstream ==
                                                     ipdt.ManufacturerDownstream
                                                     && item.BreakerTypeDownstream == ipdt.BreakerTypeDownstream
                                                     &&
                                                     item.UltimateRatedInDownstream ==
                                                     ipdt.UltimateRatedInDownstream
                                                     &&
                                                     item.PerformanceClass1Downstream ==
                                                     ipdt.PerformanceClass1Downstream
                                                     &&
                                                     item.ReleaseTypeDownstream == ipdt.ReleaseTypeDownstream
                                                     &&
                                                     item.DiscriminationTable == ipdt.DiscriminationTable
                                                     && item.VoltageLevel == ipdt.VoltageLevel);
                    }
                    if (IpdtTo == null)
                    {
                        // Second fallback: the key without NominalInUpstream, accepted only for a
                        // target row whose own UseSetInWhenChecking is false.
                        IpdtTo = pdtsTo.Find(item => item.ManufacturerUpstream == ipdt.ManufacturerUpstream
                                                     && item.BreakerTypeUpstream == ipdt.BreakerTypeUpstream
                                                     &&
                                                     item.UltimateRatedInUpstream ==
                                                     ipdt.UltimateRatedInUpstream
                                                     &&
                                                     item.PerformanceClass1Upstream == ipdt.PerformanceClass1Upstream
                                                     &&
                                                     item.ReleaseTypeUpstream == ipdt.ReleaseTypeUpstream
                                                     &&
                                                     item.ManufacturerDownstream ==
                                                     ipdt.ManufacturerDownstream
                                                     && item.BreakerTypeDownstream == ipdt.BreakerTypeDownstream
                                                     &&
                                                     item.UltimateRatedInDownstream ==
                                                     ipdt.UltimateRatedInDownstream
                                                     &&
                                                     item.PerformanceClass1Downstream ==
                                                     ipdt.PerformanceClass1Downstream
                                                     &&
                                                     item.ReleaseTypeDownstream == ipdt.ReleaseTypeDownstream
                                                     &&
                                                     item.DiscriminationTable == ipdt.DiscriminationTable
                                                     && item.VoltageLevel == ipdt.VoltageLevel
                                                     && !item.UseSetInWhenChecking);
                    }
                    if (IpdtTo != null)
                    {
                        // Setting the match to the source time minus 24 hours makes the newer-than
                        // check below succeed, so a matched head with this flag is always
                        // replaced. For a source time T the target gets T minus one day, and T is
                        // later than that. Only the in-memory object changes, and its database row
                        // is deleted just below.
                        IpdtTo.LastModified = ipdt.LastModified.Subtract(new TimeSpan(24, 0, 0));
                    }
                }
                else
                {
                    // Without the flag, a missing Guid match falls back to one lookup by the key
                    // without NominalInUpstream, and any target row is accepted.
                    if (IpdtTo == null)
                    {
                        IpdtTo = pdtsTo.Find(item => item.ManufacturerUpstream == ipdt.ManufacturerUpstream
                                                     && item.BreakerTypeUpstream == ipdt.BreakerTypeUpstream
                                                     &&
                                                     item.UltimateRatedInUpstream ==
                                                     ipdt.UltimateRatedInUpstream
                                                     &&
                                                     item.PerformanceClass1Upstream == ipdt.PerformanceClass1Upstream
                                                     &&
                                                     item.ReleaseTypeUpstream == ipdt.ReleaseTypeUpstream
                                                     &&
                                                     item.ManufacturerDownstream ==
                                                     ipdt.ManufacturerDownstream
                                                     && item.BreakerTypeDownstream == ipdt.BreakerTypeDownstream
                                                     &&
                                                     item.UltimateRatedInDownstream ==
                                                     ipdt.UltimateRatedInDownstream
                                                     &&
                                                     item.PerformanceClass1Downstream ==
                                                     ipdt.PerformanceClass1Downstream
                                                     &&
                                                     item.ReleaseTypeDownstream == ipdt.ReleaseTypeDownstream
                                                     &&
                                                     item.DiscriminationTable == ipdt.DiscriminationTable
                                                     && item.VoltageLevel == ipdt.VoltageLevel);
                    }
                }
                // A head is written when it has no counterpart or its LastModified is strictly
                // later. With equal timestamps the target is left alone, and the head's members
                // and data are skipped too.
                if (IpdtTo == null || ipdt.LastModified > IpdtTo.LastModified)
                {
                    if (IpdtTo != null)
                    {
                        // The old target group is cleared before the new head is queued. This
                        // deletes rows sharing the match's TableGUID, rows whose TableNumber is
                        // the match's ID, data rows under that ID, and finally the match itself by
                        // ID.
                        toDb.ProtectiveDeviceTables.DeleteAll(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.TableGUID, IpdtTo.TableGUID));
                        toDb.ProtectiveDeviceTables.DeleteAll(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.TableNumber, IpdtTo.ID));
                        toDb.ProtectiveDeviceTableDatas.DeleteAll(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.TableNumber, IpdtTo.ID));
                        toDb.ProtectiveDeviceTables.DeleteById(IpdtTo.ID);
                        // Dropping the whole group from pdtsTo stops later matching and the
                        // removal pass from finding rows already deleted.
                        pdtsTo.RemoveAll(item => item.TableGUID == IpdtTo.TableGUID);
                    }
                    // The source object itself is queued, so the TableNumber assigned after the
                    // insert is written onto it in place.
                    pdtsToInsert.Add(ipdt);


                    txtExportImportNew.IntegerValue++;
                }
            }

            if (pdtsToInsert.Count > 0)
            {
                // Heads go in first. Each head's ID is read right after this insert and becomes
                // the TableNumber shared by its members and data rows.
                toDb.ProtectiveDeviceTables.InsertMultiple(pdtsToInsert);
                // Count is reused as a countdown of heads still to process in this phase, starting
                // from the number of heads queued.
                txtExportImportCount.IntegerValue = txtExportImportNew.IntegerValue;
                foreach (var ipdt in pdtsToInsert)
                {
                    txtExportImportCount.IntegerValue--;
                    // The head points to itself: its TableNumber becomes its own ID in the target.
                    ipdt.TableNumber = ipdt.ID;
                    // Members are the source rows of the head's group other than the head; the
                    // Guid check excludes the head.
                    listPdt = pdtsFrom.FindAll(item => item.TableGUID == ipdt.TableGUID && item.Guid != ipdt.TableGUID);
                    foreach (var ipdt2 in listPdt)
                    {
                        // Each member is matched against the remaining target rows by key only,
                        // with no Guid lookup. NominalInUpstream counts only when the member has
                        // UseSetInWhenChecking.
                        if (ipdt2.UseSetInWhenChecking)
                        {

                            IpdtTo = pdtsTo.Find(item => item.ManufacturerUpstream == ipdt2.ManufacturerUpstream
                                                         && item.BreakerTypeUpstream == ipdt2.BreakerTypeUpstream
                                                         &&
                                                         item.UltimateRatedInUpstream ==
                                                         ipdt2.UltimateRatedInUpstream
                                                         && item.NominalInUpstream == ipdt2.NominalInUpstream
                                                         &&
                                                         item.PerformanceClass1Upstream ==
                                                         ipdt2.PerformanceClass1Upstream
                                                         &&
                                                         item.ReleaseTypeUpstream == ipdt2.ReleaseTypeUpstream
                                                         &&
                                                         item.ManufacturerDownstream ==
                                                         ipdt2.ManufacturerDownstream
                                                         && item.BreakerTypeDownstream == ipdt2.BreakerTypeDownstream
                                                         &&
                                                         item.UltimateRatedInDownstream ==
                                                         ipdt2.UltimateRatedInDownstream
                                                         &&
                                                         item.PerformanceClass1Downstream ==
                                                         ipdt2.PerformanceClass1Downstream
                                                         &&
                                                         item.ReleaseTypeDownstream ==
                                                         ipdt2.ReleaseTypeDownstream
                                                         &&
                                                         item.DiscriminationTable == ipdt2.DiscriminationTable
                                                         && item.VoltageLevel == ipdt2.VoltageLevel);
                        }
                        else
                        {
                            // Without the flag, the key omits NominalInUpstream.
                            IpdtTo = pdtsTo.Find(item => item.ManufacturerUpstream == ipdt2.ManufacturerUpstream
                                                         && item.BreakerTypeUpstream == ipdt2.BreakerTypeUpstream
                                                         &&
                                                         item.UltimateRatedInUpstream ==
                                                         ipdt2.UltimateRatedInUpstream
                                                         && item.PerformanceClass1Upstream ==
                                                         ipdt2.PerformanceClass1Upstream
                                                         &&
                                                         item.ReleaseTypeUpstream == ipdt2.ReleaseTypeUpstream
                                                         &&
                                                         item.ManufacturerDownstream ==
                                                         ipdt2.ManufacturerDownstream
                                                         && item.BreakerTypeDownstream == ipdt2.BreakerTypeDownstream
                                                         &&
                                                         item.UltimateRatedInDownstream ==
                                                         ipdt2.UltimateRatedInDownstream
                                                         &&
                                                         item.PerformanceClass1Downstream ==
                                                         ipdt2.PerformanceClass1Downstream
                                                         &&
                                                         item.ReleaseTypeDownstream ==
                                                         ipdt2.ReleaseTypeDownstream
                                                         &&
                                                         item.DiscriminationTable == ipdt2.DiscriminationTable
                                                         && item.VoltageLevel == ipdt2.VoltageLevel);
                        }
                        if (IpdtTo != null)
                        {
                            // The matched row's TableNumber is kept before deletion, because its
                            // data rows are stored under that number and the row object is dropped
                            // from pdtsTo next.
                            int oldTableNumber = IpdtTo.TableNumber;
                            toDb.ProtectiveDeviceTables.DeleteById(IpdtTo.ID);
                            pdtsTo.Remove(IpdtTo);
                            // Deleting a head leaves the rest of its target group without a head,
                            // so the first remaining row of that group becomes the new head.
                            if (IpdtTo.TableGUID == IpdtTo.Guid)
                            {
                                listPdt2 = pdtsTo.FindAll(item => item.TableGUID == IpdtTo.TableGUID);
                                if (listPdt2.Count > 0)
                                {
                                    // Example: if a group's head has just been deleted and pdtsTo
                                    // still lists its rows with IDs 8 and then 9, both get row 8's
                                    // Guid as TableGUID and 8 as TableNumber.
                                    int newTableNumber = listPdt2[0].ID;
                                    string newGuid = listPdt2[0].Guid;
                                    foreach (var item in listPdt2)
                                    {
                                        item.TableGUID = newGuid;
                                        item.TableNumber = newTableNumber;
                                    }
                                    toDb.ProtectiveDeviceTables.UpdateMultiple(listPdt2);
                                    // Data rows filed under the old table number are moved to the
                                    // new head's ID, so the group keeps its data.
                                    pdttdToInsert =
                                        toDb.ProtectiveDeviceTableDatas.FindAll(
                                            CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.TableNumber, oldTableNumber));
                                    if (pdttdToInsert.Count > 0)
                                    {
                                        foreach (var item in pdttdToInsert)
                                        {
                                            item.TableNumber = newTableNumber;
                                        }
                                        toDb.ProtectiveDeviceTableDatas.UpdateMultiple(pdttdToInsert);
                                    }
                                }
                                else
                                {
                                    // With no rows left in the group, its data rows are deleted
                                    // instead of moved.
                                    toDb.ProtectiveDeviceTableDatas.DeleteAll(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(
                                        FE_ProtectiveDeviceTableData.TableNumber, oldTableNumber));
                                }


                            }
                        }
                        // Every member, matched or not, is filed under the new head's target ID
                        // before the batch insert.
                        ipdt2.TableNumber = ipdt.TableNumber;
                    }
                    // New grows by the member count, so after the loop it holds heads plus members
                    // written.
                    txtExportImportNew.IntegerValue = txtExportImportNew.IntegerValue + listPdt.Count;
                    // This call also runs when the group has no members and listPdt is empty.
                    toDb.ProtectiveDeviceTables.InsertMultiple(listPdt);
                    // data table sets
                    pdttdToInsert = new List<IProtectiveDeviceTableData>();
                    // Data rows are generated from the head's lists. Rows 1 and 101 hold
                    // InUpstream, rows 2 to 4 hold InDownstream, and rows from 10 and from 110
                    // hold each TableData line. Each row gets its list and an offset of 0, 25 or
                    // 50.
                    var pdttdata = new ProtectiveDeviceTableData();
                    pdttdata.TableNumber = ipdt.TableNumber;
                    pdttdata.RowNumber = 1;
                    // A null list is replaced on the source object with an empty one, so the row
                    // is still written and the Count checks below cannot hit null.
                    if (ipdt.InUpstream == null)
                    {
                        ipdt.InUpstream = new List<float>();
                    }
                    pdttdata.SetValues(ipdt.InUpstream, 0);
                    pdttdToInsert.Add(pdttdata);
                    // Row 101 is added only when InUpstream has more than 25 values; with exactly
                    // 25 values only row 1 is written.
                    if (ipdt.InUpstream.Count > 25)
                    {
                        pdttdata = new ProtectiveDeviceTableData();
                        pdttdata.TableNumber = ipdt.TableNumber;
                        pdttdata.RowNumber = 101;
                        pdttdata.SetValues(ipdt.InUpstream, 25);
                        pdttdToInsert.Add(pdttdata);
                    }
                    pdttdata = new ProtectiveDeviceTableData();
                    pdttdata.TableNumber = ipdt.TableNumber;
                    pdttdata.RowNumber = 2;
                    if (ipdt.InDownstream == null)
                    {
                        ipdt.InDownstream = new List<float>();
                    }
                    pdttdata.SetValues(ipdt.InDownstream, 0);
                    pdttdToInsert.Add(pdttdata);
                    // InDownstream can span three rows. For 60 values, rows 2 (offset 0), 3
                    // (offset 25) and 4 (offset 50) are written; for 30 values only rows 2 and 3.
                    if (ipdt.InDownstream.Count > 25)
                    {
                        pdttdata = new ProtectiveDeviceTableData();
                        pdttdata.TableNumber = ipdt.TableNumber;
                        pdttdata.RowNumber = 3;
                        pdttdata.SetValues(ipdt.InDownstream, 25);
                        pdttdToInsert.Add(pdttdata);
                        if (ipdt.InDownstream.Count > 50)
                        {
                            pdttdata = new ProtectiveDeviceTableData();
                            pdttdata.TableNumber = ipdt.TableNumber;
                            pdttdata.RowNumber = 4;
                            pdttdata.SetValues(ipdt.InDownstream, 50);
                            pdttdToInsert.Add(pdttdata);
                        }
                    }
                    for (int i = 0; i < ipdt.TableData.Count; i++)
                    {
                        pdttdata = new ProtectiveDeviceTableData();
                        pdttdata.TableNumber = ipdt.TableNumber;
                        pdttdata.RowNumber = (short)(i + 10);
                        if (ipdt.TableData[i] == null)
                        {
                            ipdt.TableData[i] = new List<float>();
                        }
                        pdttdata.SetValues(ipdt.TableData[i], 0);
                        pdttdToInsert.Add(pdttdata);
                        // The second part of a TableData line, row i + 110, depends on InUpstream
                        // having more than 25 values, not on that line's own length. For 30
                        // upstream values and 3 lines, the rows are 10, 11, 12 and 110, 111, 112.
                        if (ipdt.InUpstream.Count > 25)
                        {
                            pdttdata = new ProtectiveDeviceTableData();
                            pdttdata.TableNumber = ipdt.TableNumber;
                            pdttdata.RowNumber = (short)(i + 110);
                            pdttdata.SetValues(ipdt.TableData[i], 25);
                            pdttdToInsert.Add(pdttdata);
                        }
                    }
                    // All data rows for this head go in one batch under the head's TableNumber.
                    toDb.ProtectiveDeviceTableDatas.InsertMultiple(pdttdToInsert);
                }
                // Saves the TableNumber = ID assignment made on each head; the first insert wrote
                // the heads before their IDs were known.
                toDb.ProtectiveDeviceTables.UpdateMultiple(pdtsToInsert);
            }

                // The removal pass runs whether or not anything was inserted. Newly inserted rows
                // were never added to pdtsTo, so they are never candidates for deletion here.
                if (chkRemoveDeletedTables.Checked)
                {
                    var pdtsToDelete = new List<IProtectiveDeviceTable>();
                    var listIntDelete = new List<int>();
                    // A target row survives when any source row, head or member, matches it by
                    // key. Guid is not compared in this pass.
                    foreach (var ipdt in pdtsTo)
                    {
                        // NominalInUpstream is part of the key only when the target row has
                        // UseSetInWhenChecking.
                        if (ipdt.UseSetInWhenChecking)
                        {

                            IpdtTo = pdtsFrom.Find(item => item.ManufacturerUpstream == ipdt.ManufacturerUpstream
                                                           && item.BreakerTypeUpstream == ipdt.BreakerTypeUpstream
                                                           &&
                                                           item.UltimateRatedInUpstream ==
                                                           ipdt.UltimateRatedInUpstream
                                                           && item.NominalInUpstream == ipdt.NominalInUpstream
                                                           &&
                                                           item.PerformanceClass1Upstream ==
                                                           ipdt.PerformanceClass1Upstream
                                                           && item.ReleaseTypeUpstream == ipdt.ReleaseTypeUpstream
                                                           &&
                                                           item.ManufacturerDownstream ==
                                                           ipdt.ManufacturerDownstream
                                                           && item.BreakerTypeDownstream == ipdt.BreakerTypeDownstream
                                                           &&
                                                           item.UltimateRatedInDownstream ==
                                                           ipdt.UltimateRatedInDownstream
                                                           &&
                                                           item.PerformanceClass1Downstream ==
                                                           ipdt.PerformanceClass1Downstream
                                                           &&
                                                           item.ReleaseTypeDownstream == ipdt.ReleaseTypeDownstream
                                                           && item.DiscriminationTable == ipdt.DiscriminationTable
                                                           && item.VoltageLevel == ipdt.VoltageLevel);
                        }
                        else
                        {
                            IpdtTo = pdtsFrom.Find(item => item.ManufacturerUpstream == ipdt.ManufacturerUpstream
                                                           && item.BreakerTypeUpstream == ipdt.BreakerTypeUpstream
                                                           &&
                                                           item.UltimateRatedInUpstream ==
                                                           ipdt.UltimateRatedInUpstream
                                                           && item.PerformanceClass1Upstream ==
                                                           ipdt.PerformanceClass1Upstream
                                                           && item.ReleaseTypeUpstream == ipdt.ReleaseTypeUpstream
                                                           && item.ManufacturerDownstream ==
                                                           ipdt.ManufacturerDownstream
                                                           && item.BreakerTypeDownstream == ipdt.BreakerTypeDownstream
                                                           &&
                                                           item.UltimateRatedInDownstream ==
                                                           ipdt.UltimateRatedInDownstream
                                                           &&
                                                           item.PerformanceClass1Downstream ==
                                                           ipdt.PerformanceClass1Downstream
                                                           && item.ReleaseTypeDownstream == ipdt.ReleaseTypeDownstream
                                                           && item.DiscriminationTable == ipdt.DiscriminationTable
                                                           && item.VoltageLevel == ipdt.VoltageLevel);
                        }

                        // Unmatched members are collected by ID for one bulk delete. Unmatched
                        // heads need their group repaired and are handled one by one.
                        if (IpdtTo == null)
                        {
                            // A target row is a head when its TableGUID equals its Guid.
                            if (ipdt.TableGUID == ipdt.Guid)
                            {
                                pdtsToDelete.Add(ipdt);
                            }
                            else
                            {
                                listIntDelete.Add(ipdt.ID);
                            }
                        }
                    }
                    if (listIntDelete.Count > 0)
                    {
                        toDb.ProtectiveDeviceTables.DeleteAll(listIntDelete);
                    }
                    if (pdtsToDelete.Count > 0)
                    {
                        // Each head is deleted first and then its group is read again from the
                        // database. Members removed by the bulk delete above are therefore not
                        // promoted.
                        foreach (var ipdt in pdtsToDelete)
                        {
                            toDb.ProtectiveDeviceTables.DeleteById(ipdt.ID);
                            // This query reads the database rather than pdtsTo, so it sees the
                            // group as it is after all deletions so far.
                            listPdt = toDb.ProtectiveDeviceTables.FindAll(
                                CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.TableGUID, ipdt.TableGUID));
                            if (listPdt.Count > 0)
                            {
                                // As in the insert phase, the first remaining row becomes the
                                // head, and every row of the group takes its ID and Guid.
                                int newTableNumber = listPdt[0].ID;
                                string newGuid = listPdt[0].Guid;
                                foreach (var item in listPdt)
                                {
                                    item.TableGUID = newGuid;
                                    item.TableNumber = newTableNumber;
                                }
                                toDb.ProtectiveDeviceTables.UpdateMultiple(listPdt);
                                // Data rows are looked up by the deleted head's TableNumber and
                                // moved to the new head's ID.
                                pdttdToInsert =
                                    toDb.ProtectiveDeviceTableDatas.FindAll(
                                        CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.TableNumber, ipdt.TableNumber));
                                if (pdttdToInsert.Count > 0)
                                {
                                    foreach (var item in pdttdToInsert)
                                    {
                                        item.TableNumber = newTableNumber;
                                    }
                                    toDb.ProtectiveDeviceTableDatas.UpdateMultiple(pdttdToInsert);
                                }
                            }
                            else
                            {
                                // No rows are left in the group, so its data rows under the
                                // deleted head's TableNumber are removed.
                                toDb.ProtectiveDeviceTableDatas.DeleteAll(CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(
                                    FE_ProtectiveDeviceTableData.TableNumber, ipdt.TableNumber));
                            }

                        }
                    }
                }
        }
    }
}
