using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using System.Windows.Forms.VisualStyles;
using System.Windows.Forms.ComponentModel;

using MelmeVik;
using FebUtil.Entities;
using FebUtil.Operations;
using RenroLin;
using SelteVel;
using IxbeTor;

using FebGui.WinForms;

namespace IxdeDex
{
    public partial class FebPlantView : FebGui.WinForms.FebDokBaseForm
    {
        #region Fields

        
        private FebDokPlant _FebPlant;

        private Int32 _FebPlantRecordId;

        private Int32 _FebPlantRecordIdViewing;

        private bool _PlantTemporarySaved;

        private int _PlantModifications;

        private DateTime? _LastSavedTimeStampInRun;

        private CircuitDistributor _ActiveDistributor;

        private List<FebCircuit> _ListOfActiveCircuits;

        public CircuitDistributor CircuitSelectedInDiagramDistributor;

        public FebCircuit CircuitSelectedInDiagram;

        public CircuitProtectiveDevice ProtectiveDeviceWithErrorsSelected;

        private FebCircuit UpstreamCircuitModifiedByBackup;

        public EventHandler ProtectiveCeviceErrorCircuitsMenuClick;

        private List<ToolStripItem> _FebPlantMenuItems;

        private Dictionary<ToolStripMenuItem, Keys> _FebPlantMenuShortcutKeys;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private SplitContainer FebPlantViewContainer;
        private ToolStripSeparator FebPlantToolStripSeparator1;
        private ToolStripButton FebPlantToolStripClosePlant;
        private ToolStripButton FebPlantToolStripSavePlant;
        private ToolStripButton FebPlantToolStripPrint;
        private ToolStripSeparator FebPlantToolStripSeparator3;
        private ToolStripButton FebPlantToolStripDefinitionFrm;
        private ToolStripButton FebPlantToolStripNewDistributionBoardCircuit;
        private ToolStripButton FebPlantToolStripNewGroupNodeCircuit;
        private ToolStripButton FebPlantToolStripNewBusbarTrunkingCircuit;
        private ToolStripButton FebPlantToolStripNewBranchNodeCircuit;
        private ToolStripButton FebPlantToolStripNewJunctionBoxCircuit;
        private ToolStripSeparator FebPlantToolStripSeparator4;
        private ToolStripButton FebPlantToolStripNewGeneratorCircuit;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripButton FebPlantToolStripNewMotorCircuit;
        private ToolStripButton FebPlantToolStripNewVariableLoadCircuit;
        private ToolStripButton FebPlantToolStripNewFixedLoadCircuit;
        private ToolStripButton FebPlantToolStripNewDistributedLoadCircuit;
        private ToolStripButton FebPlantToolStripNewControlCircuit;
        private ToolStripButton FebPlantToolStripNewRingCircuit;
        private ToolStripButton FebPlantToolStripNewSpareCircuit;
        private ToolStripSeparator FebPlantToolStripSeparator7;
        private ToolStripSeparator FebPlantToolStripSeparator6;
        private ToolStripSeparator FebPlantToolStripSeparator2;
        private ToolStripSeparator FebPlantToolStripSeparator5;
        private ToolStripButton FebPlantToolStripCircuitSort;
        private ToolStripButton FebPlantToolStripCircuitLiveConductorArrangementSort;
        private ToolStripMenuItem FebPlantMenuPlant;
        private ToolStripMenuItem FebPlantMenuPlantSavePlant;
        private ToolStripMenuItem FebPlantMenuPlantCopyPlant;
        private ToolStripMenuItem FebPlantMenuPlantClosePlant;
        private ToolStripMenuItem FebPlantMenuPlantExportPlant;
        private ToolStripMenuItem FebPlantMenuPlantCheckOutPlant;
        private ToolStripMenuItem FebPlantMenuPlantPlantDefinition;
        private ToolStripMenuItem FebPlantMenuPlantOrderGenerate;
        private ToolStripMenuItem FebPlantMenuPlantUserAccess;
        private ToolStripMenuItem FebPlantMenuPlantPlantRegisterUpdate;
        private ToolStripMenuItem FebPlantMenuNetwork;
        private ToolStripMenuItem FebPlantMenuNetworkNewCircuit;
        private ToolStripMenuItem FebPlantMenuNetworkNewCircuitDistributionBoard;
        private ToolStripMenuItem FebPlantMenuNetworkNewCircuitGroupNode;
        private ToolStripMenuItem FebPlantMenuNetworkNewCircuitBranchNode;
        private ToolStripMenuItem FebPlantMenuNetworkNewCircuitJunctionBox;
        private ToolStripMenuItem FebPlantMenuNetworkNewCircuitMotor;
        private ToolStripMenuItem FebPlantMenuNetworkNewCircuitVariableLoad;
        private ToolStripMenuItem FebPlantMenuNetworkNewCircuitFixedLoad;
        private ToolStripMenuItem FebPlantMenuNetworkNewCircuitControlCircuit;
        private ToolStripMenuItem FebPlantMenuNetworkNewCircuitSpareCircuit;
        private ToolStripMenuItem FebPlantMenuNetworkNewCircuitDistributedLoad;
        private ToolStripMenuItem FebPlantMenuNetworkNewCircuitRingCircuit;
        private ToolStripMenuItem FebPlantMenuNetworkNewCircuitBusbarTrunking;
        private ToolStripMenuItem FebPlantMenuNetworkNewCircuitGenerator;
        private ToolStripMenuItem FebPlantMenuNetworkCircuitsSort;
        private ToolStripMenuItem FebPlantMenuNetworkCircuitsLiveConductorArrangementUpdate;
        private ToolStripMenuItem FebPlantMenuNetworkCircuitDiscrimination;
        private ToolStripMenuItem FebPlantMenuNetworkReferenceDesignationsUsed;
        private ToolStripMenuItem FebPlantMenuNetworkDistributionBoardData;
        private ToolStripMenuItem FebPlantMenuReports;
        private ToolStripMenuItem FebPlantMenuReportsPrintDocuments;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem FebPlantMenuReportsCheckReportPlant;
        private ToolStripMenuItem FebPlantMenuReportsCheckReportDistributionBoard;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem FebPlantMenuReportsDocPlant;
        private ToolStripMenuItem FebPlantMenuReportsBS7671CertificatesPlant;
        private ToolStripMenuItem FebPlantMenuReportsIsafPlant;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem FebPlantMenuReportsIsafPlantSend;
        private ToolStripMenuItem FebPlantMenuReportsIsafPlantImport;
        private ToolStripMenuItem FebDokMenuSetup;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem FebDokMenuWindows;
        private ToolStripMenuItem FebPlantMenuPlantIfcExport;
        private ToolStripMenuItem FebDokMenuSetupUserSwitch;
        private ToolStripMenuItem FebDokMenuSetupLicenseMerging;
        private Label lblAmbientTemperaturUnit;
        private Label lblAmbientTemperatur;
        private Label lblAmbientTemperaturLabel;
        private Label lblEarthingArrangement;
        private Label lblLiveConductorArrangement;
        private Label lblRatedVoltageUnit;
        private Label lblRatedVoltage;
        private Label lblNoOfLineConductorsUnit;
        private Label lblNoOfLineConductors;
        private Label lblActiveDistributorLabel;
        private ComboBox cboActiveDistributor;
        public SplitContainer FebDokPlantDistributionBoardViewContainer;
        private ToolStripMenuItem FebPlantMenuPlantUsedDevices;
        public ToolStrip FebPlantToolStrip;
        public MenuStrip FebPlantMenu;
        public ToolStripMenuItem FebPlantMenuNetworkCircuitCut;
        public ToolStripMenuItem FebPlantMenuNetworkCircuitCopy;
        public ToolStripMenuItem FebPlantMenuNetworkCircuitPaste;
        public ToolStripButton FebPlantToolStripCircuitCut;
        public ToolStripButton FebPlantToolStripCircuitCopy;
        public ToolStripButton FebPlantToolStripCircuitPaste;
        public ToolStripButton FebPlantToolStripCircuitMoveDown;
        public ToolStripButton FebPlantToolStripCircuitMoveUp;
        private SelectPowerSupplyFrm SelectPowerSupply;
        private ToolStripButton FebPlantToolStripPowerSupplyFrm;
        private ToolStripMenuItem BtsTapOffMenuDistributionBoard;
        private ToolStripMenuItem BtsTapOffMenuMotor;
        private ToolStripMenuItem BtsTapOffMenuFixedLoad;
        protected internal ContextMenuStrip BtsTapOffMenu;
        protected internal ContextMenuStrip LoadTypeChangeMenu;
        private ToolStripMenuItem LoadTypeChangeMenuHeading;
        public ToolStripMenuItem LoadTypeChangeMenuMotorLoad;
        public ToolStripMenuItem LoadTypeChangeMenuFixedLoad;
        public ToolStripMenuItem LoadTypeChangeMenuVariableLoad;
        private ToolStripMenuItem BtsTapOffMenuHeading;
        private ToolStripMenuItem FebPlantMenuNetworkPlantPowerSupply;
        private ToolStripMenuItem FebPlantMenuNetworkCircuitDelete;
        public ToolStripMenuItem BtsTapOffMenuSocketOutlet;
        public ToolStripMenuItem BtsTapOffMenuGroupNode;
        public ToolStripMenuItem BtsTapOffMenuBranchNode;
        public ToolStripMenuItem BtsTapOffMenuJunctionBox;
        public ToolStripMenuItem BtsTapOffMenuVariableLoad;
        internal FebDokOverviewDiagram OverviewDiagram;
        public FebDokDistributionBoardDiagram DistributionBoardDiagram;
        private ToolStripButton FebPlantToolStripCircuitDiscrimination;
        public ToolStripMenuItem BtsTapOffMenuBts;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem FebPlantMenuReportsCheckReportCircuit;
        protected internal ContextMenuStrip ProtectiveDeviceErrorCircuitsMenu;
        private ToolStripMenuItem toolStripMenuItem1;
        public ToolStripMenuItem BtsTapOffMenuDistributedLoad;
        protected internal ContextMenuStrip CircuitCheckReportMenu;
        private ToolStripMenuItem CircuitCheckReportMenuCheckReportCircuit;
        private ToolStripButton FebPlantToolStripPlantUsedDevices;
        public ToolStripButton FebPlantToolStripZoomInOverviewDiagram;
        public ToolStripButton FebPlantToolStripZoomInDistributionBoardDiagram;
        public ToolStripMenuItem FebPlantMenuWindowsZoomInOverviewDiagram;
        public ToolStripMenuItem FebPlantMenuWindowsZoomInDistributionBoardDiagram;
        public ToolStripButton FebPlantToolStripZoomOutDistributionBoardDiagram;
        public ToolStripButton FebPlantToolStripZoomOutOverviewDiagram;
        public ToolStripMenuItem FebPlantMenuWindowsZoomOutOverviewDiagram;
        public ToolStripMenuItem FebPlantMenuWindowsZoomOutDistributionBoardDiagram;
        private ToolStripMenuItem LoadTypeChangeMenuSpareCircuit;
        private ToolStripButton FebPlantToolStripNavigateToDistributor;

