using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using SolmeRa;
namespace IxdeDex
{
    public partial class FebInstContent: FebDokBaseForm
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSearchCircuit = new FebGui.WinForms.FebButton(this.components);
            this.txtSearch = new FebGui.WinForms.FebEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editDistributionboardCircuitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewDataToolStripMenuItemGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.exportListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new FebGui.WinForms.FebButton(this.components);
            this.btnSearchPrevious = new FebGui.WinForms.FebButton(this.components);
            this.btnSearchNext = new FebGui.WinForms.FebButton(this.components);
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage_Product = new System.Windows.Forms.TabPage();
            this.treeView_Product = new System.Windows.Forms.TreeView();
            this.tabPage_Structure = new System.Windows.Forms.TabPage();
            this.treeView_Structure = new System.Windows.Forms.TreeView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageCable = new System.Windows.Forms.TabPage();
            this.rtbInstanceReport = new System.Windows.Forms.RichTextBox();
            this.dataGridView_UpsStructure = new System.Windows.Forms.DataGridView();
            this.upsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upsManufacturerDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upsTypeDesignationDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedTotalPowerDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upsStaticSwitchDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.numberOfInstancesDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upsAppliedBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridView_GeneratorStructure = new System.Windows.Forms.DataGridView();
            this.genDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.generatorManufacturerDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.generatorTypeDesignationDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedTotalPowerDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltageDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.voltageRegulatorDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.numberOfInstancesDataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.generatorAppliedBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridView_CableStructure = new System.Windows.Forms.DataGridView();
            this.cableDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manufacturerDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cableIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.articleNumberDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalLengthDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfInstancesDataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cableAppliedVMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridView_TransformerStructure = new System.Windows.Forms.DataGridView();
            this.traDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transformerManufacturerDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transformerTypeDesignationDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedTotalPowerDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vectorGroupDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfInstancesDataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transformerAppliedBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridView_BtsStructure = new System.Windows.Forms.DataGridView();
            this.btsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manufacturerDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btsIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.articleNumberDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalLengthDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfInstancesDataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btsAppliedVMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridView_PdStructure = new System.Windows.Forms.DataGridView();
            this.pdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manufacturerDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.breakerUnitTypeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trippingUnitTypeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.breakerUnitRatedInDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.performanceClassDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedInProtectionDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedResidualCurrentDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kindOfDeviceDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trippingCurveDesignationDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poleCombinationDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gTINDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.articleNumberDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noOfInstancesDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdAppliedVMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGrid_Cable = new System.Windows.Forms.DataGridView();
            this.numberOfInstancesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalLengthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manufacturerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cableIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.articleNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageBusbar = new System.Windows.Forms.TabPage();
            this.dataGrid_Bts = new System.Windows.Forms.DataGridView();
            this.numberOfInstancesDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalLengthDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manufacturerDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btsIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.articleNumberDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPagePD = new System.Windows.Forms.TabPage();
            this.dataGrid_Pd = new System.Windows.Forms.DataGridView();
            this.noOfInstancesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manufacturerDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.breakerUnitTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trippingUnitTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.breakerUnitRatedInDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.performanceClassDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedInProtectionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedResidualCurrentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kindOfDeviceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trippingCurveDesignationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poleCombinationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gTINDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.articleNumberDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageTra = new System.Windows.Forms.TabPage();
            this.dataGrid_Tra = new System.Windows.Forms.DataGridView();
            this.NumberOfInstances = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransformerManufacturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransformerTypeDesignation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatedVoltagePrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatedVoltageSecondary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VectorGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.traDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transformerManufacturerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transformerTypeDesignationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedTotalPowerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vectorGroupDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfInstancesDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageGen = new System.Windows.Forms.TabPage();
            this.dataGrid_Gen = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GeneratorManufacturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GeneratorTypeDesignation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatedTotalPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatedVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoltageRegulator = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.genDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.generatorManufacturerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.generatorTypeDesignationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedTotalPowerDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.voltageRegulatorDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.numberOfInstancesDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageUps = new System.Windows.Forms.TabPage();
            this.dataGrid_Ups = new System.Windows.Forms.DataGridView();
            this.numberOfInstancesDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upsManufacturerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upsTypeDesignationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedTotalPowerDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upsStaticSwitchDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn64 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn63 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn62 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn61 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn60 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn69 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn68 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn67 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn66 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn65 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn82 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn81 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn80 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn79 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn78 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn77 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn76 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn75 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn74 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn73 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn72 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn71 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn70 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn97 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn96 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn95 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn94 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn93 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn92 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn91 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn90 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn89 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn88 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn87 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn86 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn85 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn84 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn83 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn108 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn107 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn106 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn105 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn104 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn103 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn102 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn101 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn100 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn99 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn98 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn114 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn113 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn112 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn111 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn110 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn109 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripTree.SuspendLayout();
            this.contextMenuStripGrid.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage_Product.SuspendLayout();
            this.tabPage_Structure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageCable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_UpsStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upsAppliedBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_GeneratorStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generatorAppliedBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CableStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cableAppliedVMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TransformerStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transformerAppliedBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_BtsStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btsAppliedVMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PdStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdAppliedVMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_Cable)).BeginInit();
            this.tabPageBusbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_Bts)).BeginInit();
            this.tabPagePD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_Pd)).BeginInit();
            this.tabPageTra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_Tra)).BeginInit();
            this.tabPageGen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_Gen)).BeginInit();
            this.tabPageUps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_Ups)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearchCircuit
            // 
            this.btnSearchCircuit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchCircuit.Location = new System.Drawing.Point(287, 9);
            this.btnSearchCircuit.Name = "btnSearchCircuit";
            this.btnSearchCircuit.Size = new System.Drawing.Size(98, 24);
            this.btnSearchCircuit.TabIndex = 23;
            this.btnSearchCircuit.Text = "Search";
            this.btnSearchCircuit.UseMnemonic = false;
            this.btnSearchCircuit.UseVisualStyleBackColor = true;
            this.btnSearchCircuit.Click += new System.EventHandler(this.btnSearchCircuit_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.DoubleValue = 0D;
            this.txtSearch.FloatValue = 0F;
            this.txtSearch.ForeColor = System.Drawing.Color.Black;
            this.txtSearch.IntegerValue = 0;
            this.txtSearch.Location = new System.Drawing.Point(61, 12);
            this.txtSearch.MaxDoubleValue = 0D;
            this.txtSearch.MaxFloatValue = 0F;
            this.txtSearch.MaxIntValue = 0;
            this.txtSearch.MaxNumberOfDesimals = 0;
            this.txtSearch.MaxValueSet = false;
            this.txtSearch.MinDoubleValue = 0D;
            this.txtSearch.MinFloatValue = 0F;
            this.txtSearch.MinIntValue = 0;
            this.txtSearch.MinValueSet = false;
            this.txtSearch.Multiplier = 1D;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtSearch.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtSearch.Size = new System.Drawing.Size(220, 20);
            this.txtSearch.StringValue = "";
            this.txtSearch.TabIndex = 22;
            this.txtSearch.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Search:";
            this.label1.UseMnemonic = false;
            // 
            // contextMenuStripTree
            // 
            this.contextMenuStripTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editDataToolStripMenuItem,
            this.editDistributionboardCircuitToolStripMenuItem,
            this.viewDataToolStripMenuItem,
            this.expandToolStripMenuItem,
            this.collapseToolStripMenuItem});
            this.contextMenuStripTree.Name = "contextMenuStripTree";
            this.contextMenuStripTree.Size = new System.Drawing.Size(226, 114);
            // 
            // editDataToolStripMenuItem
            // 
            this.editDataToolStripMenuItem.Name = "editDataToolStripMenuItem";
            this.editDataToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.editDataToolStripMenuItem.Text = "Edit data";
            this.editDataToolStripMenuItem.Click += new System.EventHandler(this.editDataToolStripMenuItem_Click);
            // 
            // editDistributionboardCircuitToolStripMenuItem
            // 
            this.editDistributionboardCircuitToolStripMenuItem.Name = "editDistributionboardCircuitToolStripMenuItem";
            this.editDistributionboardCircuitToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.editDistributionboardCircuitToolStripMenuItem.Text = "Edit distributionboard circuit";
            this.editDistributionboardCircuitToolStripMenuItem.Click += new System.EventHandler(this.editDistributionboardCircuitToolStripMenuItem_Click);
            // 
            // viewDataToolStripMenuItem
            // 
            this.viewDataToolStripMenuItem.Name = "viewDataToolStripMenuItem";
            this.viewDataToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.viewDataToolStripMenuItem.Text = "View data";
            this.viewDataToolStripMenuItem.Click += new System.EventHandler(this.viewDataToolStripMenuItem_Click);
            // 
            // expandToolStripMenuItem
            // 
            this.expandToolStripMenuItem.Name = "expandToolStripMenuItem";
            this.expandToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.expandToolStripMenuItem.Text = "Expand";
            this.expandToolStripMenuItem.Click += new System.EventHandler(this.expandToolStripMenuItem_Click);
            // 
            // collapseToolStripMenuItem
            // 
            this.collapseToolStripMenuItem.Name = "collapseToolStripMenuItem";
            this.collapseToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.collapseToolStripMenuItem.Text = "Collapse";
            this.collapseToolStripMenuItem.Click += new System.EventHandler(this.collapseToolStripMenuItem_Click);
            // 
            // contextMenuStripGrid
            // 
            this.contextMenuStripGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewDataToolStripMenuItemGrid,
            this.exportListToolStripMenuItem,
            this.exportAllToolStripMenuItem});
            this.contextMenuStripGrid.Name = "contextMenuStripGrid";
            this.contextMenuStripGrid.Size = new System.Drawing.Size(126, 70);
            // 
            // viewDataToolStripMenuItemGrid
            // 
            this.viewDataToolStripMenuItemGrid.Name = "viewDataToolStripMenuItemGrid";
            this.viewDataToolStripMenuItemGrid.Size = new System.Drawing.Size(125, 22);
            this.viewDataToolStripMenuItemGrid.Text = "View data";
            this.viewDataToolStripMenuItemGrid.Click += new System.EventHandler(this.viewDataToolStripMenuItemGrid_Click);
            // 
            // exportListToolStripMenuItem
            // 
            this.exportListToolStripMenuItem.Name = "exportListToolStripMenuItem";
            this.exportListToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.exportListToolStripMenuItem.Text = "Export list";
            this.exportListToolStripMenuItem.Click += new System.EventHandler(this.exportListToolStripMenuItem_Click);
            // 
            // exportAllToolStripMenuItem
            // 
            this.exportAllToolStripMenuItem.Name = "exportAllToolStripMenuItem";
            this.exportAllToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.exportAllToolStripMenuItem.Text = "Export all";
            this.exportAllToolStripMenuItem.Click += new System.EventHandler(this.exportAllToolStripMenuItem_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Image = global::IxdeDex.Properties.Resources.exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(769, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(98, 24);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "Close";
            this.btnClose.UseMnemonic = false;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearchPrevious
            // 
            this.btnSearchPrevious.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchPrevious.Location = new System.Drawing.Point(400, 9);
            this.btnSearchPrevious.Name = "btnSearchPrevious";
            this.btnSearchPrevious.Size = new System.Drawing.Size(98, 24);
            this.btnSearchPrevious.TabIndex = 28;
            this.btnSearchPrevious.Text = "Previous";
            this.btnSearchPrevious.UseMnemonic = false;
            this.btnSearchPrevious.UseVisualStyleBackColor = true;
            this.btnSearchPrevious.Visible = false;
            this.btnSearchPrevious.Click += new System.EventHandler(this.btnSearchPrevious_Click);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchNext.Location = new System.Drawing.Point(504, 9);
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new System.Drawing.Size(98, 24);
            this.btnSearchNext.TabIndex = 29;
            this.btnSearchNext.Text = "Next";
            this.btnSearchNext.UseMnemonic = false;
            this.btnSearchNext.UseVisualStyleBackColor = true;
            this.btnSearchNext.Visible = false;
            this.btnSearchNext.Click += new System.EventHandler(this.btnSearchNext_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage_Product);
            this.tabControl2.Controls.Add(this.tabPage_Structure);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(253, 659);
            this.tabControl2.TabIndex = 30;
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            // 
            // tabPage_Product
            // 
            this.tabPage_Product.Controls.Add(this.treeView_Product);
            this.tabPage_Product.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Product.Name = "tabPage_Product";
            this.tabPage_Product.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Product.Size = new System.Drawing.Size(245, 633);
            this.tabPage_Product.TabIndex = 0;
            this.tabPage_Product.Text = "Product view";
            this.tabPage_Product.UseVisualStyleBackColor = true;
            // 
            // treeView_Product
            // 
            this.treeView_Product.AllowDrop = true;
            this.treeView_Product.ContextMenuStrip = this.contextMenuStripTree;
            this.treeView_Product.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_Product.HideSelection = false;
            this.treeView_Product.Location = new System.Drawing.Point(3, 3);
            this.treeView_Product.Name = "treeView_Product";
            this.treeView_Product.Size = new System.Drawing.Size(239, 627);
            this.treeView_Product.TabIndex = 53;
            this.treeView_Product.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_Product_BeforeSelect);
            this.treeView_Product.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Product_AfterSelect);
            this.treeView_Product.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeView_Product_MouseClick);
            // 
            // tabPage_Structure
            // 
            this.tabPage_Structure.Controls.Add(this.treeView_Structure);
            this.tabPage_Structure.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Structure.Name = "tabPage_Structure";
            this.tabPage_Structure.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Structure.Size = new System.Drawing.Size(245, 633);
            this.tabPage_Structure.TabIndex = 1;
            this.tabPage_Structure.Text = "Structure view";
            this.tabPage_Structure.UseVisualStyleBackColor = true;
            // 
            // treeView_Structure
            // 
            this.treeView_Structure.AllowDrop = true;
            this.treeView_Structure.ContextMenuStrip = this.contextMenuStripTree;
            this.treeView_Structure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_Structure.HideSelection = false;
            this.treeView_Structure.Location = new System.Drawing.Point(3, 3);
            this.treeView_Structure.Name = "treeView_Structure";
            this.treeView_Structure.Size = new System.Drawing.Size(239, 627);
            this.treeView_Structure.TabIndex = 54;
            this.treeView_Structure.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Structure_AfterSelect);
            this.treeView_Structure.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeView_Structure_MouseClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Location = new System.Drawing.Point(32, 55);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(834, 661);
            this.splitContainer1.SplitterDistance = 255;
            this.splitContainer1.TabIndex = 27;
            // 
            // tabControl1
            // 
            this.tabControl1.ContextMenuStrip = this.contextMenuStripGrid;
            this.tabControl1.Controls.Add(this.tabPageCable);
            this.tabControl1.Controls.Add(this.tabPageBusbar);
            this.tabControl1.Controls.Add(this.tabPagePD);
            this.tabControl1.Controls.Add(this.tabPageTra);
            this.tabControl1.Controls.Add(this.tabPageGen);
            this.tabControl1.Controls.Add(this.tabPageUps);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(575, 637);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageCable
            // 
            this.tabPageCable.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageCable.Controls.Add(this.rtbInstanceReport);
            this.tabPageCable.Controls.Add(this.dataGridView_UpsStructure);
            this.tabPageCable.Controls.Add(this.dataGridView_GeneratorStructure);
            this.tabPageCable.Controls.Add(this.dataGridView_CableStructure);
            this.tabPageCable.Controls.Add(this.dataGridView_TransformerStructure);
            this.tabPageCable.Controls.Add(this.dataGridView_BtsStructure);
            this.tabPageCable.Controls.Add(this.dataGridView_PdStructure);
            this.tabPageCable.Controls.Add(this.dataGrid_Cable);
            this.tabPageCable.Location = new System.Drawing.Point(4, 22);
            this.tabPageCable.Name = "tabPageCable";
            this.tabPageCable.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCable.Size = new System.Drawing.Size(567, 611);
            this.tabPageCable.TabIndex = 0;
            this.tabPageCable.Text = "Cable";
            // 
            // rtbInstanceReport
            // 
            this.rtbInstanceReport.AcceptsTab = true;
            this.rtbInstanceReport.Location = new System.Drawing.Point(484, 107);
            this.rtbInstanceReport.Name = "rtbInstanceReport";
            this.rtbInstanceReport.Size = new System.Drawing.Size(570, 605);
            this.rtbInstanceReport.TabIndex = 20;
            this.rtbInstanceReport.Text = "";
            // 
            // dataGridView_UpsStructure
            // 
            this.dataGridView_UpsStructure.AllowUserToAddRows = false;
            this.dataGridView_UpsStructure.AllowUserToDeleteRows = false;
            this.dataGridView_UpsStructure.AutoGenerateColumns = false;
            this.dataGridView_UpsStructure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_UpsStructure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.upsDataGridViewTextBoxColumn,
            this.upsManufacturerDataGridViewTextBoxColumn1,
            this.upsTypeDesignationDataGridViewTextBoxColumn1,
            this.ratedTotalPowerDataGridViewTextBoxColumn3,
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn2,
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn2,
            this.upsStaticSwitchDataGridViewCheckBoxColumn1,
            this.numberOfInstancesDataGridViewTextBoxColumn5});
            this.dataGridView_UpsStructure.ContextMenuStrip = this.contextMenuStripGrid;
            this.dataGridView_UpsStructure.DataSource = this.upsAppliedBindingSource;
            this.dataGridView_UpsStructure.Location = new System.Drawing.Point(0, 511);
            this.dataGridView_UpsStructure.Name = "dataGridView_UpsStructure";
            this.dataGridView_UpsStructure.ReadOnly = true;
            this.dataGridView_UpsStructure.RowHeadersVisible = false;
            this.dataGridView_UpsStructure.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_UpsStructure.Size = new System.Drawing.Size(566, 95);
            this.dataGridView_UpsStructure.TabIndex = 19;
            // 
            // upsDataGridViewTextBoxColumn
            // 
            this.upsDataGridViewTextBoxColumn.DataPropertyName = "_Ups";
            this.upsDataGridViewTextBoxColumn.HeaderText = "_Ups";
            this.upsDataGridViewTextBoxColumn.Name = "upsDataGridViewTextBoxColumn";
            this.upsDataGridViewTextBoxColumn.ReadOnly = true;
            this.upsDataGridViewTextBoxColumn.Visible = false;
            // 
            // upsManufacturerDataGridViewTextBoxColumn1
            // 
            this.upsManufacturerDataGridViewTextBoxColumn1.DataPropertyName = "UpsManufacturer";
            this.upsManufacturerDataGridViewTextBoxColumn1.HeaderText = "Manufacturer";
            this.upsManufacturerDataGridViewTextBoxColumn1.Name = "upsManufacturerDataGridViewTextBoxColumn1";
            this.upsManufacturerDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // upsTypeDesignationDataGridViewTextBoxColumn1
            // 
            this.upsTypeDesignationDataGridViewTextBoxColumn1.DataPropertyName = "UpsTypeDesignation";
            this.upsTypeDesignationDataGridViewTextBoxColumn1.HeaderText = "Type";
            this.upsTypeDesignationDataGridViewTextBoxColumn1.Name = "upsTypeDesignationDataGridViewTextBoxColumn1";
            this.upsTypeDesignationDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ratedTotalPowerDataGridViewTextBoxColumn3
            // 
            this.ratedTotalPowerDataGridViewTextBoxColumn3.DataPropertyName = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn3.HeaderText = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn3.Name = "ratedTotalPowerDataGridViewTextBoxColumn3";
            this.ratedTotalPowerDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // ratedVoltagePrimaryDataGridViewTextBoxColumn2
            // 
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn2.DataPropertyName = "RatedVoltagePrimary";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn2.HeaderText = "RatedVoltagePrimary";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn2.Name = "ratedVoltagePrimaryDataGridViewTextBoxColumn2";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // ratedVoltageSecondaryDataGridViewTextBoxColumn2
            // 
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn2.DataPropertyName = "RatedVoltageSecondary";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn2.HeaderText = "RatedVoltageSecondary";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn2.Name = "ratedVoltageSecondaryDataGridViewTextBoxColumn2";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // upsStaticSwitchDataGridViewCheckBoxColumn1
            // 
            this.upsStaticSwitchDataGridViewCheckBoxColumn1.DataPropertyName = "UpsStaticSwitch";
            this.upsStaticSwitchDataGridViewCheckBoxColumn1.HeaderText = "UpsStaticSwitch";
            this.upsStaticSwitchDataGridViewCheckBoxColumn1.Name = "upsStaticSwitchDataGridViewCheckBoxColumn1";
            this.upsStaticSwitchDataGridViewCheckBoxColumn1.ReadOnly = true;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn5
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn5.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn5.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn5.Name = "numberOfInstancesDataGridViewTextBoxColumn5";
            this.numberOfInstancesDataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // upsAppliedBindingSource
            // 
            this.upsAppliedBindingSource.AllowNew = false;
            this.upsAppliedBindingSource.DataSource = typeof(UpsAppliedCount_VM);
            // 
            // dataGridView_GeneratorStructure
            // 
            this.dataGridView_GeneratorStructure.AllowUserToAddRows = false;
            this.dataGridView_GeneratorStructure.AllowUserToDeleteRows = false;
            this.dataGridView_GeneratorStructure.AutoGenerateColumns = false;
            this.dataGridView_GeneratorStructure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_GeneratorStructure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.genDataGridViewTextBoxColumn1,
            this.generatorManufacturerDataGridViewTextBoxColumn1,
            this.generatorTypeDesignationDataGridViewTextBoxColumn1,
            this.ratedTotalPowerDataGridViewTextBoxColumn4,
            this.ratedVoltageDataGridViewTextBoxColumn1,
            this.voltageRegulatorDataGridViewCheckBoxColumn1,
            this.numberOfInstancesDataGridViewTextBoxColumn6});
            this.dataGridView_GeneratorStructure.ContextMenuStrip = this.contextMenuStripGrid;
            this.dataGridView_GeneratorStructure.DataSource = this.generatorAppliedBindingSource;
            this.dataGridView_GeneratorStructure.Location = new System.Drawing.Point(0, 410);
            this.dataGridView_GeneratorStructure.Name = "dataGridView_GeneratorStructure";
            this.dataGridView_GeneratorStructure.ReadOnly = true;
            this.dataGridView_GeneratorStructure.RowHeadersVisible = false;
            this.dataGridView_GeneratorStructure.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_GeneratorStructure.Size = new System.Drawing.Size(566, 95);
            this.dataGridView_GeneratorStructure.TabIndex = 18;
            // 
            // genDataGridViewTextBoxColumn1
            // 
            this.genDataGridViewTextBoxColumn1.DataPropertyName = "_Gen";
            this.genDataGridViewTextBoxColumn1.HeaderText = "_Gen";
            this.genDataGridViewTextBoxColumn1.Name = "genDataGridViewTextBoxColumn1";
            this.genDataGridViewTextBoxColumn1.ReadOnly = true;
            this.genDataGridViewTextBoxColumn1.Visible = false;
            // 
            // generatorManufacturerDataGridViewTextBoxColumn1
            // 
            this.generatorManufacturerDataGridViewTextBoxColumn1.DataPropertyName = "GeneratorManufacturer";
            this.generatorManufacturerDataGridViewTextBoxColumn1.HeaderText = "Manufacturer";
            this.generatorManufacturerDataGridViewTextBoxColumn1.Name = "generatorManufacturerDataGridViewTextBoxColumn1";
            this.generatorManufacturerDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // generatorTypeDesignationDataGridViewTextBoxColumn1
            // 
            this.generatorTypeDesignationDataGridViewTextBoxColumn1.DataPropertyName = "GeneratorTypeDesignation";
            this.generatorTypeDesignationDataGridViewTextBoxColumn1.HeaderText = "Type";
            this.generatorTypeDesignationDataGridViewTextBoxColumn1.Name = "generatorTypeDesignationDataGridViewTextBoxColumn1";
            this.generatorTypeDesignationDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ratedTotalPowerDataGridViewTextBoxColumn4
            // 
            this.ratedTotalPowerDataGridViewTextBoxColumn4.DataPropertyName = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn4.HeaderText = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn4.Name = "ratedTotalPowerDataGridViewTextBoxColumn4";
            this.ratedTotalPowerDataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // ratedVoltageDataGridViewTextBoxColumn1
            // 
            this.ratedVoltageDataGridViewTextBoxColumn1.DataPropertyName = "RatedVoltage";
            this.ratedVoltageDataGridViewTextBoxColumn1.HeaderText = "RatedVoltage";
            this.ratedVoltageDataGridViewTextBoxColumn1.Name = "ratedVoltageDataGridViewTextBoxColumn1";
            this.ratedVoltageDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // voltageRegulatorDataGridViewCheckBoxColumn1
            // 
            this.voltageRegulatorDataGridViewCheckBoxColumn1.DataPropertyName = "VoltageRegulator";
            this.voltageRegulatorDataGridViewCheckBoxColumn1.HeaderText = "VoltageRegulator";
            this.voltageRegulatorDataGridViewCheckBoxColumn1.Name = "voltageRegulatorDataGridViewCheckBoxColumn1";
            this.voltageRegulatorDataGridViewCheckBoxColumn1.ReadOnly = true;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn6
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn6.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn6.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn6.Name = "numberOfInstancesDataGridViewTextBoxColumn6";
            this.numberOfInstancesDataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // generatorAppliedBindingSource
            // 
            this.generatorAppliedBindingSource.AllowNew = false;
            this.generatorAppliedBindingSource.DataSource = typeof(GeneratorAppliedCount_VM);
            // 
            // dataGridView_CableStructure
            // 
            this.dataGridView_CableStructure.AllowUserToAddRows = false;
            this.dataGridView_CableStructure.AllowUserToDeleteRows = false;
            this.dataGridView_CableStructure.AllowUserToResizeRows = false;
            this.dataGridView_CableStructure.AutoGenerateColumns = false;
            this.dataGridView_CableStructure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CableStructure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cableDataGridViewTextBoxColumn,
            this.manufacturerDataGridViewTextBoxColumn5,
            this.cableIdDataGridViewTextBoxColumn1,
            this.articleNumberDataGridViewTextBoxColumn5,
            this.totalLengthDataGridViewTextBoxColumn3,
            this.numberOfInstancesDataGridViewTextBoxColumn9});
            this.dataGridView_CableStructure.ContextMenuStrip = this.contextMenuStripGrid;
            this.dataGridView_CableStructure.DataSource = this.cableAppliedVMBindingSource;
            this.dataGridView_CableStructure.Location = new System.Drawing.Point(0, 6);
            this.dataGridView_CableStructure.MultiSelect = false;
            this.dataGridView_CableStructure.Name = "dataGridView_CableStructure";
            this.dataGridView_CableStructure.ReadOnly = true;
            this.dataGridView_CableStructure.RowHeadersVisible = false;
            this.dataGridView_CableStructure.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_CableStructure.Size = new System.Drawing.Size(566, 95);
            this.dataGridView_CableStructure.TabIndex = 14;
            // 
            // cableDataGridViewTextBoxColumn
            // 
            this.cableDataGridViewTextBoxColumn.DataPropertyName = "_Cable";
            this.cableDataGridViewTextBoxColumn.HeaderText = "_Cable";
            this.cableDataGridViewTextBoxColumn.Name = "cableDataGridViewTextBoxColumn";
            this.cableDataGridViewTextBoxColumn.ReadOnly = true;
            this.cableDataGridViewTextBoxColumn.Visible = false;
            // 
            // manufacturerDataGridViewTextBoxColumn5
            // 
            this.manufacturerDataGridViewTextBoxColumn5.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn5.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn5.Name = "manufacturerDataGridViewTextBoxColumn5";
            this.manufacturerDataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // cableIdDataGridViewTextBoxColumn1
            // 
            this.cableIdDataGridViewTextBoxColumn1.DataPropertyName = "CableId";
            this.cableIdDataGridViewTextBoxColumn1.HeaderText = "CableId";
            this.cableIdDataGridViewTextBoxColumn1.Name = "cableIdDataGridViewTextBoxColumn1";
            this.cableIdDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // articleNumberDataGridViewTextBoxColumn5
            // 
            this.articleNumberDataGridViewTextBoxColumn5.DataPropertyName = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn5.HeaderText = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn5.Name = "articleNumberDataGridViewTextBoxColumn5";
            this.articleNumberDataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // totalLengthDataGridViewTextBoxColumn3
            // 
            this.totalLengthDataGridViewTextBoxColumn3.DataPropertyName = "TotalLength";
            this.totalLengthDataGridViewTextBoxColumn3.HeaderText = "TotalLength";
            this.totalLengthDataGridViewTextBoxColumn3.Name = "totalLengthDataGridViewTextBoxColumn3";
            this.totalLengthDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn9
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn9.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn9.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn9.Name = "numberOfInstancesDataGridViewTextBoxColumn9";
            this.numberOfInstancesDataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // cableAppliedVMBindingSource
            // 
            this.cableAppliedVMBindingSource.DataSource = typeof(CableAppliedCount_VM);
            // 
            // dataGridView_TransformerStructure
            // 
            this.dataGridView_TransformerStructure.AllowUserToAddRows = false;
            this.dataGridView_TransformerStructure.AllowUserToDeleteRows = false;
            this.dataGridView_TransformerStructure.AutoGenerateColumns = false;
            this.dataGridView_TransformerStructure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_TransformerStructure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.traDataGridViewTextBoxColumn1,
            this.transformerManufacturerDataGridViewTextBoxColumn1,
            this.transformerTypeDesignationDataGridViewTextBoxColumn1,
            this.ratedTotalPowerDataGridViewTextBoxColumn5,
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn3,
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn3,
            this.vectorGroupDataGridViewTextBoxColumn1,
            this.numberOfInstancesDataGridViewTextBoxColumn7});
            this.dataGridView_TransformerStructure.ContextMenuStrip = this.contextMenuStripGrid;
            this.dataGridView_TransformerStructure.DataSource = this.transformerAppliedBindingSource;
            this.dataGridView_TransformerStructure.Location = new System.Drawing.Point(0, 309);
            this.dataGridView_TransformerStructure.Name = "dataGridView_TransformerStructure";
            this.dataGridView_TransformerStructure.ReadOnly = true;
            this.dataGridView_TransformerStructure.RowHeadersVisible = false;
            this.dataGridView_TransformerStructure.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_TransformerStructure.Size = new System.Drawing.Size(566, 95);
            this.dataGridView_TransformerStructure.TabIndex = 17;
            // 
            // traDataGridViewTextBoxColumn1
            // 
            this.traDataGridViewTextBoxColumn1.DataPropertyName = "_Tra";
            this.traDataGridViewTextBoxColumn1.HeaderText = "_Tra";
            this.traDataGridViewTextBoxColumn1.Name = "traDataGridViewTextBoxColumn1";
            this.traDataGridViewTextBoxColumn1.ReadOnly = true;
            this.traDataGridViewTextBoxColumn1.Visible = false;
            // 
            // transformerManufacturerDataGridViewTextBoxColumn1
            // 
            this.transformerManufacturerDataGridViewTextBoxColumn1.DataPropertyName = "TransformerManufacturer";
            this.transformerManufacturerDataGridViewTextBoxColumn1.HeaderText = "Manufacturer";
            this.transformerManufacturerDataGridViewTextBoxColumn1.Name = "transformerManufacturerDataGridViewTextBoxColumn1";
            this.transformerManufacturerDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // transformerTypeDesignationDataGridViewTextBoxColumn1
            // 
            this.transformerTypeDesignationDataGridViewTextBoxColumn1.DataPropertyName = "TransformerTypeDesignation";
            this.transformerTypeDesignationDataGridViewTextBoxColumn1.HeaderText = "Type";
            this.transformerTypeDesignationDataGridViewTextBoxColumn1.Name = "transformerTypeDesignationDataGridViewTextBoxColumn1";
            this.transformerTypeDesignationDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ratedTotalPowerDataGridViewTextBoxColumn5
            // 
            this.ratedTotalPowerDataGridViewTextBoxColumn5.DataPropertyName = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn5.HeaderText = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn5.Name = "ratedTotalPowerDataGridViewTextBoxColumn5";
            this.ratedTotalPowerDataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // ratedVoltagePrimaryDataGridViewTextBoxColumn3
            // 
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn3.DataPropertyName = "RatedVoltagePrimary";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn3.HeaderText = "RatedVoltagePrimary";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn3.Name = "ratedVoltagePrimaryDataGridViewTextBoxColumn3";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // ratedVoltageSecondaryDataGridViewTextBoxColumn3
            // 
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn3.DataPropertyName = "RatedVoltageSecondary";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn3.HeaderText = "RatedVoltageSecondary";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn3.Name = "ratedVoltageSecondaryDataGridViewTextBoxColumn3";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // vectorGroupDataGridViewTextBoxColumn1
            // 
            this.vectorGroupDataGridViewTextBoxColumn1.DataPropertyName = "VectorGroup";
            this.vectorGroupDataGridViewTextBoxColumn1.HeaderText = "VectorGroup";
            this.vectorGroupDataGridViewTextBoxColumn1.Name = "vectorGroupDataGridViewTextBoxColumn1";
            this.vectorGroupDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn7
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn7.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn7.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn7.Name = "numberOfInstancesDataGridViewTextBoxColumn7";
            this.numberOfInstancesDataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // transformerAppliedBindingSource
            // 
            this.transformerAppliedBindingSource.AllowNew = false;
            this.transformerAppliedBindingSource.DataSource = typeof(TransformerAppliedCount_VM);
            // 
            // dataGridView_BtsStructure
            // 
            this.dataGridView_BtsStructure.AllowUserToAddRows = false;
            this.dataGridView_BtsStructure.AllowUserToDeleteRows = false;
            this.dataGridView_BtsStructure.AutoGenerateColumns = false;
            this.dataGridView_BtsStructure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_BtsStructure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.btsDataGridViewTextBoxColumn,
            this.manufacturerDataGridViewTextBoxColumn4,
            this.btsIdDataGridViewTextBoxColumn1,
            this.articleNumberDataGridViewTextBoxColumn4,
            this.totalLengthDataGridViewTextBoxColumn2,
            this.numberOfInstancesDataGridViewTextBoxColumn8});
            this.dataGridView_BtsStructure.DataSource = this.btsAppliedVMBindingSource;
            this.dataGridView_BtsStructure.Location = new System.Drawing.Point(0, 107);
            this.dataGridView_BtsStructure.Name = "dataGridView_BtsStructure";
            this.dataGridView_BtsStructure.ReadOnly = true;
            this.dataGridView_BtsStructure.RowHeadersVisible = false;
            this.dataGridView_BtsStructure.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_BtsStructure.Size = new System.Drawing.Size(566, 95);
            this.dataGridView_BtsStructure.TabIndex = 15;
            // 
            // btsDataGridViewTextBoxColumn
            // 
            this.btsDataGridViewTextBoxColumn.DataPropertyName = "_Bts";
            this.btsDataGridViewTextBoxColumn.HeaderText = "_Bts";
            this.btsDataGridViewTextBoxColumn.Name = "btsDataGridViewTextBoxColumn";
            this.btsDataGridViewTextBoxColumn.ReadOnly = true;
            this.btsDataGridViewTextBoxColumn.Visible = false;
            // 
            // manufacturerDataGridViewTextBoxColumn4
            // 
            this.manufacturerDataGridViewTextBoxColumn4.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn4.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn4.Name = "manufacturerDataGridViewTextBoxColumn4";
            this.manufacturerDataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // btsIdDataGridViewTextBoxColumn1
            // 
            this.btsIdDataGridViewTextBoxColumn1.DataPropertyName = "BtsId";
            this.btsIdDataGridViewTextBoxColumn1.HeaderText = "BtsId";
            this.btsIdDataGridViewTextBoxColumn1.Name = "btsIdDataGridViewTextBoxColumn1";
            this.btsIdDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // articleNumberDataGridViewTextBoxColumn4
            // 
            this.articleNumberDataGridViewTextBoxColumn4.DataPropertyName = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn4.HeaderText = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn4.Name = "articleNumberDataGridViewTextBoxColumn4";
            this.articleNumberDataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // totalLengthDataGridViewTextBoxColumn2
            // 
            this.totalLengthDataGridViewTextBoxColumn2.DataPropertyName = "TotalLength";
            this.totalLengthDataGridViewTextBoxColumn2.HeaderText = "TotalLength";
            this.totalLengthDataGridViewTextBoxColumn2.Name = "totalLengthDataGridViewTextBoxColumn2";
            this.totalLengthDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn8
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn8.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn8.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn8.Name = "numberOfInstancesDataGridViewTextBoxColumn8";
            this.numberOfInstancesDataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // btsAppliedVMBindingSource
            // 
            this.btsAppliedVMBindingSource.DataSource = typeof(BtsAppliedCount_VM);
            // 
            // dataGridView_PdStructure
            // 
            this.dataGridView_PdStructure.AllowUserToAddRows = false;
            this.dataGridView_PdStructure.AllowUserToDeleteRows = false;
            this.dataGridView_PdStructure.AutoGenerateColumns = false;
            this.dataGridView_PdStructure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_PdStructure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pdDataGridViewTextBoxColumn,
            this.manufacturerDataGridViewTextBoxColumn3,
            this.breakerUnitTypeDataGridViewTextBoxColumn1,
            this.trippingUnitTypeDataGridViewTextBoxColumn1,
            this.breakerUnitRatedInDataGridViewTextBoxColumn1,
            this.performanceClassDataGridViewTextBoxColumn1,
            this.ratedInProtectionDataGridViewTextBoxColumn1,
            this.ratedResidualCurrentDataGridViewTextBoxColumn1,
            this.kindOfDeviceDataGridViewTextBoxColumn1,
            this.trippingCurveDesignationDataGridViewTextBoxColumn1,
            this.poleCombinationDataGridViewTextBoxColumn1,
            this.gTINDataGridViewTextBoxColumn1,
            this.articleNumberDataGridViewTextBoxColumn3,
            this.noOfInstancesDataGridViewTextBoxColumn2});
            this.dataGridView_PdStructure.ContextMenuStrip = this.contextMenuStripGrid;
            this.dataGridView_PdStructure.DataSource = this.pdAppliedVMBindingSource;
            this.dataGridView_PdStructure.Location = new System.Drawing.Point(0, 208);
            this.dataGridView_PdStructure.Name = "dataGridView_PdStructure";
            this.dataGridView_PdStructure.ReadOnly = true;
            this.dataGridView_PdStructure.RowHeadersVisible = false;
            this.dataGridView_PdStructure.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_PdStructure.Size = new System.Drawing.Size(566, 95);
            this.dataGridView_PdStructure.TabIndex = 16;
            // 
            // pdDataGridViewTextBoxColumn
            // 
            this.pdDataGridViewTextBoxColumn.DataPropertyName = "_Pd";
            this.pdDataGridViewTextBoxColumn.HeaderText = "_Pd";
            this.pdDataGridViewTextBoxColumn.Name = "pdDataGridViewTextBoxColumn";
            this.pdDataGridViewTextBoxColumn.ReadOnly = true;
            this.pdDataGridViewTextBoxColumn.Visible = false;
            // 
            // manufacturerDataGridViewTextBoxColumn3
            // 
            this.manufacturerDataGridViewTextBoxColumn3.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn3.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn3.Name = "manufacturerDataGridViewTextBoxColumn3";
            this.manufacturerDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // breakerUnitTypeDataGridViewTextBoxColumn1
            // 
            this.breakerUnitTypeDataGridViewTextBoxColumn1.DataPropertyName = "BreakerUnitType";
            this.breakerUnitTypeDataGridViewTextBoxColumn1.HeaderText = "BreakerUnitType";
            this.breakerUnitTypeDataGridViewTextBoxColumn1.Name = "breakerUnitTypeDataGridViewTextBoxColumn1";
            this.breakerUnitTypeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // trippingUnitTypeDataGridViewTextBoxColumn1
            // 
            this.trippingUnitTypeDataGridViewTextBoxColumn1.DataPropertyName = "TrippingUnitType";
            this.trippingUnitTypeDataGridViewTextBoxColumn1.HeaderText = "TrippingUnitType";
            this.trippingUnitTypeDataGridViewTextBoxColumn1.Name = "trippingUnitTypeDataGridViewTextBoxColumn1";
            this.trippingUnitTypeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // breakerUnitRatedInDataGridViewTextBoxColumn1
            // 
            this.breakerUnitRatedInDataGridViewTextBoxColumn1.DataPropertyName = "BreakerUnitRatedIn";
            this.breakerUnitRatedInDataGridViewTextBoxColumn1.HeaderText = "BreakerUnitRatedIn";
            this.breakerUnitRatedInDataGridViewTextBoxColumn1.Name = "breakerUnitRatedInDataGridViewTextBoxColumn1";
            this.breakerUnitRatedInDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // performanceClassDataGridViewTextBoxColumn1
            // 
            this.performanceClassDataGridViewTextBoxColumn1.DataPropertyName = "PerformanceClass";
            this.performanceClassDataGridViewTextBoxColumn1.HeaderText = "PerformanceClass";
            this.performanceClassDataGridViewTextBoxColumn1.Name = "performanceClassDataGridViewTextBoxColumn1";
            this.performanceClassDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ratedInProtectionDataGridViewTextBoxColumn1
            // 
            this.ratedInProtectionDataGridViewTextBoxColumn1.DataPropertyName = "RatedInProtection";
            this.ratedInProtectionDataGridViewTextBoxColumn1.HeaderText = "RatedInProtection";
            this.ratedInProtectionDataGridViewTextBoxColumn1.Name = "ratedInProtectionDataGridViewTextBoxColumn1";
            this.ratedInProtectionDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ratedResidualCurrentDataGridViewTextBoxColumn1
            // 
            this.ratedResidualCurrentDataGridViewTextBoxColumn1.DataPropertyName = "RatedResidualCurrent";
            this.ratedResidualCurrentDataGridViewTextBoxColumn1.HeaderText = "RatedResidualCurrent";
            this.ratedResidualCurrentDataGridViewTextBoxColumn1.Name = "ratedResidualCurrentDataGridViewTextBoxColumn1";
            this.ratedResidualCurrentDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // kindOfDeviceDataGridViewTextBoxColumn1
            // 
            this.kindOfDeviceDataGridViewTextBoxColumn1.DataPropertyName = "KindOfDevice";
            this.kindOfDeviceDataGridViewTextBoxColumn1.HeaderText = "KindOfDevice";
            this.kindOfDeviceDataGridViewTextBoxColumn1.Name = "kindOfDeviceDataGridViewTextBoxColumn1";
            this.kindOfDeviceDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // trippingCurveDesignationDataGridViewTextBoxColumn1
            // 
            this.trippingCurveDesignationDataGridViewTextBoxColumn1.DataPropertyName = "TrippingCurveDesignation";
            this.trippingCurveDesignationDataGridViewTextBoxColumn1.HeaderText = "TrippingCurveDesignation";
            this.trippingCurveDesignationDataGridViewTextBoxColumn1.Name = "trippingCurveDesignationDataGridViewTextBoxColumn1";
            this.trippingCurveDesignationDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // poleCombinationDataGridViewTextBoxColumn1
            // 
            this.poleCombinationDataGridViewTextBoxColumn1.DataPropertyName = "PoleCombination";
            this.poleCombinationDataGridViewTextBoxColumn1.HeaderText = "PoleCombination";
            this.poleCombinationDataGridViewTextBoxColumn1.Name = "poleCombinationDataGridViewTextBoxColumn1";
            this.poleCombinationDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // gTINDataGridViewTextBoxColumn1
            // 
            this.gTINDataGridViewTextBoxColumn1.DataPropertyName = "GTIN";
            this.gTINDataGridViewTextBoxColumn1.HeaderText = "GTIN";
            this.gTINDataGridViewTextBoxColumn1.Name = "gTINDataGridViewTextBoxColumn1";
            this.gTINDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // articleNumberDataGridViewTextBoxColumn3
            // 
            this.articleNumberDataGridViewTextBoxColumn3.DataPropertyName = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn3.HeaderText = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn3.Name = "articleNumberDataGridViewTextBoxColumn3";
            this.articleNumberDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // noOfInstancesDataGridViewTextBoxColumn2
            // 
            this.noOfInstancesDataGridViewTextBoxColumn2.DataPropertyName = "NoOfInstances";
            this.noOfInstancesDataGridViewTextBoxColumn2.HeaderText = "NoOfInstances";
            this.noOfInstancesDataGridViewTextBoxColumn2.Name = "noOfInstancesDataGridViewTextBoxColumn2";
            this.noOfInstancesDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // pdAppliedVMBindingSource
            // 
            this.pdAppliedVMBindingSource.DataSource = typeof(PdAppliedCount_VM);
            // 
            // dataGrid_Cable
            // 
            this.dataGrid_Cable.AllowUserToAddRows = false;
            this.dataGrid_Cable.AllowUserToDeleteRows = false;
            this.dataGrid_Cable.AllowUserToResizeRows = false;
            this.dataGrid_Cable.AutoGenerateColumns = false;
            this.dataGrid_Cable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid_Cable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numberOfInstancesDataGridViewTextBoxColumn,
            this.totalLengthDataGridViewTextBoxColumn,
            this.manufacturerDataGridViewTextBoxColumn,
            this.cableIdDataGridViewTextBoxColumn,
            this.articleNumberDataGridViewTextBoxColumn});
            this.dataGrid_Cable.ContextMenuStrip = this.contextMenuStripGrid;
            this.dataGrid_Cable.DataSource = this.cableAppliedVMBindingSource;
            this.dataGrid_Cable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid_Cable.Location = new System.Drawing.Point(3, 3);
            this.dataGrid_Cable.MultiSelect = false;
            this.dataGrid_Cable.Name = "dataGrid_Cable";
            this.dataGrid_Cable.ReadOnly = true;
            this.dataGrid_Cable.RowHeadersVisible = false;
            this.dataGrid_Cable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid_Cable.Size = new System.Drawing.Size(561, 605);
            this.dataGrid_Cable.TabIndex = 1;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn.Name = "numberOfInstancesDataGridViewTextBoxColumn";
            this.numberOfInstancesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // totalLengthDataGridViewTextBoxColumn
            // 
            this.totalLengthDataGridViewTextBoxColumn.DataPropertyName = "TotalLength";
            this.totalLengthDataGridViewTextBoxColumn.HeaderText = "TotalLength";
            this.totalLengthDataGridViewTextBoxColumn.Name = "totalLengthDataGridViewTextBoxColumn";
            this.totalLengthDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // manufacturerDataGridViewTextBoxColumn
            // 
            this.manufacturerDataGridViewTextBoxColumn.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn.Name = "manufacturerDataGridViewTextBoxColumn";
            this.manufacturerDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cableIdDataGridViewTextBoxColumn
            // 
            this.cableIdDataGridViewTextBoxColumn.DataPropertyName = "CableId";
            this.cableIdDataGridViewTextBoxColumn.HeaderText = "CableId";
            this.cableIdDataGridViewTextBoxColumn.Name = "cableIdDataGridViewTextBoxColumn";
            this.cableIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // articleNumberDataGridViewTextBoxColumn
            // 
            this.articleNumberDataGridViewTextBoxColumn.DataPropertyName = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn.HeaderText = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn.Name = "articleNumberDataGridViewTextBoxColumn";
            this.articleNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tabPageBusbar
            // 
            this.tabPageBusbar.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageBusbar.Controls.Add(this.dataGrid_Bts);
            this.tabPageBusbar.Location = new System.Drawing.Point(4, 22);
            this.tabPageBusbar.Name = "tabPageBusbar";
            this.tabPageBusbar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBusbar.Size = new System.Drawing.Size(567, 611);
            this.tabPageBusbar.TabIndex = 1;
            this.tabPageBusbar.Text = "Busbar";
            // 
            // dataGrid_Bts
            // 
            this.dataGrid_Bts.AllowUserToAddRows = false;
            this.dataGrid_Bts.AllowUserToDeleteRows = false;
            this.dataGrid_Bts.AutoGenerateColumns = false;
            this.dataGrid_Bts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid_Bts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numberOfInstancesDataGridViewTextBoxColumn1,
            this.totalLengthDataGridViewTextBoxColumn1,
            this.manufacturerDataGridViewTextBoxColumn1,
            this.btsIdDataGridViewTextBoxColumn,
            this.articleNumberDataGridViewTextBoxColumn1});
            this.dataGrid_Bts.DataSource = this.btsAppliedVMBindingSource;
            this.dataGrid_Bts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid_Bts.Location = new System.Drawing.Point(3, 3);
            this.dataGrid_Bts.Name = "dataGrid_Bts";
            this.dataGrid_Bts.ReadOnly = true;
            this.dataGrid_Bts.RowHeadersVisible = false;
            this.dataGrid_Bts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid_Bts.Size = new System.Drawing.Size(561, 605);
            this.dataGrid_Bts.TabIndex = 2;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn1
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn1.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn1.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn1.Name = "numberOfInstancesDataGridViewTextBoxColumn1";
            this.numberOfInstancesDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // totalLengthDataGridViewTextBoxColumn1
            // 
            this.totalLengthDataGridViewTextBoxColumn1.DataPropertyName = "TotalLength";
            this.totalLengthDataGridViewTextBoxColumn1.HeaderText = "TotalLength";
            this.totalLengthDataGridViewTextBoxColumn1.Name = "totalLengthDataGridViewTextBoxColumn1";
            this.totalLengthDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // manufacturerDataGridViewTextBoxColumn1
            // 
            this.manufacturerDataGridViewTextBoxColumn1.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn1.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn1.Name = "manufacturerDataGridViewTextBoxColumn1";
            this.manufacturerDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // btsIdDataGridViewTextBoxColumn
            // 
            this.btsIdDataGridViewTextBoxColumn.DataPropertyName = "BtsId";
            this.btsIdDataGridViewTextBoxColumn.HeaderText = "BtsId";
            this.btsIdDataGridViewTextBoxColumn.Name = "btsIdDataGridViewTextBoxColumn";
            this.btsIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // articleNumberDataGridViewTextBoxColumn1
            // 
            this.articleNumberDataGridViewTextBoxColumn1.DataPropertyName = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn1.HeaderText = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn1.Name = "articleNumberDataGridViewTextBoxColumn1";
            this.articleNumberDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // tabPagePD
            // 
            this.tabPagePD.BackColor = System.Drawing.SystemColors.Window;
            this.tabPagePD.Controls.Add(this.dataGrid_Pd);
            this.tabPagePD.Location = new System.Drawing.Point(4, 22);
            this.tabPagePD.Name = "tabPagePD";
            this.tabPagePD.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePD.Size = new System.Drawing.Size(567, 611);
            this.tabPagePD.TabIndex = 2;
            this.tabPagePD.Text = "Protective device";
            // 
            // dataGrid_Pd
            // 
            this.dataGrid_Pd.AllowUserToAddRows = false;
            this.dataGrid_Pd.AllowUserToDeleteRows = false;
            this.dataGrid_Pd.AutoGenerateColumns = false;
            this.dataGrid_Pd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid_Pd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.noOfInstancesDataGridViewTextBoxColumn,
            this.manufacturerDataGridViewTextBoxColumn2,
            this.breakerUnitTypeDataGridViewTextBoxColumn,
            this.trippingUnitTypeDataGridViewTextBoxColumn,
            this.breakerUnitRatedInDataGridViewTextBoxColumn,
            this.performanceClassDataGridViewTextBoxColumn,
            this.ratedInProtectionDataGridViewTextBoxColumn,
            this.ratedResidualCurrentDataGridViewTextBoxColumn,
            this.kindOfDeviceDataGridViewTextBoxColumn,
            this.trippingCurveDesignationDataGridViewTextBoxColumn,
            this.poleCombinationDataGridViewTextBoxColumn,
            this.gTINDataGridViewTextBoxColumn,
            this.articleNumberDataGridViewTextBoxColumn2});
            this.dataGrid_Pd.ContextMenuStrip = this.contextMenuStripGrid;
            this.dataGrid_Pd.DataSource = this.pdAppliedVMBindingSource;
            this.dataGrid_Pd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid_Pd.Location = new System.Drawing.Point(3, 3);
            this.dataGrid_Pd.Name = "dataGrid_Pd";
            this.dataGrid_Pd.ReadOnly = true;
            this.dataGrid_Pd.RowHeadersVisible = false;
            this.dataGrid_Pd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid_Pd.Size = new System.Drawing.Size(561, 605);
            this.dataGrid_Pd.TabIndex = 2;
            // 
            // noOfInstancesDataGridViewTextBoxColumn
            // 
            this.noOfInstancesDataGridViewTextBoxColumn.DataPropertyName = "NoOfInstances";
            this.noOfInstancesDataGridViewTextBoxColumn.HeaderText = "NoOfInstances";
            this.noOfInstancesDataGridViewTextBoxColumn.Name = "noOfInstancesDataGridViewTextBoxColumn";
            this.noOfInstancesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // manufacturerDataGridViewTextBoxColumn2
            // 
            this.manufacturerDataGridViewTextBoxColumn2.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn2.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn2.Name = "manufacturerDataGridViewTextBoxColumn2";
            this.manufacturerDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // breakerUnitTypeDataGridViewTextBoxColumn
            // 
            this.breakerUnitTypeDataGridViewTextBoxColumn.DataPropertyName = "BreakerUnitType";
            this.breakerUnitTypeDataGridViewTextBoxColumn.HeaderText = "BreakerUnitType";
            this.breakerUnitTypeDataGridViewTextBoxColumn.Name = "breakerUnitTypeDataGridViewTextBoxColumn";
            this.breakerUnitTypeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // trippingUnitTypeDataGridViewTextBoxColumn
            // 
            this.trippingUnitTypeDataGridViewTextBoxColumn.DataPropertyName = "TrippingUnitType";
            this.trippingUnitTypeDataGridViewTextBoxColumn.HeaderText = "TrippingUnitType";
            this.trippingUnitTypeDataGridViewTextBoxColumn.Name = "trippingUnitTypeDataGridViewTextBoxColumn";
            this.trippingUnitTypeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // breakerUnitRatedInDataGridViewTextBoxColumn
            // 
            this.breakerUnitRatedInDataGridViewTextBoxColumn.DataPropertyName = "BreakerUnitRatedIn";
            this.breakerUnitRatedInDataGridViewTextBoxColumn.HeaderText = "BreakerUnitRatedIn";
            this.breakerUnitRatedInDataGridViewTextBoxColumn.Name = "breakerUnitRatedInDataGridViewTextBoxColumn";
            this.breakerUnitRatedInDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // performanceClassDataGridViewTextBoxColumn
            // 
            this.performanceClassDataGridViewTextBoxColumn.DataPropertyName = "PerformanceClass";
            this.performanceClassDataGridViewTextBoxColumn.HeaderText = "PerformanceClass";
            this.performanceClassDataGridViewTextBoxColumn.Name = "performanceClassDataGridViewTextBoxColumn";
            this.performanceClassDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ratedInProtectionDataGridViewTextBoxColumn
            // 
            this.ratedInProtectionDataGridViewTextBoxColumn.DataPropertyName = "RatedInProtection";
            this.ratedInProtectionDataGridViewTextBoxColumn.HeaderText = "RatedInProtection";
            this.ratedInProtectionDataGridViewTextBoxColumn.Name = "ratedInProtectionDataGridViewTextBoxColumn";
            this.ratedInProtectionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ratedResidualCurrentDataGridViewTextBoxColumn
            // 
            this.ratedResidualCurrentDataGridViewTextBoxColumn.DataPropertyName = "RatedResidualCurrent";
            this.ratedResidualCurrentDataGridViewTextBoxColumn.HeaderText = "RatedResidualCurrent";
            this.ratedResidualCurrentDataGridViewTextBoxColumn.Name = "ratedResidualCurrentDataGridViewTextBoxColumn";
            this.ratedResidualCurrentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // kindOfDeviceDataGridViewTextBoxColumn
            // 
            this.kindOfDeviceDataGridViewTextBoxColumn.DataPropertyName = "KindOfDevice";
            this.kindOfDeviceDataGridViewTextBoxColumn.HeaderText = "KindOfDevice";
            this.kindOfDeviceDataGridViewTextBoxColumn.Name = "kindOfDeviceDataGridViewTextBoxColumn";
            this.kindOfDeviceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // trippingCurveDesignationDataGridViewTextBoxColumn
            // 
            this.trippingCurveDesignationDataGridViewTextBoxColumn.DataPropertyName = "TrippingCurveDesignation";
            this.trippingCurveDesignationDataGridViewTextBoxColumn.HeaderText = "TrippingCurveDesignation";
            this.trippingCurveDesignationDataGridViewTextBoxColumn.Name = "trippingCurveDesignationDataGridViewTextBoxColumn";
            this.trippingCurveDesignationDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // poleCombinationDataGridViewTextBoxColumn
            // 
            this.poleCombinationDataGridViewTextBoxColumn.DataPropertyName = "PoleCombination";
            this.poleCombinationDataGridViewTextBoxColumn.HeaderText = "PoleCombination";
            this.poleCombinationDataGridViewTextBoxColumn.Name = "poleCombinationDataGridViewTextBoxColumn";
            this.poleCombinationDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // gTINDataGridViewTextBoxColumn
            // 
            this.gTINDataGridViewTextBoxColumn.DataPropertyName = "GTIN";
            this.gTINDataGridViewTextBoxColumn.HeaderText = "GTIN";
            this.gTINDataGridViewTextBoxColumn.Name = "gTINDataGridViewTextBoxColumn";
            this.gTINDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // articleNumberDataGridViewTextBoxColumn2
            // 
            this.articleNumberDataGridViewTextBoxColumn2.DataPropertyName = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn2.HeaderText = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn2.Name = "articleNumberDataGridViewTextBoxColumn2";
            this.articleNumberDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // tabPageTra
            // 
            this.tabPageTra.Controls.Add(this.dataGrid_Tra);
            this.tabPageTra.Location = new System.Drawing.Point(4, 22);
            this.tabPageTra.Name = "tabPageTra";
            this.tabPageTra.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTra.Size = new System.Drawing.Size(567, 611);
            this.tabPageTra.TabIndex = 3;
            this.tabPageTra.Text = "Transformer";
            this.tabPageTra.UseVisualStyleBackColor = true;
            // 
            // dataGrid_Tra
            // 
            this.dataGrid_Tra.AllowUserToAddRows = false;
            this.dataGrid_Tra.AllowUserToDeleteRows = false;
            this.dataGrid_Tra.AutoGenerateColumns = false;
            this.dataGrid_Tra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid_Tra.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NumberOfInstances,
            this.TransformerManufacturer,
            this.TransformerTypeDesignation,
            this.dataGridViewTextBoxColumn3,
            this.RatedVoltagePrimary,
            this.RatedVoltageSecondary,
            this.VectorGroup,
            this.traDataGridViewTextBoxColumn,
            this.transformerManufacturerDataGridViewTextBoxColumn,
            this.transformerTypeDesignationDataGridViewTextBoxColumn,
            this.ratedTotalPowerDataGridViewTextBoxColumn,
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn,
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn,
            this.vectorGroupDataGridViewTextBoxColumn,
            this.numberOfInstancesDataGridViewTextBoxColumn2});
            this.dataGrid_Tra.ContextMenuStrip = this.contextMenuStripGrid;
            this.dataGrid_Tra.DataSource = this.transformerAppliedBindingSource;
            this.dataGrid_Tra.Location = new System.Drawing.Point(6, 3);
            this.dataGrid_Tra.Name = "dataGrid_Tra";
            this.dataGrid_Tra.ReadOnly = true;
            this.dataGrid_Tra.Size = new System.Drawing.Size(558, 605);
            this.dataGrid_Tra.TabIndex = 3;
            // 
            // NumberOfInstances
            // 
            this.NumberOfInstances.DataPropertyName = "NumberOfInstances";
            this.NumberOfInstances.HeaderText = "NumberOfInstances";
            this.NumberOfInstances.Name = "NumberOfInstances";
            this.NumberOfInstances.ReadOnly = true;
            this.NumberOfInstances.Width = 50;
            // 
            // TransformerManufacturer
            // 
            this.TransformerManufacturer.DataPropertyName = "TransformerManufacturer";
            this.TransformerManufacturer.HeaderText = "Manufacturer";
            this.TransformerManufacturer.Name = "TransformerManufacturer";
            this.TransformerManufacturer.ReadOnly = true;
            this.TransformerManufacturer.Width = 150;
            // 
            // TransformerTypeDesignation
            // 
            this.TransformerTypeDesignation.DataPropertyName = "TransformerTypeDesignation";
            this.TransformerTypeDesignation.HeaderText = "Type";
            this.TransformerTypeDesignation.Name = "TransformerTypeDesignation";
            this.TransformerTypeDesignation.ReadOnly = true;
            this.TransformerTypeDesignation.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "RatedTotalPower";
            this.dataGridViewTextBoxColumn3.HeaderText = "Sn [kVA]";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 50;
            // 
            // RatedVoltagePrimary
            // 
            this.RatedVoltagePrimary.DataPropertyName = "RatedVoltagePrimary";
            this.RatedVoltagePrimary.HeaderText = "Unp [V]";
            this.RatedVoltagePrimary.Name = "RatedVoltagePrimary";
            this.RatedVoltagePrimary.ReadOnly = true;
            this.RatedVoltagePrimary.Width = 50;
            // 
            // RatedVoltageSecondary
            // 
            this.RatedVoltageSecondary.DataPropertyName = "RatedVoltageSecondary";
            this.RatedVoltageSecondary.HeaderText = "Uns [V]";
            this.RatedVoltageSecondary.Name = "RatedVoltageSecondary";
            this.RatedVoltageSecondary.ReadOnly = true;
            this.RatedVoltageSecondary.Width = 50;
            // 
            // VectorGroup
            // 
            this.VectorGroup.DataPropertyName = "VectorGroup";
            this.VectorGroup.HeaderText = "Vector group";
            this.VectorGroup.Name = "VectorGroup";
            this.VectorGroup.ReadOnly = true;
            this.VectorGroup.Width = 50;
            // 
            // traDataGridViewTextBoxColumn
            // 
            this.traDataGridViewTextBoxColumn.DataPropertyName = "_Tra";
            this.traDataGridViewTextBoxColumn.HeaderText = "_Tra";
            this.traDataGridViewTextBoxColumn.Name = "traDataGridViewTextBoxColumn";
            this.traDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // transformerManufacturerDataGridViewTextBoxColumn
            // 
            this.transformerManufacturerDataGridViewTextBoxColumn.DataPropertyName = "TransformerManufacturer";
            this.transformerManufacturerDataGridViewTextBoxColumn.HeaderText = "TransformerManufacturer";
            this.transformerManufacturerDataGridViewTextBoxColumn.Name = "transformerManufacturerDataGridViewTextBoxColumn";
            this.transformerManufacturerDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // transformerTypeDesignationDataGridViewTextBoxColumn
            // 
            this.transformerTypeDesignationDataGridViewTextBoxColumn.DataPropertyName = "TransformerTypeDesignation";
            this.transformerTypeDesignationDataGridViewTextBoxColumn.HeaderText = "TransformerTypeDesignation";
            this.transformerTypeDesignationDataGridViewTextBoxColumn.Name = "transformerTypeDesignationDataGridViewTextBoxColumn";
            this.transformerTypeDesignationDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ratedTotalPowerDataGridViewTextBoxColumn
            // 
            this.ratedTotalPowerDataGridViewTextBoxColumn.DataPropertyName = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn.HeaderText = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn.Name = "ratedTotalPowerDataGridViewTextBoxColumn";
            this.ratedTotalPowerDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ratedVoltagePrimaryDataGridViewTextBoxColumn
            // 
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn.DataPropertyName = "RatedVoltagePrimary";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn.HeaderText = "RatedVoltagePrimary";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn.Name = "ratedVoltagePrimaryDataGridViewTextBoxColumn";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ratedVoltageSecondaryDataGridViewTextBoxColumn
            // 
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn.DataPropertyName = "RatedVoltageSecondary";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn.HeaderText = "RatedVoltageSecondary";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn.Name = "ratedVoltageSecondaryDataGridViewTextBoxColumn";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // vectorGroupDataGridViewTextBoxColumn
            // 
            this.vectorGroupDataGridViewTextBoxColumn.DataPropertyName = "VectorGroup";
            this.vectorGroupDataGridViewTextBoxColumn.HeaderText = "VectorGroup";
            this.vectorGroupDataGridViewTextBoxColumn.Name = "vectorGroupDataGridViewTextBoxColumn";
            this.vectorGroupDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn2
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn2.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn2.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn2.Name = "numberOfInstancesDataGridViewTextBoxColumn2";
            this.numberOfInstancesDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // tabPageGen
            // 
            this.tabPageGen.Controls.Add(this.dataGrid_Gen);
            this.tabPageGen.Location = new System.Drawing.Point(4, 22);
            this.tabPageGen.Name = "tabPageGen";
            this.tabPageGen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGen.Size = new System.Drawing.Size(567, 611);
            this.tabPageGen.TabIndex = 4;
            this.tabPageGen.Text = "Generator";
            this.tabPageGen.UseVisualStyleBackColor = true;
            // 
            // dataGrid_Gen
            // 
            this.dataGrid_Gen.AllowUserToAddRows = false;
            this.dataGrid_Gen.AllowUserToDeleteRows = false;
            this.dataGrid_Gen.AutoGenerateColumns = false;
            this.dataGrid_Gen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid_Gen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.GeneratorManufacturer,
            this.GeneratorTypeDesignation,
            this.RatedTotalPower,
            this.RatedVoltage,
            this.VoltageRegulator,
            this.genDataGridViewTextBoxColumn,
            this.generatorManufacturerDataGridViewTextBoxColumn,
            this.generatorTypeDesignationDataGridViewTextBoxColumn,
            this.ratedTotalPowerDataGridViewTextBoxColumn1,
            this.ratedVoltageDataGridViewTextBoxColumn,
            this.voltageRegulatorDataGridViewCheckBoxColumn,
            this.numberOfInstancesDataGridViewTextBoxColumn3});
            this.dataGrid_Gen.ContextMenuStrip = this.contextMenuStripGrid;
            this.dataGrid_Gen.DataSource = this.generatorAppliedBindingSource;
            this.dataGrid_Gen.Location = new System.Drawing.Point(3, 3);
            this.dataGrid_Gen.Name = "dataGrid_Gen";
            this.dataGrid_Gen.ReadOnly = true;
            this.dataGrid_Gen.Size = new System.Drawing.Size(561, 605);
            this.dataGrid_Gen.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "NumberOfInstances";
            this.dataGridViewTextBoxColumn4.HeaderText = "NumberOfInstances";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 75;
            // 
            // GeneratorManufacturer
            // 
            this.GeneratorManufacturer.DataPropertyName = "GeneratorManufacturer";
            this.GeneratorManufacturer.HeaderText = "Manufacturer";
            this.GeneratorManufacturer.Name = "GeneratorManufacturer";
            this.GeneratorManufacturer.ReadOnly = true;
            this.GeneratorManufacturer.Width = 150;
            // 
            // GeneratorTypeDesignation
            // 
            this.GeneratorTypeDesignation.DataPropertyName = "GeneratorTypeDesignation";
            this.GeneratorTypeDesignation.HeaderText = "Type";
            this.GeneratorTypeDesignation.Name = "GeneratorTypeDesignation";
            this.GeneratorTypeDesignation.ReadOnly = true;
            this.GeneratorTypeDesignation.Width = 150;
            // 
            // RatedTotalPower
            // 
            this.RatedTotalPower.DataPropertyName = "RatedTotalPower";
            this.RatedTotalPower.HeaderText = "Sn [kVA]";
            this.RatedTotalPower.Name = "RatedTotalPower";
            this.RatedTotalPower.ReadOnly = true;
            this.RatedTotalPower.Width = 75;
            // 
            // RatedVoltage
            // 
            this.RatedVoltage.DataPropertyName = "RatedVoltage";
            this.RatedVoltage.HeaderText = "Un [V]";
            this.RatedVoltage.Name = "RatedVoltage";
            this.RatedVoltage.ReadOnly = true;
            this.RatedVoltage.Width = 75;
            // 
            // VoltageRegulator
            // 
            this.VoltageRegulator.DataPropertyName = "VoltageRegulator";
            this.VoltageRegulator.HeaderText = "Voltage regulator";
            this.VoltageRegulator.Name = "VoltageRegulator";
            this.VoltageRegulator.ReadOnly = true;
            this.VoltageRegulator.Width = 75;
            // 
            // genDataGridViewTextBoxColumn
            // 
            this.genDataGridViewTextBoxColumn.DataPropertyName = "_Gen";
            this.genDataGridViewTextBoxColumn.HeaderText = "_Gen";
            this.genDataGridViewTextBoxColumn.Name = "genDataGridViewTextBoxColumn";
            this.genDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // generatorManufacturerDataGridViewTextBoxColumn
            // 
            this.generatorManufacturerDataGridViewTextBoxColumn.DataPropertyName = "GeneratorManufacturer";
            this.generatorManufacturerDataGridViewTextBoxColumn.HeaderText = "GeneratorManufacturer";
            this.generatorManufacturerDataGridViewTextBoxColumn.Name = "generatorManufacturerDataGridViewTextBoxColumn";
            this.generatorManufacturerDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // generatorTypeDesignationDataGridViewTextBoxColumn
            // 
            this.generatorTypeDesignationDataGridViewTextBoxColumn.DataPropertyName = "GeneratorTypeDesignation";
            this.generatorTypeDesignationDataGridViewTextBoxColumn.HeaderText = "GeneratorTypeDesignation";
            this.generatorTypeDesignationDataGridViewTextBoxColumn.Name = "generatorTypeDesignationDataGridViewTextBoxColumn";
            this.generatorTypeDesignationDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ratedTotalPowerDataGridViewTextBoxColumn1
            // 
            this.ratedTotalPowerDataGridViewTextBoxColumn1.DataPropertyName = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn1.HeaderText = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn1.Name = "ratedTotalPowerDataGridViewTextBoxColumn1";
            this.ratedTotalPowerDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ratedVoltageDataGridViewTextBoxColumn
            // 
            this.ratedVoltageDataGridViewTextBoxColumn.DataPropertyName = "RatedVoltage";
            this.ratedVoltageDataGridViewTextBoxColumn.HeaderText = "RatedVoltage";
            this.ratedVoltageDataGridViewTextBoxColumn.Name = "ratedVoltageDataGridViewTextBoxColumn";
            this.ratedVoltageDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // voltageRegulatorDataGridViewCheckBoxColumn
            // 
            this.voltageRegulatorDataGridViewCheckBoxColumn.DataPropertyName = "VoltageRegulator";
            this.voltageRegulatorDataGridViewCheckBoxColumn.HeaderText = "VoltageRegulator";
            this.voltageRegulatorDataGridViewCheckBoxColumn.Name = "voltageRegulatorDataGridViewCheckBoxColumn";
            this.voltageRegulatorDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn3
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn3.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn3.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn3.Name = "numberOfInstancesDataGridViewTextBoxColumn3";
            this.numberOfInstancesDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // tabPageUps
            // 
            this.tabPageUps.Controls.Add(this.dataGrid_Ups);
            this.tabPageUps.Location = new System.Drawing.Point(4, 22);
            this.tabPageUps.Name = "tabPageUps";
            this.tabPageUps.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUps.Size = new System.Drawing.Size(567, 611);
            this.tabPageUps.TabIndex = 5;
            this.tabPageUps.Text = "UPS";
            this.tabPageUps.UseVisualStyleBackColor = true;
            // 
            // dataGrid_Ups
            // 
            this.dataGrid_Ups.AllowUserToAddRows = false;
            this.dataGrid_Ups.AllowUserToDeleteRows = false;
            this.dataGrid_Ups.AutoGenerateColumns = false;
            this.dataGrid_Ups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid_Ups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numberOfInstancesDataGridViewTextBoxColumn4,
            this.upsManufacturerDataGridViewTextBoxColumn,
            this.upsTypeDesignationDataGridViewTextBoxColumn,
            this.ratedTotalPowerDataGridViewTextBoxColumn2,
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn1,
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn1,
            this.upsStaticSwitchDataGridViewCheckBoxColumn});
            this.dataGrid_Ups.ContextMenuStrip = this.contextMenuStripGrid;
            this.dataGrid_Ups.DataSource = this.upsAppliedBindingSource;
            this.dataGrid_Ups.Location = new System.Drawing.Point(3, 3);
            this.dataGrid_Ups.Name = "dataGrid_Ups";
            this.dataGrid_Ups.ReadOnly = true;
            this.dataGrid_Ups.Size = new System.Drawing.Size(558, 605);
            this.dataGrid_Ups.TabIndex = 5;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn4
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn4.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn4.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn4.Name = "numberOfInstancesDataGridViewTextBoxColumn4";
            this.numberOfInstancesDataGridViewTextBoxColumn4.ReadOnly = true;
            this.numberOfInstancesDataGridViewTextBoxColumn4.Width = 75;
            // 
            // upsManufacturerDataGridViewTextBoxColumn
            // 
            this.upsManufacturerDataGridViewTextBoxColumn.DataPropertyName = "UpsManufacturer";
            this.upsManufacturerDataGridViewTextBoxColumn.HeaderText = "Manufacturer";
            this.upsManufacturerDataGridViewTextBoxColumn.Name = "upsManufacturerDataGridViewTextBoxColumn";
            this.upsManufacturerDataGridViewTextBoxColumn.ReadOnly = true;
            this.upsManufacturerDataGridViewTextBoxColumn.Width = 150;
            // 
            // upsTypeDesignationDataGridViewTextBoxColumn
            // 
            this.upsTypeDesignationDataGridViewTextBoxColumn.DataPropertyName = "UpsTypeDesignation";
            this.upsTypeDesignationDataGridViewTextBoxColumn.HeaderText = "Type";
            this.upsTypeDesignationDataGridViewTextBoxColumn.Name = "upsTypeDesignationDataGridViewTextBoxColumn";
            this.upsTypeDesignationDataGridViewTextBoxColumn.ReadOnly = true;
            this.upsTypeDesignationDataGridViewTextBoxColumn.Width = 150;
            // 
            // ratedTotalPowerDataGridViewTextBoxColumn2
            // 
            this.ratedTotalPowerDataGridViewTextBoxColumn2.DataPropertyName = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn2.HeaderText = "Sn [kVA]";
            this.ratedTotalPowerDataGridViewTextBoxColumn2.Name = "ratedTotalPowerDataGridViewTextBoxColumn2";
            this.ratedTotalPowerDataGridViewTextBoxColumn2.ReadOnly = true;
            this.ratedTotalPowerDataGridViewTextBoxColumn2.Width = 50;
            // 
            // ratedVoltagePrimaryDataGridViewTextBoxColumn1
            // 
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn1.DataPropertyName = "RatedVoltagePrimary";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn1.HeaderText = "Unp [V]";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn1.Name = "ratedVoltagePrimaryDataGridViewTextBoxColumn1";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn1.ReadOnly = true;
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn1.Width = 50;
            // 
            // ratedVoltageSecondaryDataGridViewTextBoxColumn1
            // 
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn1.DataPropertyName = "RatedVoltageSecondary";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn1.HeaderText = "Uns [V]";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn1.Name = "ratedVoltageSecondaryDataGridViewTextBoxColumn1";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn1.ReadOnly = true;
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn1.Width = 50;
            // 
            // upsStaticSwitchDataGridViewCheckBoxColumn
            // 
            this.upsStaticSwitchDataGridViewCheckBoxColumn.DataPropertyName = "UpsStaticSwitch";
            this.upsStaticSwitchDataGridViewCheckBoxColumn.HeaderText = "Static switch";
            this.upsStaticSwitchDataGridViewCheckBoxColumn.Name = "upsStaticSwitchDataGridViewCheckBoxColumn";
            this.upsStaticSwitchDataGridViewCheckBoxColumn.ReadOnly = true;
            this.upsStaticSwitchDataGridViewCheckBoxColumn.Width = 50;
            // 
            // dataGridViewTextBoxColumn64
            // 
            this.dataGridViewTextBoxColumn64.DataPropertyName = "ArticleNumber";
            this.dataGridViewTextBoxColumn64.HeaderText = "ArticleNumber";
            this.dataGridViewTextBoxColumn64.Name = "dataGridViewTextBoxColumn64";
            this.dataGridViewTextBoxColumn64.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn63
            // 
            this.dataGridViewTextBoxColumn63.DataPropertyName = "CableId";
            this.dataGridViewTextBoxColumn63.HeaderText = "CableId";
            this.dataGridViewTextBoxColumn63.Name = "dataGridViewTextBoxColumn63";
            this.dataGridViewTextBoxColumn63.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn62
            // 
            this.dataGridViewTextBoxColumn62.DataPropertyName = "Manufacturer";
            this.dataGridViewTextBoxColumn62.HeaderText = "Manufacturer";
            this.dataGridViewTextBoxColumn62.Name = "dataGridViewTextBoxColumn62";
            this.dataGridViewTextBoxColumn62.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn61
            // 
            this.dataGridViewTextBoxColumn61.DataPropertyName = "TotalLength";
            this.dataGridViewTextBoxColumn61.HeaderText = "TotalLength";
            this.dataGridViewTextBoxColumn61.Name = "dataGridViewTextBoxColumn61";
            this.dataGridViewTextBoxColumn61.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn60
            // 
            this.dataGridViewTextBoxColumn60.DataPropertyName = "NumberOfInstances";
            this.dataGridViewTextBoxColumn60.HeaderText = "NumberOfInstances";
            this.dataGridViewTextBoxColumn60.Name = "dataGridViewTextBoxColumn60";
            this.dataGridViewTextBoxColumn60.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn69
            // 
            this.dataGridViewTextBoxColumn69.DataPropertyName = "ArticleNumber";
            this.dataGridViewTextBoxColumn69.HeaderText = "ArticleNumber";
            this.dataGridViewTextBoxColumn69.Name = "dataGridViewTextBoxColumn69";
            this.dataGridViewTextBoxColumn69.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn68
            // 
            this.dataGridViewTextBoxColumn68.DataPropertyName = "BtsId";
            this.dataGridViewTextBoxColumn68.HeaderText = "BtsId";
            this.dataGridViewTextBoxColumn68.Name = "dataGridViewTextBoxColumn68";
            this.dataGridViewTextBoxColumn68.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn67
            // 
            this.dataGridViewTextBoxColumn67.DataPropertyName = "Manufacturer";
            this.dataGridViewTextBoxColumn67.HeaderText = "Manufacturer";
            this.dataGridViewTextBoxColumn67.Name = "dataGridViewTextBoxColumn67";
            this.dataGridViewTextBoxColumn67.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn66
            // 
            this.dataGridViewTextBoxColumn66.DataPropertyName = "TotalLength";
            this.dataGridViewTextBoxColumn66.HeaderText = "TotalLength";
            this.dataGridViewTextBoxColumn66.Name = "dataGridViewTextBoxColumn66";
            this.dataGridViewTextBoxColumn66.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn65
            // 
            this.dataGridViewTextBoxColumn65.DataPropertyName = "NumberOfInstances";
            this.dataGridViewTextBoxColumn65.HeaderText = "NumberOfInstances";
            this.dataGridViewTextBoxColumn65.Name = "dataGridViewTextBoxColumn65";
            this.dataGridViewTextBoxColumn65.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn82
            // 
            this.dataGridViewTextBoxColumn82.DataPropertyName = "ArticleNumber";
            this.dataGridViewTextBoxColumn82.HeaderText = "ArticleNumber";
            this.dataGridViewTextBoxColumn82.Name = "dataGridViewTextBoxColumn82";
            this.dataGridViewTextBoxColumn82.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn81
            // 
            this.dataGridViewTextBoxColumn81.DataPropertyName = "GTIN";
            this.dataGridViewTextBoxColumn81.HeaderText = "GTIN";
            this.dataGridViewTextBoxColumn81.Name = "dataGridViewTextBoxColumn81";
            this.dataGridViewTextBoxColumn81.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn80
            // 
            this.dataGridViewTextBoxColumn80.DataPropertyName = "PoleCombination";
            this.dataGridViewTextBoxColumn80.HeaderText = "PoleCombination";
            this.dataGridViewTextBoxColumn80.Name = "dataGridViewTextBoxColumn80";
            this.dataGridViewTextBoxColumn80.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn79
            // 
            this.dataGridViewTextBoxColumn79.DataPropertyName = "TrippingCurveDesignation";
            this.dataGridViewTextBoxColumn79.HeaderText = "TrippingCurveDesignation";
            this.dataGridViewTextBoxColumn79.Name = "dataGridViewTextBoxColumn79";
            this.dataGridViewTextBoxColumn79.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn78
            // 
            this.dataGridViewTextBoxColumn78.DataPropertyName = "KindOfDevice";
            this.dataGridViewTextBoxColumn78.HeaderText = "KindOfDevice";
            this.dataGridViewTextBoxColumn78.Name = "dataGridViewTextBoxColumn78";
            this.dataGridViewTextBoxColumn78.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn77
            // 
            this.dataGridViewTextBoxColumn77.DataPropertyName = "RatedResidualCurrent";
            this.dataGridViewTextBoxColumn77.HeaderText = "RatedResidualCurrent";
            this.dataGridViewTextBoxColumn77.Name = "dataGridViewTextBoxColumn77";
            this.dataGridViewTextBoxColumn77.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn76
            // 
            this.dataGridViewTextBoxColumn76.DataPropertyName = "RatedInProtection";
            this.dataGridViewTextBoxColumn76.HeaderText = "RatedInProtection";
            this.dataGridViewTextBoxColumn76.Name = "dataGridViewTextBoxColumn76";
            this.dataGridViewTextBoxColumn76.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn75
            // 
            this.dataGridViewTextBoxColumn75.DataPropertyName = "PerformanceClass";
            this.dataGridViewTextBoxColumn75.HeaderText = "PerformanceClass";
            this.dataGridViewTextBoxColumn75.Name = "dataGridViewTextBoxColumn75";
            this.dataGridViewTextBoxColumn75.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn74
            // 
            this.dataGridViewTextBoxColumn74.DataPropertyName = "BreakerUnitRatedIn";
            this.dataGridViewTextBoxColumn74.HeaderText = "BreakerUnitRatedIn";
            this.dataGridViewTextBoxColumn74.Name = "dataGridViewTextBoxColumn74";
            this.dataGridViewTextBoxColumn74.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn73
            // 
            this.dataGridViewTextBoxColumn73.DataPropertyName = "TrippingUnitType";
            this.dataGridViewTextBoxColumn73.HeaderText = "TrippingUnitType";
            this.dataGridViewTextBoxColumn73.Name = "dataGridViewTextBoxColumn73";
            this.dataGridViewTextBoxColumn73.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn72
            // 
            this.dataGridViewTextBoxColumn72.DataPropertyName = "BreakerUnitType";
            this.dataGridViewTextBoxColumn72.HeaderText = "BreakerUnitType";
            this.dataGridViewTextBoxColumn72.Name = "dataGridViewTextBoxColumn72";
            this.dataGridViewTextBoxColumn72.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn71
            // 
            this.dataGridViewTextBoxColumn71.DataPropertyName = "Manufacturer";
            this.dataGridViewTextBoxColumn71.HeaderText = "Manufacturer";
            this.dataGridViewTextBoxColumn71.Name = "dataGridViewTextBoxColumn71";
            this.dataGridViewTextBoxColumn71.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn70
            // 
            this.dataGridViewTextBoxColumn70.DataPropertyName = "NoOfInstances";
            this.dataGridViewTextBoxColumn70.HeaderText = "NoOfInstances";
            this.dataGridViewTextBoxColumn70.Name = "dataGridViewTextBoxColumn70";
            this.dataGridViewTextBoxColumn70.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn97
            // 
            this.dataGridViewTextBoxColumn97.DataPropertyName = "NumberOfInstances";
            this.dataGridViewTextBoxColumn97.HeaderText = "NumberOfInstances";
            this.dataGridViewTextBoxColumn97.Name = "dataGridViewTextBoxColumn97";
            this.dataGridViewTextBoxColumn97.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn96
            // 
            this.dataGridViewTextBoxColumn96.DataPropertyName = "VectorGroup";
            this.dataGridViewTextBoxColumn96.HeaderText = "VectorGroup";
            this.dataGridViewTextBoxColumn96.Name = "dataGridViewTextBoxColumn96";
            this.dataGridViewTextBoxColumn96.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn95
            // 
            this.dataGridViewTextBoxColumn95.DataPropertyName = "RatedVoltageSecondary";
            this.dataGridViewTextBoxColumn95.HeaderText = "RatedVoltageSecondary";
            this.dataGridViewTextBoxColumn95.Name = "dataGridViewTextBoxColumn95";
            this.dataGridViewTextBoxColumn95.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn94
            // 
            this.dataGridViewTextBoxColumn94.DataPropertyName = "RatedVoltagePrimary";
            this.dataGridViewTextBoxColumn94.HeaderText = "RatedVoltagePrimary";
            this.dataGridViewTextBoxColumn94.Name = "dataGridViewTextBoxColumn94";
            this.dataGridViewTextBoxColumn94.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn93
            // 
            this.dataGridViewTextBoxColumn93.DataPropertyName = "RatedTotalPower";
            this.dataGridViewTextBoxColumn93.HeaderText = "RatedTotalPower";
            this.dataGridViewTextBoxColumn93.Name = "dataGridViewTextBoxColumn93";
            this.dataGridViewTextBoxColumn93.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn92
            // 
            this.dataGridViewTextBoxColumn92.DataPropertyName = "TransformerTypeDesignation";
            this.dataGridViewTextBoxColumn92.HeaderText = "TransformerTypeDesignation";
            this.dataGridViewTextBoxColumn92.Name = "dataGridViewTextBoxColumn92";
            this.dataGridViewTextBoxColumn92.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn91
            // 
            this.dataGridViewTextBoxColumn91.DataPropertyName = "TransformerManufacturer";
            this.dataGridViewTextBoxColumn91.HeaderText = "TransformerManufacturer";
            this.dataGridViewTextBoxColumn91.Name = "dataGridViewTextBoxColumn91";
            this.dataGridViewTextBoxColumn91.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn90
            // 
            this.dataGridViewTextBoxColumn90.DataPropertyName = "_Tra";
            this.dataGridViewTextBoxColumn90.HeaderText = "_Tra";
            this.dataGridViewTextBoxColumn90.Name = "dataGridViewTextBoxColumn90";
            this.dataGridViewTextBoxColumn90.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn89
            // 
            this.dataGridViewTextBoxColumn89.DataPropertyName = "VectorGroup";
            this.dataGridViewTextBoxColumn89.HeaderText = "Vector group";
            this.dataGridViewTextBoxColumn89.Name = "dataGridViewTextBoxColumn89";
            this.dataGridViewTextBoxColumn89.ReadOnly = true;
            this.dataGridViewTextBoxColumn89.Width = 50;
            // 
            // dataGridViewTextBoxColumn88
            // 
            this.dataGridViewTextBoxColumn88.DataPropertyName = "RatedVoltageSecondary";
            this.dataGridViewTextBoxColumn88.HeaderText = "Uns [V]";
            this.dataGridViewTextBoxColumn88.Name = "dataGridViewTextBoxColumn88";
            this.dataGridViewTextBoxColumn88.ReadOnly = true;
            this.dataGridViewTextBoxColumn88.Width = 50;
            // 
            // dataGridViewTextBoxColumn87
            // 
            this.dataGridViewTextBoxColumn87.DataPropertyName = "RatedVoltagePrimary";
            this.dataGridViewTextBoxColumn87.HeaderText = "Unp [V]";
            this.dataGridViewTextBoxColumn87.Name = "dataGridViewTextBoxColumn87";
            this.dataGridViewTextBoxColumn87.ReadOnly = true;
            this.dataGridViewTextBoxColumn87.Width = 50;
            // 
            // dataGridViewTextBoxColumn86
            // 
            this.dataGridViewTextBoxColumn86.DataPropertyName = "RatedTotalPower";
            this.dataGridViewTextBoxColumn86.HeaderText = "Sn [kVA]";
            this.dataGridViewTextBoxColumn86.Name = "dataGridViewTextBoxColumn86";
            this.dataGridViewTextBoxColumn86.ReadOnly = true;
            this.dataGridViewTextBoxColumn86.Width = 50;
            // 
            // dataGridViewTextBoxColumn85
            // 
            this.dataGridViewTextBoxColumn85.DataPropertyName = "TransformerTypeDesignation";
            this.dataGridViewTextBoxColumn85.HeaderText = "Type";
            this.dataGridViewTextBoxColumn85.Name = "dataGridViewTextBoxColumn85";
            this.dataGridViewTextBoxColumn85.ReadOnly = true;
            this.dataGridViewTextBoxColumn85.Width = 150;
            // 
            // dataGridViewTextBoxColumn84
            // 
            this.dataGridViewTextBoxColumn84.DataPropertyName = "TransformerManufacturer";
            this.dataGridViewTextBoxColumn84.HeaderText = "Manufacturer";
            this.dataGridViewTextBoxColumn84.Name = "dataGridViewTextBoxColumn84";
            this.dataGridViewTextBoxColumn84.ReadOnly = true;
            this.dataGridViewTextBoxColumn84.Width = 150;
            // 
            // dataGridViewTextBoxColumn83
            // 
            this.dataGridViewTextBoxColumn83.DataPropertyName = "NumberOfInstances";
            this.dataGridViewTextBoxColumn83.HeaderText = "NumberOfInstances";
            this.dataGridViewTextBoxColumn83.Name = "dataGridViewTextBoxColumn83";
            this.dataGridViewTextBoxColumn83.ReadOnly = true;
            this.dataGridViewTextBoxColumn83.Width = 50;
            // 
            // dataGridViewTextBoxColumn108
            // 
            this.dataGridViewTextBoxColumn108.DataPropertyName = "NumberOfInstances";
            this.dataGridViewTextBoxColumn108.HeaderText = "NumberOfInstances";
            this.dataGridViewTextBoxColumn108.Name = "dataGridViewTextBoxColumn108";
            this.dataGridViewTextBoxColumn108.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.DataPropertyName = "VoltageRegulator";
            this.dataGridViewCheckBoxColumn5.HeaderText = "VoltageRegulator";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn107
            // 
            this.dataGridViewTextBoxColumn107.DataPropertyName = "RatedVoltage";
            this.dataGridViewTextBoxColumn107.HeaderText = "RatedVoltage";
            this.dataGridViewTextBoxColumn107.Name = "dataGridViewTextBoxColumn107";
            this.dataGridViewTextBoxColumn107.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn106
            // 
            this.dataGridViewTextBoxColumn106.DataPropertyName = "RatedTotalPower";
            this.dataGridViewTextBoxColumn106.HeaderText = "RatedTotalPower";
            this.dataGridViewTextBoxColumn106.Name = "dataGridViewTextBoxColumn106";
            this.dataGridViewTextBoxColumn106.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn105
            // 
            this.dataGridViewTextBoxColumn105.DataPropertyName = "GeneratorTypeDesignation";
            this.dataGridViewTextBoxColumn105.HeaderText = "GeneratorTypeDesignation";
            this.dataGridViewTextBoxColumn105.Name = "dataGridViewTextBoxColumn105";
            this.dataGridViewTextBoxColumn105.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn104
            // 
            this.dataGridViewTextBoxColumn104.DataPropertyName = "GeneratorManufacturer";
            this.dataGridViewTextBoxColumn104.HeaderText = "GeneratorManufacturer";
            this.dataGridViewTextBoxColumn104.Name = "dataGridViewTextBoxColumn104";
            this.dataGridViewTextBoxColumn104.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn103
            // 
            this.dataGridViewTextBoxColumn103.DataPropertyName = "_Gen";
            this.dataGridViewTextBoxColumn103.HeaderText = "_Gen";
            this.dataGridViewTextBoxColumn103.Name = "dataGridViewTextBoxColumn103";
            this.dataGridViewTextBoxColumn103.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "VoltageRegulator";
            this.dataGridViewCheckBoxColumn4.HeaderText = "Voltage regulator";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.ReadOnly = true;
            this.dataGridViewCheckBoxColumn4.Width = 75;
            // 
            // dataGridViewTextBoxColumn102
            // 
            this.dataGridViewTextBoxColumn102.DataPropertyName = "RatedVoltage";
            this.dataGridViewTextBoxColumn102.HeaderText = "Un [V]";
            this.dataGridViewTextBoxColumn102.Name = "dataGridViewTextBoxColumn102";
            this.dataGridViewTextBoxColumn102.ReadOnly = true;
            this.dataGridViewTextBoxColumn102.Width = 75;
            // 
            // dataGridViewTextBoxColumn101
            // 
            this.dataGridViewTextBoxColumn101.DataPropertyName = "RatedTotalPower";
            this.dataGridViewTextBoxColumn101.HeaderText = "Sn [kVA]";
            this.dataGridViewTextBoxColumn101.Name = "dataGridViewTextBoxColumn101";
            this.dataGridViewTextBoxColumn101.ReadOnly = true;
            this.dataGridViewTextBoxColumn101.Width = 75;
            // 
            // dataGridViewTextBoxColumn100
            // 
            this.dataGridViewTextBoxColumn100.DataPropertyName = "GeneratorTypeDesignation";
            this.dataGridViewTextBoxColumn100.HeaderText = "Type";
            this.dataGridViewTextBoxColumn100.Name = "dataGridViewTextBoxColumn100";
            this.dataGridViewTextBoxColumn100.ReadOnly = true;
            this.dataGridViewTextBoxColumn100.Width = 150;
            // 
            // dataGridViewTextBoxColumn99
            // 
            this.dataGridViewTextBoxColumn99.DataPropertyName = "GeneratorManufacturer";
            this.dataGridViewTextBoxColumn99.HeaderText = "Manufacturer";
            this.dataGridViewTextBoxColumn99.Name = "dataGridViewTextBoxColumn99";
            this.dataGridViewTextBoxColumn99.ReadOnly = true;
            this.dataGridViewTextBoxColumn99.Width = 150;
            // 
            // dataGridViewTextBoxColumn98
            // 
            this.dataGridViewTextBoxColumn98.DataPropertyName = "NumberOfInstances";
            this.dataGridViewTextBoxColumn98.HeaderText = "NumberOfInstances";
            this.dataGridViewTextBoxColumn98.Name = "dataGridViewTextBoxColumn98";
            this.dataGridViewTextBoxColumn98.ReadOnly = true;
            this.dataGridViewTextBoxColumn98.Width = 75;
            // 
            // dataGridViewCheckBoxColumn6
            // 
            this.dataGridViewCheckBoxColumn6.DataPropertyName = "UpsStaticSwitch";
            this.dataGridViewCheckBoxColumn6.HeaderText = "Static switch";
            this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
            this.dataGridViewCheckBoxColumn6.ReadOnly = true;
            this.dataGridViewCheckBoxColumn6.Width = 50;
            // 
            // dataGridViewTextBoxColumn114
            // 
            this.dataGridViewTextBoxColumn114.DataPropertyName = "RatedVoltageSecondary";
            this.dataGridViewTextBoxColumn114.HeaderText = "Uns [V]";
            this.dataGridViewTextBoxColumn114.Name = "dataGridViewTextBoxColumn114";
            this.dataGridViewTextBoxColumn114.ReadOnly = true;
            this.dataGridViewTextBoxColumn114.Width = 50;
            // 
            // dataGridViewTextBoxColumn113
            // 
            this.dataGridViewTextBoxColumn113.DataPropertyName = "RatedVoltagePrimary";
            this.dataGridViewTextBoxColumn113.HeaderText = "Unp [V]";
            this.dataGridViewTextBoxColumn113.Name = "dataGridViewTextBoxColumn113";
            this.dataGridViewTextBoxColumn113.ReadOnly = true;
            this.dataGridViewTextBoxColumn113.Width = 50;
            // 
            // dataGridViewTextBoxColumn112
            // 
            this.dataGridViewTextBoxColumn112.DataPropertyName = "RatedTotalPower";
            this.dataGridViewTextBoxColumn112.HeaderText = "Sn [kVA]";
            this.dataGridViewTextBoxColumn112.Name = "dataGridViewTextBoxColumn112";
            this.dataGridViewTextBoxColumn112.ReadOnly = true;
            this.dataGridViewTextBoxColumn112.Width = 50;
            // 
            // dataGridViewTextBoxColumn111
            // 
            this.dataGridViewTextBoxColumn111.DataPropertyName = "UpsTypeDesignation";
            this.dataGridViewTextBoxColumn111.HeaderText = "Type";
            this.dataGridViewTextBoxColumn111.Name = "dataGridViewTextBoxColumn111";
            this.dataGridViewTextBoxColumn111.ReadOnly = true;
            this.dataGridViewTextBoxColumn111.Width = 150;
            // 
            // dataGridViewTextBoxColumn110
            // 
            this.dataGridViewTextBoxColumn110.DataPropertyName = "UpsManufacturer";
            this.dataGridViewTextBoxColumn110.HeaderText = "Manufacturer";
            this.dataGridViewTextBoxColumn110.Name = "dataGridViewTextBoxColumn110";
            this.dataGridViewTextBoxColumn110.ReadOnly = true;
            this.dataGridViewTextBoxColumn110.Width = 150;
            // 
            // dataGridViewTextBoxColumn109
            // 
            this.dataGridViewTextBoxColumn109.DataPropertyName = "NumberOfInstances";
            this.dataGridViewTextBoxColumn109.HeaderText = "NumberOfInstances";
            this.dataGridViewTextBoxColumn109.Name = "dataGridViewTextBoxColumn109";
            this.dataGridViewTextBoxColumn109.ReadOnly = true;
            this.dataGridViewTextBoxColumn109.Width = 75;
            // 
            // FebInstContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(879, 728);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btnSearchNext);
            this.Controls.Add(this.btnSearchPrevious);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSearchCircuit);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "FebInstContent";
            this.ShowIcon = false;
            this.Text = "Content in";
            this.Load += new System.EventHandler(this.FebInstContent_Load);
            this.contextMenuStripTree.ResumeLayout(false);
            this.contextMenuStripGrid.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage_Product.ResumeLayout(false);
            this.tabPage_Structure.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageCable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_UpsStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upsAppliedBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_GeneratorStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generatorAppliedBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CableStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cableAppliedVMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TransformerStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transformerAppliedBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_BtsStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btsAppliedVMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PdStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdAppliedVMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_Cable)).EndInit();
            this.tabPageBusbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_Bts)).EndInit();
            this.tabPagePD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_Pd)).EndInit();
            this.tabPageTra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_Tra)).EndInit();
            this.tabPageGen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_Gen)).EndInit();
            this.tabPageUps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_Ups)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
