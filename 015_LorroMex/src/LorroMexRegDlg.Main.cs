using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;

namespace LorroMex
{
    /// <summary>
    /// The register of protective devices, breaker units and tripping units. Which list it opens
    /// on (page 1 devices, page 16 breaker units, page 17 tripping units) follows
    /// ProtectiveDeviceRegisterUsage; what may be done follows RegistryUsage: maintenance
    /// (Febdok, Febbib), choosing a device for a circuit (SelectInstance, SelectCriteriaDefined),
    /// showing the device a circuit uses (ShowInstance) or choosing devices for an IFC export.
    /// </summary>
    public partial class LorroMexRegDlg : FebDokBaseForm
    {
        #region Set by the callers

        /// <summary>
        /// Country whose availability and obsolete flags apply; null shows every country's devices.
        /// </summary>
        public CountryEnum? Country { get; set; }

        public RegistryUsageEnum RegistryUsage { get; set; }

        public ProtectiveDeviceRegisterUsageEnum ProtectiveDeviceRegisterUsage { get; set; }

        /// <summary>
        /// The circuit's device when the register shows or checks the device a circuit uses.
        /// </summary>
        public CircuitProtectiveDevice CircuitProtectiveDeviceInstance { get; set; }

        /// <summary>
        /// The device shown in ShowInstance usage.
        /// </summary>
        public IProtectiveDevice ProtectiveDeviceInstance { get; set; }

        public float LineConductorI2t { get; set; }
        public float PEConductorI2t { get; set; }

        public DesignBasisEnum DesignBasis { get; set; }
        public CircuitTerminationTypeEnum CircuitTerminationType { get; set; }
        public CircuitProtectiveDeviceFunctionEnum ProtectiveDeviceFunction { get; set; }
        public DistributionBoardOperationEnum DistributionBoardOperation { get; set; }
        public DistributionBoardOperationEnum LoadBoardOperation { get; set; }
        public bool RequiresRcbo { get; set; }

        /// <summary>
        /// Load current seen by the device, current capacity of the cable and the fault currents,
        /// shown as design criteria when a device is chosen for a circuit.
        /// </summary>
        public float Ib { get; set; }
        public float Iz { get; set; }
        public float IkMax { get; set; }
        public float IkMin { get; set; }

        /// <summary>
        /// The devices already used in the plant; they are listed first when a device is chosen.
        /// </summary>
        public List<ProtectiveDeviceAppliedCount> ProtectiveDevicesInPlant { get; set; }

        /// <summary>
        /// The criteria a device is chosen by in SelectCriteriaDefined usage (an empty text or 0
        /// leaves the criterion out).
        /// </summary>
        public string ProtectiveDeviceManufacturer { get; set; }
        public string ProtectiveDeviceBreakerUnitType { get; set; }
        public float ProtectiveDeviceBreakerUnitRatedIn { get; set; }
        public float ProtectiveDeviceRatedInProtection { get; set; }
        public string ProtectiveDevicePerformanceClasses { get; set; }
        public string ProtectiveDeviceReleaseType { get; set; }

        /// <summary>
        /// Reference to the register class, which raises the check event for a device.
        /// </summary>
        public FebProtectiveDeviceRegister LorroMexClassInstance { get; set; }

        private ITorletraReg _ExternalReg = null;

        /// <summary>
        /// Register that devices are exported to or imported from; null works on the own registers
        /// only and switches both transfer directions off.
        /// </summary>
        public ITorletraReg ExternalReg
        {
            get { return _ExternalReg; }
            set
            {
                _ExternalReg = value;
                if (_ExternalReg == null)
                {
                    _ExportToExternalDb = false;
                    _ImportFromExternalDb = false;
                }
            }
        }

        private bool _ExportToExternalDb = false;

        /// <summary>
        /// The listed devices are written to ExternalReg. Export and import exclude each other, and
        /// neither can be set without an external register.
        /// </summary>
        public bool ExportToExternalDb
        {
            get { return _ExportToExternalDb; }
            set
            {
                _ImportFromExternalDb = false;
                if (_ExternalReg != null)
                    _ExportToExternalDb = value;
            }
        }

        private bool _ImportFromExternalDb = false;

