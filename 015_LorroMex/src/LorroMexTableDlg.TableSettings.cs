/*
 * Holds the table-settings side of the protective device table dialog. It deletes the selected
 * table, which can hand its group and data rows to another table in the same group, and it rebinds
 * the table list afterwards. It copies edited values from controls into SelPdTable as each control
 * validates or is clicked, and it shows or hides the dependent controls. It also keeps one grid of
 * table data per upstream nominal current in ListOfNominalInPdt, with DictOfCommonTables keyed the
 * same way. RetrieveTableData saves the grid rows in ListOfTableRows back to the entry for the
 * current NominalInUpstream, and FillTableData loads another entry, so a key must be saved before
 * it changes.
 */
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LorroMex {
    public partial class LorroMexTableDlg {
        /// <summary>
        /// Runs only after the user confirms with Yes. Group links and data rows are moved or
        /// deleted first, then the table row is deleted and the grid is rebound to the shortened
        /// list. txtFebPos is treated as a 1-based position in ListOfExistingTables.
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e) {
            DialogResult dr = FebMessageBox.ShowTxtId("IDS_FEB_DELETE_TABELL", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes) {
                IProtectiveDeviceTable pdt = null;
                // A table whose TableGUID equals its own Guid owns its group. The updates below
                // show that data rows point at the owner through TableNumber = owner ID. A table
                // that does not own its group has only its own row deleted, and the data rows are
                // left alone.
                if (SelPdTable.TableGUID == SelPdTable.Guid) {
                    // Looks for any other table in the same group.
                    pdt = PDTManager.FindFirst(FebUtil.DbInterface.CriteriaBase<FE_ProtectiveDeviceTable>.And(
                        FebUtil.DbInterface.CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.TableGuid, SelPdTable.Guid),
                        FebUtil.DbInterface.CriteriaBase<FE_ProtectiveDeviceTable>.NotEqual(FE_ProtectiveDeviceTable.ID, SelPdTable.ID)));
                    // Another member exists, so it becomes the new owner. Group links and data
                    // rows are moved to it before the old owner's row is deleted at the end.
                    if (pdt != null) {
                        Dictionary<FE_ProtectiveDeviceTable, object> dict0 = new Dictionary<FE_ProtectiveDeviceTable, object>() {
                            { FE_ProtectiveDeviceTable.TableGuid, pdt.Guid },
                            { FE_ProtectiveDeviceTable.TableNumber, pdt.ID }
                        };
                        // Re-points in the database every row whose TableGuid is the old owner's
                        // Guid, including the survivor itself, to the survivor's Guid and ID.
                        PDTManager.UpdateAll(dict0, FebUtil.DbInterface.CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.TableGuid, SelPdTable.Guid));
                        // Applies the same re-pointing to the cached FebDa_tabases.ListOfTables,
                        // so the cache matches the database without a reload.
                        foreach (IProtectiveDeviceTable bpdt in FebDa_tabases.ListOfTables.FindAll(item => item.TableGUID == SelPdTable.Guid)) {
                            bpdt.TableGUID = pdt.Guid;
                            bpdt.TableNumber = pdt.ID;
                        }

                        Dictionary<FE_ProtectiveDeviceTableData, object> dict2 = new Dictionary<FE_ProtectiveDeviceTableData, object>() {
                            { FE_ProtectiveDeviceTableData.TableNumber, pdt.ID }
                        };
                        // Moves the data rows from the old owner's ID to the survivor's ID, so the
                        // table data outlives the deleted owner.
                        PDTDManager.UpdateAll(dict2, FebUtil.DbInterface.CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.TableNumber, SelPdTable.ID));
                    } else {
                        // No other member is left, so the group's data rows are deleted together
                        // with their owner.
                        PDTDManager.DeleteAll(FebUtil.DbInterface.CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.TableNumber, SelPdTable.ID));
                    }
                }
                PDTManager.DeleteById(SelPdTable.ID);
                // Removes the table from the cache by Guid. The index check skips the removal when
                // the table is not cached.
                int index = FebDa_tabases.ListOfTables.FindIndex(item => item.Guid == SelPdTable.Guid);
                if (index >= 0) {
                    FebDa_tabases.ListOfTables.RemoveAt(index);
                }

                // Both bindings are detached and reattached around the RemoveAt, so the grid reads
                // the shortened list again instead of keeping the old row set.
                dataGridView1.DataSource = null;
                iProtectiveDeviceTableBindingSource.DataSource = null;

                // txtFebPos is 1-based. For example, position 3 removes index 2.
                ListOfExistingTables.RemoveAt(txtFebPos.IntegerValue - 1);
                iProtectiveDeviceTableBindingSource.DataSource = ListOfExistingTables;
                dataGridView1.DataSource = iProtectiveDeviceTableBindingSource;
                txtFebNum.IntegerValue = iProtectiveDeviceTableBindingSource.Count;
                if (iProtectiveDeviceTableBindingSource.Count > 0) {
                    // If the last row was deleted, the position steps back. For example, with 3
                    // rows at position 3, the count drops to 2, the position becomes 2 and
                    // BindingSource.Position becomes 1.
                    if (txtFebPos.IntegerValue > iProtectiveDeviceTableBindingSource.Count) {
                        --txtFebPos.IntegerValue;
                    }

                    iProtectiveDeviceTableBindingSource.Position = txtFebPos.IntegerValue - 1;
                    // The new selection is the domain table wrapped by the view model at the
                    // current position.
                    SelPdTable = ((ProtectiveDeviceTable_VM)(iProtectiveDeviceTableBindingSource.Current)).InternalPdt;
                } else {
                    // The list is empty, so the selection is cleared and the copy and delete
                    // buttons are disabled below.
                    iProtectiveDeviceTableBindingSource.DataSource = null;
                    dataGridView1.DataSource = null;
                    SelPdTable = null;
                }

                btnCopyToNewItem.Enabled = SelPdTable != null;
                btnDeleteItem.Enabled = SelPdTable != null;
            }
        }

        /// <summary>
        /// This handler and the ones below write the control's value straight into SelPdTable
        /// without a range check. They need SelPdTable to be non-null.
        /// </summary>
        private void txtPg2_ThermalFactor_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e) {
            SelPdTable.ThermalFactor = txtPg2_ThermalFactor.FloatValue;
        }

        private void txtPg2_ShortTimeMinimumRelation_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e) {
            SelPdTable.ShortTimeFactor = txtPg2_ShortTimeMinimumRelation.FloatValue;
        }

        private void txtPg2_ShortTimeMinimumTimeDelay_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e) {
            SelPdTable.ShortTimeDelay = txtPg2_ShortTimeMinimumTimeDelay.FloatValue;
        }

        private void chkPg2_ShortTimeI2tDownstreamOff_Click(object sender, EventArgs e) {
            SelPdTable.ShortTimeI2tDownstreamOff = chkPg2_ShortTimeI2tDownstreamOff.Checked;
        }

        private void chkPg2_ShortTimeOverlap_Click(object sender, EventArgs e) {
            SelPdTable.TrippingCurvesMayOverlap = chkPg2_ShortTimeOverlap.Checked;
        }

        /// <summary>
        /// Checking the box switches short-time upstream off. It resets both settings to -1 and
        /// both minimum values to 0, so no stale threshold remains, and it hides every dependent
        /// control. Unchecking shows the combos again.
        /// </summary>
        private void chkPg2_ShortTimeUpstreamOff_Click(object sender, EventArgs e) {
            if (chkPg2_ShortTimeUpstreamOff.Checked) {
                SelPdTable.ShortTimeUpstreamOff = true;

                SelPdTable.ShortTimeI2tUpstreamOn = false;
                SelPdTable.ShortTimeSetting = -1;
                SelPdTable.ShortTimeTimeSetting = -1;
                SelPdTable.ShortTimeMinSetValue = 0;
                SelPdTable.ShortTimeTimeMinSetValue = 0;

                chkPg2_ShortTimeUpstreamI2tOn.Checked = false;
                chkPg2_ShortTimeUpstreamI2tOn.Visible = false;
                cboPg2_ShortTimeCurrentSetting.Visible = false;
                lblPg2_ShortTimeCurrentSetting.Visible = false;
                txtPg2_ShortTimeCurrentSetValueBiggerThan.Visible = false;
                lblPg2_ShortTimeCurrentSetValueBiggerThan.Visible = false;
                cboPg2_ShortTimeTimeDelaySetting.Visible = false;
                lblPg2_ShortTimeTimeDelaySetting.Visible = false;
                txtPg2_ShortTimeTimeDelaySetBiggerThan.Visible = false;
                lblPg2_ShortTimeTimeDelaySetBiggerThan.Visible = false;
            } else {
                SelPdTable.ShortTimeUpstreamOff = false;

                chkPg2_ShortTimeUpstreamI2tOn.Visible = true;
                cboPg2_ShortTimeCurrentSetting.Visible = true;
                lblPg2_ShortTimeCurrentSetting.Visible = true;
                // Combo index = setting + 1, so setting -1 maps to index 0, 0 to 1 and 1 to 2.
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
                // "bigger than" fields stay hidden here.
                cboPg2_ShortTimeCurrentSetting.SelectedIndex = SelPdTable.ShortTimeSetting + 1;
                cboPg2_ShortTimeTimeDelaySetting.Visible = true;
                lblPg2_ShortTimeTimeDelaySetting.Visible = true;
                cboPg2_ShortTimeTimeDelaySetting.SelectedIndex = SelPdTable.ShortTimeTimeSetting + 1;
            }
        }

        private void chkPg2_ShortTimeUpstreamI2tOn_Click(object sender, EventArgs e) {
            SelPdTable.ShortTimeI2tUpstreamOn = chkPg2_ShortTimeUpstreamI2tOn.Checked;
        }

        /// <summary>
        /// Maps combo index 0 to setting -1, index 1 to setting 0 and any higher index to setting
        /// 1, the inverse of setting + 1. The minimum value is reset to 0 in every branch. The
        /// threshold box is shown only for the third choice, where setting 1 uses it.
        /// </summary>
        private void cboPg2_ShortTimeCurrentSetting_SelectionChangeCommitted(object sender, EventArgs e) {
            switch (cboPg2_ShortTimeCurrentSetting.SelectedIndex) {
                case 0:
                    SelPdTable.ShortTimeSetting = -1;
                    SelPdTable.ShortTimeMinSetValue = 0;
                    txtPg2_ShortTimeCurrentSetValueBiggerThan.Visible = false;
                    lblPg2_ShortTimeCurrentSetValueBiggerThan.Visible = false;
                    break;

                case 1:
                    SelPdTable.ShortTimeSetting = 0;
                    SelPdTable.ShortTimeMinSetValue = 0;
                    txtPg2_ShortTimeCurrentSetValueBiggerThan.Visible = false;
                    lblPg2_ShortTimeCurrentSetValueBiggerThan.Visible = false;
                    break;

                default:
                    SelPdTable.ShortTimeSetting = 1;
                    SelPdTable.ShortTimeMinSetValue = 0;
                    txtPg2_ShortTimeCurrentSetValueBiggerThan.Visible = true;
                    lblPg2_ShortTimeCurrentSetValueBiggerThan.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Same mapping as the current-setting combo, but applied to the time-delay setting and its
        /// minimum value.
        /// </summary>
        private void cboPg2_ShortTimeTimeDelaySetting_SelectionChangeCommitted(object sender, EventArgs e) {
            switch (cboPg2_ShortTimeTimeDelaySetting.SelectedIndex) {
                case 0:
                    SelPdTable.ShortTimeTimeSetting = -1;
                    SelPdTable.ShortTimeTimeMinSetValue = 0;
                    txtPg2_ShortTimeTimeDelaySetBiggerThan.Visible = false;
                    lblPg2_ShortTimeTimeDelaySetBiggerThan.Visible = false;
                    break;

                case 1:
                    SelPdTable.ShortTimeTimeSetting = 0;
                    SelPdTable.ShortTimeTimeMinSetValue = 0;
                    txtPg2_ShortTimeTimeDelaySetBiggerThan.Visible = false;
                    lblPg2_ShortTimeTimeDelaySetBiggerThan.Visible = false;
                    break;

                default:
                    SelPdTable.ShortTimeTimeSetting = 1;
                    SelPdTable.ShortTimeTimeMinSetValue = 0;
                    txtPg2_ShortTimeTimeDelaySetBiggerThan.Visible = true;
                    lblPg2_ShortTimeTimeDelaySetBiggerThan.Visible = true;
                    break;
            }
        }

        private void txtPg2_ShortTimeCurrentSetValueBiggerThanr_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e) {
            SelPdTable.ShortTimeMinSetValue = txtPg2_ShortTimeCurrentSetValueBiggerThan.FloatValue;
        }

        private void txtPg2_ShortTimeTimeDelaySetBiggerThan_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e) {
            SelPdTable.ShortTimeTimeMinSetValue = txtPg2_ShortTimeTimeDelaySetBiggerThan.FloatValue;
        }

        private void txtPg2_InstantaneousFactor_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e) {
            SelPdTable.InstantaneousFactor = txtPg2_InstantaneousFactor.FloatValue;
        }

        /// <summary>
        /// Checking the box switches instantaneous off. It resets the setting to -1 and the minimum
        /// to 0 and hides the combo and threshold. Unchecking shows the combo again, selects the
        /// index for the stored setting, and leaves the threshold hidden until the combo is
        /// committed.
        /// </summary>
        private void chkPg2_InstantaneousUpstreamOff_Click(object sender, EventArgs e) {
            if (chkPg2_InstantaneousUpstreamOff.Checked) {
                SelPdTable.InstantaneousOff = true;

                SelPdTable.InstantaneousSetting = -1;
                SelPdTable.InstantaneousMinSetValue = 0;
                cboPg2_InstantaneousCurrentSetting.Visible = false;
                lblPg2_InstantaneousCurrentSetting.Visible = false;
                txtPg2_InstaneousCurrentSetValueBiggerThan.Visible = false;
                lblPg2_InstaneousCurrentSetValueBiggerThan.Visible = false;
            } else {
                SelPdTable.InstantaneousOff = false;

                cboPg2_InstantaneousCurrentSetting.Visible = true;
                lblPg2_InstantaneousCurrentSetting.Visible = true;
                cboPg2_InstantaneousCurrentSetting.SelectedIndex = SelPdTable.InstantaneousSetting + 1;
                txtPg2_InstaneousCurrentSetValueBiggerThan.Visible = false;
                lblPg2_InstaneousCurrentSetValueBiggerThan.Visible = false;
            }
        }

        private void cboPg2_InstantaneousCurrentSetting_SelectionChangeCommitted(object sender, EventArgs e) {
            switch (cboPg2_InstantaneousCurrentSetting.SelectedIndex) {
                case 0:
                    SelPdTable.InstantaneousSetting = -1;
                    SelPdTable.InstantaneousMinSetValue = 0;
                    txtPg2_InstaneousCurrentSetValueBiggerThan.Visible = false;
                    lblPg2_InstaneousCurrentSetValueBiggerThan.Visible = false;
                    break;

                case 1:
                    SelPdTable.InstantaneousSetting = 0;
                    SelPdTable.InstantaneousMinSetValue = 0;
                    txtPg2_InstaneousCurrentSetValueBiggerThan.Visible = false;
                    lblPg2_InstaneousCurrentSetValueBiggerThan.Visible = false;
                    break;

                default:
                    SelPdTable.InstantaneousSetting = 1;
                    SelPdTable.InstantaneousMinSetValue = 0;
                    txtPg2_InstaneousCurrentSetValueBiggerThan.Visible = true;
                    lblPg2_InstaneousCurrentSetValueBiggerThan.Visible = true;
                    break;
            }
        }

        private void txtPg2_InstaneousCurrentSetValueBiggerThan_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e) {
            SelPdTable.InstantaneousMinSetValue = txtPg2_InstaneousCurrentSetValueBiggerThan.FloatValue;
        }

        /// <summary>
        /// Switches between one common grid stored under key 0 and one grid per upstream nominal
        /// current. The checked branch expects DictOfCommonTables to hold key 0, which the
        /// unchecked branch writes, so the two branches should alternate.
        /// </summary>
        private void chkPg2_UseIrForSelectingValue_Click(object sender, EventArgs e) {
            SelPdTable.UseSetInWhenChecking = chkPg2_UseIrForSelectingValue.Checked;

            if (SelPdTable.InUpstream == null) {
                SelPdTable.InUpstream = new List<float>(); // NY 26.05 For å hindre Exception
            }

            if (SelPdTable.UseSetInWhenChecking) {
                cboPg2_InUpstream.Visible = true;
                lblPg2_InUpstream.Visible = true;
                btnPg2_InUpstream.Visible = true;
                cboPg2_InUpstream.DataSource = null;
                ListOfNominalInPdt.Clear();

                // The common-table list is taken out before the dictionary is cleared. It is
                // attached again at the end under the largest nominal key.
                List<IProtectiveDeviceTable> ListOfTablesAt0 = DictOfCommonTables[0];
                DictOfCommonTables.Clear();
                SelPdTable.InUpstream.Sort((a, b) => a > b ? 1 : -1);
                // Builds a blank grid for each upstream value, sized downstream rows by upstream
                // columns. Example: InUpstream [63,100] and InDownstream [16,25] give entries 63
                // and 100, each with two rows of [-1,-1] in new mode.
                foreach (float ff in SelPdTable.InUpstream) {                    
                    TableNominalInData tnind = new TableNominalInData(ff);
                    ListOfNominalInPdt.Add(tnind);
                    // Blank cells get -1 in new mode and -2 otherwise, the same fill value
                    // btnPg2_InUpstream_Click uses for added columns.
                    float cmp = (NewModus) ? -1 : -2;
                    foreach (float fv in SelPdTable.InDownstream) {
                        List<float> lp = new List<float>();
                        for (int j = 0; j < SelPdTable.InUpstream.Count; ++j) {
                            lp.Add(cmp);
                        }
                        tnind.TableRows.Add(new TableData_VM(0, lp, fv));
                        tnind.InDownstream.Add(fv);
                    }
                    tnind.InUpstream.Clear();
                    foreach (float f in SelPdTable.InUpstream) {
                        tnind.InUpstream.Add(f);
                    }
                    DictOfCommonTables.Add(ff, new List<IProtectiveDeviceTable>());
                }

                cboPg2_InUpstream.DataSource = ListOfNominalInPdt;
                cboPg2_InUpstream.ValueMember = "NominalInUpstream";
                cboPg2_InUpstream.DisplayMember = "NominalInUpstream";
                // After the ascending sort, the last entry holds the largest nominal current, and
                // it becomes the selected key. Setting SelectedValue in code does not raise
                // SelectionChangeCommitted, so the table grid is not refilled here.
                SelPdTable.NominalInUpstream = ListOfNominalInPdt[ListOfNominalInPdt.Count - 1].NominalInUpstream;
                DictOfCommonTables[SelPdTable.NominalInUpstream] = ListOfTablesAt0;
                cboPg2_InUpstream.SelectedValue = SelPdTable.NominalInUpstream;

            } else {
                cboPg2_InUpstream.Visible = false;
                lblPg2_InUpstream.Visible = false;
                btnPg2_InUpstream.Visible = false;
                cboPg2_InUpstream.DataSource = null;
                // The sort puts the largest nominal entry last, which the code below keeps as the
                // single common grid.
                ListOfNominalInPdt.Sort((a, b) => a.NominalInUpstream > b.NominalInUpstream ? 1 : -1);

                SelPdTable.InUpstream.Clear();

                List<IProtectiveDeviceTable> ListOfTablesHigh;
                if (ListOfNominalInPdt.Count > 0) {
                    foreach (TableNominalInData tnd2 in ListOfNominalInPdt) {
                        // The nominal keys become the upstream column set of the common table.
                        SelPdTable.InUpstream.Add(tnd2.NominalInUpstream);
                    }
                    // The largest entry is renamed to key 0. Columns whose upstream value is not
                    // one of the keys are removed from its header list and from each row, working
                    // backwards so the indexes stay valid. Example: keys [63,100] with columns
                    // [40,63,100,125] keep [63,100].
                    TableNominalInData tnind = ListOfNominalInPdt[ListOfNominalInPdt.Count - 1];
                    tnind.NominalInUpstream = 0;
                    for (int j = tnind.InUpstream.Count - 1; j >= 0; --j) {
                        if (!(SelPdTable.InUpstream.Contains(tnind.InUpstream[j]))) {
                            tnind.InUpstream.RemoveAt(j);
                            foreach (TableData_VM tdvm in tnind.TableRows) {
                                tdvm.Values.RemoveAt(j);
                            }
                        }
                    }
                    ListOfNominalInPdt.Clear();
                    ListOfNominalInPdt.Add(tnind);

                    // Looks up the dictionary by the largest key before the reset at 315. Its
                    // table list moves to key 0.
                    ListOfTablesHigh = DictOfCommonTables[SelPdTable.InUpstream[SelPdTable.InUpstream.Count - 1]];
                } else {
                    ListOfTablesHigh = new List<IProtectiveDeviceTable>();
                }
                SelPdTable.NominalInUpstream = 0;
                DictOfCommonTables.Clear();
                DictOfCommonTables.Add(0, ListOfTablesHigh);

                // Loads the key-0 entry into SelPdTable and the grid.
                FillTableData(SelPdTable, 0);
                dataGridViewTableData.ReadOnly = !(EditModus || NewModus);
                dataGridViewTableData.Visible = true;
            }
        }

        /// <summary>
        /// Saves the shown rows under the old NominalInUpstream before the key is changed. If the
        /// order were swapped, the rows would be written into the newly selected entry. The cast
        /// matches ValueMember NominalInUpstream, a float.
        /// </summary>
        private void cboPg2_InUpstream_SelectionChangeCommitted(object sender, EventArgs e) {
            //What was previously SelNominalInUpstream must be saved. The rest are saved on other events
            // That is the case for cboPg2_InDownstream_SelectionChangeCommitted. The dictionary will handle the rest....
            RetrieveTableData(SelPdTable);
            SelPdTable.NominalInUpstream = (float)cboPg2_InUpstream.SelectedValue;
            FillTableData(SelPdTable, SelPdTable.NominalInUpstream);
            dataGridViewTableData.ReadOnly = !(EditModus || NewModus);
            dataGridViewTableData.Visible = true;
            chkPg2_UseIrForSelectingValue.Enabled = (EditModus || NewModus);
        }

        /// <summary>
        /// Copies ipdt's upstream and downstream lists and the current grid rows into the entry
        /// whose key equals ipdt.NominalInUpstream, compared as exact floats. That entry must
        /// exist, because the result of Find is used without a null check.
        /// </summary>
        private void RetrieveTableData(IProtectiveDeviceTable ipdt) {
            TableNominalInData tnind = ListOfNominalInPdt.Find(item => item.NominalInUpstream == ipdt.NominalInUpstream);

            tnind.InUpstream.Clear();
            if (ipdt.InUpstream != null) {
                foreach (float f in ipdt.InUpstream) {
                    tnind.InUpstream.Add(f);
                }
            }
            tnind.InDownstream.Clear();
            if (ipdt.InDownstream != null) {
                foreach (float f in ipdt.InDownstream) {
                    tnind.InDownstream.Add(f);
                }
            }
            // The row objects are shared by reference, but the entry gets its own list.
            // FillTableData later clears ListOfTableRows without emptying the saved entry.
            tnind.TableRows.Clear();
            foreach (TableData_VM tdvm in ListOfTableRows) {
                tnind.TableRows.Add(tdvm);
            }
        }

        /// <summary>
        /// Unbinds the grid, then copies the matching entry's column and row values into ipdt and
        /// its rows into ListOfTableRows. FindRowColToShow reads SelPdTable, so the callers shown
        /// pass SelPdTable as ipdt.
        /// </summary>
        private void FillTableData(IProtectiveDeviceTable ipdt, float nominalInUpstream) {
            dataGridViewTableData.DataSource = null;
            TableDataBindingSource.DataSource = null;

            // If ListOfNominalInPdt is null or empty, an empty entry with key 0 is used, which
            // gives an empty grid. Otherwise the entry must match nominalInUpstream exactly.
            TableNominalInData tnind = ListOfNominalInPdt?.Count > 0 ? ListOfNominalInPdt.Find(item => item.NominalInUpstream == nominalInUpstream)
                                                                     : new TableNominalInData(0);
            ipdt.NoRatedInUpstream = (short)tnind.InUpstream?.Count();
            if (ipdt.InUpstream == null) {
                ipdt.InUpstream = new List<float>(); // Ny 26.05
            }
            ipdt.InUpstream.Clear();
            foreach (float f in tnind.InUpstream) {
                ipdt.InUpstream.Add(f);
            }
            ipdt.NoRatedInDownstream = (short)tnind.InDownstream?.Count();
            if (ipdt.InDownstream == null) {
                ipdt.InDownstream = new List<float>(); // Ny 26.05
            }
            ipdt.InDownstream.Clear();
            foreach (float f in tnind.InDownstream) {
                ipdt.InDownstream.Add(f);
            }

            FindRowColToShow();
            ListOfTableRows.Clear();
            foreach (TableData_VM tdvm in tnind.TableRows) {
                ListOfTableRows.Add(tdvm);
            }

            // Grid column 0 is not touched. Columns 1..MAXUPSTREAM hold the upstream values, so
            // column i shows InUpstream[i-1] as its header. The upstream count must not exceed
            // MAXUPSTREAM.
            for (int i = 1; i <= MAXUPSTREAM; ++i) {
                dataGridViewTableData.Columns[i].Visible = false;
            }
            for (int i = 1; i <= ipdt.InUpstream?.Count(); ++i) {
                dataGridViewTableData.Columns[i].HeaderText = ipdt.InUpstream[i - 1].ToString();
                dataGridViewTableData.Columns[i].Visible = true;
            }
            TableDataBindingSource.DataSource = ListOfTableRows;
            dataGridViewTableData.DataSource = TableDataBindingSource;
        }

        /// <summary>
        /// Picks the column and row matching the rated currents and stores them in
        /// ColumnNumberActual and RowNumberActual. A null list gives -1, and an empty list also
        /// gives -1 through Count - 1.
        /// </summary>
        private void FindRowColToShow() {
            {
                // Kolonne
                float value = 0;
                if (SelPdTable.InUpstream != null) {
                    ColumnNumberActual = SelPdTable.InUpstream.Count - 1;
                    // In ShowTable mode for a discrimination table that uses the set current, the
                    // column value is IrUpstream × RatedInUpstream. For example, 0.8 × 125 gives
                    // 100.
                    if (RegisterUsage == ProtectiveDeviceTablesRegisterUsageEnum.ShowTable && SelPdTable.DiscriminationTable && SelPdTable.UseSetInWhenChecking) {
                        value = IrUpstream * RatedInUpstream;
                    } else {
                        value = RatedInUpstream;
                    }

                    // Scans downwards for the last upstream value not above the target. Example:
                    // [63,100,160] with target 125 gives column 1. If no value fits, for example a
                    // target of 40, the column stays at the last one.
                    for (int i = SelPdTable.InUpstream.Count - 1; i >= 0; --i) {
                        if (SelPdTable.InUpstream[i] <= value) {
                            ColumnNumberActual = i;
                            break;
                        }
                    }
                } else {
                    ColumnNumberActual = -1;
                }
            }
            {
                // Rad
                float value;
                if (SelPdTable.InDownstream != null) {
                    RowNumberActual = SelPdTable.InDownstream.Count - 1;
                    value = RatedInDownstream;
                    // Picks the first downstream value not below RatedInDownstream. Example:
                    // [16,25,32] with 20 gives row 1. With 50, no value fits and the row stays at
                    // the last one, 2.
                    for (int i = 0; i < SelPdTable.InDownstream.Count; ++i) {
                        if (value <= SelPdTable.InDownstream[i]) {
                            RowNumberActual = i;
                            break;
                        }
                    }
                } else {
                    RowNumberActual = -1;
                }
            }
        }

        /// <summary>
        /// Opens the list editor with the current upstream values, with MaxNominalIn set to the
        /// selected nominal. On OK, it merges the returned values into the ascending InUpstream
        /// list and adds or removes matching columns in each row of ListOfTableRows. Other entries
        /// in ListOfNominalInPdt are not changed here.
        /// </summary>
        private void btnPg2_InUpstream_Click(object sender, EventArgs e) {
            ListOfNominalInFrm lonif = new ListOfNominalInFrm();
            lonif.MaxNominalIn = SelPdTable.NominalInUpstream;

            foreach (float f in SelPdTable.InUpstream) {
                lonif.NominalIn.Add(f);
            }

            if (lonif.ShowDialog() == DialogResult.OK) {

                float newNominalInUpstreamValueValue = (NewModus) ? -1 : -2;
                dataGridViewTableData.DataSource = null;
                TableDataBindingSource.DataSource = null;

                // Each returned value is inserted before the first larger value, skipped if it is
                // already present, or appended. Example: [63,125] with returned [63,100,160]
                // becomes [63,100,125,160], and a row [a,b] becomes [a,-1,b,-1] in new mode.
                foreach (float f in lonif.NominalIn) {
                    int index = 0;
                    bool insertData = true;
                    for (; index < SelPdTable.InUpstream.Count; ++index) {
                        if (f < SelPdTable.InUpstream[index]) {
                            SelPdTable.InUpstream.Insert(index, f);
                            foreach (TableData_VM tdvm in ListOfTableRows) {
                                tdvm.Values.Insert(index, newNominalInUpstreamValueValue);
                            }
                            insertData = false;
                            break;
                        } else if (f == SelPdTable.InUpstream[index]) {
                            insertData = false;
                            break;
                        }
                    }
                    if (insertData) {
                        SelPdTable.InUpstream.Add(f);
                        foreach (TableData_VM tdvm in ListOfTableRows) {
                            if (tdvm.Values == null) {
                                tdvm.Values = new List<float>();
                            }
                            tdvm.Values.Add(newNominalInUpstreamValueValue);
                        }
                    }
                }

                // Remove any not set
                for (int index = SelPdTable.InUpstream.Count - 1; index >= 0; --index) {
                    if (!(lonif.NominalIn.Contains(SelPdTable.InUpstream[index]))) {
                        SelPdTable.InUpstream.RemoveAt(index);
                        foreach (TableData_VM tdvm in ListOfTableRows) {
                            if (tdvm.Values != null && tdvm.Values.Count > index) {
                                tdvm.Values.RemoveAt(index);
                            }
                        }
                    }
                }

                SelPdTable.NoRatedInUpstream = (short)SelPdTable.InUpstream.Count;
                // Dette må skjuldes på nytt
                for (int i = 1; i <= MAXUPSTREAM; ++i) {
                    dataGridViewTableData.Columns[i].Visible = false;
                }
                for (int i = 1; i <= SelPdTable.InUpstream.Count; ++i) {
                    dataGridViewTableData.Columns[i].HeaderText = SelPdTable.InUpstream[i - 1].ToString();
                    dataGridViewTableData.Columns[i].Visible = true;
                }
                TableDataBindingSource.DataSource = ListOfTableRows;
                dataGridViewTableData.DataSource = TableDataBindingSource;
                // Once the column set has been edited, the use-set-current option is made
                // available.
                MakeUseSetInForCheckAvailable(true);
            }
        }
    }
}
