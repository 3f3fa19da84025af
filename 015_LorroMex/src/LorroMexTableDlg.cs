using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Operations;
using FebGui.WinForms;


namespace LorroMex
{
    /// <summary>
    /// Opens the protective device table dialog to choose a j/t curve and process the data
    /// </summary>
    public partial class LorroMexTableDlg : FebDokBaseForm
    {
        /// <summary>
        /// Choosen row of Table
        /// </summary>
        private int RowNumberActual { get; set; }

        /// <summary>
        /// Chosen column of Table
        /// </summary>
        private int ColumnNumberActual { get; set; }

        // --- Variables and objects ---

        private FebUtil.DbInterface.ITorletraReg nrm;

        /// <summary>
        /// Set to true in the constructor once the controls and grid columns have been set up.
        /// </summary>
        private bool bInit;

        /// <summary>
        /// Starts false for every new dialog instance.
        /// </summary>
        private bool PdTablesIsChecked = false;

        /// <summary>
        /// Stays null until the existing tables are loaded. Code that reads it must handle the null
        /// case first.
        /// </summary>
        private SortableBindingList<ProtectiveDeviceTable_VM> ListOfExistingTables = null;

        /// <summary>
        /// Tables are grouped by a float key. Lookups need exactly the same float value that was
        /// used to store them, so values derived by arithmetic may miss an existing group.
        /// </summary>
        private Dictionary<float, List<IProtectiveDeviceTable>> DictOfCommonTables;

        /// <summary>
        /// Trip Characteristic for upstream protective device
        /// </summary>
        private float RatedInUpstream { get; set; }

        /// <summary>
        /// Trip Characteristic for downstream-protective device
        /// </summary>
        private float RatedInDownstream { get; set; }

        /// <summary>
        /// Input-current for upstream-protective systems
        /// </summary>
        public float IrUpstream { get; set; } = 1.0F;

        /// <summary>
        /// Input-current for downstream-protective device
        /// </summary>
        public float IrDownstream { get; set; } = 1.0F;

        /// <summary>
        /// Edit and new modes are tracked separately, so code that changes one must keep track of
        /// the other as well.
        /// </summary>
        private bool EditModus { get; set; }
        private bool NewModus { get; set; }

        /// <summary>
        /// Holds the table as it was before editing started, so it is available when an edit is
        /// cancelled.
        /// </summary>
        private IProtectiveDeviceTable OriginalPdTable { get; set; }

        /// <summary>
        /// A public field rather than a property, so it can be set from outside without any checks.
        /// </summary>
        public CountryEnum DatabaseOriginator;


        /// <summary>
        /// The table data grid declares exactly 50 value columns, Val00 to Val49, so this limit
        /// matches the number of upstream value slots the grid can show.
        /// </summary>
        private int MAXUPSTREAM = 50;

        /// <summary>
        /// To store all available 'upstream'-systems read from DB
        /// </summary>
        internal List<ProtectiveDeviceTableBreakerUnitSelected> UpstreamPdtBuS = new List<ProtectiveDeviceTableBreakerUnitSelected>();

        /// <summary>
        /// To store all available 'downstream'-systems read from DB
        /// </summary>
        internal List<ProtectiveDeviceTableBreakerUnitSelected> DownstreamPdtBuS = new List<ProtectiveDeviceTableBreakerUnitSelected>();

        /// <summary>
        /// To remember the 'upstream'-systems of the actual defined upstream protection
        /// </summary>
        internal List<ProtectiveDeviceTableBreakerUnitSelected> UpstreamPdtBuSExisting = new List<ProtectiveDeviceTableBreakerUnitSelected>();

        /// <summary>
        /// To remember the 'downstream'-systems of the actual defined upstream protection
        /// </summary>
        internal List<ProtectiveDeviceTableBreakerUnitSelected> DownstreamPdtBuSExisting = new List<ProtectiveDeviceTableBreakerUnitSelected>();

        /// <summary>
        ///For possible couplings of Pd's and combination of both for Data-collection
        /// </summary>
        private List<IProtectiveDeviceTable> ListOfAlredyDefinedTables = new List<IProtectiveDeviceTable>();

        /// <summary>
        /// List of rows belonging to one table (Downstream-records)
        /// </summary>
        private List<TableData_VM> ListOfTableRows = new List<TableData_VM>();

        /// <summary>
        /// List of "nominal in values of downstream protection" available for selected table
        /// </summary>
        private List<TableNominalInData> ListOfNominalInPdt = new List<TableNominalInData>();

