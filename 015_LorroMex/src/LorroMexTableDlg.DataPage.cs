/*
 * Loads the dialog's data page from the selected table SelPdTable and resets the dialog when it is
 * closed. FillDataPage first copies the discrimination settings into the page's controls. Outside
 * new mode it then collects every row that shares a TableGUID into DictOfCommonTables, keyed by
 * upstream nominal current when rated-current selection is on and by 0 otherwise. From those rows
 * it builds the de-duplicated upstream and downstream breaker-unit lists for the two small grids,
 * and then either a descending list of nominal currents for the combo box or the rows of the
 * single data grid. MakeUseSetInForCheckAvailable runs last and sets the rated-current controls
 * from that state. The close handler cancels a busy background worker instead of closing;
 * otherwise it restores the page-one controls, saves the grid layouts and ends with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using FebUtil.Operations;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.DbInterface;
using FebGui.WinForms;
using System.Diagnostics;

namespace LorroMex
{
	public partial class LorroMexTableDlg : FebDokBaseForm
	{

		/// <summary>
		/// Rebuilds DictOfCommonTables, ListOfNominalInPdt, UpstreamPdtBuS, DownstreamPdtBuS and
		/// ListOfTableRows from SelPdTable, so SelPdTable must be set before the call.
		/// </summary>
		private void FillDataPage()
		{
			// Daten bei gewählter Unterscheidungstabelle

			if (SelPdTable.DiscriminationTable)
			{
				// The settings group is shown only for discrimination tables; other tables hide it
				// and skip all of these controls.
				grpDataForTable.Visible = true;

				txtPg2_ThermalFactor.FloatValue = SelPdTable.ThermalFactor;
				txtPg2_ShortTimeMinimumRelation.FloatValue= SelPdTable.ShortTimeFactor ;
				txtPg2_ShortTimeMinimumTimeDelay.FloatValue = SelPdTable.ShortTimeDelay;
				chkPg2_ShortTimeI2tDownstreamOff.Checked = SelPdTable.ShortTimeI2tDownstreamOff;
				chkPg2_ShortTimeOverlap.Checked = SelPdTable.TrippingCurvesMayOverlap;

				chkPg2_ShortTimeUpstreamI2tOn.Checked = SelPdTable.ShortTimeI2tUpstreamOn;
				chkPg2_ShortTimeUpstreamOff.Checked = SelPdTable.ShortTimeUpstreamOff;
				// The current-setting combo and its label are hidden whenever the upstream
				// short-time stage is switched off.
				cboPg2_ShortTimeCurrentSetting.Visible = ! SelPdTable.ShortTimeUpstreamOff;
				lblPg2_ShortTimeCurrentSetting.Visible = !SelPdTable.ShortTimeUpstreamOff;
				// Combo indices are the stored setting shifted by one, so setting -1 selects index
				// 0 and setting 1 selects index 2, which also shows the "bigger than" value field
				// below.
				cboPg2_ShortTimeCurrentSetting.SelectedIndex = SelPdTable.ShortTimeSetting + 1;
				txtPg2_ShortTimeCurrentSetValueBiggerThan.Visible = SelPdTable.ShortTimeSetting == 1;
				lblPg2_ShortTimeCurrentSetValueBiggerThan.Visible = SelPdTable.ShortTimeSetting == 1;
				txtPg2_ShortTimeCurrentSetValueBiggerThan.FloatValue = SelPdTable.ShortTimeMinSetValue;

				cboPg2_ShortTimeTimeDelaySetting.Visible = !SelPdTable.ShortTimeUpstreamOff;
				cboPg2_ShortTimeTimeDelaySetting.SelectedIndex = SelPdTable.ShortTimeTimeSetting + 1;
				txtPg2_ShortTimeTimeDelaySetBiggerThan.Visible = SelPdTable.ShortTimeTimeSetting == 1;
				lblPg2_ShortTimeTimeDelaySetBiggerThan.Visible = SelPdTable.ShortTimeTimeSetting == 1;
				txtPg2_ShortTimeTimeDelaySetBiggerThan.FloatValue = SelPdTable.ShortTimeTimeMinSetValue;

				txtPg2_InstantaneousFactor.Text = SelPdTable.InstantaneousFactor.ToString(2, null);
				chkPg2_InstantaneousUpstreamOff.Checked = SelPdTable.InstantaneousOff;
				cboPg2_InstantaneousCurrentSetting.Visible = !SelPdTable.InstantaneousOff;
				lblPg2_InstantaneousCurrentSetting.Visible = !SelPdTable.InstantaneousOff;
				// The instantaneous combo follows the same +1 mapping, and its minimum-value field
				// appears only for setting 1.
				cboPg2_InstantaneousCurrentSetting.SelectedIndex = SelPdTable.InstantaneousSetting + 1;
				txtPg2_InstaneousCurrentSetValueBiggerThan.Visible = SelPdTable.InstantaneousSetting == 1;
				lblPg2_InstaneousCurrentSetValueBiggerThan.Visible = SelPdTable.InstantaneousSetting == 1;
				txtPg2_InstaneousCurrentSetValueBiggerThan.FloatValue = SelPdTable.InstantaneousMinSetValue;
			}
			else
			{
				// Daten bei gewählter Datentabelle

				grpDataForTable.Visible = false;
			}

			txtModifiedDate.Text = SelPdTable.LastModified.ToShortDateString();

			chkPg2_UseIrForSelectingValue.Checked = SelPdTable.UseSetInWhenChecking;

			// In new mode the dictionary and nominal-current list keep their previous contents and
			// are not re-read.
			if (!NewModus)
			{
				// Stellenge even. geänderte Daten anhand der gefundenen TableGUID einlesen
				Debug.Assert(DictOfCommonTables != null);
				// Debug builds stop at the assert above, while release builds create a fresh
				// dictionary instead of failing.
				if (DictOfCommonTables == null)
				{
					DictOfCommonTables = new Dictionary<float, List<IProtectiveDeviceTable>>();
				}
				else
				{
					DictOfCommonTables.Clear();
				}
				ListOfNominalInPdt.Clear();
				
				if (SelPdTable.UseSetInWhenChecking)
				{
					cboPg2_InUpstream.DataSource = null;

					// Finds every table with the same upstream and downstream unit, voltage level
					// and performance classes as the selection; the upstream nominal current is
					// not part of the filter, so tables that differ only in that value are
					// returned. Distinct keeps one row per TableGUID.
					IEnumerable<IProtectiveDeviceTable> foundCommonNominalInTables = PDTManager.LazyFindAll(ManufacturerUpstream: SelPdTable.ManufacturerUpstream, BreakerTypeUpstream: SelPdTable.BreakerTypeUpstream, UltimateRatedInUpstream: SelPdTable.UltimateRatedInUpstream, ReleaseTypeUpstream: SelPdTable.ReleaseTypeUpstream, ManufacturerDownstream: SelPdTable.ManufacturerDownstream, BreakerTypeDownstream: SelPdTable.BreakerTypeDownstream, UltimateRatedInDownstream: SelPdTable.UltimateRatedInDownstream, ReleaseTypeDownstream: SelPdTable.ReleaseTypeDownstream, VoltageLevel: SelPdTable.VoltageLevel, DiscriminationTable: SelPdTable.DiscriminationTable, PerformanceClass1Upstream: SelPdTable.PerformanceClass1Upstream, PerformanceClass1Downstream: SelPdTable.PerformanceClass1Downstream).Distinct(new ProtectiveDeviceTableDistinctTableGUID());

					foreach (IProtectiveDeviceTable pdt in foundCommonNominalInTables)
					{
						// Each key is an upstream nominal current, and its value holds every row
						// stored under that table's GUID.
						DictOfCommonTables.Add(pdt.NominalInUpstream, PDTManager.LazyFindAll(TableGUID: pdt.TableGUID));

						TableNominalInData IpfAll = new TableNominalInData(pdt.NominalInUpstream);

						if (pdt.InUpstream != null)
						{
							// Writes the list lengths back onto the found table objects as shorts,
							// with 0 when a list is null.
							pdt.NoRatedInUpstream = (short)pdt.InUpstream.Count;
							foreach (float value in pdt.InUpstream)
							{
								IpfAll.InUpstream.Add(value);
							}
						}
						else
						{
							pdt.NoRatedInUpstream = 0;
						}


						if (pdt.InDownstream != null)
						{
							pdt.NoRatedInDownstream = (short)pdt.InDownstream.Count;
							foreach (float value in pdt.InDownstream)
							{
								IpfAll.InDownstream.Add(value);
							}
						}
						else
						{
							pdt.NoRatedInDownstream = 0;
						}

						// With a null InDownstream the null-conditional comparison is false, so no
						// rows are added; downstream currents past the end of TableData get no row.
						for (int i = 0; i < pdt.InDownstream?.Count && i < pdt.TableData.Count; i++)
						{
							IpfAll.TableRows.Add(new TableData_VM(i, pdt.TableData[i], pdt.InDownstream[i]));
						}


						// One TableNominalInData per nominal current becomes an entry of the combo
						// box list later on.
						ListOfNominalInPdt.Add(IpfAll);
					}
				}
				else
				// Eine Tabelle gewählt, für die gleiche Tabelltype gibt es noch andere Einträge, die die gleiche TableGUID benutzen
				{

					// Without rated-current selection everything sits under the single key 0,
					// holding all rows that share the selected table's GUID.
					DictOfCommonTables.Add(0.0f, PDTManager.LazyFindAll(TableGUID: SelPdTable.TableGUID));
				}
			}

			// The grids are unbound before their lists are cleared and refilled, and are rebound
			// afterwards.
			iProtectiveDeviceTableBindingSourceUpstream.DataSource = null;
			dataGridViewUpstream.DataSource = null;
			iProtectiveDeviceTableBindingSourceDownstream.DataSource = null;
			dataGridViewDownstream.DataSource = null;

			UpstreamPdtBuS.Clear();
			DownstreamPdtBuS.Clear();
			bool newEntry;
			// Groups the rows into breaker units by manufacturer, breaker type, ultimate rated
			// current and release type, and collects each unit's performance classes. Example: two
			// rows with the same upstream unit but classes A and B give one upstream entry holding
			// both classes.
			foreach (List<IProtectiveDeviceTable> dictList in DictOfCommonTables.Values)
			{
				foreach (IProtectiveDeviceTable pdt in dictList)
				{
					newEntry = true;
					foreach (ProtectiveDeviceTableBreakerUnitSelected pdtBu in UpstreamPdtBuS)
					{
						if (pdtBu.Manufacturer == pdt.ManufacturerUpstream && pdtBu.BreakerType == pdt.BreakerTypeUpstream &&
							pdtBu.UltimateRatedIn == pdt.UltimateRatedInUpstream && pdtBu.ReleaseTypeCode == pdt.ReleaseTypeUpstream)
						{
							foreach (string performanceClass in pdtBu.PerformanceClasses)
							{
								if (performanceClass == pdt.PerformanceClass1Upstream)
								{
									// The class is already listed, so nothing is inserted.
									newEntry = false;
									break;
								}
							}

							if (newEntry)
								pdtBu.InsertPerformanceClass(pdt.PerformanceClass1Upstream);
							// A unit matched, so no new entry is created even when its class was
							// just added.
							newEntry = false;
							break;
						}
					}
					
					// No unit matched, so a new entry starts with this row's class as its only
					// one.
					if (newEntry)
					{
						ProtectiveDeviceTableBreakerUnitSelected newEntryS = new ProtectiveDeviceTableBreakerUnitSelected();

						newEntryS.Manufacturer = pdt.ManufacturerUpstream;
						newEntryS.BreakerType = pdt.BreakerTypeUpstream;
						newEntryS.UltimateRatedIn = pdt.UltimateRatedInUpstream;
						newEntryS.ReleaseTypeCode = pdt.ReleaseTypeUpstream;

						newEntryS.PerformanceClasses.Add(pdt.PerformanceClass1Upstream);
						UpstreamPdtBuS.Add(newEntryS);
					}



					// The downstream side repeats the same grouping against DownstreamPdtBuS.
					newEntry = true;
					foreach (ProtectiveDeviceTableBreakerUnitSelected pdtBu in DownstreamPdtBuS)
					{
						if (pdtBu.Manufacturer == pdt.ManufacturerDownstream && pdtBu.BreakerType == pdt.BreakerTypeDownstream &&
							pdtBu.UltimateRatedIn == pdt.UltimateRatedInDownstream && pdtBu.ReleaseTypeCode == pdt.ReleaseTypeDownstream)
						{
							foreach (string performanceClass in pdtBu.PerformanceClasses)
							{
								if (performanceClass== pdt.PerformanceClass1Downstream)
								{
									newEntry = false;
									break;
								}
							}

							if (newEntry)
								pdtBu.InsertPerformanceClass(pdt.PerformanceClass1Downstream);
							newEntry = false;
							break;
						}
					}

					if (newEntry)
					{
						ProtectiveDeviceTableBreakerUnitSelected newEntryS = new ProtectiveDeviceTableBreakerUnitSelected();

						newEntryS.Manufacturer = pdt.ManufacturerDownstream;
						newEntryS.BreakerType = pdt.BreakerTypeDownstream;
						newEntryS.UltimateRatedIn = pdt.UltimateRatedInDownstream;
						newEntryS.ReleaseTypeCode = pdt.ReleaseTypeDownstream;
						newEntryS.PerformanceClasses.Add(pdt.PerformanceClass1Downstream);

						DownstreamPdtBuS.Add(newEntryS);
					}
				}
			}

			iProtectiveDeviceTableBindingSourceUpstream.DataSource = UpstreamPdtBuS;
			dataGridViewUpstream.DataSource = iProtectiveDeviceTableBindingSourceUpstream;

			iProtectiveDeviceTableBindingSourceDownstream.DataSource = DownstreamPdtBuS;
			dataGridViewDownstream.DataSource = iProtectiveDeviceTableBindingSourceDownstream;

			// Widens the nominal-current list with every upstream unit and performance class found
			// above, each combined with the selection's downstream features.
			if (SelPdTable.UseSetInWhenChecking)
			{
				cboPg2_InUpstream.DataSource = null;
				// gefundene Datensätze durchlaufen ...
				foreach (ProtectiveDeviceTableBreakerUnitSelected pdtBuU in UpstreamPdtBuS)
					// .. und alle gefinde performance Classes
					foreach (string performanceClass in pdtBuU.PerformanceClasses)
					{
						// Alle Datensätze zu holen, die die selben Upstream- und Downstream-Merkmale haben
						// aber unterschgiedliche Nominal-In upstream
						IEnumerable<IProtectiveDeviceTable> foundCommonNominalInTables = PDTManager.LazyFindAll(ManufacturerUpstream: pdtBuU.Manufacturer, BreakerTypeUpstream: pdtBuU.BreakerType, UltimateRatedInUpstream: pdtBuU.UltimateRatedIn, ReleaseTypeUpstream: pdtBuU.ReleaseTypeCode, ManufacturerDownstream: SelPdTable.ManufacturerDownstream, BreakerTypeDownstream: SelPdTable.BreakerTypeDownstream, UltimateRatedInDownstream: SelPdTable.UltimateRatedInDownstream, ReleaseTypeDownstream: SelPdTable.ReleaseTypeDownstream, VoltageLevel: SelPdTable.VoltageLevel, DiscriminationTable: SelPdTable.DiscriminationTable, PerformanceClass1Upstream: performanceClass, PerformanceClass1Downstream: SelPdTable.PerformanceClass1Downstream).Distinct(new ProtectiveDeviceTableDistinctTableGUID());
						foreach (IProtectiveDeviceTable pdt in foundCommonNominalInTables)
						{
							// ContainsKey keeps one entry per nominal current, so currents already
							// found by the first query are skipped here.
							if (!DictOfCommonTables.ContainsKey(pdt.NominalInUpstream))
							{
								DictOfCommonTables.Add(pdt.NominalInUpstream, PDTManager.LazyFindAll(TableGUID: pdt.TableGUID));
								TableNominalInData IpfAll = new TableNominalInData(pdt.NominalInUpstream);

								if (pdt.InUpstream != null)
								{
									pdt.NoRatedInUpstream = (short)pdt.InUpstream.Count;
									foreach (float value in pdt.InUpstream)
									{
										IpfAll.InUpstream.Add(value);
									}
								}
								else
								{
									pdt.NoRatedInUpstream = 0;
								}


								if (pdt.InDownstream != null)
								{
									pdt.NoRatedInDownstream = (short)pdt.InDownstream.Count;
									foreach (float value in pdt.InDownstream)
									{
										IpfAll.InDownstream.Add(value);
									}
								}
								else
								{
									pdt.NoRatedInDownstream = 0;
								}

								// Row building matches the first pass: stop at the shorter of
								// InDownstream and TableData.
								for (int i = 0; i < pdt.InDownstream?.Count && i < pdt.TableData.Count; i++)
								{
									IpfAll.TableRows.Add(new TableData_VM(i, pdt.TableData[i], pdt.InDownstream[i]));
								}


								ListOfNominalInPdt.Add(IpfAll);
							}
						}
					}
				// Sorts descending by NominalInUpstream; the comparer never returns 0, so equal
				// values are simply ordered as 1.
				ListOfNominalInPdt.Sort((a, b) => { return a.NominalInUpstream > b.NominalInUpstream ? -1 : 1; });

				cboPg2_InUpstream.DataSource= ListOfNominalInPdt;
				cboPg2_InUpstream.ValueMember = "NominalInUpstream";
				cboPg2_InUpstream.DisplayMember = "NominalInUpstream";
				
				// ShowTable mode preselects the dialog's RatedInUpstream; the other modes take the
				// last element, which is the smallest current after the descending sort.
				if (RegisterUsage == ProtectiveDeviceTablesRegisterUsageEnum.ShowTable)
				{
					SelPdTable.NominalInUpstream =  this.RatedInUpstream;
				}
				else
				{
					SelPdTable.NominalInUpstream = ListOfNominalInPdt[ListOfNominalInPdt.Count - 1].NominalInUpstream;
				}
				cboPg2_InUpstream.SelectedValue = SelPdTable.NominalInUpstream;

				// Hands the selected table and the chosen nominal current on to FillTableData.
				FillTableData(SelPdTable, SelPdTable.NominalInUpstream);

			}
			else
			{


				// Single-table path: the grid shows one column per upstream rated current and one
				// row per downstream current.
				FindRowColToShow();

				dataGridViewTableData.DataSource = null;
				TableDataBindingSource.DataSource = null;

				// Columns 1 to MAXUPSTREAM are hidden first, so columns left over from a previous
				// table with more upstream currents do not stay visible.
				for (int i = 1; i <= MAXUPSTREAM; i++)
				{
					dataGridViewTableData.Columns[i].Visible = false;
				}

				if (SelPdTable.InUpstream != null)
				{
					// Column i is headed by InUpstream[i - 1]; for InUpstream {16, 25, 32},
					// columns 1 to 3 show "16", "25" and "32".
					for (int i = 1; i <= SelPdTable.InUpstream.Count; i++)
					{
						dataGridViewTableData.Columns[i].HeaderText = SelPdTable.InUpstream[i - 1].ToString();
						dataGridViewTableData.Columns[i].Visible = true;
					}
				}

				ListOfTableRows.Clear();

				if (SelPdTable.TableData != null && SelPdTable.InDownstream != null)
				{
					// The stored row count is the smaller of the two lists, and only that many rows
					// are shown, so downstream currents without values get no row.
					SelPdTable.NoRatedInDownstream = (short)Math.Min(SelPdTable.InDownstream.Count, SelPdTable.TableData.Count);
					for (int i = 0; i < SelPdTable.NoRatedInDownstream; i++)
					{
						ListOfTableRows.Add(new TableData_VM(i, SelPdTable.TableData[i], SelPdTable.InDownstream[i]));
					}
				}

				// Gaps are filled in before binding, so the grid shows the filled values.
				UpdateListOfTableRows();
				TableDataBindingSource.DataSource = ListOfTableRows;
				dataGridViewTableData.DataSource = TableDataBindingSource;
			}
			// The grid is editable only in edit or new mode.
			dataGridViewTableData.ReadOnly = !EditModus && !NewModus;
			dataGridViewTableData.Visible = true; 

			MakeUseSetInForCheckAvailable();
		}

		/// <summary>
		/// Shows the rated-current selection controls only for discrimination tables. The checkbox
		/// is enabled only in edit or new mode, when the table has upstream currents to choose from
		/// or the box is ticked, and when the caller passes true.
		/// </summary>
		private void MakeUseSetInForCheckAvailable(bool enabled = true)
		{
			if ( ! SelPdTable.DiscriminationTable)
			{
				chkPg2_UseIrForSelectingValue.Visible = false;
				lblPg2_InUpstream.Visible = false;
				cboPg2_InUpstream.Visible =  false;
				btnPg2_InUpstream.Visible = false;
				return;
			}  
			
			chkPg2_UseIrForSelectingValue.Visible = true;
			lblPg2_InUpstream.Visible = SelPdTable.UseSetInWhenChecking;
			cboPg2_InUpstream.Visible = SelPdTable.UseSetInWhenChecking;
			btnPg2_InUpstream.Visible = SelPdTable.UseSetInWhenChecking;

			chkPg2_UseIrForSelectingValue.Enabled = (EditModus || NewModus) && (SelPdTable.UseSetInWhenChecking || (SelPdTable.InUpstream?.Count > 0)) && enabled;
			// The button that goes with the combo also needs at least one collected nominal
			// current.
			btnPg2_InUpstream.Enabled = (EditModus ||NewModus) && (ListOfNominalInPdt.Count > 0) && enabled;
		}

		/// <summary>
		/// Fills gaps in ListOfTableRows column by column, with one column per upstream current;
		/// FebBib usage leaves the rows as loaded.
		/// </summary>
		private void UpdateListOfTableRows()
		{
			if (RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.FebBib)
			{
				for (int col = 0; col < SelPdTable.InUpstream?.Count; col++)
				{
					// Rows are walked bottom-up, so a negative value takes the already filled
					// value of the row below. Example: a column of -1, -1, 0.2 becomes 0.2, 0.2,
					// 0.2.
					for (int row = ListOfTableRows.Count - 1; row >= 0; row--)
					{
						if (ListOfTableRows[row].Values[col] < 0.0f)
						{
							if (row < ListOfTableRows.Count - 1)
								ListOfTableRows[row].Values[col] = ListOfTableRows[row + 1].Values[col];

							// If the value is still negative, it takes the value of the column to
							// its left, which has already been filled. Column 0 and the last row
							// get no such fallback and can stay negative.
							if (ListOfTableRows[row].Values[col] < 0.0f && col > 0 && row < ListOfTableRows.Count - 1)
							{
								ListOfTableRows[row].Values[col] = ListOfTableRows[row].Values[col - 1];
							}
						}
					}
				}
				// Second pass, top-down: once a column reaches 0, every row below it is also set
				// to 0. Example: 0.1, 0, 0.3 becomes 0.1, 0, 0.
				for (int col = 0; col < SelPdTable.InUpstream?.Count; col++)
				{
					for (int row = 0; row < ListOfTableRows.Count; row++)
					{

						if (ListOfTableRows[row].Values[col] == 0.0f)
						{
							// Wenn schon ein nicht zugewiesener Wert, dann alle folgenden Werte auch auf Auslösung davor setzen
							for (int rowActual = row; rowActual < ListOfTableRows.Count; rowActual++)
								ListOfTableRows[rowActual].Values[col] = 0.0f;
						}
					}
				}
			}
		}

		/// <summary>
		/// Closes the dialog with Cancel after restoring the page-one layout and saving the grid
		/// settings.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			// While the worker is busy, a click only requests cancellation and the dialog stays
			// open; closing needs another click once the worker has finished.
			if (backgroundWorker1.IsBusy)
			{
				backgroundWorker1.CancelAsync();
				return;
			}

			cboPg2_TableType.Visible = false;
			lblPg2_TableType.Visible = false;

			cboPg2_VoltageLevel.Visible = false;
			lblPg2_VoltageLevel.Visible = false;
			grpTableType.Visible = true;
			grpVoltageLevels.Visible = true;
			dataGridView1.Enabled = true;

			btnPg2_CheckExistance.Visible = false;
			iProtectiveDeviceTableBindingSourceUpstream.DataSource = null;
			dataGridViewUpstream.DataSource = null;
			iProtectiveDeviceTableBindingSourceDownstream.DataSource = null;
			dataGridViewDownstream.DataSource = null;

			// Setting DialogResult on a modally shown form closes it after this handler returns,
			// so the lines below still run.
			this.DialogResult = DialogResult.Cancel;

			// Each grid layout is saved under its own key: main, upstream and downstream grid.
			FebGridSettings.WriteGridSettings("PDTableReg", dataGridView1);
            FebGridSettings.WriteGridSettings("PDTableRegUp", dataGridViewUpstream);
            FebGridSettings.WriteGridSettings("PDTableRegDn", dataGridViewDownstream);



            // Clears both modes so the next opening of the page starts read-only.
            NewModus = false;
			EditModus = false;

			btnPg2_SelectUpstream.Enabled = false;
			btnPg2_SelectDownstream.Enabled = false;
			btnPg2_CopyToDownstream.Enabled = false;
		}

	}
}
