/*
 * Checks whether a protective-device table being created or edited would duplicate one already
 * stored, then drives the table-data grid and the transfer buttons. The check pairs every selected
 * upstream breaker unit and performance class with every downstream unit and performance class.
 * For each pair it searches the global table list, first by exact release type and then with the
 * release type switched to or from the "*" wildcard. The first collision shows a message and
 * stops; if there is none, saving and the data grid are enabled. The grid handlers colour cells,
 * validate typed trip values in the FebBib register and spread a new value to the cells below and
 * to the left, and Return moves the cursor down the column. Export and import both call
 * CopyDataBetweenDatabases3, with the two registers passed in opposite order.
 */
namespace LorroMex
{
	using FebUtil.Entities;
	using FebUtil.Operations;
	using SolreRen;
	using FebGui.WinForms;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using FebUtil;
	using FebUtil.DbInterface;

	public partial class LorroMexTableDlg : FebDokBaseForm
	{
		#region -- Kontrol om tabellen finns allerede --

		/// <summary>
		/// Every exit from this handler calls MakeUseSetInForCheckAvailable(true) after the false
		/// call at the start, whether a duplicate stops the check or all pairs pass. Text fields
		/// are compared case-insensitively by upper-casing both sides, while UltimateRatedIn and
		/// VoltageLevel must match exactly. Only PerformanceClass1 of each stored table is
		/// compared.
		/// </summary>
		private void btnPg2_CheckExistance_Click(object sender, EventArgs e)
		{
			// These are declared outside the loops because the wildcard searches overwrite the
			// release-type values, and the message shows whichever values the last search used.
			string ChekcManufacturerUpstream;
			string CheckBreakerTypeUpstream;
			string CheckPerformanceClassUpstream;
			string CheckReleaseTypeUpstream;

			string ChekcManufacturerDownstream;
			string CheckBreakerTypeDownstream;
			string CheckPerformanceClassDownstream;
			string CheckReleaseTypeDownstream;

			// This call is made before any search, and every return path below calls it again with
			// true.
			MakeUseSetInForCheckAvailable(false);

			if (NewModus)
			{
				// Index 0 of the table-type combo means a discrimination table and any other index
				// means not. In edit mode SelPdTable keeps its stored table type and voltage
				// level.
				SelPdTable.DiscriminationTable = cboPg2_TableType.SelectedIndex == 0 ? true : false;
				SelPdTable.VoltageLevel = ((string)cboPg2_VoltageLevel.SelectedItem).ToFloat(null);
			}

			// The list is emptied at the start of each check.
			ListOfAlredyDefinedTables.Clear();

			// The work is a four-deep loop: upstream units, then their performance classes, then
			// downstream units, then their performance classes. With 2 upstream units of 2 classes
			// each and 3 downstream units of 1 class each, 12 pairs are searched.
			foreach (ProtectiveDeviceTableBreakerUnitSelected pdtbusUpstream in UpstreamPdtBuS)
			{
				// Check manufacturer upstream
				ChekcManufacturerUpstream = pdtbusUpstream.Manufacturer.ToUpper();

				// Check breaker type upstream
				CheckBreakerTypeUpstream = pdtbusUpstream.BreakerType.ToUpper();

				// Check performance class upstream
				foreach (string PerformanceClassStr in pdtbusUpstream.PerformanceClasses)
				{
					// Check release type upstream
					CheckReleaseTypeUpstream = pdtbusUpstream.ReleaseTypeCode.ToUpper();

					// The upstream class is upper-cased once per class, outside the downstream
					// loops.
					CheckPerformanceClassUpstream = PerformanceClassStr.ToUpper();

					foreach (ProtectiveDeviceTableBreakerUnitSelected pdtbusDownstream in DownstreamPdtBuS)
					{
						// Check manufacturer downstream
						ChekcManufacturerDownstream = pdtbusDownstream.Manufacturer.ToUpper();

						// Check breaker type downstream
						CheckBreakerTypeDownstream = pdtbusDownstream.BreakerType.ToUpper();

						// Check release type downstream
						CheckReleaseTypeDownstream = pdtbusDownstream.ReleaseTypeCode.ToUpper();

						// An empty PerformanceClasses list on either side means that unit takes
						// part in no search at all.
						foreach (string PerformanceClassDownStr in pdtbusDownstream.PerformanceClasses)
						{
							// Restore the release types that a wildcard search may have rewritten
							CheckReleaseTypeUpstream = pdtbusUpstream.ReleaseTypeCode.ToUpper();
							CheckReleaseTypeDownstream = pdtbusDownstream.ReleaseTypeCode.ToUpper();

							CheckPerformanceClassDownstream = PerformanceClassDownStr.ToUpper();

							// This is the exact search on all five fields of each side, plus table
							// type and voltage level, using the release-type codes as they are.
							var Lp = FebUtil.Operations.FebDa_tabases.ListOfTables.FindAll(item =>
										item.ManufacturerUpstream.ToUpper() == ChekcManufacturerUpstream &&
										item.BreakerTypeUpstream.ToUpper() == CheckBreakerTypeUpstream &&
										item.ReleaseTypeUpstream.ToUpper() == CheckReleaseTypeUpstream &&
										item.UltimateRatedInUpstream == pdtbusUpstream.UltimateRatedIn &&
										item.PerformanceClass1Upstream.ToUpper() == CheckPerformanceClassUpstream &&

										item.ManufacturerDownstream.ToUpper() == ChekcManufacturerDownstream &&
										item.BreakerTypeDownstream.ToUpper() == CheckBreakerTypeDownstream &&
										item.ReleaseTypeDownstream.ToUpper() == CheckReleaseTypeDownstream &&
										item.UltimateRatedInDownstream == pdtbusDownstream.UltimateRatedIn &&
										item.PerformanceClass1Downstream.ToUpper() == CheckPerformanceClassDownstream &&

										item.DiscriminationTable == SelPdTable.DiscriminationTable &&
										item.VoltageLevel == SelPdTable.VoltageLevel);
							// An exact match is a candidate duplicate; what counts as one depends
							// on the mode.
							if (Lp.Count > 0)
							{
								// In new mode any match is a duplicate.
								if (NewModus)
								{
									FebMessageBox.Show("A combination already exist:" + Environment.NewLine + Environment.NewLine +
												"\tUpstream protective device: " + Environment.NewLine +
												"\t\tManufacturer: " + ChekcManufacturerUpstream + Environment.NewLine +
												"\t\tBreaker type: " + CheckBreakerTypeUpstream + Environment.NewLine +
												"\t\tUltimate rated In: " + pdtbusUpstream.UltimateRatedIn.ToString() + Environment.NewLine +
												"\t\tPerformance class: " + CheckPerformanceClassUpstream + Environment.NewLine +
												"\t\tRelease type: " + CheckReleaseTypeUpstream + Environment.NewLine +
												Environment.NewLine +
												"\tDownstream protective device: " + Environment.NewLine + Environment.NewLine +
												"\t\tManufacturer: " + ChekcManufacturerDownstream + Environment.NewLine +
												"\t\tBreaker type: " + CheckBreakerTypeDownstream + Environment.NewLine +
												"\t\tUltimate rated In: " + pdtbusDownstream.UltimateRatedIn.ToString() + Environment.NewLine +
												"\t\tPerformance class: " + CheckPerformanceClassDownstream + Environment.NewLine +
												"\t\tRelease type: " + CheckReleaseTypeDownstream,
												MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
									MakeUseSetInForCheckAvailable(true);
									return;
								}
								else
								{
									// In edit mode a match with the same TableGUID is the table
									// being edited and is ignored. The first match with another
									// GUID stops the check. If every match has the edited table's
									// GUID, the loops go on to the next pair.
									foreach (IProtectiveDeviceTable item in Lp)
									{
										if (item.TableGUID != SelPdTable.TableGUID)
										{
											FebMessageBox.Show("A combination already exist:" + Environment.NewLine + Environment.NewLine +
														"\tUpstream protective device: " + Environment.NewLine +
														"\t\tManufacturer: " + ChekcManufacturerUpstream + Environment.NewLine +
														"\t\tBreaker type: " + CheckBreakerTypeUpstream + Environment.NewLine +
														"\t\tUltimate rated In: " + pdtbusUpstream.UltimateRatedIn.ToString() + Environment.NewLine +
														"\t\tPerformance class: " + CheckPerformanceClassUpstream + Environment.NewLine +
														"\t\tRelease type: " + CheckReleaseTypeUpstream + Environment.NewLine +
														Environment.NewLine +
														"\tDownstream protective device: " + Environment.NewLine + Environment.NewLine +
														"\t\tManufacturer: " + ChekcManufacturerDownstream + Environment.NewLine +
														"\t\tBreaker type: " + CheckBreakerTypeDownstream + Environment.NewLine +
														"\t\tUltimate rated In: " + pdtbusDownstream.UltimateRatedIn.ToString() + Environment.NewLine +
														"\t\tPerformance class: " + CheckPerformanceClassDownstream + Environment.NewLine +
														"\t\tRelease type: " + CheckReleaseTypeDownstream,
														MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
											MakeUseSetInForCheckAvailable(true);
											return;
										}
									}
								}
							}
							else
							{
								// If there is no exact match, the release type is tried the other
								// way round. This test reads ReleaseType, not the ReleaseTypeCode
								// used above. A unit set to "*" is checked against stored tables
								// with a specific upstream release type, and a specific one is
								// checked against stored tables with "*".
								if (pdtbusUpstream.ReleaseType == "*")
								{
									// Check release type upstream NOT "*"
									CheckReleaseTypeUpstream = "NOT *";
									// This has the same keys as the exact search, except that the
									// stored upstream release type must not be "*". The downstream
									// release type is still matched against its code.
									Lp = FebUtil.Operations.FebDa_tabases.ListOfTables.FindAll(item =>
										item.ManufacturerUpstream.ToUpper() == ChekcManufacturerUpstream &&
										item.BreakerTypeUpstream.ToUpper() == CheckBreakerTypeUpstream &&
										item.ReleaseTypeUpstream != "*" &&
										item.UltimateRatedInUpstream == pdtbusUpstream.UltimateRatedIn &&
										item.PerformanceClass1Upstream.ToUpper() == CheckPerformanceClassUpstream &&

										item.ManufacturerDownstream.ToUpper() == ChekcManufacturerDownstream &&
										item.BreakerTypeDownstream.ToUpper() == CheckBreakerTypeDownstream &&
										item.ReleaseTypeDownstream.ToUpper() == CheckReleaseTypeDownstream &&
										item.UltimateRatedInDownstream == pdtbusDownstream.UltimateRatedIn &&
										item.PerformanceClass1Downstream.ToUpper() == CheckPerformanceClassDownstream &&

										item.DiscriminationTable == SelPdTable.DiscriminationTable && 
										item.VoltageLevel == SelPdTable.VoltageLevel);
									// The downstream side is varied only when varying the upstream
									// side alone found nothing, so a hit here leaves the
									// downstream label as the code.
									if (Lp.Count <= 0)
									{
										// If the downstream unit is also "*", stored tables must
										// have a specific release type on both sides.
										if (pdtbusDownstream.ReleaseType == "*")
										{
											// Check release type downstream NOT "*"
											CheckReleaseTypeDownstream = "NOT *";
											Lp = FebUtil.Operations.FebDa_tabases.ListOfTables.FindAll(item =>
												item.ManufacturerUpstream.ToUpper() == ChekcManufacturerUpstream &&
												item.BreakerTypeUpstream.ToUpper() == CheckBreakerTypeUpstream &&
												item.ReleaseTypeUpstream != "*" &&
												item.UltimateRatedInUpstream == pdtbusUpstream.UltimateRatedIn &&
												item.PerformanceClass1Upstream.ToUpper() == CheckPerformanceClassUpstream &&

												item.ManufacturerDownstream.ToUpper() == ChekcManufacturerDownstream &&
												item.BreakerTypeDownstream.ToUpper() == CheckBreakerTypeDownstream &&
												item.ReleaseTypeDownstream.ToUpper() != "*" &&
												item.UltimateRatedInDownstream == pdtbusDownstream.UltimateRatedIn &&
												item.PerformanceClass1Downstream.ToUpper() == CheckPerformanceClassDownstream &&

												item.DiscriminationTable == SelPdTable.DiscriminationTable && 
												item.VoltageLevel == SelPdTable.VoltageLevel);
										}
										else
										{
											// If the downstream unit is specific, stored tables
											// must have "*" downstream and a specific type
											// upstream. For example, upstream "*" and downstream
											// "B" are searched first as upstream not "*" with
											// downstream "B", then as upstream not "*" with
											// downstream "*".
											Lp = FebUtil.Operations.FebDa_tabases.ListOfTables.FindAll(item =>
												item.ManufacturerUpstream.ToUpper() == ChekcManufacturerUpstream &&
												item.BreakerTypeUpstream.ToUpper() == CheckBreakerTypeUpstream &&
												item.ReleaseTypeUpstream != "*" &&
												item.UltimateRatedInUpstream == pdtbusUpstream.UltimateRatedIn &&
												item.PerformanceClass1Upstream.ToUpper() == CheckPerformanceClassUpstream &&

												item.ManufacturerDownstream.ToUpper() == ChekcManufacturerDownstream &&
												item.BreakerTypeDownstream.ToUpper() == CheckBreakerTypeDownstream &&
												item.ReleaseTypeDownstream.ToUpper() == "*" &&
												item.UltimateRatedInDownstream == pdtbusDownstream.UltimateRatedIn &&
												item.PerformanceClass1Downstream.ToUpper() == CheckPerformanceClassDownstream &&

												item.DiscriminationTable == SelPdTable.DiscriminationTable && 
												item.VoltageLevel == SelPdTable.VoltageLevel);
											// The lambda above does not read this variable, so
											// setting the label after the search changes only the
											// message.
											CheckReleaseTypeDownstream = "*";
										}
									}
								}
								else
								{
									// Check release type upstream "*"
									CheckReleaseTypeUpstream = "*";
									// When the upstream unit is specific, stored tables with "*"
									// upstream are searched, with the downstream code unchanged.
									Lp = FebUtil.Operations.FebDa_tabases.ListOfTables.FindAll(item =>
										item.ManufacturerUpstream.ToUpper() == ChekcManufacturerUpstream &&
										item.BreakerTypeUpstream.ToUpper() == CheckBreakerTypeUpstream &&
										item.ReleaseTypeUpstream == "*" &&
										item.UltimateRatedInUpstream == pdtbusUpstream.UltimateRatedIn &&
										item.PerformanceClass1Upstream.ToUpper() == CheckPerformanceClassUpstream &&

										item.ManufacturerDownstream.ToUpper() == ChekcManufacturerDownstream &&
										item.BreakerTypeDownstream.ToUpper() == CheckBreakerTypeDownstream &&
										item.ReleaseTypeDownstream.ToUpper() == CheckReleaseTypeDownstream &&
										item.UltimateRatedInDownstream == pdtbusDownstream.UltimateRatedIn &&
										item.PerformanceClass1Downstream.ToUpper() == CheckPerformanceClassDownstream &&

										item.DiscriminationTable == SelPdTable.DiscriminationTable && 
										item.VoltageLevel == SelPdTable.VoltageLevel);
									// As in the wildcard branch, the downstream side is varied
									// only when this search returned nothing.
									if (Lp.Count <= 0)
									{
										if (pdtbusDownstream.ReleaseType == "*")
										{
											// Check release type downstream NOT "*"
											CheckReleaseTypeDownstream = "NOT *";
											// A downstream "*" unit is checked against stored
											// tables with "*" upstream and a specific downstream
											// type.
											Lp = FebUtil.Operations.FebDa_tabases.ListOfTables.FindAll(item =>
												item.ManufacturerUpstream.ToUpper() == ChekcManufacturerUpstream &&
												item.BreakerTypeUpstream.ToUpper() == CheckBreakerTypeUpstream &&
												item.ReleaseTypeUpstream == "*" &&
												item.UltimateRatedInUpstream == pdtbusUpstream.UltimateRatedIn &&
												item.PerformanceClass1Upstream.ToUpper() == CheckPerformanceClassUpstream &&

												item.ManufacturerDownstream.ToUpper() == ChekcManufacturerDownstream &&
												item.BreakerTypeDownstream.ToUpper() == CheckBreakerTypeDownstream &&
												item.ReleaseTypeDownstream.ToUpper() != "*" &&
												item.UltimateRatedInDownstream == pdtbusDownstream.UltimateRatedIn &&
												item.PerformanceClass1Downstream.ToUpper() == CheckPerformanceClassDownstream &&

												item.DiscriminationTable == SelPdTable.DiscriminationTable && 
												item.VoltageLevel == SelPdTable.VoltageLevel);
										}
										else
										{
											// Check release type downstream "*"
											CheckReleaseTypeDownstream = "*";
											// Both sides specific on the unit are checked against
											// stored tables with "*" on both sides.
											Lp = FebUtil.Operations.FebDa_tabases.ListOfTables.FindAll(item =>
												item.ManufacturerUpstream.ToUpper() == ChekcManufacturerUpstream &&
												item.BreakerTypeUpstream.ToUpper() == CheckBreakerTypeUpstream &&
												item.ReleaseTypeUpstream == "*" &&
												item.UltimateRatedInUpstream == pdtbusUpstream.UltimateRatedIn &&
												item.PerformanceClass1Upstream.ToUpper() == CheckPerformanceClassUpstream &&

												item.ManufacturerDownstream.ToUpper() == ChekcManufacturerDownstream &&
												item.BreakerTypeDownstream.ToUpper() == CheckBreakerTypeDownstream &&
												item.ReleaseTypeDownstream.ToUpper() == "*" &&
												item.UltimateRatedInDownstream == pdtbusDownstream.UltimateRatedIn &&
												item.PerformanceClass1Downstream.ToUpper() == CheckPerformanceClassDownstream &&

												item.DiscriminationTable == SelPdTable.DiscriminationTable && 
												item.VoltageLevel == SelPdTable.VoltageLevel);
										}
									}
								}
								// Every search ends with a result in Lp, so one shared message
								// covers all the wildcard variants. In edit mode a match counts
								// only when it belongs to a different table than the one being edited.
								if (Lp.Any(item => NewModus || item.TableGUID != SelPdTable.TableGUID))
								{
									// The release types shown here are the labels from the last
									// search, for example "NOT *", not the unit's own codes.
									FebMessageBox.Show("A combination already exist:" + Environment.NewLine + Environment.NewLine +
												"\tUpstream protective device: " + Environment.NewLine +
												"\t\tManufacturer: " + ChekcManufacturerUpstream + Environment.NewLine +
												"\t\tBreaker type: " + CheckBreakerTypeUpstream + Environment.NewLine +
												"\t\tUltimate rated In: " + pdtbusUpstream.UltimateRatedIn.ToString() + Environment.NewLine +
												"\t\tPerformance class: " + CheckPerformanceClassUpstream + Environment.NewLine +
												"\t\tRelease type: " + CheckReleaseTypeUpstream + Environment.NewLine +
												Environment.NewLine +
												"\tDownstream protective device: " + Environment.NewLine + Environment.NewLine +
												"\t\tManufacturer: " + ChekcManufacturerDownstream + Environment.NewLine +
												"\t\tBreaker type: " + CheckBreakerTypeDownstream + Environment.NewLine +
												"\t\tUltimate rated In: " + pdtbusDownstream.UltimateRatedIn.ToString() + Environment.NewLine +
												"\t\tPerformance class: " + CheckPerformanceClassDownstream + Environment.NewLine +
												"\t\tRelease type: " + CheckReleaseTypeDownstream,
												MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
									// The check ends at the first duplicate, so later pairs are
									// not searched.
									MakeUseSetInForCheckAvailable(true);
									return;
								}
							}
						}
					}
				}
			}

			// This point is reached only when no pair collided.
			btnSaveItem.Enabled = true;
			dataGridViewTableData.Visible = true;
			// The grpDataForTable group is shown only for discrimination tables, and the check
			// button is hidden once the check passes.
			grpDataForTable.Visible = SelPdTable.DiscriminationTable;

			btnPg2_CheckExistance.Visible = false;
			MakeUseSetInForCheckAvailable(true);
		}

		#endregion

		#region -- DataGridViews: Format and direct editing --

		/// <summary>
		/// This runs for each cell as it is painted. RowNumberActual and ColumnNumberActual are
		/// only read here.
		/// </summary>
		private void dataGridViewTableData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Column 0 holds the Id, so it gets the control colour in every register.
			if (e.ColumnIndex == 0)
			{
				// Format column with Id number
				e.CellStyle.BackColor = System.Drawing.SystemColors.Control;
			}
			if (RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.FebBib &&
				RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.FebBib)
			{
				// The yellow highlight is skipped for the FebBib register.
				// ColumnNumberActual is a data index, so 1 is added to reach the grid column.
				if (e.RowIndex == RowNumberActual && e.ColumnIndex == ColumnNumberActual + 1)
				{
					// Select cell (that has been moved to) with its own color
					e.CellStyle.BackColor = Color.Yellow;
				}
			}
		}

		/// <summary>
		/// The Id column is made read-only when one of its cells is entered. The RowIndex test
		/// skips the header row, whose index is -1.
		/// </summary>
		private void dataGridViewTableData_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 0 && e.RowIndex >= 0)
			{
				dataGridViewTableData.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
			}
		}

