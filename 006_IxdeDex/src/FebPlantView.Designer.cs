using System;
using System.Drawing;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using FebGui.WinForms;
namespace IxdeDex
{
    public partial class FebPlantView : FebDokBaseForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the plant view; menu and toolstrip items carry MergeAction/MergeIndex so they
        /// merge into the MDI parent's menus.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FebPlantView));
            this.FebPlantViewContainer = new System.Windows.Forms.SplitContainer();
            this.FebPlantMenu = new System.Windows.Forms.MenuStrip();
            this.FebDokMenuWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.FebPlantMenuWindowsZoomInOverviewDiagram = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuWindowsZoomOutOverviewDiagram = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuWindowsZoomInDistributionBoardDiagram = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuWindowsZoomOutDistributionBoardDiagram = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.FebDokMenuSetupUserSwitch = new System.Windows.Forms.ToolStripMenuItem();
            this.FebDokMenuSetupLicenseMerging = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuPlant = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuPlantIfcExport = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuPlantPlantRegisterUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuPlantUserAccess = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuPlantOrderGenerate = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuPlantUsedDevices = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuPlantPlantDefinition = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuPlantCheckOutPlant = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuPlantExportPlant = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuPlantClosePlant = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuPlantCopyPlant = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuPlantSavePlant = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetwork = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkPlantPowerSupply = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkNewCircuit = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkNewCircuitDistributionBoard = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkNewCircuitGroupNode = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkNewCircuitBranchNode = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkNewCircuitJunctionBox = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkNewCircuitMotor = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkNewCircuitVariableLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkNewCircuitFixedLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkNewCircuitControlCircuit = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkNewCircuitSpareCircuit = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkNewCircuitDistributedLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkNewCircuitRingCircuit = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkNewCircuitBusbarTrunking = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkNewCircuitGenerator = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkCircuitCut = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkCircuitCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkCircuitPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkCircuitsSort = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkCircuitsLiveConductorArrangementUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkCircuitDiscrimination = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkReferenceDesignationsUsed = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkDistributionBoardData = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuNetworkCircuitDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuReportsPrintDocuments = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.FebPlantMenuReportsCheckReportPlant = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuReportsCheckReportDistributionBoard = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuReportsCheckReportCircuit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.FebPlantMenuReportsDocPlant = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuReportsBS7671CertificatesPlant = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuReportsIsafPlant = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.FebPlantMenuReportsIsafPlantSend = new System.Windows.Forms.ToolStripMenuItem();
            this.FebPlantMenuReportsIsafPlantImport = new System.Windows.Forms.ToolStripMenuItem();
            this.OverviewDiagram = new FebDokOverviewDiagram();
            this.FebDokPlantDistributionBoardViewContainer = new System.Windows.Forms.SplitContainer();
            this.lblAmbientTemperaturUnit = new System.Windows.Forms.Label();
            this.lblAmbientTemperatur = new System.Windows.Forms.Label();
            this.lblAmbientTemperaturLabel = new System.Windows.Forms.Label();
            this.lblEarthingArrangement = new System.Windows.Forms.Label();
            this.lblLiveConductorArrangement = new System.Windows.Forms.Label();
            this.lblRatedVoltageUnit = new System.Windows.Forms.Label();
            this.lblRatedVoltage = new System.Windows.Forms.Label();
            this.lblNoOfLineConductorsUnit = new System.Windows.Forms.Label();
            this.lblNoOfLineConductors = new System.Windows.Forms.Label();
            this.lblActiveDistributorLabel = new System.Windows.Forms.Label();
            this.cboActiveDistributor = new System.Windows.Forms.ComboBox();
            this.DistributionBoardDiagram = new FebDokDistributionBoardDiagram();
            this.FebPlantToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.FebPlantToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.FebPlantToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.FebPlantToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.FebPlantToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.FebPlantToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.FebPlantToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.FebPlantToolStrip = new System.Windows.Forms.ToolStrip();
            this.FebPlantToolStripCircuitDiscrimination = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripCircuitLiveConductorArrangementSort = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripCircuitSort = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripZoomOutDistributionBoardDiagram = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripZoomInDistributionBoardDiagram = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripNavigateToDistributor = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripZoomOutOverviewDiagram = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripZoomInOverviewDiagram = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripCircuitMoveDown = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripCircuitMoveUp = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripCircuitPaste = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripCircuitCopy = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripCircuitCut = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripNewSpareCircuit = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripNewRingCircuit = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripNewControlCircuit = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripNewDistributedLoadCircuit = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripNewFixedLoadCircuit = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripNewVariableLoadCircuit = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripNewMotorCircuit = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripNewGeneratorCircuit = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripNewJunctionBoxCircuit = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripNewBranchNodeCircuit = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripNewBusbarTrunkingCircuit = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripNewGroupNodeCircuit = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripNewDistributionBoardCircuit = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripPlantUsedDevices = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripPowerSupplyFrm = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripDefinitionFrm = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripPrint = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripSavePlant = new System.Windows.Forms.ToolStripButton();
            this.FebPlantToolStripClosePlant = new System.Windows.Forms.ToolStripButton();
            this.BtsTapOffMenu = new System.Windows.Forms.ContextMenuStrip(components);
            this.BtsTapOffMenuHeading = new System.Windows.Forms.ToolStripMenuItem();
            this.BtsTapOffMenuDistributionBoard = new System.Windows.Forms.ToolStripMenuItem();
            this.BtsTapOffMenuBts = new System.Windows.Forms.ToolStripMenuItem();
            this.BtsTapOffMenuGroupNode = new System.Windows.Forms.ToolStripMenuItem();
            this.BtsTapOffMenuBranchNode = new System.Windows.Forms.ToolStripMenuItem();
            this.BtsTapOffMenuJunctionBox = new System.Windows.Forms.ToolStripMenuItem();
            this.BtsTapOffMenuMotor = new System.Windows.Forms.ToolStripMenuItem();
            this.BtsTapOffMenuFixedLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.BtsTapOffMenuVariableLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.BtsTapOffMenuSocketOutlet = new System.Windows.Forms.ToolStripMenuItem();
            this.BtsTapOffMenuDistributedLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadTypeChangeMenu = new System.Windows.Forms.ContextMenuStrip(components);
            this.LoadTypeChangeMenuHeading = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadTypeChangeMenuMotorLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadTypeChangeMenuFixedLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadTypeChangeMenuVariableLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadTypeChangeMenuSpareCircuit = new System.Windows.Forms.ToolStripMenuItem();
            this.ProtectiveDeviceErrorCircuitsMenu = new System.Windows.Forms.ContextMenuStrip(components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.CircuitCheckReportMenu = new System.Windows.Forms.ContextMenuStrip(components);
            this.CircuitCheckReportMenuCheckReportCircuit = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectPowerSupply = new IxdeDex.SelectPowerSupplyFrm();
            ((System.ComponentModel.ISupportInitialize)(this.FebPlantViewContainer)).BeginInit();
            this.FebPlantViewContainer.Panel1.SuspendLayout();
            this.FebPlantViewContainer.Panel2.SuspendLayout();
            this.FebPlantViewContainer.SuspendLayout();
            this.FebPlantMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FebDokPlantDistributionBoardViewContainer)).BeginInit();
            this.FebDokPlantDistributionBoardViewContainer.Panel1.SuspendLayout();
            this.FebDokPlantDistributionBoardViewContainer.Panel2.SuspendLayout();
            this.FebDokPlantDistributionBoardViewContainer.SuspendLayout();
            this.FebPlantToolStrip.SuspendLayout();
            this.BtsTapOffMenu.SuspendLayout();
            this.LoadTypeChangeMenu.SuspendLayout();
            this.ProtectiveDeviceErrorCircuitsMenu.SuspendLayout();
            this.CircuitCheckReportMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // FebPlantViewContainer
            // 
            this.FebPlantViewContainer.Location = new System.Drawing.Point(1, 1);
            this.FebPlantViewContainer.Name = "FebPlantViewContainer";
            // 
            // FebPlantViewContainer.Panel1
            // 
            this.FebPlantViewContainer.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.FebPlantViewContainer.Panel1.Controls.Add(this.FebPlantMenu);
            this.FebPlantViewContainer.Panel1.Controls.Add(this.OverviewDiagram);
            this.FebPlantViewContainer.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.FebPlantViewContainer_Panel1_Paint);
            // 
            // FebPlantViewContainer.Panel2
            // 
            this.FebPlantViewContainer.Panel2.AutoScroll = true;
            this.FebPlantViewContainer.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.FebPlantViewContainer.Panel2.Controls.Add(this.FebDokPlantDistributionBoardViewContainer);
            this.FebPlantViewContainer.Size = new System.Drawing.Size(1091, 537);
            this.FebPlantViewContainer.SplitterDistance = 643;
            this.FebPlantViewContainer.TabIndex = 0;
            // 
            // FebPlantMenu
            // 
            this.FebPlantMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.FebPlantMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebDokMenuWindows,
            this.FebDokMenuSetup,
            this.FebPlantMenuPlant,
            this.FebPlantMenuNetwork,
            this.FebPlantMenuReports});
            this.FebPlantMenu.Location = new System.Drawing.Point(0, 0);
            this.FebPlantMenu.MdiWindowListItem = this.FebDokMenuWindows;
            this.FebPlantMenu.Name = "FebPlantMenu";
            this.FebPlantMenu.Size = new System.Drawing.Size(643, 24);
            this.FebPlantMenu.TabIndex = 1;
            this.FebPlantMenu.Text = "MenuStrip";
            this.FebPlantMenu.Visible = false;
            // 
            // FebDokMenuWindows
            // 
            this.FebDokMenuWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.FebPlantMenuWindowsZoomInOverviewDiagram,
            this.FebPlantMenuWindowsZoomOutOverviewDiagram,
            this.FebPlantMenuWindowsZoomInDistributionBoardDiagram,
            this.FebPlantMenuWindowsZoomOutDistributionBoardDiagram});
            this.FebDokMenuWindows.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.FebDokMenuWindows.MergeIndex = 3;
            this.FebDokMenuWindows.Name = "FebDokMenuWindows";
            this.FebDokMenuWindows.Size = new System.Drawing.Size(68, 20);
            this.FebDokMenuWindows.Text = "Windows";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(300, 6);
            // 
            // FebPlantMenuWindowsZoomInOverviewDiagram
            // 
            this.FebPlantMenuWindowsZoomInOverviewDiagram.Name = "FebPlantMenuWindowsZoomInOverviewDiagram";
            this.FebPlantMenuWindowsZoomInOverviewDiagram.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.I)));
            this.FebPlantMenuWindowsZoomInOverviewDiagram.Size = new System.Drawing.Size(303, 22);
            this.FebPlantMenuWindowsZoomInOverviewDiagram.Text = "Zoom in overview diagram";
            this.FebPlantMenuWindowsZoomInOverviewDiagram.Click += new System.EventHandler(this.FebPlantMenuWindowsZoomInOverviewDiagram_Click);
            // 
            // FebPlantMenuWindowsZoomOutOverviewDiagram
            // 
            this.FebPlantMenuWindowsZoomOutOverviewDiagram.Name = "FebPlantMenuWindowsZoomOutOverviewDiagram";
            this.FebPlantMenuWindowsZoomOutOverviewDiagram.Size = new System.Drawing.Size(303, 22);
            this.FebPlantMenuWindowsZoomOutOverviewDiagram.Text = "Zoom out overview diagram";
            this.FebPlantMenuWindowsZoomOutOverviewDiagram.Click += new System.EventHandler(this.FebPlantMenuWindowsZoomOutOverviewDiagram_Click);
            // 
            // FebPlantMenuWindowsZoomInDistributionBoardDiagram
            // 
            this.FebPlantMenuWindowsZoomInDistributionBoardDiagram.Name = "FebPlantMenuWindowsZoomInDistributionBoardDiagram";
            this.FebPlantMenuWindowsZoomInDistributionBoardDiagram.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.FebPlantMenuWindowsZoomInDistributionBoardDiagram.Size = new System.Drawing.Size(303, 22);
            this.FebPlantMenuWindowsZoomInDistributionBoardDiagram.Text = "Zoom in distribution board diagram";
            this.FebPlantMenuWindowsZoomInDistributionBoardDiagram.Click += new System.EventHandler(this.FebPlantMenuWindowsZoomInDistributionBoardDiagram_Click);
            // 
            // FebPlantMenuWindowsZoomOutDistributionBoardDiagram
            // 
            this.FebPlantMenuWindowsZoomOutDistributionBoardDiagram.Name = "FebPlantMenuWindowsZoomOutDistributionBoardDiagram";
            this.FebPlantMenuWindowsZoomOutDistributionBoardDiagram.Size = new System.Drawing.Size(303, 22);
            this.FebPlantMenuWindowsZoomOutDistributionBoardDiagram.Text = "Zoom out distribution board diagram";
            this.FebPlantMenuWindowsZoomOutDistributionBoardDiagram.Click += new System.EventHandler(this.FebPlantMenuWindowsZoomOutDistributionBoardDiagram_Click);
            // 
            // FebDokMenuSetup
            // 
            this.FebDokMenuSetup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator21,
            this.FebDokMenuSetupUserSwitch,
            this.FebDokMenuSetupLicenseMerging});
            this.FebDokMenuSetup.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.FebDokMenuSetup.MergeIndex = 2;
            this.FebDokMenuSetup.Name = "FebDokMenuSetup";
            this.FebDokMenuSetup.Size = new System.Drawing.Size(49, 20);
            this.FebDokMenuSetup.Text = "Setup";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(149, 6);
            // 
            // FebDokMenuSetupUserSwitch
            // 
            this.FebDokMenuSetupUserSwitch.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.FebDokMenuSetupUserSwitch.MergeIndex = 7;
            this.FebDokMenuSetupUserSwitch.Name = "FebDokMenuSetupUserSwitch";
            this.FebDokMenuSetupUserSwitch.Size = new System.Drawing.Size(152, 22);
            this.FebDokMenuSetupUserSwitch.Text = "Switch user";
            // 
            // FebDokMenuSetupLicenseMerging
            // 
            this.FebDokMenuSetupLicenseMerging.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.FebDokMenuSetupLicenseMerging.MergeIndex = 8;
            this.FebDokMenuSetupLicenseMerging.Name = "FebDokMenuSetupLicenseMerging";
            this.FebDokMenuSetupLicenseMerging.Size = new System.Drawing.Size(152, 22);
            this.FebDokMenuSetupLicenseMerging.Text = "Merge licenses";
            // 
            // FebPlantMenuPlant
            // 
            this.FebPlantMenuPlant.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebPlantMenuPlantIfcExport,
            this.FebPlantMenuPlantPlantRegisterUpdate,
            this.FebPlantMenuPlantUserAccess,
            this.FebPlantMenuPlantOrderGenerate,
            this.FebPlantMenuPlantUsedDevices,
            this.FebPlantMenuPlantPlantDefinition,
            this.FebPlantMenuPlantCheckOutPlant,
            this.FebPlantMenuPlantExportPlant,
            this.FebPlantMenuPlantClosePlant,
            this.FebPlantMenuPlantCopyPlant,
            this.FebPlantMenuPlantSavePlant});
            this.FebPlantMenuPlant.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.FebPlantMenuPlant.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.FebPlantMenuPlant.MergeIndex = 0;
            this.FebPlantMenuPlant.Name = "FebPlantMenuPlant";
            this.FebPlantMenuPlant.Size = new System.Drawing.Size(77, 20);
            this.FebPlantMenuPlant.Text = "Installation";
            // 
            // FebPlantMenuPlantIfcExport
            // 
            this.FebPlantMenuPlantIfcExport.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantMenuPlantIfcExport.MergeIndex = 5;
            this.FebPlantMenuPlantIfcExport.Name = "FebPlantMenuPlantIfcExport";
            this.FebPlantMenuPlantIfcExport.Size = new System.Drawing.Size(317, 22);
            this.FebPlantMenuPlantIfcExport.Text = "Export IFC";
            this.FebPlantMenuPlantIfcExport.Click += new System.EventHandler(this.FebPlantMenuPlantIfcExport_Click);
            // 
            // FebPlantMenuPlantPlantRegisterUpdate
            // 
            this.FebPlantMenuPlantPlantRegisterUpdate.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantMenuPlantPlantRegisterUpdate.MergeIndex = 4;
            this.FebPlantMenuPlantPlantRegisterUpdate.Name = "FebPlantMenuPlantPlantRegisterUpdate";
            this.FebPlantMenuPlantPlantRegisterUpdate.Size = new System.Drawing.Size(317, 22);
            this.FebPlantMenuPlantPlantRegisterUpdate.Text = "Update register information within installation";
            this.FebPlantMenuPlantPlantRegisterUpdate.Click += new System.EventHandler(this.FebPlantMenuPlantPlantRegisterUpdate_Click);
            // 
            // FebPlantMenuPlantUserAccess
            // 
            this.FebPlantMenuPlantUserAccess.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantMenuPlantUserAccess.MergeIndex = 4;
            this.FebPlantMenuPlantUserAccess.Name = "FebPlantMenuPlantUserAccess";
            this.FebPlantMenuPlantUserAccess.Size = new System.Drawing.Size(317, 22);
            this.FebPlantMenuPlantUserAccess.Text = "User access";
            this.FebPlantMenuPlantUserAccess.Click += new System.EventHandler(this.FebPlantMenuPlantUserAccess_Click);
            // 
            // FebPlantMenuPlantOrderGenerate
            // 
            this.FebPlantMenuPlantOrderGenerate.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantMenuPlantOrderGenerate.MergeIndex = 4;
            this.FebPlantMenuPlantOrderGenerate.Name = "FebPlantMenuPlantOrderGenerate";
            this.FebPlantMenuPlantOrderGenerate.Size = new System.Drawing.Size(317, 22);
            this.FebPlantMenuPlantOrderGenerate.Text = "Generate order";
            this.FebPlantMenuPlantOrderGenerate.Click += new System.EventHandler(this.FebPlantMenuPlantOrderGenerate_Click);
            // 
            // FebPlantMenuPlantUsedDevices
            // 
            this.FebPlantMenuPlantUsedDevices.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantMenuPlantUsedDevices.MergeIndex = 4;
            this.FebPlantMenuPlantUsedDevices.Name = "FebPlantMenuPlantUsedDevices";
            this.FebPlantMenuPlantUsedDevices.Size = new System.Drawing.Size(317, 22);
            this.FebPlantMenuPlantUsedDevices.Text = "Used Cables, BTSs and Protective Devices";
            this.FebPlantMenuPlantUsedDevices.Click += new System.EventHandler(this.FebPlantMenuPlantUsedDevices_Click);
            // 
            // FebPlantMenuPlantPlantDefinition
            // 
            this.FebPlantMenuPlantPlantDefinition.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantMenuPlantPlantDefinition.MergeIndex = 4;
            this.FebPlantMenuPlantPlantDefinition.Name = "FebPlantMenuPlantPlantDefinition";
            this.FebPlantMenuPlantPlantDefinition.Size = new System.Drawing.Size(317, 22);
            this.FebPlantMenuPlantPlantDefinition.Text = "Definition of installation";
            this.FebPlantMenuPlantPlantDefinition.Click += new System.EventHandler(this.FebPlantMenuPlantPlantDefinition_Click);
            // 
            // FebPlantMenuPlantCheckOutPlant
            // 
            this.FebPlantMenuPlantCheckOutPlant.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantMenuPlantCheckOutPlant.MergeIndex = 3;
            this.FebPlantMenuPlantCheckOutPlant.Name = "FebPlantMenuPlantCheckOutPlant";
            this.FebPlantMenuPlantCheckOutPlant.Size = new System.Drawing.Size(317, 22);
            this.FebPlantMenuPlantCheckOutPlant.Text = "Check out the installation";
            this.FebPlantMenuPlantCheckOutPlant.Click += new System.EventHandler(this.FebPlantMenuPlantCheckOutPlant_Click);
            // 
            // FebPlantMenuPlantExportPlant
            // 
            this.FebPlantMenuPlantExportPlant.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantMenuPlantExportPlant.MergeIndex = 3;
            this.FebPlantMenuPlantExportPlant.Name = "FebPlantMenuPlantExportPlant";
            this.FebPlantMenuPlantExportPlant.Size = new System.Drawing.Size(317, 22);
            this.FebPlantMenuPlantExportPlant.Text = "Export to file";
            this.FebPlantMenuPlantExportPlant.Click += new System.EventHandler(this.FebPlantMenuPlantExportPlant_Click);
            // 
            // FebPlantMenuPlantClosePlant
            // 
            this.FebPlantMenuPlantClosePlant.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantMenuPlantClosePlant.MergeIndex = 3;
            this.FebPlantMenuPlantClosePlant.Name = "FebPlantMenuPlantClosePlant";
            this.FebPlantMenuPlantClosePlant.Size = new System.Drawing.Size(317, 22);
            this.FebPlantMenuPlantClosePlant.Text = "Close installation";
            this.FebPlantMenuPlantClosePlant.Click += new System.EventHandler(this.FebPlantMenuPlantClosePlant_Click);
            // 
            // FebPlantMenuPlantCopyPlant
            // 
            this.FebPlantMenuPlantCopyPlant.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantMenuPlantCopyPlant.MergeIndex = 3;
            this.FebPlantMenuPlantCopyPlant.Name = "FebPlantMenuPlantCopyPlant";
            this.FebPlantMenuPlantCopyPlant.Size = new System.Drawing.Size(317, 22);
            this.FebPlantMenuPlantCopyPlant.Text = "Copy installation";
            this.FebPlantMenuPlantCopyPlant.Click += new System.EventHandler(this.FebPlantMenuPlantCopyPlant_Click);
            // 
            // FebPlantMenuPlantSavePlant
            // 
            this.FebPlantMenuPlantSavePlant.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebPlantMenuPlantSavePlant.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantMenuPlantSavePlant.MergeIndex = 3;
            this.FebPlantMenuPlantSavePlant.Name = "FebPlantMenuPlantSavePlant";
            this.FebPlantMenuPlantSavePlant.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.FebPlantMenuPlantSavePlant.Size = new System.Drawing.Size(317, 22);
            this.FebPlantMenuPlantSavePlant.Text = "Save installation";
            this.FebPlantMenuPlantSavePlant.Click += new System.EventHandler(this.FebPlantMenuPlantSavePlant_Click);
            // 
            // FebPlantMenuNetwork
            // 
            this.FebPlantMenuNetwork.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebPlantMenuNetworkPlantPowerSupply,
            this.FebPlantMenuNetworkNewCircuit,
            this.FebPlantMenuNetworkCircuitCut,
            this.FebPlantMenuNetworkCircuitCopy,
            this.FebPlantMenuNetworkCircuitPaste,
            this.FebPlantMenuNetworkCircuitsSort,
            this.FebPlantMenuNetworkCircuitsLiveConductorArrangementUpdate,
            this.FebPlantMenuNetworkCircuitDiscrimination,
            this.FebPlantMenuNetworkReferenceDesignationsUsed,
            this.FebPlantMenuNetworkDistributionBoardData,
            this.FebPlantMenuNetworkCircuitDelete});
            this.FebPlantMenuNetwork.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantMenuNetwork.MergeIndex = 1;
            this.FebPlantMenuNetwork.Name = "FebPlantMenuNetwork";
            this.FebPlantMenuNetwork.Size = new System.Drawing.Size(64, 20);
            this.FebPlantMenuNetwork.Text = "Network";
            // 
            // FebPlantMenuNetworkPlantPowerSupply
            // 
            this.FebPlantMenuNetworkPlantPowerSupply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FebPlantMenuNetworkPlantPowerSupply.Name = "FebPlantMenuNetworkPlantPowerSupply";
            this.FebPlantMenuNetworkPlantPowerSupply.Size = new System.Drawing.Size(297, 22);
            this.FebPlantMenuNetworkPlantPowerSupply.Text = "Installation power supply";
            this.FebPlantMenuNetworkPlantPowerSupply.Click += new System.EventHandler(this.FebPlantMenuNetworkPlantPowerSupply_Click);
            // 
            // FebPlantMenuNetworkNewCircuit
            // 
            this.FebPlantMenuNetworkNewCircuit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebPlantMenuNetworkNewCircuitDistributionBoard,
            this.FebPlantMenuNetworkNewCircuitGroupNode,
            this.FebPlantMenuNetworkNewCircuitBranchNode,
            this.FebPlantMenuNetworkNewCircuitJunctionBox,
            this.FebPlantMenuNetworkNewCircuitMotor,
            this.FebPlantMenuNetworkNewCircuitVariableLoad,
            this.FebPlantMenuNetworkNewCircuitFixedLoad,
            this.FebPlantMenuNetworkNewCircuitControlCircuit,
            this.FebPlantMenuNetworkNewCircuitSpareCircuit,
            this.FebPlantMenuNetworkNewCircuitDistributedLoad,
            this.FebPlantMenuNetworkNewCircuitRingCircuit,
            this.FebPlantMenuNetworkNewCircuitBusbarTrunking,
            this.FebPlantMenuNetworkNewCircuitGenerator});
            this.FebPlantMenuNetworkNewCircuit.Name = "FebPlantMenuNetworkNewCircuit";

            this.FebPlantMenuNetworkNewCircuit.Size = new System.Drawing.Size(297, 22);
            this.FebPlantMenuNetworkNewCircuit.Text = "New Circuit";
            // 
            // FebPlantMenuNetworkNewCircuitDistributionBoard
            // 
            this.FebPlantMenuNetworkNewCircuitDistributionBoard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantMenuNetworkNewCircuitDistributionBoard.Name = "FebPlantMenuNetworkNewCircuitDistributionBoard";
            this.FebPlantMenuNetworkNewCircuitDistributionBoard.ShortcutKeyDisplayString = "";
            this.FebPlantMenuNetworkNewCircuitDistributionBoard.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.FebPlantMenuNetworkNewCircuitDistributionBoard.Size = new System.Drawing.Size(253, 22);
            this.FebPlantMenuNetworkNewCircuitDistributionBoard.Text = "Distributionboard";
            this.FebPlantMenuNetworkNewCircuitDistributionBoard.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitDistributionBoard_Click);
            // 
            // FebPlantMenuNetworkNewCircuitGroupNode
            // 
            this.FebPlantMenuNetworkNewCircuitGroupNode.Name = "FebPlantMenuNetworkNewCircuitGroupNode";
            this.FebPlantMenuNetworkNewCircuitGroupNode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Q)));
            this.FebPlantMenuNetworkNewCircuitGroupNode.Size = new System.Drawing.Size(253, 22);
            this.FebPlantMenuNetworkNewCircuitGroupNode.Text = "Grouping";
            this.FebPlantMenuNetworkNewCircuitGroupNode.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitGroupNode_Click);
            // 
            // FebPlantMenuNetworkNewCircuitBranchNode
            // 
            this.FebPlantMenuNetworkNewCircuitBranchNode.Name = "FebPlantMenuNetworkNewCircuitBranchNode";
            this.FebPlantMenuNetworkNewCircuitBranchNode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.FebPlantMenuNetworkNewCircuitBranchNode.Size = new System.Drawing.Size(253, 22);
            this.FebPlantMenuNetworkNewCircuitBranchNode.Text = "Branching node";
            this.FebPlantMenuNetworkNewCircuitBranchNode.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitBranchNode_Click);
            // 
            // FebPlantMenuNetworkNewCircuitJunctionBox
            // 
            this.FebPlantMenuNetworkNewCircuitJunctionBox.Name = "FebPlantMenuNetworkNewCircuitJunctionBox";
            this.FebPlantMenuNetworkNewCircuitJunctionBox.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.K)));
            this.FebPlantMenuNetworkNewCircuitJunctionBox.Size = new System.Drawing.Size(253, 22);
            this.FebPlantMenuNetworkNewCircuitJunctionBox.Text = "Connection node";
            this.FebPlantMenuNetworkNewCircuitJunctionBox.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitJunctionBox_Click);
            // 
            // FebPlantMenuNetworkNewCircuitMotor
            // 
            this.FebPlantMenuNetworkNewCircuitMotor.Name = "FebPlantMenuNetworkNewCircuitMotor";
            this.FebPlantMenuNetworkNewCircuitMotor.ShortcutKeyDisplayString = "Alt+M";
            this.FebPlantMenuNetworkNewCircuitMotor.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.M)));
            this.FebPlantMenuNetworkNewCircuitMotor.Size = new System.Drawing.Size(253, 22);
            this.FebPlantMenuNetworkNewCircuitMotor.Text = "Motor";
            this.FebPlantMenuNetworkNewCircuitMotor.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitMotor_Click);
            // 
            // FebPlantMenuNetworkNewCircuitVariableLoad
            // 
            this.FebPlantMenuNetworkNewCircuitVariableLoad.Name = "FebPlantMenuNetworkNewCircuitVariableLoad";
            this.FebPlantMenuNetworkNewCircuitVariableLoad.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V)));
            this.FebPlantMenuNetworkNewCircuitVariableLoad.Size = new System.Drawing.Size(253, 22);
            this.FebPlantMenuNetworkNewCircuitVariableLoad.Text = "Variable load";
            this.FebPlantMenuNetworkNewCircuitVariableLoad.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitVariableLoad_Click);
            // 
            // FebPlantMenuNetworkNewCircuitFixedLoad
            // 
            this.FebPlantMenuNetworkNewCircuitFixedLoad.Name = "FebPlantMenuNetworkNewCircuitFixedLoad";
            this.FebPlantMenuNetworkNewCircuitFixedLoad.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Z)));
            this.FebPlantMenuNetworkNewCircuitFixedLoad.Size = new System.Drawing.Size(253, 22);
            this.FebPlantMenuNetworkNewCircuitFixedLoad.Text = "Fixed load";
            this.FebPlantMenuNetworkNewCircuitFixedLoad.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitFixedLoad_Click);
            // 
            // FebPlantMenuNetworkNewCircuitControlCircuit
            // 
            this.FebPlantMenuNetworkNewCircuitControlCircuit.Name = "FebPlantMenuNetworkNewCircuitControlCircuit";
            this.FebPlantMenuNetworkNewCircuitControlCircuit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.FebPlantMenuNetworkNewCircuitControlCircuit.Size = new System.Drawing.Size(253, 22);
            this.FebPlantMenuNetworkNewCircuitControlCircuit.Text = "Control circuit";
            this.FebPlantMenuNetworkNewCircuitControlCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitControlCircuit_Click);
            // 
            // FebPlantMenuNetworkNewCircuitSpareCircuit
            // 
            this.FebPlantMenuNetworkNewCircuitSpareCircuit.Name = "FebPlantMenuNetworkNewCircuitSpareCircuit";
            this.FebPlantMenuNetworkNewCircuitSpareCircuit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
            this.FebPlantMenuNetworkNewCircuitSpareCircuit.Size = new System.Drawing.Size(253, 22);
            this.FebPlantMenuNetworkNewCircuitSpareCircuit.Text = "Spare circuit";
            this.FebPlantMenuNetworkNewCircuitSpareCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitSpareCircuit_Click);
            // 
            // FebPlantMenuNetworkNewCircuitDistributedLoad
            // 
            this.FebPlantMenuNetworkNewCircuitDistributedLoad.Name = "FebPlantMenuNetworkNewCircuitDistributedLoad";
            this.FebPlantMenuNetworkNewCircuitDistributedLoad.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L)));
            this.FebPlantMenuNetworkNewCircuitDistributedLoad.Size = new System.Drawing.Size(253, 22);
            this.FebPlantMenuNetworkNewCircuitDistributedLoad.Text = "Distributed load (lightning)";
            this.FebPlantMenuNetworkNewCircuitDistributedLoad.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitDistributedLoad_Click);
            // 
            // FebPlantMenuNetworkNewCircuitRingCircuit
            // 
            this.FebPlantMenuNetworkNewCircuitRingCircuit.Name = "FebPlantMenuNetworkNewCircuitRingCircuit";
            this.FebPlantMenuNetworkNewCircuitRingCircuit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O)));
            this.FebPlantMenuNetworkNewCircuitRingCircuit.Size = new System.Drawing.Size(253, 22);
            this.FebPlantMenuNetworkNewCircuitRingCircuit.Text = "Ring circuit";
            this.FebPlantMenuNetworkNewCircuitRingCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitRingCircuit_Click);
            // 
            // FebPlantMenuNetworkNewCircuitBusbarTrunking
            // 
            this.FebPlantMenuNetworkNewCircuitBusbarTrunking.Name = "FebPlantMenuNetworkNewCircuitBusbarTrunking";
            this.FebPlantMenuNetworkNewCircuitBusbarTrunking.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B)));
            this.FebPlantMenuNetworkNewCircuitBusbarTrunking.Size = new System.Drawing.Size(253, 22);
            this.FebPlantMenuNetworkNewCircuitBusbarTrunking.Text = "Busbar trunking";
            this.FebPlantMenuNetworkNewCircuitBusbarTrunking.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitBusbarTrunking_Click);
            // 
            // FebPlantMenuNetworkNewCircuitGenerator
            // 
            this.FebPlantMenuNetworkNewCircuitGenerator.Name = "FebPlantMenuNetworkNewCircuitGenerator";
            this.FebPlantMenuNetworkNewCircuitGenerator.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.G)));
            this.FebPlantMenuNetworkNewCircuitGenerator.Size = new System.Drawing.Size(253, 22);
            this.FebPlantMenuNetworkNewCircuitGenerator.Text = "Generator";
            this.FebPlantMenuNetworkNewCircuitGenerator.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitGenerator_Click);
            // 
            // FebPlantMenuNetworkCircuitCut
            // 
            this.FebPlantMenuNetworkCircuitCut.Name = "FebPlantMenuNetworkCircuitCut";
            this.FebPlantMenuNetworkCircuitCut.ShortcutKeyDisplayString = "Ctrl+X, Del";
            this.FebPlantMenuNetworkCircuitCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.FebPlantMenuNetworkCircuitCut.Size = new System.Drawing.Size(297, 22);
            this.FebPlantMenuNetworkCircuitCut.Text = "Cut circuit";
            this.FebPlantMenuNetworkCircuitCut.Click += new System.EventHandler(this.FebPlantMenuNetworkCircuitCut_Click);
            // 
            // FebPlantMenuNetworkCircuitCopy
            // 
            this.FebPlantMenuNetworkCircuitCopy.Name = "FebPlantMenuNetworkCircuitCopy";
            this.FebPlantMenuNetworkCircuitCopy.ShortcutKeyDisplayString = "";
            this.FebPlantMenuNetworkCircuitCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.FebPlantMenuNetworkCircuitCopy.Size = new System.Drawing.Size(297, 22);
            this.FebPlantMenuNetworkCircuitCopy.Text = "Copy circuit";
            this.FebPlantMenuNetworkCircuitCopy.Click += new System.EventHandler(this.FebPlantMenuNetworkCircuitCopy_Click);
            // 
            // FebPlantMenuNetworkCircuitPaste
            // 
            this.FebPlantMenuNetworkCircuitPaste.Name = "FebPlantMenuNetworkCircuitPaste";
            this.FebPlantMenuNetworkCircuitPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.FebPlantMenuNetworkCircuitPaste.Size = new System.Drawing.Size(297, 22);
            this.FebPlantMenuNetworkCircuitPaste.Text = "Paste circuit";
            this.FebPlantMenuNetworkCircuitPaste.Click += new System.EventHandler(this.FebPlantMenuNetworkCircuitPaste_Click);
            // 
            // FebPlantMenuNetworkCircuitsSort
            // 
            this.FebPlantMenuNetworkCircuitsSort.Name = "FebPlantMenuNetworkCircuitsSort";
            this.FebPlantMenuNetworkCircuitsSort.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.N)));
            this.FebPlantMenuNetworkCircuitsSort.Size = new System.Drawing.Size(297, 22);
            this.FebPlantMenuNetworkCircuitsSort.Text = "Sort circuits";
            this.FebPlantMenuNetworkCircuitsSort.Click += new System.EventHandler(this.FebPlantMenuNetworkCircuitsSort_Click);
            // 
            // FebPlantMenuNetworkCircuitsLiveConductorArrangementUpdate
            // 
            this.FebPlantMenuNetworkCircuitsLiveConductorArrangementUpdate.Name = "FebPlantMenuNetworkCircuitsLiveConductorArrangementUpdate";
            this.FebPlantMenuNetworkCircuitsLiveConductorArrangementUpdate.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.FebPlantMenuNetworkCircuitsLiveConductorArrangementUpdate.Size = new System.Drawing.Size(297, 22);
            this.FebPlantMenuNetworkCircuitsLiveConductorArrangementUpdate.Text = "Update liveconductor arrangement";
            this.FebPlantMenuNetworkCircuitsLiveConductorArrangementUpdate.Click += new System.EventHandler(this.FebPlantMenuNetworkCircuitsLiveConductorArrangementUpdate_Click);
            // 
            // FebPlantMenuNetworkCircuitDiscrimination
            // 
            this.FebPlantMenuNetworkCircuitDiscrimination.Name = "FebPlantMenuNetworkCircuitDiscrimination";
            this.FebPlantMenuNetworkCircuitDiscrimination.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.FebPlantMenuNetworkCircuitDiscrimination.Size = new System.Drawing.Size(297, 22);
            this.FebPlantMenuNetworkCircuitDiscrimination.Text = "Selectivity for circuit";
            this.FebPlantMenuNetworkCircuitDiscrimination.Click += new System.EventHandler(this.FebPlantMenuNetworkCircuitDiscrimination_Click);
            // 
            // FebPlantMenuNetworkReferenceDesignationsUsed
            // 
            this.FebPlantMenuNetworkReferenceDesignationsUsed.Name = "FebPlantMenuNetworkReferenceDesignationsUsed";
            this.FebPlantMenuNetworkReferenceDesignationsUsed.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.FebPlantMenuNetworkReferenceDesignationsUsed.Size = new System.Drawing.Size(297, 22);
            this.FebPlantMenuNetworkReferenceDesignationsUsed.Text = "Used reference designation";
            this.FebPlantMenuNetworkReferenceDesignationsUsed.Click += new System.EventHandler(this.FebPlantMenuNetworkReferenceDesignationsUsed_Click);
            // 
            // FebPlantMenuNetworkDistributionBoardData
            // 
            this.FebPlantMenuNetworkDistributionBoardData.Name = "FebPlantMenuNetworkDistributionBoardData";
            this.FebPlantMenuNetworkDistributionBoardData.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.J)));
            this.FebPlantMenuNetworkDistributionBoardData.Size = new System.Drawing.Size(297, 22);
            this.FebPlantMenuNetworkDistributionBoardData.Text = "Data for distributionboard";
            this.FebPlantMenuNetworkDistributionBoardData.Click += new System.EventHandler(this.FebPlantMenuNetworkDistributionBoardData_Click);
            // 
            // FebPlantMenuNetworkCircuitDelete
            // 
            this.FebPlantMenuNetworkCircuitDelete.Name = "FebPlantMenuNetworkCircuitDelete";
            this.FebPlantMenuNetworkCircuitDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.FebPlantMenuNetworkCircuitDelete.Size = new System.Drawing.Size(297, 22);
            this.FebPlantMenuNetworkCircuitDelete.Text = "Circuit Delete";
            this.FebPlantMenuNetworkCircuitDelete.Visible = false;
            this.FebPlantMenuNetworkCircuitDelete.Click += new System.EventHandler(this.FebPlantMenuNetworkCircuitCut_Click);
            // 
            // FebPlantMenuReports
            // 
            this.FebPlantMenuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebPlantMenuReportsPrintDocuments,
            this.toolStripSeparator5,
            this.FebPlantMenuReportsCheckReportPlant,
            this.FebPlantMenuReportsCheckReportDistributionBoard,
            this.FebPlantMenuReportsCheckReportCircuit,
            this.toolStripSeparator18,
            this.FebPlantMenuReportsDocPlant,
            this.FebPlantMenuReportsBS7671CertificatesPlant,
            this.FebPlantMenuReportsIsafPlant,
            this.toolStripSeparator19,
            this.FebPlantMenuReportsIsafPlantSend,
            this.FebPlantMenuReportsIsafPlantImport});
            this.FebPlantMenuReports.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantMenuReports.MergeIndex = 1;
            this.FebPlantMenuReports.Name = "FebPlantMenuReports";
            this.FebPlantMenuReports.Size = new System.Drawing.Size(125, 20);
            this.FebPlantMenuReports.Text = "Documents/Reports";
            // 
            // FebPlantMenuReportsPrintDocuments
            // 
            this.FebPlantMenuReportsPrintDocuments.Name = "FebPlantMenuReportsPrintDocuments";
            this.FebPlantMenuReportsPrintDocuments.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.FebPlantMenuReportsPrintDocuments.Size = new System.Drawing.Size(330, 22);
            this.FebPlantMenuReportsPrintDocuments.Text = "Print documents";
            this.FebPlantMenuReportsPrintDocuments.Click += new System.EventHandler(this.FebPlantMenuReportsPrintDocuments_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(327, 6);
            // 
            // FebPlantMenuReportsCheckReportPlant
            // 
            this.FebPlantMenuReportsCheckReportPlant.Name = "FebPlantMenuReportsCheckReportPlant";
            this.FebPlantMenuReportsCheckReportPlant.Size = new System.Drawing.Size(330, 22);
            this.FebPlantMenuReportsCheckReportPlant.Text = "Checklist/-report installation";
            this.FebPlantMenuReportsCheckReportPlant.Click += new System.EventHandler(this.FebPlantMenuReportsCheckReportPlant_Click);
            // 
            // FebPlantMenuReportsCheckReportDistributionBoard
            // 
            this.FebPlantMenuReportsCheckReportDistributionBoard.Name = "FebPlantMenuReportsCheckReportDistributionBoard";
            this.FebPlantMenuReportsCheckReportDistributionBoard.Size = new System.Drawing.Size(330, 22);
            this.FebPlantMenuReportsCheckReportDistributionBoard.Text = "Checklist/-report distribution board";
            this.FebPlantMenuReportsCheckReportDistributionBoard.Click += new System.EventHandler(this.FebPlantMenuReportsCheckReportDistributionBoard_Click);
            // 
            // FebPlantMenuReportsCheckReportCircuit
            // 
            this.FebPlantMenuReportsCheckReportCircuit.Name = "FebPlantMenuReportsCheckReportCircuit";
            this.FebPlantMenuReportsCheckReportCircuit.Size = new System.Drawing.Size(330, 22);
            this.FebPlantMenuReportsCheckReportCircuit.Text = "Checklist/-report circuit";
            this.FebPlantMenuReportsCheckReportCircuit.Click += new System.EventHandler(this.FebPlantMenuReportsCheckReportCircuit_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(327, 6);
            // 
            // FebPlantMenuReportsDocPlant
            // 
            this.FebPlantMenuReportsDocPlant.Name = "FebPlantMenuReportsDocPlant";
            this.FebPlantMenuReportsDocPlant.Size = new System.Drawing.Size(330, 22);
            this.FebPlantMenuReportsDocPlant.Text = "Declaration of conformance (Statement of work)";
            this.FebPlantMenuReportsDocPlant.Click += new System.EventHandler(this.FebPlantMenuReportsDocPlant_Click);
            // 
            // FebPlantMenuReportsBS7671CertificatesPlant
            // 
            this.FebPlantMenuReportsBS7671CertificatesPlant.Name = "FebPlantMenuReportsBS7671CertificatesPlant";
            this.FebPlantMenuReportsBS7671CertificatesPlant.Size = new System.Drawing.Size(330, 22);
            this.FebPlantMenuReportsBS7671CertificatesPlant.Text = "BS7671 Certificates for the installation";
            this.FebPlantMenuReportsBS7671CertificatesPlant.Click += new System.EventHandler(this.FebPlantMenuReportsBS7671CertificatesPlant_Click);
            // 
            // FebPlantMenuReportsIsafPlant
            // 
            this.FebPlantMenuReportsIsafPlant.Name = "FebPlantMenuReportsIsafPlant";
            this.FebPlantMenuReportsIsafPlant.Size = new System.Drawing.Size(330, 22);
            this.FebPlantMenuReportsIsafPlant.Text = "Installation supply application form";
            this.FebPlantMenuReportsIsafPlant.Click += new System.EventHandler(this.FebPlantMenuReportsIsafPlant_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(327, 6);
            // 
            // FebPlantMenuReportsIsafPlantSend
            // 
            this.FebPlantMenuReportsIsafPlantSend.Name = "FebPlantMenuReportsIsafPlantSend";
            this.FebPlantMenuReportsIsafPlantSend.Size = new System.Drawing.Size(330, 22);
            this.FebPlantMenuReportsIsafPlantSend.Text = "Send Installation Supply Application Form";
            this.FebPlantMenuReportsIsafPlantSend.Click += new System.EventHandler(this.FebPlantMenuReportsIsafPlantSend_Click);
            // 
            // FebPlantMenuReportsIsafPlantImport
            // 
            this.FebPlantMenuReportsIsafPlantImport.Name = "FebPlantMenuReportsIsafPlantImport";
            this.FebPlantMenuReportsIsafPlantImport.Size = new System.Drawing.Size(330, 22);
            this.FebPlantMenuReportsIsafPlantImport.Text = "Read Installation Supply Application Form";
            this.FebPlantMenuReportsIsafPlantImport.Click += new System.EventHandler(this.FebPlantMenuReportsIsafPlantImport_Click);
            // 
            // OverviewDiagram
            // 
            this.OverviewDiagram.AllowDrop = true;
            this.OverviewDiagram.AutoScroll = true;
            this.OverviewDiagram.DistributionBoardDiagram = null;
            this.OverviewDiagram.FebPlant = null;
            this.OverviewDiagram.Location = new System.Drawing.Point(3, 0);
            this.OverviewDiagram.Name = "OverviewDiagram";
            this.OverviewDiagram.PlantView = null;
            this.OverviewDiagram.ScalingFactor = 1F;
            this.OverviewDiagram.Size = new System.Drawing.Size(638, 484);
            this.OverviewDiagram.TabIndex = 2;
            // 
            // FebDokPlantDistributionBoardViewContainer
            // 
            this.FebDokPlantDistributionBoardViewContainer.BackColor = System.Drawing.SystemColors.Control;
            this.FebDokPlantDistributionBoardViewContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FebDokPlantDistributionBoardViewContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.FebDokPlantDistributionBoardViewContainer.IsSplitterFixed = true;
            this.FebDokPlantDistributionBoardViewContainer.Location = new System.Drawing.Point(0, 0);
            this.FebDokPlantDistributionBoardViewContainer.Name = "FebDokPlantDistributionBoardViewContainer";
            this.FebDokPlantDistributionBoardViewContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // FebDokPlantDistributionBoardViewContainer.Panel1
            // 
            this.FebDokPlantDistributionBoardViewContainer.Panel1.BackColor = System.Drawing.SystemColors.Info;
            this.FebDokPlantDistributionBoardViewContainer.Panel1.Controls.Add(this.lblAmbientTemperaturUnit);
            this.FebDokPlantDistributionBoardViewContainer.Panel1.Controls.Add(this.lblAmbientTemperatur);
            this.FebDokPlantDistributionBoardViewContainer.Panel1.Controls.Add(this.lblAmbientTemperaturLabel);
            this.FebDokPlantDistributionBoardViewContainer.Panel1.Controls.Add(this.lblEarthingArrangement);
            this.FebDokPlantDistributionBoardViewContainer.Panel1.Controls.Add(this.lblLiveConductorArrangement);
            this.FebDokPlantDistributionBoardViewContainer.Panel1.Controls.Add(this.lblRatedVoltageUnit);
            this.FebDokPlantDistributionBoardViewContainer.Panel1.Controls.Add(this.lblRatedVoltage);
            this.FebDokPlantDistributionBoardViewContainer.Panel1.Controls.Add(this.lblNoOfLineConductorsUnit);
            this.FebDokPlantDistributionBoardViewContainer.Panel1.Controls.Add(this.lblNoOfLineConductors);
            this.FebDokPlantDistributionBoardViewContainer.Panel1.Controls.Add(this.lblActiveDistributorLabel);
            this.FebDokPlantDistributionBoardViewContainer.Panel1.Controls.Add(this.cboActiveDistributor);
            // 
            // FebDokPlantDistributionBoardViewContainer.Panel2
            // 
            this.FebDokPlantDistributionBoardViewContainer.Panel2.Controls.Add(this.DistributionBoardDiagram);
            this.FebDokPlantDistributionBoardViewContainer.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.FebDokPlantDistributionBoardViewContainer_Panel2_Paint);
            this.FebDokPlantDistributionBoardViewContainer.Size = new System.Drawing.Size(444, 537);
            this.FebDokPlantDistributionBoardViewContainer.SplitterDistance = 95;
            this.FebDokPlantDistributionBoardViewContainer.TabIndex = 0;
            // 
            // lblAmbientTemperaturUnit
            // 
            this.lblAmbientTemperaturUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmbientTemperaturUnit.Location = new System.Drawing.Point(180, 65);
            this.lblAmbientTemperaturUnit.Name = "lblAmbientTemperaturUnit";
            this.lblAmbientTemperaturUnit.Size = new System.Drawing.Size(23, 18);
            this.lblAmbientTemperaturUnit.TabIndex = 10;
            this.lblAmbientTemperaturUnit.Text = "°C";
            // 
            // lblAmbientTemperatur
            // 
            this.lblAmbientTemperatur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmbientTemperatur.Location = new System.Drawing.Point(162, 65);
            this.lblAmbientTemperatur.Name = "lblAmbientTemperatur";
            this.lblAmbientTemperatur.Size = new System.Drawing.Size(23, 18);
            this.lblAmbientTemperatur.TabIndex = 9;
            this.lblAmbientTemperatur.Text = "400";
            // 
            // lblAmbientTemperaturLabel
            // 
            this.lblAmbientTemperaturLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmbientTemperaturLabel.Location = new System.Drawing.Point(13, 65);
            this.lblAmbientTemperaturLabel.Name = "lblAmbientTemperaturLabel";
            this.lblAmbientTemperaturLabel.Size = new System.Drawing.Size(145, 18);
            this.lblAmbientTemperaturLabel.TabIndex = 8;
            this.lblAmbientTemperaturLabel.Tag = "Ambient temperature";
            this.lblAmbientTemperaturLabel.Text = "Ambient temperature";
            // 
            // lblEarthingArrangement
            // 
            this.lblEarthingArrangement.AutoSize = true;
            this.lblEarthingArrangement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEarthingArrangement.Location = new System.Drawing.Point(304, 38);
            this.lblEarthingArrangement.Name = "lblEarthingArrangement";
            this.lblEarthingArrangement.Size = new System.Drawing.Size(71, 13);
            this.lblEarthingArrangement.TabIndex = 7;
            this.lblEarthingArrangement.Text = "400";
            // 
            // lblLiveConductorArrangement
            // 
            this.lblLiveConductorArrangement.AutoSize = true;
            this.lblLiveConductorArrangement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiveConductorArrangement.Location = new System.Drawing.Point(162, 38);
            this.lblLiveConductorArrangement.Name = "lblLiveConductorArrangement";
            this.lblLiveConductorArrangement.Size = new System.Drawing.Size(71, 13);
            this.lblLiveConductorArrangement.TabIndex = 6;
            this.lblLiveConductorArrangement.Text = "400";
            // 
            // lblRatedVoltageUnit
            // 
            this.lblRatedVoltageUnit.AutoSize = true;
            this.lblRatedVoltageUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRatedVoltageUnit.Location = new System.Drawing.Point(94, 38);
            this.lblRatedVoltageUnit.Name = "lblRatedVoltageUnit";
            this.lblRatedVoltageUnit.Size = new System.Drawing.Size(15, 13);
            this.lblRatedVoltageUnit.TabIndex = 5;
            this.lblRatedVoltageUnit.Text = "V";
            // 
            // lblRatedVoltage
            // 
            this.lblRatedVoltage.AutoSize = true;
            this.lblRatedVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRatedVoltage.Location = new System.Drawing.Point(50, 38);
            this.lblRatedVoltage.Name = "lblRatedVoltage";
            this.lblRatedVoltage.Size = new System.Drawing.Size(48, 13);
            this.lblRatedVoltage.TabIndex = 4;
            this.lblRatedVoltage.Text = "40000";
            // 
            // lblNoOfLineConductorsUnit
            // 
            this.lblNoOfLineConductorsUnit.AutoSize = true;
            this.lblNoOfLineConductorsUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoOfLineConductorsUnit.Location = new System.Drawing.Point(32, 38);
            this.lblNoOfLineConductorsUnit.Name = "lblNoOfLineConductorsUnit";
            this.lblNoOfLineConductorsUnit.Size = new System.Drawing.Size(13, 13);
            this.lblNoOfLineConductorsUnit.TabIndex = 3;
            this.lblNoOfLineConductorsUnit.Text = "x";
            // 
            // lblNoOfLineConductors
            // 
            this.lblNoOfLineConductors.AutoSize = true;
            this.lblNoOfLineConductors.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoOfLineConductors.Location = new System.Drawing.Point(13, 38);
            this.lblNoOfLineConductors.Name = "lblNoOfLineConductors";
            this.lblNoOfLineConductors.Size = new System.Drawing.Size(14, 13);
            this.lblNoOfLineConductors.TabIndex = 2;
            this.lblNoOfLineConductors.Text = "3";
            // 
            // lblActiveDistributorLabel
            // 
            this.lblActiveDistributorLabel.AutoSize = true;
            this.lblActiveDistributorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActiveDistributorLabel.Location = new System.Drawing.Point(13, 12);
            this.lblActiveDistributorLabel.Name = "lblActiveDistributorLabel";
            this.lblActiveDistributorLabel.Size = new System.Drawing.Size(145, 13);
            this.lblActiveDistributorLabel.TabIndex = 1;
            this.lblActiveDistributorLabel.Tag = "Active distribution board";
            this.lblActiveDistributorLabel.Text = "Active distribution board";
            // 
            // cboActiveDistributor
            // 
            this.cboActiveDistributor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActiveDistributor.FormattingEnabled = true;
            this.cboActiveDistributor.Location = new System.Drawing.Point(165, 9);
            this.cboActiveDistributor.Name = "cboActiveDistributor";
            this.cboActiveDistributor.Size = new System.Drawing.Size(210, 21);
            // Not sorted: FillcboActiveDistributor binds it to the plant's distributors, and a bound
            // combo box cannot be sorted (the selection would go to the wrong item).
            this.cboActiveDistributor.TabIndex = 0;
            this.cboActiveDistributor.SelectionChangeCommitted += new System.EventHandler(this.cboActiveDistributor_SelectionChangeCommitted);
            // 
            // DistributionBoardDiagram
            // 
            this.DistributionBoardDiagram.ActiveDistributor = null;
            this.DistributionBoardDiagram.AllowDrop = true;
            this.DistributionBoardDiagram.AutoScroll = true;
            this.DistributionBoardDiagram.FebPlant = null;
            this.DistributionBoardDiagram.Location = new System.Drawing.Point(3, 26);
            this.DistributionBoardDiagram.Name = "DistributionBoardDiagram";
            this.DistributionBoardDiagram.PlantView = null;
            this.DistributionBoardDiagram.ScalingFactor = 1F;
            this.DistributionBoardDiagram.Size = new System.Drawing.Size(294, 280);
            this.DistributionBoardDiagram.TabIndex = 2;
            // 
            // FebPlantToolStripSeparator1
            // 
            this.FebPlantToolStripSeparator1.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripSeparator1.MergeIndex = 6;
            this.FebPlantToolStripSeparator1.Name = "FebPlantToolStripSeparator1";
            this.FebPlantToolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // FebPlantToolStripSeparator3
            // 
            this.FebPlantToolStripSeparator3.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripSeparator3.MergeIndex = 6;
            this.FebPlantToolStripSeparator3.Name = "FebPlantToolStripSeparator3";
            this.FebPlantToolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // FebPlantToolStripSeparator4
            // 
            this.FebPlantToolStripSeparator4.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripSeparator4.MergeIndex = 6;
            this.FebPlantToolStripSeparator4.Name = "FebPlantToolStripSeparator4";
            this.FebPlantToolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.toolStripSeparator31.MergeIndex = 6;
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(6, 31);
            // 
            // FebPlantToolStripSeparator7
            // 
            this.FebPlantToolStripSeparator7.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripSeparator7.MergeIndex = 6;
            this.FebPlantToolStripSeparator7.Name = "FebPlantToolStripSeparator7";
            this.FebPlantToolStripSeparator7.Size = new System.Drawing.Size(6, 31);
            // 
            // FebPlantToolStripSeparator6
            // 
            this.FebPlantToolStripSeparator6.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripSeparator6.MergeIndex = 6;
            this.FebPlantToolStripSeparator6.Name = "FebPlantToolStripSeparator6";
            this.FebPlantToolStripSeparator6.Size = new System.Drawing.Size(6, 31);
            // 
            // FebPlantToolStripSeparator2
            // 
            this.FebPlantToolStripSeparator2.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripSeparator2.MergeIndex = 6;
            this.FebPlantToolStripSeparator2.Name = "FebPlantToolStripSeparator2";
            this.FebPlantToolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // FebPlantToolStripSeparator5
            // 
            this.FebPlantToolStripSeparator5.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripSeparator5.MergeIndex = 6;
            this.FebPlantToolStripSeparator5.Name = "FebPlantToolStripSeparator5";
            this.FebPlantToolStripSeparator5.Size = new System.Drawing.Size(6, 31);
            // 
            // FebPlantToolStrip
            // 
            this.FebPlantToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.FebPlantToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FebPlantToolStripCircuitDiscrimination,
            this.toolStripSeparator31,
            this.FebPlantToolStripCircuitLiveConductorArrangementSort,
            this.FebPlantToolStripCircuitSort,
            this.FebPlantToolStripSeparator7,
            this.FebPlantToolStripZoomOutDistributionBoardDiagram,
            this.FebPlantToolStripZoomInDistributionBoardDiagram,
            this.FebPlantToolStripNavigateToDistributor,
            this.FebPlantToolStripZoomOutOverviewDiagram,
            this.FebPlantToolStripZoomInOverviewDiagram,
            this.FebPlantToolStripSeparator6,
            this.FebPlantToolStripCircuitMoveDown,
            this.FebPlantToolStripCircuitMoveUp,
            this.FebPlantToolStripCircuitPaste,
            this.FebPlantToolStripCircuitCopy,
            this.FebPlantToolStripCircuitCut,
            this.FebPlantToolStripSeparator5,
            this.FebPlantToolStripNewSpareCircuit,
            this.FebPlantToolStripNewRingCircuit,
            this.FebPlantToolStripNewControlCircuit,
            this.FebPlantToolStripNewDistributedLoadCircuit,
            this.FebPlantToolStripNewFixedLoadCircuit,
            this.FebPlantToolStripNewVariableLoadCircuit,
            this.FebPlantToolStripNewMotorCircuit,
            this.FebPlantToolStripSeparator4,
            this.FebPlantToolStripNewGeneratorCircuit,
            this.FebPlantToolStripSeparator3,
            this.FebPlantToolStripNewJunctionBoxCircuit,
            this.FebPlantToolStripNewBranchNodeCircuit,
            this.FebPlantToolStripNewBusbarTrunkingCircuit,
            this.FebPlantToolStripNewGroupNodeCircuit,
            this.FebPlantToolStripNewDistributionBoardCircuit,
            this.FebPlantToolStripSeparator2,
            this.FebPlantToolStripPlantUsedDevices,
            this.FebPlantToolStripPowerSupplyFrm,
            this.FebPlantToolStripDefinitionFrm,
            this.FebPlantToolStripSeparator1,
            this.FebPlantToolStripPrint,
            this.FebPlantToolStripSavePlant,
            this.FebPlantToolStripClosePlant});
            this.FebPlantToolStrip.Location = new System.Drawing.Point(0, 0);
            this.FebPlantToolStrip.Name = "FebPlantToolStrip";
            this.FebPlantToolStrip.Size = new System.Drawing.Size(1097, 31);
            this.FebPlantToolStrip.TabIndex = 7;
            this.FebPlantToolStrip.Text = "ToolStrip";
            this.FebPlantToolStrip.Visible = false;
            // 
            // FebPlantToolStripCircuitDiscrimination
            // 
            this.FebPlantToolStripCircuitDiscrimination.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripCircuitDiscrimination.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripCircuitDiscrimination.Image")));
            this.FebPlantToolStripCircuitDiscrimination.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantToolStripCircuitDiscrimination.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripCircuitDiscrimination.MergeIndex = 6;
            this.FebPlantToolStripCircuitDiscrimination.Name = "FebPlantToolStripCircuitDiscrimination";
            this.FebPlantToolStripCircuitDiscrimination.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripCircuitDiscrimination.Text = "Selectivity";
            this.FebPlantToolStripCircuitDiscrimination.Click += new System.EventHandler(this.FebPlantMenuNetworkCircuitDiscrimination_Click);
            // 
            // FebPlantToolStripCircuitLiveConductorArrangementSort
            // 
            this.FebPlantToolStripCircuitLiveConductorArrangementSort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripCircuitLiveConductorArrangementSort.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripCircuitLiveConductorArrangementSort.Image")));
            this.FebPlantToolStripCircuitLiveConductorArrangementSort.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripCircuitLiveConductorArrangementSort.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripCircuitLiveConductorArrangementSort.MergeIndex = 6;
            this.FebPlantToolStripCircuitLiveConductorArrangementSort.Name = "FebPlantToolStripCircuitLiveConductorArrangementSort";
            this.FebPlantToolStripCircuitLiveConductorArrangementSort.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripCircuitLiveConductorArrangementSort.Text = "Update liveconductor arrangement";
            this.FebPlantToolStripCircuitLiveConductorArrangementSort.Click += new System.EventHandler(this.FebPlantMenuNetworkCircuitsLiveConductorArrangementUpdate_Click);
            // 
            // FebPlantToolStripCircuitSort
            // 
            this.FebPlantToolStripCircuitSort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripCircuitSort.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripCircuitSort.Image")));
            this.FebPlantToolStripCircuitSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantToolStripCircuitSort.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripCircuitSort.MergeIndex = 6;
            this.FebPlantToolStripCircuitSort.Name = "FebPlantToolStripCircuitSort";
            this.FebPlantToolStripCircuitSort.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripCircuitSort.Text = "Sort circuits";
            this.FebPlantToolStripCircuitSort.Click += new System.EventHandler(this.FebPlantMenuNetworkCircuitsSort_Click);
            // 
            // FebPlantToolStripZoomOutDistributionBoardDiagram
            // 
            this.FebPlantToolStripZoomOutDistributionBoardDiagram.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripZoomOutDistributionBoardDiagram.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripZoomOutDistributionBoardDiagram.Image")));
            this.FebPlantToolStripZoomOutDistributionBoardDiagram.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantToolStripZoomOutDistributionBoardDiagram.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripZoomOutDistributionBoardDiagram.MergeIndex = 6;
            this.FebPlantToolStripZoomOutDistributionBoardDiagram.Name = "FebPlantToolStripZoomOutDistributionBoardDiagram";
            this.FebPlantToolStripZoomOutDistributionBoardDiagram.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripZoomOutDistributionBoardDiagram.Text = "Zoom out distribution diagram";
            this.FebPlantToolStripZoomOutDistributionBoardDiagram.Click += new System.EventHandler(this.FebPlantMenuWindowsZoomOutDistributionBoardDiagram_Click);
            // 
            // FebPlantToolStripZoomInDistributionBoardDiagram
            // 
            this.FebPlantToolStripZoomInDistributionBoardDiagram.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripZoomInDistributionBoardDiagram.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripZoomInDistributionBoardDiagram.Image")));
            this.FebPlantToolStripZoomInDistributionBoardDiagram.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantToolStripZoomInDistributionBoardDiagram.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripZoomInDistributionBoardDiagram.MergeIndex = 6;
            this.FebPlantToolStripZoomInDistributionBoardDiagram.Name = "FebPlantToolStripZoomInDistributionBoardDiagram";
            this.FebPlantToolStripZoomInDistributionBoardDiagram.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripZoomInDistributionBoardDiagram.Text = "Zoom in distribution circuit diagram";
            this.FebPlantToolStripZoomInDistributionBoardDiagram.Click += new System.EventHandler(this.FebPlantMenuWindowsZoomInDistributionBoardDiagram_Click);
            // 
            // FebPlantToolStripNavigateToDistributor
            // 
            this.FebPlantToolStripNavigateToDistributor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripNavigateToDistributor.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripNavigateToDistributor.Image")));
            this.FebPlantToolStripNavigateToDistributor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantToolStripNavigateToDistributor.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripNavigateToDistributor.MergeIndex = 6;
            this.FebPlantToolStripNavigateToDistributor.Name = "FebPlantToolStripNavigateToDistributor";
            this.FebPlantToolStripNavigateToDistributor.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripNavigateToDistributor.Text = "Navigate to active distributor";
            this.FebPlantToolStripNavigateToDistributor.ToolTipText = "Navigate to active distributor";
            this.FebPlantToolStripNavigateToDistributor.Click += new System.EventHandler(this.FebPlantToolStripNavigateToDistributor_Click);
            // 
            // FebPlantToolStripZoomOutOverviewDiagram
            // 
            this.FebPlantToolStripZoomOutOverviewDiagram.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripZoomOutOverviewDiagram.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripZoomOutOverviewDiagram.Image")));
            this.FebPlantToolStripZoomOutOverviewDiagram.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantToolStripZoomOutOverviewDiagram.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripZoomOutOverviewDiagram.MergeIndex = 6;
            this.FebPlantToolStripZoomOutOverviewDiagram.Name = "FebPlantToolStripZoomOutOverviewDiagram";
            this.FebPlantToolStripZoomOutOverviewDiagram.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripZoomOutOverviewDiagram.Text = "Zoom out overview diagram";
            this.FebPlantToolStripZoomOutOverviewDiagram.Click += new System.EventHandler(this.FebPlantMenuWindowsZoomOutOverviewDiagram_Click);
            // 
            // FebPlantToolStripZoomInOverviewDiagram
            // 
            this.FebPlantToolStripZoomInOverviewDiagram.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripZoomInOverviewDiagram.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripZoomInOverviewDiagram.Image")));
            this.FebPlantToolStripZoomInOverviewDiagram.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantToolStripZoomInOverviewDiagram.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripZoomInOverviewDiagram.MergeIndex = 6;
            this.FebPlantToolStripZoomInOverviewDiagram.Name = "FebPlantToolStripZoomInOverviewDiagram";
            this.FebPlantToolStripZoomInOverviewDiagram.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripZoomInOverviewDiagram.Text = "Zoom in overview diagram";
            this.FebPlantToolStripZoomInOverviewDiagram.Click += new System.EventHandler(this.FebPlantMenuWindowsZoomInOverviewDiagram_Click);
            // 
            // FebPlantToolStripCircuitMoveDown
            // 
            this.FebPlantToolStripCircuitMoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripCircuitMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripCircuitMoveDown.Image")));
            this.FebPlantToolStripCircuitMoveDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantToolStripCircuitMoveDown.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripCircuitMoveDown.MergeIndex = 6;
            this.FebPlantToolStripCircuitMoveDown.Name = "FebPlantToolStripCircuitMoveDown";
            this.FebPlantToolStripCircuitMoveDown.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripCircuitMoveDown.Text = "Move circuit downwards";
            this.FebPlantToolStripCircuitMoveDown.Click += new System.EventHandler(this.FebPlantToolStripCircuitMoveDown_Click);
            // 
            // FebPlantToolStripCircuitMoveUp
            // 
            this.FebPlantToolStripCircuitMoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripCircuitMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripCircuitMoveUp.Image")));
            this.FebPlantToolStripCircuitMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantToolStripCircuitMoveUp.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripCircuitMoveUp.MergeIndex = 6;
            this.FebPlantToolStripCircuitMoveUp.Name = "FebPlantToolStripCircuitMoveUp";
            this.FebPlantToolStripCircuitMoveUp.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripCircuitMoveUp.Text = "Move circuit upwards";
            this.FebPlantToolStripCircuitMoveUp.Click += new System.EventHandler(this.FebPlantToolStripCircuitMoveUp_Click);
            // 
            // FebPlantToolStripCircuitPaste
            // 
            this.FebPlantToolStripCircuitPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripCircuitPaste.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripCircuitPaste.Image")));
            this.FebPlantToolStripCircuitPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantToolStripCircuitPaste.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripCircuitPaste.MergeIndex = 6;
            this.FebPlantToolStripCircuitPaste.Name = "FebPlantToolStripCircuitPaste";
            this.FebPlantToolStripCircuitPaste.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripCircuitPaste.Text = "Paste circuit";
            this.FebPlantToolStripCircuitPaste.Click += new System.EventHandler(this.FebPlantMenuNetworkCircuitPaste_Click);
            // 
            // FebPlantToolStripCircuitCopy
            // 
            this.FebPlantToolStripCircuitCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripCircuitCopy.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripCircuitCopy.Image")));
            this.FebPlantToolStripCircuitCopy.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripCircuitCopy.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripCircuitCopy.MergeIndex = 6;
            this.FebPlantToolStripCircuitCopy.Name = "FebPlantToolStripCircuitCopy";
            this.FebPlantToolStripCircuitCopy.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripCircuitCopy.Text = "Copy circuit";
            this.FebPlantToolStripCircuitCopy.Click += new System.EventHandler(this.FebPlantMenuNetworkCircuitCopy_Click);
            // 
            // FebPlantToolStripCircuitCut
            // 
            this.FebPlantToolStripCircuitCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripCircuitCut.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripCircuitCut.Image")));
            this.FebPlantToolStripCircuitCut.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripCircuitCut.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripCircuitCut.MergeIndex = 6;
            this.FebPlantToolStripCircuitCut.Name = "FebPlantToolStripCircuitCut";
            this.FebPlantToolStripCircuitCut.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripCircuitCut.Text = "Cut circuit";
            this.FebPlantToolStripCircuitCut.Click += new System.EventHandler(this.FebPlantMenuNetworkCircuitCut_Click);
            // 
            // FebPlantToolStripNewSpareCircuit
            // 
            this.FebPlantToolStripNewSpareCircuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripNewSpareCircuit.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripNewSpareCircuit.Image")));
            this.FebPlantToolStripNewSpareCircuit.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripNewSpareCircuit.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripNewSpareCircuit.MergeIndex = 6;
            this.FebPlantToolStripNewSpareCircuit.Name = "FebPlantToolStripNewSpareCircuit";
            this.FebPlantToolStripNewSpareCircuit.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripNewSpareCircuit.Text = "New spare circuit";
            this.FebPlantToolStripNewSpareCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitSpareCircuit_Click);
            // 
            // FebPlantToolStripNewRingCircuit
            // 
            this.FebPlantToolStripNewRingCircuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripNewRingCircuit.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripNewRingCircuit.Image")));
            this.FebPlantToolStripNewRingCircuit.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripNewRingCircuit.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripNewRingCircuit.MergeIndex = 6;
            this.FebPlantToolStripNewRingCircuit.Name = "FebPlantToolStripNewRingCircuit";
            this.FebPlantToolStripNewRingCircuit.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripNewRingCircuit.Text = "New ring circuit";
            this.FebPlantToolStripNewRingCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitRingCircuit_Click);
            // 
            // FebPlantToolStripNewControlCircuit
            // 
            this.FebPlantToolStripNewControlCircuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripNewControlCircuit.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripNewControlCircuit.Image")));
            this.FebPlantToolStripNewControlCircuit.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripNewControlCircuit.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripNewControlCircuit.MergeIndex = 6;
            this.FebPlantToolStripNewControlCircuit.Name = "FebPlantToolStripNewControlCircuit";
            this.FebPlantToolStripNewControlCircuit.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripNewControlCircuit.Text = "New control circuit";
            this.FebPlantToolStripNewControlCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitControlCircuit_Click);
            // 
            // FebPlantToolStripNewDistributedLoadCircuit
            // 
            this.FebPlantToolStripNewDistributedLoadCircuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripNewDistributedLoadCircuit.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripNewDistributedLoadCircuit.Image")));
            this.FebPlantToolStripNewDistributedLoadCircuit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantToolStripNewDistributedLoadCircuit.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripNewDistributedLoadCircuit.MergeIndex = 6;
            this.FebPlantToolStripNewDistributedLoadCircuit.Name = "FebPlantToolStripNewDistributedLoadCircuit";
            this.FebPlantToolStripNewDistributedLoadCircuit.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripNewDistributedLoadCircuit.Text = "New distributed load (ligtning) circuit";
            this.FebPlantToolStripNewDistributedLoadCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitDistributedLoad_Click);
            // 
            // FebPlantToolStripNewFixedLoadCircuit
            // 
            this.FebPlantToolStripNewFixedLoadCircuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripNewFixedLoadCircuit.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripNewFixedLoadCircuit.Image")));
            this.FebPlantToolStripNewFixedLoadCircuit.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripNewFixedLoadCircuit.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripNewFixedLoadCircuit.MergeIndex = 6;
            this.FebPlantToolStripNewFixedLoadCircuit.Name = "FebPlantToolStripNewFixedLoadCircuit";
            this.FebPlantToolStripNewFixedLoadCircuit.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripNewFixedLoadCircuit.Text = "New fixed load";
            this.FebPlantToolStripNewFixedLoadCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitFixedLoad_Click);
            // 
            // FebPlantToolStripNewVariableLoadCircuit
            // 
            this.FebPlantToolStripNewVariableLoadCircuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripNewVariableLoadCircuit.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripNewVariableLoadCircuit.Image")));
            this.FebPlantToolStripNewVariableLoadCircuit.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripNewVariableLoadCircuit.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripNewVariableLoadCircuit.MergeIndex = 6;
            this.FebPlantToolStripNewVariableLoadCircuit.Name = "FebPlantToolStripNewVariableLoadCircuit";
            this.FebPlantToolStripNewVariableLoadCircuit.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripNewVariableLoadCircuit.Text = "New variable load";
            this.FebPlantToolStripNewVariableLoadCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitVariableLoad_Click);
            // 
            // FebPlantToolStripNewMotorCircuit
            // 
            this.FebPlantToolStripNewMotorCircuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripNewMotorCircuit.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripNewMotorCircuit.Image")));
            this.FebPlantToolStripNewMotorCircuit.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripNewMotorCircuit.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripNewMotorCircuit.MergeIndex = 6;
            this.FebPlantToolStripNewMotorCircuit.Name = "FebPlantToolStripNewMotorCircuit";
            this.FebPlantToolStripNewMotorCircuit.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripNewMotorCircuit.Text = "New motor";
            this.FebPlantToolStripNewMotorCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitMotor_Click);
            // 
            // FebPlantToolStripNewGeneratorCircuit
            // 
            this.FebPlantToolStripNewGeneratorCircuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripNewGeneratorCircuit.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripNewGeneratorCircuit.Image")));
            this.FebPlantToolStripNewGeneratorCircuit.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripNewGeneratorCircuit.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripNewGeneratorCircuit.MergeIndex = 6;
            this.FebPlantToolStripNewGeneratorCircuit.Name = "FebPlantToolStripNewGeneratorCircuit";
            this.FebPlantToolStripNewGeneratorCircuit.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripNewGeneratorCircuit.Text = "New Generator";
            this.FebPlantToolStripNewGeneratorCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitGenerator_Click);
            // 
            // FebPlantToolStripNewJunctionBoxCircuit
            // 
            this.FebPlantToolStripNewJunctionBoxCircuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripNewJunctionBoxCircuit.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripNewJunctionBoxCircuit.Image")));
            this.FebPlantToolStripNewJunctionBoxCircuit.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripNewJunctionBoxCircuit.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripNewJunctionBoxCircuit.MergeIndex = 6;
            this.FebPlantToolStripNewJunctionBoxCircuit.Name = "FebPlantToolStripNewJunctionBoxCircuit";
            this.FebPlantToolStripNewJunctionBoxCircuit.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripNewJunctionBoxCircuit.Text = "New connection node";
            this.FebPlantToolStripNewJunctionBoxCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitJunctionBox_Click);
            // 
            // FebPlantToolStripNewBranchNodeCircuit
            // 
            this.FebPlantToolStripNewBranchNodeCircuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripNewBranchNodeCircuit.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripNewBranchNodeCircuit.Image")));
            this.FebPlantToolStripNewBranchNodeCircuit.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripNewBranchNodeCircuit.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripNewBranchNodeCircuit.MergeIndex = 6;
            this.FebPlantToolStripNewBranchNodeCircuit.Name = "FebPlantToolStripNewBranchNodeCircuit";
            this.FebPlantToolStripNewBranchNodeCircuit.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripNewBranchNodeCircuit.Text = "New branching node";
            this.FebPlantToolStripNewBranchNodeCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitBranchNode_Click);
            // 
            // FebPlantToolStripNewBusbarTrunkingCircuit
            // 
            this.FebPlantToolStripNewBusbarTrunkingCircuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripNewBusbarTrunkingCircuit.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripNewBusbarTrunkingCircuit.Image")));
            this.FebPlantToolStripNewBusbarTrunkingCircuit.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripNewBusbarTrunkingCircuit.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripNewBusbarTrunkingCircuit.MergeIndex = 6;
            this.FebPlantToolStripNewBusbarTrunkingCircuit.Name = "FebPlantToolStripNewBusbarTrunkingCircuit";
            this.FebPlantToolStripNewBusbarTrunkingCircuit.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripNewBusbarTrunkingCircuit.Text = "New busbar trunking";
            this.FebPlantToolStripNewBusbarTrunkingCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitBusbarTrunking_Click);
            // 
            // FebPlantToolStripNewGroupNodeCircuit
            // 
            this.FebPlantToolStripNewGroupNodeCircuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripNewGroupNodeCircuit.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripNewGroupNodeCircuit.Image")));
            this.FebPlantToolStripNewGroupNodeCircuit.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripNewGroupNodeCircuit.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripNewGroupNodeCircuit.MergeIndex = 6;
            this.FebPlantToolStripNewGroupNodeCircuit.Name = "FebPlantToolStripNewGroupNodeCircuit";
            this.FebPlantToolStripNewGroupNodeCircuit.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripNewGroupNodeCircuit.Text = "New Grouping";
            this.FebPlantToolStripNewGroupNodeCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitGroupNode_Click);
            // 
            // FebPlantToolStripNewDistributionBoardCircuit
            // 
            this.FebPlantToolStripNewDistributionBoardCircuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripNewDistributionBoardCircuit.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripNewDistributionBoardCircuit.Image")));
            this.FebPlantToolStripNewDistributionBoardCircuit.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripNewDistributionBoardCircuit.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripNewDistributionBoardCircuit.MergeIndex = 6;
            this.FebPlantToolStripNewDistributionBoardCircuit.Name = "FebPlantToolStripNewDistributionBoardCircuit";
            this.FebPlantToolStripNewDistributionBoardCircuit.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripNewDistributionBoardCircuit.Text = "New Distributionboard";
            this.FebPlantToolStripNewDistributionBoardCircuit.Click += new System.EventHandler(this.FebPlantMenuNetworkNewCircuitDistributionBoard_Click);
            // 
            // FebPlantToolStripPlantUsedDevices
            // 
            this.FebPlantToolStripPlantUsedDevices.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripPlantUsedDevices.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripPlantUsedDevices.Image")));
            this.FebPlantToolStripPlantUsedDevices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantToolStripPlantUsedDevices.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripPlantUsedDevices.MergeIndex = 6;
            this.FebPlantToolStripPlantUsedDevices.Name = "FebPlantToolStripPlantUsedDevices";
            this.FebPlantToolStripPlantUsedDevices.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripPlantUsedDevices.Text = "Check used";
            this.FebPlantToolStripPlantUsedDevices.Click += new System.EventHandler(this.FebPlantMenuPlantUsedDevices_Click);
            // 
            // FebPlantToolStripPowerSupplyFrm
            // 
            this.FebPlantToolStripPowerSupplyFrm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripPowerSupplyFrm.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripPowerSupplyFrm.Image")));
            this.FebPlantToolStripPowerSupplyFrm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantToolStripPowerSupplyFrm.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripPowerSupplyFrm.MergeIndex = 6;
            this.FebPlantToolStripPowerSupplyFrm.Name = "FebPlantToolStripPowerSupplyFrm";
            this.FebPlantToolStripPowerSupplyFrm.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripPowerSupplyFrm.Text = "Power supply";
            this.FebPlantToolStripPowerSupplyFrm.ToolTipText = "Power supply";
            this.FebPlantToolStripPowerSupplyFrm.Click += new System.EventHandler(this.FebPlantMenuNetworkPlantPowerSupply_Click);
            // 
            // FebPlantToolStripDefinitionFrm
            // 
            this.FebPlantToolStripDefinitionFrm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripDefinitionFrm.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripDefinitionFrm.Image")));
            this.FebPlantToolStripDefinitionFrm.ImageTransparentColor = System.Drawing.Color.White;
            this.FebPlantToolStripDefinitionFrm.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripDefinitionFrm.MergeIndex = 6;
            this.FebPlantToolStripDefinitionFrm.Name = "FebPlantToolStripDefinitionFrm";
            this.FebPlantToolStripDefinitionFrm.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripDefinitionFrm.Text = "Definition of installation";
            this.FebPlantToolStripDefinitionFrm.Click += new System.EventHandler(this.FebPlantMenuPlantPlantDefinition_Click);
            // 
            // FebPlantToolStripPrint
            // 
            this.FebPlantToolStripPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripPrint.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripPrint.Image")));
            this.FebPlantToolStripPrint.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebPlantToolStripPrint.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripPrint.MergeIndex = 6;
            this.FebPlantToolStripPrint.Name = "FebPlantToolStripPrint";
            this.FebPlantToolStripPrint.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripPrint.Text = "Print menu";
            this.FebPlantToolStripPrint.Click += new System.EventHandler(this.FebPlantMenuReportsPrintDocuments_Click);
            // 
            // FebPlantToolStripSavePlant
            // 
            this.FebPlantToolStripSavePlant.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripSavePlant.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripSavePlant.Image")));
            this.FebPlantToolStripSavePlant.ImageTransparentColor = System.Drawing.Color.Black;
            this.FebPlantToolStripSavePlant.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripSavePlant.MergeIndex = 6;
            this.FebPlantToolStripSavePlant.Name = "FebPlantToolStripSavePlant";
            this.FebPlantToolStripSavePlant.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripSavePlant.Text = "Save";
            this.FebPlantToolStripSavePlant.Click += new System.EventHandler(this.FebPlantMenuPlantSavePlant_Click);
            // 
            // FebPlantToolStripClosePlant
            // 
            this.FebPlantToolStripClosePlant.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FebPlantToolStripClosePlant.Image = ((System.Drawing.Image)(resources.GetObject("FebPlantToolStripClosePlant.Image")));
            this.FebPlantToolStripClosePlant.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FebPlantToolStripClosePlant.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.FebPlantToolStripClosePlant.MergeIndex = 6;
            this.FebPlantToolStripClosePlant.Name = "FebPlantToolStripClosePlant";
            this.FebPlantToolStripClosePlant.Size = new System.Drawing.Size(28, 28);
            this.FebPlantToolStripClosePlant.Text = "Close Plant";
            this.FebPlantToolStripClosePlant.Click += new System.EventHandler(this.FebPlantMenuPlantClosePlant_Click);
            // 
            // BtsTapOffMenu
            // 
            this.BtsTapOffMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.BtsTapOffMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtsTapOffMenuHeading,
            this.BtsTapOffMenuDistributionBoard,
            this.BtsTapOffMenuBts,
            this.BtsTapOffMenuGroupNode,
            this.BtsTapOffMenuBranchNode,
            this.BtsTapOffMenuJunctionBox,
            this.BtsTapOffMenuMotor,
            this.BtsTapOffMenuFixedLoad,
            this.BtsTapOffMenuVariableLoad,
            this.BtsTapOffMenuSocketOutlet,
            this.BtsTapOffMenuDistributedLoad});
            this.BtsTapOffMenu.Name = "BtsTapOffMenu";
            this.BtsTapOffMenu.Size = new System.Drawing.Size(218, 246);
            this.BtsTapOffMenu.Text = "Check";
            // 
            // BtsTapOffMenuHeading
            // 
            this.BtsTapOffMenuHeading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.BtsTapOffMenuHeading.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtsTapOffMenuHeading.ForeColor = System.Drawing.Color.White;
            this.BtsTapOffMenuHeading.Name = "BtsTapOffMenuHeading";
            this.BtsTapOffMenuHeading.Size = new System.Drawing.Size(217, 22);
            this.BtsTapOffMenuHeading.Text = "Change into a circuit to:";
            // 
            // BtsTapOffMenuDistributionBoard
            // 
            this.BtsTapOffMenuDistributionBoard.Name = "BtsTapOffMenuDistributionBoard";
            this.BtsTapOffMenuDistributionBoard.Size = new System.Drawing.Size(217, 22);
            this.BtsTapOffMenuDistributionBoard.Text = "Distribution board";
            this.BtsTapOffMenuDistributionBoard.Click += new System.EventHandler(this.BtsTapOffMenuDistributionBoard_Click);
            // 
            // BtsTapOffMenuBts
            // 
            this.BtsTapOffMenuBts.Name = "BtsTapOffMenuBts";
            this.BtsTapOffMenuBts.Size = new System.Drawing.Size(217, 22);
            this.BtsTapOffMenuBts.Text = "Busbar trunking";
            this.BtsTapOffMenuBts.Click += new System.EventHandler(this.BtsTapOffMenuBts_Click);
            // 
            // BtsTapOffMenuGroupNode
            // 
            this.BtsTapOffMenuGroupNode.Name = "BtsTapOffMenuGroupNode";
            this.BtsTapOffMenuGroupNode.Size = new System.Drawing.Size(217, 22);
            this.BtsTapOffMenuGroupNode.Text = "Grouping";
            this.BtsTapOffMenuGroupNode.Click += new System.EventHandler(this.BtsTapOffMenuGroupNode_Click);
            // 
            // BtsTapOffMenuBranchNode
            // 
            this.BtsTapOffMenuBranchNode.Name = "BtsTapOffMenuBranchNode";
            this.BtsTapOffMenuBranchNode.Size = new System.Drawing.Size(217, 22);
            this.BtsTapOffMenuBranchNode.Text = "Branching node";
            this.BtsTapOffMenuBranchNode.Click += new System.EventHandler(this.BtsTapOffMenuBranchNode_Click);
            // 
            // BtsTapOffMenuJunctionBox
            // 
            this.BtsTapOffMenuJunctionBox.Name = "BtsTapOffMenuJunctionBox";
            this.BtsTapOffMenuJunctionBox.Size = new System.Drawing.Size(217, 22);
            this.BtsTapOffMenuJunctionBox.Text = "Connection node";
            this.BtsTapOffMenuJunctionBox.Click += new System.EventHandler(this.BtsTapOffMenuJunctionBox_Click);
            // 
            // BtsTapOffMenuMotor
            // 
            this.BtsTapOffMenuMotor.Name = "BtsTapOffMenuMotor";
            this.BtsTapOffMenuMotor.Size = new System.Drawing.Size(217, 22);
            this.BtsTapOffMenuMotor.Text = "Motor";
            this.BtsTapOffMenuMotor.Click += new System.EventHandler(this.BtsTapOffMenuMotor_Click);
            // 
            // BtsTapOffMenuFixedLoad
            // 
            this.BtsTapOffMenuFixedLoad.Name = "BtsTapOffMenuFixedLoad";
            this.BtsTapOffMenuFixedLoad.Size = new System.Drawing.Size(217, 22);
            this.BtsTapOffMenuFixedLoad.Text = "Fixed load";
            this.BtsTapOffMenuFixedLoad.Click += new System.EventHandler(this.BtsTapOffMenuFixedLoad_Click);
            // 
            // BtsTapOffMenuVariableLoad
            // 
            this.BtsTapOffMenuVariableLoad.Name = "BtsTapOffMenuVariableLoad";
            this.BtsTapOffMenuVariableLoad.Size = new System.Drawing.Size(217, 22);
            this.BtsTapOffMenuVariableLoad.Text = "Variable load";
            this.BtsTapOffMenuVariableLoad.Click += new System.EventHandler(this.BtsTapOffMenuSocketOutlet_Click);
            // 
            // BtsTapOffMenuSocketOutlet
            // 
            this.BtsTapOffMenuSocketOutlet.Name = "BtsTapOffMenuSocketOutlet";
            this.BtsTapOffMenuSocketOutlet.Size = new System.Drawing.Size(217, 22);
            this.BtsTapOffMenuSocketOutlet.Text = "Socket-outlet";
            this.BtsTapOffMenuSocketOutlet.Click += new System.EventHandler(this.BtsTapOffMenuSocketOutlet_Click);
            // 
            // BtsTapOffMenuDistributedLoad
            // 
            this.BtsTapOffMenuDistributedLoad.Name = "BtsTapOffMenuDistributedLoad";
            this.BtsTapOffMenuDistributedLoad.Size = new System.Drawing.Size(217, 22);
            this.BtsTapOffMenuDistributedLoad.Text = "Distributed load (lightning)";
            this.BtsTapOffMenuDistributedLoad.Click += new System.EventHandler(this.BtsTapOffMenuDistributedLoad_Click);
            // 
            // LoadTypeChangeMenu
            // 
            this.LoadTypeChangeMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.LoadTypeChangeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LoadTypeChangeMenuHeading,
            this.LoadTypeChangeMenuMotorLoad,
            this.LoadTypeChangeMenuFixedLoad,
            this.LoadTypeChangeMenuVariableLoad,
            this.LoadTypeChangeMenuSpareCircuit});
            this.LoadTypeChangeMenu.Name = "BtsTapOffMenu";
            this.LoadTypeChangeMenu.Size = new System.Drawing.Size(188, 114);
            this.LoadTypeChangeMenu.Text = "Busbar trunking tapoff";
            // 
            // LoadTypeChangeMenuHeading
            // 
            this.LoadTypeChangeMenuHeading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LoadTypeChangeMenuHeading.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadTypeChangeMenuHeading.ForeColor = System.Drawing.Color.White;
            this.LoadTypeChangeMenuHeading.Name = "LoadTypeChangeMenuHeading";
            this.LoadTypeChangeMenuHeading.Size = new System.Drawing.Size(187, 22);
            this.LoadTypeChangeMenuHeading.Text = "Change load type to:";
            // 
            // LoadTypeChangeMenuMotorLoad
            // 
            this.LoadTypeChangeMenuMotorLoad.Name = "LoadTypeChangeMenuMotorLoad";
            this.LoadTypeChangeMenuMotorLoad.Size = new System.Drawing.Size(187, 22);
            this.LoadTypeChangeMenuMotorLoad.Text = "Motor load";
            this.LoadTypeChangeMenuMotorLoad.Click += new System.EventHandler(this.LoadTypeChangeMenuMotorLoad_Click);
            // 
            // LoadTypeChangeMenuFixedLoad
            // 
            this.LoadTypeChangeMenuFixedLoad.Name = "LoadTypeChangeMenuFixedLoad";
            this.LoadTypeChangeMenuFixedLoad.Size = new System.Drawing.Size(187, 22);
            this.LoadTypeChangeMenuFixedLoad.Text = "Fixed load";
            this.LoadTypeChangeMenuFixedLoad.Click += new System.EventHandler(this.LoadTypeChangeMenuFixedLoad_Click);
            // 
            // LoadTypeChangeMenuVariableLoad
            // 
            this.LoadTypeChangeMenuVariableLoad.Name = "LoadTypeChangeMenuVariableLoad";
            this.LoadTypeChangeMenuVariableLoad.Size = new System.Drawing.Size(187, 22);
            this.LoadTypeChangeMenuVariableLoad.Text = "Socket-outlet";
            this.LoadTypeChangeMenuVariableLoad.Click += new System.EventHandler(this.LoadTypeChangeMenuVariableLoad_Click);
            // 
            // LoadTypeChangeMenuSpareCircuit
            // 
            this.LoadTypeChangeMenuSpareCircuit.Name = "LoadTypeChangeMenuSpareCircuit";
            this.LoadTypeChangeMenuSpareCircuit.Size = new System.Drawing.Size(187, 22);
            this.LoadTypeChangeMenuSpareCircuit.Text = "Spare circuit";
            this.LoadTypeChangeMenuSpareCircuit.Click += new System.EventHandler(this.LoadTypeChangeMenuSpareCircuit_Click);
            // 
            // ProtectiveDeviceErrorCircuitsMenu
            // 
            this.ProtectiveDeviceErrorCircuitsMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ProtectiveDeviceErrorCircuitsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.ProtectiveDeviceErrorCircuitsMenu.Name = "BtsTapOffMenu";
            this.ProtectiveDeviceErrorCircuitsMenu.Size = new System.Drawing.Size(234, 26);
            this.ProtectiveDeviceErrorCircuitsMenu.Text = "Busbar trunking tapoff";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(233, 22);
            this.toolStripMenuItem1.Text = "IDS_CIRCUIT_WITH_ERRORS";
            this.toolStripMenuItem1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CircuitCheckReportMenu
            // 
            this.CircuitCheckReportMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.CircuitCheckReportMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CircuitCheckReportMenuCheckReportCircuit});
            this.CircuitCheckReportMenu.Name = "BtsTapOffMenu";
            this.CircuitCheckReportMenu.Size = new System.Drawing.Size(201, 26);
            this.CircuitCheckReportMenu.Text = "Checklist/-report circuit";
            // 
            // CircuitCheckReportMenuCheckReportCircuit
            // 
            this.CircuitCheckReportMenuCheckReportCircuit.BackColor = System.Drawing.Color.White;
            this.CircuitCheckReportMenuCheckReportCircuit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CircuitCheckReportMenuCheckReportCircuit.ForeColor = System.Drawing.Color.Black;
            this.CircuitCheckReportMenuCheckReportCircuit.Name = "CircuitCheckReportMenuCheckReportCircuit";
            this.CircuitCheckReportMenuCheckReportCircuit.Size = new System.Drawing.Size(200, 22);
            this.CircuitCheckReportMenuCheckReportCircuit.Text = "Checklist/-report circuit";
            this.CircuitCheckReportMenuCheckReportCircuit.Click += new System.EventHandler(this.CircuitCheckReportMenuCheckReportCircuit_Click);
            // 
            // SelectPowerSupply
            // 
            this.SelectPowerSupply.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SelectPowerSupply.BackColor = System.Drawing.SystemColors.Window;
            this.SelectPowerSupply.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectPowerSupply.Location = new System.Drawing.Point(171, 552);
            this.SelectPowerSupply.Margin = new System.Windows.Forms.Padding(0);
            this.SelectPowerSupply.Name = "SelectPowerSupply";
            this.SelectPowerSupply.PlantView = null;
            this.SelectPowerSupply.Size = new System.Drawing.Size(849, 277);
            this.SelectPowerSupply.TabIndex = 3;
            this.SelectPowerSupply.SelectPowerSupplyEvent += new System.EventHandler<SelectPowerSupplyEventArgs>(this.SelectPowerSupply_SelectPowerSupplyEvent);
            // 
            // FebPlantView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1097, 716);
            this.Controls.Add(this.FebPlantViewContainer);
            this.Controls.Add(this.SelectPowerSupply);
            this.Controls.Add(this.FebPlantToolStrip);
            this.Name = "FebPlantView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FebDok Plant";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FebPlantView_Activated);
            this.Deactivate += new System.EventHandler(this.FebPlantView_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FebPlantView_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FebPlantView_FormClosed);
            this.Load += new System.EventHandler(this.FebPlantView_Load);
            this.SizeChanged += new System.EventHandler(this.FebPlantView_SizeChanged);
            this.FebPlantViewContainer.Panel1.ResumeLayout(false);
            this.FebPlantViewContainer.Panel1.PerformLayout();
            this.FebPlantViewContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FebPlantViewContainer)).EndInit();
            this.FebPlantViewContainer.ResumeLayout(false);
            this.FebPlantMenu.ResumeLayout(false);
            this.FebPlantMenu.PerformLayout();
            this.FebDokPlantDistributionBoardViewContainer.Panel1.ResumeLayout(false);
            this.FebDokPlantDistributionBoardViewContainer.Panel1.PerformLayout();
            this.FebDokPlantDistributionBoardViewContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FebDokPlantDistributionBoardViewContainer)).EndInit();
            this.FebDokPlantDistributionBoardViewContainer.ResumeLayout(false);
            this.FebPlantToolStrip.ResumeLayout(false);
            this.FebPlantToolStrip.PerformLayout();
            this.BtsTapOffMenu.ResumeLayout(false);
            this.LoadTypeChangeMenu.ResumeLayout(false);
            this.ProtectiveDeviceErrorCircuitsMenu.ResumeLayout(false);
            this.CircuitCheckReportMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
