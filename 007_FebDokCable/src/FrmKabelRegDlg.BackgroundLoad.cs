/*
 * Loads the cable register into the dialog on a background worker and writes single cables as XML
 * records for reports. The DoWork handler runs off the UI thread, so it sends every control access
 * through Invoke, which blocks until the UI thread has run the delegate. It locks the dialog,
 * clears the filter combos that depend on the one that changed, runs the query and filters the
 * result for the current load. It then refills the empty combos and binds the list to the grid.
 * WriteCableDataTag emits one CableData element for a cable, with extra fields when the report
 * number is 63 or 64.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;

using FebUtil;
using FebUtil.Operations;
using FebUtil.Entities;
using FebGui.WinForms;
using FebUtil.DbInterface;
using SolreRen;


namespace FebDokCable
{
	public partial class FrmKabelRegDlg : FebDokBaseForm
	{
		#region subroutines
		//*************************************************
		//***************** SUBROUTINES *******************
		//*************************************************
		private void WriteCableDataTag(ICable cable, XmlWriter _writer, int iRptNr)
		{
			// Every child element is written inside this CableData element, and the matching
			// WriteEndElement at the end closes it, so each call adds exactly one self-contained
			// record to the writer.
			_writer.WriteStartElement("CableData");

			_writer.WriteElementString("Manufacturer", cable.Manufacturer);
			_writer.WriteElementString("CableTypeDescripton", cable.CableId);

			// An insulation value outside the six listed cases still produces an
			// InsulationMaterial element, but an empty one, so the element is always present.
			switch (cable.InsulationMaterial)
			{
				case InsulationMaterialEnum.PVC      : { _writer.WriteElementString("InsulationMaterial", "PVC");    break; }
				case InsulationMaterialEnum.XLPE     : { _writer.WriteElementString("InsulationMaterial", "XLPE");   break; }
				case InsulationMaterialEnum.EPR      : { _writer.WriteElementString("InsulationMaterial", "EPR");    break; }
				case InsulationMaterialEnum.MI: { _writer.WriteElementString("InsulationMaterial", "MI");     break; }
				case InsulationMaterialEnum.MI_PVC: { _writer.WriteElementString("InsulationMaterial", "MI PVC"); break; }
				case InsulationMaterialEnum.LINE     : { _writer.WriteElementString("InsulationMaterial", "LINE");   break; }
				default                              : { _writer.WriteElementString("InsulationMaterial", "");       break; }
			}

			// Numbers use the invariant culture so the decimal separator is always a point;
			// "{0:#0}" rounds to a whole number and "{0:N1}" keeps one decimal, so a section of
			// 2.5 gives "2.5" and 240 gives "240.0".
			_writer.WriteElementString("RatedVoltage",                 string.Format(CultureInfo.InvariantCulture, "{0:#0}",   cable.MaxVoltageLevel));
			_writer.WriteElementString("NumberOfLiveConductors",       string.Format(CultureInfo.InvariantCulture, "{0:#0}",   cable.NoOfLiveConductors));
			_writer.WriteElementString("NumberOfCoresInCable",         string.Format(CultureInfo.InvariantCulture, "{0:#0}",   cable.NoOfLiveCoresInCable));
			_writer.WriteElementString("CrossSectionalAreaLineConductors", string.Format(CultureInfo.InvariantCulture, "{0:N1}",  cable.LineConductorCsa));
			// If the material is not AL, CU or ST, no ConductorMaterialLineConductors element is
			// written at all; the N and PE switches below behave the same way.
			switch (cable.LineConductorMaterial)
			{
				case ConductorMaterialEnum.AL: { _writer.WriteElementString("ConductorMaterialLineConductors", "AL"); break; }
				case ConductorMaterialEnum.CU: { _writer.WriteElementString("ConductorMaterialLineConductors", "CU"); break; }
				case ConductorMaterialEnum.ST: { _writer.WriteElementString("ConductorMaterialLineConductors", "ST"); break; }
			}
			_writer.WriteElementString("CrossSectionalAreaNConductor", string.Format(CultureInfo.InvariantCulture, "{0:N1}",  cable.NConductorCsa));
			switch (cable.NConductorMaterial)
			{
				case ConductorMaterialEnum.AL: { _writer.WriteElementString("ConductorMaterialNConductor", "AL"); break; }
				case ConductorMaterialEnum.CU: { _writer.WriteElementString("ConductorMaterialNConductor", "CU"); break; }
				case ConductorMaterialEnum.ST: { _writer.WriteElementString("ConductorMaterialNConductor", "ST"); break; }
			}
			_writer.WriteElementString("CrossSectionalAreaPEConductor", string.Format(CultureInfo.InvariantCulture, "{0:N1}",  cable.PEConductorCsa));
			switch (cable.PEConductorMaterial)
			{
				case ConductorMaterialEnum.AL: { _writer.WriteElementString("ConductorMaterialPEConductor", "AL"); break; }
				case ConductorMaterialEnum.CU: { _writer.WriteElementString("ConductorMaterialPEConductor", "CU"); break; }
				case ConductorMaterialEnum.ST: { _writer.WriteElementString("ConductorMaterialPEConductor", "ST"); break; }
			}
			_writer.WriteElementString("CrossSectionalAreaExternalPEConductor", string.Format(CultureInfo.InvariantCulture, "{0:N1}",  cable.ExternalPEConductorCsa));
			switch (cable.ExternalPEConductorMaterial)
			{
				// The three known materials are written by their enum name, which matches the
				// short codes used above; any other value, such as no external PE conductor, is
				// written as "." so the element is always present.
				case ConductorMaterialEnum.AL: case ConductorMaterialEnum.CU: case ConductorMaterialEnum.ST:
					{ _writer.WriteElementString("ConductorMaterialExternalPEConductor", cable.ExternalPEConductorMaterial.ToString()); break; }
				default                                                      : { _writer.WriteElementString("ConductorMaterialExternalPEConductor", "."); break; }
			}
			_writer.WriteElementString("CrossSectionalAreaArmour",         string.Format(CultureInfo.InvariantCulture, "{0:N1}",  cable.CableArmourArea));

			// Availability is looked up for the form's CableForCountry, so the same cable can be
			// reported as obsolete for one country and not for another.
			_writer.WriteElementString("ObsoleteCable",        (cable.Availability[CableForCountry]==Availability.Obsolete)  ? "1" : "0");

			//NewFeature: Subtask 1.03
			//CableType: LastModifiedDate sollte auch im Datensatz übergeben werden!
			_writer.WriteElementString("LastModifiedDate", string.Format(CultureInfo.CurrentUICulture, "{0:d}", cable.LastModified));
			//Status: geändert
			
			if (iRptNr == 63)
			{
				// Only report 63 gets the screen flag, written as "1" or "0".
				if (cable.ScreenAvailable)
				_writer.WriteElementString("CableScreen", "1");
				else 
				_writer.WriteElementString("CableScreen", "0");				
				
			}
			///////////////////////////////////////////////////////////////////
			//20210920: Tujuan = RPT REGKAB Data Kabel Liste DLL (TEMPKAB.RPT)//
			///////////////////////////////////////////////////////////////////
			if (iRptNr == 64)
			{
				// CableKind is written as its integer value only when it falls in 0 to 14;
				// anything else is written as -1, so kind 15 gives "-1".
				int typeOfCable = Convert.ToInt32(cable.CableKind);
				if (typeOfCable >= 0 && typeOfCable <= 14)
				{
					_writer.WriteElementString("TypeOfCable", typeOfCable.ToString(CultureInfo.InvariantCulture));
				}
				else
				{
					_writer.WriteElementString("TypeOfCable", "-1");
				}
				
				_writer.WriteElementString("CableTypeSpecification",                   cable.TypeDesignation);
				_writer.WriteElementString("CableDiameter",                             string.Format(CultureInfo.InvariantCulture, "{0:#0}",    cable.CableOuterDiameter));
				_writer.WriteElementString("EquivalentConductorDiameter",               string.Format(CultureInfo.InvariantCulture, "{0:#0}",    cable.ConductorEquivalentDiameter));
				_writer.WriteElementString("InsulationThickness",                       string.Format(CultureInfo.InvariantCulture, "{0:#0.00}", cable.ConductorInsulationThickness));
				_writer.WriteElementString("ConductorCentreDistance",                   string.Format(CultureInfo.InvariantCulture, "{0:#0.00}", cable.LiveConductorsCentreDistance));
				_writer.WriteElementString("DistanceToExternalPEConductor",             string.Format(CultureInfo.InvariantCulture, "{0:#0.00}", cable.ExternalPEConductorDistance));
				_writer.WriteElementString("Capacitance",                               string.Format(CultureInfo.InvariantCulture, "{0:#0.00}", cable.CableCapasitance));
				_writer.WriteElementString("CENELECcode",                               (cable.CenelecCode));
				_writer.WriteElementString("ArticleNumber",                             (cable.ArticleNumber));
				
				// For PVC insulation the flag is -1 whatever UseTablePVC says; for other
				// insulation it is 1 or 0 from UseTablePVC.
				if (cable.InsulationMaterial == InsulationMaterialEnum.PVC) 
				{ _writer.WriteElementString("UsePVCTable", "-1"); }
				else
				{
					if (cable.UseTablePVC) 
						{ _writer.WriteElementString("UsePVCTable", "1"); }
					else
						{ _writer.WriteElementString("UsePVCTable", "0"); }
				}
				
				_writer.WriteElementString("MaxServiceTemperature",                     string.Format(CultureInfo.InvariantCulture, "{0:#0}",   cable.MaxOperationalTemperature));
				_writer.WriteElementString("MaxShortCircuitTemperature",                string.Format(CultureInfo.InvariantCulture, "{0:#0}",   cable.MaxShortCircuitTemperature));
				
				_writer.WriteElementString("ConductorShaping",                          cable.ConductorShape.ToString());
				_writer.WriteElementString("ArmourDiameter",                            string.Format(CultureInfo.InvariantCulture, "{0:#0}",   cable.CableArmourDiameter));
				_writer.WriteElementString("ScreenDiameter",                            string.Format(CultureInfo.InvariantCulture, "{0:#0}",   cable.ScreenDiameter));
				_writer.WriteElementString("LineConductorG11",                          string.Format(CultureInfo.InvariantCulture, "{0:#0.00}", cable.GmdLineConductor));
				_writer.WriteElementString("NumberOfStrands",                           string.Format(CultureInfo.InvariantCulture, "{0:#0}",   cable.ConductorNumberOfStrands));
				_writer.WriteElementString("Weight",                                    string.Format(CultureInfo.InvariantCulture, "{0:#0.00}", cable.CableWeight));
				_writer.WriteElementString("Frequency",                                 string.Format(CultureInfo.InvariantCulture, "{0:#0}",   frequency));
				_writer.WriteElementString("Rpos",                                      string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", cable.Rpos));
				_writer.WriteElementString("R0N",                                       string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", cable.R0N));
				_writer.WriteElementString("R0PE",                                      string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", cable.R0PEN));
				_writer.WriteElementString("Rphph",                                     string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", cable.RLineLineConductors));
				_writer.WriteElementString("RphN",                                      string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", cable.RLineNConductors));
				_writer.WriteElementString("RphPE",                                     string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", cable.RLinePEConductors));
				_writer.WriteElementString("RPE",                                       string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", cable.RPE));
				// Reactances are derived from the cable's inductances times the form's rOmega
				// field, so each X value below is its matching L value scaled by that one factor.
				float X = cable.Lpos * rOmega;
				_writer.WriteElementString("Xpos",                                      string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", X));
				_writer.WriteElementString("X0N",                                       string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", cable.L0N * rOmega));
				_writer.WriteElementString("X0PE",                                      string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", cable.L0PEN * rOmega));
				_writer.WriteElementString("Xphph",                                     string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", cable.LLineLineConductors * rOmega));
				_writer.WriteElementString("XphN",                                      string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", cable.LLineNConductors * rOmega));
				_writer.WriteElementString("XphPE",                                     string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", cable.LLinePEConductors * rOmega));
				_writer.WriteElementString("XPE",                                       string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", cable.LPE * rOmega, CultureInfo.InvariantCulture));
			}

			_writer.WriteEndElement();
		}

		/// <summary>
		/// With the grid focused, Return acts like the select button, but only while the dialog is
		/// in select mode (bSelect).
		/// </summary>
		private void dataGridViewCables_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Return) && bSelect)
			{
				btnSelectCable_Click(sender, e);
			}
		}

		/// <summary>
		/// Moves the grid's current row to the position typed into txtFebPos; the box counts from 1
		/// and the binding source from 0, so typing 5 selects row index 4.
		/// </summary>
		private void txtFebPos_KeyUp(object sender, KeyEventArgs e)
		{
			if (txtFebPos.Text != "")
			{
				cableBindingSource.Position = txtFebPos.IntegerValue - 1;
			}
		}

		/// <summary>
		/// When only one conductor material is offered, entering the combo picks it and moves focus
		/// straight on to the phases combo.
		/// </summary>
		private void cboLedMtrl_Enter(object sender, EventArgs e)
		{
			if (cboLedMtrl.Items.Count == 1)
			{
				cboLedMtrl.SelectedIndex = 0;
				cboPhases.Focus();
			}
		}

		/// <summary>
		/// Fills the grid on the worker thread. e.Argument is the ComboBoxEnum of the combo that
		/// changed and drives which filters are reset. The worker reads the filters from the
		/// combos, queries the cables and then rebuilds the combos and the grid.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			Stopwatch stopwatch = new Stopwatch();
			stopwatch.Start();

			var worker = sender as BackgroundWorker;
			// A new cable is being entered, so no list is loaded.
			if (bNew)
			{
				return;
			}

			dataGridViewCables.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						this.dataGridViewCables.Visible = false;
					}
				)
			);

			// While loading, the close button is relabelled as cancel and the other actions are
			// disabled so the list cannot be acted on half-built.
			this.btnClose.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						this.btnClose.Text	 = FebText.GetRCString("txt_Cancel");// Abbrechen";
						this.btnClose.Image	 = FebDokCable.Properties.Resources.slett1;
					}
				)
			);
			this.btnSelectCable.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						this.btnSelectCable.Enabled = false;
					}
				)
			);
			this.btnKabelNew.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						this.btnKabelNew.Enabled = false;
					}
				)
			);
			this.btnKabelCopy.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						this.btnKabelCopy.Enabled = false;
					}
				)
			);
			this.btnKabelPrint.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						this.btnKabelPrint.Enabled = false;
					}
				)
			);
			this.btnReset.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
                        this.btnReset.Enabled = false;
					}
				)
			);
			this.btnKabelDelete.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						this.btnKabelDelete.Enabled = false;
					}
				)
			);
			// The combos form a cascade in the order manufacturer, use type, fire safety, cable
			// type, conductor material, phases; each one is cleared if the changed combo comes
			// before it, if nothing was chosen (None), or if its own text is empty. For example,
			// with UseType as the argument, fire safety, cable type, material and phases are
			// cleared while manufacturer and use type keep their values.
			this.cboManufacturer.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						if (e.Argument.Equals(ComboBoxEnum.None) ||
							string.IsNullOrEmpty(this.cboManufacturer.Text))
						{
							cboManufacturer.Text = "";
							cboManufacturer.Items.Clear();
						}
					}
				)
			);
			// Use type and fire safety only lose their text here; their items are rebuilt further
			// down only when they are visible.
			this.cboUseType.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						if (e.Argument.Equals(ComboBoxEnum.None) ||
							e.Argument.Equals(ComboBoxEnum.Manufacturer) ||
							(string.IsNullOrEmpty(this.cboUseType.Text)))
						{
							cboUseType.Text = "";
						}
					}
				)
			);
			this.cboFireSafety.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						if (e.Argument.Equals(ComboBoxEnum.None) ||
							e.Argument.Equals(ComboBoxEnum.Manufacturer) ||
							e.Argument.Equals(ComboBoxEnum.UseType) ||
							(string.IsNullOrEmpty(this.cboFireSafety.Text)))
						{
							cboFireSafety.Text = "";
						}
					}
				)
			);
			this.cboCableType.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						if (e.Argument.Equals(ComboBoxEnum.None) ||
							e.Argument.Equals(ComboBoxEnum.Manufacturer) ||
							e.Argument.Equals(ComboBoxEnum.UseType) ||
							e.Argument.Equals(ComboBoxEnum.FireSafety) ||
							(string.IsNullOrEmpty(this.cboCableType.Text)))
						{
							cboCableType.Text = "";
							cboCableType.Items.Clear();
						}
					}
				)
			);
			this.cboLedMtrl.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						if (e.Argument.Equals(ComboBoxEnum.None) ||
							e.Argument.Equals(ComboBoxEnum.Manufacturer) ||
							e.Argument.Equals(ComboBoxEnum.UseType) ||
							e.Argument.Equals(ComboBoxEnum.FireSafety) ||
							e.Argument.Equals(ComboBoxEnum.CableType) ||
							(string.IsNullOrEmpty(this.cboLedMtrl.Text)))
						{
							cboLedMtrl.Text = "";
							cboLedMtrl.Items.Clear();
						}
					}
				)
			);
			this.cboPhases.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						if (e.Argument.Equals(ComboBoxEnum.None) ||
							e.Argument.Equals(ComboBoxEnum.Manufacturer) ||
							e.Argument.Equals(ComboBoxEnum.UseType) ||
							e.Argument.Equals(ComboBoxEnum.FireSafety) ||
							e.Argument.Equals(ComboBoxEnum.CableType) ||
							e.Argument.Equals(ComboBoxEnum.ConductorMaterial) ||							
							(string.IsNullOrEmpty(this.cboPhases.Text)))
						{
							cboPhases.Text = "";
							cboPhases.Items.Clear();
						}
					}
				)
			);

			// sortableList becomes the grid's data source; locallist holds the raw query result
			// and stays empty if the query fails.
			SortableBindingList<Cable_VM> sortableList = new SortableBindingList<Cable_VM>();
			List<ICable> locallist = new List<ICable>();
			try
			{
				CriteriaBase<FE_Cable> criCable;
				CriteriaBase<FE_CableDescription>  criCableDesc;
				// GetFilterDic turns the current combo selections into criteria on the cable table
				// and, where needed, on the cable description table.
				GetFilterDic(out criCable, out criCableDesc);				
				// With a description criterion, the query requests every FE_Cable column plus the
				// description's TypeDesignation so the filter can span both tables; without one,
				// CableManager answers from cable criteria alone.
				if (criCableDesc != null)
				{
					List<FE_Cable> columns = new List<FE_Cable>();
					foreach (FE_Cable col in Enum.GetValues(typeof(FE_Cable)))
					{
						columns.Add(col);
					}
					
					locallist = CableView.FindAll(
						columns,
						new List<FE_CableDescription>() {
							FE_CableDescription.TypeDesignation},
						criCable,
						criCableDesc
					);
				}
				else
				{
					locallist = CableManager.FullFindAll(criCable);
				}
			}
			catch (Exception ex)
			{
				// A failed query is reported and loading carries on with an empty list, so the
				// grid ends up empty rather than the worker failing.
				FebMessageBox.Show(ex.Message,
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.None,
						System.Windows.Forms.MessageBoxDefaultButton.Button1);
			}

			// The bar runs from 1 to the number of cables and steps once per cable, so 40 cables
			// gives 40 steps; with no cables it is left untouched.
			if (locallist.Count > 0)
			{
				this.progressBar1.Invoke(
					new System.Windows.Forms.MethodInvoker(
						delegate()
						{
							this.progressBar1.Visible = true;
							this.progressBar1.Minimum = 1;
							this.progressBar1.Maximum = locallist.Count;
							this.progressBar1.Step =1;
							this.progressBar1.Value = 1;
						}
					)
				);
			}
			// Cancellation is checked before each cable, so a cancel leaves sortableList holding
			// only the cables already processed, and that partial list is still bound below.
			foreach (ICable cable in locallist)
			{
				//Stop the thread if it is called to stop
				if (worker.CancellationPending)
				{
					e.Cancel = true;
					break;
				}
				this.progressBar1.Invoke(
					new System.Windows.Forms.MethodInvoker(
						delegate()
						{
							this.progressBar1.PerformStep();
						}
					)
				);
				Cable_VM cbl = new Cable_VM(cable, this.CableForCountry);
				// In select mode, unless the circuit ends at a generator, each cable gets its Iz
				// computed for display. It is listed only if the Iz that _DimObj gives for its
				// line conductor section reaches the load current. Cables that fail this are
				// dropped, not shown as invalid.
				if (bSelect && !(circuitTerminationType==CircuitTerminationTypeEnum.Generator))
				{
					//aber nur Gleichwertige!
					cbl.Iz = CalculateIz(cable);

					if (this._DimObj.GetIzForCrossSectionalArea(cable.LineConductorCsa) >= loadLaying.LoadCurrent)
					{
				cbl.IzValid = true;
						sortableList.Add(cbl);
					}
				}
				else
				{
					sortableList.Add(cbl);
				}
			}

			// The combos are refilled from the filtered list, each only when it has no text, so a
			// combo the user has chosen keeps its single value while the others offer just the
			// distinct values still present.
			this.cboManufacturer.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						this.cboManufacturer.Visible = true;
						if (string.IsNullOrEmpty(this.cboManufacturer.Text))
						{
							foreach (string col in sortableList.Select(cbl => cbl.Manufacturer).Distinct())
							{
								this.cboManufacturer.Items.Add(col);
							}
						}
					}
				)
			);
			// cableTypeList is filled inside the next Invoke and read in the use type Invoke after
			// it; because Invoke waits for the UI thread, the list is complete before it is read.
			// If cable type already had text, the list stays empty and use types are not rebuilt.
			List<string> cableTypeList = new List<string>();
			this.cboCableType.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						if (string.IsNullOrEmpty(this.cboCableType.Text))
						{
							foreach (string col in sortableList.Select(cbl => cbl.CableType).Distinct())
							{
								cableTypeList.Add(col);
								this.cboCableType.Items.Add(col);
							}
						}
					}
				)
			);
			this.cboUseType.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						if (this.cboUseType.Visible &&
								(string.IsNullOrEmpty(this.cboUseType.Text)) &&
								cableTypeList.Count() > 0)
						{
							this.cboUseType.Items.Clear();
							// Looks up the descriptions of all listed cable types and records
							// which of the four usages occur among them, so each usage label is
							// added at most once and always in the same order.
							IEnumerable<ICableDescription> locdesclist = ((IReg)nrm).CableDescriptions.FindAll(
								null, null, null, null, null, false, false, false, false, null).Where(
								cd => cableTypeList.Contains(cd.TypeDesignation));

							bool bDist = false;
							bool bInst = false;
							bool bOffs = false;
							bool bShip = false;
							foreach (ICableDescription lociCable in locdesclist)
							{
								if (lociCable.CableUsage[CableUsageEnum.Distribution])
								{
									bDist = true;
								}
								if (lociCable.CableUsage[CableUsageEnum.Installation])
								{
									bInst = true;
								}
								if (lociCable.CableUsage[CableUsageEnum.Offshore])
								{
									bOffs = true;
								}
								if (lociCable.CableUsage[CableUsageEnum.Ship])
								{
									bShip = true;
								}
							}
							if (bDist)
							{
								this.cboUseType.Items.Add(FebText.GetRCString("enum_CableApplicationUsageEnum_Distribution"));
							}
							if (bInst)
							{
								this.cboUseType.Items.Add(FebText.GetRCString("enum_CableApplicationUsageEnum_Installation"));
							}
							if (bOffs)
							{
								this.cboUseType.Items.Add(FebText.GetRCString("enum_CableApplicationUsageEnum_Offshore"));
							}
							if (bShip)
							{
								this.cboUseType.Items.Add(FebText.GetRCString("enum_CableApplicationUsageEnum_Ship"));
							}
						}
					}
				)
			);
			this.cboFireSafety.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						if (this.cboFireSafety.Visible &&
							(string.IsNullOrEmpty(this.cboFireSafety.Text)))
						{
							this.cboFireSafety.Items.Clear();
							// Cables without a fire safety class are skipped, so no blank entry
							// appears.
							foreach (string col in sortableList.Select(cbl => cbl.FireSafetyMainClass).Distinct())
							{
								if (!string.IsNullOrEmpty(col))
								{
									this.cboFireSafety.Items.Add(col);
								}
							}
						}
					}
				)
			);
			this.cboLedMtrl.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						if (string.IsNullOrEmpty(this.cboLedMtrl.Text))
						{
							foreach (string col in sortableList.Select(cbl => cbl.ConductorMaterial).Distinct())
							{
								this.cboLedMtrl.Items.Add(col);
							}
						}
					}
				)
			);
			this.cboPhases.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						if (string.IsNullOrEmpty(this.cboPhases.Text))
						{
							// Phase counts are sorted before Distinct so the combo lists them in
							// ascending order, for example 1, 3, 4.
							foreach (short col in sortableList.OrderBy(cbl => cbl.NoOfLiveConductors).Select(cbl => cbl.NoOfLiveConductors).Distinct())
							{
								this.cboPhases.Items.Add(col.ToString());
							}
						}
					}
				)
			);
			this.txtFebNum.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						// This count is read before the new list is bound below, so it is taken
						// from the new list itself.
						this.txtFebNum.IntegerValue = sortableList.Count;
					}
				)
			);
			this.dataGridViewCables.Invoke(
				new System.Windows.Forms.MethodInvoker(
					delegate()
					{
						// Position is reset before the new list is attached, so the grid starts at
						// the first cable.
						this.cableBindingSource.Position = 0;
						this.cableBindingSource.DataSource = sortableList;
						this.dataGridViewCables.DataSource = this.cableBindingSource;
					}
				)
			);

			stopwatch.Stop();
		}

		#endregion // of subroutines

	}
}