        #endregion

        #region Properties

        public FebDokPlant FebPlant
        {
            // The plant is created on first read, so this getter never returns null. The
            // calculation object is pointed at the same instance so both always work on one plant.
            get
            {
                if (_FebPlant == null)
                {
                    _FebPlant = new FebDokPlant();
                    FebCalcObject.m_Plant = _FebPlant;
                }
                return (this._FebPlant);
            }
            set
            {
                this._FebPlant = value;

                // The calculation object is updated even when the value is null, so it never keeps
                // the old plant.
                FebCalcObject.m_Plant = _FebPlant;

                if (_FebPlant != null)
                {
                    // The default laying is rebuilt for every new plant, and the switch reads the
                    // design basis of this fresh configuration. A design basis not listed below
                    // keeps whatever WiringCode1 the configuration was created with.
                    this.DefaultCircuitLaying = new CircuitLayingConfiguration();
                    // The design bases and laying methods this switch names are declared nowhere (neither in
                    // DesignBasisEnum nor in RefInstMethodsEnum), so it stays out of the build.
#if UNDECLARED_DESIGN_BASES
                    switch (DefaultCircuitLaying.DesignBasis)
                    {
                        // Trafo feeder
                        case DesignBasisEnum.TrafoFeeder:
                            DefaultCircuitLaying.WiringCode1 = RefInstMethodsEnum.RefInst_CT1;
                            break;

                        // Distr Feeders
                        case DesignBasisEnum.DistrFeeder4Wire1P:
                        case DesignBasisEnum.DistrFeeder4Wire2P:
                        case DesignBasisEnum.DistrFeeder5Wire3P:
                        case DesignBasisEnum.DomesticCooking:
                        case DesignBasisEnum.RoomLighting:
                        case DesignBasisEnum.PumpApplication:
                        case DesignBasisEnum.DistrFeeder5Wire3P5L:
                        case DesignBasisEnum.RA144353:
                        case DesignBasisEnum.DistrFeeder5Wire3P4L:
                        case DesignBasisEnum.LumpingA:
                        case DesignBasisEnum.NotDefined:
                            DefaultCircuitLaying.WiringCode1 = RefInstMethodsEnum.RefInst_A2;
                            break;

                        // Generator feeder
                        case DesignBasisEnum.GeneratorFeeder:
                            DefaultCircuitLaying.WiringCode1 = RefInstMethodsEnum.RefInst_D1;
                            break;

                        // Motor feeders
                        case DesignBasisEnum.MotorA:
                        case DesignBasisEnum.MotorB:
                        case DesignBasisEnum.MotorC:
                            DefaultCircuitLaying.WiringCode1 = RefInstMethodsEnum.RefInst_B2;
                            break;

                        // RingMain Feeders
                        case DesignBasisEnum.RingMainA:
                            DefaultCircuitLaying.WiringCode1 = RefInstMethodsEnum.RefInst_E0;
                            break;
                        case DesignBasisEnum.RingMainB:
                            DefaultCircuitLaying.WiringCode1 = RefInstMethodsEnum.RefInst_E1;
                            break;

                        // IT networks
                        case DesignBasisEnum.STN100:
                            DefaultCircuitLaying.WiringCode1 = RefInstMethodsEnum.RefInst_F1;
                            break;

                        // RaceWay feeders
                        case DesignBasisEnum.RacewayHD:
                        case DesignBasisEnum.RacewayLD:
                        case DesignBasisEnum.iLinePowerHD:
                        case DesignBasisEnum.iLinePowerLD:
                            DefaultCircuitLaying.WiringCode1 = RefInstMethodsEnum.RefInst_G1;
                            break;
                    }
#endif
                }
            }
        }