        /// <summary>
        /// The devices of ExternalReg are listed and written into the own register.
        /// </summary>
        public bool ImportFromExternalDb
        {
            get { return _ImportFromExternalDb; }
            set
            {
                _ExportToExternalDb = false;
                if (_ExternalReg != null)
                    _ImportFromExternalDb = value;
            }
        }

        #endregion

        #region Read by the callers

        /// <summary>
        /// The device chosen with Select; null until a device is chosen.
        /// </summary>
        public IProtectiveDevice SelPD { get; private set; }

        /// <summary>
        /// Record ids of the devices, breaker units and tripping units chosen for an IFC export.
        /// </summary>
        public List<int> PdRecords { get; private set; } = new List<int>();
        public List<int> BreakerUnitRecords { get; private set; } = new List<int>();
        public List<int> TrippingUnitRecords { get; private set; } = new List<int>();

        #endregion

        #region State

        /// <summary>
        /// Set while the dialog fills its controls, so their change events do nothing.
        /// </summary>
        private bool bInit;

        /// <summary>
        /// Set while a sub dialog's controls are updated, so their events do not start another
        /// update.
        /// </summary>
        private bool SubDialogUpdating;

        /// <summary>
        /// The register the lists are read from and edits are written to: the user register for
        /// self-defined units and devices, the external register on import, else the product
        /// library.
        /// </summary>
        private IReg nrm;

        /// <summary>
        /// The licence country; a unit or device may be edited where its Originator is this
        /// country's code in upper case.
        /// </summary>
        private CountryEnum DatabaseOriginator;

        private IProtectiveDevice SelProtectiveDevice;
        private IBreakerUnit SelBreakerUnit;
        private ITrippingUnit SelTrippingUnit;

        /// <summary>
        /// Edit mode of the device, breaker unit and tripping unit pages; NewItem is set while the
        /// edited object is a new one.
        /// </summary>
        private bool EditModus_PD;
        private bool EditModus_BU;
        private bool EditModus_TU;
        private bool NewItem;

        /// <summary>
        /// All devices, breaker units and tripping units of the register, read once per opening.
        /// </summary>
        private List<IProtectiveDevice> AllProtectiveDevices = new List<IProtectiveDevice>();
        private List<IBreakerUnit> AllBreakerUnits = new List<IBreakerUnit>();
        private List<ITrippingUnit> AllTrippingUnits = new List<ITrippingUnit>();

        private SortableBindingList<ProtectiveDevice_VM> PdList = new SortableBindingList<ProtectiveDevice_VM>();
        private SortableBindingList<BreakerUnit_VM> BuList = new SortableBindingList<BreakerUnit_VM>();
        private SortableBindingList<TrippingUnit_VM> TuList = new SortableBindingList<TrippingUnit_VM>();

        /// <summary>
        /// The rated currents offered in the In lists of the breaker unit and module pages.
        /// </summary>
        private List<RatedInItem> RatedInListSource = new List<RatedInItem>();
        private List<RatedInItem> RatedInListSelected = new List<RatedInItem>();

        private float[] _ProtectiveDeviceRatedIn;

        /// <summary>
        /// Standard rated currents in amperes, ascending.
        /// </summary>
        private float[] ProtectiveDeviceRatedIn
        {
            get
            {
                if (_ProtectiveDeviceRatedIn == null)
                {
                    _ProtectiveDeviceRatedIn = new[] {
                        1f ,1.25f, 1.6f, 2f , 2.5f, 3f   , 4f ,6f   , 10f ,13f,
                        15f, 16f , 20f , 25f, 32f , 40f  , 50f, 63f , 80f , 100f,
                        125f, 160f,200f, 250f,320f, 400f , 500f,630f, 800f,
                        1000f,1250f,1600f,2000f,2500f,3200f,4000f,5000f,6300f,8000f,10000f};
                }
                return _ProtectiveDeviceRatedIn;
            }
        }

        #endregion

