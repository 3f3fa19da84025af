/*
 * Holds the working state of a dialog that edits one circuit: the plant, the calculation object,
 * the circuit, its currently active components and several page-visit and message flags. The
 * constructor fills the enum-based combo boxes and makes the protective-device adjustment
 * drop-downs owner-drawn, so that values outside the allowed range are painted gray. The help
 * override picks a topic from the selected tab's name and, on some pages, from which UPS,
 * transformer, generator or distributor objects are active. Each SetTabOrderLoad method rebuilds
 * the shared TabCtrlList for one load type in a fixed sequence, and the help lookup reads the same
 * Active properties that the rest of the form sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Xml.Serialization;
using System.Drawing;

using FebGui;
using FebGui.WinForms;
using EvdeZa.Properties;
using MelmeVik;
using RenroLin;
using FebUtil.Entities;
using TalmeRa;

using FebDokCable;
using SelteVel;

using LorroMex;

using FebDefinition;

namespace EvdeZa
{
	public partial class FebCircuitFrm : FebGui.WinForms.FebDokBaseForm
	{
		#region events

		public event EventHandler<FebCircuitFrmUpdatePdArgs> UpdateUpstreamCircuitProtectiveDeviceToList;

		#endregion

		#region public properties


		public FebDokPlant FebPlant { get; set; }

		public RenroLinClass FebCalcObject { get; set; }

		public FebCircuit ActiveCircuit { get; set; }

		public CircuitDistributor ActiveDistributor { get; set; }

		public FebObject CircuitObjectToShow { get; set; }

		public string CircuitReferenceDesignationDefault { get; set; }

		public string SwitchCircuitReferenceDesignationDefault { get; set; }

		public string Initial81346ReferenceDesignation { get; set; }

		public bool NewCircuit { get; set; }

		public bool HighVoltageFeedingCircuit { get; set; }

		public bool ReDistributeTapOffs { get; set; }

		/// <summary>
		/// True only while the discrimination page is selected. The check compares the tab page's
		/// control name, so renaming that page in the designer makes this return false.
		/// </summary>
		public bool DiscriminationTabActive
		{
			get
			{
				return tabCtrl_Pages.SelectedTab.Name == "Pg16_Discrimination";
			}
		}


		#endregion

		#region internal properties

		internal CircuitTermination ActiveTerminator { get; set; }

		internal CircuitTransformer ActiveTransformer { get; set; }

		internal CircuitTransformer ActiveInputTransformer { get; set; }

		/// <summary>
		/// Starts as Normal, so code that reads it before any transformer is chosen sees the normal
		/// function and not a default of zero.
		/// </summary>
		internal CircuitTransformerEnum ActiveTransformerFunction = CircuitTransformerEnum.Normal;

		internal CircuitGenerator ActiveGenerator { get; set; }

		internal CircuitUps ActiveUps { get; set; }

		internal CircuitProtectiveDevice ActiveProtectiveDevice { get; set; }

		internal CircuitProtectiveDevice ActiveScPd { get; set; }

		internal CircuitProtectiveDevice ActiveOlPd { get; set; }

		internal CircuitProtectiveDeviceEnum ActiveProtectiveDeviceFunction { get; set; }

		internal CircuitCable ActiveCable { get; set; }

		internal CircuitCable ActivePrimaryCable { get; set; }

		internal CircuitCable ActiveSecondaryCable { get; set; }

		internal CircuitCableEnum ActiveCableFunction { get; set; }

		internal CircuitRCD ActiveRcd { get; set; }

		internal CircuitRCM ActiveRcm { get; set; }

		internal CircuitComponent ActiveSwitch { get; set; }

		internal CircuitMeter ActiveMeter { get; set; }

		internal CircuitSPD ActiveSpd { get; set; }

		internal CircuitDistributedLoad ActiveDistributedLoad { get; set; }

		/// <summary>
		/// Created with the form so it is never null. Keys are strings, and Dictionary.Add throws
		/// on a repeated key, so callers that fill it with Add must avoid duplicates.
		/// </summary>
		public Dictionary<string, Discrimination_PD_VM> DiscriminationDevices = new Dictionary<string, Discrimination_PD_VM>();

		internal List<Discrimination_Result_VM> DiscriminationList = new List<Discrimination_Result_VM>();

		internal IzObject WiringDesignObject = new IzObject();

		internal bool PageVisitedDesignAndProtection { get; set; }

		internal bool PageVisitedUps { get; set; }

		internal bool PageVisitedCable { get; set; }

		internal bool SelectedRCDprotection { get; set; }

		/// <summary>
		/// Defaults to true, so network messages are shown until something turns them off.
		/// </summary>
		private bool _ShowNetworkMessages = true;

		/// <summary>
		/// Defaults to true, like the network flag, for IT earthing messages.
		/// </summary>
		private bool _ShowEarthingeMessagesIT = true;

		internal bool CircuitIsTNC { get; set; }

		internal DistributionBoardOperationEnum OriginalParentDistributionBoardOperation { get; set; }

		internal int NoOfSubCircuits { get; set; }

		internal double PreviousVoltageDropTotalRelative { get; set; }

		internal bool VoltageDropDistributionBoardExceededShown { get; set; }

		internal int NoOfUpstreamDiscriminationDevices { get; set; }

		#endregion

		#region Message fields

		/// <summary>
		/// Starts true, so the form treats network data as defined until it finds otherwise.
		/// </summary>
		bool NetworkDataDefined = true;

		#endregion

		#region Copy fields

		/// <summary>
		/// The copy objects are created with the form, so they are non-null before any page touches
		/// them.
		/// </summary>
		IUserGenerator GeneratorCopy = new UserGenerator();

		IUserTransformer InputTransformerCopy = new UserTransformer();

		IUserTransformer OutputTransformerCopy = new UserTransformer();

		IUserTransformer SwitchTransformerCopy = new UserTransformer();

		IUserUps UpsCopy = new UserUps();

		#endregion

		#region Private fields

		/// <summary>
		/// The constructor fills this with one entry per EarthingArrangementEnum value, each set to
		/// false.
		/// </summary>
		private Dictionary<EarthingArrangementEnum, bool> EarthingArrangementDict = new Dictionary<EarthingArrangementEnum, bool>();

		/// <summary>
		/// Used only for owner-drawn adjustment items. It matches the usual WinForms default of
		/// Microsoft Sans Serif 8.25, so drawn items look like normal combo text.
		/// </summary>
		private Font _font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);

		#endregion

		#region Constructors

		public FebCircuitFrm()
		{
			// Must run first: every combo box configured below is created here, and touching them
			// earlier would dereference null fields.
			InitializeComponent();
			this.Standard(this, components);

			// With AcceptButton cleared, pressing Enter in a field does not click a default button
			// on this form.
			AcceptButton = null;
      
      // Dictionary.Add throws on a duplicate key, so the dictionary is cleared before each enum
      // value is added with false.
      EarthingArrangementDict.Clear();
      foreach (EarthingArrangementEnum foo in Enum.GetValues(typeof(EarthingArrangementEnum)))
      {
        EarthingArrangementDict.Add(foo, false);
      }

      // Unspecified is left out, so users can only pick a concrete electrode type. One list
      // instance serves as the data source of both the UPS page and the protection page combo
      // boxes.
      var earthElectrode = new ArrayList();
      foreach (EarthElectrodeEnum i in Enum.GetValues(typeof(EarthElectrodeEnum)))
      {
        if (i != EarthElectrodeEnum.Unspecified) earthElectrode.Add(new EarthElectrodeEnumItem(i));
      }
      cboPg2_UpsEarthElectrodeType.DataSource = earthElectrode;
      // Binding resolves DisplayMember and ValueMember by property name, so these strings must
      // match the properties on EarthElectrodeEnumItem exactly.
      cboPg2_UpsEarthElectrodeType.DisplayMember = "EarthElectrodeText";
      cboPg2_UpsEarthElectrodeType.ValueMember = "EarthElectrode";
      cboPg9_EarthElectrodeType.DataSource = earthElectrode;
      cboPg9_EarthElectrodeType.DisplayMember = "EarthElectrodeText";
      cboPg9_EarthElectrodeType.ValueMember = "EarthElectrode";

			// Unlike the other lists, every SpdTypeEnum value is offered, with none filtered out.
			var spdType = new ArrayList();
			foreach (SpdTypeEnum i in Enum.GetValues(typeof(SpdTypeEnum)))
				spdType.Add(new SpdTypeEnumItem(i));
			cboPg9_SpdType.DataSource = spdType;
			cboPg9_SpdType.DisplayMember = "SpdTypeText";
			cboPg9_SpdType.ValueMember = "SpdType";

			var vectorGroups = new ArrayList();
			// The none value is skipped, and SelectedIndex 0 then selects the first real vector
			// group. Setting index 0 on an empty list would throw ArgumentOutOfRangeException.
			foreach (VectorGroupEnum i in Enum.GetValues(typeof(VectorGroupEnum)))
        if (i != VectorGroupEnum.none) vectorGroups.Add(new VectorGroupEnumItem(i));
			cboPg3_TrafoVectorGroup.DataSource = vectorGroups;
			cboPg3_TrafoVectorGroup.DisplayMember = "VectorGroupEnumText";
			cboPg3_TrafoVectorGroup.ValueMember = "VectorGroup";
      cboPg3_TrafoVectorGroup.SelectedIndex = 0;

			// Order matters for index-based reads: index 0 is the localized primary text and index
			// 1 the secondary text.
			cboPg3_TrafoZeroSeqImpReference.Items.Clear();
			cboPg3_TrafoZeroSeqImpReference.Items.Add(FebText.GetRCString("txt_Primary"));
			cboPg3_TrafoZeroSeqImpReference.Items.Add(FebText.GetRCString("txt_Secondary"));

			// OwnerDrawFixed means the combo box paints nothing itself, so each of these ten
			// controls needs the DrawItem handler attached below. Pages 15 and 16 each have the
			// instantaneous current, short-time current and time, and thermal current and time
			// drop-downs.
			cboPg15_Instantaneous_I.DrawMode = cboPg15_ShortTime_I.DrawMode = cboPg15_ShortTime_T.DrawMode = 
				cboPg15_Thermal_I.DrawMode = cboPg15_Thermal_T.DrawMode = 
				cboPg16_Instantaneous_I.DrawMode = cboPg16_ShortTime_I.DrawMode = cboPg16_ShortTime_T.DrawMode =
				cboPg16_Thermal_I.DrawMode = cboPg16_Thermal_T.DrawMode = DrawMode.OwnerDrawFixed;
			cboPg15_Instantaneous_I.DrawItem += AdjustmentDropDown_DrawItem;
			cboPg15_ShortTime_I.DrawItem += AdjustmentDropDown_DrawItem;
			cboPg15_ShortTime_T.DrawItem += AdjustmentDropDown_DrawItem;
			cboPg15_Thermal_I.DrawItem += AdjustmentDropDown_DrawItem;
			cboPg15_Thermal_T.DrawItem += AdjustmentDropDown_DrawItem;
			cboPg16_Instantaneous_I.DrawItem += AdjustmentDropDown_DrawItem;
			cboPg16_ShortTime_I.DrawItem += AdjustmentDropDown_DrawItem;
			cboPg16_ShortTime_T.DrawItem += AdjustmentDropDown_DrawItem;
			cboPg16_Thermal_I.DrawItem += AdjustmentDropDown_DrawItem;
			cboPg16_Thermal_T.DrawItem += AdjustmentDropDown_DrawItem;
		}

		/// <summary>
		/// Draws one adjustment item. The items are expected to be AdjustmentRangeItem objects, and
		/// an item flagged OutsideRange is painted gray instead of black.
		/// </summary>
		void AdjustmentDropDown_DrawItem(object sender, DrawItemEventArgs e)
		{
			// WinForms passes index -1 when there is no item to draw, for example the edit area
			// with nothing selected. Any index outside the current Items count is ignored, so
			// nothing is painted.
			if (0 > e.Index || e.Index >= (sender as ComboBox).Items.Count) return;
			AdjustmentRangeItem l_RangeItem = (sender as ComboBox).Items[e.Index] as AdjustmentRangeItem;
			// Only a DisplayMember of exactly "ItemValueText1" shows ItemValueText1. Any other
			// value, including an empty string or "ItemValueText2", shows ItemValueText2.
			string l_ValueText = ((sender as ComboBox).DisplayMember == "ItemValueText1") ? l_RangeItem.ItemValueText1 : l_RangeItem.ItemValueText2;
			e.DrawBackground();
			// Paints with the shared _font rather than e.Font, so the drawn text size does not
			// follow the control's own font.
			e.Graphics.DrawString(l_ValueText, _font, l_RangeItem.OutsideRange ? Brushes.Gray : Brushes.Black, e.Bounds);
			e.DrawFocusRectangle();
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Display Help page
		/// </summary>
		protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Topic selection is keyed on the tab page's name. A name not listed here shows no
			// help, but the event is still marked handled at the end.
			switch (tabCtrl_Pages.SelectedTab.Name)
			{
			case "Pg1_Load":
				if (ActiveUps != null)
				{
					// The topic id is offset by the termination type, with type value 1 mapping to
					// the base id. For example, type 3 gives HIDDH_CIRCUIT_LOAD_UPS_DB + 2. An
					// active UPS takes priority over an active transformer.
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_LOAD_UPS_DB + (int)ActiveTerminator.CircuitTerminationType - 1, true);
				}
				else if (ActiveTransformer != null)
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_LOAD_TRANSFORMER_DB + (int)ActiveTerminator.CircuitTerminationType - 1, true);
				}
				else
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_LOAD_DB + (int)ActiveTerminator.CircuitTerminationType - 1, true);
				}
				break;
			case "Pg2_Ups":
				FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_UPS, true);
				break;
			case "Pg3_Trafo":
				FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_TRANSFORMER, true);
				break;
			case "Pg4_Cable_DK52A":
				FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_CABLE_DK52A, true);
				break;
			case "Pg5_Cable_FEB91":
				FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_CABLE_FEB91, true);
				break;
			case "Pg6_Cable_NEK400":
				FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_CABLE_NEK400, true);
				break;
			case "Pg7_Cable_SEK96":
				FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_CABLE_SEK96, true);
				break;
			case "Pg9_Protection":
				// Uses the same offset scheme as the load page, with HIDDH_CIRCUIT_PROTECTION_DB
				// as the base.
				FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTION_DB + (int)ActiveTerminator.CircuitTerminationType - 1, true);
				break;
			case "Pg10_Light":
				FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_CABLE_LIGHT, true);
				break;
			case "Pg12_Generator":
				if (ActiveUps != null)
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_LOAD_UPS_GENERATOR, true);
				}
				else if (ActiveTransformer != null)
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_LOAD_TRANSFORMER_GENERATOR, true);
				}
				else
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_LOAD_GENERATOR, true);
				}
				break;
			case "Pg13_ProtDevice":
				// UPS checks come first, whether the UPS is active on this circuit or recorded
				// upstream in the calculation object. A circuit that has both a UPS and a
				// generator therefore gets the UPS topic.
				if (ActiveUps != null)
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE_UPS, true);
				}
				else if (FebCalcObject.m_UpsUpstream != null)
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE_UPS, true);
				}
				else if (FebPlant.NetworkDefinition is GeneratorSupplyNetwork)
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE_GENERATOR, true);
				}
				else if (FebPlant.StartDistributionBoard.IsGeneratorInNet(true))
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE_GENERATOR, true);
				}
				else if (ActiveGenerator != null)
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE_GENERATOR, true);
				}
				else if (ActiveTerminator is CircuitDistributor)
				{
					if (((CircuitDistributor)ActiveTerminator).IsGeneratorInNet(true))
					{
						FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE_GENERATOR, true);
					}
					else
					{
						FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE, true);
					}
				}
				else
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE, true);
				}
				break;
			case "Pg15_ProtDeviceAdj":
				// Uses the same priority chain as the protective-device page, but the UPS case
				// maps to the general adjustment topic rather than a separate UPS one.
				if (ActiveUps != null)
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE_ADJUSTMENT, true);
				}
				else if (FebCalcObject.m_UpsUpstream != null)
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE_ADJUSTMENT, true);
				}
				else if (FebPlant.NetworkDefinition is GeneratorSupplyNetwork)
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE_ADJUSTMENT_GENERATOR, true);
				}
				else if (FebPlant.StartDistributionBoard.IsGeneratorInNet(true))
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE_ADJUSTMENT_GENERATOR, true);
				}
				else if (ActiveGenerator != null)
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE_ADJUSTMENT_GENERATOR, true);
				}
				else if (ActiveTerminator is CircuitDistributor)
				{
					if (((CircuitDistributor)ActiveTerminator).IsGeneratorInNet(true))
					{
						FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE_ADJUSTMENT_GENERATOR, true);
					}
					else
					{
						FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE_ADJUSTMENT, true);
					}
				}
				else
				{
					FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_PROTECTIVE_DEVICE_ADJUSTMENT, true);
				}
				break;
			case "Pg16_Discrimination":
				FebHelp.ShowHelp(FebHelp.HIDDH_CIRCUIT_DISCRIMINATION, true);
				break;
			}

			// Marking the event handled stops WinForms from passing the help request on to parent
			// controls.
			hlpevent.Handled = true;
		}

		/// <summary>
		/// Called with false for the list about to be discarded, then rebuilt, then called with
		/// true. The final list order sets the tab sequence for a distribution-board load.
		/// </summary>
		public void SetTabOrderLoadDistributor()
		{
			this.SetTabOrder(TabCtrlList, false);

			TabCtrlList.Clear();
			TabCtrlList.Add(txtPg1_CircuitId);
			TabCtrlList.Add(txtPg1_TerminalNo);
			// Junction boxes leave the reference-designation field out of the tab sequence.
			if (!(ActiveTerminator is JunctionBox))
				TabCtrlList.Add(txtPg1_RefDesignation);
			TabCtrlList.Add(txtPg1_Description);
			TabCtrlList.Add(cboPg1_LiveConductorArrangementCircuit);
			TabCtrlList.Add(txtPg1_BtsTapOffDistance);
			TabCtrlList.Add(chkPg1_Dwelling);

			TabCtrlList.Add(pnlPg1_LoadType);
			TabCtrlList.Add(tabBtnPg1_Dboard);
			TabCtrlList.Add(cboPg1_Db_TerminationPoint);
			TabCtrlList.Add(cboPg1_Db_EarthingArrangement);
			TabCtrlList.Add(cboPg1_Db_LiveConductorArrangement);
			TabCtrlList.Add(txtPg1_Db_Tmp);
			TabCtrlList.Add(cboPg1_Db_Operation);
			TabCtrlList.Add(txtPg1_Db_Ib);
			TabCtrlList.Add(txtPg1_Db_Cosphi);
			TabCtrlList.Add(txtPg1_Db_Pn);
			TabCtrlList.Add(txtPg1_Db_Sn);
			// A read-only voltage field is skipped, so tabbing never stops on a value the user
			// cannot edit. The motor, control and busbar-trunking variants follow the same rule.
			if (!txtPg1_Db_Un.ReadOnly) TabCtrlList.Add(txtPg1_Db_Un);
			TabCtrlList.Add(txtPg1_Db_UtilFactor);
			TabCtrlList.Add(txtPg1_Db_DiversityFactor);

			// Every load-type variant ends with the same four controls: design basis, transformer,
			// UPS and comments.
			TabCtrlList.Add(cboPg1_DesignBasis);
			TabCtrlList.Add(chkPg1_Trafo);
			TabCtrlList.Add(chkPg1_Ups);

			TabCtrlList.Add(txtPg1_Comments);

			this.SetTabOrder(TabCtrlList, true);
		}

		/// <summary>
		/// Busbar-trunking variant. It always includes the reference designation and ends the
		/// type-specific block with the button that selects the trunking system.
		/// </summary>
		public void SetTabOrderLoadBts()
		{
			this.SetTabOrder(TabCtrlList, false);

			TabCtrlList.Clear();
			TabCtrlList.Add(txtPg1_CircuitId);
			TabCtrlList.Add(txtPg1_TerminalNo);
			TabCtrlList.Add(txtPg1_RefDesignation);
			TabCtrlList.Add(txtPg1_Description);
			TabCtrlList.Add(cboPg1_LiveConductorArrangementCircuit);
			TabCtrlList.Add(txtPg1_BtsTapOffDistance);
			TabCtrlList.Add(chkPg1_Dwelling);

			TabCtrlList.Add(pnlPg1_LoadType);
			TabCtrlList.Add(cboPg1_Bts_EarthingArrangement);
			TabCtrlList.Add(cboPg1_Bts_LiveConductorArrangement);
			TabCtrlList.Add(chkPg1_Bts_EndFed);
			TabCtrlList.Add(txtPg1_Bts_Length);
			TabCtrlList.Add(txtPg1_Bts_LengthToLeft);
			TabCtrlList.Add(txtPg1_Bts_NoOfTapoffs);
			TabCtrlList.Add(txtPg1_Bts_Tmp);
			TabCtrlList.Add(txtPg1_Bts_Ib);
			TabCtrlList.Add(txtPg1_Bts_Cosphi);
			TabCtrlList.Add(txtPg1_Bts_Pn);
			TabCtrlList.Add(txtPg1_Bts_Sn);
			if (!txtPg1_Bts_Un.ReadOnly) TabCtrlList.Add(txtPg1_Bts_Un);
			TabCtrlList.Add(txtPg1_Bts_UtilFactor);
			TabCtrlList.Add(txtPg1_Bts_DiversityFactor);
			TabCtrlList.Add(btnPg1_SelectBts);

			TabCtrlList.Add(cboPg1_DesignBasis);
			TabCtrlList.Add(chkPg1_Trafo);
			TabCtrlList.Add(chkPg1_Ups);

			TabCtrlList.Add(txtPg1_Comments);

			this.SetTabOrder(TabCtrlList, true);
		}

		/// <summary>
		/// Motor variant. It has no reference-designation field, and it adds the motor start
		/// current, starting time and tE time after the load values.
		/// </summary>
		public void SetTabOrderLoadMotor()
		{
			this.SetTabOrder(TabCtrlList, false);

			TabCtrlList.Clear();
			TabCtrlList.Add(txtPg1_CircuitId);
			TabCtrlList.Add(txtPg1_TerminalNo);
			TabCtrlList.Add(txtPg1_Description);
			TabCtrlList.Add(cboPg1_LiveConductorArrangementCircuit);
			TabCtrlList.Add(txtPg1_BtsTapOffDistance);
			TabCtrlList.Add(chkPg1_Dwelling);
			TabCtrlList.Add(pnlPg1_LoadType);
			TabCtrlList.Add(chkPg1_Motor_LocEXArea);
			TabCtrlList.Add(txtPg1_Motor_Ib);
			TabCtrlList.Add(txtPg1_Motor_Cosphi);
			TabCtrlList.Add(txtPg1_Motor_Efficiency);
			TabCtrlList.Add(txtPg1_Motor_Pn);
			TabCtrlList.Add(txtPg1_Motor_Sn);
			if (!txtPg1_Motor_Un.ReadOnly) TabCtrlList.Add(txtPg1_Motor_Un);
			TabCtrlList.Add(txtPg1_Motor_UtilFactor);
			TabCtrlList.Add(txtPg1_Motor_DiversityFactor);
			TabCtrlList.Add(txtPg1_Motor_Startcurrent);
			TabCtrlList.Add(txtPg1_Motor_StartingTime);
			TabCtrlList.Add(txtPg1_Motor_TeTime);

			TabCtrlList.Add(cboPg1_DesignBasis);
			TabCtrlList.Add(chkPg1_Trafo);
			TabCtrlList.Add(chkPg1_Ups);

			TabCtrlList.Add(txtPg1_Comments);

			this.SetTabOrder(TabCtrlList, true);
		}

		/// <summary>
		/// Control-circuit variant. It is the shortest list, with the number of conductors and the
		/// electrical values but no utilisation or diversity factors.
		/// </summary>
		public void SetTabOrderLoadControl()
		{
			this.SetTabOrder(TabCtrlList, false);

			TabCtrlList.Clear();
			TabCtrlList.Add(txtPg1_CircuitId);
			TabCtrlList.Add(txtPg1_TerminalNo);
			TabCtrlList.Add(txtPg1_Description);
			TabCtrlList.Add(cboPg1_LiveConductorArrangementCircuit);
			TabCtrlList.Add(txtPg1_BtsTapOffDistance);
			TabCtrlList.Add(chkPg1_Dwelling);
			TabCtrlList.Add(pnlPg1_LoadType);
			TabCtrlList.Add(txtPg1_Ctrl_NoOfConductors);
			TabCtrlList.Add(txtPg1_Ctrl_Ib);
			TabCtrlList.Add(txtPg1_Ctrl_Cosphi);
			TabCtrlList.Add(txtPg1_Ctrl_Pn);
			TabCtrlList.Add(txtPg1_Ctrl_Sn);
			if (!txtPg1_Ctrl_Un.ReadOnly) TabCtrlList.Add(txtPg1_Ctrl_Un);

			TabCtrlList.Add(cboPg1_DesignBasis);
			TabCtrlList.Add(chkPg1_Trafo);
			TabCtrlList.Add(chkPg1_Ups);

			TabCtrlList.Add(txtPg1_Comments);

			this.SetTabOrder(TabCtrlList, true);
		}

		#endregion
	}
}