        /// <summary>
        /// For access if data should be transfered between databases, database to write data to
        /// </summary>
        private FebUtil.DbInterface.ITorletraReg _ExternalReg = null;

        /// <summary>
        /// Holds the criteria for searching protective device tables. It is null until a search
        /// filter is assigned.
        /// </summary>
        private FebUtil.DbInterface.CriteriaBase<FE_ProtectiveDeviceTable> SearchFilter;

        // --- Controls ---

        private System.ComponentModel.IContainer components;
        private FebTabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox grpPg2_DownstreamPd;
        private Label lblPg1_TrippingTypeDownstream;
        private ComboBox cboTrippingType_PdD;
        private Label lblPg1_PerformanceClassDownstream;
        private Label lblPg1_RatedCurrentDownstream;
        private ComboBox cboUltimateRatedCurrent_PdD;
        private Label lblPg1_BreakerUnitDownstream;
        private ComboBox cboBreakerUnit_PdD;
        private ComboBox cboManufacturer_PdD;
        private Label lblPg1_ManufacturerDownstream;
        private DataGridView dataGridView1;
        private GroupBox grpPg1_UpstreamPd;
        private Label lblPg1_TrippingTypeUpstream;
        private ComboBox cboTrippingType_PdU;
        private Label lblPg1_PerformanceClassUpstream;
        private Label lblPg1_RatedInUpstream;
        private ComboBox cboUltimateRatedCurrent_PdU;
        private Label lblPg1_BreakerUnitUpstream;
        private ComboBox cboBreakerUnit_PdU;
        private ComboBox cboManufacturer_PdU;
        private Label lblPg1_ManufacturerUpstream;
        private TabPage tabPage2;
        private FebButton btnPDTables;
        private FebButton btnData;
        private GroupBox grpVoltageLevels;
        private CheckBox chk400V;
        private CheckBox chk230V;
        private CheckBox chk1000V;
        private CheckBox chk690V;
        private CheckBox chk500V;
        private CheckBox chk440V;
        private FebButton btnShowAll;
        private GroupBox grpTableType;
        private CheckBox chkBackup;
        private CheckBox chkDiscrimination;
        private Label lblFebNum;
        private FebEdit txtFebNum;
        private DataGridView dataGridViewUpstream;
        private Label lblPg1_UpstreamPd;
        private GroupBox grpDataForTable;
        private FebEdit txtPg2_ThermalFactor;
        private Label lblPg2_ThermalFactor;
        private DataGridView dataGridViewDownstream;
        private Label lblPg2_DownstreamPd;
        private GroupBox groupBox6;
        private FebEdit txtPg2_InstantaneousFactor;
        private Label lblPg2_InstantaneousFactor;
        private GroupBox groupBox7;
        private CheckBox chkPg2_InstantaneousUpstreamOff;
        private GroupBox groupBox8;
        private FebEdit txtPg2_ShortTimeMinimumRelation;
        private Label lblPg2_ShortTimeMinimumRelation;
        private FebEdit txtPg2_ShortTimeMinimumTimeDelay;
        private Label lblPg2_ShortTimeMinimumTimeDelay;
        private GroupBox groupBox9;
        private CheckBox chkPg2_ShortTimeUpstreamI2tOn;
        private CheckBox chkPg2_ShortTimeUpstreamOff;
        private CheckBox chkPg2_ShortTimeI2tDownstreamOff;
        private Label lblPg2_UpstreamHeading;
        private Label lblPg2_DownstreamHeading;
        private DataGridView dataGridViewTableData;
        private FebButton btnClose;
        private FebButton btnFebPrevious;
        private FebButton btnFebNext;
        private Label lblFebPos;
        private FebEdit txtFebPos;
        private ComboBox cboPerformanceClass_PdU;
        private ComboBox cboPerformanceClass_PdD;
        private BindingSource iProtectiveDeviceTableBindingSource;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ProgressBar progressBar1;
        private FebButton btnClear;
        private BindingSource iProtectiveDeviceTableBindingSourceDownstream;
        private BindingSource iProtectiveDeviceTableBindingSourceUpstream;
        private FebEdit txtModifiedDate;
        private Label lblPg2_LastModifiedDate;
        private GroupBox groupBox3;
        private Label lblVoltageLevel;
        private Label lblVoltageLevel_Label;
        private Label lblTableType;
        private Label lblTableType_label;
        private FebButton btnCheckTables;
        private FebButton btnSelectTable;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tabledataToolStripMenuItem;
        private ToolStripMenuItem showAllToolStripMenuItem;
        private ToolStripMenuItem clearChoicesToolStripMenuItem;
        private ToolStripMenuItem checkTablesToolStripMenuItem;
        private ToolStripMenuItem selectBackuptableToolStripMenuItem;
        private DataGridViewTextBoxColumn ManufacturerBreakerUnitSelectedDownstream;
        private DataGridViewTextBoxColumn BreakerTypeBreakerUnitSelectedDownstream;
        private DataGridViewTextBoxColumn UltimateRatedInBreakerUnitSelectedDownstream;
        private DataGridViewTextBoxColumn PerformanceClassesBreakerUnitSelectedDownstream;
        private DataGridViewTextBoxColumn ReleaseTypeBreakerUnitSelectedDownstream;
        private DataGridViewTextBoxColumn ManufacturerBreakerUnitSelectedUpstream;
        private DataGridViewTextBoxColumn BreakerTypeBreakerUnitSelectedUpstream;
        private DataGridViewTextBoxColumn UltimateRatedInBreakerUnitSelectedUpstream;
        private DataGridViewTextBoxColumn PerformanceClassesBreakerUnitSelectedUpstream;
        private DataGridViewTextBoxColumn ReleaseTypeBreakerUnitSelectedUpstream;
        private FebButton btnDeleteItem;
        private FebButton btnCopyToNewItem;
        private FebButton btnCancelItemEditModus;
        private FebButton btnSaveItem;
        private FebButton btnEditItem;
        private FebButton btnNewItem;
        private Label lblPg2_ShortTimeCurrentSetValueBiggerThan;
        private Label lblPg2_ShortTimeTimeDelaySetBiggerThan;
        private FebEdit txtPg2_ShortTimeTimeDelaySetBiggerThan;
        private FebEdit txtPg2_ShortTimeCurrentSetValueBiggerThan;
        private Label lblPg2_InstaneousCurrentSetValueBiggerThan;
        private FebEdit txtPg2_InstaneousCurrentSetValueBiggerThan;
        private FebButton btnPg2_CopyToDownstream;
        private FebButton btnPg2_SelectDownstream;
        private FebButton btnPg2_SelectUpstream;
        private FebButton btnPg2_CheckExistance;
        private ComboBox cboPg2_VoltageLevel;
        private ComboBox cboPg2_TableType;
        private Label lblPg2_VoltageLevel;
        private Label lblPg2_TableType;
        private BindingSource TableDataBindingSource;
        private BindingSource iProtectiveDeviceTableDataBindingSource;
        private GroupBox grpExportImport;
        private Label lblExportImportNew;
        private Label lblExportImportCount;
        private FebEdit txtExportImportNew;
        private FebEdit txtExportImportCount;
        private FebButton btnExport;
        private FebButton btnImport;
        private CheckBox chkPg2_UseIrForSelectingValue;
        private CheckBox chkRemoveDeletedTables;
        private FebButton btnPg2_InUpstream;
        private Label lblPg2_InUpstream;
        private ComboBox cboPg2_InUpstream;
        private DataGridViewTextBoxColumn OkCol;
        private DataGridViewTextBoxColumn UpstreamManufacturer;
        private DataGridViewTextBoxColumn UpstreamBreakerType;
        private DataGridViewTextBoxColumn UpstreamUltimateRatedIn;
        private DataGridViewTextBoxColumn UpstreamNominalIn;
        private DataGridViewTextBoxColumn UpstreamPerformanceClass;
        private DataGridViewTextBoxColumn UpstreamReleaseType;
        private DataGridViewTextBoxColumn DownstreamManufacturer;
        private DataGridViewTextBoxColumn DownstreamBreakerType;
        private DataGridViewTextBoxColumn DownstreamUltimateRatedIn;
        private DataGridViewTextBoxColumn DownstreamPerformanceClass;
        private DataGridViewTextBoxColumn DownstreamReleaseType;
        private DataGridViewTextBoxColumn VoltageLevel;
        private DataGridViewTextBoxColumn TableType;
        private DataGridViewTextBoxColumn dtPg2_LastModifiedDate;
        private DataGridViewTextBoxColumn oKDataGridViewTextBoxColumn;
        private Label lblPg2_ShortTimeTimeDelaySetting;
        private ComboBox cboPg2_ShortTimeTimeDelaySetting;
        private Label lblPg2_ShortTimeCurrentSetting;
        private ComboBox cboPg2_ShortTimeCurrentSetting;
        private Label lblPg2_InstantaneousCurrentSetting;
        private ComboBox cboPg2_InstantaneousCurrentSetting;
        private CheckBox chkPg2_ShortTimeOverlap;
        private DataGridViewTextBoxColumn inDownstreamDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Val00;
        private DataGridViewTextBoxColumn Val01;
        private DataGridViewTextBoxColumn Val02;
        private DataGridViewTextBoxColumn Val03;
        private DataGridViewTextBoxColumn Val04;
        private DataGridViewTextBoxColumn Val05;
        private DataGridViewTextBoxColumn Val06;
        private DataGridViewTextBoxColumn Val07;
        private DataGridViewTextBoxColumn Val08;
        private DataGridViewTextBoxColumn Val09;
        private DataGridViewTextBoxColumn val10DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn val11DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn val12DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn val13DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn val14DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn val15DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn val16DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn val17DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn val18DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn val19DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn val20DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn val21DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn val22DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn val23DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn val24DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Val25;
        private DataGridViewTextBoxColumn Val26;
        private DataGridViewTextBoxColumn Val27;
        private DataGridViewTextBoxColumn Val28;
        private DataGridViewTextBoxColumn Val29;
        private DataGridViewTextBoxColumn Val30;
        private DataGridViewTextBoxColumn Val31;
        private DataGridViewTextBoxColumn Val32;
        private DataGridViewTextBoxColumn Val33;
        private DataGridViewTextBoxColumn Val34;
        private DataGridViewTextBoxColumn Val35;
        private DataGridViewTextBoxColumn Val36;
        private DataGridViewTextBoxColumn Val37;
        private DataGridViewTextBoxColumn Val38;
        private DataGridViewTextBoxColumn Val39;
        private DataGridViewTextBoxColumn Val40;
        private DataGridViewTextBoxColumn Val41;
        private DataGridViewTextBoxColumn Val42;
        private DataGridViewTextBoxColumn Val43;
        private DataGridViewTextBoxColumn Val44;
        private DataGridViewTextBoxColumn Val45;
        private DataGridViewTextBoxColumn Val46;
        private DataGridViewTextBoxColumn Val47;
        private DataGridViewTextBoxColumn Val48;
        private DataGridViewTextBoxColumn Val49;