        public LorroMexRegDlg()
        {
            InitializeComponent();
            base.Standard(this, this.components);
            FebText.TranslateMenu(contextMenuStrip1);

            bInit = true;
            List<BreakerClassEnumItem> breakerClasses = Enum.GetValues(typeof(BreakerClassEnum)).Cast<BreakerClassEnum>().Select(bc => new BreakerClassEnumItem(bc)).ToList();
            List<TrippingClassEnumItem> trippingClasses = Enum.GetValues(typeof(TrippingClassEnum)).Cast<TrippingClassEnum>().Select(tc => new TrippingClassEnumItem(tc)).ToList();
            foreach (ComboBox cbo in new[] { cbo3BreakerClass, cboPg2_BreakerClass })
            {
                cbo.DataSource = new List<BreakerClassEnumItem>(breakerClasses);
                cbo.DisplayMember = "BreakerClassText";
                cbo.ValueMember = "BreakerClass";
            }
            foreach (ComboBox cbo in new[] { cbo8TrippingClass, cboPg2_TrippingClass })
            {
                cbo.DataSource = new List<TrippingClassEnumItem>(trippingClasses);
                cbo.DisplayMember = "TrippingClassText";
                cbo.ValueMember = "TrippingClass";
            }
            dataGridView_PD.AutoGenerateColumns = false;
            dataGridView_BU.AutoGenerateColumns = false;
            dataGridView_TU.AutoGenerateColumns = false;
            dgPg18_ProtectiveDevices.AutoGenerateColumns = false;
            dgPg19_ProtectiveDevices.AutoGenerateColumns = false;
            bInit = false;
        }

        /// <summary>
        /// Empties the lists after the dialog has been shown, so the next opening starts without
        /// rows of this one. The chosen records (SelPD, the IFC records) are kept for the caller.
        /// </summary>
        public void EmptyGrid()
        {
            bInit = true;
            protectiveDeviceBindingSource.DataSource = typeof(ProtectiveDevice_VM);
            breakerUnitBindingSource.DataSource = typeof(BreakerUnit_VM);
            trippingUnitBindingSource.DataSource = typeof(TrippingUnit_VM);
            PdList = new SortableBindingList<ProtectiveDevice_VM>();
            BuList = new SortableBindingList<BreakerUnit_VM>();
            TuList = new SortableBindingList<TrippingUnit_VM>();
            AllProtectiveDevices = new List<IProtectiveDevice>();
            AllBreakerUnits = new List<IBreakerUnit>();
            AllTrippingUnits = new List<ITrippingUnit>();
            SelProtectiveDevice = null;
            SelBreakerUnit = null;
            SelTrippingUnit = null;
            bInit = false;
        }

        /// <summary>
        /// True while the register is opened for maintenance (and not for choosing or showing).
        /// </summary>
        private bool IsMaintenance
        {
            get { return RegistryUsage == RegistryUsageEnum.Febdok || RegistryUsage == RegistryUsageEnum.Febbib; }
        }

        /// <summary>
        /// The list the dialog works on: choosing and showing always work on devices.
        /// </summary>
        private ProtectiveDeviceRegisterUsageEnum ListUsage
        {
            get { return IsMaintenance ? ProtectiveDeviceRegisterUsage : ProtectiveDeviceRegisterUsageEnum.ProtectiveDevice; }
        }