        public Int32 FebPlantRecordId
        {
            get
            {
                return (this._FebPlantRecordId);
            }
            // Setting the record id also resets the id being viewed, so both start out equal. Only
            // FebPlantRecordIdViewing can later be set apart.
            set
            {
                this._FebPlantRecordId = value;
                this.FebPlantRecordIdViewing = value;
            }
        }

        public Int32 FebPlantRecordIdViewing
        {
            get
            {
                return (this._FebPlantRecordIdViewing);
            }
            set
            {
                this._FebPlantRecordIdViewing = value;
            }
        }

        public RenroLinClass FebCalcObject
        {
            get;
            private set;
        }

        public CircuitLayingConfiguration DefaultCircuitLaying
        {
            get;
            set;
        }


        public bool PlantModified
        {
            get
            {
                return (_PlantModifications > 0);
            }
            set
            {
                // Setting true counts one more change and setting false clears the count. The
                // property reads true while the count is above zero.
                if (value)
                {
                    // A view-only plant counts a change only when the licence feature options
                    // match the start board's design basis and the plant is not checked out.
                    // Otherwise the count stays unchanged and PlantModified keeps its previous
                    // value.
                    if (FebPlant.ViewPlantOnly)
                    {
                        if (!FebLicenseInfo.IsFeatureOptionMismatch(FebPlant.PlantMetadata.PlantLicenseeFeatureOptions, DesignBasis.ToText(FebPlant.StartDistributionBoard.DesignBasis)))
                        {
                            if (!FebPlant.CheckedOut)
                            {
                                this._PlantModifications++;
                            }
                        }
                    }
                    else
                    {
                        // A plant opened for editing counts every change, with no licence or
                        // check-out condition.
                        this._PlantModifications++;            // Marker anlæg som værende ændret.                                   
                    }
                    
                    // Autosave runs only for a plant opened for editing, and only once the count
                    // reaches the configured threshold. For example, with a threshold of 10, the
                    // tenth change triggers a save and the count drops back to 0.
                    if (FebDokInstance.AutomaticSaving && ! FebPlant.ViewPlantOnly && this._PlantModifications >= FebDokInstance.NumberOfModificationsAutomaticSaving)
                    {
                        // The count is reset only when the save succeeds. After a failed save it
                        // stays at or above the threshold, so the next change tries to save again.
                        if (FebDokFile.SavePlant(_FebPlant, ref _FebPlantRecordId, true, false, false))
                        {
                            _PlantModifications = 0;
                            // This records that an autosave has written the plant. Copy Plant uses
                            // this flag to ask about saving even when the count is 0.
                            _PlantTemporarySaved = true;
                        }
                    }
                }
                else
                {
                    this._PlantModifications = 0;
                }

                // The menus are refreshed in both branches so their enabled state follows the new
                // count.
                UpdatePlantMenues();
            }
        }

