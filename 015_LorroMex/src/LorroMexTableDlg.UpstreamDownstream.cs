/*
 * Keeps a protective-device coordination table's upstream and downstream rated currents, and its
 * grid of cell values, in step with the breaker units the user selects. The two select handlers
 * open a picker over the current selection list. On OK, they merge the ratings the new selection
 * yields into SelPdTable. Upstream ratings are columns in each row of TableData; downstream
 * ratings are dictionary keys of rows. New cells get a placeholder (-1 in new mode, -2 otherwise),
 * and ratings no longer selected are dropped. Then ListOfTableRows and the data grid are rebuilt.
 * Every handler here disables saving, hides the table grid and shows the check button only while
 * both selections are non-empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using SolreRen;
using FebUtil;
using FebUtil.Entities;
using FebUtil.Operations;

namespace LorroMex
{
    public partial class LorroMexTableDlg : FebDokBaseForm
    {
        /// <summary>
        /// Runs only when the picker returns OK; cancelling leaves the upstream selection and table
        /// untouched.
        /// </summary>
        private void btnPg2_SelectUpstream_Click(object sender, EventArgs e)
        {
            var ProtectiveDeviceTableBreakerUnitSelect = new ProtectiveDeviceTableBreakerUnitSelectFrm();
            // The picker starts from the current upstream list and hands back the edited list
            // through the same property.
            ProtectiveDeviceTableBreakerUnitSelect.PdtBuS = UpstreamPdtBuS;
            if (ProtectiveDeviceTableBreakerUnitSelect.ShowDialog() == DialogResult.OK)
            {
                // The grid is unbound before the list is swapped, so the next line binds it to the
                // new list.
                this.dataGridViewUpstream.DataSource = null;
                UpstreamPdtBuS =  ProtectiveDeviceTableBreakerUnitSelect.PdtBuS;
                iProtectiveDeviceTableBindingSourceUpstream.DataSource = UpstreamPdtBuS;
                this.dataGridViewUpstream.DataSource = iProtectiveDeviceTableBindingSourceUpstream;
                btnSaveItem.Enabled = false;
                MakeUseSetInForCheckAvailable(false);
                this.btnPg2_CheckExistance.Visible = UpstreamPdtBuS.Count > 0 && DownstreamPdtBuS.Count > 0;
                dataGridViewTableData.DataSource = null;
                TableDataBindingSource.DataSource = null;
                // The placeholder marks a cell with no entered value; a new table uses -1 and an
                // edited one -2, so the two cases stay apart in the grid.
                float i_R;
                if (NewModus) { i_R = -1; }
                else { i_R = -2; }
                if (SelPdTable.TableData == null)
                {
                    SelPdTable.TableData = new Dictionary<int, List<float>>();
                }
                // Without the set-In mode, TableData is padded so that each downstream rating has
                // a row keyed by its index. Each new row holds one placeholder per stored upstream
                // rating; for example 2 rows, 4 downstream ratings and 3 upstream ratings add rows
                // 2 and 3, each with three placeholders.
                if(!SelPdTable.UseSetInWhenChecking) 
                {
                    if (SelPdTable.TableData.Count < SelPdTable.InDownstream?.Count)
                    {
                        int iz = SelPdTable.TableData.Count;
                        for (; iz < SelPdTable.InDownstream?.Count; iz++)
                        {
                            List<float> nl = new List<float>();
                            for (int i = 0; i < SelPdTable.InUpstream?.Count; i++)
                            {
                                nl.Add(i_R);
                            }
                            SelPdTable.TableData.Add(iz, nl);
                        }
                    }
                }
                // inU is the combined rated-current list of the selected upstream units; the
                // merges below compare it in order, so they rely on it being ascending.
                List<float> inU = ProtectiveDeviceTableBreakerUnitSelected.GetTotalListOfInsForTables(UpstreamPdtBuS);
                if (inU.Count > 0)
                {
                    if(SelPdTable.UseSetInWhenChecking) // Viser et item på samme måde som ved Check
                    {
                        // In this mode the table data is loaded and shown for the ultimate rated
                        // upstream current before the combo's list is rebuilt.
                        RetrieveTableData(SelPdTable);
                        SelPdTable.NominalInUpstream = SelPdTable.UltimateRatedInUpstream;
                        cboPg2_InUpstream.SelectedValue = SelPdTable.NominalInUpstream;
                        FillTableData(SelPdTable, SelPdTable.NominalInUpstream);
                        // The combo is unbound while ListOfNominalInPdt is changed and then
                        // replaced, and rebound at the end of this branch.
                        cboPg2_InUpstream.DataSource = null;
                        foreach (var nU in inU)
                        {
                            // Check om NominalIn findes i listen, hvis ikke oprettes der en ny
                            if (ListOfNominalInPdt.Find(item => item.NominalInUpstream == nU)== null)
                            {
                                // A new nominal-In entry gets one placeholder row for each
                                // downstream rating, each row as wide as the stored upstream list.
                                TableNominalInData newTableNominalIn = new TableNominalInData(nU);
                                ListOfNominalInPdt.Add(newTableNominalIn);
                                foreach (var inD in SelPdTable.InDownstream)
                                {
                                    List<float> l1 = new List<float>();
                                    for (int i = 0; i < SelPdTable.InUpstream.Count; i++)
                                    {
                                        l1.Add(i_R);
                                    }
                                    newTableNominalIn.TableRows.Add(new TableData_VM(0,l1,inD));
                                    newTableNominalIn.InDownstream.Add(inD);
                                }
                                // Dictionary.Add throws on a key already present, so this relies
                                // on DictOfCommonTables having no entry for an nU that was missing
                                // from ListOfNominalInPdt.
                                DictOfCommonTables.Add(nU, new List<IProtectiveDeviceTable>());

                            }
                        }
                        // Nu skal de gemte items så gennemses for om de skal bruges idetaljen, dvs.
                        // NomiValIn skal i listen af inUpstream fra UpstreamBreakerList
                        List<TableNominalInData> oldListOfNominalInPdt = ListOfNominalInPdt;
                        // Entries whose nominal upstream In is no longer in inU are left out of
                        // the new list; the others keep their order.
                        ListOfNominalInPdt = new List<TableNominalInData>();
                        foreach (var ActiveIn in oldListOfNominalInPdt)
                        {
                            if (inU.FindIndex(item => item == ActiveIn.NominalInUpstream) >= 0) 
                            {
                                ListOfNominalInPdt.Add(ActiveIn);
                            }
                        }
                        cboPg2_InUpstream.DataSource = ListOfNominalInPdt;
                        cboPg2_InUpstream.ValueMember = "NominalInUpstream";
                        cboPg2_InUpstream.DisplayMember = "NominalInUpstream";
                    }
                    else if (SelPdTable.InUpstream?.Count > 0)
                    {
                        // Each inU value is merged into the ascending InUpstream list. It goes in
                        // before the first larger stored value, is skipped if equal to one, and is
                        // appended if larger than all of them.
                        for (var ze = 0; ze < inU.Count; ze++)
                        {
                            bool placed = false;
                            for (var zf = 0; zf < SelPdTable.InUpstream.Count; zf++)
                            {
                                if (inU[ze] < SelPdTable.InUpstream[zf])
                                {
                                    if (SelPdTable.InDownstream.Count > 0) 
                                    {
                                        foreach (var cell in SelPdTable.TableData.Values)
                                        {
                                            // Widens the row by one and shifts cells right from
                                            // the old last index down to zf, which assumes each
                                            // row is as long as InUpstream. For example, with
                                            // ratings [10,25], row [a,b] and 16 inserted at zf=1,
                                            // the row becomes [a,b,R], then [a,b,b], then [a,R,b].
                                            cell.Add(i_R);
                                            for (int ik = SelPdTable.InUpstream.Count - 1; ik >= zf; ik--)
                                            {
                                                cell[ik + 1] = cell[ik];
                                            }
                                            cell[zf] = i_R;
                                        }
                                    }
                                    // The rating is inserted only after the rows are shifted,
                                    // because the shift loop starts from the old InUpstream.Count
                                    // - 1.
                                    SelPdTable.InUpstream.Insert(zf, inU[ze]);
                                    SelPdTable.NoRatedInUpstream++;
                                    placed = true;
                                    break;
                                }
                                else if (inU[ze] == SelPdTable.InUpstream[zf])
                                {
                                    placed = true;
                                    break;
                                }
                            }
                            if (placed)
                            {
                                continue;
                            }
                            // Reached only when no stored rating is larger or equal, so the value
                            // goes at the end along with a placeholder column.
                            SelPdTable.InUpstream.Add(inU[ze]);
                            SelPdTable.NoRatedInUpstream++;
                            if (SelPdTable.InDownstream.Count > 0) 
                            {
                                foreach (var cell in SelPdTable.TableData.Values)
                                {
                                    cell.Add(i_R);
                                }
                            }
                        }
                        // zip walks InUpstream by index; after a removal it is stepped back so
                        // that the element moved into that slot is checked next.
                        int zip = -1;
                        while (zip+1 < SelPdTable.InUpstream.Count) /* Fjerner InUpstream som ikke findes i inU resten af listen if any */
                        {
                            zip++;
                            for (int ze = 0; ze < inU.Count; ze++)
                            {
                                // A stored rating is dropped when a larger inU value comes before
                                // any equal one, meaning it is missing from inU. For example, with
                                // [10,16,25] and inU [16,25], 10 is removed together with column 0
                                // of every row. Ratings of zero or less, and ratings above every
                                // inU value, are kept.
                                if (SelPdTable.InUpstream[zip] < inU[ze] && SelPdTable.InUpstream[zip] > 0)
                                {
                                    foreach (var cell in SelPdTable.TableData.Values)
                                    {
                                        cell.RemoveAt(zip);
                                    }
                                    
                                    SelPdTable.InUpstream.RemoveAt(zip);
                                    SelPdTable.NoRatedInUpstream--;
                                    zip--;
                                    break;
                                }
                                else if (SelPdTable.InUpstream[zip] == inU[ze])
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else if (SelPdTable.InDownstream?.Count > 0)
                    {
                        // With no upstream ratings stored before, each row is refilled with one
                        // placeholder per selected upstream rating.
                        foreach (var cell in SelPdTable.TableData.Values)
                        {
                            cell.Clear();
                            for (int i = 0; i < inU.Count; i++)
                            {
                                cell.Add(i_R);
                            }
                        }
                    }
                }
                // After the merge, InUpstream is rebuilt from inU and capped at MAXUPSTREAM
                // entries, which is also the number of upstream grid columns.
                SelPdTable.InUpstream = new List<float>();
                foreach (var inU_1 in inU)
                {
                    if (SelPdTable.InUpstream.Count < MAXUPSTREAM)
                    {
                        SelPdTable.InUpstream.Add(inU_1);
                    }
                }
                SelPdTable.NoRatedInUpstream = (short)SelPdTable.InUpstream.Count;
                ListOfTableRows.Clear();
                // Row zff is bound to TableData[zff], so TableData must hold a key for every
                // downstream index.
                for (var zff = 0; zff < SelPdTable.InDownstream?.Count; zff++)
                {
                    ListOfTableRows.Add( 
                        new TableData_VM(zff, SelPdTable.TableData[zff], SelPdTable.InDownstream[zff]));
                }
                // Grid columns 1 to MAXUPSTREAM hold the upstream values. They are all hidden
                // first, so columns left from a longer earlier selection don't stay visible.
                for (int ik = 1; ik <= MAXUPSTREAM; ik++)
                {
                    this.dataGridViewTableData.Columns[ik].Visible = false;
                }
                for (int ik = 1; ik <= SelPdTable.InUpstream.Count; ik++)
                {
                    this.dataGridViewTableData.Columns[ik].HeaderText = SelPdTable.InUpstream[ik - 1].ToString();
                    this.dataGridViewTableData.Columns[ik].Visible = true;
                }
                UpdateListOfTableRows();
                TableDataBindingSource.DataSource = ListOfTableRows;
                if (ListOfTableRows.Count > 0) { TableDataBindingSource.Position = 0; }
                dataGridViewTableData.DataSource = TableDataBindingSource;
                if (NewModus)
                {
                    if (SelPdTable.InUpstream?.Count > 0)
                    {
                        if (SelPdTable.InDownstream?.Count > 0)
                        {
                            // In new mode the cursor goes to the first row; the cell index here is
                            // InUpstream.Count - 1.
                            this.dataGridViewTableData.CurrentCell = this.dataGridViewTableData.Rows[0].Cells[SelPdTable.InUpstream.Count - 1];
                        }
                    }
                }
                // The table grid and its group stay hidden after a selection change.
                this.dataGridViewTableData.Visible = false;
                grpDataForTable.Visible = false;
                // Forces a full garbage collection after the old bindings and row lists are
                // dropped.
                GC.Collect();
            }
        }

        /// <summary>
        /// Makes the downstream selection hold the same units as the upstream one, then rebuilds
        /// the downstream ratings and table as a downstream pick would.
        /// </summary>
        private void btnPg2_CopyToDownstream_Click(object sender, EventArgs e)
        {
            this.dataGridViewDownstream.DataSource = null;
            DownstreamPdtBuS.Clear();
            foreach (var cell in UpstreamPdtBuS)
            {
                DownstreamPdtBuS.Add(cell);
            }
            ShowDownstreamProtectiveDeviceTableBreakerUnitSelected();
        }

        /// <summary>
        /// Same picker flow as the upstream button; on OK the table is rebuilt through
        /// ShowDownstreamProtectiveDeviceTableBreakerUnitSelected.
        /// </summary>
        private void btnPg2_SelectDownstream_Click(object sender, EventArgs e)
        {
            var ProtectiveDeviceTableBreakerUnitSelect = new ProtectiveDeviceTableBreakerUnitSelectFrm();
            ProtectiveDeviceTableBreakerUnitSelect.PdtBuS = DownstreamPdtBuS;
            if (ProtectiveDeviceTableBreakerUnitSelect.ShowDialog() == DialogResult.OK)
            {
                this.dataGridViewDownstream.DataSource = null;
                DownstreamPdtBuS = ProtectiveDeviceTableBreakerUnitSelect.PdtBuS;
                ShowDownstreamProtectiveDeviceTableBreakerUnitSelected();
            }
        }

        /// <summary>
        /// Downstream ratings are row keys in TableData, so inserting or removing a rating
        /// renumbers the rows after it rather than resizing each row.
        /// </summary>
        private void ShowDownstreamProtectiveDeviceTableBreakerUnitSelected()
        {
            // The set-In option is turned off while rows are rebuilt and turned back on at the end
            // of the method.
            MakeUseSetInForCheckAvailable(false);
            iProtectiveDeviceTableBindingSourceDownstream.DataSource = DownstreamPdtBuS;
            this.dataGridViewDownstream.DataSource = iProtectiveDeviceTableBindingSourceDownstream;
            btnSaveItem.Enabled = false;
            this.btnPg2_CheckExistance.Visible = UpstreamPdtBuS.Count > 0 && DownstreamPdtBuS.Count > 0;
            dataGridViewTableData.DataSource = null;
            TableDataBindingSource.DataSource = null;
            // If the selection yields no ratings, the table is left as it is and the old
            // ListOfTableRows is bound again below.
            List<float> inU = ProtectiveDeviceTableBreakerUnitSelected.GetTotalListOfInsForTables(DownstreamPdtBuS);
            if (inU.Count > 0)
            {
                float i_R;
                if (NewModus) { i_R = -1; }
                else { i_R = -2; }
                if (SelPdTable.TableData == null)
                {
                    SelPdTable.TableData = new Dictionary<int, List<float>>();
                }
                // With downstream ratings already stored, each value from the ascending inU is
                // merged in, and an equal stored value leaves the rows unchanged.
                if (SelPdTable.InDownstream?.Count > 0)
                {
                    foreach (float val in inU)
                    {
                        bool placed = false;
                        for (var i = 0; i < SelPdTable.InDownstream?.Count; i++)
                        {
                            if (val < SelPdTable.InDownstream[i])
                            {
                                List<float> newCell = new List<float>();
                                for (int ij = 0; ij < SelPdTable.InUpstream?.Count; ij++)
                                {
                                    newCell.Add(i_R);
                                }
                                // Inserting row i adds a new last key, then moves rows i..Count-1
                                // up by one key and puts the new row at i. For example, with keys
                                // 0:[6], 1:[16] and val 10, key 2 gets row 16 and key 1 gets the
                                // new placeholder row.
                                SelPdTable.TableData.Add(SelPdTable.TableData.Count, newCell);
                                for (int id = SelPdTable.InDownstream.Count - 1; id >= i; id--)
                                {
                                    SelPdTable.TableData[id + 1] = SelPdTable.TableData[id];
                                }
                                SelPdTable.TableData[i] = newCell;
                                SelPdTable.InDownstream.Insert(i, val);
                                SelPdTable.NoRatedInDownstream++;
                                placed = true;
                                break;
                            }
                            else if (val == SelPdTable.InDownstream[i])
                            {
                                placed = true;
                                break;
                            }
                        }
                        if (placed)
                        {
                            continue;
                        }
                        // A value larger than every stored rating becomes a new last row at key
                        // TableData.Count, which assumes the keys run 0..Count-1.
                        List<float> newCell1 = new List<float>();
                        for (int ij = 0; ij < SelPdTable.InUpstream?.Count; ij++)
                        {
                            newCell1.Add(i_R);
                        }
                        SelPdTable.TableData.Add(SelPdTable.TableData.Count, newCell1);
                        SelPdTable.InDownstream.Add(val);
                        SelPdTable.NoRatedInDownstream++;
                    }
                    // As for the upstream columns, a stored rating is dropped when a larger inU
                    // value is met first. Later rows move down one key, the last key is deleted,
                    // and ix is stepped back to recheck the shifted slot.
                    int ix = -1; /* Fjerner InDownstreams som ikke findes i inU */
                    while (ix + 1 < SelPdTable.InDownstream?.Count)
                    {
                        ix++;
                        for (int i = 0; i < inU.Count; i++)
                        {
                            if (SelPdTable.InDownstream[ix] < inU[i] && SelPdTable.InDownstream[ix] > 0)
                            {
                                for (int ij = ix + 1; ij < SelPdTable.InDownstream.Count; ij++)
                                {
                                    SelPdTable.TableData[ij - 1] = SelPdTable.TableData[ij];
                                }
                                // The removed key is the last index before InDownstream shrinks,
                                // because every row above ix has already been moved down one key.
                                SelPdTable.TableData.Remove(SelPdTable.InDownstream.Count-1);
                                SelPdTable.InDownstream.RemoveAt(ix);
                                SelPdTable.NoRatedInDownstream--;
                                ix--;
                                break;
                            }
                            else if (SelPdTable.InDownstream[ix] == inU[i])
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // With no downstream ratings stored, one placeholder row per inU value is
                    // added at keys starting from TableData's current count.
                    foreach (float val in inU)
                    {
                        List<float> newCell = new List<float>();
                        for (int ij = 0; ij < SelPdTable.InUpstream?.Count; ij++)
                        {
                            newCell.Add(i_R);
                        }
                        SelPdTable.TableData.Add(SelPdTable.TableData.Count, newCell);
                    }
                }
                // InDownstream now refers to the inU list itself; NoRatedInDownstream follows its
                // count, cast to short.
                SelPdTable.InDownstream = inU;
                SelPdTable.NoRatedInDownstream = (short)SelPdTable.InDownstream?.Count;
                // Rows are rebuilt only when inU is non-empty; otherwise the earlier rows are
                // rebound unchanged.
                ListOfTableRows.Clear();
                for (var i = 0; i < SelPdTable.InDownstream?.Count; i++)
                {
                    ListOfTableRows.Add(
                        new TableData_VM(i, SelPdTable.TableData[i] , SelPdTable.InDownstream[i]));
                }
            }
            UpdateListOfTableRows();
            TableDataBindingSource.DataSource = ListOfTableRows;
            // Position is set to 0 even when ListOfTableRows is empty, unlike the upstream
            // handler, which checks the count first.
            TableDataBindingSource.Position = 0;
            dataGridViewTableData.DataSource = TableDataBindingSource;
            if (NewModus)
            {
                if (SelPdTable.InUpstream?.Count > 0)
                {
                    if (SelPdTable.InDownstream?.Count > 0)
                    {
                        // Here the cursor goes to cell index InUpstream.Count on the first row.
                        this.dataGridViewTableData.CurrentCell = this.dataGridViewTableData.Rows[0].Cells[SelPdTable.InUpstream.Count];
                    }
                }
            }
            this.dataGridViewTableData.Visible = false;
            grpDataForTable.Visible = false;
            // Re-enables the set-In option after MakeUseSetInForCheckAvailable(false) at the start
            // of this method.
            MakeUseSetInForCheckAvailable(true);
        }

        private void cboPg2_TableType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Combo index 0 means a discrimination (selectivity) table; any other index means a
            // backup table.
            SelPdTable.DiscriminationTable = cboPg2_TableType.SelectedIndex == 0;
            this.btnPg2_CheckExistance.Visible = UpstreamPdtBuS.Count > 0 && DownstreamPdtBuS.Count > 0;
            btnSaveItem.Enabled = false;
            // The table-data group is shown only for a selectivity table.
            grpDataForTable.Visible = SelPdTable.DiscriminationTable;
            if (SelPdTable.DiscriminationTable)
            {
                lblTableType.Text = FebText.GetRCString("txt_Selectivity");
                MakeUseSetInForCheckAvailable(true);
            }
            else
            {
                lblTableType.Text = FebText.GetRCString("txt_Backup");
                // A backup table can't use the set-In mode, so the flag and its checkbox are
                // cleared and the option disabled.
                SelPdTable.UseSetInWhenChecking = false;
                this.chkPg2_UseIrForSelectingValue.Checked = false;
                MakeUseSetInForCheckAvailable(false);
                // Calls the checkbox handler directly with null sender and args so that the
                // unchecked state is applied as if the user had clicked it.
                chkPg2_UseIrForSelectingValue_Click(null, null);
            }
            dataGridViewTableData.Visible = false;
        }

        private void cboPg2_VoltageLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item is read as a string and converted with ToFloat before it is stored
            // on the table and shown with a V suffix.
            SelPdTable.VoltageLevel = ((string)this.cboPg2_VoltageLevel.SelectedItem).ToFloat();
            this.btnPg2_CheckExistance.Visible = UpstreamPdtBuS.Count > 0 && DownstreamPdtBuS.Count > 0;
            // A voltage change also disables saving and hides the table grid, as the selection
            // handlers do.
            btnSaveItem.Enabled = false;
            dataGridViewTableData.Visible = false;
            this.lblVoltageLevel.Text = string.Format("{0} V", SelPdTable.VoltageLevel);
        }
    }
}