        private void LorroMexRegDlg_Load(object sender, EventArgs e)
        {
            bInit = true;
            DatabaseOriginator = FebLicenseInfo.LicenseCountry;
            SelPD = null;
            EditModus_PD = EditModus_BU = EditModus_TU = NewItem = false;
            PdRecords = new List<int>();
            BreakerUnitRecords = new List<int>();
            TrippingUnitRecords = new List<int>();

            chkSelDefinedDevices.Checked = false;
            chkShowObsolete.Checked = false;
            chkShowAllManufacturers.Checked = false;
            chkShowWithoutLimitations.Checked = false;
            nrm = SourceRegister();

            // What may be done in this usage.
            btnSelect.Visible = RegistryUsage == RegistryUsageEnum.SelectInstance || RegistryUsage == RegistryUsageEnum.SelectCriteriaDefined;
            selectToolStripMenuItem.Visible = btnSelect.Visible;
            btnIfcExport.Visible = RegistryUsage == RegistryUsageEnum.IfcExport;
            grpDesignCriterias.Visible = RegistryUsage == RegistryUsageEnum.SelectInstance;
            btnCheckPdInList.Visible = RegistryUsage == RegistryUsageEnum.SelectInstance && LorroMexClassInstance != null;
            btnViewMessagePdInList.Visible = btnCheckPdInList.Visible;
            checkPDToolStripMenuItem.Visible = btnCheckPdInList.Visible;
            checkAllPdsInListToolStripMenuItem.Visible = btnCheckPdInList.Visible;
            showMessageForPDToolStripMenuItem.Visible = btnCheckPdInList.Visible;
            chkShowWithoutLimitations.Visible = RegistryUsage == RegistryUsageEnum.SelectInstance;
            grpExportImport.Visible = ExternalReg != null && (ExportToExternalDb || ImportFromExternalDb);
            btnExport.Visible = ExportToExternalDb;
            btnImport.Visible = ImportFromExternalDb;
            btnImportExportOverride.Visible = grpExportImport.Visible;
            chkSelDefinedDevices.Visible = !grpExportImport.Visible && RegistryUsage != RegistryUsageEnum.ShowInstance;
            bool maintenance = IsMaintenance && !grpExportImport.Visible;
            btnNewItem.Visible = maintenance;
            btnEditItem.Visible = maintenance;
            btnSaveItem.Visible = maintenance;
            btnCancelItemEditModus.Visible = maintenance;
            btnDeleteItem.Visible = maintenance;
            btnCopyToNewItem.Visible = maintenance;
            btnGeneratePD.Visible = maintenance && ListUsage != ProtectiveDeviceRegisterUsageEnum.ProtectiveDevice;

            if (RegistryUsage == RegistryUsageEnum.SelectInstance)
            {
                SetNum(txtLoadCurrentIb, Ib);
                SetNum(txtCurrentCapacityIz, Iz);
                SetNum(txtMaxFaultCurrent, IkMax / 1000f);
                SetNum(txtMinFaultCurrent, IkMin / 1000f);
            }
            obsoleteDK.Visible = Country == null || Country == CountryEnum.dk;
            obsoleteFI.Visible = Country == null || Country == CountryEnum.fi;
            obsoleteNO.Visible = Country == null || Country == CountryEnum.no;
            obsoleteSE.Visible = Country == null || Country == CountryEnum.se;
            obsoleteUK.Visible = Country == null || Country == CountryEnum.uk;
            Ics.Visible = RegistryUsage == RegistryUsageEnum.SelectInstance;
            IsValid.Visible = Ics.Visible;
            ThermalAdjustment.Visible = Ics.Visible;
            ShortTimeAdjustment.Visible = Ics.Visible;
            InstantaneousAdjustment.Visible = Ics.Visible;
            FebGridSettings.ReadGridSettings("LorroMexRegDlg_PD", dataGridView_PD);
            bInit = false;

            ReadRegister();
            if (RegistryUsage == RegistryUsageEnum.ShowInstance && ProtectiveDeviceInstance != null)
            {
                SelProtectiveDevice = ProtectiveDeviceInstance;
                SelBreakerUnit = ProtectiveDeviceInstance.BreakerUnit;
                SelTrippingUnit = ProtectiveDeviceInstance.TrippingUnit;
                ShowPage(tabPage2);
            }
            else
            {
                ShowListPage();
            }
            SetButtons();
        }

        /// <summary>
        /// The register the lists come from (see nrm).
        /// </summary>
        private IReg SourceRegister()
        {
            if (ImportFromExternalDb && ExternalReg != null)
                return ExternalReg;
            if (chkSelDefinedDevices.Checked && FebDa_tabases.FebUserReg != null)
                return FebDa_tabases.FebUserReg;
            return FebDa_tabases.FebTorletraReg;
        }