		/// <summary>
		/// Input is checked and propagated only in the FebBib register; in any other register this
		/// handler returns at once.
		/// </summary>
		private void dataGridViewTableData_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.FebBib)
				return;

			int igc_Row = e.RowIndex;
			// Grid column 1 is data index 0 because grid column 0 holds the Id.
			int igc_Col = e.ColumnIndex - 1;
			float igc_Tripp;

			// Only edit if not in column with Id number
			if (igc_Row < 0 || igc_Col < 0)
				return;

			// Check if data is valid
			System.Globalization.NumberFormatInfo nfi_comma = new System.Globalization.NumberFormatInfo();
			// There are two formats so that both "2,5" and "2.5" parse to 2.5. With
			// NumberStyles.Float, "2.5" fails under the comma format and then succeeds under the
			// dot format.
			nfi_comma.NumberDecimalSeparator = ",";

			System.Globalization.NumberFormatInfo nfi_dot = new System.Globalization.NumberFormatInfo();
			nfi_dot.NumberDecimalSeparator = ".";

			if (!float.TryParse(e.FormattedValue.ToString(), System.Globalization.NumberStyles.Float, nfi_comma, out igc_Tripp) &&
				!float.TryParse(e.FormattedValue.ToString(), System.Globalization.NumberStyles.Float, nfi_dot, out igc_Tripp))
			{
				// It is not a valid decimal with comma as separator OR dot as separator
				FebMessageBox.ShowTxtId("Wrong number", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				// Cancelling keeps the user in the cell until a number is entered.
				e.Cancel = true;
				return;
			}
			else
			{
				// It is a valid decimal with comma as separator OR dot as separator
				if (igc_Tripp != ListOfTableRows[igc_Row].Values[igc_Col])
				{
					// Walks down from the edited row and stops at the first row whose value in
					// this column is zero. Negative cells and positive cells above the new value
					// are lowered to it. With a new value of 5 and cells below of 8, -1, 3, 0, 7,
					// the first two become 5, the 3 stays, and the 7 below the zero is never
					// reached. The loop runs over the rows shown, which are fewer than the
					// downstream currents when the table's values are.
					for (int i1 = igc_Row; i1 < ListOfTableRows.Count; i1++)
					{
						// Change this and all successive cells with value lower than zero or higher than the new value, until a cell with zero value
						if (ListOfTableRows[i1].Values[igc_Col] < 0 || (ListOfTableRows[i1].Values[igc_Col] > igc_Tripp && ListOfTableRows[i1].Values[igc_Col] > 0))
						{
							// The stored value and the grid text are updated together so that they
							// stay in step.
							ListOfTableRows[i1].Values[igc_Col] = igc_Tripp;
							dataGridViewTableData.Rows[i1].Cells[e.ColumnIndex].Value = igc_Tripp.ToString();
							// ... and the same for all cells left in this row, until a cell with zero value
							for (int i2 = 0; i2 < igc_Col; i2++)
							{
								// The scan runs from data column 0 towards the edited column and
								// stops at the first zero. In a row of 0, 9, 4, nothing is
								// changed, because the zero comes first.
								if (ListOfTableRows[i1].Values[i2] < 0 || (ListOfTableRows[i1].Values[i2] > igc_Tripp && ListOfTableRows[i1].Values[i2] > 0))
								{
									ListOfTableRows[i1].Values[i2] = igc_Tripp;
									dataGridViewTableData.Rows[i1].Cells[i2 + 1].Value = igc_Tripp.ToString();
								}
								if (ListOfTableRows[i1].Values[i2] == 0)
								{
									break;
								}
							}
						}
						// The zero test comes after the change, so a zero cell is never
						// overwritten and ends the walk down the column.
						if (ListOfTableRows[i1].Values[igc_Col] == 0)
						{
							break;
						}
					}
					// The edited cell is always written here, because the loop leaves it unchanged
					// when its old value was zero or was already at or below the new value. For
					// example, an old value of 3 with a new value of 5 is set only by this line.
					ListOfTableRows[igc_Row].Values[igc_Col] = igc_Tripp;
					dataGridViewTableData.Rows[igc_Row].Cells[igc_Col + 1].Value = igc_Tripp.ToString();
					// Refresh repaints the cells changed in the rows below and to the left.
					dataGridViewTableData.Refresh();
				}
			}
		}