        public DateTime? LastSavedTimeStampInRun
        {
            get
            {
                return _LastSavedTimeStampInRun;
            }
            set
            {
                _LastSavedTimeStampInRun = value;
            }
        }

        public CircuitDistributor ActiveDistributor
        {
            // When no distributor has been chosen and a plant is loaded, this falls back to the
            // plant's start board. It returns null only when no plant is set.
            get
            {
                if (_ActiveDistributor == null && _FebPlant != null)
                {
                    _ActiveDistributor = _FebPlant.StartDistributionBoard;
                }
                return _ActiveDistributor;
            }
            set
            {
                // Changing the distributor empties the list of active circuits, because that list
                // belongs to the previous distributor. Reading the list creates it if needed, so
                // the clear never meets a null list.
                _ActiveDistributor = value;
                ListOfActiveCircuits.Clear();
            }
        }

        public List<FebCircuit> ListOfActiveCircuits
        {
            get
            {
                if (_ListOfActiveCircuits == null)
                {
                    _ListOfActiveCircuits = new List<FebCircuit>();
                }
                return _ListOfActiveCircuits;
            }
        }

        public bool IsCircuitInListOfActiveCircuits(FebCircuit circuit)
        {
            // First throws when nothing matches, and the catch turns that into false. A null list
            // or a null circuit also end up as false.
            try
            {
                _ListOfActiveCircuits.First<FebCircuit>(e => e.Guid == circuit.Guid);
                return true;
            }
            catch
            {
            }
            return false;
        }

