/*
 * Handles the item-editing side of the coordination table dialog: finding the table for a chosen
 * device pair, picking a device from a table row, the grid's context menu, and the new, edit,
 * copy, save and cancel steps. New, Edit and Copy put the dialog into edit mode by setting
 * NewModus and EditModus, locking the table list and opening the data page through btnData_Click,
 * with the working table held in SelPdTable. Save expands that working table into one record per
 * combination of upstream and downstream breaker unit and performance class. It groups these under
 * a basis table whose ID becomes the shared TableNumber, then writes the raw data rows. Save and
 * Cancel both leave edit mode, restore the buttons and return to the tables page through
 * btnPDTables_Click. The database, ListOfExistingTables and FebDa_tabases.ListOfTables are kept in
 * step on every insert and delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using LorroMex.Properties;
using SolreRen;
using FebUtil.Operations;
using FebUtil.Entities;
using FebUtil;

namespace LorroMex {
    public partial class LorroMexTableDlg : FebDokBaseForm {

        /// <summary>
        /// Looks up both chosen devices by GUID and selects the coordination table that fits the
        /// pair at the minimum voltage level. It does nothing if either device is missing, and
        /// leaves SelPdTable null when the register holds no such table. Only the first match of
        /// each lookup is used.
        /// </summary>
        private void FindTable()
        {
            List<IProtectiveDevice> duplist = PDManager.FullFindAll(GUID: ProtectiveDeviceGuidUpstream);
            if (duplist.Count <= 0)
            {
                return;
            }
            List<IProtectiveDevice> dowlist = PDManager.FullFindAll(GUID: ProtectiveDeviceGuidDownstream);
            if (dowlist.Count <= 0)
            {
                return;
            }
            IProtectiveDevice upstreamPdu = duplist[0];
            IProtectiveDevice upstreamPdd = dowlist[0];
            // The rated currents of both devices are stored even when no matching table is found
            // below.
            this.RatedInUpstream = upstreamPdu.RatedInProtection;
            this.RatedInDownstream = upstreamPdd.RatedInProtection;
            // The last argument is true only while the discrimination tables view is selected, so
            // the same device pair can resolve to a different table depending on that view.
            this.SelPdTable = upstreamPdd.FindProtectiveDeviceTable(upstreamPdu, this.MinVoltageLevel, this.SelTable == ProtectiveDeviceTablesShowEnum.DiscriminationTables);
            if (this.SelPdTable != null)
            {
                // The lookup reads the table without its currents and values; the data page
                // shows them.
                this.SelPdTable = this.PDTManager.FullFindByGuid(this.SelPdTable.Guid) ?? this.SelPdTable;
                // The data page is filled only when a table was found; otherwise it keeps its
                // previous content.
                this.FillDataPage();
            }
        }
        
        /// <summary>
        /// Starts the background "CheckPD" run from the first row of the table list and does
        /// nothing when the list is empty. The context menu entries are disabled before the run
        /// starts, and the backup-table entry is hidden.
        /// </summary>
        private void btnCheckTables_Click(object sender, EventArgs e) {
            if (this.iProtectiveDeviceTableBindingSource.Count > 0) {
                this.iProtectiveDeviceTableBindingSource.MoveFirst();
                this.contextMenuStrip1.Items["tabledataToolStripMenuItem"].Enabled = false;
                this.contextMenuStrip1.Items["showAllToolStripMenuItem"].Enabled = false;
                this.contextMenuStrip1.Items["clearChoicesToolStripMenuItem"].Enabled = false;
                this.contextMenuStrip1.Items["checkTablesToolStripMenuItem"].Enabled = false;
                this.contextMenuStrip1.Items["selectBackuptableToolStripMenuItem"].Visible = false;
                // If the worker is already busy, no second run is queued, but the menu entries
                // have still been disabled above.
                if (!backgroundWorker1.IsBusy) {
                    backgroundWorker1.RunWorkerAsync("CheckPD");
                }
            }
        }

        /// <summary>
        /// Builds the upstream tripping-curve criterion from the current row's table by joining its
        /// non-empty performance classes 1 to 7, in that order, with ";". For example, class 1 "B",
        /// class 2 empty and class 3 "C" give "B;C", and all-empty classes give "".
        /// </summary>
        private void btnSelectTable_Click(object sender, EventArgs e)
        {
            this.SelPdTable = ((ProtectiveDeviceTable_VM)this.iProtectiveDeviceTableBindingSource.Current).InternalPdt;

            string fromTrippingCurveClass = "";
            if (!string.IsNullOrEmpty(this.SelPdTable.PerformanceClass1Upstream))
            {
                fromTrippingCurveClass = this.SelPdTable.PerformanceClass1Upstream;
            }
            if (!string.IsNullOrEmpty(this.SelPdTable.PerformanceClass2Upstream)) {
                if (!string.IsNullOrEmpty(fromTrippingCurveClass)) {
                    fromTrippingCurveClass += ";";
                }
                fromTrippingCurveClass += this.SelPdTable.PerformanceClass2Upstream;
            }
            if (!string.IsNullOrEmpty(this.SelPdTable.PerformanceClass3Upstream)) {
                if (!string.IsNullOrEmpty(fromTrippingCurveClass)) {
                    fromTrippingCurveClass += ";";
                }
                fromTrippingCurveClass += this.SelPdTable.PerformanceClass3Upstream;
            }
            if (!string.IsNullOrEmpty(this.SelPdTable.PerformanceClass4Upstream)) {
                if (!string.IsNullOrEmpty(fromTrippingCurveClass)) {
                    fromTrippingCurveClass += ";";
                }
                fromTrippingCurveClass += this.SelPdTable.PerformanceClass4Upstream;
            }
            if (!string.IsNullOrEmpty(this.SelPdTable.PerformanceClass5Upstream)) {
                if (!string.IsNullOrEmpty(fromTrippingCurveClass)) {
                    fromTrippingCurveClass += ";";
                }
                fromTrippingCurveClass += this.SelPdTable.PerformanceClass5Upstream;
            }
            if (!string.IsNullOrEmpty(this.SelPdTable.PerformanceClass6Upstream)) {
                if (!string.IsNullOrEmpty(fromTrippingCurveClass)) {
                    fromTrippingCurveClass += ";";
                }
                fromTrippingCurveClass += this.SelPdTable.PerformanceClass6Upstream;
            }
            if (!string.IsNullOrEmpty(this.SelPdTable.PerformanceClass7Upstream)) {
                if (!string.IsNullOrEmpty(fromTrippingCurveClass)) {
                    fromTrippingCurveClass += ";";
                }
                fromTrippingCurveClass += this.SelPdTable.PerformanceClass7Upstream;
            }

            // The manufacturer, breaker type, ultimate rated In and release type come from the
            // table, but the country and minimum rated In come from the dialog. Only a successful
            // selection sets the record ID and DialogResult OK, which closes the modal dialog;
            // otherwise the dialog stays open.
            if (this.LorroMexClassInstance.SelectProtectiveDeviceCriteriaDefined(this.Country, this.SelPdTable.ManufacturerUpstream,
                this.SelPdTable.BreakerTypeUpstream, this.SelPdTable.UltimateRatedInUpstream, this.MinRatedInProtectionUpstream,
                fromTrippingCurveClass, this.SelPdTable.ReleaseTypeUpstream))
            {
                this.ProtectiveDeviceInstanceRecordId = this.LorroMexClassInstance.SelectedProtectiveDeviceRecordId;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// On a right click, the row under the cursor is selected and made current in the binding
        /// source, so that SelPdTable and the context menu act on that row. A click outside any row
        /// gives RowIndex -1 and is ignored.
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                int rowIndex = ((DataGridView)sender).HitTest(e.X, e.Y).RowIndex;

                if (rowIndex >= 0) {
                    ((DataGridView)sender).Rows[rowIndex].Selected = true;
                    this.iProtectiveDeviceTableBindingSource.Position = rowIndex;
                    this.SelPdTable = ((ProtectiveDeviceTable_VM)this.iProtectiveDeviceTableBindingSource.Current).InternalPdt;
                    // The menu is not shown when the row carries no table.
                    if (this.iProtectiveDeviceTableBindingSource.Count < 1 || this.SelPdTable == null) {
                        return;
                    }
                    this.contextMenuStrip1.Show((DataGridView)sender, e.Location);
                }
            }
        }

        /// <summary>
        /// Enters new-item mode: the list, navigation and page buttons are locked, the table type
        /// and voltage pickers are shown, and Save stays disabled. A blank working table is created
        /// with the defaults below.
        /// </summary>
        private void btnNewItem_Click(object sender, EventArgs e)  {
            this.btnPDTables.Enabled = false;
            this.btnData.Enabled = false;
            this.btnNewItem.Enabled = false;
            this.btnEditItem.Enabled = false;
            this.btnSaveItem.Enabled = false;
            this.btnCancelItemEditModus.Enabled = true;
            this.btnCopyToNewItem.Enabled = false;
            this.btnDeleteItem.Enabled = false;
            this.cboPg2_TableType.Visible = true;
            this.lblPg2_TableType.Visible = true;
            this.cboPg2_VoltageLevel.Visible = true;
            this.lblPg2_VoltageLevel.Visible = true;
            this.grpTableType.Visible = false;
            this.grpVoltageLevels.Visible = false;
            this.dataGridView1.Enabled = false;
            this.btnPg2_SelectUpstream.Enabled = true;
            this.btnPg2_SelectDownstream.Enabled = true;
            this.btnPg2_CopyToDownstream.Enabled = true;

            this.SelPdTable = new ProtectiveDeviceTable();
            this.SelPdTable.LastModified = DateTime.Now;
            this.SelPdTable.DiscriminationTable = true;
            this.SelPdTable.VoltageLevel = 400;
            // The originator is stored in upper case, taken from DatabaseOriginator.
            this.SelPdTable.Originator = DatabaseOriginator.ToString().ToUpper();

            this.SelPdTable.ThermalFactor = 1;
            this.SelPdTable.ShortTimeFactor = 1;
            this.SelPdTable.InstantaneousFactor = 1;
            this.SelPdTable.ShortTimeSetting = -1;
            this.SelPdTable.ShortTimeTimeSetting = -1;
            this.SelPdTable.InstantaneousSetting = -1;

            this.lblTableType.Text = FebText.GetRCString("txt_Selectivity");
            this.lblVoltageLevel.Text = String.Format("{0} V",this.SelPdTable.VoltageLevel);

            this.cboPg2_TableType.SelectedIndex = 0;
            this.cboPg2_VoltageLevel.SelectedIndex = 1;

            // The common-table map is reset to one empty group under key 0. Save reads this map
            // only outside new mode, so a new item never deletes existing tables.
            if (this.DictOfCommonTables == null) {
                this.DictOfCommonTables = new Dictionary<float, List<IProtectiveDeviceTable>>();
            } else {
                this.DictOfCommonTables.Clear();
            }
            this.DictOfCommonTables.Add(0, new List<IProtectiveDeviceTable>());

            this.NewModus = true;
            this.EditModus = true;
            // Switches to the data page; the mode flags and the new SelPdTable are already set
            // when it runs.
            this.btnData_Click(sender, e);

            // A new item has no earlier breaker unit selections, so both "existing" lists start
            // empty.
            this.UpstreamPdtBuSExisting.Clear();
            this.DownstreamPdtBuSExisting.Clear();
            this.dataGridViewTableData.Visible = false;
            this.grpDataForTable.Visible = false;
        }

        /// <summary>
        /// Enters edit mode on the current table. The original is kept in OriginalPdTable and all
        /// changes go to a fresh copy, so the listed table stays unchanged until Save replaces it.
        /// </summary>
        private void btnEditItem_Click(object sender, EventArgs e) {
            this.btnPDTables.Enabled = false;
            this.btnData.Enabled = false;
            this.btnNewItem.Enabled = false;
            this.btnEditItem.Enabled = false;
            this.btnSaveItem.Enabled = true;
            this.btnCancelItemEditModus.Enabled = true;
            this.btnCopyToNewItem.Enabled = false;
            this.btnDeleteItem.Enabled = false;
            this.btnPg2_SelectUpstream.Enabled = true;
            this.btnPg2_SelectDownstream.Enabled = true;
            this.btnPg2_CopyToDownstream.Enabled = true;

            this.OriginalPdTable = this.SelPdTable;
            // A table without data only shows a message by text ID; editing still continues.
            if (this.SelPdTable.TableData == null) {
                FebMessageBox.ShowTxtId("FEIL", MessageBoxButtons.OK);
            }

            this.SelPdTable = new ProtectiveDeviceTable();
            this.SelPdTable.CopyData(this.OriginalPdTable);

            this.grpTableType.Visible = false;
            this.grpVoltageLevels.Visible = false;
            this.dataGridView1.Enabled = false;
            
            this.NewModus = false;
            this.EditModus = true;
            this.btnData_Click(sender, e);

            // The current upstream and downstream breaker unit selections are snapshotted into the
            // "existing" lists after the data page has been opened.
            this.UpstreamPdtBuSExisting.Clear();
            foreach (var r in this.UpstreamPdtBuS) {
                this.UpstreamPdtBuSExisting.Add(r);
            }
            this.DownstreamPdtBuSExisting.Clear();
            foreach (var r in this.DownstreamPdtBuS) {
                this.DownstreamPdtBuSExisting.Add(r);
            }
            // The visibility handler is called directly, with null arguments, to refresh the data
            // group for the edited table.
            this.grpDataForTable_VisibleChanged(null,null);
        }

        /// <summary>
        /// Saves the working table as one or more groups. Each entry of ListOfNominalInPdt is one
        /// group. Outside new mode, the group's old basis table and its rows are deleted first. The
        /// group's combinations are then inserted: the first is inserted alone as the basis, and
        /// the rest share its number and GUID. Finally the group's raw data rows are written.
        /// </summary>
        private void btnSaveItem_Click(object sender, EventArgs e) {
            int basisTableId;
            IProtectiveDeviceTable childPdt = this.SelPdTable;
            List<IProtectiveDeviceTable> ownChildTables = new List<IProtectiveDeviceTable>();
            List<float> inUpstream = null;
            List<float> inDownstream = null;
            Dictionary<int, List<float>> dynTableData = null;
            string manufacturerU = this.SelPdTable.ManufacturerUpstream;
            string manufacturerD = this.SelPdTable.ManufacturerDownstream;
            string tableGuid = "";

            // The grid is detached while ListOfExistingTables changes and is bound again at the
            // end.
            this.dataGridView1.DataSource = null;
            if (this.ListOfExistingTables == null) {
                this.ListOfExistingTables = new SortableBindingList<ProtectiveDeviceTable_VM>();
            }
            // Without UseSetInWhenChecking, the groups are reset to a single entry with nominal In
            // 0.
            if (childPdt.UseSetInWhenChecking) {
                this.RetrieveTableData(childPdt);
            }
            else {
                this.ListOfNominalInPdt.Clear();
                this.ListOfNominalInPdt.Add(new TableNominalInData(0));
            }

            foreach (TableNominalInData nid in this.ListOfNominalInPdt) {
                if (childPdt.UseSetInWhenChecking) {
                    // The table rows for this group's nominal In are loaded before ListOfTableRows
                    // is read further down.
                    this.FillTableData(childPdt, nid.NominalInUpstream);
                }
                // Outside new mode, the group's previous basis table is removed from the database
                // data rows, the dialog list, the shared ListOfTables and the table records. Its
                // key must exist in DictOfCommonTables.
                if (!this.NewModus && this.DictOfCommonTables[nid.NominalInUpstream].Count > 0) {
                    basisTableId = this.DictOfCommonTables[nid.NominalInUpstream][0].TableNumber;
                    this.PDTDManager.DeleteAll(FebUtil.DbInterface.CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.TableNumber, basisTableId));
                    // The loop runs backwards so that RemoveAt does not shift entries that are
                    // still to be checked.
                    for (int j = this.ListOfExistingTables.Count - 1; j >= 0; j--) {
                        if (this.ListOfExistingTables[j].TableNumber == basisTableId) {
                            this.ListOfExistingTables.RemoveAt(j);
                        }
                    }
                    foreach (IProtectiveDeviceTable ipdt in FebDa_tabases.ListOfTables.FindAll(item => item.TableNumber == basisTableId)) {
                        FebDa_tabases.ListOfTables.Remove(ipdt);
                    }
                    this.PDTManager.DeleteAll(FebUtil.DbInterface.CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.TableNumber, basisTableId));
                }
                // Resetting to 0 makes the first combination of this group the new basis table.
                basisTableId = 0;

                // With set-In checking, upstream units whose ultimate rated In is below the
                // group's nominal In are skipped. For example, in a 63 A group a 40 A unit is left
                // out.
                foreach (ProtectiveDeviceTableBreakerUnitSelected upstream in UpstreamPdtBuS) {
                    if (childPdt.UseSetInWhenChecking && upstream.UltimateRatedIn < nid.NominalInUpstream) {
                        continue;
                    }
                    // One table is generated per upstream unit, upstream class, downstream unit
                    // and downstream class. For example, 2 upstream units with 2 classes each and
                    // 1 downstream unit with 3 classes give 2·2·1·3 = 12 tables.
                    foreach (string tccU in upstream.PerformanceClasses) {
                        foreach (ProtectiveDeviceTableBreakerUnitSelected downstream in DownstreamPdtBuS) {
                            foreach (string tccD in downstream.PerformanceClasses) {
                                IProtectiveDeviceTable pdtc = new FebUtil.Entities.ProtectiveDeviceTable();

                                pdtc.DiscriminationTable = childPdt.DiscriminationTable;
                                pdtc.VoltageLevel = childPdt.VoltageLevel;
                                pdtc.UseSetInWhenChecking = childPdt.UseSetInWhenChecking;

                                pdtc.ManufacturerUpstream = upstream.Manufacturer;
                                pdtc.BreakerTypeUpstream = upstream.BreakerType;
                                pdtc.UltimateRatedInUpstream = upstream.UltimateRatedIn;
                                if (childPdt.UseSetInWhenChecking) {
                                    pdtc.NominalInUpstream = nid.NominalInUpstream;
                                } else {
                                    // Without set-In checking, the upstream nominal In equals the
                                    // unit's ultimate rated In; the downstream side always uses
                                    // its ultimate rated In.
                                    pdtc.NominalInUpstream = upstream.UltimateRatedIn;
                                }
                                pdtc.ReleaseTypeUpstream = upstream.ReleaseTypeCode;
                                pdtc.PerformanceClass1Upstream = tccU;
                                pdtc.NoRatedInUpstream = (short)childPdt.InUpstream.Count;
                                // If the working table has no manufacturer, the first unit's
                                // manufacturer is used for the combo update after the group is
                                // saved.
                                if (String.IsNullOrWhiteSpace(manufacturerU)) {
                                    manufacturerU = upstream.Manufacturer;
                                }
                                
                                pdtc.ManufacturerDownstream = downstream.Manufacturer;
                                pdtc.BreakerTypeDownstream = downstream.BreakerType;
                                pdtc.UltimateRatedInDownstream = downstream.UltimateRatedIn;
                                pdtc.NominalInDownstream = downstream.UltimateRatedIn;
                                pdtc.ReleaseTypeDownstream = downstream.ReleaseTypeCode;
                                pdtc.PerformanceClass1Downstream = tccD;
                                pdtc.NoRatedInDownstream = (short)childPdt.InDownstream.Count;
                                if (String.IsNullOrWhiteSpace(manufacturerD)) {
                                    manufacturerD = downstream.Manufacturer;
                                }

                                pdtc.ThermalFactor = childPdt.ThermalFactor;
                                pdtc.InstantaneousFactor = childPdt.InstantaneousFactor;
                                pdtc.ShortTimeFactor = childPdt.ShortTimeFactor;
                                pdtc.ShortTimeDelay = childPdt.ShortTimeDelay;
                                pdtc.ShortTimeSetting = childPdt.ShortTimeSetting;
                                pdtc.ShortTimeMinSetValue = childPdt.ShortTimeMinSetValue;
                                pdtc.InstantaneousSetting = childPdt.InstantaneousSetting;
                                pdtc.InstantaneousMinSetValue = childPdt.InstantaneousMinSetValue;
                                pdtc.ShortTimeI2tDownstreamOff = childPdt.ShortTimeI2tDownstreamOff;
                                pdtc.ShortTimeI2tUpstreamOn = childPdt.ShortTimeI2tUpstreamOn;
                                pdtc.Originator = childPdt.Originator;
                                pdtc.ShortTimeUpstreamOff = childPdt.ShortTimeUpstreamOff;
                                pdtc.InstantaneousOff = childPdt.InstantaneousOff;
                                pdtc.ShortTimeTimeSetting = childPdt.ShortTimeTimeSetting;
                                pdtc.ShortTimeTimeMinSetValue = childPdt.ShortTimeTimeMinSetValue;
                                pdtc.TrippingCurvesMayOverlap = childPdt.TrippingCurvesMayOverlap;

                                // For the basis table, the In lists and the body rows are copied
                                // once. Every later table of the group reuses these same list
                                // instances.
                                if (basisTableId == 0) {
                                    inUpstream = new List<float>();
                                    foreach (var r in childPdt.InUpstream) {
                                        inUpstream.Add(r);
                                    }
                                    inDownstream = new List<float>();
                                    foreach (var r in childPdt.InDownstream)  {
                                        inDownstream.Add(r);
                                    }
                                    dynTableData = new Dictionary<int, List<float>>();

                                    // Body rows are keyed by row index; a row with null Values
                                    // becomes an empty list.
                                    for (int i = 0; i < this.ListOfTableRows.Count; i++) {
                                        List<float> r = new List<float>();
                                        if (this.ListOfTableRows[i].Values != null) {
                                            foreach (var item in this.ListOfTableRows[i].Values) {
                                                r.Add(item);
                                            }
                                        }
                                        dynTableData.Add(i, r);
                                    }
                                    pdtc.InUpstream = inUpstream;
                                    pdtc.InDownstream = inDownstream;
                                    pdtc.NoRatedInUpstream = (short)inUpstream.Count;
                                    pdtc.NoRatedInDownstream = (short)inDownstream.Count;
                                    pdtc.TableData = dynTableData;

                                    // The ID and GUID exist only after Insert, so they are written
                                    // back as TableNumber and TableGUID and stored with a second
                                    // Update call.
                                    this.PDTManager.Insert(pdtc, true, true);
                                    tableGuid = ((FebUtil.Entities.BaseClasses.IEntityWithGuid)pdtc).Guid;
                                    basisTableId = ((FebUtil.Entities.BaseClasses.IEntityWithId)pdtc).ID;
                                    pdtc.TableGUID = tableGuid;
                                    pdtc.TableNumber = basisTableId;
                                    this.PDTManager.Update(pdtc, false, true);
                                    this.ListOfExistingTables.Add(new ProtectiveDeviceTable_VM(pdtc));
                                    FebDa_tabases.ListOfTables.Add(pdtc);
                                }
                                else {
                                    // Non-basis combinations point to the basis number and GUID
                                    // and are collected for one bulk insert.
                                    pdtc.TableGUID = tableGuid;
                                    pdtc.TableNumber = basisTableId;
                                    pdtc.InUpstream = inUpstream;
                                    pdtc.InDownstream = inDownstream;
                                    pdtc.TableData = dynTableData;
                                    ownChildTables.Add(pdtc);
                                }
                            }
                        }
                    }
                }
                // The group's remaining tables are inserted together and added to both lists. The
                // collection is then cleared so the next group starts empty.
                if (ownChildTables.Count > 0) {
                    this.PDTManager.InsertMultiple(ownChildTables, true, true);
                    foreach (IProtectiveDeviceTable ipdt in ownChildTables) {
                        this.ListOfExistingTables.Add(new ProtectiveDeviceTable_VM(ipdt));
                        FebDa_tabases.ListOfTables.Add(ipdt);
                    }
                    ownChildTables.Clear();
                }


                // Builds the raw data rows of the group. Each row holds at most 25 values, so
                // longer lists spill into further rows. Upstream In values use rows 1 and 101.
                // Downstream In values use rows 2, 3 and 4, which allows up to 75 values. Table
                // body rows use 10+i and, for upstream columns beyond 25, 110+i. For example, 30
                // upstream In values and 4 body rows give rows 1, 101, 2, 10–13 and 110–113. This
                // block reads inUpstream, inDownstream and dynTableData, which are only set once a
                // basis table exists, so a group without any generated combination is skipped.
                if (basisTableId == 0) {
                    continue;
                }
                List<IProtectiveDeviceTableData> pdtList = new List<IProtectiveDeviceTableData>();
                ProtectiveDeviceTableData rdp = new ProtectiveDeviceTableData();
                rdp.TableNumber = basisTableId;
                rdp.RowNumber = 1;
	            rdp.SetValues(inUpstream, 0);
                pdtList.Add(rdp);
                if (inUpstream.Count > 25) {
                    rdp = new ProtectiveDeviceTableData();
                    rdp.TableNumber = basisTableId;
                    rdp.RowNumber = 101;
	                rdp.SetValues(inUpstream, 25);
                    pdtList.Add(rdp);
                }

                rdp = new ProtectiveDeviceTableData();
                rdp.TableNumber = basisTableId;
                rdp.RowNumber = 2;
                rdp.SetValues(inDownstream, 0);
                pdtList.Add(rdp);
                if (inDownstream.Count > 25) {
                    rdp = new ProtectiveDeviceTableData();
                    rdp.TableNumber = basisTableId;
                    rdp.RowNumber = 3;
                    rdp.SetValues(inDownstream, 25);
                    pdtList.Add(rdp);
                    if (inDownstream.Count > 50) {
                        rdp = new ProtectiveDeviceTableData();
                        rdp.TableNumber = basisTableId;
                        rdp.RowNumber = 4;
                        rdp.SetValues(inDownstream, 50);
                        pdtList.Add(rdp);
                    }
                }


                // Each body row i gets its first 25 values in row 10+i, and any values beyond 25
                // go to row 110+i.
                for (int i = 0; i < this.ListOfTableRows.Count; i++) {
                    rdp = new ProtectiveDeviceTableData();
                    rdp.TableNumber = basisTableId;
                    rdp.RowNumber = (short)(i + 10);
                    rdp.SetValues(dynTableData[i], 0);
                    pdtList.Add(rdp);
                    if (inUpstream.Count > 25) {
                        rdp = new ProtectiveDeviceTableData();
                        rdp.TableNumber = basisTableId;
                        rdp.RowNumber = (short)(i + 110);
                        rdp.SetValues(dynTableData[i], 25);
                        pdtList.Add(rdp);
                    }
                }

                // All raw rows of the group are inserted in one call, after the group's table
                // records exist.
                this.PDTDManager.InsertMultiple(pdtList);

                // Manufacturers not yet offered in the upstream and downstream filters are added,
                // so that the saved tables can be filtered by them.
                if (!this.cboManufacturer_PdU.Items.Contains(manufacturerU)) {
                    this.cboManufacturer_PdU.Items.Add(manufacturerU);
                }
                if (!this.cboManufacturer_PdD.Items.Contains(manufacturerD)) {
                    this.cboManufacturer_PdD.Items.Add(manufacturerD);
                }
            }

            // After all groups are saved, the dialog leaves edit mode, and the buttons and pickers
            // return to their browsing state.
            this.EditModus = false;
            this.NewModus = false;
            this.btnSaveItem.Enabled = false;
            this.btnNewItem.Enabled = true;
            this.btnEditItem.Enabled = this.SelPdTable != null;
            this.btnDeleteItem.Enabled = this.SelPdTable != null;
            this.btnCancelItemEditModus.Enabled = false;
            this.btnPDTables.Enabled = true;
            this.btnData.Enabled = true;
            this.cboPg2_TableType.Visible = false;
            this.lblPg2_TableType.Visible = false;
            this.cboPg2_VoltageLevel.Visible = false;
            this.lblPg2_VoltageLevel.Visible = false;
            grpTableType.Visible = true;
            grpVoltageLevels.Visible = true;
            this.dataGridView1.Enabled = true;
            this.btnPg2_SelectUpstream.Enabled = false;
            this.btnPg2_SelectDownstream.Enabled = false;
            this.btnPg2_CopyToDownstream.Enabled = false;
            // The tables page is shown before the list is bound again.
            this.btnPDTables_Click(sender, e);

            // The grid is bound again to the updated list, and the cursor moves to the last entry,
            // which is the most recently added table. The position and count boxes are both set to
            // the list size.
            this.iProtectiveDeviceTableBindingSource.DataSource = this.ListOfExistingTables;
            this.iProtectiveDeviceTableBindingSource.MoveLast();
            this.txtFebPos.IntegerValue = this.iProtectiveDeviceTableBindingSource.Count;
            this.txtFebNum.IntegerValue = this.iProtectiveDeviceTableBindingSource.Count;
            this.dataGridView1.DataSource = this.iProtectiveDeviceTableBindingSource;
            this.SelPdTable = ((ProtectiveDeviceTable_VM)this.iProtectiveDeviceTableBindingSource.Current).InternalPdt;
            this.EnableDialogAfterGridUpdating();
        }

        /// <summary>
        /// Leaves edit mode without saving: the working copy and OriginalPdTable are dropped, and
        /// SelPdTable falls back to the current row, or null if the list is empty.
        /// </summary>
        private void btnCancelItemEditModus_Click(object sender, EventArgs e) {
            this.EditModus = false;
            this.NewModus = false;
            this.btnPDTables.Enabled = true;
            this.btnData.Enabled = true;
            this.btnNewItem.Enabled = true;
            this.btnEditItem.Enabled = true;
            this.btnCancelItemEditModus.Enabled = false;
            this.btnSaveItem.Enabled = false;
            this.btnPg2_SelectUpstream.Enabled = false;
            this.btnPg2_SelectDownstream.Enabled = false;
            this.btnPg2_CopyToDownstream.Enabled = false;
            this.btnPg2_CheckExistance.Visible = false;
            this.OriginalPdTable = null;
            if (this.iProtectiveDeviceTableBindingSource == null || this.iProtectiveDeviceTableBindingSource.Count <= 0) {
                this.SelPdTable = null;
            } else {
                this.SelPdTable = ((ProtectiveDeviceTable_VM)this.iProtectiveDeviceTableBindingSource.Current).InternalPdt;
            }
            // Copy, Edit and Delete are enabled only when a table is selected.
            this.btnCopyToNewItem.Enabled = this.SelPdTable != null;
            this.btnEditItem.Enabled = this.SelPdTable != null;
            this.btnDeleteItem.Enabled = this.SelPdTable != null;
            this.cboPg2_TableType.Visible = false;
            this.lblPg2_TableType.Visible = false;
            this.cboPg2_VoltageLevel.Visible = false;
            this.lblPg2_VoltageLevel.Visible = false;
            grpTableType.Visible = true;
            grpVoltageLevels.Visible = true;
            this.dataGridView1.Enabled = true;
            // The upstream and downstream breaker unit grids are unbound so that no selection from
            // the abandoned edit stays visible.
            this.iProtectiveDeviceTableBindingSourceUpstream.DataSource = null;
            this.dataGridViewUpstream.DataSource = null;
            this.iProtectiveDeviceTableBindingSourceDownstream.DataSource = null;
            this.dataGridViewDownstream.DataSource = null;
            this.btnPDTables_Click(sender, e);
        }

        /// <summary>
        /// Starts a new item from a copy of the current row's table. NewModus makes Save insert new
        /// records without deleting the source table's group.
        /// </summary>
        private void btnCopyToNewItem_Click(object sender, EventArgs e) {
            this.btnPDTables.Enabled = false;
            this.btnNewItem.Enabled = false;
            this.btnEditItem.Enabled = false;
            this.btnCancelItemEditModus.Enabled = true;
            this.btnCopyToNewItem.Enabled = false;
            this.btnDeleteItem.Enabled = false;

            this.SelPdTable = new ProtectiveDeviceTable();
            this.SelPdTable.CopyData(((ProtectiveDeviceTable_VM)this.iProtectiveDeviceTableBindingSource.Current).InternalPdt);

            this.NewModus = true;
            this.EditModus = true;


            this.cboPg2_TableType.Visible = true;
            this.lblPg2_TableType.Visible = true;
            this.cboPg2_VoltageLevel.Visible = true;
            this.lblPg2_VoltageLevel.Visible = true;
            grpTableType.Visible = false;
            grpVoltageLevels.Visible = false;

            this.dataGridView1.Enabled = false;
            this.btnSaveItem.Enabled = false;
            // Opens the data page with the copied table as SelPdTable and both mode flags already
            // set.
            this.btnData_Click(sender, e);
        }

    }
}
