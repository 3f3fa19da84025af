using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Operations;
using MelmeVik;
using RenroLin;
using SelteVel;
using FebDokCable;
using FebUtil.Entities;
using static EvdeZa.FebStaticDlgs;

namespace EvdeZa
{
	/// <summary>
	/// The protected fields are shared state: derived pages and the handlers here read and write
	/// the same laying configurations and circuit cable. The class itself creates no controls.
	/// </summary>
	public abstract class CircuitCableDlg
	{
		//--------------------------------------------------------------------------------
		//	Work member variables
		//--------------------------------------------------------------------------------
		private EarthingArrangementEnum _EarthingArrangementDistributor = EarthingArrangementEnum.TN_C;
		/// <summary>
		/// Upper bound for the parallel count while the typed-cable sizing loop raises it. It is
		/// also passed to the cable register dialog in SelectCable.
		/// </summary>
		protected		int						_MaxNumberOfParallelCables = 10;
		/// <summary>
		/// Starting value of the withPe flag. Validation and selection then narrow that flag by
		/// design basis and wiring code before querying the register.
		/// </summary>
		protected		bool					_ProtectiveEarthRequired = true;
		/// <summary>
		/// Filled while parsing or selecting a cable (material, insulation, cores, parallel count).
		/// It is handed, with the load and device configurations, to WiringDesignObject.FindIz.
		/// </summary>
		protected		CableLayingConfiguration	_CableLaying = new CableLayingConfiguration();
		/// <summary>
		/// Source of the load current and the required core count that every cable and busbar check
		/// compares against.
		/// </summary>
		protected		LoadLayingConfiguration		_LoadLaying = new LoadLayingConfiguration();
		/// <summary>
		/// Protective-device data passed into FindIz and the register dialog alongside the cable
		/// and load configurations.
		/// </summary>
		protected		ProtectiveDeviceLayingConfiguration	_ProteciveDeviceLaying = new ProtectiveDeviceLayingConfiguration();

		//===========================================
		#region Link variables to controls

		//--------------------------------------------------------------------------------
		//	Link variables to controls
		//--------------------------------------------------------------------------------
		protected Button						_CancelButton;
		/// <summary>
		/// Installation-method combo boxes. This class only exposes them; the matching
		/// SelectionChangeCommitted handlers below are empty virtual methods for a derived page.
		/// </summary>
		protected FebGui.WinForms.FebComboBox	_cboInstRefMet1;
		protected FebGui.WinForms.FebComboBox	_cboInstRefMet2;
		protected FebGui.WinForms.FebComboBox	_cboInstRefMet3;
		protected FebGui.WinForms.FebComboBox	_cboInstRefMet4;
		protected FebGui.WinForms.FebComboBox	_cboInstRefMet5;
		protected FebGui.WinForms.FebComboBox	_cboInstRefMet6;
		protected FebGui.WinForms.FebComboBox	_cboInstRefMet7;
		protected FebGui.WinForms.FebComboBox	_cboInstRefMet8;
		protected FebGui.WinForms.FebComboBox	_cboInstRefMet9;
		protected FebGui.WinForms.FebComboBox	_cboInstRefMet10;
		protected Label							_lblInstRefMet6;
		protected Label							_lblInstRefMet6Unit;
		protected Label							_lblInstRefMet7;
		protected Label							_lblInstRefMet8;
		protected Label							_lblInstRefMet8Unit;
		protected PictureBox					_picCablePicture;
		protected FebGui.WinForms.FebEdit		_txtIarmourIcpc;
		protected Label							_lblIarmourIcpc;
		protected Label							_lblIarmourIcpcUnit;
		protected FebGui.WinForms.FebComboBox	_cboManufacturer;
		protected Label							_lblManufacturer;
		protected FebGui.WinForms.FebEdit		_txtReferenceDesignation;
		protected FebGui.WinForms.FebEdit		_txtAmbientTemperature;
		protected Label							_lblAmbientTemperature;
		protected Label							_lblAmbientTemperatureUnit;
		protected FebGui.WinForms.FebEdit		_txtUserCorrectionFactor;
		protected Label							_lblUserCorrectionFactor;
		protected FebGui.WinForms.FebEdit		_txtCableBtsLength;
		protected FebGui.WinForms.FebEdit		_txtCableTypeConfiguration;
		protected Label							_lblCableTypeConfiguration;
		protected FebGui.WinForms.FebEdit		_txtBtsTypeConfiguration;
		protected Label							_lblBtsTypeConfiguration;
		protected FebGui.WinForms.FebEdit		_txtIz;
		protected FebGui.WinForms.FebEdit		_txtMinIz;
		protected Label							_lblMinIz;
		protected Label							_lblMinIzUnit;
		protected FebGui.WinForms.FebEdit		_txtIb;
		protected Label							_lblIb;
		protected Label							_lblIbUnit;
		protected FebGui.WinForms.FebEdit		_txtMaxAllowedIb;
		protected Label							_lblMaxAllowedIb;
		protected Label							_lblMaxAllowedIbUnit;
		protected GroupBox						_grpVoltageDrop;
		protected FebGui.WinForms.FebEdit		_txtVoltageDropTotal;
		protected FebGui.WinForms.FebEdit		_txtVoltageDropDb;
		protected Label							_lblVoltageDropDb;
		protected Label							_lblVoltageDropDb_Unit;
		protected FebGui.WinForms.FebEdit		_txtVoltageDropCable;
		protected Label							_lblVoltageDropCable;
		protected Label							_lblVoltageDropCable_Unit;
		protected FebGui.WinForms.FebEdit		_txtVoltageDropMaxLength;
		protected Label							_lblVoltageDropMaxLength;
		protected Label							_lblVoltageDropMaxLength_Unit;
		protected FebGui.WinForms.FebEdit		_txtLoadActualVoltage;
		protected Label							_lblLoadActualVoltage;
		protected Label							_lblLoadActualVoltage_Unit;
		protected FebGui.WinForms.FebEdit		_txtLoadRatedVoltage;
		protected FebGui.WinForms.FebEdit		_txtCableBtsLosses;
		protected FebGui.WinForms.FebEdit		_txtNoOfParallelCircuits;
		protected Label							_lblNoOfParallelCircuits;
		protected Button						_btnSelectCable;
		protected Button						_btnSelectBts;
		protected Button						_btnData;
		protected CheckBox						_chkShortCircuitProof;
		#endregion

		// Links to objects
		protected	FebCircuitFrm		_CircuitDlg;
		/// <summary>
		/// Calculation object. Its m_BrgCables is indexed by _CircuitCableFunction, and its
		/// voltage-drop fields reflect the current model only after UpdateBrgObjects has run.
		/// </summary>
		protected	RenroLinClass			_FebCalcObject;
		/// <summary>
		/// Circuit being edited. Its design basis, RCD data and short-circuit-proof flag steer the
		/// cable checks.
		/// </summary>
		protected	FebCircuit			_ActiveCircuit = null;
		/// <summary>
		/// The cable or busbar-trunking run this page edits. Assigning CableBts here is how a
		/// selection takes effect, and setting it to null removes the selection.
		/// </summary>
		protected	CircuitCable		_CircuitCableBts;
		/// <summary>
		/// Key into m_BrgCables and argument to the dialog's Iz and voltage-drop checks, so it has
		/// to name this run's entry.
		/// </summary>
		private		CircuitCableEnum	_CircuitCableFunction;
		/// <summary>
		/// Its DistributionBoardOperation and EarthingArrangement feed the PE and area rules, and
		/// several handlers dereference it without a null check.
		/// </summary>
		protected	CircuitDistributor	_ActiveDistributor = null;
		/// <summary>
		/// Load or node at the far end. Its runtime type decides colour thresholds, minimum areas,
		/// the PE test and the choice of messages.
		/// </summary>
		protected	CircuitTermination	_ActiveTerminator = null;

        /// <summary>
        /// These three hold the kind, insulation and line-conductor area of the last cable set by
        /// validation or SelectCable. This class only writes them.
        /// </summary>
        protected Nullable<CableKindEnum> CableKind { get; set; }
        protected Nullable<InsulationMaterialEnum> CableInsulationMaterial { get; set; }
        protected Nullable<double> CableLineConductorCsa { get; set; }

		//--------------------------------------------------------------------------------
		//	Work member variables
		//--------------------------------------------------------------------------------
		protected	bool						_CircuitIsTN=false;
		/// <summary>
		/// Can be true only while _CircuitIsTN is true; the CircuitIsTN and CircuitIsTNC setters
		/// enforce that.
		/// </summary>
		protected	bool						_CircuitIsTNC=false;
		/// <summary>
		/// Reaches the register queries only combined with withPe, so it has no effect when PE is
		/// not required.
		/// </summary>
		protected	bool						_InsulatedProtectiveEarthNeutralRequired = false;
		/// <summary>
		/// When set, the final cable search also demands exactly one live core per cable.
		/// </summary>
		protected	bool						_SingleCoreCablesRequired = false;
		/// <summary>
		/// Manufacturer filter for the cable queries. When it is null or empty the final search has
		/// no manufacturer criterion, and validation fills it from the combo box first.
		/// </summary>
		private		string						_CableManufacturer = null;

		//===========================================
		#region Create and Close Dialog

		#endregion

		//===========================================
		#region Prperties

		public Button CancelButton
		{
			get { return _CancelButton; }
			set { _CancelButton = value; }
		}