        public int IndexOfCircuitInListOfActiveCircuits(FebCircuit circuit)
        {
            try
            {
                // FindIndex already returns -1 when nothing matches. The catch adds -1 as the
                // result for a null list or a null circuit.
                return _ListOfActiveCircuits.FindIndex
                ( delegate(FebCircuit e)
                    {
                     return e.Guid == circuit.Guid;
                    }
                    );
                
            }
            catch
            {
            }

            return -1;
        }

        /// <summary>
        /// This stores each item's design-time text in its Tag and recurses into drop-down items,
        /// so nested menus are covered too. The translation calls use the Tag as the key, so this
        /// must run before TranslateText and before any text is replaced.
        /// </summary>
        private void TagMenuStripItem(ToolStripItemCollection toolStripItemCollection)
        {
            foreach (var Item in toolStripItemCollection)
            {
                ToolStripItem Item2 = (ToolStripItem)Item;
                Item2.Tag = Item2.Text;
                if (Item2 is ToolStripMenuItem)
                {
                    TagMenuStripItem(((ToolStripMenuItem)Item2).DropDownItems);
                }
            }
        }

        public void TranslateText(Boolean init = false)
        {
            FebGui.WinForms.FebText.TranslateControls(this, this.components);
            FebGui.WinForms.FebText.TranslateMenu(BtsTapOffMenu);
            FebGui.WinForms.FebText.TranslateMenu(CircuitCheckReportMenu);
            FebGui.WinForms.FebText.TranslateMenu(LoadTypeChangeMenu);
            FebGui.WinForms.FebText.TranslateMenu(ProtectiveDeviceErrorCircuitsMenu);
            
            // During construction the diagrams are not yet linked to a plant, so only this form's
            // own controls and menus are translated then.
            if (!init)
            {
                if (this.OverviewDiagram != null)
                {
                    this.OverviewDiagram.TranslateText();
                }

                if (this.DistributionBoardDiagram != null)
                {
                    this.DistributionBoardDiagram.TranslateText();
                }
            }

            // These two labels are translated from their Tag, so their Tag has to hold the text
            // key.
            lblActiveDistributorLabel.Text = FebText.TranslateText((String)lblActiveDistributorLabel.Tag);
            lblAmbientTemperaturLabel.Text = FebText.TranslateText((String)lblAmbientTemperaturLabel.Tag);
        }
        #endregion

        #region Constructors

        public FebPlantView(FebDokFrm parent) : base()
        {
            InitializeComponent();

            // Tagging comes before translating, so each Tag still holds the untranslated text.
            TagMenuStripItem(FebPlantMenu.Items);
            TagMenuStripItem(FebPlantToolStrip.Items);
            TagMenuStripItem(this.BtsTapOffMenu.Items);
            TagMenuStripItem(this.CircuitCheckReportMenu.Items);
            TagMenuStripItem(this.LoadTypeChangeMenu.Items);
            TagMenuStripItem(this.ProtectiveDeviceErrorCircuitsMenu.Items);
            this.TranslateText(true);
            this.MdiParent = parent;
            // Both panes stay hidden until Load decides which one to show.
            FebPlantViewContainer.Visible = false;
            SelectPowerSupply.Visible = false;

            // The calculation object is created here, after InitializeComponent. The FebPlant
            // accessors write to it, so the plant must not be set before this line runs.
            FebCalcObject = new RenroLinClass();

            // This hooks the context menu click through a public field, so other code can raise
            // it.
            ProtectiveCeviceErrorCircuitsMenuClick += new EventHandler(ProtectiveCeviceErrorCircuitsMenu_Click);
            // The menu's items and those of its menus, as they are before they are merged into the main window's menu,
            // and the shortcut keys of all its items.
            _FebPlantMenuItems = FebPlantMenu.Items.Cast<ToolStripMenuItem>().SelectMany(menu => menu.DropDownItems.Cast<ToolStripItem>().Prepend(menu)).ToList();
            _FebPlantMenuShortcutKeys = MenuItems(FebPlantMenu.Items).Where(item => item.ShortcutKeys != Keys.None).ToDictionary(item => item, item => item.ShortcutKeys);
        }
        