		/// <summary>
		/// With 3 upstream currents the grid columns are 0 to 3, so Right on column 3 moves down.
		/// Return on the last row of column 3 moves to row 0, column 2.
		/// </summary>
		private void dataGridViewTableData_KeyDown(object sender, KeyEventArgs e)
		{
			int iColIndex = dataGridViewTableData.CurrentRow.Cells.IndexOf(dataGridViewTableData.CurrentCell);

			// Return, or Right arrow on the last data column, moves down. That column's grid index
			// equals the InUpstream count because column 0 is the Id. From the last row the cursor
			// wraps to the top of the column to the left. On column 0 it stays in column 0.
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return || (e.KeyCode == Keys.Right && iColIndex == SelPdTable.InUpstream.Count))
			{
				int iRowIndex = dataGridViewTableData.Rows.IndexOf(dataGridViewTableData.CurrentRow);
				// When InDownstream is null, the lifted comparison is false, so the cursor moves
				// to the next row.
				if (iRowIndex == SelPdTable.InDownstream?.Count - 1)
				{
					// Move to first row, previous column
					dataGridViewTableData.CurrentCell = dataGridViewTableData.Rows[0].Cells[Math.Max(iColIndex - 1, 0)];
				}
				else
				{
					// Move to next row, same column
					dataGridViewTableData.CurrentCell = dataGridViewTableData.Rows[iRowIndex + 1].Cells[iColIndex];
				}
			}
		}

		#endregion

		/// <summary>
		/// Nothing happens unless the binding source holds at least one table. While the copy runs,
		/// the buttons, groups and dataGridView1 are disabled, and they are re-enabled after it
		/// returns.
		/// </summary>
		private void btnExport_Click(object sender, EventArgs e)
		{
			if (iProtectiveDeviceTableBindingSource.Count > 0)
			{
				// Disable some buttons
				btnExport.Enabled = false;
				btnPDTables.Enabled = false;
				btnData.Enabled = false;
				btnShowAll.Enabled = false;
				btnClear.Enabled = false;
				btnClose.Enabled = false;
				grpTableType.Enabled = false;
				grpVoltageLevels.Enabled = false;
				dataGridView1.Enabled = false;

				// Copy from FebBib connection...
				CopyDataBetweenDatabases3(FebUtil.Operations.FebDa_tabases.FebTorletraReg, ExternalReg);

				// Enable buttons again
				btnExport.Enabled = true;
				btnPDTables.Enabled = true;
				btnData.Enabled = true;
				btnShowAll.Enabled = true;
				btnClear.Enabled = true;
				btnClose.Enabled = true;
				grpTableType.Enabled = true;
				grpVoltageLevels.Enabled = true;
				dataGridView1.Enabled = true;
			}
		}

		/// <summary>
		/// This mirrors export: btnImport is disabled instead of btnExport, and
		/// CopyDataBetweenDatabases3 gets ExternalReg first and FebTorletraReg second.
		/// </summary>
		private void btnImport_Click(object sender, EventArgs e)
		{
			if (iProtectiveDeviceTableBindingSource.Count > 0)
			{
				// Disable some buttons
				btnImport.Enabled = false;
				btnPDTables.Enabled = false;
				btnData.Enabled = false;
				btnShowAll.Enabled = false;
				btnClear.Enabled = false;
				btnClose.Enabled = false;
				grpTableType.Enabled = false;
				grpVoltageLevels.Enabled = false;
				dataGridView1.Enabled = false;

				// ...copy to FebBib connection
				CopyDataBetweenDatabases3(ExternalReg, FebUtil.Operations.FebDa_tabases.FebTorletraReg);

				// Enable buttons again
				btnImport.Enabled = true;
				btnPDTables.Enabled = true;
				btnData.Enabled = true;
				btnShowAll.Enabled = true;
				btnClear.Enabled = true;
				btnClose.Enabled = true;
				grpTableType.Enabled = true;
				grpVoltageLevels.Enabled = true;
				dataGridView1.Enabled = true;
			}
		}
	}
}
