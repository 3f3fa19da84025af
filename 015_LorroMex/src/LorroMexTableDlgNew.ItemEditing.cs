/*
 * Maintains tables of values for pairs of upstream and downstream protective devices, stored as
 * ProtectiveDeviceSelectivityAndBackup records through PdsbManager. Saving turns the grid of table
 * rows into records to insert or update. In that grid each row carries a downstream nominal
 * current and each column an upstream nominal current from the static
 * TableDataNew_VM.UpstreamNominalIn list. The copy, cancel, delete and save handlers switch
 * NewModus, EditModus and the enabled state of the buttons, and cancel and save both finish by
 * calling btnPDTables_Click. Checkbox and validating handlers write the upstream short time and
 * instantaneous settings into SelPdTable, and the selection handlers replace the upstream and
 * downstream unit lists, merging upstream currents into the column list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebGui.WinForms.ControlsEnh;
using FebUtil.DbInterface.Manager;
using FebUtil.Entities;
using FebUtil.Operations;
using FebUtil.UtilClasses;
using FebUtil.System;

namespace LorroMex
{
    /// <summary>
    /// Summary description for LorroMexTableDlgNew.
    /// </summary>
    public partial class LorroMexTableDlgNew : FebDokBaseForm
    {
        /// <summary>
        /// Builds the records for the current table and writes them as one insert batch and one
        /// update batch. In new mode, each combination of upstream unit, upstream performance
        /// class, downstream unit and downstream performance class gets one record per filled cell.
        /// In edit mode the identity comes from SelectedDpdsb, and cells are split into new and
        /// stored records. Afterwards the main grid is rebound, the edit state is left and
        /// btnPDTables_Click runs.
        /// </summary>
        private void btnSaveItem_Click(object sender, EventArgs e)
        {
            // PDTSB holds the record being built and is reused for every cell; props gathers
            // records to insert and updateProps stored records to update.
            IProtectiveDeviceSelectivityAndBackup PDTSB = null;
            var props = new List<IProtectiveDeviceSelectivityAndBackup>();
            var updateProps = new List<IProtectiveDeviceSelectivityAndBackup>();

            // The grid is detached before the lists change and is bound to the binding source
            // again near the end of the method.
            dataGridView1.DataSource = null;

            // An empty list is created when none exists, so the binding source receives a list
            // rather than null further down.
            if (ListOfExistingTables == null)
                ListOfExistingTables = new SortableBindingList<IProtectiveDeviceSelectivityAndBackup>();
            if (NewModus)
            {
                // The four nested loops yield the combinations. With two upstream units of two
                // performance classes each and one downstream unit of three classes, 2 x 2 x 1 x 3
                // = 12 combinations result, and each one adds one record per filled cell.
                foreach(ProtectiveDeviceTableBreakerUnitSelectedNew pdtbusUpstream in UpstreamPdtBuS)
                    foreach(string pfcUpstream in pdtbusUpstream.PerformanceClasses)
                        foreach(ProtectiveDeviceTableBreakerUnitSelectedNew pdtbusDownstream in DownstreamPdtBuS)
                            foreach(string pfcDownstream in pdtbusDownstream.PerformanceClasses)
                            {
                                // A combination that matches an entry of ListOfAlredyDefinedTables
                                // on all ten identity fields, upstream and downstream, is skipped
                                // whole. Nominal currents are not part of this match, so none of
                                // that combination's cells is saved.
                                if (ListOfAlredyDefinedTables.FindAll(item => item.ManufacturerUpstream == pdtbusUpstream.Manufacturer && item.BreakerUnitTypeUpstream == pdtbusUpstream.BreakerUnit && item.TrippingUnitTypeUpstream == pdtbusUpstream.TrippingUnit && item.UltimateRatedInUpstream == pdtbusUpstream.UltimateRatedIn && item.PerformanceClassUpstream == pfcUpstream && item.ManufacturerDownstream == pdtbusDownstream.Manufacturer && item.BreakerUnitTypeDownstream == pdtbusDownstream.BreakerUnit && item.TrippingUnitTypeDownstream == pdtbusDownstream.TrippingUnit && item.UltimateRatedInDownstream == pdtbusDownstream.UltimateRatedIn && item.PerformanceClassDownstream == pfcDownstream).Count > 0)
                                    continue;
                                foreach (TableDataNew_VM TableDataRow in ListOfTableRows)
                                    for (int I = 0; I < TableDataNew_VM.UpstreamNominalIn.Count; I++)
                                    {
                                        // Empty cells produce no record.
                                        if (TableDataRow.TableValues[I] == null)
                                            continue;
                                        // The record's identity fields come from the loop's
                                        // upstream and downstream units and performance classes;
                                        // NominalInUpstream and NominalInDownstream vary per cell.
                                        PDTSB = new ProtectiveDeviceSelectivityAndBackup
                                                    {
                                                        ManufacturerUpstream = pdtbusUpstream.Manufacturer,
                                                        BreakerUnitTypeUpstream = pdtbusUpstream.BreakerUnit,
                                                        UltimateRatedInUpstream = pdtbusUpstream.UltimateRatedIn,
                                                        PerformanceClassUpstream = pfcUpstream,
                                                        NominalInUpstream = TableDataNew_VM.UpstreamNominalIn[I],
                                                        TrippingUnitTypeUpstream = pdtbusUpstream.TrippingUnit,
                                                        TrippingCurveDesignationUpstream =
                                                            SelectedDpdsb.TrippingCurveDesignationUpstream,
                                                        ManufacturerDownstream = pdtbusDownstream.Manufacturer,
                                                        BreakerUnitTypeDownstream = pdtbusDownstream.BreakerUnit,
                                                        UltimateRatedInDownstream = pdtbusDownstream.UltimateRatedIn,
                                                        PerformanceClassDownstream =
                                                            pfcDownstream,
                                                        NominalInDownstream = TableDataRow.InDownstream,
                                                        TrippingUnitTypeDownstream =
                                                            pdtbusDownstream.TrippingUnit,
                                                        TrippingCurveDesignationDownstream =
                                                            SelectedDpdsb.TrippingCurveDesignationDownstream
                                                    };
                                        // The row's GetValue receives the column index together
                                        // with the new record; the record goes into props only
                                        // after this call and after Originator is set from
                                        // DatabaseOriginator.
                                        TableDataRow.GetValue(I, PDTSB);
                                        PDTSB.Originator = CountryEnumStatic.ToLanguageCode(DatabaseOriginator);
                                        props.Add(PDTSB);
                                    }
                                }
            }

            else
            {
                // In edit mode the identity fields come from SelectedDpdsb, the record picked in
                // the main grid, and only the two nominal currents vary per cell.
                foreach (TableDataNew_VM TableDataRow in ListOfTableRows)
                    for (int i = 0; i < TableDataNew_VM.UpstreamNominalIn.Count; i++)
                    {
                        // PDTSB[i] holds the stored record for that cell; null means the cell had
                        // no record yet, so a new one is built if the cell has a value.
                        if (TableDataRow.PDTSB[i] == null)
                        {
                            if (TableDataRow.TableValues[i] == null)
                                continue;
                            PDTSB = new ProtectiveDeviceSelectivityAndBackup
                                        {
                                            ManufacturerUpstream = SelectedDpdsb.ManufacturerUpstream,
                                            BreakerUnitTypeUpstream = SelectedDpdsb.BreakerUnitTypeUpstream,
                                            UltimateRatedInUpstream = SelectedDpdsb.UltimateRatedInUpstream,
                                            PerformanceClassUpstream = SelectedDpdsb.PerformanceClassUpstream,
                                            NominalInUpstream = TableDataNew_VM.UpstreamNominalIn[i],
                                            TrippingUnitTypeUpstream = SelectedDpdsb.TrippingUnitTypeUpstream,
                                            TrippingCurveDesignationUpstream =
                                                SelectedDpdsb.TrippingCurveDesignationUpstream,
                                            ManufacturerDownstream = SelectedDpdsb.ManufacturerDownstream,
                                            BreakerUnitTypeDownstream = SelectedDpdsb.BreakerUnitTypeDownstream,
                                            UltimateRatedInDownstream = SelectedDpdsb.UltimateRatedInDownstream,
                                            PerformanceClassDownstream = SelectedDpdsb.PerformanceClassDownstream,
                                            NominalInDownstream = TableDataRow.InDownstream,
                                            TrippingUnitTypeDownstream = SelectedDpdsb.TrippingUnitTypeDownstream,
                                            TrippingCurveDesignationDownstream =
                                                SelectedDpdsb.TrippingCurveDesignationDownstream
                                        };
                            TableDataRow.GetValue(i, PDTSB);
                            PDTSB.Originator = CountryEnumStatic.ToLanguageCode(DatabaseOriginator);
                            props.Add(PDTSB);
                        }
                        else
                        {
                            // For a cell with a stored record, GetValue is called with null and
                            // the stored record itself is queued for update, whatever the cell's
                            // TableValues entry holds.
                            TableDataRow.GetValue(i, null);
                            updateProps.Add(TableDataRow.PDTSB[i]);
                        }
                    }
            }

            // Each batch is sent only when it holds records; inserts pass true and updates pass
            // false as the manager's second argument.
            if (props.Count > 0)
                PdsbManager.InsertMultiple(props, true);
            if (updateProps.Count > 0)
                PdsbManager.UpdateMultiple(updateProps, false);
            // Both counter boxes show the entry count and the selection moves to the last entry,
            // so with 7 entries txtFebPos shows 7 and Position becomes 6.
            iProtectiveDeviceTableBindingSource.DataSource = ListOfExistingTables;
            txtFebPos.IntegerValue = iProtectiveDeviceTableBindingSource.Count;
            txtFebNum.IntegerValue = iProtectiveDeviceTableBindingSource.Count;
            iProtectiveDeviceTableBindingSource.Position = iProtectiveDeviceTableBindingSource.Count - 1;
            dataGridView1.DataSource = iProtectiveDeviceTableBindingSource;

            // Leaving the edit state clears both mode flags. Edit and delete are enabled only
            // while a record is selected, and the unit selection buttons are disabled. The filter
            // groups take the place of the table type and voltage level boxes.
            EditModus = false;
            NewModus = false;
            btnSaveItem.Enabled = false;
            btnNewItem.Enabled = true;
            btnEditItem.Enabled = SelectedDpdsb != null;
            btnDeleteItem.Enabled = SelectedDpdsb != null;
            btnCancelItemEditModus.Enabled = false;
            btnPDTables.Enabled = true;
            btnData.Enabled = true;
            cboPg2_TableType.Visible = false;
            lblPg2_TableType.Visible = false;
            cboPg2_VoltageLevel.Visible = false;
            lblPg2_VoltageLevel.Visible = false;
            grpTableType.Visible = true;
            grpVoltageLevels.Visible = true;
            dataGridView1.Enabled = true;
            btnPg2_SelectUpstream.Enabled = false;
            btnPg2_SelectDownstream.Enabled = false;
            btnPg2_CopyToDownstream.Enabled = false;
            // The table page is reloaded through its button handler as the last step.
            btnPDTables_Click(sender, e);
        }

        /// <summary>
        /// Drops the current edit without saving. Flags and buttons go back to browsing,
        /// OriginalPdTable is cleared and the selection is read from the binding source again. The
        /// upstream and downstream grids are emptied before the table page is reloaded.
        /// </summary>
        private void btnCancelItemEditModus_Click(object sender, EventArgs e)
        {
            EditModus = false;
            NewModus = false;
            btnPDTables.Enabled = true;
            btnData.Enabled = true;
            btnNewItem.Enabled = true;
            btnEditItem.Enabled = true;
            btnCancelItemEditModus.Enabled = false;
            btnSaveItem.Enabled = false;
            btnPg2_SelectUpstream.Enabled = false;
            btnPg2_SelectDownstream.Enabled = false;
            btnPg2_CopyToDownstream.Enabled = false;
            btnPg2_CheckExistance.Visible = false;
            OriginalPdTable = null;
            // A missing or empty binding source leaves no selection; otherwise Current gives the
            // record at the present position.
            if ((iProtectiveDeviceTableBindingSource == null) || (iProtectiveDeviceTableBindingSource.Count <= 0))
                SelectedDpdsb = null;
            else
                SelectedDpdsb = (IProtectiveDeviceSelectivityAndBackup)iProtectiveDeviceTableBindingSource.Current;
            // Copy and delete follow SelPdTable, while the selection set just above is
            // SelectedDpdsb.
            btnCopyToNewItem.Enabled = SelPdTable != null;
            btnDeleteItem.Enabled = SelPdTable != null;
            cboPg2_TableType.Visible = false;
            lblPg2_TableType.Visible = false;
            cboPg2_VoltageLevel.Visible = false;
            lblPg2_VoltageLevel.Visible = false;
            grpTableType.Visible = true;
            grpVoltageLevels.Visible = true;
            dataGridView1.Enabled = true;
            iProtectiveDeviceTableBindingSourceUpstream.DataSource = null;
            dataGridViewUpstream.DataSource = null;
            iProtectiveDeviceTableBindingSourceDownstream.DataSource = null;
            dataGridViewDownstream.DataSource = null;
            btnPDTables_Click(sender, e);
        }

        /// <summary>
        /// Starts a new item from the record at the current position by copying its data into a
        /// fresh SelPdTable. Both mode flags are then set, the main grid is locked and the table
        /// type and voltage level boxes replace the filter groups. Saving stays disabled, and
        /// btnData_Click opens the data page last.
        /// </summary>
        private void btnCopyToNewItem_Click(object sender, EventArgs e)
        {
            btnPDTables.Enabled = false;
            btnNewItem.Enabled = false;
            btnEditItem.Enabled = false;
            btnCancelItemEditModus.Enabled = true;
            btnCopyToNewItem.Enabled = false;
            btnDeleteItem.Enabled = false;
            SelPdTable = new ProtectiveDeviceSelectivityAndBackup();
            SelPdTable.CopyData((IProtectiveDeviceSelectivityAndBackup)iProtectiveDeviceTableBindingSource.Current);
            NewModus = true;
            EditModus = true;
            cboPg2_TableType.Visible = true;
            lblPg2_TableType.Visible = true;
            cboPg2_VoltageLevel.Visible = true;
            lblPg2_VoltageLevel.Visible = true;
            grpTableType.Visible = false;
            grpVoltageLevels.Visible = false;
            dataGridView1.Enabled = false;
            btnSaveItem.Enabled = false;
            btnData_Click(sender, e);
        }

        /// <summary>
        /// After a yes answer, deletes SelPdTable from the database and removes the entry at the
        /// displayed position from the list. txtFebPos is 1-based, so the list index is txtFebPos -
        /// 1.
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            if (FebMessageBox.ShowTxtId("IDS_FEB_DELETE_TABELL", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                PdsbManager.DeleteById(SelPdTable.ID);

                // Grid and binding source are detached while the list changes and bound again
                // afterwards.
                dataGridView1.DataSource = null;
                iProtectiveDeviceTableBindingSource.DataSource = null;
                ListOfExistingTables.RemoveAt(txtFebPos.IntegerValue - 1);
                iProtectiveDeviceTableBindingSource.DataSource = ListOfExistingTables;
                dataGridView1.DataSource = iProtectiveDeviceTableBindingSource;

                txtFebNum.IntegerValue = iProtectiveDeviceTableBindingSource.Count;
                if (iProtectiveDeviceTableBindingSource.Count > 0)
                {
                    // When the last entry was deleted the position steps back. With 3 entries at
                    // position 3, the count drops to 2, txtFebPos becomes 2 and Position 1.
                    // Deleting entry 1 of 3 keeps txtFebPos at 1.
                    if (txtFebPos.IntegerValue > iProtectiveDeviceTableBindingSource.Count)
                        txtFebPos.IntegerValue--;
                    iProtectiveDeviceTableBindingSource.Position = txtFebPos.IntegerValue - 1;
                    SelectedDpdsb = (IProtectiveDeviceSelectivityAndBackup)iProtectiveDeviceTableBindingSource.Current;
                }
                else
                {
                    // With no entries left, the grid stays unbound and SelPdTable is cleared,
                    // which disables copy and delete below.
                    iProtectiveDeviceTableBindingSource.DataSource = null;
                    dataGridView1.DataSource = null;
                    SelPdTable = null;
                }
                btnCopyToNewItem.Enabled = SelPdTable != null;
                btnDeleteItem.Enabled = SelPdTable != null;
            }
        }

        /// <summary>
        /// Each validating handler copies its box's float value into the matching field of
        /// SelPdTable, so these fields change only when the box is validated.
        /// </summary>
        private void txtThermalFactor_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SelPdTable.ThermalFactor = txtThermalFactor.FloatValue;
        }

        private void txtShortTimeMinimumRelation_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SelPdTable.ShortTimeFactor = txtShortTimeMinimumRelation.FloatValue;
        }

        private void txtShortTimeMinimumTimeDelay_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SelPdTable.ShortTimeDelay = txtShortTimeMinimumTimeDelay.FloatValue;
        }

        /// <summary>
        /// The check state is stored as it is, with no other option affected.
        /// </summary>
        private void chkShortTimeI2tDownstreamOff_Click(object sender, EventArgs e)
        {
            SelPdTable.ShortTimeI2tDownstreamOff = chkShortTimeI2tDownstreamOff.Checked;
        }

        /// <summary>
        /// Upstream short time settings use a code. It is -1 for none, 0 when
        /// chkShortTimeUpstreamInOnMax is chosen and 1 when chkShortTimeUpstreamInBigger is chosen,
        /// with the value in ShortTimeMinSetValue. Switching short time off resets both codes to
        /// -1, both minimum values to 0 and I2t to off. It also unchecks, disables and hides every
        /// dependent box.
        /// </summary>
        private void chkShortTimeUpstreamOff_Click(object sender, EventArgs e)
        {
            if (chkShortTimeUpstreamOff.Checked)
            {
                SelPdTable.ShortTimeUpstreamOff = true;
                SelPdTable.ShortTimeI2tUpstreamOn = false;
                SelPdTable.ShortTimeSetting = -1;
                SelPdTable.ShortTimeTimeSetting = -1;
                SelPdTable.ShortTimeMinSetValue = 0;
                SelPdTable.ShortTimeTimeMinSetValue = 0;

                // The record fields are reset above directly, next to the boxes unchecked here.
                chkShortTimeUpstreamI2tOn.Checked = false;
                chkShortTimeUpstreamI2tOn.Enabled = false;
                chkShortTimeUpstreamInOnMax.Checked = false;
                chkShortTimeUpstreamInBigger.Checked = false;
                chkShortTimeUpstreamInOnMax.Enabled = false;
                chkShortTimeUpstreamInBigger.Enabled = false;
                txtShortTimeUpstreamInBigger.Visible = false;
                lblShortTimeUpstreamInBigger.Visible = false;
                chkShortTimeUpstreamDtOnMax.Checked = false;
                chkShortTimeUpstreamDtBigger.Checked = false;
                chkShortTimeUpstreamDtOnMax.Enabled = false;
                chkShortTimeUpstreamDtBigger.Enabled = false;
                txtShortTimeUpstreamDtBigger.Visible = false;
                lblShortTimeUpstreamDtBigger.Visible = false;
            }
            else
            {
                // Switching short time on again only enables the dependent boxes; the codes stay
                // at -1 until an option is picked.
                SelPdTable.ShortTimeUpstreamOff = false;
                chkShortTimeUpstreamI2tOn.Enabled = true;
                chkShortTimeUpstreamInOnMax.Enabled = true;
                chkShortTimeUpstreamInBigger.Enabled = true;
                chkShortTimeUpstreamDtOnMax.Enabled = true;
                chkShortTimeUpstreamDtBigger.Enabled = true;
            }
        }

        private void chkShortTimeUpstreamI2tOn_Click(object sender, EventArgs e)
        {
            SelPdTable.ShortTimeI2tUpstreamOn = chkShortTimeUpstreamI2tOn.Checked;
        }

        /// <summary>
        /// The two current options exclude each other. Checking this one sets code 0, clears the
        /// minimum value, and unchecks and hides the other option. Unchecking sets -1 but leaves
        /// ShortTimeMinSetValue as it is.
        /// </summary>
        private void chkShortTimeUpstreamInOnMax_Click(object sender, EventArgs e)
        {
            if (chkShortTimeUpstreamInOnMax.Checked)
            {
                SelPdTable.ShortTimeSetting = 0;
                SelPdTable.ShortTimeMinSetValue = 0;
                chkShortTimeUpstreamInBigger.Checked = false;
                txtShortTimeUpstreamInBigger.Visible = false;
                lblShortTimeUpstreamInBigger.Visible = false;
            }
            else
                SelPdTable.ShortTimeSetting = -1;
        }

        /// <summary>
        /// Checking sets code 1 and shows the minimum value box, prefilled with at least 1: a
        /// stored 0 shows 1, while a stored 2.5 shows 2.5. The shown value reaches
        /// ShortTimeMinSetValue only when the box validates. Unchecking sets -1 and resets the
        /// value to 0.
        /// </summary>
        private void chkShortTimeUpstreamInBigger_Click(object sender, EventArgs e)
        {
            if (chkShortTimeUpstreamInBigger.Checked)
            {
                SelPdTable.ShortTimeSetting = 1;
                chkShortTimeUpstreamInOnMax.Checked = false;
                txtShortTimeUpstreamInBigger.Visible = true;
                lblShortTimeUpstreamInBigger.Visible = true;
                txtShortTimeUpstreamInBigger.FloatValue = Math.Max(1f, SelPdTable.ShortTimeMinSetValue);
            }
            else
            {
                SelPdTable.ShortTimeSetting = -1;
                SelPdTable.ShortTimeMinSetValue = 0;
                txtShortTimeUpstreamInBigger.Visible = false;
                lblShortTimeUpstreamInBigger.Visible = false;
            }
        }

        private void txtShortTimeUpstreamInBigger_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SelPdTable.ShortTimeMinSetValue = txtShortTimeUpstreamInBigger.FloatValue;
        }

        /// <summary>
        /// Sets ShortTimeTimeSetting to 0 and unchecks and hides the other time option. Unlike the
        /// matching current option, it leaves ShortTimeTimeMinSetValue unchanged.
        /// </summary>
        private void chkShortTimeUpstreamDtOnMax_Click(object sender, EventArgs e)
        {
            if (chkShortTimeUpstreamDtOnMax.Checked)
            {
                SelPdTable.ShortTimeTimeSetting = 0;
                chkShortTimeUpstreamDtBigger.Checked = false;
                txtShortTimeUpstreamDtBigger.Visible = false;
                lblShortTimeUpstreamDtBigger.Visible = false;
            }
            else
                SelPdTable.ShortTimeTimeSetting = -1;
        }

        /// <summary>
        /// Checking sets code 1 and prefills at least 0.001, so a stored 0 shows 0.001 and a stored
        /// 0.2 shows 0.2. Unchecking sets -1 and the value to 0.
        /// </summary>
        private void chkShortTimeUpstreamDtBigger_Click(object sender, EventArgs e)
        {
            if (chkShortTimeUpstreamDtBigger.Checked)
            {
                SelPdTable.ShortTimeTimeSetting = 1;
                chkShortTimeUpstreamDtOnMax.Checked = false;
                txtShortTimeUpstreamDtBigger.Visible = true;
                lblShortTimeUpstreamDtBigger.Visible = true;
                txtShortTimeUpstreamDtBigger.FloatValue = Math.Max(0.001f, SelPdTable.ShortTimeTimeMinSetValue);
            }
            else
            {
                SelPdTable.ShortTimeTimeSetting = -1;
                SelPdTable.ShortTimeTimeMinSetValue = 0;
                txtShortTimeUpstreamDtBigger.Visible = false;
                lblShortTimeUpstreamDtBigger.Visible = false;
            }
        }

        private void txtShortTimeUpstreamDtBigger_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SelPdTable.ShortTimeTimeMinSetValue = txtShortTimeUpstreamDtBigger.FloatValue;
        }

        private void txtInstantaneousFactor_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SelPdTable.InstantaneousFactor = txtInstantaneousFactor.FloatValue;
        }

        /// <summary>
        /// Follows the short time pattern, using the same codes in InstantaneousSetting and
        /// InstantaneousMinSetValue. Switching off resets both and disables the two options;
        /// switching on only enables them.
        /// </summary>
        private void chkInstantaneousUpstreamOff_Click(object sender, EventArgs e)
        {
            if (chkInstantaneousUpstreamOff.Checked)
            {
                SelPdTable.InstantaneousOff = true;
                SelPdTable.InstantaneousSetting = -1;
                SelPdTable.InstantaneousMinSetValue = 0;
                chkInstantaneousUpstreamInOnMax.Checked = false;
                chkInstantaneousUpstreamInBigger.Checked = false;
                chkInstantaneousUpstreamInOnMax.Enabled = false;
                chkInstantaneousUpstreamInBigger.Enabled = false;
                txtEmUpstreamXInBigger.Visible = false;
                lblEmUpstreamXInBigger.Visible = false;
            }
            else
            {
                SelPdTable.InstantaneousOff = false;
                chkInstantaneousUpstreamInOnMax.Enabled = true;
                chkInstantaneousUpstreamInBigger.Enabled = true;
            }
        }

        /// <summary>
        /// Checking sets code 0 and value 0 and unchecks and hides the other option; unchecking
        /// only sets -1.
        /// </summary>
        private void chkInstantaneousUpstreamInOnMax_Click(object sender, EventArgs e)
        {
            if (chkInstantaneousUpstreamInOnMax.Checked)
            {
                SelPdTable.InstantaneousSetting = 0;
                SelPdTable.InstantaneousMinSetValue = 0;
                chkInstantaneousUpstreamInBigger.Checked = false;
                txtEmUpstreamXInBigger.Visible = false;
                lblEmUpstreamXInBigger.Visible = false;
            }
            else
                SelPdTable.InstantaneousSetting = -1;
        }

        /// <summary>
        /// Checking sets code 1 and shows txtEmUpstreamXInBigger, prefilled with at least 1;
        /// unchecking sets -1 and the value to 0.
        /// </summary>
        private void chkInstantaneousUpstreamInBigger_Click(object sender, EventArgs e)
        {
            if (chkInstantaneousUpstreamInBigger.Checked)
            {
                SelPdTable.InstantaneousSetting = 1;
                chkInstantaneousUpstreamInOnMax.Checked = false;
                txtEmUpstreamXInBigger.Visible = true;
                lblEmUpstreamXInBigger.Visible = true;
                txtEmUpstreamXInBigger.FloatValue = Math.Max(1f, SelPdTable.InstantaneousMinSetValue);
            }
            else
            {
                SelPdTable.InstantaneousSetting = -1;
                SelPdTable.InstantaneousMinSetValue = 0;
                txtEmUpstreamXInBigger.Visible = false;
                lblEmUpstreamXInBigger.Visible = false;
            }
        }

        /// <summary>
        /// The value is read from txtEmUpstreamXInBigger, the box shown by the instantaneous
        /// minimum option.
        /// </summary>
        private void txtInstantaneousUpstreamInBigger_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SelPdTable.InstantaneousMinSetValue = txtEmUpstreamXInBigger.FloatValue;
        }

        /// <summary>
        /// Lets the user pick upstream breaker units in a dialog opened on the present list. On OK
        /// the list is replaced and rebound, saving is disabled, and the nominal currents of the
        /// chosen units are merged into the shared column list. The table data grid is detached and
        /// hidden at the end.
        /// </summary>
        private void btnPg2_SelectUpstream_Click(object sender, EventArgs e)
        {
            ProtectiveDeviceTableBreakerUnitSelectFrmNew frmTableUS = new ProtectiveDeviceTableBreakerUnitSelectFrmNew {PdtBuS = UpstreamPdtBuS};
            if (frmTableUS.ShowDialog() == DialogResult.OK)
            {
                dataGridViewUpstream.DataSource = null;
                UpstreamPdtBuS = frmTableUS.PdtBuS;
                iProtectiveDeviceTableBindingSourceUpstream.DataSource = UpstreamPdtBuS;
                dataGridViewUpstream.DataSource = iProtectiveDeviceTableBindingSourceUpstream;
                btnSaveItem.Enabled = false;
                // The existence check is offered only when both the upstream and the downstream
                // list hold units.
                btnPg2_CheckExistance.Visible = UpstreamPdtBuS.Count > 0 && DownstreamPdtBuS.Count > 0;
                dataGridViewTableData.DataSource = null;
                TableDataBindingSource.DataSource = null;
                var totalInstList = new List<float>();
                // GetTotalListOfIns fills totalInstList with currents taken from the selected
                // upstream units.
                GetTotalListOfIns(UpstreamPdtBuS, totalInstList);
                if (totalInstList.Count > 0)
                {
                    // Merging assumes UpstreamNominalIn is ascending and keeps it so. Each new
                    // current goes before the first larger one, and equal values are skipped. A
                    // duplicate within totalInstList is caught by the equality check once its
                    // first copy has been inserted.
                    if (TableDataNew_VM.UpstreamNominalIn.Count > 0)
                    {
                        foreach (float instVal in totalInstList)
                        {
                            bool placed = false;
                            for (int i = 0; i < TableDataNew_VM.UpstreamNominalIn.Count; i++)
                                if (instVal < TableDataNew_VM.UpstreamNominalIn[i])
                                {
                                    // Before a column is inserted at i, each row shifts its cells
                                    // one step right from the top index down to i and clears cell
                                    // i, so values stay under their currents. With columns 10, 16,
                                    // 25 and a new current of 20, i is 2. TableValues[3] takes
                                    // TableValues[2], TableValues[2] becomes null, and the columns
                                    // read 10, 16, 20, 25.
                                    if (TableDataNew_VM.UpstreamNominalIn.Count > 0)
                                        foreach (TableDataNew_VM tableDataRow in ListOfTableRows)
                                        {
                                            // Math.Min(25, ...) caps the top index at 24, so at
                                            // most cells 0 to 24 shift and the highest write goes
                                            // to index 25.
                                            for (int k = Math.Min(25, TableDataNew_VM.UpstreamNominalIn.Count) - 1; k >= i; k--)
                                            {
                                                tableDataRow.TableValues[k + 1] = tableDataRow.TableValues[k];
                                            }
                                            tableDataRow.TableValues[i] = null;
                                        }
                                    // Inserting at i keeps the list ascending, matching the cells
                                    // already shifted in every row.
                                    TableDataNew_VM.UpstreamNominalIn.Insert(i, instVal);
                                    placed = true;
                                    break;
                                }
                                else if (instVal == TableDataNew_VM.UpstreamNominalIn[i])
                                {
                                    placed = true;
                                    break;
                                }
                            if (placed)
                                continue;
                            // A current larger than all present ones is added at the end, after
                            // the cell at the new index is cleared in every row.
                            if (TableDataNew_VM.UpstreamNominalIn.Count > 0)
                                foreach (TableDataNew_VM tableDataRow in ListOfTableRows)
                                    tableDataRow.TableValues[TableDataNew_VM.UpstreamNominalIn.Count] = null;
                            TableDataNew_VM.UpstreamNominalIn.Add(instVal);
                        }
                    }
                    else
                    {
                        if (TableDataNew_VM.UpstreamNominalIn.Count > 0)
                            foreach (TableDataNew_VM tableDataRow in ListOfTableRows)
                                for (int i = 0; i < TableDataNew_VM.UpstreamNominalIn.Count; i++)
                                    tableDataRow.TableValues[i] = null;
                    }
                    // When no columns existed before, the list of the selected units becomes the
                    // column list; otherwise the merged list is kept.
                    if (TableDataNew_VM.UpstreamNominalIn.Count == 0)
                        TableDataNew_VM.UpstreamNominalIn = totalInstList;
                }
                // Columns 1 to 25 of the table data grid, the grid itself and its group are
                // hidden; the loop does not touch column 0.
                for (int i = 1; i <= 25; i++)
                    dataGridViewTableData.Columns[i].Visible = false;
                dataGridViewTableData.Visible = false;
                grpDataForTable.Visible = false;
            }
        }

        /// <summary>
        /// Makes the downstream list hold the same entries as the upstream list. The existing list
        /// object is cleared and refilled rather than replaced. Unlike the upstream selection, no
        /// nominal currents are merged here.
        /// </summary>
        private void btnPg2_CopyToDownstream_Click(object sender, EventArgs e)
        {
            dataGridViewDownstream.DataSource = null;
            DownstreamPdtBuS.Clear();
            foreach(ProtectiveDeviceTableBreakerUnitSelectedNew pdtBuS in UpstreamPdtBuS)
                DownstreamPdtBuS.Add(pdtBuS);
            ShowDownstreamProtectiveDeviceTableBreakerUnitSelected();
        }

        /// <summary>
        /// Picks downstream breaker units in the same dialog used for upstream. On OK the list is
        /// replaced and shown through ShowDownstreamProtectiveDeviceTableBreakerUnitSelected, and
        /// the column list of upstream currents is left alone.
        /// </summary>
        private void btnPg2_SelectDownstream_Click(object sender, EventArgs e)
        {
            ProtectiveDeviceTableBreakerUnitSelectFrmNew frmTableDS = new ProtectiveDeviceTableBreakerUnitSelectFrmNew {PdtBuS = DownstreamPdtBuS};
            if (frmTableDS.ShowDialog() == DialogResult.OK)
            {
                dataGridViewDownstream.DataSource = null;
                DownstreamPdtBuS = frmTableDS.PdtBuS;
                ShowDownstreamProtectiveDeviceTableBreakerUnitSelected();
            }
        }
    }
}
