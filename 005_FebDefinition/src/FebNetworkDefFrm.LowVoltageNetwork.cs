/*
 * Connects two pages of the network definition form to their data: design criteria on page 1 and
 * the low-voltage supply on page 2. Event handlers copy edited control values into
 * PlantDesignCriteriaData, StartDistributionBoard, StartNet or LVnet. The Fill and Show methods
 * work the other way: they build combo data sources, derive missing values and set visibility from
 * the board's earthing and live conductor arrangements. FillLowVoltageNetworkSupply casts StartNet
 * into LVnet, and the page-2 handlers that use LVnet depend on that having happened. Network
 * messages reach the user through LowVoltageNetworkShowMessage while the page-2 tab holds the
 * subscription.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;


using RenroLin;


using MelmeVik;

using ElleRio;

using FebGui.WinForms;

using FebUtil.Entities;
using FebUtil.Operations;

namespace FebDefinition
{ public partial class FebNetworkDefFrm : FebDokBaseForm
	{ private void chkPg1_InAmbientTemperatureAdjusted_Click(object sender, EventArgs e)
		{ if (this.chkPg1_InAmbientTemperatureAdjusted.Checked)
			{ this.PlantDesignCriteriaData.InAmbientTemperatureAdjustment = InAmbientTemperatureAdjustmentEnum.Adjust;
			}
			else
			{ this.PlantDesignCriteriaData.InAmbientTemperatureAdjustment = InAmbientTemperatureAdjustmentEnum.NoAdjustment;
			}
		}
		
		/// <summary>
		/// The field takes a percentage and the model stores a fraction, so 80 becomes 0.8.
		/// </summary>
		private void txtPg1_MaxCableLoading_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{ this.PlantDesignCriteriaData.MaxLoadingOfCables = this.txtPg1_MaxCableLoading.DoubleValue / 100.0d;
		}
		
		/// <summary>
		/// The percentage is turned into a fraction, rounded to two decimals and stored as a factor
		/// above 1, with a floor of 1.0. For example, 12.345 gives 0.12 and then 1.12, while -10
		/// gives 0.9, which is raised to 1.0.
		/// </summary>
		private void txtPg1_IkMinFactor_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{ this.PlantDesignCriteriaData.IkMinGeneralFactor = Math.Max(Math.Round(this.txtPg1_IkMinFactor.DoubleValue / 100.0d, 2) + 1.0d, 1.0d);
		}
		
		private void chkPg1_I2LessIz_Click(object sender, EventArgs e)
		{ this.PlantDesignCriteriaData.ProtectiveDeviceI2LessIz = this.chkPg1_I2LessIz.Checked;
		}
		
		/// <summary>
		/// Builds the arrangements allowed for the start board and may replace the board's current
		/// arrangement with an allowed one. It then copies the result to a low-voltage start net
		/// and binds the combo to the list.
		/// </summary>
		private void FillLiveConductorArrangement()
		{ Dictionary<LiveConductorArrangementEnum, Boolean> dic = new Dictionary<LiveConductorArrangementEnum, Boolean>();
			// Holds LiveConductorArrangementEnumItem objects that become the combo's data source.
			ArrayList arrlist = new ArrayList();
			
			// DC earthing leaves one choice, Lp_Lm, and forces the board to it without asking.
			if (EarthingArrangement.IsDC(this.StartDistributionBoard.EarthingArrangement))
			{ arrlist.Add(new LiveConductorArrangementEnumItem(LiveConductorArrangementEnum.Lp_Lm));
				this.StartDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.Lp_Lm;
			}
			else
			{ foreach (LiveConductorArrangementEnum arrangement in Enum.GetValues(typeof(LiveConductorArrangementEnum)))
				{ dic.Add(arrangement, true);
				}
				// Lp_Lm is never offered for AC earthing. It is the only choice for DC.
				dic[LiveConductorArrangementEnum.Lp_Lm] = false;
				
				// && binds tighter than ||, so three-line forms are removed when a board with more
				// than two line conductors already has circuits, or whenever the start net is a
				// generator supply.
				if (this.StartDistributionBoard.NoOfLineConductors > 2 && this.NoOfStartDistributionBoardCircuits > 0 || this.StartNet is GeneratorSupplyNetwork)
				{ dic[LiveConductorArrangementEnum.L1_L2_L3] = false;
					dic[LiveConductorArrangementEnum.L1_L2_L3_N] = false;
					dic[LiveConductorArrangementEnum.L1_L2_L3_PEN] = false;
				}
				// The blocks below only ever clear entries and never re-enable one, so their order
				// does not change the result. IT and TN-C clear nothing: their block named only the
				// single line without N and the transformer-winding variants, which this enum lacks.
				// L1_N is removed only when a three-line-and-N board already feeds circuits that
				// use N.
				if (EarthingArrangement.IsTN_C(this.StartDistributionBoard.EarthingArrangement) || EarthingArrangement.IsTT(this.StartDistributionBoard.EarthingArrangement) || EarthingArrangement.IsImpNet(this.StartDistributionBoard.EarthingArrangement))
				{ if (LiveConductorArrangement.Is3LineAndN(this.StartDistributionBoard.LiveConductorArrangement))
					{ if (this.NoOfStartDistributionBoardCircuits > 0 && this.StartDistributionBoard.IsNconductorPresentInOutgoingCircuits)
						{ dic[LiveConductorArrangementEnum.L1_N] = false;
						}
					}
				}
				// TN-C-S keeps its three-line choices: they stand for the winding variants it offers.
				if (EarthingArrangement.IsTN_C_S(this.StartDistributionBoard.EarthingArrangement))
				{ dic[LiveConductorArrangementEnum.L1_N] = false;
				}
				// Only the entries still marked true become combo items.
				foreach (KeyValuePair<LiveConductorArrangementEnum, Boolean> dicItem in dic)
				{ if (dicItem.Value)
					{ arrlist.Add(new LiveConductorArrangementEnumItem(dicItem.Key));
					}
				}
				// The dictionary holds every enum value, so this lookup cannot miss. If the
				// current arrangement was ruled out, fall back to L1_N while that is offered.
				if (!dic[this.StartDistributionBoard.LiveConductorArrangement] && dic[LiveConductorArrangementEnum.L1_N])
				{ this.StartDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
				}
			}
			// The low-voltage network copies the board's arrangement. (Under TN-C-S only the
			// single line without N and the Yn variants, which this enum does not have, were
			// mapped to other forms.)
			if (this.StartNet is LowVoltageNetwork)
			{ ((LowVoltageNetwork)(this.StartNet)).LiveConductorArrangement = this.StartDistributionBoard.LiveConductorArrangement;
			}
			// SelectedValue is set after the data source and members are assigned, so it can be
			// matched against the new items.
			this.cboPg1_LiveConductorArrangement.DataSource = arrlist;
			this.cboPg1_LiveConductorArrangement.DisplayMember = "LiveConductorArrangementEnumText";
			this.cboPg1_LiveConductorArrangement.ValueMember = "LiveConductorArrangement";
			this.cboPg1_LiveConductorArrangement.SelectedValue = this.StartDistributionBoard.LiveConductorArrangement;
			// With a single choice, as under DC, the combo is disabled.
			this.cboPg1_LiveConductorArrangement.Enabled = this.cboPg1_LiveConductorArrangement.Items.Count > 1;
		}
		
		/// <summary>
		/// Shows the system earthing group only when the start net is not low-voltage and the
		/// earthing is neither IT nor DC. Otherwise it resets the net's earthing location to the
		/// distribution board.
		/// </summary>
		private void FillSystemEarthingLocation()
		{ this.grpPg1_SystemEarthingImpedance.Visible = !(this.StartNet is LowVoltageNetwork) && this.StartDistributionBoard.EarthingArrangement != EarthingArrangementEnum.IT
			                                                && !(this.StartDistributionBoard.EarthingArrangement == EarthingArrangementEnum.DC);
			if (this.grpPg1_SystemEarthingImpedance.Visible)
			{ ArrayList arrlist = new ArrayList();
				arrlist.Add(new SystemEarthingLocationEnumItem(SystemEarthingLocationEnum.AtDistributionBoard));
				// The second location depends on the net type: a high-voltage net offers
				// AtTransformer, and any other net offers AtGenerator.
				if (this.StartNet is HighVoltageNetwork)
				{ arrlist.Add(new SystemEarthingLocationEnumItem(SystemEarthingLocationEnum.AtTransformer));
				}
				else
				{ arrlist.Add(new SystemEarthingLocationEnumItem(SystemEarthingLocationEnum.AtGenerator));
				}
				
				this.cboPg1_SystemEarthingImpedanceLocation.DataSource = arrlist;
				this.cboPg1_SystemEarthingImpedanceLocation.DisplayMember = "SystemEarthingLocationText";
				this.cboPg1_SystemEarthingImpedanceLocation.ValueMember = "SystemEarthingLocation";
				this.cboPg1_SystemEarthingImpedanceLocation.SelectedValue = this.StartNet.SystemEarthingLocation;
				
				// The R and X fields and their labels are filled and shown only for
				// impedance-earthed arrangements.
				Boolean showImpedances = false;
				if (EarthingArrangement.IsImpNet(this.StartDistributionBoard.EarthingArrangement))
				{ showImpedances = true;
					this.txtPg1_SystemEarthingImpedanceR.DoubleValue = this.StartNet.SystemEarthingResistance;
					this.txtPg1_SystemEarthingImpedanceX.DoubleValue = this.StartNet.SystemEarthingReactance;
				}
				this.txtPg1_SystemEarthingImpedanceR.Visible = showImpedances;
				this.lblPg1_SystemEarthingImpedanceR.Visible = showImpedances;
				this.lblPg1_SystemEarthingImpedanceR_Unit.Visible = showImpedances;
				this.txtPg1_SystemEarthingImpedanceX.Visible = showImpedances;
				this.lblPg1_SystemEarthingImpedanceX.Visible = showImpedances;
				this.lblPg1_SystemEarthingImpedanceX_Unit.Visible = showImpedances;
				
			}
			else
			{ this.StartNet.SystemEarthingLocation = SystemEarthingLocationEnum.AtDistributionBoard;
			}
		}
		
		/// <summary>
		/// Either current or power is the input, and the other is derived from it: Sn = factor * Ib
		/// * Un / 1000, or Ib = 1000 * Sn / (factor * Un). For example, a factor of 1.732 with Un =
		/// 400 and Ib = 100 gives 69.28 before GetAdjustedValue is applied.
		/// </summary>
		private void ShowIbPnSn()
		{ Double noOfLconductorsFactor = FebMath.GetNoOfLiveConductorsFactor(this.StartDistributionBoard.LiveConductorArrangement, this.StartDistributionBoard);
			
			this.txtPg1_Un.DoubleValue = this.StartDistributionBoard.Un;
			
			if (this.StartDistributionBoard.PdefinedByI)
			{ this.StartDistributionBoard.Sn = FebMath.GetAdjustedValue(noOfLconductorsFactor * this.StartDistributionBoard.Ib * this.StartDistributionBoard.Un / 1000.0d);
				// Fewer decimals are allowed as the value grows: 5 gives 3, 50 gives 2, 500 gives
				// 1, and 5000 also gives 1 because the log is capped at 2. A value of 0.5
				// truncates its log to 0 and so gets 3.
				this.txtPg1_Pn.MaxNumberOfDesimals = 3 - Math.Min(2, Math.Max(0, (Int32)Math.Log10(this.StartDistributionBoard.Pn)));
				this.txtPg1_Pn.DoubleValue = this.StartDistributionBoard.Pn;
				this.txtPg1_Sn.MaxNumberOfDesimals = 3 - Math.Min(2, Math.Max(0, (Int32)Math.Log10(this.StartDistributionBoard.Sn)));
				this.txtPg1_Sn.DoubleValue = this.StartDistributionBoard.Sn;
			}
			else
			{ this.txtPg1_Pn.MaxNumberOfDesimals = 3 - Math.Min(2, Math.Max(0, (Int32)Math.Log10(this.StartDistributionBoard.Pn)));
				this.txtPg1_Pn.DoubleValue = this.StartDistributionBoard.Pn;
				this.txtPg1_Sn.MaxNumberOfDesimals = 3 - Math.Min(2, Math.Max(0, (Int32)Math.Log10(this.StartDistributionBoard.Sn)));
				this.txtPg1_Sn.DoubleValue = this.StartDistributionBoard.Sn;
				// In this branch Sn is the input and Ib is recomputed, then shown.
				this.StartDistributionBoard.Ib = FebMath.GetAdjustedValue(1000.0d * this.StartDistributionBoard.Sn / (noOfLconductorsFactor * this.StartDistributionBoard.Un));
				this.txtPg1_Ib.DoubleValue = this.StartDistributionBoard.Ib;
			}
			
			// DC has no power factor or apparent power, so those fields and their labels are
			// hidden.
			this.txtPg1_Cosphi.Visible = !EarthingArrangement.IsDC(this.StartDistributionBoard.EarthingArrangement);
			this.lblPg1_Cosphi.Visible = !EarthingArrangement.IsDC(this.StartDistributionBoard.EarthingArrangement);
			this.lblPg1_Cosphi_Phi.Visible = !EarthingArrangement.IsDC(this.StartDistributionBoard.EarthingArrangement);
			this.txtPg1_Sn.Visible = !EarthingArrangement.IsDC(this.StartDistributionBoard.EarthingArrangement);
			this.lblPg1_Sn.Visible = !EarthingArrangement.IsDC(this.StartDistributionBoard.EarthingArrangement);
			this.lblPg1_Sn_Unit.Visible = !EarthingArrangement.IsDC(this.StartDistributionBoard.EarthingArrangement);
		}
		
		/// <summary>
		/// Shows the low-voltage supply page: it picks fault types and visible rows from the
		/// earthing and live conductor arrangement, then fills the earth-fault, RCD and provenance
		/// fields.
		/// </summary>
		private void FillLowVoltageNetworkSupply()
		{ LVnet = (LowVoltageNetwork)this.StartNet;
			
			// Each of the three impedance controls receives the network and references to all
			// three controls, itself included.
			lowVoltageIkZ_L.LVnet = LVnet;
			lowVoltageIkZ_L.LxyzControl = this.lowVoltageIkZ_L;
			lowVoltageIkZ_L.LxNControl = this.lowVoltageIkZ_N;
			lowVoltageIkZ_L.LxPEControl = this.lowVoltageIkZ_PE;
			lowVoltageIkZ_N.LVnet = LVnet;
			lowVoltageIkZ_N.LxyzControl = this.lowVoltageIkZ_L;
			lowVoltageIkZ_N.LxNControl = this.lowVoltageIkZ_N;
			lowVoltageIkZ_N.LxPEControl = this.lowVoltageIkZ_PE;
			lowVoltageIkZ_PE.LVnet = LVnet;
			lowVoltageIkZ_PE.LxyzControl = this.lowVoltageIkZ_L;
			lowVoltageIkZ_PE.LxNControl = this.lowVoltageIkZ_N;
			lowVoltageIkZ_PE.LxPEControl = this.lowVoltageIkZ_PE;
			
			// All earthing groups are hidden first, and the switch shows at most one of them.
			grpPg2_ITEarthing.Visible = false;
			grpPg2_TTEarthing.Visible = false;
			grpPg2_EarthingTN.Visible = false;
			
			// By default the L and PE rows are shown and N is hidden; each case overrides only
			// what differs.
			Boolean showL = true;
			Boolean showN = false;
			Boolean showPE = true;
			switch (LVnet.SystemEarthingArrangement)
			{ case EarthingArrangementEnum.IT:
					showPE = false;
					// IT has no PE row; the L fault type is three-phase or two-phase depending on
					// the line count.
					if (LiveConductorArrangement.Is3Line(LVnet.LiveConductorArrangement))
					{ lowVoltageIkZ_L.FaultType = FaultTypeEnum.Lxyz;
					}
					else
					{ lowVoltageIkZ_L.FaultType = FaultTypeEnum.Lxy;
					}
					
					grpPg2_ITEarthing.Visible = true;
					break;
				case EarthingArrangementEnum.TT:
					showPE = false;
					// If the arrangement is neither three-line nor two-line, the L fault type
					// keeps its previous value.
					if (LiveConductorArrangement.Is3Line(LVnet.LiveConductorArrangement))
					{ lowVoltageIkZ_L.FaultType = FaultTypeEnum.Lxyz;
					}
					else if (LiveConductorArrangement.Is2Line(LVnet.LiveConductorArrangement))
					{ lowVoltageIkZ_L.FaultType = FaultTypeEnum.Lxy;
					}
					
					// The N row appears only for arrangements with N, using the three-phase-to-N
					// or line-to-N fault type.
					if (LiveConductorArrangement.IsWithN(LVnet.LiveConductorArrangement))
					{ showN = true;
						if (LiveConductorArrangement.Is3Line(LVnet.LiveConductorArrangement))
						{ lowVoltageIkZ_N.FaultType = FaultTypeEnum.LxyzN;
						}
						else
						{ lowVoltageIkZ_N.FaultType = FaultTypeEnum.LxN;
						}
					}
					
					grpPg2_TTEarthing.Visible = true;
					break;
				// TN-C and TN-C-S share the same handling. A single-line arrangement hides the L
				// row and keeps only PE.
				case EarthingArrangementEnum.TN_C:
				case EarthingArrangementEnum.TN_C_S:
					if (LiveConductorArrangement.Is3Line(LVnet.LiveConductorArrangement))
					{ lowVoltageIkZ_L.FaultType = FaultTypeEnum.Lxyz;
						lowVoltageIkZ_PE.FaultType = FaultTypeEnum.LxyzPE;
					}
					else if (LiveConductorArrangement.Is2Line(LVnet.LiveConductorArrangement))
					{ lowVoltageIkZ_L.FaultType = FaultTypeEnum.Lxy;
						lowVoltageIkZ_PE.FaultType = FaultTypeEnum.LxPE;
					}
					else
					{ lowVoltageIkZ_PE.FaultType = FaultTypeEnum.LxPE;
						showL = false;
					}
					
					// The TN group is shown only under the DK_IEC60364 design basis.
					grpPg2_EarthingTN.Visible = this.StartDistributionBoard.DesignBasis == DesignBasisEnum.DK_IEC60364;
					break;
				case EarthingArrangementEnum.TN_S:
					showN = true;
					// Is3LineAndN is tested before Is3Line, so a three-line arrangement with N
					// keeps N shown. The plain three-line branch below hides it.
					if (LiveConductorArrangement.Is3LineAndN(LVnet.LiveConductorArrangement))
					{ lowVoltageIkZ_L.FaultType = FaultTypeEnum.Lxyz;
						lowVoltageIkZ_N.FaultType = FaultTypeEnum.LxyzN;
						lowVoltageIkZ_PE.FaultType = FaultTypeEnum.LxyzPE;
					}
					else if (LiveConductorArrangement.Is3Line(LVnet.LiveConductorArrangement))
					{ lowVoltageIkZ_L.FaultType = FaultTypeEnum.Lxyz;
						lowVoltageIkZ_N.FaultType = FaultTypeEnum.LxyzN;
						lowVoltageIkZ_PE.FaultType = FaultTypeEnum.LxyzPE;
						showN = false;
					}
					else if (LiveConductorArrangement.Is2Line(LVnet.LiveConductorArrangement))
					{ lowVoltageIkZ_L.FaultType = FaultTypeEnum.Lxy;
						lowVoltageIkZ_N.FaultType = FaultTypeEnum.LxN;
						lowVoltageIkZ_PE.FaultType = FaultTypeEnum.LxPE;
					}
					else
					{ lowVoltageIkZ_N.FaultType = FaultTypeEnum.LxN;
						lowVoltageIkZ_PE.FaultType = FaultTypeEnum.LxPE;
						showL = false;
					}
					
					grpPg2_EarthingTN.Visible = this.StartDistributionBoard.DesignBasis == DesignBasisEnum.DK_IEC60364;
					break;
				// DC shows only the L row, with a two-line fault type.
				case EarthingArrangementEnum.DC:
					lowVoltageIkZ_L.FaultType = FaultTypeEnum.Lxy;
					showN = false;
					showPE = false;
					break;
			}
			
			lowVoltageIkZ_L.Visible = showL;
			lowVoltageIkZ_N.Visible = showN;
			lowVoltageIkZ_PE.Visible = showPE;
			
			// ShowData is called before ShowImpedances is applied to each control.
			lowVoltageIkZ_L.ShowData();
			lowVoltageIkZ_N.ShowData();
			lowVoltageIkZ_PE.ShowData();
			
			lowVoltageIkZ_L.ShowImpedances = this._ShowImpedances;
			lowVoltageIkZ_N.ShowImpedances = this._ShowImpedances;
			lowVoltageIkZ_PE.ShowImpedances = this._ShowImpedances;
			
			
			this.txtPg2_ITEarthFaultMax.DoubleValue = LVnet.IdesignEarthFaultMax;
			// The minimum field's upper limit is tied to the current maximum before the minimum
			// value is written.
			this.txtPg2_ITEarthFaultMin.MaxDoubleValue = LVnet.IdesignEarthFaultMax;
			this.txtPg2_ITEarthFaultMin.DoubleValue = LVnet.IdesignEarthFaultMin;
			
			// The RA limit is floor(50000 / InRcdInNetMax), so 300 gives 166. When there is no RCD
			// value, both fields show "---".
			if (this.InRcdInNetMax > 0.0d)
			{ this.txtPg2_ITRcdInMax.StringValue = ExtendedMethods.ToString(this.InRcdInNetMax, 0, null);
				this.txtPg2_TTRaMax.StringValue = ExtendedMethods.ToString(Math.Floor(50000.0d / this.InRcdInNetMax), 0, null);
			}
			else
			{ this.txtPg2_ITRcdInMax.StringValue = "---";
				this.txtPg2_TTRaMax.StringValue = "---";
			}
			// The TT RCD field mirrors the IT one, including the "---" case.
			this.txtPg2_TTRcdInMax.StringValue = this.txtPg2_ITRcdInMax.StringValue;
			
			// LVnet and StartNet are the same object here. A maximum of 500 gives 50000 / 500 =
			// 100, formatted with no decimals.
			if (LVnet.IdesignEarthFaultMax > 0.0d)
			{ this.txtPg2_ITRaMax.StringValue = ExtendedMethods.ToString(50000.0d / this.StartNet.IdesignEarthFaultMax, 0, null);
			}
			else
			{ this.txtPg2_ITRaMax.StringValue = "---";
			}
			
			this.txtPg2_DataProvidedBy.StringValue = LVnet.DefinedReference;
			this.txtPg2_LowVoltageSupplyComments.StringValue = LVnet.Description;
			// With no stored date, the picker shows the current time but is unchecked, and
			// DateDefined stays null.
			if (LVnet.DateDefined != null)
			{ this.dtpPg2_DataProvidedOn.Value = LVnet.DateDefined.Value;
			}
			else
			{ this.dtpPg2_DataProvidedOn.Value = DateTime.Now;
				this.dtpPg2_DataProvidedOn.Checked = false;
				this.LVnet.DateDefined = null;
			}
			
			// The approve button appears only for data that is not yet approved and that
			// DataCanBeAccepted allows.
			this.btnPg2_ApproveData.Visible = (!LVnet.DataDefined && LVnet.DataCanBeAccepted());
			
			
			this.btnUpstreamNet.TabIndex = 304;
			this.btnStartDistributor.TabIndex = 300;
		}
		
		/// <summary>
		/// One toggle switches the impedance display on all three controls together.
		/// </summary>
		private void btnPg2_AdvanceViewing_Click(object sender, EventArgs e)
		{ this._ShowImpedances = !this._ShowImpedances;
			this.lowVoltageIkZ_L.ShowImpedances = this._ShowImpedances;
			this.lowVoltageIkZ_N.ShowImpedances = this._ShowImpedances;
			this.lowVoltageIkZ_PE.ShowImpedances = this._ShowImpedances;
			
		}
		
		/// <summary>
		/// Reloads the network's default data, then refreshes all three controls.
		/// </summary>
		private void btnPg2_RestoreDefaultValues_Click(object sender, EventArgs e)
		{ LVnet.RetrieveDefaultData();
			
			this.lowVoltageIkZ_L.ShowData();
			this.lowVoltageIkZ_N.ShowData();
			this.lowVoltageIkZ_PE.ShowData();
		}
		
		/// <summary>
		/// SendEvents is off while the twelve short-circuit currents and cosphi values are zeroed,
		/// and it is turned back on at the end.
		/// </summary>
		private void btnPg2_ClearData_Click(object sender, EventArgs e)
		{ LVnet.SendEvents = false;
			LVnet.Ik3pMax = 0.0d;
			LVnet.Ik1pMax = 0.0d;
			LVnet.Ij1pMax = 0.0d;
			
			LVnet.Ik2pMin = 0.0d;
			LVnet.Ik1pMin = 0.0d;
			LVnet.Ij1pMin = 0.0d;
			
			LVnet.CosphiIk3pMax = 0.0d;
			LVnet.CosphiIk1pMax = 0.0d;
			LVnet.CosphiIj1pMax = 0.0d;
			
			LVnet.CosphiIk2pMin = 0.0d;
			LVnet.CosphiIk1pMin = 0.0d;
			LVnet.CosphiIj1pMin = 0.0d;
			
			this.lowVoltageIkZ_L.ShowData();
			this.lowVoltageIkZ_N.ShowData();
			this.lowVoltageIkZ_PE.ShowData();
			
			// Removing the handler before adding it keeps this step from adding a second copy when
			// the tab has already subscribed.
			LVnet.LowVoltageNetworkShowMessage -= this.LowVoltageNetworkShowMessage;
			LVnet.LowVoltageNetworkShowMessage += this.LowVoltageNetworkShowMessage;
			LVnet.SendEvents = true;
			
			// After clearing, the approve button is shown without checking DataCanBeAccepted.
			this.btnPg2_ApproveData.Visible = true;
		}
		
		private void btnPg2_ApproveData_Click(object sender, EventArgs e)
		{ this.StartNet.DataDefined = true;
			this.btnPg2_ApproveData.Visible = false;
		}
		
		private void dtpPg2_DataProvidedOn_ValueChanged(object sender, EventArgs e)
		{ this.StartNet.DateDefined = this.dtpPg2_DataProvidedOn.Value;
		}
		
		private void txtPg2_DataProvidedBy_Validated(object sender, EventArgs e)
		{ this.StartNet.DefinedReference = this.txtPg2_DataProvidedBy.StringValue;
		}
		
		private void txtPg2_LowVoltageSupplyComments_Validated(object sender, EventArgs e)
		{ this.StartNet.Description = this.txtPg2_LowVoltageSupplyComments.StringValue;
		}
		
		/// <summary>
		/// Raising or lowering the maximum also caps the minimum. For example, a maximum of 400
		/// with a minimum of 500 pulls the minimum down to 400 and updates its field.
		/// </summary>
		private void txtPg2_ITEarthFaultMax_Validated(object sender, EventArgs e)
		{ this.StartNet.IdesignEarthFaultMax = this.txtPg2_ITEarthFaultMax.DoubleValue;
			
			this.txtPg2_ITEarthFaultMin.MaxDoubleValue = this.StartNet.IdesignEarthFaultMax;
			if (this.StartNet.IdesignEarthFaultMax < this.StartNet.IdesignEarthFaultMin)
			{ this.StartNet.IdesignEarthFaultMin = this.StartNet.IdesignEarthFaultMax;
				this.txtPg2_ITEarthFaultMin.DoubleValue = this.StartNet.IdesignEarthFaultMin;
			}
			
			if (this.StartNet.IdesignEarthFaultMax > 0.0d)
			{ this.txtPg2_ITRaMax.StringValue = ExtendedMethods.ToString(50000.0d / this.StartNet.IdesignEarthFaultMax, 0, null);
			}
			else
			{ this.txtPg2_ITRaMax.StringValue = "---";
			}
		}
		
		/// <summary>
		/// Refreshes the limit on entry, since the maximum may have changed since the last fill.
		/// </summary>
		private void txtPg2_ITEarthFaultMin_Enter(object sender, EventArgs e)
		{ this.txtPg2_ITEarthFaultMin.MaxDoubleValue = this.StartNet.IdesignEarthFaultMax;
		}
		
		private void txtPg2_ITEarthFaultMin_Validated(object sender, EventArgs e)
		{ this.StartNet.IdesignEarthFaultMin = this.txtPg2_ITEarthFaultMin.DoubleValue;
		}
		
		private void txtPg2_RcpcTN_Validated(object sender, EventArgs e)
		{ this.LVnet.RPEuc = this.txtPg2_RcpcTN.DoubleValue;
		}
		
		private void txtPg2_XcpcTN_Validated(object sender, EventArgs e)
		{ this.LVnet.XPEuc = this.txtPg2_XcpcTN.DoubleValue;
		}
		
		/// <summary>
		/// Subscribes when the tab is entered. The Leave handler unsubscribes, so messages appear
		/// only while the page is active.
		/// </summary>
		private void tabPg2_LowVoltageNet_Enter(object sender, EventArgs e)
		{ this.LVnet.SendEvents = true;
			this.LVnet.LowVoltageNetworkShowMessage += this.LowVoltageNetworkShowMessage;
		}
		
		private void tabPg2_LowVoltageNet_Leave(object sender, EventArgs e)
		{ this.LVnet.LowVoltageNetworkShowMessage -= this.LowVoltageNetworkShowMessage;
		}
		
		/// <summary>
		/// Events with a null or empty resource id are ignored, and any other id is shown in an OK
		/// message box.
		/// </summary>
		private void LowVoltageNetworkShowMessage(Object sender, LowVoltageNetworkShowMessageEventArgs e)
		{ if (!string.IsNullOrEmpty(e.MessageResourceId))
			{ FebMessageBox.ShowTxtId(e.MessageResourceId, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
			}
		}
	}
}
