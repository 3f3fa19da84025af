/*
 * Event handlers for the first page of the network definition form. They copy edits from the
 * controls into the start distribution board, the start network and the plant design criteria, and
 * keep values that depend on each other in step. A change of earthing arrangement is the main
 * path: it sets the reference voltage, the rated voltage Un and the live conductor arrangement,
 * shows or hides supply pictures and fields, and may reset the network data. Handlers that change
 * load values call ShowIbPnSn afterwards. Changes that affect the network clear
 * StartNet.DataDefined and _DataDialogShown together.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using FebGui;
using FebGui.WinForms;
using MelmeVik;
using FebUtil.Entities;
using FebUtil.Operations;

namespace FebDefinition
	{
	public partial class FebNetworkDefFrm : FebDokBaseForm
		{
		#region All about the controls of the distribution board

		private void cboPg1_EarthingArrangement_SelectionChangeCommitted(object sender, EventArgs e)
			{
			// The previous arrangement is kept so that the reset further down runs only when the
			// selection really changed.
			EarthingArrangementEnum oldearth = StartDistributionBoard.EarthingArrangement;
			StartDistributionBoard.EarthingArrangement = (EarthingArrangementEnum)cboPg1_EarthingArrangement.SelectedValue;
			// An impedance-earthed network has no system arrangement of its own here, so the
			// network is given TN_C_S instead.
			if (StartDistributionBoard.EarthingArrangement == EarthingArrangementEnum.IMP_NET)
				{
				this.StartNet.SystemEarthingArrangement = EarthingArrangementEnum.TN_C_S;
				}
			else
				{
				this.StartNet.SystemEarthingArrangement = StartDistributionBoard.EarthingArrangement;
				}

			switch (StartDistributionBoard.EarthingArrangement)
				{
				// DC forces a fixed 24 V two-conductor board with no earth electrode and no
				// equipotential bonding.
				case EarthingArrangementEnum.DC:
					StartDistributionBoard.SystemReferenceVoltage = 24;
					StartDistributionBoard.Un = StartDistributionBoard.SystemReferenceVoltage;
					StartDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.Lp_Lm;
					StartDistributionBoard.NoOfLineConductors = 2;
					StartDistributionBoard.EarthElectrode = EarthElectrodeEnum.NoElectrode;
					StartDistributionBoard.EquipotentialBonding = false;

					// A DC start needs a low-voltage network, so any other network type is
					// replaced by a new LowVoltageNetwork.
					if (StartNet is LowVoltageNetwork == false)
						{
						StartNet = new LowVoltageNetwork();
						}
					// This runs after the possible replacement, so a newly created network also
					// receives the 24 V system voltage.
					this.StartNet.SystemVoltage = StartDistributionBoard.SystemReferenceVoltage;

					pictLowVoltageSupply.Image = Properties.Resources.LVsupply_Selected;
					pictGeneratorSupply.Image = Properties.Resources.GENsupply_NotSelected;
					pictHighVoltageSupply.Image = Properties.Resources.HVsupply_NotSelected;
					break;
				case EarthingArrangementEnum.IT:
					StartDistributionBoard.SystemReferenceVoltage = 230;
					StartDistributionBoard.Un = StartDistributionBoard.SystemReferenceVoltage;
					this.StartNet.SystemVoltage = StartDistributionBoard.SystemReferenceVoltage;
					if (this.StartNet is LowVoltageNetwork)
						{
						((LowVoltageNetwork)StartNet).LiveConductorArrangement = StartDistributionBoard.LiveConductorArrangement;
						}
					break;
				case EarthingArrangementEnum.TN_C:
				case EarthingArrangementEnum.TN_C_S:
				case EarthingArrangementEnum.IMP_NET:
				case EarthingArrangementEnum.TN_S:
					// All TN variants and IMP_NET use a 400 V line-to-line reference.
					StartDistributionBoard.SystemReferenceVoltage = 400;
					// A two-conductor arrangement left over from DC is replaced: TN-C gets
					// L1_L2_L3_N and the other TN variants get L1_L2_L3.
					if (StartDistributionBoard.LiveConductorArrangement == LiveConductorArrangementEnum.Lp_Lm)
						{
						if (EarthingArrangement.IsTN_C(StartDistributionBoard.EarthingArrangement))
							{
							StartDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
							}
						else
							{
							StartDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
							}
						}
					// With a neutral present, Un is the line-to-neutral value derived from the 400
					// V reference; otherwise Un equals the reference.
					if (LiveConductorArrangement.IsLineAndN(StartDistributionBoard.LiveConductorArrangement))
						{
						StartDistributionBoard.Un = FebMath.LineLineToLineNeutralRatedVoltage(StartDistributionBoard.SystemReferenceVoltage);
						}
					else
						{
						StartDistributionBoard.Un = StartDistributionBoard.SystemReferenceVoltage;
						}
					this.StartNet.SystemVoltage = StartDistributionBoard.SystemReferenceVoltage;
					if (this.StartNet is LowVoltageNetwork)
						{
						// For TN-C-S the network's arrangement differs from the board's only for
						// L1_L2_L3, which becomes L1_L2_L3_N. PEN, N and any other arrangement are
						// copied unchanged.
						if (EarthingArrangement.IsTN_C_S(StartDistributionBoard.EarthingArrangement))
							{
							if (StartDistributionBoard.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3)
								{
								((LowVoltageNetwork)StartNet).LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
								}
							else if (StartDistributionBoard.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_PEN)
								{
								((LowVoltageNetwork)StartNet).LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_PEN;
								}
							else if (StartDistributionBoard.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N)
								{
								((LowVoltageNetwork)StartNet).LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
								}
							else if (StartDistributionBoard.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3)
								{
								((LowVoltageNetwork)StartNet).LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
								}
							else
								{
								((LowVoltageNetwork)StartNet).LiveConductorArrangement = StartDistributionBoard.LiveConductorArrangement;
								}
							}
						else
							{
							((LowVoltageNetwork)StartNet).LiveConductorArrangement = StartDistributionBoard.LiveConductorArrangement;
							}
						}
					break;
				case EarthingArrangementEnum.TT:
					// TT uses 230 V when the design basis is Norwegian and 400 V otherwise.
					if (DesignBasis.IsNorway(StartDistributionBoard.DesignBasis))
						{
						StartDistributionBoard.SystemReferenceVoltage = 230;
						}
					else
						{
						StartDistributionBoard.SystemReferenceVoltage = 400;
						}

					if (LiveConductorArrangement.IsLineAndN(StartDistributionBoard.LiveConductorArrangement))
						{
						// The line-to-neutral value is rounded down to whole volts, unlike the TN
						// branch, which calls FebMath for it.
						StartDistributionBoard.Un = Math.Floor(StartDistributionBoard.SystemReferenceVoltage / FebMath.SQR3);
						}
					else
						{
						StartDistributionBoard.Un = StartDistributionBoard.SystemReferenceVoltage;
						}
					this.StartNet.SystemVoltage = StartDistributionBoard.SystemReferenceVoltage;
					if (this.StartNet is LowVoltageNetwork)
						{
						((LowVoltageNetwork)StartNet).LiveConductorArrangement = StartDistributionBoard.LiveConductorArrangement;
						}

					break;
				}

			// The generator supply is offered only for AC and only when the generator licence
			// option is set. The high-voltage supply is offered only for AC, and the low-voltage
			// supply is hidden for IMP_NET.
			pictGeneratorSupply.Visible = EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement) == false && FebLicenseInfo.OptionGenerator;
			pictHighVoltageSupply.Visible = EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement) == false;
			pictLowVoltageSupply.Visible = EarthingArrangement.IsImpNet(StartDistributionBoard.EarthingArrangement) == false;

			// The network data is reset only on a real change of arrangement while the start
			// network is low-voltage.
			if ((StartDistributionBoard.EarthingArrangement != oldearth) && (StartNet is LowVoltageNetwork))
				{
				// IMP_NET switches to a high-voltage supply through the picture's click handler.
				// The early return also skips the combo refills and visibility updates below.
				if (EarthingArrangement.IsImpNet(StartDistributionBoard.EarthingArrangement))
					{
					this.pictHighVoltageSupply_Click(null, null);

					return;
					}

				// Marks the network data as undefined and clears the dialog flag, as the other
				// network-changing handlers do.
				StartNet.DataDefined = false;
				_DataDialogShown = false;
				// A new arrangement that differs from DefaultEarthingArrangement loads FebDok
				// default values. Going back to the default arrangement retrieves the stored
				// default data instead.
				if (DefaultEarthingArrangement != StartDistributionBoard.EarthingArrangement)
					{
					((LowVoltageNetwork)StartNet).SetFebDokDefaultValues();
					}
				else
					{
					((LowVoltageNetwork)StartNet).RetrieveDefaultData();
					}
				if (EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement))
					{
					FebMessageBox.ShowTxtId("IDS_MSG_DC_VERN");
					}
				}

			// The location and conductor combos are refilled because their valid choices depend on
			// the arrangement just set.
			FillSystemEarthingLocation();
			FillLiveConductorArrangement();

			// The high-voltage board, when present, mirrors the start board's earthing
			// arrangement.
			if (HighVoltageDistributionBoard != null)
				{
				HighVoltageDistributionBoard.EarthingArrangement = StartDistributionBoard.EarthingArrangement;
				}

			ShowIbPnSn();
			chkPg1_EarthElectrode.Visible = EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement) == false;
			// The electrode type is shown only when an electrode is checked and the supply is not
			// DC.
			cboPg1_EarthElectrodeType.Visible = chkPg1_EarthElectrode.Checked && EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement) == false;
			chkPg1_EquipotentialBonding.Visible = EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement) == false;

			txtPg1_Frequency.Visible = EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement) == false;
			lblPg1_Frequency.Visible = EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement) == false;
			lblPg1_Frequency_Unit.Visible = EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement) == false;
			}

		private void cboPg1_LiveConductorArrangement_SelectionChangeCommitted(object sender, EventArgs e)
			{
			// The comparison must come before the assignment below; afterwards the old value would
			// be lost and the change could not be detected.
			if ((StartDistributionBoard.LiveConductorArrangement != (LiveConductorArrangementEnum)this.cboPg1_LiveConductorArrangement.SelectedValue) &&
				(StartNet is LowVoltageNetwork))
				{
				StartNet.DataDefined = false;
				_DataDialogShown = false;
				}

			StartDistributionBoard.LiveConductorArrangement = (LiveConductorArrangementEnum)cboPg1_LiveConductorArrangement.SelectedValue;
			// This runs the other way from the earthing handler: Un stays fixed and the reference
			// voltage is derived from it. With a neutral it is the line-to-line equivalent of Un;
			// without one it equals Un.
			if (LiveConductorArrangement.IsLineAndN(StartDistributionBoard.LiveConductorArrangement))
				{
				StartDistributionBoard.SystemReferenceVoltage = FebMath.LineNeutralToLineLineRatedVoltage(StartDistributionBoard.Un);
				}
			else
				{
				StartDistributionBoard.SystemReferenceVoltage = StartDistributionBoard.Un;
				}

			if (StartNet is LowVoltageNetwork)
				{
				this.StartNet.SystemVoltage = StartDistributionBoard.SystemReferenceVoltage;
				// The same TN-C-S mapping as in the earthing handler: only L1_L2_L3 becomes
				// L1_L2_L3_N on the network.
				if (EarthingArrangement.IsTN_C_S(StartDistributionBoard.EarthingArrangement))
					{
					if (StartDistributionBoard.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3)
						{
						((LowVoltageNetwork)StartNet).LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
						}
					else if (StartDistributionBoard.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_PEN)
						{
						((LowVoltageNetwork)StartNet).LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_PEN;
						}
					else if (StartDistributionBoard.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N)
						{
						((LowVoltageNetwork)StartNet).LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
						}
					else if (StartDistributionBoard.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3)
						{
						((LowVoltageNetwork)StartNet).LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
						}
					else
						{
						((LowVoltageNetwork)StartNet).LiveConductorArrangement = StartDistributionBoard.LiveConductorArrangement;
						}
					}
				else
					{
					((LowVoltageNetwork)StartNet).LiveConductorArrangement = StartDistributionBoard.LiveConductorArrangement;
					}
				}

			// Three-line arrangements give three line conductors and all others give two.
			if (LiveConductorArrangement.Is3Line(StartDistributionBoard.LiveConductorArrangement))
				{
				StartDistributionBoard.NoOfLineConductors = 3;
				}
			else
				{
				StartDistributionBoard.NoOfLineConductors = 2;
				}

			ShowIbPnSn();
			}

		private void cboPg1_Operation_SelectionChangeCommitted(object sender, EventArgs e)
			{
			StartDistributionBoard.DistributionBoardOperation = (DistributionBoardOperationEnum)cboPg1_Operation.SelectedValue;
			// Any operation other than Skilled caps the current at 250. For example, Ib 400
			// becomes 250, and the text box also rejects higher entries. Switching back to Skilled
			// only raises the limit to 100000; it does not restore an earlier Ib.
			if (StartDistributionBoard.DistributionBoardOperation != DistributionBoardOperationEnum.Skilled)
				{
				StartDistributionBoard.Ib = Math.Min(250, StartDistributionBoard.Ib);
				txtPg1_Ib.MaxDoubleValue = 250;
				ShowIbPnSn();
				}
			else
				{
				txtPg1_Ib.MaxDoubleValue = 100000;
				}
			}

		private void txtPg1_Temperature_Validated(object sender, EventArgs e)
			{
			StartDistributionBoard.AmbientTemperature = txtPg1_Temperature.DoubleValue;
			}

		private void txtPg1_Ib_Validated(object sender, EventArgs e)
			{
			// Nothing is written when the value is unchanged, so leaving the field without editing
			// keeps the current PdefinedByI flag.
			if (txtPg1_Ib.DoubleValue != StartDistributionBoard.Ib)
				{
				StartDistributionBoard.Ib = txtPg1_Ib.DoubleValue;
				StartDistributionBoard.PdefinedByI = true;

				ShowIbPnSn();
				}
			}

		private void txtPg1_Cosphi_Validated(object sender, EventArgs e)
			{
			if (txtPg1_Cosphi.DoubleValue != StartDistributionBoard.CosPhi)
				{
				StartDistributionBoard.CosPhi = txtPg1_Cosphi.DoubleValue;
				// Ib and cos phi edits set PdefinedByI to true, and Pn and Sn edits set it to
				// false. The flag therefore records which pair was entered last before ShowIbPnSn
				// refreshes the fields.
				StartDistributionBoard.PdefinedByI = true;

				ShowIbPnSn();
				}
			}

		private void txtPg1_Pn_Validated(object sender, EventArgs e)
			{
			if (txtPg1_Pn.DoubleValue != StartDistributionBoard.Pn)
				{
				StartDistributionBoard.Pn = txtPg1_Pn.DoubleValue;
				StartDistributionBoard.PdefinedByI = false;

				ShowIbPnSn();
				}
			}

		private void txtPg1_Sn_Validated(object sender, EventArgs e)
			{
			if (txtPg1_Sn.DoubleValue != StartDistributionBoard.Sn)
				{
				StartDistributionBoard.Sn = txtPg1_Sn.DoubleValue;
				StartDistributionBoard.PdefinedByI = false;

				ShowIbPnSn();
				}
			}

		private void txtPg1_Un_Validated(object sender, EventArgs e)
			{
			if (txtPg1_Un.DoubleValue != StartDistributionBoard.Un)
				{
				StartDistributionBoard.Un = txtPg1_Un.DoubleValue;
				// ShowIbPnSn runs here with the new Un but before the reference voltage below is
				// recomputed.
				ShowIbPnSn();
				if (LiveConductorArrangement.IsLineAndN(StartDistributionBoard.LiveConductorArrangement))
					{
					StartDistributionBoard.SystemReferenceVoltage = FebMath.LineNeutralToLineLineRatedVoltage(StartDistributionBoard.Un);
					}
				else
					{
					StartDistributionBoard.SystemReferenceVoltage = StartDistributionBoard.Un;
					}
				// A low-voltage start network takes the new system voltage, is marked undefined
				// and has its impedances recalculated.
				if (StartNet is LowVoltageNetwork)
					{
					StartNet.SystemVoltage = StartDistributionBoard.SystemReferenceVoltage;
					this.StartNet.DataDefined = false;
					((LowVoltageNetwork)StartNet).RecalculateImpedances();
					_DataDialogShown = false;
					}
				}
			}

		private void chkPg1_EarthElectrode_Click(object sender, EventArgs e)
			{
			// Checking defaults the electrode to Rod and turns on equipotential bonding.
			// Unchecking removes the electrode but leaves bonding as it was.
			if (this.chkPg1_EarthElectrode.Checked)
				{
				StartDistributionBoard.EarthElectrode = EarthElectrodeEnum.Rod;
				StartDistributionBoard.EquipotentialBonding = true;
				chkPg1_EquipotentialBonding.Checked = true;
				cboPg1_EarthElectrodeType.SelectedValue = StartDistributionBoard.EarthElectrode;
				cboPg1_EarthElectrodeType.Visible = true;
				}
			else
				{
				StartDistributionBoard.EarthElectrode = EarthElectrodeEnum.NoElectrode;
				cboPg1_EarthElectrodeType.Visible = false;
				}
			}

		private void cboPg1_EarthElectrodeType_SelectionChangeCommitted(object sender, EventArgs e)
			{
			StartDistributionBoard.EarthElectrode = (EarthElectrodeEnum)this.cboPg1_EarthElectrodeType.SelectedValue;
			}

		private void chkPg1_EquipotentialBonding_Click(object sender, EventArgs e)
			{
			StartDistributionBoard.EquipotentialBonding = this.chkPg1_EquipotentialBonding.Checked;
			}

		private void chkPg1_Spd_Click(object sender, EventArgs e)
			{
			// Checking creates a new SPD of unspecified type and shows its designation and type.
			// Unchecking sets ProtectedBySPD to null and hides those controls.
			if (this.chkPg1_Spd.Checked)
				{
				StartDistributionBoard.ProtectedBySPD = new CircuitSPD();
				StartDistributionBoard.ProtectedBySPD.SpdType = SpdTypeEnum.Unspecified;
				this.txtPg1_SpdReferenceDesignation.StringValue = StartDistributionBoard.ProtectedBySPD.ReferenceDesignation;
				this.cboPg1_SpdType.SelectedValue = StartDistributionBoard.ProtectedBySPD.SpdType;
				}
			else
				{
				StartDistributionBoard.ProtectedBySPD = null;
				}
			this.txtPg1_SpdReferenceDesignation.Visible = this.chkPg1_Spd.Checked;
			this.lblPg1_SpdReferenceDesignation.Visible = this.chkPg1_Spd.Checked;
			this.cboPg1_SpdType.Visible = this.chkPg1_Spd.Checked;
			}

		private void cboPg1_SpdType_SelectionChangeCommitted(object sender, EventArgs e)
			{
			// The type combo is visible only while the SPD box is checked, which is when
			// ProtectedBySPD has been set.
			StartDistributionBoard.ProtectedBySPD.SpdType = (SpdTypeEnum)this.cboPg1_SpdType.SelectedValue;
			}

		private void txtPg1_SpdReferenceDesignation_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
			{
			// The designation is checked only when it differs from the stored one. It must be
			// unambiguous within FebPlant; otherwise Cancel keeps focus in the field and the
			// stored value stays unchanged.
			if (this.txtPg1_SpdReferenceDesignation.StringValue != StartDistributionBoard.ProtectedBySPD.ReferenceDesignation)
				{
				if (FebDokIdentifiers.IsReferenceDesignationUnambiguous(this.txtPg1_SpdReferenceDesignation.StringValue, FebPlant, null, false) == true)
					{
					StartDistributionBoard.ProtectedBySPD.ReferenceDesignation = this.txtPg1_SpdReferenceDesignation.StringValue;
					}
				else
					{
					e.Cancel = true;
					}
				}
			}

		private void txtPg1_Frequency_Validated(object sender, EventArgs e)
			{
			StartNet.SystemFrequency = this.txtPg1_Frequency.DoubleValue;
			}
		#endregion

		private void cboPg1_VoltageDropReferenceDesignation_SelectionChangeCommitted(object sender, EventArgs e)
			{
			PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor = (string)this.cboPg1_VoltageDropReferenceDesignation.SelectedValue;
			}

		private void dUpDnPg1_VoltageDropTotal_ValueChanged(object sender, EventArgs e)
			{
			// Keeps the board limit no higher than the total limit. For example, with total 4 and
			// board 3, lowering the total to 2 pulls the board value down to 2, and both limits
			// are stored.
			if (Convert.ToDouble(dUpDnPg1_VoltageDropDB.Value) > Convert.ToDouble(dUpDnPg1_VoltageDropTotal.Value))
				{
				dUpDnPg1_VoltageDropDB.Value = this.dUpDnPg1_VoltageDropTotal.Value;
				PlantDesignCriteriaData.VoltageDropWarningLevelDistributor = Convert.ToDouble(dUpDnPg1_VoltageDropDB.Value);
				}
			PlantDesignCriteriaData.VoltageDropWarningLevelTotal = Convert.ToDouble(dUpDnPg1_VoltageDropTotal.Value);
			}

		private void dUpDnPg1_VoltageDropDB_ValueChanged(object sender, EventArgs e)
			{
			// The mirror rule: raising the board limit above the total pushes the total up to
			// match. For example, board 5 against total 4 sets both to 5.
			if (Convert.ToDouble(dUpDnPg1_VoltageDropTotal.Value) < Convert.ToDouble(dUpDnPg1_VoltageDropDB.Value))
				{
				dUpDnPg1_VoltageDropTotal.Value = this.dUpDnPg1_VoltageDropDB.Value;
				PlantDesignCriteriaData.VoltageDropWarningLevelTotal = Convert.ToDouble(dUpDnPg1_VoltageDropTotal.Value);
				}
			PlantDesignCriteriaData.VoltageDropWarningLevelDistributor = Convert.ToDouble(dUpDnPg1_VoltageDropDB.Value);
			}

		private void chkPg1_VoltageDropUseSumLoad_Click(object sender, EventArgs e)
			{
			PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents = this.chkPg1_VoltageDropUseSumLoad.Checked;
			}

		private void cboPg1_SystemEarthingImpedanceLocation_SelectionChangeCommitted(object sender, EventArgs e)
			{
			// Only the two earthing locations handled below change transformer neutrals; any other
			// value is stored without further effect.
			this.StartNet.SystemEarthingLocation = (SystemEarthingLocationEnum)cboPg1_SystemEarthingImpedanceLocation.SelectedValue;
			switch (this.StartNet.SystemEarthingLocation)
				{
				// With the system earthing at the distribution board, transformer neutrals are left
				// unearthed; this only applies when the start network is high-voltage.
				case SystemEarthingLocationEnum.AtDistributionBoard:
					if (this.StartNet is HighVoltageNetwork)
						{
						foreach (FebCircuit circuit in this.HighVoltageDistributionBoard.DbCircuits)
							{
							if (circuit.TransformerInCircuit != null)
								{
								circuit.TransformerInCircuit.NeutralEarthed = false;
								}
							}
						}
					break;
				case SystemEarthingLocationEnum.AtTransformer:
					// Earthing at the transformer earths the neutral of every transformer on the
					// high-voltage board.
					foreach (FebCircuit circuit in this.HighVoltageDistributionBoard.DbCircuits)
						{
						if (circuit.TransformerInCircuit != null)
							{
							circuit.TransformerInCircuit.NeutralEarthed = true;
							}
						}
					break;
				}
			}

		private void txtPg1_SystemEarthingImpedanceR_Validated(object sender, EventArgs e)
			{
			this.StartNet.SystemEarthingResistance = this.txtPg1_SystemEarthingImpedanceR.DoubleValue;
			}

		private void txtPg1_SystemEarthingImpedanceX_Validated(object sender, EventArgs e)
			{
			this.StartNet.SystemEarthingReactance = this.txtPg1_SystemEarthingImpedanceX.DoubleValue;
			}

		private void chkPg1_EN81346AutoGeneration_Click(object sender, EventArgs e)
			{
			// Turning auto generation on selects the nested structure. Turning it off leaves the
			// stored usage as it was, although the nested radio button is checked and both buttons
			// are hidden.
			if (this.chkPg1_EN81346AutoGeneration.Checked)
				{
				this.PlantDesignCriteriaData.EN81346Usage = EN81346UsageEnum.NestedStructure;
				}
			this.rbPg1_EN81346NestedStructureDb.Checked = true;
			this.rbPg1_EN81346FlatStructureDb.Visible = this.chkPg1_EN81346AutoGeneration.Checked;
			this.rbPg1_EN81346NestedStructureDb.Visible = this.chkPg1_EN81346AutoGeneration.Checked;
			// Auto generation names the start board A1 and locks the designation field. Turning it
			// off resets the name to LVNET and unlocks the field.
			if (this.chkPg1_EN81346AutoGeneration.Checked)
				{
				this.StartDistributionBoard.ReferenceDesignation = "A1";
				}
			else
				{
				this.StartDistributionBoard.ReferenceDesignation = "LVNET";
				}
			this.txtPg1_ReferenceDesignation.StringValue = this.StartDistributionBoard.ReferenceDesignation;
			this.txtPg1_ReferenceDesignation.Enabled = !chkPg1_EN81346AutoGeneration.Checked;
			}

		private void rbPg1_EN81346NestedStructureDb_Click(object sender, EventArgs e)
			{
			this.PlantDesignCriteriaData.EN81346Usage = EN81346UsageEnum.NestedStructure;
			}

		private void rbPg1_EN81346FlatStructureDb_Click(object sender, EventArgs e)
			{
			this.PlantDesignCriteriaData.EN81346Usage = EN81346UsageEnum.FlatStructure;
			}

		private void cboPg1_ModifyCfactor_SelectionChangeCommitted(object sender, EventArgs e)
			{
			// A low-voltage start network recalculates its impedances right after the new setting
			// is stored.
			this.PlantDesignCriteriaData.CfactorsUsage = (CfactorsEnum)this.cboPg1_ModifyCfactor.SelectedValue;
			if (this.StartNet is LowVoltageNetwork)
				{
				((LowVoltageNetwork)this.StartNet).RecalculateImpedances();
				}
			}
		
		private void chkPg1_NewUpsMethod_Click(object sender, EventArgs e)
			{
			// Checked selects NewMethod and unchecked selects OldMethod. The three handlers below
			// follow the same pattern, each for its own calculation setting.
			if (this.chkPg1_NewUpsMethod.Checked)
				{
				this.PlantDesignCriteriaData.UpsCalculationMethod = UpsCalculationMethodEnum.NewMethod;
				}
			else
				{
				this.PlantDesignCriteriaData.UpsCalculationMethod = UpsCalculationMethodEnum.OldMethod;
				}
			}

		private void chkPg1_UpsStaticSwitchI2t_Click(object sender, EventArgs e)
			{
			if (this.chkPg1_UpsStaticSwitchI2t.Checked)
				{
				this.PlantDesignCriteriaData.UpsI2tCalculationMethod = UpsI2tCalculationMethodEnum.NewMethod;
				}
			else
				{
				this.PlantDesignCriteriaData.UpsI2tCalculationMethod = UpsI2tCalculationMethodEnum.OldMethod;
				}
			}


		private void chkPg1_CorrectedTransformerMethod_Click(object sender, EventArgs e)
			{
			if (this.chkPg1_CorrectedTransformerMethod.Checked)
				{
				this.PlantDesignCriteriaData.TransformerCalculationMethod = TransformerCalculationMethodEnum.NewMethod;
				}
			else
				{
				this.PlantDesignCriteriaData.TransformerCalculationMethod = TransformerCalculationMethodEnum.OldMethod;
				}
			}

		private void chkPg1_NewBtsCheckMethod_Click(object sender, EventArgs e)
			{
			if (this.chkPg1_NewBtsCheckMethod.Checked)
				{
				this.PlantDesignCriteriaData.BtsCheckMethod = BtsCheckMethodEnum.NewMethod;
				}
			else
				{
				this.PlantDesignCriteriaData.BtsCheckMethod = BtsCheckMethodEnum.OldMethod;
				}
			}
		}
	}