        #endregion

        #region Event handlers
        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Marking the request handled stops the base form's help from opening in this window.
            hlpevent.Handled = true;
        }

        private void FebPlantView_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // This reads _FebPlant directly, so a plant must already be assigned before the form
            // loads.
            ShowHideToolBarAndMenuItems(_FebPlant.PlantMetadata.IsNetworkDefined);

            // Both diagrams are given the plant and this view before SetPlantDrawingObjects and
            // SetActiveDistributor run, since those need these links.
            OverviewDiagram.FebPlant = FebPlant;
            OverviewDiagram.PlantView = this;
            OverviewDiagram.DistributionBoardDiagram = DistributionBoardDiagram;

            OverviewDiagram.SetPlantDrawingObjects();

            DistributionBoardDiagram.FebPlant = FebPlant;
            DistributionBoardDiagram.PlantView = this;

            FillcboActiveDistributor();
            this.FebDokPlantDistributionBoardViewContainer.Panel1.BackColor = FebGui.WinForms.FebColors.DlgWindowBackgroundColour;

            SetActiveDistributor(FebPlant.StartDistributionBoard, true);

            this.SelectPowerSupply.PlantView = this;
            // Exactly one of these is shown. The power supply selector appears while no network is
            // defined, and the plant view appears once one is.
            this.SelectPowerSupply.Visible = !_FebPlant.PlantMetadata.IsNetworkDefined;
            if (this.SelectPowerSupply.Visible)
            {
                this.SelectPowerSupply.BringToFront();
            }