		public FebGui.WinForms.FebComboBox cboInstRefMet1
		{
			get { return _cboInstRefMet1; }
			set { _cboInstRefMet1 = value; }
		}
		public FebGui.WinForms.FebComboBox cboInstRefMet2
		{
			get { return _cboInstRefMet2; }
			set { _cboInstRefMet2 = value; }
		}
		public FebGui.WinForms.FebComboBox cboInstRefMet3
		{
			get { return _cboInstRefMet3; }
			set { _cboInstRefMet3 = value; }
		}
		public FebGui.WinForms.FebComboBox cboInstRefMet4
		{
			get { return _cboInstRefMet4; }
			set { _cboInstRefMet4 = value; }
		}
		public FebGui.WinForms.FebComboBox cboInstRefMet5
		{
			get { return _cboInstRefMet5; }
			set { _cboInstRefMet5 = value; }
		}
		public FebGui.WinForms.FebComboBox cboInstRefMet6
		{
			get { return _cboInstRefMet6; }
			set { _cboInstRefMet6 = value; }
		}
		public FebGui.WinForms.FebComboBox cboInstRefMet7
		{
			get { return _cboInstRefMet7; }
			set { _cboInstRefMet7 = value; }
		}
		public FebGui.WinForms.FebComboBox cboInstRefMet8
		{
			get { return _cboInstRefMet8; }
			set { _cboInstRefMet8 = value; }
		}
		public FebGui.WinForms.FebComboBox cboInstRefMet9
		{
			get { return _cboInstRefMet9; }
			set { _cboInstRefMet9 = value; }
		}
		public FebGui.WinForms.FebComboBox cboInstRefMet10
		{
			get { return _cboInstRefMet10; }
			set { _cboInstRefMet10 = value; }
		}
		public Label lblInstRefMet6
		{
			get { return _lblInstRefMet6; }
			set { _lblInstRefMet6 = value; }
		}
		public Label lblInstRefMet6Unit
		{
			get { return _lblInstRefMet6Unit; }
			set { _lblInstRefMet6Unit = value; }
		}
		public Label lblInstRefMet7
		{
			get { return _lblInstRefMet7; }
			set { _lblInstRefMet7 = value; }
		}
		public Label lblInstRefMet8
		{
			get { return _lblInstRefMet8; }
			set { _lblInstRefMet8 = value; }
		}
		public Label lblInstRefMet8Unit
		{
			get { return _lblInstRefMet8Unit; }
			set { _lblInstRefMet8Unit = value; }
		}
		public PictureBox picCablePicture {
			get { return _picCablePicture; }
			set { _picCablePicture = value; }
		}
		public FebGui.WinForms.FebEdit txtIarmourIcpc
		{
			get { return _txtIarmourIcpc; }
			set { _txtIarmourIcpc = value; }
		}
		public Label lblIarmourIcpc
		{
			get { return _lblIarmourIcpc; }
			set { _lblIarmourIcpc = value; }
		}
		public Label lblIarmourIcpcUnit
		{
			get { return _lblIarmourIcpcUnit; }
			set { _lblIarmourIcpcUnit = value; }
		}
		public FebGui.WinForms.FebComboBox cboManufacturer
		{
			get { return _cboManufacturer; }
			set { _cboManufacturer = value; }
		}
		public Label lblManufacturer
		{
			get { return _lblManufacturer; }
			set { _lblManufacturer = value; }
		}
		public FebGui.WinForms.FebEdit txtReferenceDesignation
		{
			get { return _txtReferenceDesignation; }
			set { _txtReferenceDesignation = value; }
		}
		public FebGui.WinForms.FebEdit txtAmbientTemperature
		{
			get { return _txtAmbientTemperature; }
			set { _txtAmbientTemperature = value; }
		}
		public Label lblAmbientTemperature
		{
			get { return _lblAmbientTemperature; }
			set { _lblAmbientTemperature = value; }
		}
		public Label lblAmbientTemperatureUnit
		{
			get { return _lblAmbientTemperatureUnit; }
			set { _lblAmbientTemperatureUnit = value; }
		}
		public FebGui.WinForms.FebEdit txtUserCorrectionFactor
		{
			get { return _txtUserCorrectionFactor; }
			set { _txtUserCorrectionFactor = value; }
		}
		public Label lblUserCorrectionFactor
		{
			get { return _lblUserCorrectionFactor; }
			set { _lblUserCorrectionFactor = value; }
		}
		public FebGui.WinForms.FebEdit txtCableBtsLength
		{
			get { return _txtCableBtsLength; }
			set { _txtCableBtsLength = value; }
		}
		public FebGui.WinForms.FebEdit txtCableTypeConfiguration
		{
			get { return _txtCableTypeConfiguration; }
			set { _txtCableTypeConfiguration = value; }
		}
		public Label lblCableTypeConfiguration
		{
			get { return _lblCableTypeConfiguration; }
			set { _lblCableTypeConfiguration = value; }
		}
		public FebGui.WinForms.FebEdit txtBtsTypeConfiguration
		{
			get { return _txtBtsTypeConfiguration; }
			set { _txtBtsTypeConfiguration = value; }
		}
		public Label lblBtsTypeConfiguration
		{
			get { return _lblBtsTypeConfiguration; }
			set { _lblBtsTypeConfiguration = value; }
		}
		public FebGui.WinForms.FebEdit txtIz
		{
			get { return _txtIz; }
			set { _txtIz = value; }
		}
		public FebGui.WinForms.FebEdit txtMinIz
		{
			get { return _txtMinIz; }
			set { _txtMinIz = value; }
		}
		public Label lblMinIz {
			get { return _lblMinIz; }
			set { _lblMinIz = value; }
		}
		public Label lblMinIzUnit
		{
			get { return _lblMinIzUnit; }
			set { _lblMinIzUnit = value; }
		}
		public FebGui.WinForms.FebEdit txtIb
		{
			get { return _txtIb; }
			set { _txtIb = value; }
		}
		public Label lblIb
		{
			get { return _lblIb; }
			set { _lblIb = value; }
		}
		public Label lblIbUnit
		{
			get { return _lblIbUnit; }
			set { _lblIbUnit = value; }
		}
		public FebGui.WinForms.FebEdit txtMaxAllowedIb
		{
			get { return _txtMaxAllowedIb; }
			set { _txtMaxAllowedIb = value; }
		}
		public Label lblMaxAllowedIb {
			get { return _lblMaxAllowedIb; }
			set { _lblMaxAllowedIb = value; }
		}
		public Label lblMaxAllowedIbUnit {
			get { return _lblMaxAllowedIbUnit; }
			set { _lblMaxAllowedIbUnit = value; }
		}
		public GroupBox grpVoltageDrop {
			get { return _grpVoltageDrop; }
			set { _grpVoltageDrop = value; }
		}
		public FebGui.WinForms.FebEdit txtVoltageDropTotal {
			get { return _txtVoltageDropTotal; }
			set { _txtVoltageDropTotal = value; }
		}
		public FebGui.WinForms.FebEdit txtVoltageDropDb {
			get { return _txtVoltageDropDb; }
			set { _txtVoltageDropDb = value; }
		}
		public Label lblVoltageDropDb {
			get { return _lblVoltageDropDb; }
			set { _lblVoltageDropDb = value; }
		}
		public Label lblVoltageDropDb_Unit {
			get { return _lblVoltageDropDb_Unit; }
			set { _lblVoltageDropDb_Unit = value; }
		}
		public FebGui.WinForms.FebEdit txtVoltageDropCable {
			get { return _txtVoltageDropCable; }
			set { _txtVoltageDropCable = value; }
		}
		public Label lblVoltageDropCable {
			get { return _lblVoltageDropCable; }
			set { _lblVoltageDropCable = value; }
		}
		public Label lblVoltageDropCable_Unit {
			get { return _lblVoltageDropCable_Unit; }
			set { _lblVoltageDropCable_Unit = value; }
		}
		public FebGui.WinForms.FebEdit txtVoltageDropMaxLength {
			get { return _txtVoltageDropMaxLength; }
			set { _txtVoltageDropMaxLength = value; }
		}
		public Label lblVoltageDropMaxLength {
			get { return _lblVoltageDropMaxLength; }
			set { _lblVoltageDropMaxLength = value; }
		}
		public Label lblVoltageDropMaxLength_Unit {
			get { return _lblVoltageDropMaxLength_Unit; }
			set { _lblVoltageDropMaxLength_Unit = value; }
		}
		public FebGui.WinForms.FebEdit txtLoadActualVoltage {
			get { return _txtLoadActualVoltage; }
			set { _txtLoadActualVoltage = value; }
		}
		public Label lblLoadActualVoltage {
			get { return _lblLoadActualVoltage; }
			set { _lblLoadActualVoltage = value; }
		}
		public Label lblLoadActualVoltage_Unit {
			get { return _lblLoadActualVoltage_Unit; }
			set { _lblLoadActualVoltage_Unit = value; }
		}
		public FebGui.WinForms.FebEdit txtLoadRatedVoltage {
			get { return _txtLoadRatedVoltage; }
			set { _txtLoadRatedVoltage = value; }
		}
		public FebGui.WinForms.FebEdit txtCableBtsLosses
		{
			get { return _txtCableBtsLosses; }
			set { _txtCableBtsLosses = value; }
		}
		public FebGui.WinForms.FebEdit txtNoOfParallelCircuits
		{
			get { return _txtNoOfParallelCircuits; }
			set { _txtNoOfParallelCircuits = value; }
		}
		public Label lblNoOfParallelCircuits {
			get { return _lblNoOfParallelCircuits; }
			set { _lblNoOfParallelCircuits = value; }
		}
		public Button btnSelectCable {
			get { return _btnSelectCable; }
			set { _btnSelectCable = value; }
		}
		public Button btnSelectBts {
			get { return _btnSelectBts; }
			set { _btnSelectBts = value; }
		}
		public Button btnData {
			get { return _btnData; }
			set { _btnData = value; }
		}
		public CheckBox chkShortCircuitProof
		{
			get { return _chkShortCircuitProof; }
			set { _chkShortCircuitProof = value; }
		}

        public FebCircuitFrm CircuitDlg
		{
			get { return _CircuitDlg; }
			set { _CircuitDlg = value; }
		}
		public RenroLinClass FebCalcObject
		{
			get { return _FebCalcObject; }
			set { _FebCalcObject = value; }
		}
		public FebCircuit ActiveCircuit
		{
			get { return _ActiveCircuit; }
			set { _ActiveCircuit = value; }
		}
		public CircuitCable CircuitCableBts
		{
			get { return _CircuitCableBts; }
			set { _CircuitCableBts = value; }
		}
		/// <summary>
		/// Setting this re-targets every m_BrgCables lookup on the page.
		/// </summary>
		public CircuitCableEnum	CircuitCableFunction
		{
			get { return _CircuitCableFunction; }
			set { _CircuitCableFunction = value; }
		}
		public CircuitDistributor ActiveDistributor
		{
			get { return _ActiveDistributor; }
			set { _ActiveDistributor = value; }
		}
		public CircuitTermination ActiveTerminator
		{
			get { return _ActiveTerminator; }
			set { _ActiveTerminator = value; }
		}

		/// <summary>
		/// Defaults to TN_C and is read by the PE test in cable validation.
		/// </summary>
		public EarthingArrangementEnum EarthingArrangementDistributor
		{
			get { return _EarthingArrangementDistributor; }
			set { _EarthingArrangementDistributor = value; }
		}

		public int MaxNumberOfParallelCables
		{
			get { return _MaxNumberOfParallelCables; }
			set { _MaxNumberOfParallelCables = value; }
		}

		public bool CircuitIsTN
		{
			get { return _CircuitIsTN; }
			set 
			{
				_CircuitIsTN = value;
				// Clearing TN also clears TNC, keeping TNC a subset of TN.
				if(!_CircuitIsTN) 
				{
					_CircuitIsTNC = false;
				}
			}
		}
		/// <summary>
		/// The setter stores true only when _CircuitIsTN is already true. Callers therefore set
		/// CircuitIsTN before CircuitIsTNC; in the other order a true TNC is lost.
		/// </summary>
		public bool CircuitIsTNC
		{
			get { return _CircuitIsTNC;  }
			set
			{
				if(_CircuitIsTN)
				{
					_CircuitIsTNC = value;
				} 
				else 
				{
					_CircuitIsTNC = false;
				}
			}
		}
		public bool InsulatedProtectiveEarthNeutralRequired
		{
			get { return _InsulatedProtectiveEarthNeutralRequired;  }
			set { _InsulatedProtectiveEarthNeutralRequired = value; }
		}
		public bool ProtectiveEarthRequired
		{
			get { return _ProtectiveEarthRequired; }
			set { _ProtectiveEarthRequired = value; }
		}
		public bool SingleCoreCablesRequired
		{
			get { return _SingleCoreCablesRequired; }
			set { _SingleCoreCablesRequired = value; }
		}
		public string CableManufacturer
		{
			get { return _CableManufacturer;  }
			set { _CableManufacturer = value; }
		}

		public CableLayingConfiguration CableLaying
		{
			get { return _CableLaying; }
			set { _CableLaying = value; }
		}
		public LoadLayingConfiguration LoadLaying
		{
			get { return _LoadLaying; }
			set { _LoadLaying = value; }
		}
		public ProtectiveDeviceLayingConfiguration ProteciveDeviceLaying
		{
			get { return _ProteciveDeviceLaying; }
			set { _ProteciveDeviceLaying = value; }
		}

        /// <summary>
        /// Sizing engine. FindIz has to run with the current laying configurations before
        /// GetCrossSectionalAreaForLoadCurrent or GetIzForCrossSectionalArea is asked. Validation
        /// and SelectCable use it without a null check.
        /// </summary>
        public IzObject WiringDesignObject { get; set; }

		#endregion

		//===========================================
		#region Public Methods

		//--------------------------------------------------------------------------------
		//	Abstract members
		//--------------------------------------------------------------------------------
		protected abstract void CheckCableTypeSelection();

		/// <summary>
		/// Implemented per page; receives the previous value of the second installation-method
		/// setting.
		/// </summary>
		protected abstract void SetInstRefMet2(ParallelCircuitsEnum oldWiringCode2);

