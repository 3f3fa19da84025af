/*
 * Holds the state and controls of a WinForms dialog, derived from FebDokBaseForm, that works with
 * protective-device selectivity and backup tables. Upstream and downstream devices are each
 * described by manufacturer, breaker unit, rated current, performance class and tripping data.
 * Tables are filtered by type and by six voltage levels. Data access goes through managers read
 * from the nrm register, and an optional external register drives import or export. The
 * constructor prepares the grids and the table-type combo, and the help handler picks a topic from
 * the active tab.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FebUtil;
using FebUtil.Entities;
using FebUtil.TorletraEntities;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Operations;
using FebUtil.Noark;
using FebGui.WinForms;
using TorletraSql;
using SolreRen;
using FebBase;
using Simple.LinqXMLtoDataGridView;

namespace LorroMex
{
    public partial class LorroMexTableDlgNew : FebDokBaseForm
    {
        /// <summary>
        /// Register that all three manager properties below read from; it must be assigned before
        /// any of them is used, or the property access throws NullReferenceException.
        /// </summary>
        private ITorletraReg nrm;
        /// <summary>
        /// Starts false and becomes true in the constructor once InitializeComponent has run.
        /// </summary>
        private bool bInit = false;
        private bool PdTablesIsChecked = false;
        private float RatedInUpstream = 0;
        private float RatedInDownstream = 0;

        /// <summary>
        /// Holds the breaker units selected for the upstream side; created empty so it can be
        /// filled without a null check.
        /// </summary>
        internal List<ProtectiveDeviceTableBreakerUnitSelectedNew> UpstreamPdtBuS = new List<ProtectiveDeviceTableBreakerUnitSelectedNew>();
        /// <summary>
        /// Holds the downstream breaker units, kept separately from the upstream list so the two
        /// sides never share entries.
        /// </summary>
        internal List<ProtectiveDeviceTableBreakerUnitSelectedNew> DownstreamPdtBuS = new List<ProtectiveDeviceTableBreakerUnitSelectedNew>();

        /// <summary>
        /// Members are numbered 1 and 2 and there is no zero member, so RegisterUsage holds 0 (no
        /// named value) until it is assigned.
        /// </summary>
        internal enum ProtectiveDeviceTablesRegisterUsageEnum { UseForSelectDevices = 1, UseForDetails = 2 }
        internal ProtectiveDeviceTablesRegisterUsageEnum RegisterUsage { get; set; }

        internal string ProtectiveDeviceGuidUpstream { get; set; }
        internal string ProtectiveDeviceGuidDownstream { get; set; }
        internal float MinVoltageLevel { get; set; }
        /// <summary>
        /// Exposes the private RatedInUpstream field under this name, so reading or writing the
        /// property and using the field directly are the same value.
        /// </summary>
        internal float MinRatedInProtectionUpstream
        {
            get { return RatedInUpstream; }
            set { RatedInUpstream = value; }
        }
        internal float MinIc { get; set; }
        internal ProtectiveDeviceTablesShowEnum SelTable { get; set; }
        internal CountryEnum Country { get; set; }
        internal long ProtectiveDeviceInstanceRecordId { get; set; }
        internal IProtectiveDeviceSelectivityAndBackup SelPdTable { get; set; }
        internal ProtectiveDeviceSelectivityAndBackupTypeEnum SelectedTableType { get; set; }
        internal IProtectiveDeviceSelectivityAndBackup SelectedDpdsb { get; set; }
        internal FebProtectiveDeviceRegister LorroMexClassInstance { get; set; }
        /// <summary>
        /// Shortcut to nrm.ProtectiveDevices; nothing is cached, so each read goes through nrm
        /// again.
        /// </summary>
        private IProtectiveDevice_Manager PDManager
        {
            get
            {
                return nrm.ProtectiveDevices;
            }
        }

        /// <summary>
        /// Shortcut to the selectivity-and-backup manager of nrm, read fresh on every access.
        /// </summary>
        private IProtectiveDeviceSelectivityAndBackup_Manager PdsbManager
        {
            get
            {
                return nrm.ProtectiveDeviceSelectivityAndBackups;
            }
        }

        /// <summary>
        /// Shortcut to the table-data manager of nrm.
        /// </summary>
        private IProtectiveDeviceTableData_Manager PDTTableManager
        {
            get { return nrm.ProtectiveDeviceTableDatas; }
        }

        /// <summary>
        /// A SortableBindingList, so a grid bound to it can sort the existing tables.
        /// </summary>
        private SortableBindingList<IProtectiveDeviceSelectivityAndBackup> ListOfExistingTables;
        private List<IProtectiveDeviceSelectivityAndBackup> ListOfCommonTables;
        /// <summary>
        /// Created empty at construction, unlike ListOfExistingTables and ListOfCommonTables, which
        /// stay null until assigned.
        /// </summary>
        private List<IProtectiveDeviceSelectivityAndBackup> ListOfAlredyDefinedTables = new List<IProtectiveDeviceSelectivityAndBackup>();
        /// <summary>
        /// Edit and new mode both start false, so the dialog opens with neither mode active.
        /// </summary>
        private bool EditModus = false;
        private bool NewModus = false;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private IProtectiveDeviceSelectivityAndBackup OriginalPdTable;
        /// <summary>
        /// Row view models for the table-data grid, starting empty.
        /// </summary>
        private List<TableDataNew_VM> ListOfTableRows = new List<TableDataNew_VM>();
        private List<float> InDownstream = new List<float>();
        /// <summary>
        /// new CountryEnum() yields the enum's zero value, not a particular named country unless
        /// the enum maps one to 0.
        /// </summary>
        public CountryEnum DatabaseOriginator = new CountryEnum();
        private ITorletraReg _ExternalReg = null;
        /// <summary>
        /// Optional second register used for import and export. Assigning null also turns off both
        /// transfer flags, so no transfer can stay enabled without a register.
        /// </summary>
        public ITorletraReg ExternalReg
        {
            get { return _ExternalReg; }
            set { _ExternalReg = value; if (_ExternalReg == null) { _ExportToExternalDb = false; _ImportFromExternalDb = false; } }
        }
        private bool _ExportToExternalDb = false;
        /// <summary>
        /// Setting this always clears the import flag first, then stores the value only if an
        /// external register exists. With no register the import flag is still cleared and export
        /// stays as it was. Example: with no register, ExportToExternalDb = true leaves export
        /// false and import false.
        /// </summary>
        public bool ExportToExternalDb { get { return _ExportToExternalDb; } set { _ImportFromExternalDb = false; if (_ExternalReg != null) { _ExportToExternalDb = value; } } }
        private bool _ImportFromExternalDb = false;
        /// <summary>
        /// The mirror of ExportToExternalDb: it clears export, then sets import only when a
        /// register exists. Together the two setters keep at most one of the flags true, and both
        /// stay false while ExternalReg is null.
        /// </summary>
        public bool ImportFromExternalDb { get { return _ImportFromExternalDb; } set { _ExportToExternalDb = false; if (_ExternalReg != null) { _ImportFromExternalDb = value; } } }
        
        #region private properties
        /// <summary>
        /// Upstream device attributes start empty. Together with the downstream set below, they
        /// hold the current choice for each device field.
        /// </summary>
        private string ManufacturerUpstream = "";
        private string BreakerUnitTypeUpstream = "";
        /// <summary>
        /// Nullable, so "no rated current chosen" (null) is distinct from a chosen value of 0.
        /// </summary>
        private float? UltimateRatedInUpstream = null;
        private string PerformanceClassUpstream = "";
        private string TrippingUnitTypeUpstream = "";
        private string TrippingCurveDesignationUpstream = "";
        
        
        /// <summary>
        /// Downstream counterparts of the upstream fields, with the same starting values.
        /// </summary>
        private string ManufacturerDownstream = "";
        private string BreakerUnitTypeDownstream = "";
        /// <summary>
        /// Null means no downstream ultimate rated current chosen yet.
        /// </summary>
        private float? UltimateRatedInDownstream = null;
        private string PerformanceClassDownstream = "";
        private string TrippingUnitTypeDownstream = "";
        private string TrippingCurveDesignationDownstream = "";

        /// <summary>
        /// One flag per voltage level for selectivity, covering the same six levels as the rb230V
        /// to rb1000V radio buttons; all start false.
        /// </summary>
        private bool Selectivity230V = false;
        private bool Selectivity400V = false;
        private bool Selectivity440V = false;
        private bool Selectivity500V = false;
        private bool Selectivity690V = false;
        private bool Selectivity1000V = false;

        /// <summary>
        /// Backup flags for the same six voltage levels, all starting false.
        /// </summary>
        private bool Backup230V = false;
        private bool Backup400V = false;
        private bool Backup440V = false;
        private bool Backup500V = false;
        private bool Backup690V = false;
        private bool Backup1000V = false;

        /// <summary>
        /// Search criteria typed on FE_ProtectiveDeviceSelectivityAndBackup; null until assigned.
        /// </summary>
        private CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup> SearchFilter;
        #endregion

        /// <summary>
        /// The setup runs in a fixed order. Designer controls are created first, so the grid
        /// columns and combo exist before they are touched. Then the base form's Standard setup is
        /// applied, the two table types are added and the release types are set.
        /// </summary>
        public LorroMexTableDlgNew()
        {
            InitializeComponent();
            // Marks that InitializeComponent has finished.
            bInit = true;

            // Each column is looked up again by its Name. This reaches the same column as col,
            // because names are unique within a grid.
            foreach (DataGridViewColumn col in this.dataGridView1.Columns)
            {
                // Programmatic sort mode stops header clicks from sorting by themselves, so
                // sorting only happens when code calls Sort.
                this.dataGridView1.Columns[col.Name].SortMode = DataGridViewColumnSortMode.Programmatic;
                // AutoSizeMode None keeps the column widths set in the designer instead of
                // resizing them to content.
                this.dataGridView1.Columns[col.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }

            // Passes the form and its components container to the Standard setup.
            this.Standard(this,components);
            // Insertion order fixes the indexes: the selectivity text is item 0 and the backup
            // text is item 1. The texts come from FebText resources, so their wording depends on
            // the loaded language.
            cboPg2_TableType.Items.Add(FebText.GetRCString("txt_Selectivity"));
            cboPg2_TableType.Items.Add(FebText.GetRCString("txt_Backup"));
            // Static call on ProtectiveDeviceTableBreakerUnitSelected, so it runs each time a
            // dialog is constructed.
            ProtectiveDeviceTableBreakerUnitSelected.SetReleaseTypes();
        }

        /// <summary>
        /// Overrides the base help handler so F1 opens a topic tied to the current tab instead of
        /// one fixed topic.
        /// </summary>
        protected override void FebDokBaseForm_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // Combines the register-select help constant with tabControl1.SelectedIndex, so each
            // tab gets its own topic. Example: the first tab passes the constant plus 0.
            FebHelp.ShowHelp(FebHelp.HIDDH_PROTECTIVE_DEVICE_TABLE_REGISTER_SELECT + tabControl1.SelectedIndex, true);
            // Marking the event handled stops it from going on to parent controls after the topic
            // is shown.
            hlpevent.Handled = true;
        }

        #region Controls
        /// <summary>
        /// Container handed to Standard in the constructor.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tab control whose SelectedIndex the help handler uses.
        /// </summary>
        private FebTabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox2;
        private Label label6;
        private ComboBox cboTrippingType_PdD;
        private Label label7;
        private Label label8;
        private ComboBox cboUltimateRatedCurrent_PdD;
        private Label label9;
        private ComboBox cboBreakerUnit_PdD;
        private ComboBox cboManufacturer_PdD;
        private Label label10;
        private DataGridView dataGridView1;
        private GroupBox groupBox1;
        private Label label5;
        private ComboBox cboTrippingType_PdU;
        private Label label4;
        private Label label3;
        private ComboBox cboUltimateRatedCurrent_PdU;
        private Label label2;
        private ComboBox cboBreakerUnit_PdU;
        private ComboBox cboManufacturer_PdU;
        private Label label1;
        private TabPage tabPage2;
        private FebButton btnPDTables;
        private FebButton btnData;
        private GroupBox grpVoltageLevels;
        private FebButton btnShowAll;
        private GroupBox grpTableType;
        private Label label11;
        private FebEdit txtFebNum;
        private DataGridView dataGridViewUpstream;
        private Label lblUpstreamPD;
        private GroupBox grpDataForTable;
        private FebEdit txtThermalFactor;
        private Label label14;
        private DataGridView dataGridViewDownstream;
        private Label lblDownstreamPD;
        private GroupBox groupBox6;
        private FebEdit txtInstantaneousFactor;
        private Label label15;
        private GroupBox groupBox7;
        private CheckBox chkInstantaneousUpstreamInBigger;
        private CheckBox chkInstantaneousUpstreamInOnMax;
        private CheckBox chkInstantaneousUpstreamOff;
        private GroupBox groupBox8;
        private FebEdit txtShortTimeMinimumRelation;
        private Label label16;
        private FebEdit txtShortTimeMinimumTimeDelay;
        private Label label17;
        private GroupBox groupBox9;
        private CheckBox chkShortTimeUpstreamDtBigger;
        private CheckBox chkShortTimeUpstreamDtOnMax;
        private CheckBox chkShortTimeUpstreamInBigger;
        private CheckBox chkShortTimeUpstreamInOnMax;
        private CheckBox chkShortTimeUpstreamI2tOn;
        private CheckBox chkShortTimeUpstreamOff;
        private CheckBox chkShortTimeI2tDownstreamOff;
        private Label lblPg2_UpstreamHeading;
        private Label lblPg2_DownstreamHeading;
        /// <summary>
        /// Grid for table rows; its columns Val00 to val24 give 25 value columns next to the
        /// downstream rated-current column.
        /// </summary>
        private DataGridView dataGridViewTableData;
        private FebButton btnClose;
        private FebButton btnFebPrevious;
        private FebButton btnFebNext;
        private Label label19;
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
        private Label label20;
        private GroupBox groupBox3;
        private Label lblVoltageLevel;
        private Label label22;
        private Label lblTableType;
        private Label label21;
        private FebButton btnCheckTables;
        private FebButton btnSelectTable;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tabledataToolStripMenuItem;
        private ToolStripMenuItem showAllToolStripMenuItem;
        private ToolStripMenuItem clearChoicesToolStripMenuItem;
        private ToolStripMenuItem checkTablesToolStripMenuItem;
        private ToolStripMenuItem selectBackuptableToolStripMenuItem;
        private FebButton btnDeleteItem;
        private FebButton btnCopyToNewItem;
        private FebButton btnCancelItemEditModus;
        private FebButton btnSaveItem;
        private FebButton btnEditItem;
        private FebButton btnNewItem;
        private Label lblShortTimeUpstreamInBigger;
        private Label lblShortTimeUpstreamDtBigger;
        private FebEdit txtShortTimeUpstreamDtBigger;
        private FebEdit txtShortTimeUpstreamInBigger;
        private Label lblEmUpstreamXInBigger;
        private FebEdit txtEmUpstreamXInBigger;
        /// <summary>
        /// Second-tab buttons for choosing upstream and downstream devices, copying to downstream
        /// and checking whether a table already exists.
        /// </summary>
        private FebButton btnPg2_CopyToDownstream;
        private FebButton btnPg2_SelectDownstream;
        private FebButton btnPg2_SelectUpstream;
        private FebButton btnPg2_CheckExistance;
        /// <summary>
        /// Second-tab combos for voltage level and table type; cboPg2_TableType is filled in the
        /// constructor.
        /// </summary>
        private ComboBox cboPg2_VoltageLevel;
        private ComboBox cboPg2_TableType;
        private Label lblPg2_VoltageLevel;
        private Label lblPg2_TableType;
        private BindingSource TableDataBindingSource;
        private BindingSource iProtectiveDeviceTableDataBindingSource;
        /// <summary>
        /// Group for external import and export, with count, new, modified and deleted totals and
        /// the Export and Import buttons.
        /// </summary>
        private GroupBox grpExportImport;
        private Label lblExportImportModified;
        private Label lblExportImportNew;
        private Label lblExportImportCount;
        private FebEdit txtExportImportModified;
        private FebEdit txtExportImportNew;
        private FebEdit txtExportImportCount;
        private FebButton btnExport;
        private FebButton btnImport;
        private Label lblExportImportDeleted;
        private FebEdit txtExportImportDeleted;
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
        private DataGridViewTextBoxColumn manufacturerUpstreamDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn breakerUnitTypeUpstreamDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ultimateRatedInUpstreamDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn performanceClassUpstreamDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trippingUnitTypeUpstreamDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trippingCurveDesignationUpstreamDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn manufacturerDownstreamDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn breakerUnitTypeDownstreamDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ultimateRatedInDownstreamDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn performanceClassDownstreamDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trippingUnitTypeDownstreamDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trippingCurveDesignationDownstreamDataGridViewTextBoxColumn;
        /// <summary>
        /// Radio buttons for the two table types and the six voltage levels that match the
        /// Selectivity and Backup flag fields.
        /// </summary>
        private RadioButton rbBackup;
        private RadioButton rbSelectivity;
        private RadioButton rb1000V;
        private RadioButton rb690V;
        private RadioButton rb500V;
        private RadioButton rb440V;
        private RadioButton rb400V;
        private RadioButton rb230V;
        /// <summary>
        /// Upstream read-only data group; its text fields mirror the private upstream attribute
        /// fields.
        /// </summary>
        private GroupBox grpDataUpstream;
        private FebEdit txtPerformanceClassUpstream;
        private FebEdit txtTrippingCurveDesignationUpstream;
        private FebEdit txtTrippingUnitTypeUpstream;
        private FebEdit txtUltimateRatedCurrentUpstream;
        private FebEdit txtBreakerUnitTypeUpstream;
        private FebEdit txtManufacturerUpstream;
        private Label lblTrippingCurveDesignationUpstream;
        private Label lblTrippingUnitTypeUpstream;
        private Label lblPerformanceClassUpstream;
        private Label label24;
        private Label lblUltimateRatedCurrentUpstream;
        private Label lblManufacturerUpstream;
        /// <summary>
        /// Downstream data group mirroring the downstream attribute fields.
        /// </summary>
        private GroupBox grpDataDownstream;
        private FebEdit txtPerformanceClassDownstream;
        private FebEdit txtTrippingCurveDesignationDownstream;
        private FebEdit txtTrippingUnitTypeDownstream;
        private FebEdit txtUltimateRatedCurrentDownstream;
        private FebEdit txtBreakerUnitTypeDownstream;
        private FebEdit txtManufacturerDownstream;
        private Label lblTrippingCurveDesignationDownstream;
        private Label lblTrippingUnitTypeDownstream;
        private Label lblPerformanceClassDownstream;
        private Label lblUltimateRatedCurrentDownstream;
        private Label lblBreakerUnitTypeDownstream;
        private Label lblManufacturerDownstream;
        /// <summary>
        /// Columns for the upstream and downstream breaker-unit selection grids.
        /// </summary>
        private DataGridViewTextBoxColumn BreakerUnitBreakerUnitSelectedDownstream;
        private DataGridViewTextBoxColumn TrippingUnitBreakerUnitSelectedDownstream;
        private DataGridViewTextBoxColumn BreakerUnitBreakerUnitSelectedUpstream;
        private DataGridViewTextBoxColumn PerformanceClassesBreakerUnitSelectedUpstream;
        private DataGridViewTextBoxColumn TrippingUnitBreakerUnitSelectedUpstream;
        private DataGridViewTextBoxColumn ManufacturerBreakerUnitSelectedDownstream;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn UltimateRatedInBreakerUnitSelectedDownstream;
        private DataGridViewTextBoxColumn PerformanceClassesBreakerUnitSelectedDownstream;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn ManufacturerBreakerUnitSelectedUpstream;
        private DataGridViewTextBoxColumn BreakerUnit;
        private DataGridViewTextBoxColumn UltimateRatedInBreakerUnitSelectedUpstream;
        private DataGridViewTextBoxColumn AllPerformanceClasses;
        private DataGridViewTextBoxColumn TrippingUnit;
        #endregion
    }

}