        /// <summary>
        /// Reads the devices, breaker units and tripping units of the register and fills the list
        /// of the current usage.
        /// </summary>
        private void ReadRegister()
        {
            nrm = SourceRegister();
            if (nrm == null)
                return;
            Cursor = Cursors.WaitCursor;
            try
            {
                // The library's devices are shared with the rest of the program through the cache.
                if (nrm == FebDa_tabases.FebTorletraReg && FebDa_tabases.ListOfProtectiveDevices != null && !IsMaintenance)
                    AllProtectiveDevices = FebDa_tabases.ListOfProtectiveDevices;
                else
                {
                    AllProtectiveDevices = nrm.ProtectiveDevices.FullFindAll();
                    if (nrm == FebDa_tabases.FebTorletraReg)
                        FebDa_tabases.ListOfProtectiveDevices = AllProtectiveDevices;
                }
                if (ListUsage == ProtectiveDeviceRegisterUsageEnum.ProtectiveDevice)
                {
                    AllBreakerUnits = new List<IBreakerUnit>();
                    AllTrippingUnits = new List<ITrippingUnit>();
                }
                else
                {
                    AllBreakerUnits = nrm.BreakerUnits.FullFindAll();
                    AllTrippingUnits = nrm.TrippingUnits.FullFindAll();
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            switch (ListUsage)
            {
                case ProtectiveDeviceRegisterUsageEnum.BreakerUnit:
                    FillBreakerUnitCombos(null);
                    break;
                case ProtectiveDeviceRegisterUsageEnum.TrippingUnit:
                    FillTrippingUnitCombos(null);
                    break;
                default:
                    FillProtectiveDeviceCombos(null);
                    break;
            }
        }

        private void ShowListPage()
        {
            switch (ListUsage)
            {
                case ProtectiveDeviceRegisterUsageEnum.BreakerUnit:
                    ShowPage(tabPage16);
                    break;
                case ProtectiveDeviceRegisterUsageEnum.TrippingUnit:
                    ShowPage(tabPage17);
                    break;
                default:
                    ShowPage(tabPage1);
                    break;
            }
        }

        /// <summary>
        /// Shows one page and fills it from the selected objects.
        /// </summary>
        private void ShowPage(TabPage page)
        {
            tabControl1.SelectedTab = page;
            if (page == tabPage2) FillTabPage2();
            else if (page == tabPage3) FillTabPage3();
            else if (page == tabPage4) FillTabPage4();
            else if (page == tabPage5) FillTabPage5();
            else if (page == tabPage8) FillTabPage8();
            else if (page == tabPage9) FillTabPage9();
            else if (page == tabPage10) FillTabPage10();
            SetButtons();
        }

        /// <summary>
        /// Enables the page buttons for what the selected objects have, and the edit buttons for the
        /// edit state.
        /// </summary>
        private void SetButtons()
        {
            bool editing = EditModus_PD || EditModus_BU || EditModus_TU;
            ITrippingUnit tu = SelTrippingUnit;
            IBreakerUnit bu = SelBreakerUnit;
            bool pdUsage = ListUsage == ProtectiveDeviceRegisterUsageEnum.ProtectiveDevice;

            btnPDListe.Enabled = !editing;
            btnViewData.Enabled = pdUsage && SelProtectiveDevice != null;
            btnViewData.Visible = pdUsage;
            viewDataPDToolStripMenuItem.Enabled = btnViewData.Enabled;
            btnBreakerUnit.Enabled = bu != null;
            btnEANBreakerUnit.Enabled = bu != null;
            btnBreakingCapacities.Enabled = bu != null;
            btnPd_I2T.Enabled = bu != null;
            btnPd_IP.Enabled = bu != null;
            btnTrippingUnit.Enabled = tu != null;
            btnEANTrippingUnit.Enabled = tu != null;
            btnTrippingUnitData.Enabled = tu != null && !TrippingClass.IsElectronic(tu.TrippingClass);
            btnLfunction.Enabled = tu != null && TrippingClass.IsElectronic(tu.TrippingClass) && tu.Lcurve;
            btnSfunction.Enabled = tu != null && TrippingClass.IsElectronic(tu.TrippingClass) && tu.Scurve;
            btnIfunction.Enabled = tu != null && TrippingClass.IsElectronic(tu.TrippingClass) && tu.Icurve;
            btnGfunction.Enabled = tu != null && TrippingClass.IsElectronic(tu.TrippingClass) && tu.Gcurve;
            btnPD_IT.Enabled = tu != null;
            btnSelect.Enabled = SelProtectiveDevice != null && !editing;
            btnClose.Enabled = !editing;
            btnPDPrint.Enabled = !editing && PdList.Count > 0;
            btnIfcExport.Enabled = PdList.Count > 0;

            string originator;
            object selected = SelectedObject(out originator);
            btnNewItem.Enabled = !editing && CanWriteRegister();
            btnEditItem.Enabled = !editing && selected != null && CanWriteRegister() && IsOwnRecord(originator);
            btnCopyToNewItem.Enabled = !editing && selected != null && CanWriteRegister();
            btnDeleteItem.Enabled = !editing && selected != null && CanWriteRegister() && IsOwnRecord(originator);
            btnSaveItem.Enabled = editing;
            btnCancelItemEditModus.Enabled = editing;
            btnGeneratePD.Enabled = !editing && CanWriteRegister();
            btnFebFirst.Enabled = !editing;
            btnFebLast.Enabled = !editing;
            btnFebNext.Enabled = !editing;
            btnFebPrevious.Enabled = !editing;
            grpCriterias.Enabled = !editing;
        }

        /// <summary>
        /// Maintenance in Febdok usage writes the user's own (self-defined) units and devices to
        /// the user register; Febbib usage maintains the product library.
        /// </summary>
        private bool CanWriteRegister()
        {
            if (!IsMaintenance || grpExportImport.Visible)
                return false;
            if (RegistryUsage == RegistryUsageEnum.Febdok)
                return FebDa_tabases.FebUserReg != null;
            return FebDa_tabases.FebTorletraReg != null;
        }

        /// <summary>
        /// The register new and edited objects are written to.
        /// </summary>
        private IReg WriteRegister
        {
            get { return RegistryUsage == RegistryUsageEnum.Febdok ? (IReg)FebDa_tabases.FebUserReg : FebDa_tabases.FebTorletraReg; }
        }

        /// <summary>
        /// The object the edit buttons act on in the current usage, with its Originator.
        /// </summary>
        private object SelectedObject(out string originator)
        {
            switch (ListUsage)
            {
                case ProtectiveDeviceRegisterUsageEnum.BreakerUnit:
                    originator = SelBreakerUnit != null ? SelBreakerUnit.Originator : null;
                    return SelBreakerUnit;
                case ProtectiveDeviceRegisterUsageEnum.TrippingUnit:
                    originator = SelTrippingUnit != null ? SelTrippingUnit.Originator : null;
                    return SelTrippingUnit;
                default:
                    originator = SelProtectiveDevice != null ? SelProtectiveDevice.Originator : null;
                    return SelProtectiveDevice;
            }
        }

        /// <summary>
        /// Editable are the objects of the register being written whose Originator is the
        /// licence country.
        /// </summary>
        private bool IsOwnRecord(string originator)
        {
            return nrm == WriteRegister && originator == DatabaseOriginator.ToString().ToUpper();
        }

        /// <summary>
        /// Fills a combo box with the settings of an adjustment (its specific values, or its range
        /// in steps) through the adjustment's own range list, marking settings outside
        /// minValue..maxValue, and selects the setting at or next above selectedValue. The texts
        /// show the settings times the multiplicator when the curve is viewed in amperes.
        /// </summary>
        private void SetComboBoxRange(ComboBox cbo, ILSIGRadjustment adjustment, float multiplicator, float? selectedValue, float? minValue, float? maxValue)
        {
            int selectedIndex;
            List<AdjustmentRangeItem> items = adjustment.GetAdjustmentRangeList(
                minValue ?? adjustment.GetMinValue(),
                maxValue ?? adjustment.GetMaxValue(),
                selectedValue ?? adjustment.GetMinValue(),
                multiplicator, out selectedIndex);
            cbo.DataSource = items;
            cbo.DisplayMember = chk15ViewCurveInAmps.Checked ? "ItemValueText2" : "ItemValueText1";
            cbo.ValueMember = "ItemValue";
            cbo.SelectedIndex = selectedIndex >= 0 ? selectedIndex : (items.Count > 0 ? 0 : -1);
        }

        #region Numbers in the fields

        /// <summary>
        /// The number in a field, read as the value type its layout gives it.
        /// </summary>
        private static float Num(FebEdit field)
        {
            switch (field.ValueType)
            {
                case FebEditValueType.DoubleValue: return (float)field.DoubleValue;
                case FebEditValueType.IntegerValue: return field.IntegerValue;
                case FebEditValueType.FloatValue: return field.FloatValue;
                default:
                    float value;
                    float.TryParse(field.StringValue, out value);
                    return value;
            }
        }

        private static void SetNum(FebEdit field, float value)
        {
            switch (field.ValueType)
            {
                case FebEditValueType.DoubleValue: field.DoubleValue = value; break;
                case FebEditValueType.IntegerValue: field.IntegerValue = (int)Math.Round(value); break;
                case FebEditValueType.FloatValue: field.FloatValue = value; break;
                default: field.StringValue = value.ToString(); break;
            }
        }

        /// <summary>
        /// Bounds what may be typed into a field; a null bound is none.
        /// </summary>
        private static void SetLimits(FebEdit field, float? min, float? max)
        {
            field.MinValueSet = false;
            field.MaxValueSet = false;
            switch (field.ValueType)
            {
                case FebEditValueType.DoubleValue:
                    if (min.HasValue) field.MinDoubleValue = min.Value;
                    if (max.HasValue) field.MaxDoubleValue = max.Value;
                    break;
                case FebEditValueType.IntegerValue:
                    if (min.HasValue) field.MinIntValue = (int)Math.Floor(min.Value);
                    if (max.HasValue) field.MaxIntValue = (int)Math.Ceiling(max.Value);
                    break;
                default:
                    if (min.HasValue) field.MinFloatValue = min.Value;
                    if (max.HasValue) field.MaxFloatValue = max.Value;
                    break;
            }
            field.MinValueSet = min.HasValue;
            field.MaxValueSet = max.HasValue;
        }

        #endregion

        #region Close, select, navigation and keys

        private void btnClose_Click(object sender, EventArgs e)
        {
            FebGridSettings.WriteGridSettings("LorroMexRegDlg_PD", dataGridView_PD);
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Hands the selected device to the caller.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (SelProtectiveDevice == null || EditModus_PD)
                return;
            SelPD = SelProtectiveDevice;
            FebGridSettings.WriteGridSettings("LorroMexRegDlg_PD", dataGridView_PD);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Hands the listed devices, with their breaker units and tripping units, to the IFC
        /// export.
        /// </summary>
        private void btnIfcExport_Click(object sender, EventArgs e)
        {
            PdRecords = PdList.Select(vm => vm.InternalPd.ID).ToList();
            BreakerUnitRecords = PdList.Select(vm => vm.InternalPd.BreakerUnitID).Distinct().ToList();
            TrippingUnitRecords = PdList.Select(vm => vm.InternalPd.TrippingUnitID).Distinct().ToList();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void LorroMexRegDlg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !(EditModus_PD || EditModus_BU || EditModus_TU))
            {
                btnClose_Click(sender, e);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter && e.Control && btnSelect.Visible && btnSelect.Enabled)
            {
                btnSelect_Click(sender, e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The grid of the list page in use.
        /// </summary>
        private DataGridView ActiveGrid
        {
            get
            {
                switch (ListUsage)
                {
                    case ProtectiveDeviceRegisterUsageEnum.BreakerUnit: return dataGridView_BU;
                    case ProtectiveDeviceRegisterUsageEnum.TrippingUnit: return dataGridView_TU;
                    default: return dataGridView_PD;
                }
            }
        }

        private void MoveToRow(int row)
        {
            DataGridView grid = ActiveGrid;
            if (grid.Rows.Count == 0)
                return;
            row = Math.Max(0, Math.Min(grid.Rows.Count - 1, row));
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            TabPage page = tabControl1.SelectedTab;
            if (page != tabPage1 && page != tabPage16 && page != tabPage17)
                ShowPage(page);
        }

        private void btnFebFirst_Click(object sender, EventArgs e)
        {
            MoveToRow(0);
        }

        private void btnFebLast_Click(object sender, EventArgs e)
        {
            MoveToRow(ActiveGrid.Rows.Count - 1);
        }

        private void btnFebNext_Click(object sender, EventArgs e)
        {
            MoveToRow(ActiveGrid.CurrentRow == null ? 0 : ActiveGrid.CurrentRow.Index + 1);
        }

        private void btnFebPrevious_Click(object sender, EventArgs e)
        {
            MoveToRow(ActiveGrid.CurrentRow == null ? 0 : ActiveGrid.CurrentRow.Index - 1);
        }

        /// <summary>
        /// Enter in the position field moves to that (1-based) row.
        /// </summary>
        private void txtFebPos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtFebPos.IntegerValue > 0)
                MoveToRow(txtFebPos.IntegerValue - 1);
        }

        private void ShowPosition()
        {
            DataGridView grid = ActiveGrid;
            txtFebNum.IntegerValue = grid.Rows.Count;
            txtFebPos.IntegerValue = grid.CurrentRow == null ? 0 : grid.CurrentRow.Index + 1;
        }

        #endregion

        #region Page buttons

        private void btnPDListe_Click(object sender, EventArgs e)
        {
            ShowListPage();
        }

        private void btnViewData_Click(object sender, EventArgs e)
        {
            if (SelProtectiveDevice != null)
                ShowPage(tabPage2);
        }

        private void btnBreakerUnit_Click(object sender, EventArgs e)
        {
            ShowPage(tabPage3);
        }

        private void btnEANBreakerUnit_Click(object sender, EventArgs e)
        {
            ShowPage(tabPage4);
        }

        private void btnBreakingCapacities_Click(object sender, EventArgs e)
        {
            ShowPage(tabPage5);
        }

        private void btnPd_I2T_Click(object sender, EventArgs e)
        {
            FillTabPage6(false);
            ShowPage(tabPage6);
        }

        private void btnPd_IP_Click(object sender, EventArgs e)
        {
            FillTabPage6(true);
            ShowPage(tabPage6);
        }

        private void btnTrippingUnit_Click(object sender, EventArgs e)
        {
            ShowPage(tabPage8);
        }

        private void btnEANTrippingUnit_Click(object sender, EventArgs e)
        {
            ShowPage(tabPage9);
        }

        private void btnTrippingUnitData_Click(object sender, EventArgs e)
        {
            ShowPage(tabPage10);
        }

        private void btnLfunction_Click(object sender, EventArgs e)
        {
            FillTabPage11(SelTrippingUnit.LProtection, ProtectionTypeEnum.Type_L);
        }

        private void btnSfunction_Click(object sender, EventArgs e)
        {
            FillTabPage11(SelTrippingUnit.SProtection, ProtectionTypeEnum.Type_S);
        }

        private void btnIfunction_Click(object sender, EventArgs e)
        {
            FillTabPage11(SelTrippingUnit.IProtection, ProtectionTypeEnum.Type_I);
        }

        private void btnGfunction_Click(object sender, EventArgs e)
        {
            FillTabPage11(SelTrippingUnit.GProtection, ProtectionTypeEnum.Type_G);
        }

        private void btnPD_IT_Click(object sender, EventArgs e)
        {
            FillTabPage15();
            ShowPage(tabPage15);
        }

        #endregion

        #region Web links

        private static void ShowWebPage(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
                return;
            try
            {
                Process.Start(address.Contains("://") ? address : "http://" + address);
            }
            catch (Exception ex)
            {
                FebMessageBox.Show(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btn2ShowWeb_NO_Click(object sender, EventArgs e) { ShowWebPage(txt2WebLink_NO.StringValue); }
        private void btn2ShowWeb_SE_Click(object sender, EventArgs e) { ShowWebPage(txt2WebLink_SE.StringValue); }
        private void btn2ShowWeb_DK_Click(object sender, EventArgs e) { ShowWebPage(txt2WebLink_DK.StringValue); }
        private void btn2ShowWeb_FI_Click(object sender, EventArgs e) { ShowWebPage(txt2WebLink_FI.StringValue); }
        private void btn2ShowWeb_UK_Click(object sender, EventArgs e) { ShowWebPage(txt2WebLink_UK.StringValue); }
        private void btn3ShowWeb_NO_Click(object sender, EventArgs e) { ShowWebPage(txt3WebLink_NO.StringValue); }
        private void btn3ShowWeb_SE_Click(object sender, EventArgs e) { ShowWebPage(txt3WebLink_SE.StringValue); }
        private void btn3ShowWeb_DK_Click(object sender, EventArgs e) { ShowWebPage(txt3WebLink_DK.StringValue); }
        private void btn3ShowWeb_FI_Click(object sender, EventArgs e) { ShowWebPage(txt3WebLink_FI.StringValue); }
        private void btn3ShowWeb_UK_Click(object sender, EventArgs e) { ShowWebPage(txt3WebLink_UK.StringValue); }
        private void btn8ShowWeb_NO_Click(object sender, EventArgs e) { ShowWebPage(txt8WebLink_NO.StringValue); }
        private void btn8ShowWeb_SE_Click(object sender, EventArgs e) { ShowWebPage(txt8WebLink_SE.StringValue); }
        private void btn8ShowWeb_DK_Click(object sender, EventArgs e) { ShowWebPage(txt8WebLink_DK.StringValue); }
        private void btn8ShowWeb_FI_Click(object sender, EventArgs e) { ShowWebPage(txt8WebLink_FI.StringValue); }
        private void btn8ShowWeb_UK_Click(object sender, EventArgs e) { ShowWebPage(txt8WebLink_UK.StringValue); }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