            this.FebPlantViewContainer.Dock = DockStyle.Fill;
            this.FebPlantViewContainer.Visible = _FebPlant.PlantMetadata.IsNetworkDefined;
            // The used-devices button is enabled only in developer mode.
            this.FebPlantToolStripPlantUsedDevices.Enabled = FebDokInstance.DeveloperMode;
        }

        public void SetWindowTitle()
        {
            this.Text = FebText.GetRCString("IDS_DOC_FRAME1");
            this.Text += ": " + FebPlant.PlantMetadata.NameAndEdition;

            // Earthing arrangement and design basis are added to the title only after a network is
            // defined, because before that the start board's data is not set up.
            if (_FebPlant.PlantMetadata.IsNetworkDefined)
            {                   
                this.Text += "; System: " + FebUtil.Entities.EarthingArrangement.ToText(FebPlant.NetworkDefinition.SystemEarthingArrangement);
                this.Text += "; " + FebUtil.Entities.DesignBasis.ToText(FebPlant.StartDistributionBoard.DesignBasis);
            }
        }

        private void FebPlantView_Activated(Object sender, EventArgs e)
        {
            this.ShowIcon = false;
            // Each time the window is activated, its tool strip is merged into the main window's
            // strip. Deactivate reverts the merge, so two plant windows never show their buttons
            // at once.
            ToolStripManager.Merge(FebPlantToolStrip, ((FebDokFrm)this.MdiParent).FebDokToolStrip);
            // Mono merges an MDI child's menu strip into the main window's menu only when the strip is one of the
            // form's own controls; Windows merges it where it is.
            if (Type.GetType("Mono.Runtime") != null) Controls.Add(FebPlantMenu);
            // Windows merges the active view's menu only; under Mono the items of the views active before stay in the
            // window list, which Mono orders anew: they go back to their views.
            if (Type.GetType("Mono.Runtime") != null) foreach (FebPlantView view in MdiParent.MdiChildren.OfType<FebPlantView>().Where(v => v != this)) view.TakeBackMenuItems();
            if (Type.GetType("Mono.Runtime") != null) AnswerShortcutKeys(true);
            UpdatePlantMenues();
        }

        private void TakeBackMenuItems()
        {
            foreach (ToolStripMenuItem menu in MdiParent.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Where(m => OwnMenu(m) != null))
                foreach (ToolStripItem item in menu.DropDownItems.Cast<ToolStripItem>().Where(_FebPlantMenuItems.Contains).ToList())
                {
                    menu.DropDownItems.Remove(item);
                    OwnMenu(menu).DropDownItems.Add(item);
                }
            AnswerShortcutKeys(false);
        }

        private static IEnumerable<ToolStripMenuItem> MenuItems(ToolStripItemCollection items) =>
            items.OfType<ToolStripMenuItem>().SelectMany(item => MenuItems(item.DropDownItems).Prepend(item));

        /// <summary>
        /// Mono keeps every menu item with shortcut keys in the tool-strip manager's list, wherever the item is, and the
        /// first one in the list that has the keys acts: only the active view's items have theirs under Mono.
        /// </summary>
        private void AnswerShortcutKeys(bool active)
        {
            foreach (KeyValuePair<ToolStripMenuItem, Keys> item in _FebPlantMenuShortcutKeys) item.Key.ShortcutKeys = active ? item.Value : Keys.None;
        }

        /// <summary>The menu of this view that is merged into the main window's menu.</summary>
        private ToolStripMenuItem OwnMenu(ToolStripMenuItem menu) =>
            _FebPlantMenuItems.OfType<ToolStripMenuItem>().FirstOrDefault(own => own.MergeAction == MergeAction.MatchOnly && own.Text == menu.Text);

        private void FebPlantView_Deactivate(Object sender, EventArgs e)
        {
            ToolStripManager.RevertMerge(((FebDokFrm)this.MdiParent).FebDokToolStrip);
        }

        private void FebPlantView_FormClosed(Object sender, FormClosedEventArgs e)
        {
            // Mono's revert of the merge misses the items that it has moved within the main window's menu (it orders
            // the window list anew), and the separator it puts before the window list stays: under Mono the view's
            // items and those unnamed separators are taken out of the main window's menu here. Nor does it revert the
            // merges of the menus within, which bring back the main window's items that the view's menu removed.
            if (Type.GetType("Mono.Runtime") == null) return;
            if (MdiParent.MdiChildren.All(view => view == this))
                foreach (ToolStripMenuItem menu in MdiParent.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Where(m => OwnMenu(m) != null).ToList())
                    ToolStripManager.RevertMerge(menu.DropDown, OwnMenu(menu).DropDown);
            foreach (ToolStripItemCollection items in MdiParent.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Select(menu => menu.DropDownItems).Append(MdiParent.MainMenuStrip.Items).ToList())
                foreach (ToolStripItem item in items.Cast<ToolStripItem>().Where(i => _FebPlantMenuItems.Contains(i) || i is ToolStripSeparator && i.Name == "").ToList())
                    items.Remove(item);
            AnswerShortcutKeys(false);
            // Nor does Mono raise Activated for the view it activates when a maximized view closes.
            if (WindowState == FormWindowState.Maximized) MdiParent.MdiChildren.OfType<FebPlantView>().FirstOrDefault(view => view != this)?.FebPlantView_Activated(this, EventArgs.Empty);
        }

        private void FebPlantMenuWindowsZoomInOverviewDiagram_Click(object sender, EventArgs e)
        {
            // Zoom moves in steps of 0.25 between 0.25 and 3. A quarter is exact in binary, so the
            // comparisons hit the limits exactly. For example, 2.75 plus 0.25 gives 3, which
            // disables zoom in.
            if (OverviewDiagram.ScalingFactor < 3)
            {
                OverviewDiagram.ScalingFactor += 0.25F;
                OverviewDiagram.Redraw();
                // After redrawing at the new scale, the view scrolls back so the active
                // distributor stays in sight.
                OverviewDiagram.ScrollToDistributor(this.ActiveDistributor);
                FebPlantMenuWindowsZoomInOverviewDiagram.Enabled = OverviewDiagram.ScalingFactor < 3;
                FebPlantToolStripZoomInOverviewDiagram.Enabled = OverviewDiagram.ScalingFactor < 3;
                FebPlantMenuWindowsZoomOutOverviewDiagram.Enabled = true;
                FebPlantToolStripZoomOutOverviewDiagram.Enabled = true;
            }
        }

        private void FebPlantMenuWindowsZoomOutOverviewDiagram_Click(object sender, EventArgs e)
        {
            // For example, 0.5 minus 0.25 gives 0.25, which disables zoom out. Zoom in is always
            // enabled again.
            if (OverviewDiagram.ScalingFactor > 0.25)
            {
                OverviewDiagram.ScalingFactor -= 0.25F;
                OverviewDiagram.Redraw();
                OverviewDiagram.ScrollToDistributor(this.ActiveDistributor);
                FebPlantMenuWindowsZoomOutOverviewDiagram.Enabled = OverviewDiagram.ScalingFactor > 0.25;
                FebPlantToolStripZoomOutOverviewDiagram.Enabled = OverviewDiagram.ScalingFactor > 0.25;
                FebPlantMenuWindowsZoomInOverviewDiagram.Enabled = true;
                FebPlantToolStripZoomInOverviewDiagram.Enabled = true;
            }
        }

        private void FebPlantMenuWindowsZoomInDistributionBoardDiagram_Click(object sender, EventArgs e)
        {
            // The board diagram uses the same 0.25 to 3 range but is not scrolled afterwards.
            if (DistributionBoardDiagram.ScalingFactor < 3)
            {
                DistributionBoardDiagram.ScalingFactor += 0.25F;
                DistributionBoardDiagram.Redraw();
                FebPlantMenuWindowsZoomInDistributionBoardDiagram.Enabled = DistributionBoardDiagram.ScalingFactor < 3;
                FebPlantToolStripZoomInDistributionBoardDiagram.Enabled = DistributionBoardDiagram.ScalingFactor < 3;
                FebPlantMenuWindowsZoomOutDistributionBoardDiagram.Enabled = true;
                FebPlantToolStripZoomOutDistributionBoardDiagram.Enabled = true;
            }
        }

        private void FebPlantMenuWindowsZoomOutDistributionBoardDiagram_Click(object sender, EventArgs e)
        {
            if (DistributionBoardDiagram.ScalingFactor > 0.25)
            {
                DistributionBoardDiagram.ScalingFactor -= 0.25F;
                DistributionBoardDiagram.Redraw();
                FebPlantMenuWindowsZoomOutDistributionBoardDiagram.Enabled = DistributionBoardDiagram.ScalingFactor > 0.25;
                FebPlantToolStripZoomOutDistributionBoardDiagram.Enabled = DistributionBoardDiagram.ScalingFactor > 0.25;
                FebPlantMenuWindowsZoomInDistributionBoardDiagram.Enabled = true;
                FebPlantToolStripZoomInDistributionBoardDiagram.Enabled = true;
            }
        }

        #region Menu and tool white commands

        private void FebPlantMenuPlantSavePlant_Click(object sender, EventArgs e)
        {
            // Saving here is triggered by the user, not by the modification threshold.
            SavePlant(false, true);
        }

        private void FebPlantMenuPlantCopyPlant_Click(object sender, EventArgs e)
        {
            FebDokPlant febplantCopy = null;
            IFebdokInstallation iplant = null;
            // The save prompt is shown only for plants opened for editing. A view-only plant is
            // copied as it is stored.
            if (!this.FebPlant.ViewPlantOnly)
            {
                // The prompt also appears after an autosave, because the count may be 0 while the
                // stored plant still differs from the plant as it was opened.
                if (PlantModified || _PlantTemporarySaved)
                {
                    DialogResult result = FebGui.WinForms.FebMessageBox.ShowTxtId("IDS_FEB_SAVE1", _FebPlant.PlantMetadata.NameAndEdition, MessageBoxButtons.YesNoCancel);
                    // Cancel aborts the copy. No keeps the unsaved edits out of the copy.
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }

                    if (result == DialogResult.Yes)
                    {
                        this.SavePlant(false, true);
                    }
                }
            }

            // The copy is read back from storage by record id, so it reflects the last saved
            // state, not the plant in memory.
            febplantCopy = MelmeVik.FebDokFile.OpenPlant(_FebPlantRecordId, false);
            // The registry entry is looked up only by the plant's Guid.
            iplant = FebUtil.Operations.FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, _FebPlant.PlantMetadata.Guid);
            // The copy dialog opens only when the entry exists and nobody has it checked out.
            // Otherwise the command does nothing.
            if (iplant != null && String.IsNullOrWhiteSpace(iplant.CheckedOutBy))
            {

                TalmeRa.CopyInstFrm frmCopyInst = new TalmeRa.CopyInstFrm()
                {
                    febplant = febplantCopy,
                    IDbPLant = iplant,
                    ViewFebPlantOnly = this.FebPlant.ViewPlantOnly
                };
                frmCopyInst.ShowDialog(this);
                // The dialog is disposed here because ShowDialog does not dispose the form when it
                // closes.
                frmCopyInst.Dispose();
            }
        }

        #endregion Menu and tool white commands

        #endregion
    }
}
