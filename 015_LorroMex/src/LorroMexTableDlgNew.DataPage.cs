/*
 * Fills the data page of the table dialog, either by only switching controls for a new table or by
 * loading the stored table for the selected device pair. In load mode, the pair's upstream and
 * downstream device descriptions are shown and turned into a database filter, and the matching
 * table entries are fetched sorted by upstream, then downstream, nominal current. The rated
 * currents of matching catalog devices and of the entries form the two axes. Upstream values go
 * into a list reached through the row view model type, and downstream values into InDownstream.
 * One row is built per downstream value, and each entry is placed by its two axis indexes. The
 * grid is then rebound with its columns labelled by upstream value, and the first entry supplies
 * the table-wide settings for discrimination tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using MelmeVik;
using LorroMexClassLib;

// Import extra classes:
using FebUtil;
using FebUtil.Entities;
using FebUtil.Operations;
using FebUtil.DbInterface;

using FebGui;
using FebGui.WinForms;

namespace LorroMex {
  public partial class LorroMexTableDlgNew : FebDokBaseForm {

        /// <summary>
        /// Reads SelectedDpdsb, SelectedTableType, SelTable, NewModus and EditModus, and writes
        /// ListOfTableRows, InDownstream, SelPdTable and the shared upstream list; outside new mode
        /// SelectedDpdsb is dereferenced unconditionally, so it must be set before this is called.
        /// </summary>
        private void FillDataPage() {
            // In new mode only visibility changes: the read-only group boxes are hidden, the
            // pickers and device grids are shown, and the method returns before any query, so the
            // table grid and the axis lists keep whatever they held before.
            if (NewModus) {
                grpDataUpstream.Visible = false;
                grpDataDownstream.Visible = false;
                btnPg2_SelectUpstream.Visible = true;
                btnPg2_SelectDownstream.Visible = true;
                btnPg2_CopyToDownstream.Visible = true;
                lblUpstreamPD.Visible = true;
                lblDownstreamPD.Visible = true;
                dataGridViewUpstream.Visible = true;
                dataGridViewDownstream.Visible = true;
                return;
            } else {
                // Loading an existing table: the pickers and device grids are hidden and the two
                // group boxes show the stored device pair as text.
                grpDataUpstream.Visible = true;
                grpDataDownstream.Visible = true;
                btnPg2_SelectUpstream.Visible = false;
                btnPg2_SelectDownstream.Visible = false;
                btnPg2_CopyToDownstream.Visible = false;
                lblUpstreamPD.Visible = false;
                lblDownstreamPD.Visible = false;
                dataGridViewUpstream.Visible = false;
                dataGridViewDownstream.Visible = false;

                // Every text field is filled, including the ultimate rated current when it is
                // zero, before the lines below decide which of them are visible.
                txtManufacturerUpstream.StringValue = SelectedDpdsb.ManufacturerUpstream;
                txtBreakerUnitTypeUpstream.StringValue = SelectedDpdsb.BreakerUnitTypeUpstream;
                txtUltimateRatedCurrentUpstream.FloatValue = SelectedDpdsb.UltimateRatedInUpstream;
                txtPerformanceClassUpstream.StringValue = SelectedDpdsb.PerformanceClassUpstream;
                txtTrippingUnitTypeUpstream.StringValue = SelectedDpdsb.TrippingUnitTypeUpstream;
                txtTrippingCurveDesignationUpstream.StringValue = SelectedDpdsb.TrippingCurveDesignationUpstream;

                // A positive ultimate rated current selects one description style: performance
                // class and tripping unit type are shown and the curve designation is hidden,
                // while zero or a negative value shows only the curve designation. The same test
                // later picks the filter criteria and the device query, so the fields on screen
                // are the ones used for matching.
                txtUltimateRatedCurrentUpstream.Visible = SelectedDpdsb.UltimateRatedInUpstream > 0;
                lblUltimateRatedCurrentUpstream.Visible = SelectedDpdsb.UltimateRatedInUpstream > 0;
                txtPerformanceClassUpstream.Visible = SelectedDpdsb.UltimateRatedInUpstream > 0;
                lblPerformanceClassUpstream.Visible = SelectedDpdsb.UltimateRatedInUpstream > 0;
                txtTrippingUnitTypeUpstream.Visible = SelectedDpdsb.UltimateRatedInUpstream > 0;
                lblTrippingUnitTypeUpstream.Visible = SelectedDpdsb.UltimateRatedInUpstream > 0;
                txtTrippingCurveDesignationUpstream.Visible = SelectedDpdsb.UltimateRatedInUpstream <= 0;
                lblTrippingCurveDesignationUpstream.Visible = SelectedDpdsb.UltimateRatedInUpstream <= 0;

                txtManufacturerDownstream.StringValue = SelectedDpdsb.ManufacturerDownstream;
                txtBreakerUnitTypeDownstream.StringValue = SelectedDpdsb.BreakerUnitTypeDownstream;
                txtUltimateRatedCurrentDownstream.FloatValue = SelectedDpdsb.UltimateRatedInDownstream;
                txtPerformanceClassDownstream.StringValue = SelectedDpdsb.PerformanceClassDownstream;
                txtTrippingUnitTypeDownstream.StringValue = SelectedDpdsb.TrippingUnitTypeDownstream;
                txtTrippingCurveDesignationDownstream.StringValue = SelectedDpdsb.TrippingCurveDesignationDownstream;

                // Same rule for the downstream device, tested on its own value, so the two sides
                // can use different description styles.
                txtUltimateRatedCurrentDownstream.Visible = SelectedDpdsb.UltimateRatedInDownstream > 0;
                lblUltimateRatedCurrentDownstream.Visible = SelectedDpdsb.UltimateRatedInDownstream > 0;
                txtPerformanceClassDownstream.Visible = SelectedDpdsb.UltimateRatedInDownstream > 0;
                lblPerformanceClassDownstream.Visible = SelectedDpdsb.UltimateRatedInDownstream > 0;
                txtTrippingUnitTypeDownstream.Visible = SelectedDpdsb.UltimateRatedInDownstream > 0;
                lblTrippingUnitTypeDownstream.Visible = SelectedDpdsb.UltimateRatedInDownstream > 0;
                txtTrippingCurveDesignationDownstream.Visible = SelectedDpdsb.UltimateRatedInDownstream <= 0;
                lblTrippingCurveDesignationDownstream.Visible = SelectedDpdsb.UltimateRatedInDownstream <= 0;
            }

            // The grid is detached from its binding before the lists it shows are cleared and
            // rebuilt; it is bound again at the end.
            dataGridViewTableData.DataSource = null;
            TableDataBindingSource.DataSource = null;

            // Suche nach Tataen in DB:

            for (int i = 1; i <= 25; i++) {
                // Columns 1 to 25 are the upstream value columns and column 0 is left as it is;
                // the grid must have at least 26 columns or this indexing throws.
                dataGridViewTableData.Columns[i].Visible = false;
            }

            // UpstreamNominalIn is reached through the row view model's type, so one list serves
            // every row; it and InDownstream are emptied here so that values from a previously
            // loaded table do not stay on the axes.
            TableDataNew_VM.UpstreamNominalIn.Clear();
            InDownstream.Clear();

            // Each criterion is an equality on a stored field of the selected pair, and all are
            // joined with And at the query, so an entry must match the whole device description on
            // both sides.
            List<CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>> filter = new List<CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>>();
            filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_ManufacturerUpstream, SelectedDpdsb.ManufacturerUpstream));
            filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_BreakerUnitTypeUpstream, SelectedDpdsb.BreakerUnitTypeUpstream));
            filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_UltimateRatedCurrentUpstream, SelectedDpdsb.UltimateRatedInUpstream));
            filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_ManufacturerDownstream, SelectedDpdsb.ManufacturerDownstream));
            filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_BreakerUnitTypeDownstream, SelectedDpdsb.BreakerUnitTypeDownstream));
            filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_UltimateRatedCurrentDownstream, SelectedDpdsb.UltimateRatedInDownstream));
            // The fields matched follow the same positive-current rule as the display above: a
            // positive value matches performance class and tripping unit type, otherwise only the
            // tripping curve designation is matched.
            if (SelectedDpdsb.UltimateRatedInUpstream > 0) {
                filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_PerformanceClassUpstream, SelectedDpdsb.PerformanceClassUpstream));
                filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_TrippingUnitTypeUpstream, SelectedDpdsb.TrippingUnitTypeUpstream));
            } else {
                filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_TrippingCurveDesignationUpstream, SelectedDpdsb.TrippingCurveDesignationUpstream));
            }
            if (SelectedDpdsb.UltimateRatedInDownstream > 0) {
                filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_PerformanceClassDownstream, SelectedDpdsb.PerformanceClassDownstream));
                filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_TrippingUnitTypeDownstream, SelectedDpdsb.TrippingUnitTypeDownstream));
            } else {
                filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.Equals(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_TrippingCurveDesignationDownstream, SelectedDpdsb.TrippingCurveDesignationDownstream));
            }
            // Each table type adds one not-null test on its own value column, so only entries that
            // hold a value for this table are fetched; a type without a case adds no such test.
            switch (SelectedTableType) {
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.B230: {
                        filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsNotNull(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_MaximumCurrentTCCUpstream300ms));
                    }
                    break;
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.B400: {
                        filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsNotNull(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_MaximumCurrentTCCUpstream40ms));
                    }
                    break;
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.B440: {
                        filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsNotNull(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_MaximumCurrentTCCUpstream01s));
                    }
                    break;
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.B500: {
                        filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsNotNull(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_MaximumCurrentTCCUpstream10s));
                    }
                    break;
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.B690: {
                        filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsNotNull(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_MaximumCurrentTCCUpstreamMax));
                    }
                    break;
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.B1000: {
                        filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsNotNull(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_MaximumCurrentTCCUpstreamTotal));
                    }
                    break;

                // The S types test the selectivity limit columns and the B types above test the
                // upstream maximum current columns; both groups are otherwise built the same way.
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.S230: {
                        filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsNotNull(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_SelectivityLimit300ms));
                    }
                    break;
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.S400: {
                        filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsNotNull(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_SelectivityLimit40ms));
                    }
                    break;
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.S440: {
                        filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsNotNull(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_SelectivityLimit01s));
                    }
                    break;
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.S500: {
                        filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsNotNull(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_SelectivityLimit10s));
                    }
                    break;
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.S690: {
                        filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsNotNull(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_SelectivityLimitMax));
                    }
                    break;
                case ProtectiveDeviceSelectivityAndBackupTypeEnum.S1000: {
                        filter.Add(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.IsNotNull(FE_ProtectiveDeviceSelectivityAndBackup.PARAM_SelectivityLimitTotal));
                    }
                    break;
            }


            // Sorting by upstream then downstream nominal current, both ascending, fixes which
            // entry comes first in resultlist, and that first entry later supplies the table-wide
            // settings.
            SortCriteria<FE_ProtectiveDeviceSelectivityAndBackup>[] sort = new SortCriteria<FE_ProtectiveDeviceSelectivityAndBackup>[2];
            sort[0] = new SortCriteria<FE_ProtectiveDeviceSelectivityAndBackup>() {
                SortEnum = FE_ProtectiveDeviceSelectivityAndBackup.PARAM_NominalIn_Upstream,
                SortAscending = true
            };
            sort[1] = new SortCriteria<FE_ProtectiveDeviceSelectivityAndBackup>() {
                SortEnum = FE_ProtectiveDeviceSelectivityAndBackup.PARAM_NominalIn_Downstream,
                SortAscending = true
            };

            List<IProtectiveDeviceSelectivityAndBackup> resultlist = nrm.ProtectiveDeviceSelectivityAndBackups.FindAll(CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>.And(filter.ToArray()), 0, null, sort);
            // Besides the stored entries, the axes also take the rated currents of each catalog
            // device that matches a side's description, so a current with no entry yet still gets
            // its column or row. The device query uses the same style switch as the filter: the
            // curve designation here, and performance class, tripping unit type and ultimate rated
            // current in the else branch.
            if (SelectedDpdsb.UltimateRatedInUpstream <= 0) {
                foreach (IProtectiveDevice device in nrm.ProtectiveDevices.FindAll(null, null, null, null, null, null, null, null, null, null,
                                                                              null, null, null, null, null, null, null, null, null, null, null, null,
                                                                              null, null, null, null, null, null, null, null, null, null, null, null,
                                                                              null, null,
                                                                              SelectedDpdsb.ManufacturerUpstream, SelectedDpdsb.BreakerUnitTypeUpstream, null, SelectedDpdsb.TrippingCurveDesignationUpstream, null,
                                                                              null, null, null, null, null,
                                                                              null, null, null, null, null, null, null,
                                                                              null, null
                                                                              )) {
                    // IndexOf compares floats for equality, so a current is added only when
                    // exactly that value is not present yet; devices rated 16, 16 and 20 add 16
                    // and 20 once each.
                    int idx = TableDataNew_VM.UpstreamNominalIn.IndexOf(device.RatedInProtection);
                    if (idx < 0) { TableDataNew_VM.UpstreamNominalIn.Add(device.RatedInProtection); }
                }
                // The downstream query mirrors the upstream one with the downstream description
                // fields.
                foreach (IProtectiveDevice device in nrm.ProtectiveDevices.FindAll(null, null, null, null, null, null, null, null, null, null,
                                                                              null, null, null, null, null, null, null, null, null, null, null, null,
                                                                              null, null, null, null, null, null, null, null, null, null, null, null,
                                                                              null, null,
                                                                              SelectedDpdsb.ManufacturerDownstream, SelectedDpdsb.BreakerUnitTypeDownstream, null, SelectedDpdsb.TrippingCurveDesignationDownstream, null,
                                                                              null, null, null, null, null,
                                                                              null, null, null, null, null, null, null,
                                                                              null, null
                                                                              )) {
                    // Downstream currents collect in InDownstream, which later yields one grid row
                    // per distinct value.
                    if (InDownstream.IndexOf(device.RatedInProtection) < 0) { InDownstream.Add(device.RatedInProtection); }
                }
            } else {
                // Here the performance class fills the fifth argument, and the tripping unit type
                // and ultimate rated current fill the slots on either side of the curve
                // designation slot, which is now null.
                foreach (IProtectiveDevice device in nrm.ProtectiveDevices.FindAll(null, null, null, null, SelectedDpdsb.PerformanceClassUpstream, null, null, null, null, null,
                                                                              null, null, null, null, null, null, null, null, null, null, null, null,
                                                                              null, null, null, null, null, null, null, null, null, null, null, null,
                                                                              null, null,
                                                                              SelectedDpdsb.ManufacturerUpstream, SelectedDpdsb.BreakerUnitTypeUpstream, SelectedDpdsb.TrippingUnitTypeUpstream, null, SelectedDpdsb.UltimateRatedInUpstream,
                                                                              null, null, null, null, null,
                                                                              null, null, null, null, null, null, null,
                                                                              null, null
                                                                              )) {
                    int idx = TableDataNew_VM.UpstreamNominalIn.IndexOf(device.RatedInProtection);
                    if (idx < 0) { TableDataNew_VM.UpstreamNominalIn.Add(device.RatedInProtection); }
                }
                foreach (IProtectiveDevice device in nrm.ProtectiveDevices.FindAll(null, null, null, null, SelectedDpdsb.PerformanceClassDownstream, null, null, null, null, null,
                                                                              null, null, null, null, null, null, null, null, null, null, null, null,
                                                                              null, null, null, null, null, null, null, null, null, null, null, null,
                                                                              null, null,
                                                                              SelectedDpdsb.ManufacturerDownstream, SelectedDpdsb.BreakerUnitTypeDownstream, SelectedDpdsb.TrippingUnitTypeDownstream, null, SelectedDpdsb.UltimateRatedInDownstream,
                                                                              null, null, null, null, null,
                                                                              null, null, null, null, null, null, null,
                                                                              null, null
                                                                              )) {
                    if (InDownstream.IndexOf(device.RatedInProtection) < 0) { InDownstream.Add(device.RatedInProtection); }
                }
            }
            // MaxLastModified starts at a fixed early value and ends as the latest LastModified of
            // all fetched entries; it is shown as the table's modification date.
            DateTime MaxLastModified = new DateTime(1991, 1, 1);
            // Entry currents are merged into the axes as well, so every entry has a column and a
            // row even if no catalog device matched it, which keeps the IndexOf lookups in the
            // placing loop below non-negative.
            foreach (IProtectiveDeviceSelectivityAndBackup entry in resultlist) {
                int idx = TableDataNew_VM.UpstreamNominalIn.IndexOf(entry.NominalInUpstream);
                if (idx < 0) { TableDataNew_VM.UpstreamNominalIn.Add(entry.NominalInUpstream); }
                if (InDownstream.IndexOf(entry.NominalInDownstream) < 0) { InDownstream.Add(entry.NominalInDownstream); }
                if (entry.LastModified > MaxLastModified) { MaxLastModified = entry.LastModified; };
            }
            // Both axes are sorted ascending only after all values are in, and indexes must be
            // taken after this because sorting moves values; upstream values added as 25, 10, 16
            // become 10, 16, 25.
            TableDataNew_VM.UpstreamNominalIn.Sort();
            InDownstream.Sort();
            // One row view model per downstream current in ascending order, so row index y equals
            // that value's index in InDownstream; each row receives the table type when it is
            // built.
            ListOfTableRows.Clear();
            foreach (float nominalIn in InDownstream) {
                ListOfTableRows.Add(new TableDataNew_VM(SelectedTableType, nominalIn));
            }
            // Each entry is placed by its two axis indexes, x from the upstream list and y from
            // InDownstream; with upstream 10, 16, 25 and downstream 6, 10, an entry with upstream
            // 16 and downstream 10 goes to row 1 at x = 1.
            foreach (IProtectiveDeviceSelectivityAndBackup entry in resultlist) {
                int x = TableDataNew_VM.UpstreamNominalIn.IndexOf(entry.NominalInUpstream);
                int y = InDownstream.IndexOf(entry.NominalInDownstream);
                ListOfTableRows[y].SetValue(x, entry);
            }
            // The first entry in sort order, with the lowest upstream and then the lowest
            // downstream current, becomes SelPdTable; at least one entry must have been fetched,
            // since indexing an empty list throws here.
            SelPdTable = resultlist[0];

            // The settings group stays hidden until the table kind is checked at the end.
            grpDataForTable.Visible = false;

            // ToShortDateString formats the date by the current culture.
            txtModifiedDate.Text = MaxLastModified.ToShortDateString();
            // The unbinding and column hiding are repeated so the grid is reset right before it is
            // rebound to the finished rows.
            dataGridViewTableData.DataSource = null;
            TableDataBindingSource.DataSource = null;
            for (int x = 1; x <= 25; x++) {
                dataGridViewTableData.Columns[x].Visible = false;
            }
            // Column i is headed by upstream value i - 1, so grid column numbers are one above the
            // list index x passed to SetValue; the value 16 at index 1 heads column 2, and columns
            // past the last upstream value stay hidden.
            for (int i = 1; i <= TableDataNew_VM.UpstreamNominalIn.Count; i++) {
                dataGridViewTableData.Columns[i].HeaderText = TableDataNew_VM.UpstreamNominalIn[i-1].ToString();
                dataGridViewTableData.Columns[i].Visible = true;
            }
            // The rows are bound only after they are all filled; a plain List<T> raises no change
            // events, so rows added after this would not show without rebinding.
            TableDataBindingSource.DataSource = ListOfTableRows;
            dataGridViewTableData.DataSource = TableDataBindingSource;
            // Cells are editable only in edit or new mode.
            dataGridViewTableData.ReadOnly = !(EditModus || NewModus);
            dataGridViewTableData.Visible = true;
            
            // Only discrimination tables show the settings group, and its values come from the
            // single entry in SelPdTable, not from each cell.
            if (SelTable == ProtectiveDeviceTablesShowEnum.DiscriminationTables) {
                grpDataForTable.Visible = true;
                txtThermalFactor.FloatValue = SelPdTable.ThermalFactor;
                txtShortTimeMinimumRelation.FloatValue = SelPdTable.ShortTimeFactor;
                txtShortTimeMinimumTimeDelay.FloatValue = SelPdTable.ShortTimeDelay;
                chkShortTimeI2tDownstreamOff.Checked = SelPdTable.ShortTimeI2tDownstreamOff;
                chkShortTimeUpstreamI2tOn.Checked = SelPdTable.ShortTimeI2tUpstreamOn;
                chkShortTimeUpstreamOff.Checked = SelPdTable.ShortTimeUpstreamOff;
                // ShortTimeSetting drives two check boxes: 0 checks the on-max box, and 1 checks
                // the bigger box and shows its value field with ShortTimeMinSetValue. Any other
                // value leaves both boxes unchecked and the field hidden. The field is filled in
                // every case, even when hidden.
                chkShortTimeUpstreamInOnMax.Checked = SelPdTable.ShortTimeSetting == 0;
                chkShortTimeUpstreamInBigger.Checked = SelPdTable.ShortTimeSetting == 1;
                txtShortTimeUpstreamInBigger.Visible = SelPdTable.ShortTimeSetting == 1;
                lblShortTimeUpstreamInBigger.Visible = SelPdTable.ShortTimeSetting == 1;
                txtShortTimeUpstreamInBigger.FloatValue = SelPdTable.ShortTimeMinSetValue;
                // The short-time time setting follows the same 0 and 1 pattern with
                // ShortTimeTimeMinSetValue.
                chkShortTimeUpstreamDtOnMax.Checked = SelPdTable.ShortTimeTimeSetting == 0;
                chkShortTimeUpstreamDtBigger.Checked = SelPdTable.ShortTimeTimeSetting == 1;
                txtShortTimeUpstreamDtBigger.Visible = SelPdTable.ShortTimeTimeSetting == 1;
                lblShortTimeUpstreamDtBigger.Visible = SelPdTable.ShortTimeTimeSetting == 1;
                txtShortTimeUpstreamDtBigger.FloatValue = SelPdTable.ShortTimeTimeMinSetValue;
                txtInstantaneousFactor.Text = SelPdTable.InstantaneousFactor.ToString(2);
                chkInstantaneousUpstreamOff.Checked = SelPdTable.InstantaneousOff;
                // The instantaneous setting uses the same 0 and 1 pattern, showing
                // InstantaneousMinSetValue when it is 1.
                chkInstantaneousUpstreamInOnMax.Checked = SelPdTable.InstantaneousSetting == 0;
                chkInstantaneousUpstreamInBigger.Checked = SelPdTable.InstantaneousSetting == 1;
                txtEmUpstreamXInBigger.Visible = SelPdTable.InstantaneousSetting == 1;
                lblEmUpstreamXInBigger.Visible = SelPdTable.InstantaneousSetting == 1;
                txtEmUpstreamXInBigger.FloatValue = SelPdTable.InstantaneousMinSetValue;
            } else {
                // Other table kinds keep the group hidden, and its fields keep any earlier values.
                grpDataForTable.Visible = false;
            }
        }
    }
}