        /// <summary>
        /// External or internal database
        /// </summary>
        public ITorletraReg ExternalReg
        {
            get
            {
                return _ExternalReg;
            }
            set
            {
                // The registry is stored before the null check, so a null value both clears the
                // reference and resets the transfer flags.
                _ExternalReg = value;
                // Removing the external registry switches off both transfer directions, so neither
                // flag can point at a database that is no longer set. Setting a non-null registry
                // leaves the flags as they were.
                if(_ExternalReg == null)
                {
                    _ExportToExternalDb = false;
                    _ImportFromExternalDb = false;
                }
            }
        }

        /// <summary>
        /// Indicates if actual tables data shall be transfered into other database
        /// </summary>
        private bool _ExportToExternalDb = false;
        /// <summary>
        /// Indicates if actual tables data shall be transfered into other database
        /// </summary>
        public bool ExportToExternalDb
        {
            // Export and import are mutually exclusive: setting either flag always clears the
            // other one first.
            get { return _ExportToExternalDb; }
            set
            {
                // The import flag is cleared even when no external database is set, so a rejected
                // request still leaves both flags off rather than keeping an old import request.
                _ImportFromExternalDb = false;
                // Without an external registry the new value is dropped. Because the ExternalReg
                // setter clears this flag when the registry becomes null, export can only be true
                // while a registry is set.
                if(_ExternalReg != null)
                {
                    _ExportToExternalDb = value;
                }
            }
        }