		//--------------------------------------------------------------------------------
		//	Set wiring segments
		//--------------------------------------------------------------------------------
		protected virtual void SetInstRefMet1(RefInstMethodsEnum oldWiringCode1) 
		{
			// With fewer than two parallel cables, the circuit's per-conductor protective device
			// and PE-broken-in-parallel flags are cleared. Validation and SelectCable make the
			// same reset after changing the parallel count.
			if (_CableLaying.NumberOfParallelCables < 2) 
			{
				_ActiveCircuit.ProtectiveDeviceInEachConductor = false;
				_ActiveCircuit.PEbrokenInParallelConductorsForEarthFault = false;
			}
		}

		//--------------------------------------------------------------------------------
		//	FillPage
		//--------------------------------------------------------------------------------
		public virtual void FillPage() 
		{
			// Copies the model into the controls; the text fields take their values directly from
			// the circuit cable and the calculation object.
			_txtReferenceDesignation.StringValue = _CircuitCableBts.ReferenceDesignation;

			// Ib
			_txtIb.DoubleValue = _FebCalcObject.m_BrgCables[_CircuitCableFunction].LoadLaying.LoadCurrent;

		   // Load rated voltage
			_txtLoadRatedVoltage.DoubleValue = _ActiveTerminator.Un;

			// Ambient temperature
			_txtAmbientTemperature.DoubleValue = _CircuitCableBts.LayingConfiguration.AmbientTemperature;

			_txtUserCorrectionFactor.DoubleValue = _CircuitCableBts.LayingConfiguration.UserCorrectionFactor;

			// Length
			_txtCableBtsLength.DoubleValue = _CircuitCableBts.Length;

			// Shows the voltage drop the calculation object already holds; FillPage does no
			// recalculation.
			ShowVoltageDrop();

			// The busbar label, text box and select button are moved onto the cable controls'
			// positions, so both sets share one place on the page.
			_lblBtsTypeConfiguration.Location = _lblCableTypeConfiguration.Location;
			_txtBtsTypeConfiguration.Location = _txtCableTypeConfiguration.Location;
			_btnSelectBts.Location = _btnSelectCable.Location;

            // Busbar trunking laying lists only the busbar's own maker and puts its id in the
            // busbar box. Otherwise the register's cable makers are listed and the id goes to the
            // cable box. In both cases the data button shows only for a non-blank id.
            if (CircuitCableBts.LayingConfiguration.IsBusbarTrunkingLaying)
            {
				FillBtsManufacturers();
                _txtBtsTypeConfiguration.StringValue = CircuitCableBts.CableId;
				_btnData.Visible = !string.IsNullOrWhiteSpace(_txtBtsTypeConfiguration.StringValue);
			} else 
			{
                FillCableManufacturers();
                _txtCableTypeConfiguration.StringValue = CircuitCableBts.CableId;
				_btnData.Visible = !string.IsNullOrWhiteSpace(_txtCableTypeConfiguration.StringValue);
			}

			// In a view-only plant both type boxes become read-only; the select buttons are not
			// touched here.
			_txtCableTypeConfiguration.ReadOnly = _CircuitDlg.FebPlant.ViewPlantOnly;
			_txtBtsTypeConfiguration.ReadOnly = _CircuitDlg.FebPlant.ViewPlantOnly;
		}

		/// <summary>
		/// Does nothing in this class; an override can write control values back.
		/// </summary>
		public virtual void MoveFromPage() 
		{
		}

		//--------------------------------------------------------------------------------
		//	Fill busbar trunking manufacturers
		//--------------------------------------------------------------------------------
		public void FillBtsManufacturers()
		{
			// With no manufacturer combo box linked, nothing is done.
			if (_cboManufacturer == null)
				return;
			
			_cboManufacturer.Items.Clear();

            // Only the assigned busbar's manufacturer is listed and selected. With no busbar
            // assigned the list stays empty and the combo and label visibility are left unchanged.
            if(CircuitCableBts.CableBts != null)
            {
                _cboManufacturer.Items.Add(CircuitCableBts.CableBts.Manufacturer);
                _cboManufacturer.SelectedIndex = 0;
				this._cboManufacturer.Visible = true;
				this._lblManufacturer.Visible = true;
			}
		}
		//--------------------------------------------------------------------------------
		//	Fill cable manufacturers
		//--------------------------------------------------------------------------------
		public void FillCableManufacturers()
		{
			// With no manufacturer combo box linked, nothing is done.
			if (_cboManufacturer == null)
				return;
			
			_cboManufacturer.Items.Clear();

			FebUtil.DbInterface.IReg cableDb;
			List<object> manufacturers;
			
			cableDb = FebUtil.Operations.FebDa_tabases.FebTorletraReg;
			// Distinct Manufacturer values of the FebTorletraReg cable table for the cable's
			// design basis.
			manufacturers = cableDb.Cables.FindDistinctValues(this._CircuitCableBts.DesignBasis, FE_Cable.Manufacturer, null, null, null, true);

			foreach (string val in manufacturers)
			{
				this._cboManufacturer.Items.Add(val);
			}
            // Selects the current cable's manufacturer, or the literal "Standard" when no cable is
            // assigned.
            if(CircuitCableBts.CableBts !=null)
            {
			    this._cboManufacturer.SelectedItem = this.CircuitCableBts.CableBts.Manufacturer;
            }
            else
            {
                this._cboManufacturer.SelectedItem = "Standard";
            }
		}

		//--------------------------------------------------------------------------------
		//	Calculate Iz
		//--------------------------------------------------------------------------------
		protected void CalculateIz() 
		{
			// UpdateBrgObjects has to run first so that m_BrgCables carries an Iz for the current
			// laying data.
			_FebCalcObject.UpdateBrgObjects();
			ShowIz(_FebCalcObject.m_BrgCables[_CircuitCableFunction].Iz);

			// Iz is shown again after CheckIz so the field matches whatever the dialog's check
			// leaves in m_BrgCables. Voltage drop is checked before it is shown, and the fault
			// checks and diagram come last.
			CheckIz();
			ShowIz(_FebCalcObject.m_BrgCables[_CircuitCableFunction].Iz);
			CheckVoltageDrop();
			ShowVoltageDrop();

			_CircuitDlg.DoFaultCalculationsAndChecks(false);
			_CircuitDlg.DrawCircuitDiagram();
		}
		
		//--------------------------------------------------------------------------------
		//	Check Iz
		//--------------------------------------------------------------------------------
		public void CheckIz() 
		{
			// Without an assigned cable or busbar there is nothing to check, so the dialog is not
			// called.
			if(CircuitCableBts.CableBts == null) {
				return;
			}
			// After the dialog's check for this run, the cable text is reloaded from CableId so
			// that it matches the model.
			_CircuitDlg.CheckIz(CircuitCableBts, _CircuitCableFunction, false);
			_txtCableTypeConfiguration.StringValue = _CircuitCableBts.CableId;
		}

		//--------------------------------------------------------------------------------
		//	Check Voltagedrop
		//--------------------------------------------------------------------------------
		protected void CheckVoltageDrop() 
		{
			// Skipped when no cable or busbar is assigned; otherwise the dialog checks voltage
			// drop for this run.
			if(CircuitCableBts.CableBts == null) {
				return;
			}
			_CircuitDlg.CheckVoltageDrop(CircuitCableBts, _CircuitCableFunction);
		}
		//--------------------------------------------------------------------------------
		//	Show voltage drop
		//--------------------------------------------------------------------------------
		public void ShowVoltageDrop() 
		{
			double	length;
			bool	visible;

            // Reads only values the calculation object already holds. Callers run UpdateBrgObjects
            // or CheckVoltageDrop before this when they want fresh figures.
            _grpVoltageDrop.Visible = true;
            _txtLoadActualVoltage.Visible = true;
            _lblLoadActualVoltage.Visible = true;
            _lblLoadActualVoltage_Unit.Visible = true;
            _txtVoltageDropTotal.DoubleValue = _FebCalcObject.m_VoltageDropRelativeTotal;
            _txtVoltageDropDb.DoubleValue = _FebCalcObject.m_VoltageDropRelativeDistributor;
            _txtVoltageDropCable.DoubleValue = _FebCalcObject.m_BrgCables[_CircuitCableFunction].VoltageDropRelative;

            // Max length
			length =  _FebCalcObject.VoltageDropMaxCableLength(_CircuitCableFunction);
			// A negative maximum length switches the box to text and shows the IDS_UT06_VF21
			// resource string. Zero or a positive length is shown as a number.
			if(length < 0)
			{
				_txtVoltageDropMaxLength.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
				_txtVoltageDropMaxLength.StringValue = FebGui.WinForms.FebText.GetRCString("IDS_UT06_VF21");
			}
			else
			{
                _txtVoltageDropMaxLength.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
                _txtVoltageDropMaxLength.DoubleValue = length;
			}

			_txtLoadActualVoltage.DoubleValue = _FebCalcObject.m_VoltageAtTerminatorTerminals;

            // Colours
			if (_ActiveTerminator is CircuitDistributor) 
			{
				// A distributor at the far end compares the total drop with the distributor
				// warning level; any other terminator uses the total warning level. Only a
				// strictly higher value turns the box yellow, so with level 4 a total of 4.2 is
				// yellow and 4.0 stays normal.
				if(_FebCalcObject.m_VoltageDropRelativeTotal > _CircuitDlg.FebPlant.PlantDesignCriteriaData.VoltageDropWarningLevelDistributor) 
				{
                    _txtVoltageDropTotal.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
				} else 
				{
                    _txtVoltageDropTotal.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
				}
			} else 
			{
				if(_FebCalcObject.m_VoltageDropRelativeTotal > _CircuitDlg.FebPlant.PlantDesignCriteriaData.VoltageDropWarningLevelTotal) 
				{
                    _txtVoltageDropTotal.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
				} else 
				{
                    _txtVoltageDropTotal.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
				}
			}
			// The distributor drop is compared with the distributor warning level whatever the
			// terminator is.
			if(_FebCalcObject.m_VoltageDropRelativeDistributor > _CircuitDlg.FebPlant.PlantDesignCriteriaData.VoltageDropWarningLevelDistributor)
			{
                _txtVoltageDropDb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
			} else 
			{
                _txtVoltageDropDb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			}

			// The distributor, cable and maximum-length rows are hidden for the primary cable.
			// When the circuit has a UPS they are also hidden for the UPS switch primary cable.
			// The total and terminal-voltage rows stay visible.
			visible = true;
			if(_CircuitCableFunction == CircuitCableEnum.Primary || _CircuitCableFunction == CircuitCableEnum.Primary) 
			{
				visible = false;
			}
			if(_ActiveCircuit.UpsInCircuit != null) 
			{
				if(_CircuitCableFunction == CircuitCableEnum.Primary || _CircuitCableFunction == CircuitCableEnum.UpsSwitchPrimary) 
				{
					visible = false;
				}
			}
			_txtVoltageDropDb.Visible = visible;
			_txtVoltageDropCable.Visible = visible;
			_txtVoltageDropMaxLength.Visible = visible;
			_lblVoltageDropDb.Visible = visible;
			_lblVoltageDropCable.Visible = visible;
			_lblVoltageDropMaxLength.Visible = visible;
			_lblVoltageDropDb_Unit.Visible = visible;
			_lblVoltageDropCable_Unit.Visible = visible;
			_lblVoltageDropMaxLength_Unit.Visible = visible;
			
			// The losses of the cable in the circuit are divided by 1000 before display.
			_txtCableBtsLosses.DoubleValue = _FebCalcObject.m_BrgCables[_CircuitCableFunction].CableInCircuit.Losses / 1000;
		}

		#endregion

		//===========================================
		#region Events

