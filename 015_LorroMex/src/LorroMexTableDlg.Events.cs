/*
 * Event handlers for a dialog that filters and browses protective device tables, and the builder
 * of the criteria used to query them. GetFilterDic turns the dialog's checkboxes and combo boxes
 * into one AND criterion. The combo, checkbox and button handlers respond to user changes by
 * starting backgroundWorker1 with a ComboBoxEnum value or the string "V" to say what changed, and
 * they skip that call while the worker is busy. The flag bInit is shared by most handlers and
 * mutes them while controls are changed in code, as btnClear_Click does. SelTable holds the chosen
 * table kind and SelPdTable the record under the grid's current row; the grid and navigation
 * handlers keep both of these and txtFebPos in step with the binding source position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebGui;
using FebGui.WinForms;
using MelmeVik;

namespace LorroMex
{
	public partial class LorroMexTableDlg
	{
		/// <summary>
		/// Builds the query as And(table-kind criterion, Or(checked voltages), one equality per
		/// non-empty upstream and downstream filter combo). For example, with BackupTables, 400 V
		/// and 690 V checked and an upstream manufacturer typed, the result is
		/// And(DiscriminationTable = false, Or(VoltageLevel = 400, VoltageLevel = 690),
		/// ManufacturerUpstream = that text). Each control is read inside Invoke, which runs the
		/// read synchronously on the thread that owns the control, so this method does not have to
		/// be called on that thread itself.
		/// </summary>
		CriteriaBase<FE_ProtectiveDeviceTable> GetFilterDic()
		{
			var andList = new List<CriteriaBase<FE_ProtectiveDeviceTable>>();
			// Backup tables map to DiscriminationTable = false and discrimination tables to true;
			// for AllTables neither branch matches, so no table-kind criterion is added and both
			// kinds can match.
			if (SelTable == ProtectiveDeviceTablesShowEnum.BackupTables)
			{
				if (SelTable != ProtectiveDeviceTablesShowEnum.DiscriminationTables)
					andList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.DiscriminationTable, false));
			}
			else if (SelTable == ProtectiveDeviceTablesShowEnum.DiscriminationTables)
			{
				if (SelTable != ProtectiveDeviceTablesShowEnum.BackupTables)
					andList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.DiscriminationTable, true));
			}

			// Checked voltage levels are collected separately and joined by Or, because a table
			// matches if it has any one of the ticked levels, while every other filter is joined
			// by And.
			var VoltageOrList = new List<CriteriaBase<FE_ProtectiveDeviceTable>>();
			// The lambda captures VoltageOrList, and because Invoke waits until the delegate has
			// run, the list is complete before the Or criterion is built below.
			chk230V.Invoke((MethodInvoker)(() =>
				{
					if (chk230V.Checked)
						VoltageOrList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.VoltageLevel, 230f));
				}
			));
			chk400V.Invoke((MethodInvoker)(() =>
				{
					if (chk400V.Checked)
						VoltageOrList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.VoltageLevel, 400f));
				}
			));
			chk440V.Invoke((MethodInvoker)(() =>
				{
					if (chk440V.Checked)
						VoltageOrList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.VoltageLevel, 440f));
				}
			));
			chk500V.Invoke((MethodInvoker)(() =>
				{
					if (chk500V.Checked)
						VoltageOrList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.VoltageLevel, 500f));
				}
			));
			chk690V.Invoke((MethodInvoker)(() =>
				{
					if (chk690V.Checked)
						VoltageOrList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.VoltageLevel, 690f));
				}
			));
			chk1000V.Invoke((MethodInvoker)(() =>
				{
					if (chk1000V.Checked)
						VoltageOrList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.VoltageLevel, 1000f));
				}
			));
			// The Or is added whatever the number of checked voltages, as one element of the outer
			// And.
			andList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Or(VoltageOrList.ToArray()));

			cboManufacturer_PdU.Invoke((MethodInvoker)(() =>
				{
					if (!String.IsNullOrEmpty(cboManufacturer_PdU.Text))
						andList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ManufacturerUpstream, cboManufacturer_PdU.Text));
				}
			));
			cboBreakerUnit_PdU.Invoke((MethodInvoker)(() =>
				{
					if (!String.IsNullOrEmpty(cboBreakerUnit_PdU.Text))
						andList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.BreakerTypeUpstream, cboBreakerUnit_PdU.Text));
				}
			));
			cboUltimateRatedCurrent_PdU.Invoke((MethodInvoker)(() =>
				{
					if (!String.IsNullOrEmpty(cboUltimateRatedCurrent_PdU.Text))
					{
						// The typed rated current is compared as the combo's text, not as a parsed
						// number.
						andList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(
							FE_ProtectiveDeviceTable.UltimateRatedInUpstream, cboUltimateRatedCurrent_PdU.Text));
					}
					else
					{
						// With no upstream rated current typed and the dialog in
						// SelectUpstreamDevice mode, tables are limited to those whose upstream
						// rating is at least MinRatedInProtectionUpstream; rows whose rating is
						// exactly 0.0 are kept as well.
						if (RegisterUsage == ProtectiveDeviceTablesRegisterUsageEnum.
							SelectUpstreamDevice)
						{
							andList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Or(
								CriteriaBase<FE_ProtectiveDeviceTable>.EqualsOrMore(
								  FE_ProtectiveDeviceTable.UltimateRatedInUpstream,
								  MinRatedInProtectionUpstream),
								CriteriaBase<FE_ProtectiveDeviceTable>.Equals(
									FE_ProtectiveDeviceTable.UltimateRatedInUpstream, 0.0f)));
						}
					}
				}
			));
			cboPerformanceClass_PdU.Invoke((MethodInvoker)(() =>
				{
					if (!String.IsNullOrEmpty(cboPerformanceClass_PdU.Text))
						andList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass1Upstream, cboPerformanceClass_PdU.Text));
				}
			));
			cboTrippingType_PdU.Invoke((MethodInvoker)(() =>
				{
					// The tripping type filter uses the Key of the selected ComboItemWrapper, not
					// the visible text; the text check only decides whether the filter applies.
					var ligne = (ComboItemWrapper)cboTrippingType_PdU.SelectedItem;
					if (!String.IsNullOrEmpty(cboTrippingType_PdU.Text))
						andList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ReleaseTypeUpstream, ligne.Key));
				}
			));

			// The downstream filters mirror the upstream ones, except that an empty downstream
			// rated current adds no minimum-rating criterion.
			cboManufacturer_PdD.Invoke((MethodInvoker)(() =>
				{
					if (!String.IsNullOrEmpty(cboManufacturer_PdD.Text))
						andList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ManufacturerDownstream, cboManufacturer_PdD.Text));
				}
			));
			cboBreakerUnit_PdD.Invoke((MethodInvoker)(() =>
				{
					if (!String.IsNullOrEmpty(cboBreakerUnit_PdD.Text))
						andList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.BreakerTypeDownstream, cboBreakerUnit_PdD.Text));
				}
			));
			cboUltimateRatedCurrent_PdD.Invoke((MethodInvoker)(() =>
				{
					if (!String.IsNullOrEmpty(cboUltimateRatedCurrent_PdD.Text))
						andList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.UltimateRatedInDownstream, cboUltimateRatedCurrent_PdD.Text));
				}
			));
			cboPerformanceClass_PdD.Invoke((MethodInvoker)(() =>
				{
					if (!String.IsNullOrEmpty(cboPerformanceClass_PdD.Text))
						andList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.PerformanceClass1Downstream, cboPerformanceClass_PdD.Text));
				}
			));
			cboTrippingType_PdD.Invoke((MethodInvoker)(() =>
				{
					var ligne = (ComboItemWrapper)cboTrippingType_PdD.SelectedItem;
					if (!String.IsNullOrEmpty(cboTrippingType_PdD.Text))
						andList.Add(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ReleaseTypeDownstream, ligne.Key));
				}
			));

			return CriteriaBase<FE_ProtectiveDeviceTable>.And(andList.ToArray());
		}

		/// <summary>
		/// Every SelectedIndexChanged handler here follows one pattern: ignored while bInit is set,
		/// otherwise it starts the worker with the ComboBoxEnum naming the changed combo; a change
		/// made while the worker is busy starts no run.
		/// </summary>
		private void cboManufacturer_PdU_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bInit)
				return;
			if (!backgroundWorker1.IsBusy)
				backgroundWorker1.RunWorkerAsync(ComboBoxEnum.ManufacturerUP);
		}

		/// <summary>
		/// On leaving the upstream manufacturer combo with the worker idle, an empty text reloads
		/// with ComboBoxEnum.None and disables export and import, while any text enables them;
		/// while the worker is busy the buttons are left as they are.
		/// </summary>
		private void cboManufacturer_PdU_Leave(object sender, EventArgs e)
		{
			if (bInit)
				return;
			if (!backgroundWorker1.IsBusy)
			{
				if (String.IsNullOrEmpty(cboManufacturer_PdU.Text))
				{
					backgroundWorker1.RunWorkerAsync(ComboBoxEnum.None);
					btnExport.Enabled = false;
					btnImport.Enabled = false;
				}
				else
				{
					btnExport.Enabled = true;
					btnImport.Enabled = true;
				}
			}
		}

		private void cboBreakerUnit_PdU_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bInit)
				return;
			if (!backgroundWorker1.IsBusy)
				backgroundWorker1.RunWorkerAsync(ComboBoxEnum.BreakerUnitTypeUP);
		}

		private void cboUltimateRatedCurrent_PdU_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bInit)
				return;
			if (!backgroundWorker1.IsBusy)
				backgroundWorker1.RunWorkerAsync(ComboBoxEnum.UltimateRatedCurrentUP);
		}

		private void cboPerformanceClass_PdU_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bInit)
				return;
			if (!backgroundWorker1.IsBusy)
				backgroundWorker1.RunWorkerAsync(ComboBoxEnum.PerformanceClassUP);
		}

		private void cboTrippingType_PdU_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bInit)
				return;
			if (!backgroundWorker1.IsBusy)
				backgroundWorker1.RunWorkerAsync(ComboBoxEnum.TrippingUnitTypeUP);
		}

		private void cboManufacturer_PdD_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bInit)
				return;
			if (!backgroundWorker1.IsBusy)
				backgroundWorker1.RunWorkerAsync(ComboBoxEnum.ManufacturerDN);
		}

		/// <summary>
		/// The downstream counterpart only reloads on empty text and never touches the export and
		/// import buttons.
		/// </summary>
		private void cboManufacturer_PdD_Leave(object sender, EventArgs e)
		{
			if (bInit)
				return;
			if (!backgroundWorker1.IsBusy)
				if (String.IsNullOrEmpty(cboManufacturer_PdD.Text))
					backgroundWorker1.RunWorkerAsync(ComboBoxEnum.None);
		}

		private void cboBreakerUnit_PdD_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bInit)
				return;
			if (!backgroundWorker1.IsBusy)
				backgroundWorker1.RunWorkerAsync(ComboBoxEnum.BreakerUnitTypeDN);
		}

		private void cboUltimateRatedCurrent_PdD_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bInit)
				return;
			if (!backgroundWorker1.IsBusy)
				backgroundWorker1.RunWorkerAsync(ComboBoxEnum.UltimateRatedCurrentDN);
		}

		private void cboPerformanceClass_PdD_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bInit)
				return;
			if (!backgroundWorker1.IsBusy)
				backgroundWorker1.RunWorkerAsync(ComboBoxEnum.PerformanceClassDN);
		}

		private void cboTrippingType_PdD_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bInit)
				return;
			if (!backgroundWorker1.IsBusy)
				backgroundWorker1.RunWorkerAsync(ComboBoxEnum.TrippingUnitTypeDN);
		}

		/// <summary>
		/// Toggles sorting: clicking the column already sorted ascending sorts it descending; any
		/// other click sorts ascending and clears the glyph on the previously sorted column. For
		/// example, clicking column A twice gives ascending, then descending, and clicking column B
		/// next gives ascending on B with A's glyph removed.
		/// </summary>
		private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// The column that got clicked
			var newColumn = dataGridView1.Columns[e.ColumnIndex];

			// Any existing column being sorted
			var oldColumn = dataGridView1.SortedColumn;

			// These are for sorting..
			ListSortDirection newSortDirection;
			if (oldColumn != null)
			{
				if (oldColumn == newColumn && dataGridView1.SortOrder == SortOrder.Ascending)
					newSortDirection = ListSortDirection.Descending;
				else
				{
					newSortDirection = ListSortDirection.Ascending;
					oldColumn.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
				}
			}
			else
				newSortDirection = ListSortDirection.Ascending;

			if (newColumn == null)
				System.Windows.Forms.MessageBox.Show("Select a single column and try again.",
				   "Error: Invalid Selection",
				   System.Windows.Forms.MessageBoxButtons.OK,
				   System.Windows.Forms.MessageBoxIcon.Hand);
			else
			{
				dataGridView1.Sort(newColumn, newSortDirection);
				newColumn.HeaderCell.SortGlyphDirection =
					newSortDirection == ListSortDirection.Ascending
					? SortOrder.Ascending
					: SortOrder.Descending;

				// After the sort, the binding source is moved to the position shown in txtFebPos,
				// which is 1-based, so a displayed 3 becomes position 2; SelPdTable is then read
				// from the record now at that position.
				iProtectiveDeviceTableBindingSource.Position = txtFebPos.IntegerValue - 1;
				SelPdTable = SelPdTable = ((ProtectiveDeviceTable_VM)
					iProtectiveDeviceTableBindingSource.Current).InternalPdt;
			}
		}

		/// <summary>
		/// Keeps SelPdTable in step with the current row; with no current record it becomes null
		/// and the edit, delete and copy buttons are disabled before returning.
		/// </summary>
		private void dataGridView1_SelectionChanged(object sender, EventArgs e)
		{
			if (iProtectiveDeviceTableBindingSource.Current == null)
				SelPdTable = null;
			else
				SelPdTable = ((ProtectiveDeviceTable_VM)
					iProtectiveDeviceTableBindingSource.Current).InternalPdt;

			if (SelPdTable == null)
			{
				btnEditItem.Enabled = false;
				btnDeleteItem.Enabled = false;
				btnCopyToNewItem.Enabled = false;
				return;
			}
			// Shows the position as 1-based, so binding source position 0 is displayed as 1.
			txtFebPos.IntegerValue = iProtectiveDeviceTableBindingSource.Position + 1;
			// The table-kind label text comes from resource strings: selectivity for
			// discrimination tables, backup otherwise.
			if (SelPdTable.DiscriminationTable)
				lblTableType.Text = FebText.GetRCString("txt_Selectivity");
			else
				lblTableType.Text = FebText.GetRCString("txt_Backup");

			// The table-data group is visible only for discrimination tables.
			grpDataForTable.Visible = (SelPdTable.DiscriminationTable);

			lblVoltageLevel.Text = String.Format("{0} V", SelPdTable.VoltageLevel);
			// Edit, delete and copy are enabled only when the dialog runs in FebBib usage,
			// whatever row is selected.
			btnEditItem.Enabled = (RegisterUsage == ProtectiveDeviceTablesRegisterUsageEnum.FebBib);
			btnDeleteItem.Enabled = (RegisterUsage == ProtectiveDeviceTablesRegisterUsageEnum.FebBib);
			btnCopyToNewItem.Enabled = (RegisterUsage == ProtectiveDeviceTablesRegisterUsageEnum.FebBib);
			// When PdTablesIsChecked is set, selecting a table is allowed only if the current
			// row's OkCol cell reads exactly "OK", and the context menu's select entry follows the
			// button's state.
			if (PdTablesIsChecked)
			{
				btnSelectTable.Enabled =
					(dataGridView1.CurrentRow.Cells["OkCol"].Value.ToString() == "OK");
				contextMenuStrip1.Items["selectBackuptableToolStripMenuItem"].Enabled
					= btnSelectTable.Enabled;
			}
		}

		/// <summary>
		/// The two table-kind checkboxes keep at least one of them checked: unchecking
		/// discrimination while backup is unchecked checks backup again and selects backup tables.
		/// Both checked gives AllTables.
		/// </summary>
		private void chkDiscrimination_Click(object sender, EventArgs e)
		{
			if (bInit)
				return;

			if (chkBackup.Checked && chkDiscrimination.Checked)
				SelTable = ProtectiveDeviceTablesShowEnum.AllTables;
			else if (chkDiscrimination.Checked)
				SelTable = ProtectiveDeviceTablesShowEnum.DiscriminationTables;
			else
			{
				chkBackup.Checked = true;
				SelTable = ProtectiveDeviceTablesShowEnum.BackupTables;
			}

			// The reload runs only when the grid already holds rows, and its argument follows a
			// priority: upstream manufacturer text first, then downstream manufacturer text,
			// otherwise ComboBoxEnum.None.
			if (iProtectiveDeviceTableBindingSource != null && iProtectiveDeviceTableBindingSource.Count > 0)
			{
				if (cboManufacturer_PdU.Text != "" && !backgroundWorker1.IsBusy)
					backgroundWorker1.RunWorkerAsync(ComboBoxEnum.ManufacturerUP);
				else if (cboManufacturer_PdD.Text != "" && !backgroundWorker1.IsBusy)
					backgroundWorker1.RunWorkerAsync(ComboBoxEnum.ManufacturerDN);
				else if (!backgroundWorker1.IsBusy)
					backgroundWorker1.RunWorkerAsync(ComboBoxEnum.None);
			}
		}

		/// <summary>
		/// Mirror of chkDiscrimination_Click: unchecking backup while discrimination is unchecked
		/// checks discrimination again and selects discrimination tables.
		/// </summary>
		private void chkBackup_Click(object sender, EventArgs e)
		{
			if (bInit)
				return;

			if (chkBackup.Checked && chkDiscrimination.Checked)
				SelTable = ProtectiveDeviceTablesShowEnum.AllTables;
			else if (chkBackup.Checked)
				SelTable = ProtectiveDeviceTablesShowEnum.BackupTables;
			else
			{
				chkDiscrimination.Checked = true;
				SelTable = ProtectiveDeviceTablesShowEnum.DiscriminationTables;
			}

			if (iProtectiveDeviceTableBindingSource != null && iProtectiveDeviceTableBindingSource.Count > 0)
			{
				if (cboManufacturer_PdU.Text != "" && !backgroundWorker1.IsBusy)
					backgroundWorker1.RunWorkerAsync(ComboBoxEnum.ManufacturerUP);
				else if (cboManufacturer_PdD.Text != "" && !backgroundWorker1.IsBusy)
					backgroundWorker1.RunWorkerAsync(ComboBoxEnum.ManufacturerDN);
				else if (!backgroundWorker1.IsBusy)
					backgroundWorker1.RunWorkerAsync(ComboBoxEnum.None);
			}
		}

		/// <summary>
		/// Ticks both table kinds and all six voltage levels, then reloads with ComboBoxEnum.None
		/// when the worker is idle; SelTable itself is not changed here.
		/// </summary>
		private void btnShowAll_Click(object sender, EventArgs e)
		{
			chkBackup.Checked = true;
			chkDiscrimination.Checked = true;
			chk230V.Checked = true;
			chk400V.Checked = true;
			chk440V.Checked = true;
			chk500V.Checked = true;
			chk690V.Checked = true;
			chk1000V.Checked = true;
			if (!backgroundWorker1.IsBusy)
				backgroundWorker1.RunWorkerAsync(ComboBoxEnum.None);
		}

		/// <summary>
		/// Resets every filter combo and grid to empty. bInit stays set for the whole body so that
		/// the text and item changes below start no worker runs, and it is cleared only at the end.
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			bInit = true;
			cboManufacturer_PdU.Text = "";
			cboManufacturer_PdU.Items.Clear();
			btnExport.Enabled = false;
			btnImport.Enabled = false;
			cboBreakerUnit_PdU.Text = "";
			cboBreakerUnit_PdU.Items.Clear();
			cboUltimateRatedCurrent_PdU.Text = "";
			cboUltimateRatedCurrent_PdU.Items.Clear();
			cboPerformanceClass_PdU.Text = "";
			cboPerformanceClass_PdU.Items.Clear();
			cboTrippingType_PdU.Text = "";
			cboTrippingType_PdU.Items.Clear();
			cboManufacturer_PdD.Text = "";
			cboManufacturer_PdD.Items.Clear();
			cboBreakerUnit_PdD.Text = "";
			cboBreakerUnit_PdD.Items.Clear();
			cboUltimateRatedCurrent_PdD.Text = "";
			cboUltimateRatedCurrent_PdD.Items.Clear();
			cboPerformanceClass_PdD.Text = "";
			cboPerformanceClass_PdD.Items.Clear();
			cboTrippingType_PdD.Text = "";
			cboTrippingType_PdD.Items.Clear();
			iProtectiveDeviceTableBindingSource.Clear();
			dataGridView1.Rows.Clear();
			dataGridView1.DataSource = null;
			iProtectiveDeviceTableBindingSourceDownstream.Clear();
			iProtectiveDeviceTableBindingSourceUpstream.Clear();
			dataGridViewUpstream.Rows.Clear();
			dataGridViewUpstream.DataSource = null;
			dataGridViewDownstream.Rows.Clear();
			dataGridViewDownstream.DataSource = null;
			// The manufacturer lists are refilled from PDTManager.FindDistinctValues for the
			// upstream and downstream manufacturer fields, called with null as the second
			// argument.
			foreach (string str in PDTManager.FindDistinctValues(FE_ProtectiveDeviceTable.ManufacturerUpstream, null))
				cboManufacturer_PdU.Items.Add(str);
			foreach (string str in PDTManager.FindDistinctValues(FE_ProtectiveDeviceTable.ManufacturerDownstream, null))
				cboManufacturer_PdD.Items.Add(str);
			btnData.Enabled = false;
			contextMenuStrip1.Items["tabledataToolStripMenuItem"].Enabled = false;
			grpVoltageLevels.Enabled = false;
			// The string "Reset" is passed as the sender to btnPDTables_Click, while bInit is
			// still set.
			btnPDTables_Click("Reset", EventArgs.Empty);
			bInit = false;
		}

		/// <summary>
		/// Voltage checkbox clicks pass the string "V" to the worker instead of a ComboBoxEnum
		/// value.
		/// </summary>
		private void chkVoltageLevel_Click(object sender, EventArgs e)
		{
			if (bInit)
				return;
			if (!backgroundWorker1.IsBusy)
				backgroundWorker1.RunWorkerAsync("V");
		}

		/// <summary>
		/// Steps backward, wrapping from the first row to the last, then keeps stepping while the
		/// row has the same TableNumber as the start but a different ID, so rows of one table
		/// number are skipped as a group. For rows with table numbers [5, 7, 7, 9] and the cursor
		/// on index 2, it moves to index 1 (still 7) and then to index 0 (table 5). The loop ends
		/// after at most one full cycle, when it reaches the starting ID again.
		/// </summary>
		private void btnFebPrevious_Click(Object sender, EventArgs e)
		{
			var oldID = ((ProtectiveDeviceTable_VM)iProtectiveDeviceTableBindingSource.Current).ID;
			var oldTableNumber = ((ProtectiveDeviceTable_VM)iProtectiveDeviceTableBindingSource.Current).TableNumber;
			if (iProtectiveDeviceTableBindingSource.Position > 0)
				iProtectiveDeviceTableBindingSource.MovePrevious();
			else
				iProtectiveDeviceTableBindingSource.MoveLast();
			while (((ProtectiveDeviceTable_VM)iProtectiveDeviceTableBindingSource.Current).TableNumber == oldTableNumber &&
				((ProtectiveDeviceTable_VM)iProtectiveDeviceTableBindingSource.Current).ID != oldID)
			{
				if (iProtectiveDeviceTableBindingSource.Position > 0)
					iProtectiveDeviceTableBindingSource.MovePrevious();
				else
					iProtectiveDeviceTableBindingSource.MoveLast();
			}
			FillDataPage();
		}

		/// <summary>
		/// Forward counterpart of btnFebPrevious_Click: wraps from the last row to the first and
		/// skips rows that share the starting TableNumber, stopping at the first different table
		/// number or back at the starting ID.
		/// </summary>
		private void btnFebNext_Click(Object sender, EventArgs e)
		{
			var oldID = ((ProtectiveDeviceTable_VM)iProtectiveDeviceTableBindingSource.Current).ID;
			var oldTableNumber = ((ProtectiveDeviceTable_VM)iProtectiveDeviceTableBindingSource.Current).TableNumber;
			if (iProtectiveDeviceTableBindingSource.Position < iProtectiveDeviceTableBindingSource.Count - 1)
				iProtectiveDeviceTableBindingSource.MoveNext();
			else
				iProtectiveDeviceTableBindingSource.MoveFirst();
			while (((ProtectiveDeviceTable_VM)iProtectiveDeviceTableBindingSource.Current).TableNumber == oldTableNumber &&
				((ProtectiveDeviceTable_VM)iProtectiveDeviceTableBindingSource.Current).ID != oldID)
			{
				if (iProtectiveDeviceTableBindingSource.Position < iProtectiveDeviceTableBindingSource.Count - 1)
					iProtectiveDeviceTableBindingSource.MoveNext();
				else
					iProtectiveDeviceTableBindingSource.MoveFirst();
			}
			FillDataPage();
		}

		/// <summary>
		/// Replaces the release type code in the upstream grid's release type column with display
		/// text; the row index is used directly as an index into the upstream binding source's
		/// list.
		/// </summary>
		private void dataGridViewUpstream_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (dataGridViewUpstream.Columns[e.ColumnIndex].Name == "ReleaseTypeBreakerUnitSelectedUpstream")
			{
				var mm = (ProtectiveDeviceTableBreakerUnitSelected)iProtectiveDeviceTableBindingSourceUpstream.List[e.RowIndex];
				e.Value = GetReleaseTypeString(mm.ReleaseType);
			}
		}

		/// <summary>
		/// Downstream counterpart, reading the downstream binding source's list at the same row
		/// index.
		/// </summary>
		private void dataGridViewDownstream_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (dataGridViewDownstream.Columns[e.ColumnIndex].Name == "ReleaseTypeBreakerUnitSelectedDownstream")
			{
				var mm = (ProtectiveDeviceTableBreakerUnitSelected)iProtectiveDeviceTableBindingSourceDownstream.List[e.RowIndex];
				e.Value = GetReleaseTypeString(mm.ReleaseType);
			}
		}

		/// <summary>
		/// Maps a release type code, compared after trimming, to display text: _FDW_0 becomes "*"
		/// and _FDW_1 to _FDW_7 become resource strings TXT1 to TXT7. Any other value is returned
		/// exactly as given, untrimmed, so "ABC " stays "ABC ".
		/// </summary>
		internal string GetReleaseTypeString(string str)
		{
			switch (str.Trim())
			{
				case "_FDW_0": return "*";
				case "_FDW_1": return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT1");
				case "_FDW_2": return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT2");
				case "_FDW_3": return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT3");
				case "_FDW_4": return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT4");
				case "_FDW_5": return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT5");
				case "_FDW_6": return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT6");
				case "_FDW_7": return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT7");
				default: return str;
			}
		}

		private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
		}
	}
}