        /// <summary>
        /// Indicates if actual tabels data shall be transfered from other database (Export=false)
        /// </summary>
        private bool _ImportFromExternalDb = false;
        /// <summary>
        /// Indicates if actual tabels data shall be transfered from other database
        /// </summary>
        public bool ImportFromExternalDb
        {
            // Mirrors ExportToExternalDb: setting this flag always clears export first, whatever
            // value is given.
            get { return _ImportFromExternalDb; }
            set
            {
                _ExportToExternalDb = false;
                // The value is only taken while an external registry exists, so import can never
                // be switched on before ExternalReg is assigned.
                if (_ExternalReg != null)
                {
                    _ImportFromExternalDb = value;
                }
            }
        }

        // --- General event handlers ---

        public LorroMexTableDlg()
        {
            // The designer controls must exist before the loop below touches the grid columns and
            // before the form standardisation runs.
            InitializeComponent();
            // Set straight after the controls are built and before the grid setup below.
            bInit = true;

            //Setting sort mode to "none" (custom sorting), adapt minimum width of cols individually
            foreach (DataGridViewColumn cl in dataGridView1.Columns)
            {
                // Programmatic sort mode stops the grid from sorting itself when a header is
                // clicked. Sorting then happens only where code orders the data, so the header
                // glyph and the row order stay under the dialog's control.
                dataGridView1.Columns[cl.Name].SortMode = DataGridViewColumnSortMode.Programmatic;
                // Automatic sizing is turned off on every column so that each column's minimum
                // width can be set individually and is not overridden by the grid.
                dataGridView1.Columns[cl.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }

            //Setting up grid header on applied font. If the header texts inclusive the breaker unit indications are changed, it MUST be checked if the autofit still works
            //(tested with 'Calibri' size 9/10/11, Segoe UI size 8.25/10 'It works')
            base.Standard(this, this.components);
            // The insertion order sets the item indices: selectivity gets index 0 and backup gets
            // index 1. Code that reads the selected index depends on this order.
            cboPg2_TableType.Items.Add(FebText.GetRCString("txt_Selectivity"));
            cboPg2_TableType.Items.Add(FebText.GetRCString("txt_Backup"));
            // Called on every construction of the dialog, before any breaker unit rows are created
            // or shown here.
            ProtectiveDeviceTableBreakerUnitSelected.SetReleaseTypes();

        }

        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help topic id is the register-select base id plus the selected tab index, so
            // reordering or inserting tab pages shifts which help topic each page opens.
            FebHelp.ShowHelp(FebHelp.HIDDH_PROTECTIVE_DEVICE_TABLE_REGISTER_SELECT + tabControl1.SelectedIndex, true);
            // Marking the request handled keeps the base form's help handling from running a
            // second time for the same key press.
            hlpevent.Handled = true;
        }