		//--------------------------------------------------------------------------------
		//	Choose manufacturer
		//--------------------------------------------------------------------------------
		public void cboManufacturer_SelectionChangeCommitted (object sender, System.EventArgs e)
		{
			// Changing the manufacturer drops the assigned cable and clears the typed text, so a
			// cable has to be entered or selected again.
			_CableManufacturer = (string)this._cboManufacturer.SelectedItem;
			_txtCableTypeConfiguration.StringValue = "";
			_txtCableTypeConfiguration.SelectedText = "";
			CircuitCableBts.CableBts = null;

            // With CableBts now null, CheckIz and CheckVoltageDrop inside CalculateIz return early
            // while the rest of it still runs. The calls that follow repeat its voltage-drop,
            // fault and diagram steps.
            CalculateIz();
            ShowVoltageDrop();
            CheckVoltageDrop();
            _CircuitDlg.DoFaultCalculationsAndChecks(false);
            _CircuitDlg.DrawCircuitDiagram();
		}

		/// <summary>
		/// Installation-method handlers are no-ops here; a derived page overrides the ones it wires
		/// up.
		/// </summary>
		public virtual void cboInstRefMet1_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
		}

		public virtual void cboInstRefMet2_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
		}

		public virtual void cboInstRefMet3_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
		}

		public virtual void cboInstRefMet4_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
		}

		public virtual void cboInstRefMet5_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
		}

		public virtual void cboInstRefMet6_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
		}

		public virtual void cboInstRefMet7_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
		}

		public virtual void cboInstRefMet8_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
		}

		public virtual void cboInstRefMet9_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
		}

		//==>
		#region Cable type

		//--------------------------------------------------------------------------------
		//	Enter cable type configuration textbox
		//--------------------------------------------------------------------------------
		public void txtCableTypeConfiguration_Enter(object sender, System.EventArgs e)
		{
			// When no cable is assigned and the first wiring code is not a busbar-trunking method,
			// entering the box clears any leftover text.
			if(string.IsNullOrWhiteSpace(_CircuitCableBts.CableId) && !WiringCodes.IsRefInstMethodBTS(_CircuitCableBts.LayingConfiguration.WiringCode1))
			{
				_txtCableTypeConfiguration.StringValue = "";
				_txtCableTypeConfiguration.SelectedText = "";
			}
		}

		//--------------------------------------------------------------------------------
		//	Leave cablebroup
		//--------------------------------------------------------------------------------
        public void txtCableTypeConfiguration_FebEditValidating(object sender, CancelEventArgs e)
		{
			string		cableConf;
            string		str = "";
            string		strParams;
            string		cableSize;
            string		strSeparator;
            int			iPos;
            int			iPos1;
            int			iPos2;
            int			iTmp;
            double		csaGiven;
            double		csa;
			bool		notOnlyUserFile;
			bool		multiCore;
			bool		materialGiven;
            bool		expert;
            bool		withPe;
			ConductorMaterialEnum? preferedConductorMaterial = null;

			// Runs when the cable box is validated. It parses the typed description, checks it
			// step by step against the register, and either assigns a cable or shows a message and
			// sets e.Cancel.
			cableConf = this._txtCableTypeConfiguration.StringValue;
			Form formUnderConstruction = this._txtCableTypeConfiguration.FindForm();
			// Moving focus to Cancel or to the select-cable button skips validation, so those
			// buttons still work while the text is invalid.
			if(formUnderConstruction != null)
			{
				if(formUnderConstruction.ActiveControl == this._CancelButton)
				{
					return;
				}
				if(formUnderConstruction.ActiveControl == this._btnSelectCable)
				{
					return;
				}
			}
			// Empty text removes the cable. Iz is shown as 0, the page re-checks its type
			// selection, and voltage drop and the diagram are refreshed without recalculation.
			if (string.IsNullOrEmpty(cableConf))
			{
				this._CircuitCableBts.CableBts = null;
				this._btnData.Visible = false;
                this.ShowIz(0);
				this.CheckCableTypeSelection();
				this.ShowVoltageDrop();
				this._CircuitDlg.DrawCircuitDiagram();
				return;
			}
			// Without an earlier combo choice, the combo's current item becomes the manufacturer
			// filter.
			if (string.IsNullOrEmpty(this._CableManufacturer))
			{
				this._CableManufacturer = (string)this._cboManufacturer.SelectedItem;
			}

			// Commas become dots and the text is trimmed and upper-cased, so "nym 3g2,5" becomes
			// "NYM 3G2.5". Text equal to the current CableId returns without any work.
			cableConf = cableConf.Replace(",", ".");
			cableConf = cableConf.Trim();
			cableConf = cableConf.ToUpper();
			if (cableConf == this._CircuitCableBts.CableId.ToUpper())
			{
				return;
			}
            // Per-parse flags. multiCore marks a typed core count and materialGiven a typed
            // material letter. notOnlyUserFile stays true until a core count is found; after that,
            // FindDistinct_2 and FindDistinct_3 ask for all records, not only available ones.
            multiCore = false;
            materialGiven = false;
			notOnlyUserFile = true;
			preferedConductorMaterial = null;

			// Split for test +J

			iPos = cableConf.IndexOf(" ");
			// The type designation ends at the first space, or at "+J" when there is no space.
			if (iPos < 0)
			{
				iPos = cableConf.IndexOf("+J");
			}
			// With neither, the whole text is the designation, there is no size part, and copper
			// is assumed.
			if (iPos < 0)
			{
				str = cableConf;
				cableSize = "";
				strParams = cableConf;
				this._CableLaying.ConductorMaterial = ConductorMaterialEnum.CU;
				iPos = cableConf.Length;
			}
			else
			{
				// Example: "NYM 3G2.5" gives strParams "NYM" and, after the run of spaces is
				// skipped, cableSize "3G2.5".
				strParams = cableConf.Substring(0, iPos);
				while (iPos < cableConf.Length && cableConf[iPos] == ' ')
				{
					iPos++;
				}
				cableSize = cableConf.Remove(0, iPos);
				// A "C" anywhere in the size part fixes copper, otherwise an "A" fixes aluminium.
				// With neither, copper is the working material but preferedConductorMaterial stays
				// null, so the register decides later.
				iPos1 = cableSize.IndexOf("C");
				if (iPos1 >= 0)
				{
					this._CableLaying.ConductorMaterial = ConductorMaterialEnum.CU;
					preferedConductorMaterial = ConductorMaterialEnum.CU;
					materialGiven = true;
				}
				else
				{
					iPos1 = cableSize.IndexOf("A");
					if (iPos1 >= 0)
					{
						this._CableLaying.ConductorMaterial = ConductorMaterialEnum.AL;
						preferedConductorMaterial = ConductorMaterialEnum.AL;
						materialGiven = true;
					}
					else
					{
						this._CableLaying.ConductorMaterial = ConductorMaterialEnum.CU;
					}
				}
			}

			// Now test for '+J', to set that as default..
			iPos1 = cableSize.IndexOf("+J");
			// When the size part carries "+J" and the designation does not, "+j" is appended to
			// the designation used in the queries. Example: "NYM+J" splits into "NYM" and "+J" and
			// queries with "NYM+j".
			if (iPos1 >= 0 &&  strParams.IndexOf("+J") < 0)
			{
				strParams = strParams + "+j";
			}

			// Any exception below, such as a core count Convert.ToInt16 cannot parse, ends in the
			// catch at the bottom.
			try 
			{
				// Look in table
				withPe = this._ProtectiveEarthRequired;
				// withPe is narrowed in two cases. UK bases with wiring code D1 or D2 drop the PE
				// requirement. DK_REG_2017 drops it too when the RCD rating is above 0 and at most
				// 30, unless the board operation is Skilled.
				if (FebUtil.Entities.DesignBasis.IsUK(this._ActiveCircuit.DesignBasis))
				{
					if (this._CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.D1
					    || this._CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.D2)
					{
						withPe = false;
					}
				}
				if (_ActiveCircuit.DesignBasis == FebUtil.Entities.DesignBasisEnum.DK_REG_2017 
                    && _ActiveCircuit.RcdInForCircuit > 0 
                    && _ActiveCircuit.RcdInForCircuit <= 30 
                    && _ActiveDistributor.DistributionBoardOperation != DistributionBoardOperationEnum.Skilled)
				{
					withPe = false;
				}
				// A leading '!' selects the user register instead of FebTorletraReg, and the
				// designation is passed on with its '!'. An empty designation, as from "+J3X2.5",
				// makes this index throw and ends in the catch.
				expert = strParams[0] == '!';
                FebUtil.DbInterface.IManager.ICable_Manager cableTypes;
                if (expert)
                {
                    cableTypes = FebUtil.Operations.FebDa_tabases.FebUserReg.Cables;
                } else 
                {
                    cableTypes = FebUtil.Operations.FebDa_tabases.FebTorletraReg.Cables;
                }
                List<DistinctCable_1> recordSetF;
				// First check: does any available cable type match this designation, manufacturer
				// and PE options at all? None gives IDS_MSG_DIM1 and cancels.
				recordSetF = cableTypes.FindDistinct_1(CircuitCableBts.DesignBasis
					, this._CableManufacturer, strParams, expert
					, withPe
					, this._InsulatedProtectiveEarthNeutralRequired && withPe
					, this._SingleCoreCablesRequired
					, notOnlyUserFile ? AvailableVsObsolete.AvailableOnly:AvailableVsObsolete.All
					);
                if (recordSetF.Count <= 0 && recordSetF.Count <= 0)
				{
					FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM1");
					e.Cancel = true;
					return;
				}
				// Insulation, PVC-table use and maximum operating temperature are taken from the
				// first matching record.
				this._CableLaying.InsulationMaterial = recordSetF[0].InsulationMaterial;
				this._CableLaying.UseTableForPvc = recordSetF[0].UseTablePVC;
				this._CableLaying.OperationalTemperature = recordSetF[0].MaxOperationalTemperature;
				// A gap of less than 10 between maximum operating temperature and ambient is
				// rejected. Example: 70 and 65 differ by 5, so IDS_MSG_DIM2 is shown and
				// validation cancels.
				if ((this._CableLaying.OperationalTemperature - CircuitCableBts.LayingConfiguration.AmbientTemperature) < 10)
				{
					FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM2");
					e.Cancel = true;
					return;
				}

				#region PE check
				// Test for PE
				bool testForPe;
				// testForPe is set when the distributor is neither TN nor ImpNet, the terminator
				// is a GroupNode, or the circuit uses electrical separation. Otherwise it takes
				// the negated GroupNode test.
				if ((!EarthingArrangement.IsTN(EarthingArrangementDistributor) && !EarthingArrangement.IsImpNet(EarthingArrangementDistributor))
                    || _ActiveTerminator is GroupNode || _ActiveCircuit.ProtectedByElectricalSeparation)
				{
					testForPe = true;
				} else
				{
					testForPe = !(_ActiveTerminator is GroupNode);
				}
				// When testForPe is false, the records are scanned for one without PE that is
				// still acceptable. Finding none gives IDS_MSG_OK6 and cancels.
				if (!testForPe)
				{
					foreach (DistinctCable_1 r in recordSetF)
					{
						if (!r.PE)
						{
							if (FebUtil.Entities.DesignBasis.IsUK(_CircuitCableBts.DesignBasis) )
							{
								// Under a UK basis with D1 or D2, a record without PE is accepted
								// at once.
								if (_CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.D1
									|| _CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.D2)
								{
									testForPe = true;
									break;
								}
							}

							// The conditional binds after the ||. A record without PE therefore
							// passes only when it has an N conductor and the circuit is TNC or the
							// basis is Danish.
							testForPe = _CircuitIsTNC || FebUtil.Entities.DesignBasis.IsDenmark(_CircuitCableBts.DesignBasis) ? r.NConductor : false;
							if(testForPe) 
								break;
						}
					}
					if (!testForPe)
					{
						FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_OK6");
						e.Cancel = true;
						return;
					}
				}
				#endregion

				// Split parameters etc.
				iPos = cableSize.IndexOf("/");
				// A "/" moves the part after it into str and makes "X" the separator; otherwise
				// "G" is tried first.
				if (iPos >= 0)
				{
					str = cableSize.Substring(iPos + 1, cableSize.Length - iPos - 1);
					cableConf = cableSize.Substring(0, iPos);
					strSeparator = "X";
				}
				else
				{
					strSeparator = "G";
				}
				iPos = cableSize.IndexOf(strSeparator);
				// A separator at index 0, or a missing one, falls back to "X". A separator after
				// index 0 means a core count was typed.
				if (iPos <= 0)
				{
					strSeparator = "X";
					iPos = cableSize.IndexOf(strSeparator);
				}
				if (iPos > 0)
				{
					multiCore = true;
					notOnlyUserFile = false;
                    // A second "X" after the separator means parallel count, cores and area.
                    // Example: "4X3X95" gives iPos 1 and iPos2 3, so 4 parallel cables of 3 cores
                    // with "95" as the area text.
                    iPos2 = cableSize.IndexOf("X", iPos + 1);
					if (iPos2 >= 0)
					{
						str = cableSize.Substring(0, iPos);
						this._CableLaying.NumberOfParallelCables = Convert.ToInt16(str);

						// Under DE with the D2 wiring code, more than 10 parallel cables were
						// rejected; DesignBasisEnum declares no DE basis.
						if (false)
						{
							FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM18");
							e.Cancel = true;
							return;
						}

						// The core count lies between the two separators.
						str = cableSize.Substring(iPos + 1, iPos2 - iPos - 1);
						iTmp = Convert.ToInt16(str);
					}
					else
					{
                        iPos2 = cableSize.IndexOf("X");
						// An "X" before a "G" separator also carries a parallel count. Example:
						// "2X4G16" gives 2 cables and 4 cores, lowered to 3 below, with area "16".
						if (iPos2 >= 0 && iPos2 < iPos)
						{

							str = cableSize.Substring(0, iPos2);
							this._CableLaying.NumberOfParallelCables = Convert.ToInt16(str);

							if (false) // DesignBasisEnum declares no DE basis
							{
								FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM18");
								e.Cancel = true;
								return;
							}

							str = cableSize.Substring(iPos2 + 1, iPos - iPos2 - 1);
							iTmp = Convert.ToInt16(str);
						} else
						{
							// Only a core count precedes the separator, so one cable: "3G2.5"
							// gives 3 cores.
							str = cableSize.Substring(0, iPos);
							iTmp = Convert.ToInt16(str);
							this._CableLaying.NumberOfParallelCables = 1;
						}
						// iPos2 now marks the separator that precedes the area.
						iPos2 = iPos;
					}
					// A count written with "G" is lowered by one, so "3G2.5" yields 2.
					if(strSeparator == "G") 
					{
                        iTmp--;
                    }
					// Too few cores shows IDS_MSG_DIM4 without cancelling, and the count is raised
					// to the load's requirement.
					if (iTmp < this._LoadLaying.NumberOfCoresRequired)
					{
						FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM4");
						iTmp = this._LoadLaying.NumberOfCoresRequired;
					}

					// Cross-sectional area
					iPos1 = cableSize.IndexOf("+J");
					// Without "+J" the area text is everything after the separator. With it, the
					// slice runs up to and including the "+", which the scan below drops:
					// "3X2.5+J" gives "2.5+".
					if (iPos1 < 0)
					{
						str = cableSize.Substring(iPos2 + 1, cableSize.Length - iPos2 - 1);
					}
					else
					{
						str = cableSize.Substring(iPos2+1, iPos1 - iPos2);
                    }

					// Keeps the leading run of digits, dots and commas as the number.
					iPos2 = 0;
					while (iPos2 < str.Length && (char.IsDigit(str[iPos2]) || str[iPos2] == '.' || str[iPos2] == ','))
					{
						iPos2++;
					}

					System.Globalization.NumberFormatInfo numberFormat = new System.Globalization.NumberFormatInfo();
					numberFormat.NumberDecimalSeparator = ".";
					try
					{
						// The area is parsed with "." as decimal separator, then with ",". It
						// becomes 0 when both fail, which includes an empty run such as the "A"
						// left from "3XA".
						csaGiven = Convert.ToDouble(str.Substring(0, iPos2), numberFormat);
					}
					catch (Exception)
					{
						numberFormat.NumberDecimalSeparator = ",";
						try
						{
							csaGiven = Convert.ToDouble(str.Substring(0, iPos2), numberFormat);
						}
						catch (Exception)
						{
							csaGiven = 0;
						}
					}
				}
				else
				{
					// With no separator, one cable, the load's core requirement and area 0 are
					// used, so sizing picks the area.
					this._CableLaying.NumberOfParallelCables = 1;
					iTmp = this._LoadLaying.NumberOfCoresRequired;
					csaGiven = 0;
				}

				if (cableTypes.FindDistinct_2(this._CircuitCableBts.DesignBasis
					, this._CableManufacturer
					, strParams
					, preferedConductorMaterial
					, withPe
					, this._InsulatedProtectiveEarthNeutralRequired && withPe
					, this._SingleCoreCablesRequired
					, notOnlyUserFile ? AvailableVsObsolete.AvailableOnly : AvailableVsObsolete.All
					).Count < 0)
				{
					if (multiCore)
					{
						FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM14");
					}

				}
				// Verify that minimal number of conductor matches
				List<DistinctCable_3> recordSetFwi = cableTypes.FindDistinct_3(this._CircuitCableBts.DesignBasis, (short)iTmp, this._CableManufacturer, strParams, preferedConductorMaterial, withPe,
					 this._InsulatedProtectiveEarthNeutralRequired && withPe, this._SingleCoreCablesRequired, notOnlyUserFile ? AvailableVsObsolete.AvailableOnly : AvailableVsObsolete.All);
                // No record for this core count and filters gives IDS_MSG_DIM15 and cancels.
                // Otherwise the first record sets cores per cable, screen and cable kind.
                if (recordSetFwi.Count <= 0)
				{
					FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM15");
					e.Cancel = true;
					return;
				}

                // Look in database
                this._CableLaying.NumberOfCoresInCable = recordSetFwi[0].NoOfLiveConductors;
                // A protective screen counts only for single-core cables with a screen available.
                this._CableLaying.ProtectiveScreen = recordSetFwi[0].NoOfLiveConductors == 1 && recordSetFwi[0].ScreenAvailable;
				this._CableLaying.CableKind = (CableKindEnum)recordSetFwi[0].CableKind;
				// UK rules on cable kind by wiring code. S needs an armoured cable
				// (IDS_MSG_DIM26). Codes other than D1 and D2 reject MultiCoreArmour. D1 and D2
				// reject armoured, mineral, SingleCoreArmour and MultiCore kinds. Both rejections
				// give IDS_MSG_DIM28.
				if (FebUtil.Entities.DesignBasis.IsUK(CircuitCableBts.DesignBasis))
				{
					if (CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.S)
					{
						if (!this._CableLaying.CableKind.IsArmouredCable())
						{
							FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM26");
							e.Cancel = true;
							return;
						}
					}
					else if (this._CircuitCableBts.LayingConfiguration.WiringCode1 != RefInstMethodsEnum.D1 
						&& this._CircuitCableBts.LayingConfiguration.WiringCode1 != RefInstMethodsEnum.D2)
					{
						if (this._CableLaying.CableKind == CableKindEnum.MultiCoreArmour)
						{
							FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM28");
							e.Cancel = true;
							return;
						}
					}
					else if (this._CableLaying.CableKind.IsArmouredCable() 
						|| this._CableLaying.CableKind.IsMineralCable()
						|| this._CableLaying.CableKind == CableKindEnum.SingleCoreArmour
						|| this._CableLaying.CableKind == CableKindEnum.MultiCore)
					{
						FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM28");
						e.Cancel = true;
						return;
					}
				}
				// Without a typed material, copper is used if any matching record has copper line
				// conductors, and aluminium otherwise.
				if (!preferedConductorMaterial.HasValue)
				{
					if (recordSetFwi.FindAll(delegate (DistinctCable_3 item)
							{
								return item.LineConductorMaterial == ConductorMaterialEnum.CU;
							}).Count > 0)
					{
						this._CableLaying.ConductorMaterial = ConductorMaterialEnum.CU;
					}
					else
					{
						this._CableLaying.ConductorMaterial = ConductorMaterialEnum.AL;
					}
				}
				// The 10/16 minimum below applies only to TNC circuits outside IEC bases. It is
				// also skipped in Sweden when the circuit allows any PEN size.
				if (CircuitCableBts.DesignBasis.IsIEC())
				{
					testForPe = false;
				} else if (FebUtil.Entities.DesignBasis.IsSweden(CircuitCableBts.DesignBasis) && _ActiveCircuit.AllowAnyPENsize)
				{
					testForPe = false;
				} else 
				{
					testForPe = _CircuitIsTNC;
				}

				if (testForPe)
				{
					// && binds before ||, so copper under 10 or aluminium under 16 is raised to
					// that value. IDS_MSG_DIM22 appears only for a typed area above 0: copper
					// "3X6" becomes 10 with a message.
					if (this._CableLaying.ConductorMaterial == ConductorMaterialEnum.CU && csaGiven < 10
						|| this._CableLaying.ConductorMaterial == ConductorMaterialEnum.AL && csaGiven < 16)
					{
						if(csaGiven > 0) 
						{
							FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM22");
						}
						if (this._CableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
						{
							csaGiven = 10;
						}
						else
						{
							csaGiven = 16;
						}
					}
				}
				// State for the sizing loop. testMatAgain allows one automatic material change for
				// entries without a core count. iTmpSaved keeps the parallel count before sizing
				// for the later messages. first forces one pass even when the count already
				// exceeds the maximum.
				bool testMatAgain;
				testMatAgain = !multiCore;
                int iTmpSaved;
				iTmpSaved = this._CableLaying.NumberOfParallelCables;
				csa = csaGiven;
                bool first;
				first = true;
				List<ICable> recordSet;

				while (true)
				{
					while (this._CableLaying.NumberOfParallelCables <= this._MaxNumberOfParallelCables || first)
					{
						first = false;
						// FindIz runs with the current laying data before the area is asked for,
						// so each change of parallel count or material is taken into account.
						this.WiringDesignObject.FindIz(this._CircuitCableBts.LayingConfiguration, this._CableLaying, this._LoadLaying, this._ProteciveDeviceLaying);
						double iz;
						iz = this._LoadLaying.LoadCurrent;
						// The Danish IEC 60364-5-52A basis with the DK_75Rule wiring code sizes
						// for the load current divided by 0.75; a current of 30 becomes 40.
						if (this._CircuitCableBts.DesignBasis == FebUtil.Entities.DesignBasisEnum.DK_IEC60364_52A
							&& this._CircuitCableBts.LayingConfiguration.WiringCode4 == WiringCode4Enum.DK_75Rule)
						{
							iz = iz / 0.75;
						}
						csa = this.WiringDesignObject.GetCrossSectionalAreaForLoadCurrent(iz);
						// When no area fits this current, another parallel cable is added and the
						// pass repeats, up to _MaxNumberOfParallelCables.
						if (csa <= 0)
						{
							this._CableLaying.NumberOfParallelCables++;
						}
						else
						{
							// TNC outside IEC bases keeps the area at least 10 for copper or 16
							// for aluminium.
							if (_CircuitIsTNC && !_CircuitCableBts.DesignBasis.IsIEC())
							{
								if (this._CableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
								{
									csa = (float) Math.Max(csa, 10);
								}
								else
								{
									csa = (float) Math.Max(csa, 16);
								}
							}
							// Applies to Norway, Finland, and Sweden outside dwellings. A PVC
							// cable of area 4 or less feeding anything but a fixed load is stepped
							// up when the current per cable exceeds a limit.
							if (csa <= 4
								&& (this._CircuitCableBts.DesignBasis.IsNorway()
									|| this._CircuitCableBts.DesignBasis.IsFinland()
									|| (this._CircuitCableBts.DesignBasis.IsSweden()
										&& !FebUtil.Entities.DistributionBoardOperation.IsInDwelling(_ActiveDistributor.DistributionBoardOperation)))
								&& this._CableLaying.InsulationMaterial == InsulationMaterialEnum.PVC
								&& !(this._ActiveTerminator is CircuitFixedLoad))
							{
								// With wiring code C the limits are 10, 16 and 20 per cable,
								// otherwise 13, 16 and 25. Example with code C, one cable and 18:
								// 1.5 goes to 2.5 (18 > 10), then to 4 (18 > 16), and stays at 4
								// because 18 is not above 20.
								if (_CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.C
									|| _CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.C
									|| _CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.C
									|| _CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.C) 
								{
									if (csa <= 1.5 && iz > this._CableLaying.NumberOfParallelCables*10.0)
									{
										csa = 2.5;
									}
									if ((csa == 2.5) && (iz > this._CableLaying.NumberOfParallelCables*16.0))
									{
										csa = 4;
									}
									if ((csa == 4) && (iz > this._CableLaying.NumberOfParallelCables*20.0))
									{
										csa = 6;
									}
								} else
								{
									if (csa <= 1.5 && iz > this._CableLaying.NumberOfParallelCables*13.0)
									{
										csa = 2.5;
									}
									if ((csa == 2.5) && (iz > this._CableLaying.NumberOfParallelCables*16.0))
									{
										csa = 4;
									}
									if ((csa == 4) && (iz > this._CableLaying.NumberOfParallelCables*25.0))
									{
										csa = 6;
									}
								}
							}
							break;
						}
					}
					// The inner loop ended without an area. That gives IDS_MSG_DIM5 when fewer
					// than 11 cables were requested and the terminator is not a control load,
					// otherwise IDS_MSG_DIM17. Both cancel.
					if (csa <= 0)
					{
						if (iTmpSaved < 11 && !(_ActiveTerminator is CircuitControlLoad))
						{
							FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM5");
						}
						else
						{
							FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM17");
						}
						e.Cancel = true;
						return;
					}
					// Floor areas: for all but control loads, 1.0 under UK bases and 1.5
					// elsewhere. Ring loads need 1.5 with LINE or silicone-rubber insulation and
					// 2.5 otherwise.
					if (!(this._ActiveTerminator is CircuitControlLoad))
					{
						if (FebUtil.Entities.DesignBasis.IsUK(this._CircuitCableBts.DesignBasis))
						{
							csa = (float) Math.Max(csa, 1.0);
						}
						else
						{
							csa = (float) Math.Max(csa, 1.5);
						}
					}
					if (this._ActiveTerminator is CircuitRingLoad)
					{
						if (this._CableLaying.InsulationMaterial == InsulationMaterialEnum.LINE || this._CableLaying.InsulationMaterial == InsulationMaterialEnum.SiliconeRubber)
						{
							csa = (float) Math.Max(csa, 1.5);
						}
						else
						{
							csa = (float) Math.Max(csa, 2.5);
						}
					}
					// The final search ANDs these criteria: manufacturer when set, availability
					// for the basis, type designation, line material, armour, single core, and PE
					// or N.
					List<CriteriaBase<FE_Cable>> recordSelectCriteria;
					recordSelectCriteria = new List<CriteriaBase<FE_Cable>>();
					if (!string.IsNullOrEmpty(this._CableManufacturer))
					{
						recordSelectCriteria.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.Manufacturer, this._CableManufacturer));
					}
					// This availability filter is AvailableOnly whatever notOnlyUserFile holds.
					recordSelectCriteria.Add(cableTypes.AvailableByDesign(this.CircuitCableBts.DesignBasis, AvailableVsObsolete.AvailableOnly));
					if (!string.IsNullOrEmpty(strParams))
					{
						recordSelectCriteria.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.TypeDesignation, strParams));
					}
					recordSelectCriteria.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.LineConductorMaterial, this._CableLaying.ConductorMaterial.ToString()));
					if (this._CableLaying.CableArmour)
					{
						recordSelectCriteria.Add(CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.CableArmourArea, 0f));
					}
					if (this._SingleCoreCablesRequired)
					{
						recordSelectCriteria.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.NoOfLiveCoresInCable, 1));
					}

					// With withPe, a cable qualifies through either a PE conductor or an N
					// conductor of nonzero area.
					if (withPe) 
					{
						var criteriaList = new List<CriteriaBase<FE_Cable>>();
						criteriaList.Add(CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.PEConductorCsa, 0f));
						criteriaList.Add(CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.NConductorCsa, 0f));
						recordSelectCriteria.Add(CriteriaBase<FE_Cable>.Or(criteriaList.ToArray()));
					}
					SortCriteria<FE_Cable>[] sortOrder = null;
					// A typed core count whose typed area is not below the computed one searches
					// for exactly iTmp cores at that area or more. Results are sorted by PE area
					// when withPe, then by line area.
					if (multiCore && csaGiven >= csa)
					{
						recordSelectCriteria.Add(CriteriaBase<FE_Cable>.EqualsOrMore(FE_Cable.LineConductorCsa, csaGiven));
						recordSelectCriteria.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.NoOfLiveConductors, iTmp));
						if (withPe)
						{
							sortOrder = new SortCriteria<FE_Cable>[2];
							sortOrder[0] = new SortCriteria<FE_Cable>
							{
								SortEnum = FE_Cable.PEConductorCsa,
								SortAscending = true
							};
							iPos = 1;
						}
						else
						{

							sortOrder = new SortCriteria<FE_Cable>[1];
							iPos = 0;
						}
					}
					else
					{
						// Otherwise, for non-control loads without a typed material and while
						// testMatAgain is set, a copper area above 25 switches to aluminium and
						// reruns the sizing.
						if (this._ActiveTerminator is CircuitControlLoad == false)
						{
							if ((csa > 25 && this._CableLaying.ConductorMaterial == ConductorMaterialEnum.CU) && testMatAgain && !materialGiven)
							{
								this._CableLaying.ConductorMaterial = ConductorMaterialEnum.AL;
								continue;
							}
						}
						// Searches the computed area or more with at least iTmp cores. Results are
						// sorted by PE area when withPe, then core count, then line area, so the
						// smallest fitting cable comes first.
						recordSelectCriteria.Add(CriteriaBase<FE_Cable>.EqualsOrMore(FE_Cable.LineConductorCsa, csa));
						recordSelectCriteria.Add(CriteriaBase<FE_Cable>.EqualsOrMore(FE_Cable.NoOfLiveConductors, iTmp));
						if (withPe)
						{
							sortOrder = new SortCriteria<FE_Cable>[3];
							sortOrder[0] = new SortCriteria<FE_Cable>
							{
								SortEnum = FE_Cable.PEConductorCsa,
								SortAscending = true
							};
							iPos = 2;
							iPos1 = 1;
						}
						else
						{
							sortOrder = new SortCriteria<FE_Cable>[2];
							iPos = 1;
							iPos1 = 0;
						}

						sortOrder[iPos1] = new SortCriteria<FE_Cable>
						{
							SortEnum = FE_Cable.NoOfLiveConductors,
							SortAscending = true
						};
					}

					// Line area is the last sort key in both branches, and iPos points at its
					// slot.
					sortOrder[iPos] = new SortCriteria<FE_Cable>
					{
						SortEnum = FE_Cable.LineConductorCsa,
						SortAscending = true
					};

					recordSet = new List<ICable>();
					recordSet = cableTypes.FindAll(CriteriaBase<FE_Cable>.And(recordSelectCriteria.ToArray()), 0, null, sortOrder);
					// No match: a typed multi-core at its own area cancels with IDS_MSG_DIM1.
					// Otherwise the parallel count grows while it is below 9 and the search
					// repeats.
					if (recordSet.Count <= 0)
					{
						if (this._ActiveTerminator is CircuitControlLoad == false)
						{
							if (multiCore && csaGiven >= csa)
							{
								FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM1");
								e.Cancel = true;
								return;
							} else
							{
								if (this._CableLaying.NumberOfParallelCables < 9)
								{
									this._CableLaying.NumberOfParallelCables++;
									continue;
								} 
								// Entries without a core count then go back to one cable. A typed
								// material is toggled and retried once, and an untyped aluminium
								// choice returns to copper. Anything else ends with IDS_MSG_DIM6,
								// and control loads cancel with IDS_MSG_DIM17.
								if (!multiCore)
								{
									this._CableLaying.NumberOfParallelCables = 1;
									if (materialGiven)
									{
										if (this._CableLaying.ConductorMaterial == ConductorMaterialEnum.AL)
										{
											this._CableLaying.ConductorMaterial = ConductorMaterialEnum.CU;
										}
										else
										{
											this._CableLaying.ConductorMaterial = ConductorMaterialEnum.AL;
										}
										if (testMatAgain)
										{
											testMatAgain = false;
											continue;
										}
									} else if (this._CableLaying.ConductorMaterial == ConductorMaterialEnum.AL)
									{
										this._CableLaying.ConductorMaterial = ConductorMaterialEnum.CU;
										testMatAgain = false;
										continue;
									}
								}
							}
							FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM6");
							e.Cancel = true;
							return;
						}
						FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM17");
						e.Cancel = true;
						return;
					}
					// A match ends the outer loop with the smallest fitting record at index 0.
					break;
				}
				// D1 and D2 accept only a first record with a line area of at most 1.5; anything
				// larger cancels with IDS_MSG_DIM21.
				if (this._CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.D1
					|| this._CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.D2)
				{
					if (recordSet[0].LineConductorCsa > 1.5)
					{
						FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM21");
						e.Cancel = true;
						return;
					}
				}
				// The full cable record is loaded by ID and stored on the circuit cable with the
				// found parallel count. It is followed by the same parallel-only flag reset as in
				// SetInstRefMet1.
				CableApplied cb = new CableApplied {CableUsed = cableTypes.FullFindFirst(new int?(recordSet[0].ID))};
				this._CircuitCableBts.CableBts = cb;
				this._CircuitCableBts.NoOfParallelFeeders = this._CableLaying.NumberOfParallelCables;

				if (this._CableLaying.NumberOfParallelCables < 2)
				{
					this._ActiveCircuit.ProtectiveDeviceInEachConductor = false;
					this._ActiveCircuit.PEbrokenInParallelConductorsForEarthFault = false;
				}
				this._txtCableTypeConfiguration.StringValue = this._CircuitCableBts.CableId;
				// This Iz comes from the sizing engine for the chosen area. For DK_IEC60364_52A,
				// 0.75 of it is also shown as maximum allowed Ib, so Iz 40 gives 30.
				this.ShowIz(WiringDesignObject.GetIzForCrossSectionalArea(recordSet[0].LineConductorCsa));
				if (_CircuitCableBts.DesignBasis == FebUtil.Entities.DesignBasisEnum.DK_IEC60364_52A)
				{
					_txtMaxAllowedIb.DoubleValue = 0.75*WiringDesignObject.GetIzForCrossSectionalArea(recordSet[0].LineConductorCsa);
				}
				this.ShowVoltageDrop();
				// An Iz of 0 or less for the chosen area cancels with IDS_MSG_DIM17, while the
				// cable assigned above stays assigned.
				if (WiringDesignObject.GetIzForCrossSectionalArea(recordSet[0].LineConductorCsa) <= 0)
				{
					FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM17");
					e.Cancel = true;
					return;
				}

				// These messages only inform and do not cancel. More cables than typed gives
				// IDS_MSG_DIM7. Otherwise, for a typed core count, IDS_MSG_DIM8 appears when the
				// typed area was below the computed one and IDS_MSG_DIM9 when the chosen cable is
				// larger than typed.
				if (iTmpSaved < this._CableLaying.NumberOfParallelCables)
				{
					FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM7");
				}
				else
				{
					if (multiCore)
					{
						if (csaGiven < csa)
						{
							FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM8");
						}
						else
						{
                            if (csaGiven < recordSet[0].LineConductorCsa)
                            {
                                FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM9");
                            }
						}
					}
				}

                //  Store the values in local variables
                CableKind = cb.CableUsed.CableKind;
                CableInsulationMaterial = cb.CableUsed.InsulationMaterial;
                CableLineConductorCsa = cb.CableUsed.LineConductorCsa;

				// Update all Brg objects
				this._FebCalcObject.UpdateBrgObjects();
				// The voltage-drop check runs on the refreshed objects before the text and Iz are
				// reloaded.
				CheckVoltageDrop();

				this._txtCableTypeConfiguration.StringValue = this._CircuitCableBts.CableId;
				// This Iz comes from the calculation object and replaces the sizing engine's value
				// shown earlier.
				this.ShowIz(this._FebCalcObject.m_BrgCables[this._CircuitCableFunction].Iz);
				if (_CircuitCableBts.DesignBasis == FebUtil.Entities.DesignBasisEnum.DK_IEC60364_52A)
				{
					_txtMaxAllowedIb.DoubleValue = 0.75 * WiringDesignObject.GetIzForCrossSectionalArea(recordSet[0].LineConductorCsa);
				}
				this.ShowVoltageDrop();
				// Fault checks and the diagram follow the voltage drop; then the page's own type
				// check runs and the data button appears.
				this._CircuitDlg.DoFaultCalculationsAndChecks(false);
				this._CircuitDlg.DrawCircuitDiagram();
				this.CheckCableTypeSelection();
				this._btnData.Visible = true;
			}
			catch (Exception ex)
			{
				// Any exception surfaces as its message, focus returns to the cable box, and
				// validation is cancelled.
				MessageBox.Show(ex.Message);
				this.txtCableTypeConfiguration.Select();
				e.Cancel = true;
			}
		}
		#endregion

		//==>
		#region Busbar type
		//--------------------------------------------------------------------------------
		//	Enter busbar type configuration textbox
		//--------------------------------------------------------------------------------
		public void txtBtsTypeConfiguration_Enter(object sender, System.EventArgs e)
		{
			if(string.IsNullOrWhiteSpace(_CircuitCableBts.CableId)
				&& _CircuitCableBts.LayingConfiguration.WiringCode1 == IzObjectStatic.GetBusbarTrunkingLayingMethodCode(_CircuitCableBts.DesignBasis))
			{
				_txtBtsTypeConfiguration.StringValue = "";
				_txtBtsTypeConfiguration.SelectedText = "";
			}
		}

		//--------------------------------------------------------------------------------
		//	Kill focus busbar type configuration textbox
		//--------------------------------------------------------------------------------
		public void txtBtsTypeConfiguration_FebEditValidating(object sender, CancelEventArgs e)
		{
			// Busbar text has the form "manufacturer id", split at the first space. A '!' at the
			// start of the id selects the user register.
			string			cableConf = this._txtBtsTypeConfiguration.StringValue;
			string			manufacturer;
			string			busbarTrunkingId;
			int				iPos;
			bool			expert;

			// Cancel and the select-cable button skip validation as in the cable box; the busbar
			// select button is not part of this test.
			Form formUnderConstruction = this._txtBtsTypeConfiguration.FindForm();
			if(formUnderConstruction != null)
			{
				if(formUnderConstruction.ActiveControl == this._CancelButton)
				{
					return;
				}
				if(formUnderConstruction.ActiveControl == this._btnSelectCable)
				{
					return;
				}
			}
			// Empty text removes the busbar with the same refresh as an empty cable box.
			if (string.IsNullOrEmpty(cableConf))
			{
				this._CircuitCableBts.CableBts = null;
                this._btnData.Visible = false;
                ShowIz(0);
				CheckCableTypeSelection();
				ShowVoltageDrop();
				_CircuitDlg.DrawCircuitDiagram();
				return;
			}

			// Unlike cable text, commas are not replaced. Trimmed upper-case text equal to the
			// current CableId returns at once.
			cableConf = cableConf.Trim();
			cableConf = cableConf.ToUpper();
			if (cableConf == _CircuitCableBts.CableId.ToUpper())
			{
				return;
			}

			// Split for test +J
			iPos = cableConf.IndexOf(" ");
			// Text without a space has no id part and cancels with IDS_MSG_DIM10.
			if (iPos < 0)
			{
				FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM10");
				txtBtsTypeConfiguration.Select();
				e.Cancel = true;
				return;
			}

			// Search in cable table
			manufacturer = cableConf.Substring(0, iPos);
			// Example: "M1 !T630" gives manufacturer "M1" and id "!T630", an expert entry.
			busbarTrunkingId = cableConf.Substring(iPos+1);
			expert = busbarTrunkingId.Length > 0 && busbarTrunkingId[0] == '!';

            FebUtil.DbInterface.IManager.IBusbarTrunking_Manager bustrunkingTableManager;
            if (expert)
            {
                bustrunkingTableManager = FebUtil.Operations.FebDa_tabases.FebUserReg.BusbarTrunkings;
            } else 
            {
                bustrunkingTableManager = FebUtil.Operations.FebDa_tabases.FebTorletraReg.BusbarTrunkings;
            }
            List<DistinctBusbarTrunking_1> recordSetF;
			// No busbar from that manufacturer gives IDS_MSG_DIM11.
			recordSetF = bustrunkingTableManager.FindDistinct_1(expert, manufacturer);
            if (recordSetF.Count <= 0)
			{
				FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM11");
				txtBtsTypeConfiguration.Select();
				e.Cancel = true;
				return;
			}
            // TN and ImpNet distributors, read from _ActiveDistributor rather than
            // EarthingArrangementDistributor, need PE in the first distinct record, else
            // IDS_MSG_OK6.
            if (FebUtil.Entities.EarthingArrangement.IsTN(_ActiveDistributor.EarthingArrangement) 
                || FebUtil.Entities.EarthingArrangement.IsImpNet(_ActiveDistributor.EarthingArrangement))
            {
                if (!recordSetF[0].PE)
                {
                    FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_OK6");
                    txtBtsTypeConfiguration.Select();
                    e.Cancel = true;
                    return;
                }
            }
            // The exact busbar is looked up by manufacturer and id; the id keeps any leading '!'.
            IBusbarTrunking bustrunking = bustrunkingTableManager.FindFirst(null, manufacturer, busbarTrunkingId);
			if (bustrunking == null)
			{
				FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM12");
				txtBtsTypeConfiguration.Select();
				e.Cancel = true;
				return;
			}
			// Too few live conductors for the load cancels with IDS_MSG_DIM20.
			if (bustrunking.NoOfLiveConductors < _LoadLaying.NumberOfCoresRequired)
			{
				FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM20");
				txtBtsTypeConfiguration.Select();
				e.Cancel = true;
				return;
			}
			// Correction factors are set from the plant's system frequency before FindIz uses
			// them.
			var btsApplied = new BtsApplied {BtsUsed = bustrunking};btsApplied.SetCorrectionfactors(CircuitDlg.FebPlant.NetworkDefinition.SystemFrequency);

			// Test Iz
			double ibsCurrent;
			ibsCurrent = btsApplied.FindIz(_CircuitCableBts.LayingConfiguration, null, null, null);

			// An Iz below the load current cancels: 400 against a load of 630 gives IDS_MSG_DIM13,
			// while equal values pass.
			if (ibsCurrent < _LoadLaying.LoadCurrent)
			{
				FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_MSG_DIM13");
				txtBtsTypeConfiguration.Select();
				e.Cancel = true;
				return;
			}

			_CircuitCableBts.CableBts = btsApplied;
			// A busbar records zero parallel feeders, and the manufacturer combo is reduced to
			// this busbar's maker.
			_CircuitCableBts.NoOfParallelFeeders = 0;

			_CableManufacturer = btsApplied.BtsUsed.Manufacturer;
			FillBtsManufacturers();
			_txtBtsTypeConfiguration.StringValue = btsApplied.BtsUsed.BusbarTrunkingId;
			ShowIz(btsApplied.FindIz(_CircuitCableBts.LayingConfiguration, null, null, null));

			// A short-circuit-and-earth-fault-proof circuit with a busbar that is not a
			// single-core unit loses that flag. The checkbox is cleared and the circuit
			// reconfigured before recalculation.
			if(ActiveCircuit.ShortCircuitAndEarthFaultProofLaid && btsApplied.SingleCoreUnit == false) 
			{
				ActiveCircuit.ShortCircuitAndEarthFaultProofLaid = false;
				_chkShortCircuitProof.Checked = false;
				_CircuitDlg.ConfigurateCircuit();
			}

			// Update all Brg objects
			_FebCalcObject.UpdateBrgObjects();

			CheckVoltageDrop();
			ShowVoltageDrop();
			_CircuitDlg.DoFaultCalculationsAndChecks(false);
			_CircuitDlg.DrawCircuitDiagram();
		}

		#endregion

		//==>
		#region Cables
		//--------------------------------------------------------------------------------
		//	Select cable
		//--------------------------------------------------------------------------------
        public void SelectCable(object sender, System.EventArgs e)
		{
			// Narrows withPe as cable validation does, except that the DK_REG_2017 rule tests
			// IsProtectedByRcd30mA here rather than the RCD rating range.
			bool withPe = _ProtectiveEarthRequired;


            if (FebUtil.Entities.DesignBasis.IsUK(_ActiveCircuit.DesignBasis))
            {
                if (_CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.D1
                    || _CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.D2)
                {
                    withPe = false;
                }
            }
			if (_ActiveCircuit.DesignBasis == FebUtil.Entities.DesignBasisEnum.DK_REG_2017 && _ActiveCircuit.IsProtectedByRcd30mA
				&& _ActiveDistributor.DistributionBoardOperation != DistributionBoardOperationEnum.Skilled)
			{
				withPe = false;
			}

			// The register dialog gets all sizing inputs. A result above 0 means a cable was
			// chosen, and its parallel count and cable are then read from the dialog's static
			// members.
			if (FebStaticDlgs.FebCableRegisterDlg.SelectCable(MelmeVik.FebDokInstance.GetDefaultCableTypes(_ActiveCircuit.DesignBasis)
				, MelmeVik.FebDokInstance.ShowObseleteCables
				, (float)_ActiveCircuit.FebPlant.NetworkDefinition.SystemFrequency
				, _CableManufacturer
				, _ActiveTerminator.CircuitTerminationType
				, CableBtsSelectEnum.NormalFeeder
				, _LoadLaying
				, this._CircuitCableBts.LayingConfiguration
				, this._ProteciveDeviceLaying
				, FebUtil.Entities.DistributionBoardOperation.IsInDwelling(_ActiveDistributor.DistributionBoardOperation)
				, _CircuitIsTN, _CircuitIsTNC, _SingleCoreCablesRequired
				, withPe
				, _InsulatedProtectiveEarthNeutralRequired
				, _ActiveCircuit.AllowAnyPENsize
				, this._MaxNumberOfParallelCables
				) > 0L) 
			{

				this._CableLaying.NumberOfParallelCables = FebStaticDlgs.FebCableRegisterDlg.NumberOfParallelCables;
				if (this._CableLaying.NumberOfParallelCables < 2)
				{
					_ActiveCircuit.ProtectiveDeviceInEachConductor = false;
					_ActiveCircuit.PEbrokenInParallelConductorsForEarthFault = false;
				}
                // All laying data are copied from the chosen cable, including armour when its
                // armour area is above 0, so the next FindIz sees the new cable.
                CableApplied cb = new CableApplied {CableUsed = FebStaticDlgs.FebCableRegisterDlg.SelCable};
				this._CircuitCableBts.CableBts = cb;
				this._CircuitCableBts.NoOfParallelFeeders = this._CableLaying.NumberOfParallelCables;
				this._txtCableTypeConfiguration.StringValue = this._CircuitCableBts.CableId;
				this._CableManufacturer = cb.CableUsed.Manufacturer;
				this._cboManufacturer.SelectedItem = cb.CableUsed.Manufacturer;
				this._CableLaying.InsulationMaterial = cb.CableUsed.InsulationMaterial;
				this._CableLaying.ConductorMaterial = cb.CableUsed.LineConductorMaterial;
				this._CableLaying.UseTableForPvc = cb.CableUsed.UseTablePVC;
				this._CableLaying.OperationalTemperature = cb.CableUsed.MaxOperationalTemperature;
				this._CableLaying.NumberOfCoresInCable = cb.CableUsed.NoOfLiveConductors;
				this._CableLaying.ProtectiveScreen = cb.CableUsed.NoOfLiveConductors == 1 && cb.CableUsed.ScreenAvailable;
				this._CableLaying.CableKind = cb.CableUsed.CableKind;
				this._CableLaying.CableArmour = cb.CableUsed.CableArmourArea > 0;

                CableKind = cb.CableUsed.CableKind;
                CableInsulationMaterial = cb.CableUsed.InsulationMaterial;
                CableLineConductorCsa = cb.CableUsed.LineConductorCsa;

				// FindIz runs on the new data and Iz is shown from the sizing engine. After
				// UpdateBrgObjects and the voltage-drop check, the manufacturer, text and Iz are
				// shown again from the assigned cable.
				this.WiringDesignObject.FindIz(this._CircuitCableBts.LayingConfiguration, this._CableLaying
					, this._LoadLaying, this._ProteciveDeviceLaying);
				this.ShowIz(WiringDesignObject.GetIzForCrossSectionalArea(cb.CableUsed.LineConductorCsa));
				if (_CircuitCableBts.DesignBasis == FebUtil.Entities.DesignBasisEnum.DK_IEC60364_52A)
				{
					_txtMaxAllowedIb.DoubleValue = 0.75*WiringDesignObject.GetIzForCrossSectionalArea(cb.CableUsed.LineConductorCsa);
				}
				this._FebCalcObject.UpdateBrgObjects();
				this.CheckVoltageDrop();
				this._CableManufacturer = this._CircuitCableBts.CableBts.Manufacturer;
				this._cboManufacturer.SelectedItem = this._CircuitCableBts.CableBts.Manufacturer;
				this._txtCableTypeConfiguration.StringValue = this._CircuitCableBts.CableId;
				this.ShowIz(WiringDesignObject.GetIzForCrossSectionalArea(cb.CableUsed.LineConductorCsa));
				if (_CircuitCableBts.DesignBasis == FebUtil.Entities.DesignBasisEnum.DK_IEC60364_52A)
				{
					_txtMaxAllowedIb.DoubleValue = 0.75*WiringDesignObject.GetIzForCrossSectionalArea(cb.CableUsed.LineConductorCsa);
				}
				this.ShowVoltageDrop();
				this._CircuitDlg.DoFaultCalculationsAndChecks(false);	
				this._CircuitDlg.DrawCircuitDiagram();
                this.CheckCableTypeSelection();

			}
			// Data button visibility follows the text box whether or not a cable was chosen.
			this._btnData.Visible = !string.IsNullOrWhiteSpace(this._txtCableTypeConfiguration.StringValue);
		}
		#endregion

		//==>
		#region Busbar
		//--------------------------------------------------------------------------------
		//	Select busbar
		//--------------------------------------------------------------------------------
        public void SelectBts(object sender, System.EventArgs e)
		{
			// Applies the same UK narrowing of withPe as for cables; no Danish rule is applied
			// here.
			bool withPe = _ProtectiveEarthRequired;

            if (FebUtil.Entities.DesignBasis.IsUK(_ActiveCircuit.DesignBasis))
            {
                if (_CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.D1
                    || _CircuitCableBts.LayingConfiguration.WiringCode1 == RefInstMethodsEnum.D2)
                {
                    withPe = false;
                }
            }

			// A result above 0 means a busbar was chosen. It is stored with zero parallel feeders
			// and becomes the only manufacturer entry.
			if (FebStaticDlgs.FebBusbarTrunkingRegisterDlg.SelectBts(false,
				(float)_ActiveCircuit.FebPlant.NetworkDefinition.SystemFrequency
				, this._ActiveTerminator.CircuitTerminationType
				, CableBtsSelectEnum.NormalFeeder,
				this._LoadLaying
				, this._CircuitCableBts.LayingConfiguration
				, this._CircuitIsTN, this._CircuitIsTNC, withPe) > 0L)
			{
				BtsApplied cb = new BtsApplied {BtsUsed = FebStaticDlgs.FebBusbarTrunkingRegisterDlg.SelBusbar};
				this._CircuitCableBts.CableBts = cb;
				this._CircuitCableBts.NoOfParallelFeeders = 0;
				this._CableManufacturer = cb.BtsUsed.Manufacturer;
				this.FillBtsManufacturers();
				this._txtBtsTypeConfiguration.StringValue = cb.BtsUsed.BusbarTrunkingId;
				// Correction factors are set before FindIz, as in busbar validation.
				cb.SetCorrectionfactors(CircuitDlg.FebPlant.NetworkDefinition.SystemFrequency);
				this.ShowIz(cb.FindIz(_CircuitCableBts.LayingConfiguration, null, null, null));

				// Same short-circuit-proof reset as in busbar validation.
				if (ActiveCircuit.ShortCircuitAndEarthFaultProofLaid && !cb.SingleCoreUnit)
				{
					ActiveCircuit.ShortCircuitAndEarthFaultProofLaid = false;
					_chkShortCircuitProof.Checked = false;
					_CircuitDlg.ConfigurateCircuit();
				}

				// Update all Brg objects
				this._FebCalcObject.UpdateBrgObjects();

				CheckVoltageDrop();
				this.ShowVoltageDrop();
				this._CircuitDlg.DoFaultCalculationsAndChecks(false);
				this._CircuitDlg.DrawCircuitDiagram();
			}

			_btnData.Visible = !string.IsNullOrWhiteSpace(_txtBtsTypeConfiguration.StringValue);
		}

		/// <summary>
		/// Opens the register view for the assigned item: cable data for a CableApplied, busbar
		/// data otherwise. With nothing assigned it does nothing.
		/// </summary>
		public void CableBtsData(object sender, System.EventArgs e)
		{
			if(_CircuitCableBts.CableBts != null) 
			{
				if(_CircuitCableBts.CableBts is CableApplied)
				{
					FebStaticDlgs.FebCableRegisterDlg.ShowCableInstance(((CableApplied)_CircuitCableBts.CableBts).CableUsed
						, (float)ActiveCircuit.FebPlant.NetworkDefinition.SystemFrequency
						, _CircuitCableBts.DesignBasis);
				} 
				else 
				{
					FebStaticDlgs.FebBusbarTrunkingRegisterDlg.ShowBtsInstance(((BtsApplied)_CircuitCableBts.CableBts).BtsUsed, (float)ActiveCircuit.FebPlant.NetworkDefinition.SystemFrequency);
				}
			}
		}


		#endregion

		//==>
		public virtual void txtNoOfParallelCircuits_FebEditValidating(object sender, CancelEventArgs e)
		{
		}

		
		//--------------------------------------------------------------------------------------
		//	Check and find reference designation.
		//--------------------------------------------------------------------------------------
		public void _txtReferenceDesignation_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // The dialog decides whether the new designation is unambiguous given the current one.
            // Only then is it stored; otherwise validation cancels and the model keeps the old
            // value.
            if (_CircuitDlg.IsUnambiguousReferenceDesignationProvided(_txtReferenceDesignation.StringValue, _CircuitCableBts.ReferenceDesignation))
			{
				_CircuitCableBts.ReferenceDesignation = _txtReferenceDesignation.StringValue;
			}
			else
			{
				e.Cancel = true;
			}
		}

		//--------------------------------------------------------------------------------------
		//	Check Ambient temperature
		//--------------------------------------------------------------------------------------
		public void _txtAmbientTemperature_FebEditValidating(object sender, CancelEventArgs e)
		{
			// The ambient temperature is written into the laying configuration before CalculateIz
			// reruns Iz, voltage drop, fault checks and the diagram.
			_CircuitCableBts.LayingConfiguration.AmbientTemperature = _txtAmbientTemperature.DoubleValue;
			CalculateIz();
		}

		//--------------------------------------------------------------------------------------
		//	Check User correction Factor
		//--------------------------------------------------------------------------------------
		public void _txtUserCorrectionFactor_FebEditValidating(object sender, CancelEventArgs e)
		{
			// Same flow as the ambient temperature, for the user correction factor.
			_CircuitCableBts.LayingConfiguration.UserCorrectionFactor = _txtUserCorrectionFactor.DoubleValue;
			CalculateIz();
		}

		//--------------------------------------------------------------------------------------
		//	Check cable length
		//--------------------------------------------------------------------------------------
		public void _txtCableBtsLength_Enter(object sender, EventArgs e)
		{
			// On entering the length box, the length is capped at 3 for a
			// short-circuit-and-earth-fault-proof circuit that does not end at a generator and has
			// no input transformer. The exception is a fixed load whose type needs no
			// short-circuit protective device.
			if (ActiveCircuit.ShortCircuitAndEarthFaultProofLaid 
				&& !(_ActiveTerminator is MelmeVik.CircuitGenerator) 
				&& CircuitDlg.ActiveInputTransformer == null)
			{
				if (!(_ActiveTerminator is MelmeVik.CircuitFixedLoad && FixedLoadType.DoNotNeedShortCircuitProtectiveDevice(
					(_ActiveTerminator as CircuitFixedLoad).FixedLoadType))) 
				{
					// DesignBasisEnum declares no IT basis, the one that set no limit here.
					_txtCableBtsLength.MaxDoubleValue = 3;
					_txtCableBtsLength.MaxValueSet = true;
					return;
				}
			}
			// Every other case removes the cap.
			_txtCableBtsLength.MaxValueSet = false;
		}

		//--------------------------------------------------------------------------------------
		//	Check cable length
		//--------------------------------------------------------------------------------------
		public void _txtCableBtsLength_FebEditValidating(object sender, CancelEventArgs e)
		{
			// The length goes into the model and into the calculation object's entry, then fault
			// checks run before voltage drop is checked and shown.
			_CircuitCableBts.Length = _txtCableBtsLength.DoubleValue;
			FebCalcObject.m_BrgCables[CircuitCableFunction].Length = _txtCableBtsLength.DoubleValue;
			CircuitDlg.DoFaultCalculationsAndChecks(false);
			CheckVoltageDrop();			// Update voltage on load terminal
			ShowVoltageDrop();
		}
		#endregion

		//===========================================
		#region Private Methods

		private void ShowIz(double iz)
		{
			// Iz appears as a number when MaxLoadingOfCables is 1 or the first wiring code is a
			// busbar method. Otherwise it shows Iz divided by that loading, then the raw Iz in
			// brackets: Iz 100 with loading 0.8 shows 125 followed by 100.
			if (this.CircuitDlg.FebPlant.PlantDesignCriteriaData.MaxLoadingOfCables == 1 || WiringCodes.IsRefInstMethodBTS(this.CircuitCableBts.LayingConfiguration.WiringCode1))
			{
				this.txtIz.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
				this.txtIz.DoubleValue = iz;
			}
			else
			{
				this.txtIz.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
				this.txtIz.StringValue = (iz / this.CircuitDlg.FebPlant.PlantDesignCriteriaData.MaxLoadingOfCables).ToString(1) + " (" + iz.ToString(1) + ")";
			}
		}
		#endregion
	}
}
