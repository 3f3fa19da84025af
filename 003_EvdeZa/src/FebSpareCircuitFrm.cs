/*
 * Edits a spare circuit in a modal WinForms dialog: its circuit id, description, live conductor
 * arrangement and the type of the single component placed before the circuit terminator. The
 * caller must set FebPlant, ActiveCircuit, ActiveDistributor and FebCalcObject before showing it,
 * because Load reads all four. Load fills the arrangement and SPD combos and then checks the radio
 * button matching the existing component; each radio handler swaps that component in the circuit
 * for a new object of the chosen type. For an overcurrent protective device, Select opens the
 * register dialog, whose callback runs the calculation object's short-circuit check on every
 * candidate, and the chosen device is then stored on the component and shown with its breaking
 * capacity and messages. Edits go into ActiveCircuit as soon as a validating or change handler
 * runs, not when Ok is pressed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using RenroLin;
using FebGui.WinForms;
using MelmeVik;
using LorroMex;
using FebUtil;
using static EvdeZa.FebStaticDlgs;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;


namespace EvdeZa
{
	/// <summary>
	/// Dialog whose editable state is ActiveComponent, the one element between the circuit start
	/// and its terminator, plus a few circuit-level fields.
	/// </summary>
	public class FebSpareCircuitFrm : FebDokBaseForm
	{
		/// <summary>
		/// Designer container, handed to Standard in the constructor and disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private FebButton btnCancel;
		private FebButton btnOk;
		private System.Windows.Forms.Label lblPg1_Description;
		private FebEdit txtPg1_Description;
		private FebEdit txtPg1_CircuitId;
		private System.Windows.Forms.Label lblPg1_CircuitId;
		private System.Windows.Forms.Label lblPg1_LiveCondArr;
		private System.Windows.Forms.ComboBox cboLiveConductorArrangementCircuit;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rb_SwitchDisconnector;
		private System.Windows.Forms.RadioButton rb_OcPd;
		private System.Windows.Forms.RadioButton rb_OnLoadSwitch;
		private System.Windows.Forms.RadioButton rb_Disconnector;
		private System.Windows.Forms.RadioButton rb_Meter;
		private System.Windows.Forms.RadioButton rb_Contactor;
		private System.Windows.Forms.RadioButton rb_BellTransformer;
		private System.Windows.Forms.ComboBox cbo_CircuitSpdType;
		private System.Windows.Forms.RadioButton rb_OverVoltagePd;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox grpOcPd;
		private FebEdit txtRefDes;
		private FebButton btnSelect;
		private FebButton btnRemove;
		private FebButton btnShowData;
		private System.Windows.Forms.Label label2;
		private FebEdit txtBreakerClass;
		private System.Windows.Forms.Label label3;
		private FebEdit txtManufacturer;
		private System.Windows.Forms.Label label4;
		private FebEdit txtBreakerUnit;
		private FebEdit txtPerformanceClass;
		private System.Windows.Forms.Label lblPerformanceClass;
		private System.Windows.Forms.Label lblUltimateRatedCurrent;
		private FebEdit txtUltimateRatedCurrent;
		private System.Windows.Forms.Label lblNominalCurrent;
		private FebEdit txtNominalCurrent;
		private System.Windows.Forms.Label label8;
		private FebEdit txtTrippingClass;
		private System.Windows.Forms.Label lblNominalCurrent_A;
		private System.Windows.Forms.Label label9;
		private FebEdit txtTrippingUnit;
		private System.Windows.Forms.Label lblRcdTrippingCurrent_mA;
		private System.Windows.Forms.Label lblRcdTrippingCurrent;
		private FebEdit txtRcdTrippingCurrent;
		/// <summary>
		/// Holds the warning text of the short-circuit check; SetProtectiveDevice shows it only
		/// when it is not blank.
		/// </summary>
		private FebEdit txtMsgBlue;
		/// <summary>
		/// Holds the error text of the short-circuit check; SetProtectiveDevice shows it only when
		/// it is not blank.
		/// </summary>
		private FebEdit txtMsgRed;
		private System.Windows.Forms.Label lblUltimateRatedCurrent_A;
		/// <summary>
		/// Shows the breaking-capacity kind reported for the primary cable; its text decides the
		/// red or blue colouring in SetProtectiveDevice.
		/// </summary>
		private FebEdit txtPd_IcS;
		private System.Windows.Forms.Label lblPd_Ic_Unit;
		private System.Windows.Forms.Label lblPd_Ic;
		private FebEdit txtPd_Ic;
		
		
		/// <summary>
		/// Plant being edited: ViewPlantOnly hides the editing buttons and OverviewLists supplies
		/// the device list given to the register dialog.
		/// </summary>
		public FebDokPlant FebPlant { get; set; }
		
		
		
		
		
		/// <summary>
		/// Circuit being edited; Load reads its reference designation, terminator and first
		/// connected element, so it cannot be null when the form loads.
		/// </summary>
		public FebCircuit ActiveCircuit { get; set; }
		/// <summary>
		/// Null when the circuit goes straight to its terminator; SetTypeOfComponent overwrites
		/// whatever the caller assigned.
		/// </summary>
		public FebObject ActiveComponent { get; set; }
		/// <summary>
		/// Feeding distributor: supplies the earthing and live conductor arrangement, rated
		/// voltages, operation kind and the circuit-id uniqueness check.
		/// </summary>
		public CircuitDistributor ActiveDistributor { get; set; }
		/// <summary>
		/// Calculation object whose short-circuit protective device slot and primary cable results
		/// are shared by Select, the register callback and SetProtectiveDevice.
		/// </summary>
		public RenroLinClass FebCalcObject { get; set; }
		
		public FebSpareCircuitFrm()
		{
			InitializeComponent();
			
			// Standard runs after InitializeComponent so the controls and the container it
			// receives already exist.
			Standard(this, components);
		}
		
		protected override void FebDokBaseForm_HelpRequested(System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			FebHelp.ShowHelp(FebHelp.HIDDH_INSTALLATION_CIRCUIT_SPARE, true);
			// Handled is set so the help request goes no further once this form has shown its own
			// topic.
			hlpevent.Handled = true;
		}
		
		/// <summary>
		/// Order matters: the combos are filled before SetTypeOfComponent checks a radio button,
		/// because the radio handlers show the SPD combo and enable the device group.
		/// </summary>
		private void FebSpareCircuitFrm_Load(System.Object sender, System.EventArgs e)
		{
			SetLiveConductorArrangementCircuit();
			SetSPDTypes();
			// Checking a radio here raises its CheckedChanged handler, but ActiveComponent already
			// has the matching type, so nothing in the circuit is replaced.
			SetTypeOfComponent();
			
			// Re-applied because with no component, or an unmatched type, no radio is checked and
			// no handler runs, so the designer state would otherwise remain.
			cbo_CircuitSpdType.Visible = rb_OverVoltagePd.Checked;
			grpOcPd.Enabled = rb_OcPd.Checked;
			
			txtPg1_CircuitId.StringValue = ActiveCircuit.ReferenceDesignation;
			txtPg1_Description.StringValue = ActiveCircuit.CircuitTerminator.Description;
			// ActiveComponent is null here when the first connected element is the terminator.
			if (! (ActiveComponent == null)) {
				txtRefDes.StringValue = ActiveComponent.ReferenceDesignation;
			}
			
			// Only Ok, Select and Remove are hidden in view-only mode; Show data stays available.
			btnOk.Visible = !FebPlant.ViewPlantOnly;
			btnSelect.Visible = ! FebPlant.ViewPlantOnly;
			btnRemove.Visible = ! FebPlant.ViewPlantOnly;
		}
		
		private void btnOk_Click(System.Object sender, System.EventArgs e)
		{
			// Setting DialogResult closes the modal form; circuit edits were already written by
			// the handlers, so Ok only reports the result.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
		private void btnCancel_Click(System.Object sender, System.EventArgs e)
		{
			// Cancel only sets DialogResult; nothing in this form reverts edits already written to
			// ActiveCircuit.
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
		
		/// <summary>
		/// The cast of ActiveComponent holds because btnSelect sits in grpOcPd, which is enabled
		/// only while the O/C protective device radio is checked.
		/// </summary>
		private void btnSelect_Click(System.Object sender, System.EventArgs e)
		{
			// Refreshes the calculation object for this circuit before its primary cable IkMax and
			// IkMin are read for the register call.
			FebCalcObject.SetActiveCircuit(ActiveCircuit, true, false);
			
			// The slot receives the CopyShallow result instead of ActiveComponent, so the callback
			// assigns each candidate device to that object while the register dialog is open.
			CircuitProtectiveDevice pdInCircuit = (CircuitProtectiveDevice) ActiveComponent.CopyShallow();
			FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit = pdInCircuit;
			
			// The callback is subscribed to a static event only for the duration of the register
			// dialog; each branch below removes it.
			FebProtectiveDeviceRegisterDlg.LorroMexRegCheckPd += btnSelect_LorroMexRegCheckPd;
			// The primary cable's maximum and minimum short-circuit currents are passed as float
			// values together with the plant's protective device overview list.
			if (FebProtectiveDeviceRegisterDlg.SelectProtectiveDevice(ActiveCircuit.DesignBasis, CircuitTerminationTypeEnum.DistributionBoard, CircuitProtectiveDeviceFunctionEnum.Combined, ActiveDistributor.DistributionBoardOperation, ActiveDistributor.DistributionBoardOperation, false, 0, 0, (float) FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].IkMax(CircuitCableEnum.Primary), (float) FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].IkMin(CircuitCableEnum.Primary), 0, 0, FebPlant.OverviewLists.ListOfProtectiveDevices)) {
				FebProtectiveDeviceRegisterDlg.LorroMexRegCheckPd -= btnSelect_LorroMexRegCheckPd;
				// The slot is pointed back at the real component so SetProtectiveDevice checks
				// that one.
				FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit = (CircuitProtectiveDevice) ActiveComponent;
				
				// The selected GUID is looked up in the standard register unless the dialog
				// reports a user-defined device.
				FebUtil.DbInterface.IManager.IProtectiveDevice_Manager pdManager = FebDa_tabases.FebTorletraReg.ProtectiveDevices;
				if (FebProtectiveDeviceRegisterDlg.UserDefinedPd) {
					pdManager = FebDa_tabases.FebUserReg.ProtectiveDevices;
				}
				
				// FullFindAll is filtered only by the selected GUID and the first match is taken,
				// so the GUID must exist in the register chosen above.
				ProtectiveDeviceApplied pdApplied = new ProtectiveDeviceApplied(pdManager.FullFindAll(null, FebProtectiveDeviceRegisterDlg.SelectedProtectiveDeviceGuid, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(string), null, null, default(string), default(string), default(string), default(string), null, null, null, null, null, null, default(string), default(string), default(string), default(string), default(string), default(string), default(string), null, null)[0]);
				
				((CircuitProtectiveDevice) ActiveComponent).ProtectiveDeviceUsed = pdApplied;
				
				// Recent devices list: created with the GUID when absent; otherwise a new GUID is
				// appended, and at exactly 10 entries ListOfLogins[0] is removed first, so 10
				// entries plus a new one stay at 10; a GUID already listed changes nothing.
				if (FebDokInstance.RecentSelectedProtectiveDevices == null) {
					FebDokInstance.RecentSelectedProtectiveDevices = new UsersList(pdApplied.Guid);
				} else if (FebDokInstance.RecentSelectedProtectiveDevices.ContainsLogin(pdApplied.Guid) == false) {
					if (FebDokInstance.RecentSelectedProtectiveDevices.ListOfLogins.Count == 10) {
						FebDokInstance.RecentSelectedProtectiveDevices.RemoveLogin(FebDokInstance.RecentSelectedProtectiveDevices.ListOfLogins[0]);
					}
					FebDokInstance.RecentSelectedProtectiveDevices.AddLogin(pdApplied.Guid);
				}
				// Re-runs the check and refreshes the display now that the component holds
				// pdApplied.
				SetProtectiveDevice(pdApplied);
			} else {
				// When the register dialog returns false, the component keeps its previous device;
				// only the event and the slot are reset.
				FebProtectiveDeviceRegisterDlg.LorroMexRegCheckPd -= btnSelect_LorroMexRegCheckPd;
				FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit = (CircuitProtectiveDevice) ActiveComponent;
			}
		}
		/// <summary>
		/// Called by the register dialog for a candidate: it puts the candidate on the object in
		/// the short-circuit slot, runs the check and writes the result code, adjustment ranges,
		/// breaking capacity and messages back into the event arguments.
		/// </summary>
		public void btnSelect_LorroMexRegCheckPd(System.Object sender, LorroMexRegEventArgs e)
		{
			CircuitProtectiveDevice pd = FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit;
			ProtectiveDeviceApplied pdApplied = e.ProtectiveDeviceUsed;
			// Both objects get the plant before the check runs.
			pd.FebPlant = FebPlant;
			pdApplied.FebPlant = FebPlant;
			pd.ProtectiveDeviceUsed = pdApplied;
			FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].CheckProtectiveDevice(FebCalcObject, CircuitProtectiveDeviceEnum.ShortCircuit, false, false);
			
			e.CheckPdResultCode = pd.CheckedStatus;
			// Each range is the minimum set value, "-" and the maximum set value in amperes, each
			// through ToString(2); it stays empty when the applied function is not adjustable.
			if (pdApplied.IsThermalAdjustable(pd.LFunctionApplied)) {
				e.LongTimeAdjustment = pd.ThermalSetValueMinInAmp.ToString(2) + "-" + pd.ThermalSetValueMaxInAmp.ToString(2);
			} else {
				e.LongTimeAdjustment = "";
			}
			
			if (pdApplied.IsShortTimeAdjustable(pd.SFunctionApplied)) {
				e.ShortTimeAdjustment = pd.ShortTimeSetValueMinAtUpperInAmp.ToString(2) + "-" + pd.ShortTimeSetValueMaxAtUpperInAmp.ToString(2);
			} else {
				e.ShortTimeAdjustment = "";
			}
			
			if (pdApplied.IsInstantaneousAdjustable(pd.IFunctionApplied)) {
				e.InstantaneousAdjustment = pd.InstantaneousSetValueMinAtUpperInAmp.ToString(2) + "-" + pd.InstantaneousSetValueMaxAtUpperInAmp.ToString(2);
			} else {
				e.InstantaneousAdjustment = "";
			}
			
			// Breaking capacity comes from the primary cable result of the check just run.
			e.IcActual = FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].PdCableCheck[CircuitCableEnum.Primary].Ic;
			
			e.ErrorMessages = FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ErrorMessagesCableComplete(CircuitCableEnum.Primary);
			e.WarningMessages = FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].WarningMessagesCableComplete(CircuitCableEnum.Primary);
		}
		
		/// <summary>
		/// Clears the device from the component and empties the displayed values; visibility and
		/// colours of the fields are left as SetProtectiveDevice last set them.
		/// </summary>
		private void btnRemove_Click(System.Object sender, System.EventArgs e)
		{
			((CircuitProtectiveDevice) ActiveComponent).ProtectiveDeviceUsed = null;
			txtBreakerClass.StringValue = "";
			txtManufacturer.StringValue = "";
			txtBreakerUnit.StringValue = "";
			txtUltimateRatedCurrent.DoubleValue = 0;
			txtNominalCurrent.DoubleValue = 0;
			txtPerformanceClass.StringValue = "";
			txtTrippingClass.StringValue = "";
			txtTrippingUnit.StringValue = "";
			txtRcdTrippingCurrent.DoubleValue = 0;
			
			txtPd_Ic.DoubleValue = 0;
			txtPd_IcS.StringValue = "";
			txtMsgRed.StringValue = "";
			txtMsgBlue.StringValue = "";
		}
		
		/// <summary>
		/// Shows the component's device for the country of the circuit's design basis; the cast
		/// relies on the O/C protective device radio being checked, as for Select.
		/// </summary>
		private void btnShowData_Click(object sender, System.EventArgs e)
		{
			FebProtectiveDeviceRegisterDlg.ShowProtectiveDeviceInstance(DesignBasis.Country(ActiveCircuit.DesignBasis), (CircuitProtectiveDevice) ActiveComponent, 0, 0);
		}
		
		/// <summary>
		/// Offers every SpdTypeEnum value; SpdTypeText is displayed and SpdType is what
		/// SelectedValue returns to the SPD combo handler.
		/// </summary>
		private void SetSPDTypes()
		{
			ArrayList dataSource = new ArrayList();
			foreach (SpdTypeEnum t in Enum.GetValues(typeof(SpdTypeEnum))) {
				dataSource.Add(new SpdTypeEnumItem(t));
			}
			cbo_CircuitSpdType.DataSource = dataSource;
			cbo_CircuitSpdType.DisplayMember = "SpdTypeText";
			cbo_CircuitSpdType.ValueMember = "SpdType";
		}
		
		private void SetTypeOfComponent()
		{
			// The first connected element becomes the component only when it is not the terminator
			// itself.
			if (!(ActiveCircuit.FirstConnectedElement == ActiveCircuit.CircuitTerminator)) {
				ActiveComponent = ActiveCircuit.FirstConnectedElement;
				txtRefDes.Enabled = true;
			} else {
				ActiveComponent = null;
				txtRefDes.StringValue = "";
				txtRefDes.Enabled = false;
				// No radio is checked on this path, so Load leaves the device group disabled and
				// the SPD combo hidden.
				return;
			}
			
			// Matches the exact runtime type name, so a subclass or any other type checks no
			// radio.
			switch (ActiveComponent.GetType().Name) {
				case "CircuitProtectiveDevice":
					rb_OcPd.Checked = true;
					// Existing device data is shown only when a device was already chosen.
					if (!(((CircuitProtectiveDevice) ActiveComponent).ProtectiveDeviceUsed == null)) {
						SetProtectiveDevice(((CircuitProtectiveDevice) ActiveComponent).ProtectiveDeviceUsed);
					}
					break;
				case "CircuitLoadSwitchDisconnector":
					rb_SwitchDisconnector.Checked = true;
					break;
				case "CircuitLoadSwitch":
					rb_OnLoadSwitch.Checked = true;
					break;
				case "CircuitDisconnector":
					rb_Disconnector.Checked = true;
					break;
				case "CircuitContactor":
					rb_Contactor.Checked = true;
					break;
				case "CircuitMeter":
					rb_Meter.Checked = true;
					break;
				case "CircuitSPD":
					rb_OverVoltagePd.Checked = true;
					break;
				case "CircuitBellTransformer":
					rb_BellTransformer.Checked = true;
					break;
			}
		}
		
		
		/// <summary>
		/// Fills the circuit arrangement combo with the arrangements the distributor allows and
		/// enables it only when there is a real choice.
		/// </summary>
		private void SetLiveConductorArrangementCircuit()
		{
			Dictionary<LiveConductorArrangementEnum, bool> lceList = new Dictionary<LiveConductorArrangementEnum, bool>();
			ArrayList lce = new ArrayList();
			
			
			
			// A DC earthing arrangement offers only Lp_Lm and forces the circuit to it.
			if (EarthingArrangement.IsDC(ActiveDistributor.EarthingArrangement)) {
				lce.Add(new LiveConductorArrangementEnumItem(LiveConductorArrangementEnum.Lp_Lm));
				ActiveCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.Lp_Lm;
			} else {
				switch (ActiveDistributor.LiveConductorArrangement) {
					case LiveConductorArrangementEnum.L1_L2_L3_N:
						// A three-phase-with-neutral distributor allows every value; Lp_Lm is
						// cleared further down.
						foreach (LiveConductorArrangementEnum liveConductorArrangementCircuit in System.Enum.GetValues(typeof(LiveConductorArrangementEnum))) {
							lceList.Add(liveConductorArrangementCircuit, true);
						}
						break;
					case LiveConductorArrangementEnum.L1_L2_L3:
						foreach (LiveConductorArrangementEnum liveConductorArrangementCircuit in System.Enum.GetValues(typeof(LiveConductorArrangementEnum))) {
							lceList.Add(liveConductorArrangementCircuit, false);
						}
						lceList[LiveConductorArrangementEnum.L1_L2_L3] = true;
						lceList[LiveConductorArrangementEnum.L1_L2] = true;
						lceList[LiveConductorArrangementEnum.L1_L3] = true;
						lceList[LiveConductorArrangementEnum.L2_L3] = true;
						break;
					case LiveConductorArrangementEnum.L1_L2:
					case LiveConductorArrangementEnum.L1_L3:
					case LiveConductorArrangementEnum.L2_L3:
						foreach (LiveConductorArrangementEnum liveConductorArrangementCircuit in System.Enum.GetValues(typeof(LiveConductorArrangementEnum))) {
							lceList.Add(liveConductorArrangementCircuit, false);
						}
						// A two-line distributor allows only its own arrangement, e.g. L1_L3 gives
						// just L1_L3.
						lceList[ActiveDistributor.LiveConductorArrangement] = true;
						break;
					case LiveConductorArrangementEnum.L1_N:
					case LiveConductorArrangementEnum.L2_N:
					case LiveConductorArrangementEnum.L3_N:
						foreach (LiveConductorArrangementEnum liveConductorArrangementCircuit in System.Enum.GetValues(typeof(LiveConductorArrangementEnum))) {
							lceList.Add(liveConductorArrangementCircuit, false);
						}
						// A single line-plus-neutral distributor likewise allows only its own
						// arrangement.
						lceList[ActiveDistributor.LiveConductorArrangement] = true;
						break;
					case LiveConductorArrangementEnum.L1_L2_N:
						foreach (LiveConductorArrangementEnum liveConductorArrangementCircuit in System.Enum.GetValues(typeof(LiveConductorArrangementEnum))) {
							lceList.Add(liveConductorArrangementCircuit, false);
						}
						// L1_L2_N allows its two-line, two single-line-plus-neutral and its own
						// arrangement: four entries.
						lceList[LiveConductorArrangementEnum.L1_L2] = true;
						lceList[LiveConductorArrangementEnum.L1_N] = true;
						lceList[LiveConductorArrangementEnum.L2_N] = true;
						lceList[LiveConductorArrangementEnum.L1_L2_N] = true;
						break;
					case LiveConductorArrangementEnum.L1_L3_N:
						foreach (LiveConductorArrangementEnum liveConductorArrangementCircuit in System.Enum.GetValues(typeof(LiveConductorArrangementEnum))) {
							lceList.Add(liveConductorArrangementCircuit, false);
						}
						lceList[LiveConductorArrangementEnum.L1_L3] = true;
						lceList[LiveConductorArrangementEnum.L1_N] = true;
						lceList[LiveConductorArrangementEnum.L3_N] = true;
						lceList[LiveConductorArrangementEnum.L1_L3_N] = true;
						break;
					case LiveConductorArrangementEnum.L2_L3_N:
						foreach (LiveConductorArrangementEnum liveConductorArrangementCircuit in System.Enum.GetValues(typeof(LiveConductorArrangementEnum))) {
							lceList.Add(liveConductorArrangementCircuit, false);
						}
						lceList[LiveConductorArrangementEnum.L2_L3] = true;
						lceList[LiveConductorArrangementEnum.L2_N] = true;
						lceList[LiveConductorArrangementEnum.L3_N] = true;
						lceList[LiveConductorArrangementEnum.L2_L3_N] = true;
						break;
				}
				
				// The indexer adds the key when absent, so for a distributor arrangement that
				// matches no case the dictionary holds only this false entry and the list ends
				// empty.
				lceList[LiveConductorArrangementEnum.Lp_Lm] = false;
				
				// Only entries flagged true become combo items.
				foreach (KeyValuePair<LiveConductorArrangementEnum, bool> liveConductorArrangementCircuit in lceList) {
					if (liveConductorArrangementCircuit.Value) {
						lce.Add(new LiveConductorArrangementEnumItem(liveConductorArrangementCircuit.Key));
					}
				}
			}
			
			cboLiveConductorArrangementCircuit.DataSource = lce;
			
			cboLiveConductorArrangementCircuit.DisplayMember = "LiveConductorArrangementEnumText";
			cboLiveConductorArrangementCircuit.ValueMember = "LiveConductorArrangement";
			// Selects the circuit's current arrangement among the offered items.
			cboLiveConductorArrangementCircuit.SelectedValue = ActiveCircuit.LiveConductorArrangement;
			
			// Example: an L1_N distributor yields one item and a disabled combo; L1_L2_N yields
			// four and an enabled one.
			cboLiveConductorArrangementCircuit.Enabled = cboLiveConductorArrangementCircuit.Items.Count > 1;
		}
		
		/// <summary>
		/// Shows a chosen device, picks which current fields apply to its tripping class, then
		/// re-runs the short-circuit check and shows breaking capacity and messages.
		/// </summary>
		private void SetProtectiveDevice(ProtectiveDeviceApplied pd)
		{
			txtManufacturer.StringValue = pd.Manufacturer;
			txtBreakerUnit.StringValue = pd.BreakerUnitType;
			txtUltimateRatedCurrent.DoubleValue = pd.BreakerUnitRatedIn;
			txtNominalCurrent.DoubleValue = pd.RatedInProtection;
			txtPerformanceClass.StringValue = pd.PerformanceClass;
			txtBreakerClass.StringValue = BreakerClassEnumText.ToText(pd.BreakerClass);
			txtTrippingClass.StringValue = TrippingClassEnumText.ToText(pd.TrippingClass);
			txtTrippingUnit.StringValue = pd.TrippingUnitType;
			txtRcdTrippingCurrent.DoubleValue = pd.InRCD;
			
			bool bUltimatedPdVisibility = false;
			bool bNominalPdVisibility = false;
			bool bRCDVisibility = false;
			bool bPerformance = false;
			
			// Fuses and MCBs show only the nominal current; every other class also shows ultimate
			// rated current and performance class.
			if (TrippingClass.IsFuse(pd.TrippingClass) || TrippingClass.IsMCB(pd.TrippingClass)) {
				bNominalPdVisibility = true;
			} else {
				bUltimatedPdVisibility = true;
				bPerformance = true;
				bNominalPdVisibility = true;
			}
			// RCBOs additionally show the RCD tripping current.
			if (TrippingClass.IsRCBO(pd.TrippingClass)) {
				bRCDVisibility = true;
			}
			
			txtUltimateRatedCurrent.Visible = bUltimatedPdVisibility;
			txtNominalCurrent.Visible = bNominalPdVisibility;
			txtPerformanceClass.Visible = bPerformance;
			txtRcdTrippingCurrent.Visible = bRCDVisibility;
			
			lblUltimateRatedCurrent.Visible = bUltimatedPdVisibility;
			lblUltimateRatedCurrent_A.Visible = bUltimatedPdVisibility;
			
			lblNominalCurrent.Visible = bNominalPdVisibility;
			lblNominalCurrent_A.Visible = bNominalPdVisibility;
			
			lblPerformanceClass.Visible = bPerformance;
			
			lblRcdTrippingCurrent.Visible = bRCDVisibility;
			lblRcdTrippingCurrent_mA.Visible = bRCDVisibility;
			
			
			// The calculation object is refreshed for this circuit before the check so the results
			// read below match the current component.
			FebCalcObject.SetActiveCircuit(ActiveCircuit, true, false);
			
			FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].CheckProtectiveDevice(FebCalcObject, CircuitProtectiveDeviceEnum.ShortCircuit, false, false);
			
			txtPd_Ic.ReadOnlyColour = FebEditColourType.Normal;
			txtPd_Ic.DoubleValue = FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].PdCableCheck[CircuitCableEnum.Primary].Ic;
			txtPd_IcS.StringValue = FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].PdCableCheck[CircuitCableEnum.Primary].IcKind;
			// A "NB!" kind marks both breaking-capacity fields red.
			if (txtPd_IcS.StringValue == "NB!") {
				txtPd_Ic.ReadOnlyColour = FebEditColourType.Red;
				txtPd_IcS.ReadOnlyColour = FebEditColourType.Red;
			}
			// Runs after the red test, so on an unskilled-operated board a "NB!" kind ends up
			// blue, because it is none of Ic, Ics or Icn.
			if (txtPd_IcS.StringValue != "Ic" && txtPd_IcS.StringValue != "Ics" && txtPd_IcS.StringValue != "Icn" && DistributionBoardOperation.IsUnskilledOperated(ActiveDistributor.DistributionBoardOperation)) {
				txtPd_Ic.ReadOnlyColour = FebEditColourType.Blue;
				txtPd_IcS.ReadOnlyColour = FebEditColourType.Blue;
			}
			
			txtMsgRed.StringValue = FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ErrorMessagesCableComplete(CircuitCableEnum.Primary);
			// The red box is hidden when the error text is empty or whitespace.
			if (string.IsNullOrWhiteSpace(txtMsgRed.StringValue)) {
				txtMsgRed.Visible = false;
			} else {
				txtMsgRed.Visible = true;
			}
			
			txtMsgBlue.StringValue = FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].WarningMessagesCableComplete(CircuitCableEnum.Primary);
			// The blue box follows the same rule for the warning text.
			if (string.IsNullOrWhiteSpace(txtMsgBlue.StringValue)) {
				txtMsgBlue.Visible = false;
			} else {
				txtMsgBlue.Visible = true;
			}
		}
		
		/// <summary>
		/// Same pattern as the other radio handlers, plus enabling the device group; only the newly
		/// checked radio's handler does any replacing.
		/// </summary>
		private void rb_OcPd_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (rb_OcPd.Checked) {
				// Nothing changes when the component already has this type, so re-checking during
				// Load keeps the existing object and its device.
				if (!(ActiveComponent is CircuitProtectiveDevice)) {
					//set new concrete type
					CircuitProtectiveDevice newComponent = new CircuitProtectiveDevice();
					// Only the reference designation carries over to the new object; with no
					// component, the new one is inserted before the end of the circuit.
					if (! (ActiveComponent == null)) {
						newComponent.ReferenceDesignation = ActiveComponent.ReferenceDesignation;
						ActiveCircuit.ReplaceInCircuit(ActiveComponent, newComponent);
					} else {
						ActiveCircuit.InsertBeforeEndOfCircuit(newComponent);
					}
					ActiveComponent = newComponent;
				}
			}
			// Enabling the group only while this radio is checked is what keeps the
			// CircuitProtectiveDevice casts in Select, Remove and Show data valid.
			grpOcPd.Enabled = rb_OcPd.Checked;
		}
		
		private void rb_SwitchDisconnector_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (rb_SwitchDisconnector.Checked) {
				// Switching from a protective device to this type drops the device, since only the
				// reference designation is copied.
				if (!(ActiveComponent is CircuitLoadSwitchDisconnector)) {
					//set new concrete type
					CircuitLoadSwitchDisconnector newComponent = new CircuitLoadSwitchDisconnector();
					if (! (ActiveComponent == null)) {
						newComponent.ReferenceDesignation = ActiveComponent.ReferenceDesignation;
						ActiveCircuit.ReplaceInCircuit(ActiveComponent, newComponent);
					} else {
						ActiveCircuit.InsertBeforeEndOfCircuit(newComponent);
					}
					ActiveComponent = newComponent;
				}
			}
		}
		
		private void rb_OnLoadSwitch_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (rb_OnLoadSwitch.Checked) {
				if (!(ActiveComponent is CircuitLoadSwitch)) {
					//set new concrete type
					CircuitLoadSwitch newComponent = new CircuitLoadSwitch();
					if (! (ActiveComponent == null)) {
						newComponent.ReferenceDesignation = ActiveComponent.ReferenceDesignation;
						ActiveCircuit.ReplaceInCircuit(ActiveComponent, newComponent);
					} else {
						ActiveCircuit.InsertBeforeEndOfCircuit(newComponent);
					}
					ActiveComponent = newComponent;
				}
			}
		}
		
		private void rb_Disconnector_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (rb_Disconnector.Checked) {
				if (!(ActiveComponent is CircuitDisconnector)) {
					//set new concrete type
					CircuitDisconnector newComponent = new CircuitDisconnector();
					if (! (ActiveComponent == null)) {
						newComponent.ReferenceDesignation = ActiveComponent.ReferenceDesignation;
						ActiveCircuit.ReplaceInCircuit(ActiveComponent, newComponent);
					} else {
						ActiveCircuit.InsertBeforeEndOfCircuit(newComponent);
					}
					ActiveComponent = newComponent;
				}
			}
		}
		
		private void rb_Contactor_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (rb_Contactor.Checked) {
				if (!(ActiveComponent is CircuitContactor)) {
					//set new concrete type
					CircuitContactor newComponent = new CircuitContactor();
					if (! (ActiveComponent == null)) {
						newComponent.ReferenceDesignation = ActiveComponent.ReferenceDesignation;
						ActiveCircuit.ReplaceInCircuit(ActiveComponent, newComponent);
					} else {
						ActiveCircuit.InsertBeforeEndOfCircuit(newComponent);
					}
					ActiveComponent = newComponent;
				}
			}
		}
		
		private void rb_Meter_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (rb_Meter.Checked) {
				if (!(ActiveComponent is CircuitMeter)) {
					//set new concrete type
					CircuitMeter newComponent = new CircuitMeter();
					if (! (ActiveComponent == null)) {
						newComponent.ReferenceDesignation = ActiveComponent.ReferenceDesignation;
						ActiveCircuit.ReplaceInCircuit(ActiveComponent, newComponent);
					} else {
						ActiveCircuit.InsertBeforeEndOfCircuit(newComponent);
					}
					ActiveComponent = newComponent;
				}
			}
		}
		
		private void rb_OverVoltagePd_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (rb_OverVoltagePd.Checked) {
				if (!(ActiveComponent is CircuitSPD)) {
					//set new concrete type
					CircuitSPD newComponent = new CircuitSPD();
					if (! (ActiveComponent == null)) {
						newComponent.ReferenceDesignation = ActiveComponent.ReferenceDesignation;
						ActiveCircuit.ReplaceInCircuit(ActiveComponent, newComponent);
					} else {
						ActiveCircuit.InsertBeforeEndOfCircuit(newComponent);
					}
					ActiveComponent = newComponent;
				}
			}
			// The SPD type combo is visible only while this radio is checked, which keeps the
			// CircuitSPD cast in its handler valid.
			cbo_CircuitSpdType.Visible = rb_OverVoltagePd.Checked;
		}
		
		private void rb_BellTransformer_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (rb_BellTransformer.Checked) {
				if (!(ActiveComponent is CircuitBellTransformer)) {
					//set new concrete type
					CircuitBellTransformer newComponent = new CircuitBellTransformer();
					if (! (ActiveComponent == null)) {
						newComponent.ReferenceDesignation = ActiveComponent.ReferenceDesignation;
						ActiveCircuit.ReplaceInCircuit(ActiveComponent, newComponent);
					} else {
						ActiveCircuit.InsertBeforeEndOfCircuit(newComponent);
					}
					ActiveComponent = newComponent;
				}
			}
		}
		
		/// <summary>
		/// Writes the chosen arrangement to the circuit and its terminator and sets the
		/// terminator's line conductor count and rated voltage to match.
		/// </summary>
		private void cboLiveConductorArrangementCircuit_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			ActiveCircuit.LiveConductorArrangement = (LiveConductorArrangementEnum) cboLiveConductorArrangementCircuit.SelectedValue;
			ActiveCircuit.CircuitTerminator.LiveConductorArrangement = ActiveCircuit.LiveConductorArrangement;
			switch (ActiveCircuit.LiveConductorArrangement) {
				case LiveConductorArrangementEnum.L1_L2_L3_N:
				case LiveConductorArrangementEnum.L1_L2_L3:
					// Three-phase arrangements, with or without neutral, get 3 line conductors and
					// the distributor's Un.
					ActiveCircuit.CircuitTerminator.NoOfLineConductors = 3;
					ActiveCircuit.CircuitTerminator.Un = ActiveDistributor.Un;
					break;
				case LiveConductorArrangementEnum.L1_L2:
				case LiveConductorArrangementEnum.L1_L3:
				case LiveConductorArrangementEnum.L2_L3:
				case LiveConductorArrangementEnum.L1_L2_N:
				case LiveConductorArrangementEnum.L1_L3_N:
				case LiveConductorArrangementEnum.L2_L3_N:
					// Two-line arrangements, with or without neutral, get 2 and the distributor's
					// Un.
					ActiveCircuit.CircuitTerminator.NoOfLineConductors = 2;
					ActiveCircuit.CircuitTerminator.Un = ActiveDistributor.Un;
					break;
				case LiveConductorArrangementEnum.L1_N:
				case LiveConductorArrangementEnum.L2_N:
				case LiveConductorArrangementEnum.L3_N:
					ActiveCircuit.CircuitTerminator.NoOfLineConductors = 2;
					// Single line-plus-neutral arrangements take the line-to-neutral voltage
					// derived from the distributor's system reference voltage instead of Un.
					ActiveCircuit.CircuitTerminator.Un = FebMath.LineLineToLineNeutralRatedVoltage(ActiveDistributor.SystemReferenceVoltage);
					break;
				case LiveConductorArrangementEnum.Lp_Lm:
					ActiveCircuit.CircuitTerminator.NoOfLineConductors = 2;
					ActiveCircuit.CircuitTerminator.Un = ActiveDistributor.Un;
					break;
			}
		}
		
		/// <summary>
		/// Cast valid because the combo is visible only while the overvoltage protective device
		/// radio is checked.
		/// </summary>
		private void cbo_CircuitSpdType_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
		{
			((CircuitSPD) ActiveComponent).SpdType = (SpdTypeEnum) cbo_CircuitSpdType.SelectedValue;
		}
		
		private void txtPg1_CircuitId_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only a changed id is checked; the circuit itself is passed so the distributor can
			// compare it against its other circuits.
			if (txtPg1_CircuitId.StringValue != ActiveCircuit.ReferenceDesignation) {
				if (ActiveDistributor.IsCircuitIdUnambiguous(txtPg1_CircuitId.StringValue, ActiveCircuit)) {
					ActiveCircuit.ReferenceDesignation = txtPg1_CircuitId.StringValue;
				} else {
					// A duplicate id sets Cancel and leaves the circuit's reference designation
					// unchanged.
					e.Cancel = true;
				}
			}
		}
		
		private void txtPg1_Description_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Written on every validation, whether or not the text changed.
			ActiveCircuit.CircuitTerminator.Description = txtPg1_Description.StringValue;
		}
		
		private void txtRefDes_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (txtRefDes.StringValue != ActiveComponent.ReferenceDesignation) {
				// Reference designations are checked across the whole plant, unlike circuit ids,
				// which are checked within the distributor.
				if (FebDokIdentifiers.IsReferenceDesignationUnambiguous(txtRefDes.StringValue, FebPlant, ActiveCircuit, false)) {
					ActiveComponent.ReferenceDesignation = txtRefDes.StringValue;
				} else {
					e.Cancel = true;
				}
			}
		}
		
		/// <summary>
		/// Disposes the designer container along with the form when disposing is true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.lblPg1_Description = new System.Windows.Forms.Label();
			this.txtPg1_Description = new FebEdit();
			this.txtPg1_CircuitId = new FebEdit();
			this.lblPg1_CircuitId = new System.Windows.Forms.Label();
			this.lblPg1_LiveCondArr = new System.Windows.Forms.Label();
			this.cboLiveConductorArrangementCircuit = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rb_BellTransformer = new System.Windows.Forms.RadioButton();
			this.cbo_CircuitSpdType = new System.Windows.Forms.ComboBox();
			this.rb_OverVoltagePd = new System.Windows.Forms.RadioButton();
			this.rb_Meter = new System.Windows.Forms.RadioButton();
			this.rb_Contactor = new System.Windows.Forms.RadioButton();
			this.rb_Disconnector = new System.Windows.Forms.RadioButton();
			this.rb_OnLoadSwitch = new System.Windows.Forms.RadioButton();
			this.rb_SwitchDisconnector = new System.Windows.Forms.RadioButton();
			this.rb_OcPd = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.grpOcPd = new System.Windows.Forms.GroupBox();
			this.txtPd_IcS = new FebEdit();
			this.lblPd_Ic_Unit = new System.Windows.Forms.Label();
			this.lblPd_Ic = new System.Windows.Forms.Label();
			this.txtPd_Ic = new FebEdit();
			this.lblUltimateRatedCurrent_A = new System.Windows.Forms.Label();
			this.txtMsgBlue = new FebEdit();
			this.txtMsgRed = new FebEdit();
			this.lblRcdTrippingCurrent_mA = new System.Windows.Forms.Label();
			this.lblRcdTrippingCurrent = new System.Windows.Forms.Label();
			this.txtRcdTrippingCurrent = new FebEdit();
			this.label9 = new System.Windows.Forms.Label();
			this.txtTrippingUnit = new FebEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.txtTrippingClass = new FebEdit();
			this.lblNominalCurrent_A = new System.Windows.Forms.Label();
			this.lblNominalCurrent = new System.Windows.Forms.Label();
			this.txtNominalCurrent = new FebEdit();
			this.txtPerformanceClass = new FebEdit();
			this.lblPerformanceClass = new System.Windows.Forms.Label();
			this.lblUltimateRatedCurrent = new System.Windows.Forms.Label();
			this.txtUltimateRatedCurrent = new FebEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.txtBreakerUnit = new FebEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.txtManufacturer = new FebEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.txtBreakerClass = new FebEdit();
			this.btnShowData = new FebButton();
			this.btnRemove = new FebButton();
			this.btnSelect = new FebButton();
			this.txtRefDes = new FebEdit();
			this.btnOk = new FebButton();
			this.btnCancel = new FebButton();
			this.groupBox1.SuspendLayout();
			this.grpOcPd.SuspendLayout();
			this.SuspendLayout();
			//
			//lblPg1_Description
			//
			this.lblPg1_Description.AutoSize = true;
			this.lblPg1_Description.Location = new System.Drawing.Point(15, 67);
			this.lblPg1_Description.Name = "lblPg1_Description";
			this.lblPg1_Description.Size = new System.Drawing.Size(60, 13);
			this.lblPg1_Description.TabIndex = 138;
			this.lblPg1_Description.Text = "Description";
			//
			//txtPg1_Description
			//
			this.txtPg1_Description.BackColor = System.Drawing.Color.White;
			this.txtPg1_Description.DoubleValue = 0;
			this.txtPg1_Description.FloatValue = 0;
			this.txtPg1_Description.ForeColor = System.Drawing.Color.Black;
			this.txtPg1_Description.IntegerValue = 0;
			this.txtPg1_Description.Location = new System.Drawing.Point(164, 64);
			this.txtPg1_Description.MaxDoubleValue = 0;
			this.txtPg1_Description.MaxFloatValue = 0;
			this.txtPg1_Description.MaxIntValue = 0;
			this.txtPg1_Description.MaxLength = 40;
			this.txtPg1_Description.MaxNumberOfDesimals = 0;
			this.txtPg1_Description.MaxValueSet = false;
			this.txtPg1_Description.MinDoubleValue = 0;
			this.txtPg1_Description.MinFloatValue = 0;
			this.txtPg1_Description.MinIntValue = 0;
			this.txtPg1_Description.MinValueSet = false;
			this.txtPg1_Description.Multiplier = 1;
			this.txtPg1_Description.Name = "txtPg1_Description";
			this.txtPg1_Description.ReadOnlyColour = FebEditColourType.Normal;
			this.txtPg1_Description.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtPg1_Description.Size = new System.Drawing.Size(338, 20);
			this.txtPg1_Description.StringValue = "";
			this.txtPg1_Description.TabIndex = 1;
			this.txtPg1_Description.ValueType = FebEditValueType.StringValue;
			this.txtPg1_Description.FebEditValidating += new FebValidatingEventHandler(txtPg1_Description_FebEditValidating);
			//
			//txtPg1_CircuitId
			//
			this.txtPg1_CircuitId.BackColor = System.Drawing.Color.White;
			this.txtPg1_CircuitId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPg1_CircuitId.DoubleValue = 0;
			this.txtPg1_CircuitId.FloatValue = 0;
			this.txtPg1_CircuitId.ForeColor = System.Drawing.Color.Black;
			this.txtPg1_CircuitId.IntegerValue = 0;
			this.txtPg1_CircuitId.Location = new System.Drawing.Point(164, 12);
			this.txtPg1_CircuitId.MaxDoubleValue = 0;
			this.txtPg1_CircuitId.MaxFloatValue = 0;
			this.txtPg1_CircuitId.MaxIntValue = 0;
			this.txtPg1_CircuitId.MaxLength = 10;
			this.txtPg1_CircuitId.MaxNumberOfDesimals = 0;
			this.txtPg1_CircuitId.MaxValueSet = false;
			this.txtPg1_CircuitId.MinDoubleValue = 0;
			this.txtPg1_CircuitId.MinFloatValue = 0;
			this.txtPg1_CircuitId.MinIntValue = 0;
			this.txtPg1_CircuitId.MinValueSet = false;
			this.txtPg1_CircuitId.Multiplier = 1;
			this.txtPg1_CircuitId.Name = "txtPg1_CircuitId";
			this.txtPg1_CircuitId.ReadOnlyColour = FebEditColourType.Normal;
			this.txtPg1_CircuitId.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtPg1_CircuitId.Size = new System.Drawing.Size(121, 20);
			this.txtPg1_CircuitId.StringValue = "";
			this.txtPg1_CircuitId.TabIndex = 0;
			this.txtPg1_CircuitId.ValueType = FebEditValueType.StringValue;
			this.txtPg1_CircuitId.FebEditValidating += new FebValidatingEventHandler(txtPg1_CircuitId_FebEditValidating);
			//
			//lblPg1_CircuitId
			//
			this.lblPg1_CircuitId.AutoSize = true;
			this.lblPg1_CircuitId.Location = new System.Drawing.Point(15, 15);
			this.lblPg1_CircuitId.Name = "lblPg1_CircuitId";
			this.lblPg1_CircuitId.Size = new System.Drawing.Size(51, 13);
			this.lblPg1_CircuitId.TabIndex = 135;
			this.lblPg1_CircuitId.Text = "Circuit Id.";
			//
			//lblPg1_LiveCondArr
			//
			this.lblPg1_LiveCondArr.AutoSize = true;
			this.lblPg1_LiveCondArr.Location = new System.Drawing.Point(558, 41);
			this.lblPg1_LiveCondArr.Name = "lblPg1_LiveCondArr";
			this.lblPg1_LiveCondArr.Size = new System.Drawing.Size(140, 13);
			this.lblPg1_LiveCondArr.TabIndex = 140;
			this.lblPg1_LiveCondArr.Text = "Live conductor arrangement";
			//
			//cboLiveConductorArrangementCircuit
			//
			this.cboLiveConductorArrangementCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLiveConductorArrangementCircuit.FormattingEnabled = true;
			this.cboLiveConductorArrangementCircuit.Location = new System.Drawing.Point(797, 38);
			this.cboLiveConductorArrangementCircuit.Name = "cboLiveConductorArrangementCircuit";
			this.cboLiveConductorArrangementCircuit.Size = new System.Drawing.Size(121, 21);
			this.cboLiveConductorArrangementCircuit.TabIndex = 3;
			this.cboLiveConductorArrangementCircuit.SelectionChangeCommitted += new System.EventHandler(this.cboLiveConductorArrangementCircuit_SelectionChangeCommitted);
			//
			//groupBox1
			//
			this.groupBox1.Controls.Add(this.rb_BellTransformer);
			this.groupBox1.Controls.Add(this.cbo_CircuitSpdType);
			this.groupBox1.Controls.Add(this.rb_OverVoltagePd);
			this.groupBox1.Controls.Add(this.rb_Meter);
			this.groupBox1.Controls.Add(this.rb_Contactor);
			this.groupBox1.Controls.Add(this.rb_Disconnector);
			this.groupBox1.Controls.Add(this.rb_OnLoadSwitch);
			this.groupBox1.Controls.Add(this.rb_SwitchDisconnector);
			this.groupBox1.Controls.Add(this.rb_OcPd);
			this.groupBox1.Location = new System.Drawing.Point(12, 104);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(706, 153);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Type of component";
			//
			//rb_BellTransformer
			//
			this.rb_BellTransformer.Location = new System.Drawing.Point(309, 109);
			this.rb_BellTransformer.Name = "rb_BellTransformer";
			this.rb_BellTransformer.Size = new System.Drawing.Size(193, 24);
			this.rb_BellTransformer.TabIndex = 141;
			this.rb_BellTransformer.TabStop = true;
			this.rb_BellTransformer.Text = "Bell transformer";
			this.rb_BellTransformer.UseVisualStyleBackColor = true;
			this.rb_BellTransformer.CheckedChanged += new System.EventHandler(this.rb_BellTransformer_CheckedChanged);
			//
			//cbo_CircuitSpdType
			//
			this.cbo_CircuitSpdType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_CircuitSpdType.FormattingEnabled = true;
			this.cbo_CircuitSpdType.Location = new System.Drawing.Point(565, 82);
			this.cbo_CircuitSpdType.Name = "cbo_CircuitSpdType";
			this.cbo_CircuitSpdType.Size = new System.Drawing.Size(121, 21);
			this.cbo_CircuitSpdType.TabIndex = 140;
			this.cbo_CircuitSpdType.SelectionChangeCommitted += new System.EventHandler(this.cbo_CircuitSpdType_SelectionChangeCommitted);
			//
			//rb_OverVoltagePd
			//
			this.rb_OverVoltagePd.Location = new System.Drawing.Point(309, 79);
			this.rb_OverVoltagePd.Name = "rb_OverVoltagePd";
			this.rb_OverVoltagePd.Size = new System.Drawing.Size(193, 24);
			this.rb_OverVoltagePd.TabIndex = 6;
			this.rb_OverVoltagePd.TabStop = true;
			this.rb_OverVoltagePd.Text = "Overvoltage protective device";
			this.rb_OverVoltagePd.UseVisualStyleBackColor = true;
			this.rb_OverVoltagePd.CheckedChanged += new System.EventHandler(this.rb_OverVoltagePd_CheckedChanged);
			//
			//rb_Meter
			//
			this.rb_Meter.Location = new System.Drawing.Point(309, 49);
			this.rb_Meter.Name = "rb_Meter";
			this.rb_Meter.Size = new System.Drawing.Size(193, 24);
			this.rb_Meter.TabIndex = 5;
			this.rb_Meter.TabStop = true;
			this.rb_Meter.Text = "Meter";
			this.rb_Meter.UseVisualStyleBackColor = true;
			this.rb_Meter.CheckedChanged += new System.EventHandler(this.rb_Meter_CheckedChanged);
			//
			//rb_Contactor
			//
			this.rb_Contactor.Location = new System.Drawing.Point(309, 19);
			this.rb_Contactor.Name = "rb_Contactor";
			this.rb_Contactor.Size = new System.Drawing.Size(193, 24);
			this.rb_Contactor.TabIndex = 4;
			this.rb_Contactor.TabStop = true;
			this.rb_Contactor.Text = "Contactor";
			this.rb_Contactor.UseVisualStyleBackColor = true;
			this.rb_Contactor.CheckedChanged += new System.EventHandler(this.rb_Contactor_CheckedChanged);
			//
			//rb_Disconnector
			//
			this.rb_Disconnector.Location = new System.Drawing.Point(6, 109);
			this.rb_Disconnector.Name = "rb_Disconnector";
			this.rb_Disconnector.Size = new System.Drawing.Size(193, 24);
			this.rb_Disconnector.TabIndex = 3;
			this.rb_Disconnector.TabStop = true;
			this.rb_Disconnector.Text = "Disconnector";
			this.rb_Disconnector.UseVisualStyleBackColor = true;
			this.rb_Disconnector.CheckedChanged += new System.EventHandler(this.rb_Disconnector_CheckedChanged);
			//
			//rb_OnLoadSwitch
			//
			this.rb_OnLoadSwitch.Location = new System.Drawing.Point(6, 79);
			this.rb_OnLoadSwitch.Name = "rb_OnLoadSwitch";
			this.rb_OnLoadSwitch.Size = new System.Drawing.Size(193, 24);
			this.rb_OnLoadSwitch.TabIndex = 2;
			this.rb_OnLoadSwitch.TabStop = true;
			this.rb_OnLoadSwitch.Text = "On-load switch";
			this.rb_OnLoadSwitch.UseVisualStyleBackColor = true;
			this.rb_OnLoadSwitch.CheckedChanged += new System.EventHandler(this.rb_OnLoadSwitch_CheckedChanged);
			//
			//rb_SwitchDisconnector
			//
			this.rb_SwitchDisconnector.Location = new System.Drawing.Point(6, 49);
			this.rb_SwitchDisconnector.Name = "rb_SwitchDisconnector";
			this.rb_SwitchDisconnector.Size = new System.Drawing.Size(193, 24);
			this.rb_SwitchDisconnector.TabIndex = 1;
			this.rb_SwitchDisconnector.TabStop = true;
			this.rb_SwitchDisconnector.Text = "Switch-disconnector";
			this.rb_SwitchDisconnector.UseVisualStyleBackColor = true;
			this.rb_SwitchDisconnector.CheckedChanged += new System.EventHandler(this.rb_SwitchDisconnector_CheckedChanged);
			//
			//rb_OcPd
			//
			this.rb_OcPd.Location = new System.Drawing.Point(6, 19);
			this.rb_OcPd.Name = "rb_OcPd";
			this.rb_OcPd.Size = new System.Drawing.Size(193, 24);
			this.rb_OcPd.TabIndex = 0;
			this.rb_OcPd.TabStop = true;
			this.rb_OcPd.Text = "O/C protective device";
			this.rb_OcPd.UseVisualStyleBackColor = true;
			this.rb_OcPd.CheckedChanged += new System.EventHandler(this.rb_OcPd_CheckedChanged);
			//
			//label1
			//
			this.label1.Location = new System.Drawing.Point(15, 41);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(146, 17);
			this.label1.TabIndex = 142;
			this.label1.Text = "Ref. designation";
			//
			//grpOcPd
			//
			this.grpOcPd.Controls.Add(this.txtPd_IcS);
			this.grpOcPd.Controls.Add(this.lblPd_Ic_Unit);
			this.grpOcPd.Controls.Add(this.lblPd_Ic);
			this.grpOcPd.Controls.Add(this.txtPd_Ic);
			this.grpOcPd.Controls.Add(this.lblUltimateRatedCurrent_A);
			this.grpOcPd.Controls.Add(this.txtMsgBlue);
			this.grpOcPd.Controls.Add(this.txtMsgRed);
			this.grpOcPd.Controls.Add(this.lblRcdTrippingCurrent_mA);
			this.grpOcPd.Controls.Add(this.lblRcdTrippingCurrent);
			this.grpOcPd.Controls.Add(this.txtRcdTrippingCurrent);
			this.grpOcPd.Controls.Add(this.label9);
			this.grpOcPd.Controls.Add(this.txtTrippingUnit);
			this.grpOcPd.Controls.Add(this.label8);
			this.grpOcPd.Controls.Add(this.txtTrippingClass);
			this.grpOcPd.Controls.Add(this.lblNominalCurrent_A);
			this.grpOcPd.Controls.Add(this.lblNominalCurrent);
			this.grpOcPd.Controls.Add(this.txtNominalCurrent);
			this.grpOcPd.Controls.Add(this.txtPerformanceClass);
			this.grpOcPd.Controls.Add(this.lblPerformanceClass);
			this.grpOcPd.Controls.Add(this.lblUltimateRatedCurrent);
			this.grpOcPd.Controls.Add(this.txtUltimateRatedCurrent);
			this.grpOcPd.Controls.Add(this.label4);
			this.grpOcPd.Controls.Add(this.txtBreakerUnit);
			this.grpOcPd.Controls.Add(this.label3);
			this.grpOcPd.Controls.Add(this.txtManufacturer);
			this.grpOcPd.Controls.Add(this.label2);
			this.grpOcPd.Controls.Add(this.txtBreakerClass);
			this.grpOcPd.Controls.Add(this.btnShowData);
			this.grpOcPd.Controls.Add(this.btnRemove);
			this.grpOcPd.Controls.Add(this.btnSelect);
			this.grpOcPd.Location = new System.Drawing.Point(12, 263);
			this.grpOcPd.Name = "grpOcPd";
			this.grpOcPd.Size = new System.Drawing.Size(983, 338);
			this.grpOcPd.TabIndex = 5;
			this.grpOcPd.TabStop = false;
			this.grpOcPd.Text = "OC PD";
			//
			//txtPd_IcS
			//
			this.txtPd_IcS.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtPd_IcS.DoubleValue = 0;
			this.txtPd_IcS.FloatValue = 0;
			this.txtPd_IcS.ForeColor = System.Drawing.Color.Black;
			this.txtPd_IcS.IntegerValue = 0;
			this.txtPd_IcS.Location = new System.Drawing.Point(257, 235);
			this.txtPd_IcS.MaxDoubleValue = 0;
			this.txtPd_IcS.MaxFloatValue = 0;
			this.txtPd_IcS.MaxIntValue = 0;
			this.txtPd_IcS.MaxNumberOfDesimals = 0;
			this.txtPd_IcS.MaxValueSet = false;
			this.txtPd_IcS.MinDoubleValue = 0;
			this.txtPd_IcS.MinFloatValue = 0;
			this.txtPd_IcS.MinIntValue = 0;
			this.txtPd_IcS.MinValueSet = false;
			this.txtPd_IcS.Multiplier = 1;
			this.txtPd_IcS.Name = "txtPd_IcS";
			this.txtPd_IcS.ReadOnly = true;
			this.txtPd_IcS.ReadOnlyColour = FebEditColourType.Normal;
			this.txtPd_IcS.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtPd_IcS.Size = new System.Drawing.Size(53, 20);
			this.txtPd_IcS.StringValue = "";
			this.txtPd_IcS.TabIndex = 368;
			this.txtPd_IcS.ValueType = FebEditValueType.StringValue;
			//
			//lblPd_Ic_Unit
			//
			this.lblPd_Ic_Unit.AutoSize = true;
			this.lblPd_Ic_Unit.Location = new System.Drawing.Point(226, 237);
			this.lblPd_Ic_Unit.Name = "lblPd_Ic_Unit";
			this.lblPd_Ic_Unit.Size = new System.Drawing.Size(20, 13);
			this.lblPd_Ic_Unit.TabIndex = 367;
			this.lblPd_Ic_Unit.Text = "kA";
			//
			//lblPd_Ic
			//
			this.lblPd_Ic.AutoSize = true;
			this.lblPd_Ic.Location = new System.Drawing.Point(6, 238);
			this.lblPd_Ic.Name = "lblPd_Ic";
			this.lblPd_Ic.Size = new System.Drawing.Size(92, 13);
			this.lblPd_Ic.TabIndex = 366;
			this.lblPd_Ic.Text = "Breaking capacity";
			//
			//txtPd_Ic
			//
			this.txtPd_Ic.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtPd_Ic.DoubleValue = 0;
			this.txtPd_Ic.FloatValue = 0;
			this.txtPd_Ic.ForeColor = System.Drawing.Color.Black;
			this.txtPd_Ic.IntegerValue = 0;
			this.txtPd_Ic.Location = new System.Drawing.Point(184, 234);
			this.txtPd_Ic.MaxDoubleValue = 0;
			this.txtPd_Ic.MaxFloatValue = 0;
			this.txtPd_Ic.MaxIntValue = 0;
			this.txtPd_Ic.MaxNumberOfDesimals = 1;
			this.txtPd_Ic.MaxValueSet = false;
			this.txtPd_Ic.MinDoubleValue = 0;
			this.txtPd_Ic.MinFloatValue = 0;
			this.txtPd_Ic.MinIntValue = 0;
			this.txtPd_Ic.MinValueSet = false;
			this.txtPd_Ic.Multiplier = 1;
			this.txtPd_Ic.Name = "txtPd_Ic";
			this.txtPd_Ic.ReadOnly = true;
			this.txtPd_Ic.ReadOnlyColour = FebEditColourType.Normal;
			this.txtPd_Ic.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtPd_Ic.Size = new System.Drawing.Size(42, 20);
			this.txtPd_Ic.StringValue = "";
			this.txtPd_Ic.TabIndex = 365;
			this.txtPd_Ic.Text = "0";
			this.txtPd_Ic.ValueType = FebEditValueType.DoubleValue;
			//
			//lblUltimateRatedCurrent_A
			//
			this.lblUltimateRatedCurrent_A.AutoSize = true;
			this.lblUltimateRatedCurrent_A.Location = new System.Drawing.Point(259, 106);
			this.lblUltimateRatedCurrent_A.Name = "lblUltimateRatedCurrent_A";
			this.lblUltimateRatedCurrent_A.Size = new System.Drawing.Size(14, 13);
			this.lblUltimateRatedCurrent_A.TabIndex = 188;
			this.lblUltimateRatedCurrent_A.Text = "A";
			//
			//txtMsgBlue
			//
			this.txtMsgBlue.BackColor = System.Drawing.Color.Blue;
			this.txtMsgBlue.DoubleValue = 0;
			this.txtMsgBlue.FloatValue = 0;
			this.txtMsgBlue.ForeColor = System.Drawing.Color.White;
			this.txtMsgBlue.IntegerValue = 0;
			this.txtMsgBlue.Location = new System.Drawing.Point(522, 204);
			this.txtMsgBlue.MaxDoubleValue = 0;
			this.txtMsgBlue.MaxFloatValue = 0;
			this.txtMsgBlue.MaxIntValue = 0;
			this.txtMsgBlue.MaxNumberOfDesimals = 0;
			this.txtMsgBlue.MaxValueSet = false;
			this.txtMsgBlue.MinDoubleValue = 0;
			this.txtMsgBlue.MinFloatValue = 0;
			this.txtMsgBlue.MinIntValue = 0;
			this.txtMsgBlue.MinValueSet = false;
			this.txtMsgBlue.Multiline = true;
			this.txtMsgBlue.Multiplier = 1;
			this.txtMsgBlue.Name = "txtMsgBlue";
			this.txtMsgBlue.ReadOnly = true;
			this.txtMsgBlue.ReadOnlyColour = FebEditColourType.Blue;
			this.txtMsgBlue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMsgBlue.Size = new System.Drawing.Size(453, 121);
			this.txtMsgBlue.StringValue = "";
			this.txtMsgBlue.TabIndex = 14;
			this.txtMsgBlue.ValueType = FebEditValueType.StringValue;
			this.txtMsgBlue.Visible = false;
			//
			//txtMsgRed
			//
			this.txtMsgRed.BackColor = System.Drawing.Color.Red;
			this.txtMsgRed.DoubleValue = 0;
			this.txtMsgRed.FloatValue = 0;
			this.txtMsgRed.ForeColor = System.Drawing.Color.White;
			this.txtMsgRed.IntegerValue = 0;
			this.txtMsgRed.Location = new System.Drawing.Point(522, 77);
			this.txtMsgRed.MaxDoubleValue = 0;
			this.txtMsgRed.MaxFloatValue = 0;
			this.txtMsgRed.MaxIntValue = 0;
			this.txtMsgRed.MaxNumberOfDesimals = 0;
			this.txtMsgRed.MaxValueSet = false;
			this.txtMsgRed.MinDoubleValue = 0;
			this.txtMsgRed.MinFloatValue = 0;
			this.txtMsgRed.MinIntValue = 0;
			this.txtMsgRed.MinValueSet = false;
			this.txtMsgRed.Multiline = true;
			this.txtMsgRed.Multiplier = 1;
			this.txtMsgRed.Name = "txtMsgRed";
			this.txtMsgRed.ReadOnly = true;
			this.txtMsgRed.ReadOnlyColour = FebEditColourType.Red;
			this.txtMsgRed.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMsgRed.Size = new System.Drawing.Size(453, 121);
			this.txtMsgRed.StringValue = "";
			this.txtMsgRed.TabIndex = 13;
			this.txtMsgRed.ValueType = FebEditValueType.StringValue;
			this.txtMsgRed.Visible = false;
			//
			//lblRcdTrippingCurrent_mA
			//
			this.lblRcdTrippingCurrent_mA.AutoSize = true;
			this.lblRcdTrippingCurrent_mA.Location = new System.Drawing.Point(259, 210);
			this.lblRcdTrippingCurrent_mA.Name = "lblRcdTrippingCurrent_mA";
			this.lblRcdTrippingCurrent_mA.Size = new System.Drawing.Size(22, 13);
			this.lblRcdTrippingCurrent_mA.TabIndex = 187;
			this.lblRcdTrippingCurrent_mA.Text = "mA";
			//
			//lblRcdTrippingCurrent
			//
			this.lblRcdTrippingCurrent.Location = new System.Drawing.Point(6, 210);
			this.lblRcdTrippingCurrent.Name = "lblRcdTrippingCurrent";
			this.lblRcdTrippingCurrent.Size = new System.Drawing.Size(162, 17);
			this.lblRcdTrippingCurrent.TabIndex = 186;
			this.lblRcdTrippingCurrent.Text = "RCD tripping current";
			//
			//txtRcdTrippingCurrent
			//
			this.txtRcdTrippingCurrent.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtRcdTrippingCurrent.DoubleValue = 0;
			this.txtRcdTrippingCurrent.FloatValue = 0;
			this.txtRcdTrippingCurrent.ForeColor = System.Drawing.Color.Black;
			this.txtRcdTrippingCurrent.IntegerValue = 0;
			this.txtRcdTrippingCurrent.Location = new System.Drawing.Point(185, 207);
			this.txtRcdTrippingCurrent.MaxDoubleValue = 0;
			this.txtRcdTrippingCurrent.MaxFloatValue = 0;
			this.txtRcdTrippingCurrent.MaxIntValue = 0;
			this.txtRcdTrippingCurrent.MaxNumberOfDesimals = 1;
			this.txtRcdTrippingCurrent.MaxValueSet = false;
			this.txtRcdTrippingCurrent.MinDoubleValue = 0;
			this.txtRcdTrippingCurrent.MinFloatValue = 0;
			this.txtRcdTrippingCurrent.MinIntValue = 0;
			this.txtRcdTrippingCurrent.MinValueSet = false;
			this.txtRcdTrippingCurrent.Multiplier = 1;
			this.txtRcdTrippingCurrent.Name = "txtRcdTrippingCurrent";
			this.txtRcdTrippingCurrent.ReadOnly = true;
			this.txtRcdTrippingCurrent.ReadOnlyColour = FebEditColourType.Normal;
			this.txtRcdTrippingCurrent.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtRcdTrippingCurrent.Size = new System.Drawing.Size(68, 20);
			this.txtRcdTrippingCurrent.StringValue = "";
			this.txtRcdTrippingCurrent.TabIndex = 12;
			this.txtRcdTrippingCurrent.Text = "0";
			this.txtRcdTrippingCurrent.ValueType = FebEditValueType.DoubleValue;
			//
			//label9
			//
			this.label9.Location = new System.Drawing.Point(6, 184);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(162, 17);
			this.label9.TabIndex = 184;
			this.label9.Text = "Tripping unit";
			//
			//txtTrippingUnit
			//
			this.txtTrippingUnit.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtTrippingUnit.DoubleValue = 0;
			this.txtTrippingUnit.FloatValue = 0;
			this.txtTrippingUnit.ForeColor = System.Drawing.Color.Black;
			this.txtTrippingUnit.IntegerValue = 0;
			this.txtTrippingUnit.Location = new System.Drawing.Point(185, 181);
			this.txtTrippingUnit.MaxDoubleValue = 0;
			this.txtTrippingUnit.MaxFloatValue = 0;
			this.txtTrippingUnit.MaxIntValue = 0;
			this.txtTrippingUnit.MaxLength = 40;
			this.txtTrippingUnit.MaxNumberOfDesimals = 0;
			this.txtTrippingUnit.MaxValueSet = false;
			this.txtTrippingUnit.MinDoubleValue = 0;
			this.txtTrippingUnit.MinFloatValue = 0;
			this.txtTrippingUnit.MinIntValue = 0;
			this.txtTrippingUnit.MinValueSet = false;
			this.txtTrippingUnit.Multiplier = 1;
			this.txtTrippingUnit.Name = "txtTrippingUnit";
			this.txtTrippingUnit.ReadOnly = true;
			this.txtTrippingUnit.ReadOnlyColour = FebEditColourType.Normal;
			this.txtTrippingUnit.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtTrippingUnit.Size = new System.Drawing.Size(310, 20);
			this.txtTrippingUnit.StringValue = "";
			this.txtTrippingUnit.TabIndex = 11;
			this.txtTrippingUnit.ValueType = FebEditValueType.StringValue;
			//
			//label8
			//
			this.label8.Location = new System.Drawing.Point(6, 158);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(162, 17);
			this.label8.TabIndex = 182;
			this.label8.Text = "Tripping class";
			//
			//txtTrippingClass
			//
			this.txtTrippingClass.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtTrippingClass.DoubleValue = 0;
			this.txtTrippingClass.FloatValue = 0;
			this.txtTrippingClass.ForeColor = System.Drawing.Color.Black;
			this.txtTrippingClass.IntegerValue = 0;
			this.txtTrippingClass.Location = new System.Drawing.Point(185, 155);
			this.txtTrippingClass.MaxDoubleValue = 0;
			this.txtTrippingClass.MaxFloatValue = 0;
			this.txtTrippingClass.MaxIntValue = 0;
			this.txtTrippingClass.MaxLength = 40;
			this.txtTrippingClass.MaxNumberOfDesimals = 0;
			this.txtTrippingClass.MaxValueSet = false;
			this.txtTrippingClass.MinDoubleValue = 0;
			this.txtTrippingClass.MinFloatValue = 0;
			this.txtTrippingClass.MinIntValue = 0;
			this.txtTrippingClass.MinValueSet = false;
			this.txtTrippingClass.Multiplier = 1;
			this.txtTrippingClass.Name = "txtTrippingClass";
			this.txtTrippingClass.ReadOnly = true;
			this.txtTrippingClass.ReadOnlyColour = FebEditColourType.Normal;
			this.txtTrippingClass.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtTrippingClass.Size = new System.Drawing.Size(310, 20);
			this.txtTrippingClass.StringValue = "";
			this.txtTrippingClass.TabIndex = 10;
			this.txtTrippingClass.ValueType = FebEditValueType.StringValue;
			//
			//lblNominalCurrent_A
			//
			this.lblNominalCurrent_A.AutoSize = true;
			this.lblNominalCurrent_A.Location = new System.Drawing.Point(259, 132);
			this.lblNominalCurrent_A.Name = "lblNominalCurrent_A";
			this.lblNominalCurrent_A.Size = new System.Drawing.Size(14, 13);
			this.lblNominalCurrent_A.TabIndex = 180;
			this.lblNominalCurrent_A.Text = "A";
			//
			//lblNominalCurrent
			//
			this.lblNominalCurrent.Location = new System.Drawing.Point(6, 132);
			this.lblNominalCurrent.Name = "lblNominalCurrent";
			this.lblNominalCurrent.Size = new System.Drawing.Size(162, 17);
			this.lblNominalCurrent.TabIndex = 179;
			this.lblNominalCurrent.Text = "Nominal current";
			//
			//txtNominalCurrent
			//
			this.txtNominalCurrent.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtNominalCurrent.DoubleValue = 0;
			this.txtNominalCurrent.FloatValue = 0;
			this.txtNominalCurrent.ForeColor = System.Drawing.Color.Black;
			this.txtNominalCurrent.IntegerValue = 0;
			this.txtNominalCurrent.Location = new System.Drawing.Point(185, 129);
			this.txtNominalCurrent.MaxDoubleValue = 0;
			this.txtNominalCurrent.MaxFloatValue = 0;
			this.txtNominalCurrent.MaxIntValue = 0;
			this.txtNominalCurrent.MaxNumberOfDesimals = 1;
			this.txtNominalCurrent.MaxValueSet = false;
			this.txtNominalCurrent.MinDoubleValue = 0;
			this.txtNominalCurrent.MinFloatValue = 0;
			this.txtNominalCurrent.MinIntValue = 0;
			this.txtNominalCurrent.MinValueSet = false;
			this.txtNominalCurrent.Multiplier = 1;
			this.txtNominalCurrent.Name = "txtNominalCurrent";
			this.txtNominalCurrent.ReadOnly = true;
			this.txtNominalCurrent.ReadOnlyColour = FebEditColourType.Normal;
			this.txtNominalCurrent.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtNominalCurrent.Size = new System.Drawing.Size(68, 20);
			this.txtNominalCurrent.StringValue = "";
			this.txtNominalCurrent.TabIndex = 9;
			this.txtNominalCurrent.Text = "0";
			this.txtNominalCurrent.ValueType = FebEditValueType.DoubleValue;
			//
			//txtPerformanceClass
			//
			this.txtPerformanceClass.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtPerformanceClass.DoubleValue = 0;
			this.txtPerformanceClass.FloatValue = 0;
			this.txtPerformanceClass.ForeColor = System.Drawing.Color.Black;
			this.txtPerformanceClass.IntegerValue = 0;
			this.txtPerformanceClass.Location = new System.Drawing.Point(427, 103);
			this.txtPerformanceClass.MaxDoubleValue = 0;
			this.txtPerformanceClass.MaxFloatValue = 0;
			this.txtPerformanceClass.MaxIntValue = 0;
			this.txtPerformanceClass.MaxLength = 40;
			this.txtPerformanceClass.MaxNumberOfDesimals = 0;
			this.txtPerformanceClass.MaxValueSet = false;
			this.txtPerformanceClass.MinDoubleValue = 0;
			this.txtPerformanceClass.MinFloatValue = 0;
			this.txtPerformanceClass.MinIntValue = 0;
			this.txtPerformanceClass.MinValueSet = false;
			this.txtPerformanceClass.Multiplier = 1;
			this.txtPerformanceClass.Name = "txtPerformanceClass";
			this.txtPerformanceClass.ReadOnly = true;
			this.txtPerformanceClass.ReadOnlyColour = FebEditColourType.Normal;
			this.txtPerformanceClass.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtPerformanceClass.Size = new System.Drawing.Size(68, 20);
			this.txtPerformanceClass.StringValue = "";
			this.txtPerformanceClass.TabIndex = 8;
			this.txtPerformanceClass.ValueType = FebEditValueType.StringValue;
			//
			//lblPerformanceClass
			//
			this.lblPerformanceClass.Location = new System.Drawing.Point(284, 106);
			this.lblPerformanceClass.Name = "lblPerformanceClass";
			this.lblPerformanceClass.Size = new System.Drawing.Size(137, 17);
			this.lblPerformanceClass.TabIndex = 176;
			this.lblPerformanceClass.Text = "Performance class";
			//
			//lblUltimateRatedCurrent
			//
			this.lblUltimateRatedCurrent.Location = new System.Drawing.Point(6, 106);
			this.lblUltimateRatedCurrent.Name = "lblUltimateRatedCurrent";
			this.lblUltimateRatedCurrent.Size = new System.Drawing.Size(162, 17);
			this.lblUltimateRatedCurrent.TabIndex = 175;
			this.lblUltimateRatedCurrent.Text = "Ultimate rated current";
			//
			//txtUltimateRatedCurrent
			//
			this.txtUltimateRatedCurrent.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtUltimateRatedCurrent.DoubleValue = 0;
			this.txtUltimateRatedCurrent.FloatValue = 0;
			this.txtUltimateRatedCurrent.ForeColor = System.Drawing.Color.Black;
			this.txtUltimateRatedCurrent.IntegerValue = 0;
			this.txtUltimateRatedCurrent.Location = new System.Drawing.Point(185, 103);
			this.txtUltimateRatedCurrent.MaxDoubleValue = 0;
			this.txtUltimateRatedCurrent.MaxFloatValue = 0;
			this.txtUltimateRatedCurrent.MaxIntValue = 0;
			this.txtUltimateRatedCurrent.MaxNumberOfDesimals = 1;
			this.txtUltimateRatedCurrent.MaxValueSet = false;
			this.txtUltimateRatedCurrent.MinDoubleValue = 0;
			this.txtUltimateRatedCurrent.MinFloatValue = 0;
			this.txtUltimateRatedCurrent.MinIntValue = 0;
			this.txtUltimateRatedCurrent.MinValueSet = false;
			this.txtUltimateRatedCurrent.Multiplier = 1;
			this.txtUltimateRatedCurrent.Name = "txtUltimateRatedCurrent";
			this.txtUltimateRatedCurrent.ReadOnly = true;
			this.txtUltimateRatedCurrent.ReadOnlyColour = FebEditColourType.Normal;
			this.txtUltimateRatedCurrent.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtUltimateRatedCurrent.Size = new System.Drawing.Size(68, 20);
			this.txtUltimateRatedCurrent.StringValue = "";
			this.txtUltimateRatedCurrent.TabIndex = 7;
			this.txtUltimateRatedCurrent.Text = "0";
			this.txtUltimateRatedCurrent.ValueType = FebEditValueType.DoubleValue;
			//
			//label4
			//
			this.label4.Location = new System.Drawing.Point(6, 80);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(162, 17);
			this.label4.TabIndex = 152;
			this.label4.Text = "Breaker unit";
			//
			//txtBreakerUnit
			//
			this.txtBreakerUnit.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtBreakerUnit.DoubleValue = 0;
			this.txtBreakerUnit.FloatValue = 0;
			this.txtBreakerUnit.ForeColor = System.Drawing.Color.Black;
			this.txtBreakerUnit.IntegerValue = 0;
			this.txtBreakerUnit.Location = new System.Drawing.Point(185, 77);
			this.txtBreakerUnit.MaxDoubleValue = 0;
			this.txtBreakerUnit.MaxFloatValue = 0;
			this.txtBreakerUnit.MaxIntValue = 0;
			this.txtBreakerUnit.MaxLength = 40;
			this.txtBreakerUnit.MaxNumberOfDesimals = 0;
			this.txtBreakerUnit.MaxValueSet = false;
			this.txtBreakerUnit.MinDoubleValue = 0;
			this.txtBreakerUnit.MinFloatValue = 0;
			this.txtBreakerUnit.MinIntValue = 0;
			this.txtBreakerUnit.MinValueSet = false;
			this.txtBreakerUnit.Multiplier = 1;
			this.txtBreakerUnit.Name = "txtBreakerUnit";
			this.txtBreakerUnit.ReadOnly = true;
			this.txtBreakerUnit.ReadOnlyColour = FebEditColourType.Normal;
			this.txtBreakerUnit.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtBreakerUnit.Size = new System.Drawing.Size(310, 20);
			this.txtBreakerUnit.StringValue = "";
			this.txtBreakerUnit.TabIndex = 6;
			this.txtBreakerUnit.ValueType = FebEditValueType.StringValue;
			//
			//label3
			//
			this.label3.Location = new System.Drawing.Point(6, 54);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(162, 17);
			this.label3.TabIndex = 150;
			this.label3.Text = "Manufacturer";
			//
			//txtManufacturer
			//
			this.txtManufacturer.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtManufacturer.DoubleValue = 0;
			this.txtManufacturer.FloatValue = 0;
			this.txtManufacturer.ForeColor = System.Drawing.Color.Black;
			this.txtManufacturer.IntegerValue = 0;
			this.txtManufacturer.Location = new System.Drawing.Point(185, 51);
			this.txtManufacturer.MaxDoubleValue = 0;
			this.txtManufacturer.MaxFloatValue = 0;
			this.txtManufacturer.MaxIntValue = 0;
			this.txtManufacturer.MaxLength = 40;
			this.txtManufacturer.MaxNumberOfDesimals = 0;
			this.txtManufacturer.MaxValueSet = false;
			this.txtManufacturer.MinDoubleValue = 0;
			this.txtManufacturer.MinFloatValue = 0;
			this.txtManufacturer.MinIntValue = 0;
			this.txtManufacturer.MinValueSet = false;
			this.txtManufacturer.Multiplier = 1;
			this.txtManufacturer.Name = "txtManufacturer";
			this.txtManufacturer.ReadOnly = true;
			this.txtManufacturer.ReadOnlyColour = FebEditColourType.Normal;
			this.txtManufacturer.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtManufacturer.Size = new System.Drawing.Size(310, 20);
			this.txtManufacturer.StringValue = "";
			this.txtManufacturer.TabIndex = 5;
			this.txtManufacturer.ValueType = FebEditValueType.StringValue;
			//
			//label2
			//
			this.label2.Location = new System.Drawing.Point(6, 28);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(162, 17);
			this.label2.TabIndex = 148;
			this.label2.Text = "Breaker class";
			//
			//txtBreakerClass
			//
			this.txtBreakerClass.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtBreakerClass.DoubleValue = 0;
			this.txtBreakerClass.FloatValue = 0;
			this.txtBreakerClass.ForeColor = System.Drawing.Color.Black;
			this.txtBreakerClass.IntegerValue = 0;
			this.txtBreakerClass.Location = new System.Drawing.Point(185, 25);
			this.txtBreakerClass.MaxDoubleValue = 0;
			this.txtBreakerClass.MaxFloatValue = 0;
			this.txtBreakerClass.MaxIntValue = 0;
			this.txtBreakerClass.MaxLength = 40;
			this.txtBreakerClass.MaxNumberOfDesimals = 0;
			this.txtBreakerClass.MaxValueSet = false;
			this.txtBreakerClass.MinDoubleValue = 0;
			this.txtBreakerClass.MinFloatValue = 0;
			this.txtBreakerClass.MinIntValue = 0;
			this.txtBreakerClass.MinValueSet = false;
			this.txtBreakerClass.Multiplier = 1;
			this.txtBreakerClass.Name = "txtBreakerClass";
			this.txtBreakerClass.ReadOnly = true;
			this.txtBreakerClass.ReadOnlyColour = FebEditColourType.Normal;
			this.txtBreakerClass.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtBreakerClass.Size = new System.Drawing.Size(310, 20);
			this.txtBreakerClass.StringValue = "";
			this.txtBreakerClass.TabIndex = 4;
			this.txtBreakerClass.ValueType = FebEditValueType.StringValue;
			//
			//btnShowData
			//
			this.btnShowData.BackColor = System.Drawing.SystemColors.Control;
			this.btnShowData.Image = EvdeZa.Properties.Resources.data1;
			this.btnShowData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnShowData.Location = new System.Drawing.Point(828, 20);
			this.btnShowData.Name = "btnShowData";
			this.btnShowData.Size = new System.Drawing.Size(147, 29);
			this.btnShowData.TabIndex = 3;
			this.btnShowData.Text = "Show data";
			this.btnShowData.UseVisualStyleBackColor = true;
			this.btnShowData.Click += new System.EventHandler(this.btnShowData_Click);
			//
			//btnRemove
			//
			this.btnRemove.BackColor = System.Drawing.SystemColors.Control;
			this.btnRemove.Image = EvdeZa.Properties.Resources.clear1;
			this.btnRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRemove.Location = new System.Drawing.Point(675, 20);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(147, 29);
			this.btnRemove.TabIndex = 2;
			this.btnRemove.Text = "Remove";
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			//
			//btnSelect
			//
			this.btnSelect.BackColor = System.Drawing.SystemColors.Control;
			this.btnSelect.Image = EvdeZa.Properties.Resources.list1;
			this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSelect.Location = new System.Drawing.Point(522, 20);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new System.Drawing.Size(147, 29);
			this.btnSelect.TabIndex = 1;
			this.btnSelect.Text = "Select";
			this.btnSelect.UseVisualStyleBackColor = true;
			this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
			//
			//txtRefDes
			//
			this.txtRefDes.BackColor = System.Drawing.Color.White;
			this.txtRefDes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtRefDes.DoubleValue = 0;
			this.txtRefDes.FloatValue = 0;
			this.txtRefDes.ForeColor = System.Drawing.Color.Black;
			this.txtRefDes.IntegerValue = 0;
			this.txtRefDes.Location = new System.Drawing.Point(164, 38);
			this.txtRefDes.MaxDoubleValue = 0;
			this.txtRefDes.MaxFloatValue = 0;
			this.txtRefDes.MaxIntValue = 0;
			this.txtRefDes.MaxLength = 40;
			this.txtRefDes.MaxNumberOfDesimals = 0;
			this.txtRefDes.MaxValueSet = false;
			this.txtRefDes.MinDoubleValue = 0;
			this.txtRefDes.MinFloatValue = 0;
			this.txtRefDes.MinIntValue = 0;
			this.txtRefDes.MinValueSet = false;
			this.txtRefDes.Multiplier = 1;
			this.txtRefDes.Name = "txtRefDes";
			this.txtRefDes.ReadOnlyColour = FebEditColourType.Normal;
			this.txtRefDes.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtRefDes.Size = new System.Drawing.Size(338, 20);
			this.txtRefDes.StringValue = "";
			this.txtRefDes.TabIndex = 2;
			this.txtRefDes.ValueType = FebEditValueType.StringValue;
			this.txtRefDes.FebEditValidating += new FebValidatingEventHandler(txtRefDes_FebEditValidating);
			//
			//btnOk
			//
			this.btnOk.Image = EvdeZa.Properties.Resources.velg1;
			this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOk.Location = new System.Drawing.Point(803, 635);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(93, 29);
			this.btnOk.TabIndex = 6;
			this.btnOk.Text = "Ok";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			//
			//btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Image = EvdeZa.Properties.Resources.cancel1;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new System.Drawing.Point(902, 635);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(93, 29);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			//
			//FebSpareCircuitFrm
			//
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96.0F, 96.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(1007, 676);
			this.Controls.Add(this.grpOcPd);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblPg1_LiveCondArr);
			this.Controls.Add(this.cboLiveConductorArrangementCircuit);
			this.Controls.Add(this.lblPg1_Description);
			this.Controls.Add(this.txtPg1_Description);
			this.Controls.Add(this.txtPg1_CircuitId);
			this.Controls.Add(this.lblPg1_CircuitId);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtRefDes);
			this.Controls.Add(this.label1);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(1023, 715);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1023, 715);
			this.Name = "FebSpareCircuitFrm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Spare circuit";
			this.Load += new System.EventHandler(this.FebSpareCircuitFrm_Load);
			this.groupBox1.ResumeLayout(false);
			this.grpOcPd.ResumeLayout(false);
			this.grpOcPd.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
	}
	
}