        // --- Global Variables ---

        /// <summary>
        /// Usage of Pd-Table Register (can be "Calibration" to calibrate with tables or "Selection" to search and select tables)
        /// </summary>
        internal ProtectiveDeviceTablesRegisterUsageEnum RegisterUsage { get; set; }

        #region "Public parameters"

        /// <summary>
        /// Stores protective device guid in upstream section
        /// </summary>
        internal String ProtectiveDeviceGuidUpstream { get; set; }

        /// <summary>
        /// Stores protective device guid in downstream section
        /// </summary>
        internal String ProtectiveDeviceGuidDownstream { get; set; }

        /// <summary>
        /// Minimum voltage level
        /// </summary>
        internal float MinVoltageLevel { get; set; }

        /// <summary>
        /// Minimum rated current upstream protection
        /// </summary>
        internal float MinRatedInProtectionUpstream
        {
            // This property is only another name for RatedInUpstream. Writing either one changes
            // both, so callers and the dialog share the same upstream rated current.
            get
            {
                return RatedInUpstream;
            }
            set
            {
                RatedInUpstream = value;
            }
        }

        /// <summary>
        /// Minimum short-circuit current in network
        /// </summary>
        internal float MinIc { get; set; }

        /// <summary>
        /// Selection of table to showing certain tables
        /// </summary>
        internal ProtectiveDeviceTablesShowEnum SelTable { get; set; }

        /// <summary>
        /// Selected country
        /// </summary>
        internal CountryEnum? Country { get; set; }

        /// <summary>
        /// Record ID in protective device register
        /// </summary>
        internal Int64 ProtectiveDeviceInstanceRecordId { get; set; }

        #endregion

        /// <summary>
        /// Protective device table instance to manage actual protective device table
        /// </summary>
        internal IProtectiveDeviceTable SelPdTable { get; set; }


        /// <summary>
        /// Reference to class instance for a protective device register to check for its definitions
        /// </summary>
        internal FebProtectiveDeviceRegister LorroMexClassInstance { get; set; }


        /// <summary>
        /// The managers are reached through nrm on every access. nrm must therefore be assigned
        /// before any of these properties is used, or the access throws a NullReferenceException.
        /// </summary>
        IProtectiveDevice_Manager PDManager { get { return nrm.ProtectiveDevices; } }
        IProtectiveDeviceTable_Manager PDTManager { get { return nrm.ProtectiveDeviceTables; } }
        IProtectiveDeviceTableData_Manager PDTDManager { get { return nrm.ProtectiveDeviceTableDatas; } }
    }
}
