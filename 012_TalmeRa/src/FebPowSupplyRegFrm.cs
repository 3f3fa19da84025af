/*
 * Drives a dialog that lists and edits user-defined UPS units, generators and transformers held in
 * the user database, one tab and one grid per kind. Load gets the user registry first and closes
 * the dialog with Cancel if there is none. It then sets localized grid headers and menu texts,
 * fills the vector group combo box and uses ActiveTab to keep either a single tab or all three.
 * Last, it starts the background worker. The three GetFilterDic methods build the query criteria
 * from ActiveTab, SelectMode and the matching *ToShow field, so callers must set these before the
 * form is shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebGui.WinForms;

namespace TalmeRa
{
    public partial class FebPowSupplyRegFrm : FebDokBaseForm
    {
        #region Member variables
        /// <summary>
        /// Registry handle assigned at the start of Load. The three manager properties read through
        /// it, so they only work after Load has found a database.
        /// </summary>
        IUserReg ureg;
        int iRow;
        bool bNew;
        bool bChanged = false;
        /// <summary>
        /// Becomes true only in the default branch of Load's ActiveTab switch. That is the case
        /// where the form opens as a full register with all three tabs rather than for one kind of
        /// equipment.
        /// </summary>
        bool bRegmode = false;
        int TrafoImpCounter;
        int EzCounter;
        int ErCounter;
        int ExCounter;
        #endregion

        #region Properties
        /// <summary>
        /// Read by all three filter methods. When true, no Guid criterion is added, so the full
        /// list is queried even if a *ToShow field is set.
        /// </summary>
        public bool SelectMode;
        public IUserUps SelUps;
        /// <summary>
        /// GetFilterDicUps narrows the query to this record's Guid only when it is non-null,
        /// ActiveTab is Ups and SelectMode is false.
        /// </summary>
        public IUserUps UpsToShow;
        public IUserGenerator SelGen;
        /// <summary>
        /// Used by GetFilterDicGen like UpsToShow, but only when ActiveTab is Generator.
        /// </summary>
        public IUserGenerator GenToShow;
        public IUserTransformer SelTrafo;
        /// <summary>
        /// Used by GetFilterDicTrafo like UpsToShow, but only when ActiveTab is Trafo.
        /// </summary>
        public IUserTransformer TrafoToShow;
        #endregion

        #region Controls
        /// <summary>
        /// Container that the constructor passes to base.Standard together with the form itself.
        /// </summary>
        private IContainer components;
        private FebButton btnNew;
        private FebButton btnClose;
        private FebButton btnDelete;
        private FebButton btnSelect;
        private TabControl tabControl1;
        private TabPage tabPageUps;
        private TabPage tabPageGen;
        private TabPage tabPageTrafo;
        private ImageList imageList1;
        private DataGridView dataGridViewUps;
        private BindingSource upsVMBindingSource;
        private ProgressBar progressBar1;
        private BackgroundWorker backgroundWorker1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem selectToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private FebButton btnEdit;
        private FebButton btnSave;
        private FebButton btnCancelEdit;
        private Label label1;
        private FebEdit txtUps_Name;
        private Label label2;
        private FebEdit txtUps_Manufacturer;
        private Label label4;
        private FebEdit txtUps_Sn;
        private Label label3;
        private FebEdit txtUps_Type;
        private Label lblUps_IOverload;
        private FebEdit txtUps_IOverload;
        private Label lblUps_StaticSwitchI2t;
        private FebEdit txtUps_StaticSwitchI2t;
        private Label lblUps_StaticSwitchIpeak;
        private FebEdit txtUps_StaticSwitchIpeak;
        private Label lblUps_StaticSwitchTmax;
        private FebEdit txtUps_StaticSwitchTmax;
        private CheckBox chkUps_StaticSwitch;
        private CheckBox chkUps_StaticSwitchInternalProtected;
        private GroupBox grpUpsInternal;
        private CheckBox chkUps_InternalOutputTransformers;
        private CheckBox chkUps_InternalSwitchTransformers;
        private CheckBox chkUps_InternalInputTransformers;
        private CheckBox chkUps_InternalTransformers;
        private DataGridView dataGridViewGen;
        private BindingSource genVMBindingSource;
        private Label label23;
        private FebEdit txtGen_Un;
        private Label label22;
        private FebEdit txtGen_Pn;
        private Label label18;
        private FebEdit txtGen_Sn;
        private Label label19;
        private FebEdit txtGen_Type;
        private Label label20;
        private FebEdit txtGen_Manufacturer;
        private Label label21;
        private FebEdit txtGen_Name;
        private Label label24;
        private FebEdit txtGen_Ra;
        private Label label26;
        private FebEdit txtGen_TransientReactance;
        private Label label25;
        private FebEdit txtGen_SubtransientReactance;
        private Label label27;
        private FebEdit txtGen_SyncronousReactance;
        private Label label28;
        private FebEdit txtGen_NegativeSequenceReactance;
        private Label label29;
        private FebEdit txtGen_ZeroSequenceReactance;
        private Label label30;
        private FebEdit txtGen_SubtransientTimeConstant;
        private Label label31;
        private FebEdit txtGen_TransientTimeConstant;
        private Label label32;
        private FebEdit txtGen_GeneratorCurrentAtFullOpening;
        private Label label33;
        private FebEdit txtGen_TimeToFullOpening;
        private Label label34;
        private FebEdit txtGen_TimeToStartOfRegulator;
        private CheckBox chkGen_VoltageRegulator;
        private DataGridView dataGridViewTrafo;
        private BindingSource trafoVMBindingSource;
        private Label label35;
        private FebEdit txtTrafo_Sn;
        private Label label36;
        private FebEdit txtTrafo_Type;
        private Label label37;
        private FebEdit txtTrafo_Manufacturer;
        private Label label38;
        private FebEdit txtTrafo_Name;
        private Label label39;
        private ComboBox cboTrafo_Vectorgroup;
        private Label label41;
        private FebEdit txtTrafo_Uns;
        private Label label40;
        private FebEdit txtTrafo_Unp;
        private Label label46;
        private FebEdit txtTrafo_Im;
        private GroupBox grpRegulator;
        private Label label55;
        private Label label54;
        private Label label53;
        private Label label52;
        private Label label51;
        private Label label282;
        private Label label50;
        private Label label49;
        private Label label48;
        private Label label47;
        private Label label302;
        private Label label58;
        private Label label57;
        private Label label56;
        private Label label64;
        private Label label63;
        private Label label62;
        private Label label61;
        private Label label60;
        private Label label59;
        private Label lblUps_StaticSwitchTmax_Unit;
        private Label lblUps_StaticSwitchIpeak_Unit;
        private Label lblUps_StaticSwitchI2t_Unit;
        private Label lblUps_IOverload_Unit;
        private Label label68;
        private Label label44;
        private FebEdit txtGen_CosPhi;
        private DataGridViewTextBoxColumn UpsManufacturer;
        private DataGridViewTextBoxColumn UpsTypeDesignation;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn RatedTotalPower;
        private DataGridViewTextBoxColumn RatedVoltagePrimary;
        private DataGridViewTextBoxColumn RatedVoltageSecondary;
        private DataGridViewTextBoxColumn RatedCurrentPrimary;
        private DataGridViewTextBoxColumn RatedCurrentSecondary;
        private DataGridViewTextBoxColumn RatedChargingCurrent;
        private DataGridViewTextBoxColumn ShortTimeCurrentMax;
        private DataGridViewTextBoxColumn LongTimeCurrentMax;
        private DataGridViewTextBoxColumn OverloadCurrentMax;
        private DataGridViewTextBoxColumn ShortTimeTimeMax;
        private DataGridViewTextBoxColumn LongTimeTimeMax;
        private DataGridViewTextBoxColumn UpsStaticSwitchI2t;
        private DataGridViewTextBoxColumn UpsStaticSwitchIpeak;
        private DataGridViewTextBoxColumn UpsStaticSwitchTmax;
        private DataGridViewCheckBoxColumn UpsStaticSwitch;
        private DataGridViewCheckBoxColumn UpsStaticSwitchInternalProtected;
        private DataGridViewCheckBoxColumn UpsInternalTransformers;
        private DataGridViewCheckBoxColumn UpsInternalInputTransformer;
        private DataGridViewCheckBoxColumn UpsInternalSwitchTransformer;
        private DataGridViewCheckBoxColumn UpsInternalOutputTransformer;
        private DataGridViewTextBoxColumn Manufacturer;
        private DataGridViewTextBoxColumn Type;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn RatedPower;
        private DataGridViewTextBoxColumn RatedVoltage;
        private DataGridViewTextBoxColumn StatorResistance;
        private DataGridViewTextBoxColumn SubtransientReactance;
        private DataGridViewTextBoxColumn TransientReactance;
        private DataGridViewTextBoxColumn SyncronousReactance;
        private DataGridViewTextBoxColumn NegativeSequenceReactance;
        private DataGridViewTextBoxColumn ZeroSequenceReactance;
        private DataGridViewTextBoxColumn SubtransientTimeConstant;
        private DataGridViewTextBoxColumn TransientTimeConstant;
        private DataGridViewTextBoxColumn GeneratorCurrentAtFullOpening;
        private DataGridViewTextBoxColumn TimeToFullOpening;
        private DataGridViewTextBoxColumn TimeToStartOfRegulator;
        private DataGridViewCheckBoxColumn VoltageRegulator;
        private DataGridViewTextBoxColumn manufacturerDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn typeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn VectorGroupText;
        private DataGridViewTextBoxColumn snDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn unpDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn unsDataGridViewTextBoxColumn;
        private GroupBox grpTrafo_ZeroSequence;
        private GroupBox grpTrafo_ZeroSequenceInOhm;
        private Label lblTrafo_X0InOhm_Unit;
        private Label lblTrafo_X0InOhm_Unit2;
        private Label lblTrafo_R0inOhm_Unit;
        private Label lblTrafo_ZeroSeqImpReference;
        private FebEdit txtTrafo_R0inOhm;
        private Label lblTrafo_R0inOhm;
        private ComboBox cboTrafo_ZeroSeqImpReference;
        private FebEdit txtTrafo_X0inOhm;
        private Label lblTrafo_X0InOhm;
        private Label lblTrafo_R0inOhm_Unit2;
        private Label lblTrafo_X0;
        private FebEdit txtTrafo_X0;
        private Label lblTrafo_R0;
        private FebEdit txtTrafo_R0;
        private GroupBox grpPg3_ShortCircuitVoltage;
        private Label lblTrafo_Ex_Unit;
        private Label lblTrafo_Er_Unit;
        private Label lblTrafo_Er;
        private Label lblTrafo_Ex;
        private FebEdit txtTrafo_Ex;
        private FebEdit txtTrafo_Ez;
        private Label lblTrafo_Ez;
        private Label lblTrafo_Ez_Unit;
        private FebEdit txtTrafo_Er;
        private GroupBox grpUpsSwitch;
        private Panel pnlUpsSwitch;
        private Panel pnlUpsInternal;
        private Panel pnlRegulator;
        private GroupBox grpUps_RatedCurrent;
        private Label lblUps_ChargingCurrent_Unit;
        private Label lblUps_Ins_Unit;
        private Label lblUps_Inp_Unit;
        private Label lblUps_ChargingCurrent;
        private Label lblUps_ChargingCurrent_Number;
        private FebEdit txtUps_ChargingCurrent;
        private Label lblUps_Ins;
        private Label lblUps_Ins_Number;
        private FebEdit txtUps_Ins;
        private Label lblUps_Inp_Number;
        private Label lblUps_Inp;
        private FebEdit txtUps_Inp;
        private GroupBox grpUps_RatedVoltage;
        private Label lblUps_Uns_Unit;
        private Label lblUps_Unp_Unit;
        private Label lblUps_Uns;
        private Label lblUps_Uns_Number;
        private FebEdit txtUps_Uns;
        private Label lblUps_Unp_Number;
        private Label lblUps_Unp;
        private FebEdit txtUps_Unp;
        private GroupBox grpUps_ShortCircuitPower;
        private GroupBox grpUps_LongTime;
        private Label lblUps_Tit;
        private Label lblUps_Tit_Unit;
        private FebEdit txtUps_Tit;
        private Label lblUps_Iklt_Unit;
        private Label lblUps_Iklt;
        private FebEdit txtUps_Iklt;
        private GroupBox grpUps_ShortTime;
        private Label lblUps_Tst;
        private Label lblUps_Tst_Unit;
        private FebEdit txtUps_Tst;
        private Label lblUps_Ikst_Unit;
        private Label lblUps_Ikst;
        private FebEdit txtUps_Ikst;
        private Label lblUps_CosPhi_3;
        private Label lblUps_CosPhi_2;
        private FebEdit txtUps_CosPhi;
        private Label lblUps_CosPhi;
        private ComboBox cboUps_Unp;
        private ComboBox cboUps_Uns;
        private Panel pnlUps_StaticSwitchInternalProtected;
        #endregion

        #region Properties
        public float RequiredVoltagePrimary
        {
            get;
            set;
        }
        public float RequiredVoltageSecondary
        {
            get;
            set;
        }
        public int RequiredLiveConductorsPrimary
        {
            get;
            set;
        }
        public int RequiredLiveConductorsSecondary
        {
            get;
            set;
        }
        public VectorGroupEnum RequiredTransformerVectorGroup
        {
            get;
            set;
        }
        public bool RequiredUpsStaticSwitch
        {
            get;
            set;
        }
        public bool RequiredUpsInternalTransformers
        {
            get;
            set;
        }
        public bool RequiredUpsInternalInputTransformer
        {
            get;
            set;
        }
        public bool RequiredUpsInternalOutputTransformer
        {
            get;
            set;
        }
        public bool RequiredUpsInternalSwitchTransformer
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Starts true and is cleared only as the last statement of Load. It therefore stays true
        /// through all the setup Load performs, including the combo box binding, the tab removal
        /// and the worker start.
        /// </summary>
        private bool bInit = true;
        /// <summary>
        /// Must be set before the form loads, because Load reads it to choose the tabs and the
        /// filter methods compare against it. Leaving it at None gives register mode with all tabs.
        /// </summary>
        public FebPowerSupplyRegEnum ActiveTab = FebPowerSupplyRegEnum.None;

        /// <summary>
        /// InitializeComponent must run first because it creates the controls and the components
        /// container. base.Standard would otherwise receive a null container.
        /// </summary>
        public FebPowSupplyRegFrm()
        {
            InitializeComponent();
            base.Standard(this, components);
        }

        /// <summary>
        /// Marking the event handled stops F1 help requests from being passed on to parent
        /// controls, so pressing F1 on this form has no further effect.
        /// </summary>
        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            hlpevent.Handled = true;
        }

        /// <summary>
        /// Runs once when the form is first shown. It gets the registry, localizes column headers
        /// and context menu texts, binds the vector group list, reduces the tabs according to
        /// ActiveTab and then starts the background worker.
        /// </summary>
        private void FebPowSupplyRegFrm_Load(object sender, EventArgs e)
        {
            // open databases
            ureg = FebUtil.Operations.FebDa_tabases.FebUserReg;
            // Without a registry nothing else can be loaded. Setting DialogResult to Cancel before
            // Close lets a caller of ShowDialog see the failure. The return keeps the grids and
            // worker from being touched afterwards.
            if (ureg == null)
            {
                MessageBox.Show("No database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // Setze Column Überschriften
            dataGridViewUps.Columns["nameDataGridViewTextBoxColumn"].HeaderText = FebText.GetRCString("txt_Description");
            // Columns are found by their designer Name, not by header text. A name that does not
            // exist here gives null from the indexer, and setting HeaderText then throws.
            dataGridViewUps.Columns["UpsManufacturer"].HeaderText = FebText.GetRCString("txt_Manufacturer");
            dataGridViewUps.Columns["UpsTypeDesignation"].HeaderText = FebText.GetRCString("txt_Type");
            dataGridViewUps.Columns["UpsStaticSwitch"].HeaderText = FebText.GetRCString("txt_UPS_REG_01");
            dataGridViewUps.Columns["UpsStaticSwitchI2t"].HeaderText = FebText.GetRCString("txt_UPS_REG_02");
            dataGridViewUps.Columns["UpsStaticSwitchIpeak"].HeaderText = FebText.GetRCString("txt_UPS_REG_03");
            dataGridViewUps.Columns["UpsStaticSwitchTmax"].HeaderText = FebText.GetRCString("txt_UPS_REG_04");
            dataGridViewUps.Columns["UpsStaticSwitchInternalProtected"].HeaderText = FebText.GetRCString("txt_UPS_REG_05");
            dataGridViewUps.Columns["UpsInternalTransformers"].HeaderText = FebText.GetRCString("txt_UPS_REG_06");
            dataGridViewUps.Columns["UpsInternalInputTransformer"].HeaderText = FebText.GetRCString("txt_UPS_REG_07");
            dataGridViewUps.Columns["UpsInternalSwitchTransformer"].HeaderText = FebText.GetRCString("txt_UPS_REG_08");
            dataGridViewUps.Columns["UpsInternalOutputTransformer"].HeaderText = FebText.GetRCString("txt_UPS_REG_09");

            // The generator grid gets only four localized headers. Its other columns keep the
            // header text set in the designer.
            dataGridViewGen.Columns["nameDataGridViewTextBoxColumn1"].HeaderText = FebText.GetRCString("txt_Description");
            dataGridViewGen.Columns["Manufacturer"].HeaderText = FebText.GetRCString("txt_Manufacturer");
            dataGridViewGen.Columns["Type"].HeaderText = FebText.GetRCString("txt_Type");
            dataGridViewGen.Columns["VoltageRegulator"].HeaderText = FebText.GetRCString("txt_GEN_REG_01");

            // combobox vectorgroup: liste füllen
            ArrayList vectorGroupList = new ArrayList();
            // Every value of VectorGroupEnum is wrapped in a VectorGroupEnumItem, so the combo box
            // lists all vector groups in the enum's declaration order.
            foreach (VectorGroupEnum v in Enum.GetValues(typeof(VectorGroupEnum)))
            {
                vectorGroupList.Add(new VectorGroupEnumItem(v));
            }
            // ValueMember and DisplayMember name properties of VectorGroupEnumItem. They are set
            // before DataSource so the binding uses them from the moment the list is attached.
            cboTrafo_Vectorgroup.ValueMember = "VectorGroup";
            cboTrafo_Vectorgroup.DisplayMember = "VectorGroupEnumText";
            cboTrafo_Vectorgroup.DataSource = vectorGroupList;

            // The transformer grid uses its own column names, such as
            // nameDataGridViewTextBoxColumn2. Each grid's designer gave them different suffixes,
            // so the three header blocks cannot share one set of names.
            dataGridViewTrafo.Columns["nameDataGridViewTextBoxColumn2"].HeaderText = FebText.GetRCString("txt_Description");
            dataGridViewTrafo.Columns["manufacturerDataGridViewTextBoxColumn"].HeaderText = FebText.GetRCString("txt_Manufacturer");
            dataGridViewTrafo.Columns["typeDataGridViewTextBoxColumn"].HeaderText = FebText.GetRCString("txt_Type");
            dataGridViewTrafo.Columns["VectorGroupText"].HeaderText = FebText.GetRCString("txt_Vector_group");

            // All three grids share the same alternating row background colour.
            dataGridViewUps.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(210, 228, 242);
            dataGridViewGen.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(210, 228, 242);
            dataGridViewTrafo.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(210, 228, 242);
            // Menu items are also looked up by Name in the Items collection. The texts are
            // localized like the grid headers.
            contextMenuStrip1.Items["selectToolStripMenuItem"].Text = FebText.GetRCString("txt_Select");
            contextMenuStrip1.Items["deleteToolStripMenuItem"].Text = FebText.GetRCString("txt_Delete");
            contextMenuStrip1.Items["editToolStripMenuItem"].Text = FebText.GetRCString("txt_Change");
            // All three context menu items start disabled here, whatever tab or mode the form
            // opens in.
            contextMenuStrip1.Items["deleteToolStripMenuItem"].Enabled = false;
            contextMenuStrip1.Items["selectToolStripMenuItem"].Enabled = false;
            contextMenuStrip1.Items["editToolStripMenuItem"].Enabled = false;

            // For one specific kind, its page is selected and the other two pages are removed, so
            // only that tab remains. For example, ActiveTab = Generator selects tabPageGen and
            // removes tabPageUps and tabPageTrafo. Any other value, including None, keeps all
            // three pages and selects the UPS page.
            switch (ActiveTab)
            {
                case FebPowerSupplyRegEnum.Ups:
                    tabControl1.SelectTab("tabPageUps");
                    tabControl1.TabPages.Remove(tabPageGen);
                    tabControl1.TabPages.Remove(tabPageTrafo);
                    break;
                case FebPowerSupplyRegEnum.Generator:
                    tabControl1.SelectTab("tabPageGen");
                    tabControl1.TabPages.Remove(tabPageUps);
                    tabControl1.TabPages.Remove(tabPageTrafo);
                    break;
                case FebPowerSupplyRegEnum.Trafo:
                    tabControl1.SelectTab("tabPageTrafo");
                    tabControl1.TabPages.Remove(tabPageUps);
                    tabControl1.TabPages.Remove(tabPageGen);
                    break;
                default:
                    // In register mode all tabs stay and btnSelect is hidden. Choosing a record to
                    // return is offered only when the form was opened for a single kind.
                    tabControl1.SelectTab("tabPageUps");
                    bRegmode = true;
                    btnSelect.Visible = false;
                    break;
            }

            // The worker shows the hidden progress bar through Invoke, which runs on this thread
            // only once the bar's window exists; it is made here.
            progressBar1.Handle.ToString();

            // RunWorkerAsync throws InvalidOperationException if the worker is already running.
            // The IsBusy check means a second start is skipped instead.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
            // Cleared only after the worker has been started, so anything the worker triggers
            // while Load is still running sees bInit as true.
            bInit = false;
        }

        #region Private Methods
        /// <summary>
        /// Each manager property reads ureg on every access. Used before Load has set ureg, they
        /// throw a NullReferenceException.
        /// </summary>
        private IUserUps_Manager UpsManager
        {
            get { return ureg.UserUps; }
        }

        private IUserGenerator_Manager GenManager
        {
            get { return ureg.UserGenerators; }
        }

        private IUserTransformer_Manager TrafoManager
        {
            get { return ureg.UserTransformers; }
        }

        /// <summary>
        /// Filter für die Datenbankabfragen
        /// </summary>
        private CriteriaBase<FE_UserUps> GetFilterDicUps()
        {
            // The criteria list starts empty and gets at most one entry: an equality test on Guid.
            // For example, ActiveTab = Ups, SelectMode = false and UpsToShow set gives one
            // criterion matching only that UPS. If SelectMode is true, or UpsToShow is null,
            // nothing is added and And receives an empty array.
            List<CriteriaBase<FE_UserUps>> lcriteria = new List<CriteriaBase<FE_UserUps>>();
            if (ActiveTab == FebPowerSupplyRegEnum.Ups && SelectMode == false && UpsToShow != null)
            {
                lcriteria.Add(CriteriaBase<FE_UserUps>.Equals(FE_UserUps.Guid, UpsToShow.Guid));
            }
            return CriteriaBase<FE_UserUps>.And(lcriteria.ToArray());
        }
        /// <summary>
        /// Filter für die Datenbankabfragen
        /// </summary>
        private CriteriaBase<FE_UserGenerator> GetFilterDicGen()
        {
            // Same pattern as the UPS filter. A Guid criterion for GenToShow is added only when
            // ActiveTab is Generator, SelectMode is false and GenToShow is not null.
            List<CriteriaBase<FE_UserGenerator>> lcriteria = new List<CriteriaBase<FE_UserGenerator>>();
            if (ActiveTab == FebPowerSupplyRegEnum.Generator && SelectMode == false && GenToShow != null)
            {
                lcriteria.Add(CriteriaBase<FE_UserGenerator>.Equals(FE_UserGenerator.Guid, GenToShow.Guid));
            }
            return CriteriaBase<FE_UserGenerator>.And(lcriteria.ToArray());
        }
        /// <summary>
        /// Filter für die Datenbankabfragen
        /// </summary>
        private CriteriaBase<FE_UserTransformer> GetFilterDicTrafo()
        {
            // Same pattern again for transformers. TrafoToShow narrows the query only under
            // ActiveTab Trafo with SelectMode false.
            List<CriteriaBase<FE_UserTransformer>> lcriteria = new List<CriteriaBase<FE_UserTransformer>>();
            if (ActiveTab == FebPowerSupplyRegEnum.Trafo && SelectMode == false && TrafoToShow != null)
            {
                lcriteria.Add(CriteriaBase<FE_UserTransformer>.Equals(FE_UserTransformer.Guid, TrafoToShow.Guid));
            }
            return CriteriaBase<FE_UserTransformer>.And(lcriteria.ToArray());
        }
        #endregion
    }
}
