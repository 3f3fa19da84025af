/*
 * Creates and configures the dialog's buttons, its right-aligned tab control and three pages of
 * input controls, and wires their events to the form's handlers.
 */
using System;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;
using FebAddress;
using ElleRio;
using RenroLin;

namespace FebDefinition
{
    /// <summary>
    /// Form for editing network data.
    /// </summary>
    /// <remarks>
    /// <div style="background:#ffffdd;padding:0.5em;">
    /// The form consists of three page.
    /// The first page contains design criteria, setting for the selcetd
    /// distribution board and definition of the system earthing impedance.
    /// The second page contains the parameter fot the low voltage net and
    /// the third page contains the parameter for the high voltage net.
    /// </div>
    /// </remarks>
	public partial class FebNetworkDefFrm : FebDokBaseForm
    {
        /// <summary>
        /// Layout and ISupportInitialize are suspended before any property is set, and setup then
        /// continues in InitializeComponentPart2, 3 and 4, in that order.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            btnUpstreamNet = new FebButton(components);
            btnCancel = new FebButton(components);
            btnStartDistributor = new FebButton(components);
            btnOk = new FebButton(components);
            tabCtrl_Pages = new FebTabControl();
            tabPg1_StartDistributor = new TabPage();
            grpPg1_EN81346 = new GroupBox();
            rbPg1_EN81346FlatStructureDb = new FebRadioButton(components);
            rbPg1_EN81346NestedStructureDb = new FebRadioButton(components);
            chkPg1_EN81346AutoGeneration = new CheckBox();
            grpPg1_DesinCriteria = new GroupBox();
            lblPg1_IkMinFactor_Unit = new Label();
            lblPg1_IkMinFactor = new Label();
            txtPg1_IkMinFactor = new FebEdit();
            lblPg1_MaxCableLoading_Unit = new Label();
            lblPg1_MaxCableLoading = new Label();
            txtPg1_MaxCableLoading = new FebEdit();
            chkPg1_I2LessIz = new CheckBox();
            grpPg1_ClalculationModification = new GroupBox();
            chkPg1_NewBtsCheckMethod = new CheckBox();
            chkPg1_UpsStaticSwitchI2t = new CheckBox();
            chkPg1_CorrectedTransformerMethod = new CheckBox();
            chkPg1_InAmbientTemperatureAdjusted = new CheckBox();
            lblPg1_ModifyCfactor = new Label();
            chkPg1_NewUpsMethod = new CheckBox();
            cboPg1_ModifyCfactor = new ComboBox();
            grpPg1_VoltageDrop = new GroupBox();
            cboPg1_VoltageDropReferenceDesignation = new ComboBox();
            dUpDnPg1_VoltageDropDB = new NumericUpDown();
            dUpDnPg1_VoltageDropTotal = new NumericUpDown();
            chkPg1_VoltageDropUseSumLoad = new CheckBox();
            lblPg1_VoltageDropReferenceDesignation = new Label();
            lblPg1_VoltageDropDB_Unit = new Label();
            lblPg1_VoltageDropDB = new Label();
            lblPg1_VoltageDropTotal_Unit = new Label();
            lblPg1_VoltageDropTotal = new Label();
            grpPg1_SystemEarthingImpedance = new GroupBox();
            lblPg1_SystemEarthingImpedanceLocation = new Label();
            cboPg1_SystemEarthingImpedanceLocation = new ComboBox();
            lblPg1_SystemEarthingImpedanceX_Unit = new Label();
            lblPg1_SystemEarthingImpedanceR_Unit = new Label();
            lblPg1_SystemEarthingImpedanceX = new Label();
            txtPg1_SystemEarthingImpedanceX = new FebEdit();
            lblPg1_SystemEarthingImpedanceR = new Label();
            txtPg1_SystemEarthingImpedanceR = new FebEdit();
            lblPg1_Frequency_Unit = new Label();
            lblPg1_Frequency = new Label();
            txtPg1_Frequency = new FebEdit();
            grpPg1_LVDistributionBoard = new GroupBox();
            grpPg1_Spd = new GroupBox();
            cboPg1_SpdType = new ComboBox();
            lblPg1_SpdReferenceDesignation = new Label();
            txtPg1_SpdReferenceDesignation = new FebEdit();
            chkPg1_Spd = new CheckBox();
            chkPg1_EquipotentialBonding = new CheckBox();
            chkPg1_EarthElectrode = new CheckBox();
            cboPg1_EarthElectrodeType = new ComboBox();
            lblPg1_Un_Unit = new Label();
            lblPg1_Cosphi_Phi = new Label();
            txtPg1_Sn = new FebEdit();
            lblPg1_Sn_Unit = new Label();
            txtPg1_Pn = new FebEdit();
            txtPg1_Cosphi = new FebEdit();
            lblPg1_Pn_Unit = new Label();
            lblPg1_Ib_Unit = new Label();
            txtPg1_Un = new FebEdit();
            txtPg1_Ib = new FebEdit();
            lblPg1_Ib = new Label();
            lblPg1_Un = new Label();
            lblPg1_Cosphi = new Label();
            lblPg1_Pn = new Label();
            lblPg1_Sn = new Label();
            lblPg1_Operation = new Label();
            cboPg1_Operation = new ComboBox();
            lblPg1_LiveConductorArrangement = new Label();
            cboPg1_LiveConductorArrangement = new ComboBox();
            txtPg1_Temperature = new FebEdit();
            lblPg1_Temperature = new Label();
            lblPg1_DbTmpUnit = new Label();
            lblPg1_EarthingArrangement = new Label();
            cboPg1_EarthingArrangement = new ComboBox();
            cboPg1_DesignBasis = new ComboBox();
            lblPg1_DesignBasis = new Label();
            lblPg1_Description = new Label();
            txtPg1_Description = new FebEdit();
            lblPg1_ReferenceDesignation = new Label();
            txtPg1_ReferenceDesignation = new FebEdit();
            tabPg2_LowVoltageNet = new TabPage();
            lblPg2_LowVoltageSupplyComments = new Label();
            dtpPg2_DataProvidedOn = new DateTimePicker();
            lblPg2_DataProvidedOn = new Label();
            txtPg2_DataProvidedBy = new FebEdit();
            btnPg2_ApproveData = new FebButton(components);
            lblPg2_DataProvidedBy = new Label();
            grpPg2_ITEarthing = new GroupBox();
            lblPg2_ITRaMax_Unit = new Label();
            txtPg2_ITRaMax = new FebEdit();
            lblPg2_ITRaMax = new Label();
            lblPg2_ITRcdInMax_Unit = new Label();
            txtPg2_ITRcdInMax = new FebEdit();
            lblPg2_ITRcdInMax = new Label();
            lblPg2_ITEarthFaultMin_Unit = new Label();
            txtPg2_ITEarthFaultMin = new FebEdit();
            lblPg2_ITEarthFaultMin = new Label();
            lblPg2_ITEarthFaultMax_Unit = new Label();
            txtPg2_ITEarthFaultMax = new FebEdit();
            lblPg2_ITEarthFaultMax = new Label();
            txtPg2_LowVoltageSupplyComments = new FebEdit();
            grpPg2_TTEarthing = new GroupBox();
            txtPg2_TTRcdInMax = new FebEdit();
            lblPg2_TTRcdInMax = new Label();
            lblPg2_TTRcdInMax_Unit = new Label();
            txtPg2_TTRaMax = new FebEdit();
            lblPg2_TTRaMax = new Label();
            lblPg2_TTRaMax_Unit = new Label();
            grpPg2_EarthingTN = new GroupBox();
            febButton7 = new FebButton(components);
            label788 = new Label();
            lblPg2_XcpcTN_Unit = new Label();
            lblPg2_XcpcTN = new Label();
            txtPg2_XcpcTN = new FebEdit();
            lblPg2_RcpcTN_Unit = new Label();
            lblPg2_RcpcTN = new Label();
            txtPg2_RcpcTN = new FebEdit();
            btnPg2_ClearData = new FebButton(components);
            btnPg2_RestoreDefaultValues = new FebButton(components);
            btnPg2_AdvanceViewing = new FebButton(components);
            lowVoltageIkZ_PE = new LowVoltageIkZ();
            lowVoltageIkZ_N = new LowVoltageIkZ();
            lowVoltageIkZ_L = new LowVoltageIkZ();
            tabPg3_HighVoltageNet = new TabPage();
            grpPg3_HVDistributionBoard = new GroupBox();
            txtPg3_ReferenceDesignation = new FebEdit();
            lblPg3_ReferenceDesignation = new Label();
            grpPg3_HVnetwork = new GroupBox();
            btnPg3_ApproveData = new FebButton(components);
            grpPg3_MaxState = new GroupBox();
            lblPg3_CosPhiMaxPhi = new Label();
            lblPg3_CosPhiMax = new Label();
            txtPg3_CosPhiMax = new FebEdit();
            lblPg3_IkMax_Unit = new Label();
            lblPg3_IkMax = new Label();
            txtPg3_IkMax = new FebEdit();
            lblPg3_ShortCircuitPowerMax_Unit = new Label();
            lblPg3_ShortCircuitPowerMax = new Label();
            txtPg3_ShortCircuitPowerMax = new FebEdit();
            grpPg3_MinState = new GroupBox();
            lblPg3_CosPhiMinPhi = new Label();
            lblPg3_CosPhiMin = new Label();
            txtPg3_CosPhiMin = new FebEdit();
            lblPg3_IkMin_Unit = new Label();
            lblPg3_IkMin = new Label();
            txtPg3_IkMin = new FebEdit();
            lblPg3_ShortCircuitPowerMin_Unit = new Label();
            lblPg3_ShortCircuitPowerMin = new Label();
            txtPg3_ShortCircuitPowerMin = new FebEdit();
            txtPg3_NetworkVoltage = new FebEdit();
            lblPg3_NetworkVoltage = new Label();
            label131 = new Label();
            grpPg3_TTEarthing = new GroupBox();
            txtPg3_TTRcdInMax = new FebEdit();
            lblPg3_TTRcdInMax = new Label();
            lblPg3_TTRcdInMax_Unit = new Label();
            txtPg3_TTRaMax = new FebEdit();
            lblPg3_TTRaMax = new Label();
            lblPg3_TTRaMax_Unit = new Label();
            lblPg3_HighVoltageSupplyComments = new Label();
            dtpPg3_DataProvidedOn = new DateTimePicker();
            lblPg3_DataProvidedOn = new Label();
            grpPg3_ITEarthing = new GroupBox();
            txtPg3_ITRaMax = new FebEdit();
            lblPg3_ITRaMax = new Label();
            lblPg3_ITRaMax_Unit = new Label();
            lblPg3_ITRcdInMax_Unit = new Label();
            txtPg3_ITRcdInMax = new FebEdit();
            lblPg3_ITRcdInMax = new Label();
            lblPg3_ITEarthFaultMin_Unit = new Label();
            txtPg3_ITEarthFaultMin = new FebEdit();
            lblPg3_ITEarthFaultMin = new Label();
            lblPg3_ITEarthFaultMax_Unit = new Label();
            txtPg3_ITEarthFaultMax = new FebEdit();
            lblPg3_ITEarthFaultMax = new Label();
            txtPg3_DataProvidedBy = new FebEdit();
            lblPg3_DataProvidedBy = new Label();
            txtPg3_HighVoltageSupplyComments = new FebEdit();
            pnlSelectPowerSupply = new Panel();
            pictGeneratorSupply = new PictureBox();
            pictLowVoltageSupply = new PictureBox();
            pictHighVoltageSupply = new PictureBox();
            label15 = new Label();
            tabCtrl_Pages.SuspendLayout();
            tabPg1_StartDistributor.SuspendLayout();
            grpPg1_EN81346.SuspendLayout();
            grpPg1_DesinCriteria.SuspendLayout();
            grpPg1_ClalculationModification.SuspendLayout();
            grpPg1_VoltageDrop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dUpDnPg1_VoltageDropDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dUpDnPg1_VoltageDropTotal)).BeginInit();
            grpPg1_SystemEarthingImpedance.SuspendLayout();
            grpPg1_LVDistributionBoard.SuspendLayout();
            grpPg1_Spd.SuspendLayout();
            tabPg2_LowVoltageNet.SuspendLayout();
            grpPg2_ITEarthing.SuspendLayout();
            grpPg2_TTEarthing.SuspendLayout();
            grpPg2_EarthingTN.SuspendLayout();
            tabPg3_HighVoltageNet.SuspendLayout();
            grpPg3_HVDistributionBoard.SuspendLayout();
            grpPg3_HVnetwork.SuspendLayout();
            grpPg3_MaxState.SuspendLayout();
            grpPg3_MinState.SuspendLayout();
            grpPg3_TTEarthing.SuspendLayout();
            grpPg3_ITEarthing.SuspendLayout();
            pnlSelectPowerSupply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictGeneratorSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictLowVoltageSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictHighVoltageSupply)).BeginInit();
            SuspendLayout();
            // 
            // btnUpstreamNet
            // 
            btnUpstreamNet.BackColor = System.Drawing.SystemColors.Control;
            btnUpstreamNet.Location = new System.Drawing.Point(844, 47);
            btnUpstreamNet.Name = "btnUpstreamNet";
            btnUpstreamNet.Size = new System.Drawing.Size(148, 29);
            btnUpstreamNet.TabIndex = 303;
            btnUpstreamNet.Text = "Upstream network";
            btnUpstreamNet.UseVisualStyleBackColor = true;
            btnUpstreamNet.Click += new EventHandler(btnUpstreamNet_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Image = FebDefinition.Properties.Resources.cancel1;
            btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCancel.Location = new System.Drawing.Point(921, 82);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(71, 29);
            btnCancel.TabIndex = 301;
            btnCancel.Text = "Cancel";
            btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnStartDistributor
            // 
            btnStartDistributor.BackColor = System.Drawing.SystemColors.Control;
            btnStartDistributor.Location = new System.Drawing.Point(844, 6);
            btnStartDistributor.Name = "btnStartDistributor";
            btnStartDistributor.Size = new System.Drawing.Size(148, 35);
            btnStartDistributor.TabIndex = 302;
            btnStartDistributor.Text = "First low-voltage distribution board";
            btnStartDistributor.UseVisualStyleBackColor = true;
            btnStartDistributor.Click += new EventHandler(btnStartDistributor_Click);
            // 
            // btnOk
            // 
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Image = FebDefinition.Properties.Resources.velg1;
            btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnOk.Location = new System.Drawing.Point(844, 82);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(71, 29);
            btnOk.TabIndex = 300;
            btnOk.Text = "Ok";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // tabCtrl_Pages
            // 
            tabCtrl_Pages.Alignment = TabAlignment.Right;
            tabCtrl_Pages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabCtrl_Pages.Controls.Add(tabPg1_StartDistributor);
            tabCtrl_Pages.Controls.Add(tabPg2_LowVoltageNet);
            tabCtrl_Pages.Controls.Add(tabPg3_HighVoltageNet);
            tabCtrl_Pages.ItemSize = new System.Drawing.Size(19, 10);
            tabCtrl_Pages.Location = new System.Drawing.Point(8, 119);
            tabCtrl_Pages.Margin = new Padding(0);
            tabCtrl_Pages.Multiline = true;
            tabCtrl_Pages.Name = "tabCtrl_Pages";
            tabCtrl_Pages.SelectedIndex = 0;
            tabCtrl_Pages.Size = new System.Drawing.Size(998, 605);
            tabCtrl_Pages.TabIndex = 0;
            tabCtrl_Pages.SelectedIndexChanged += new EventHandler(tabCtrl_Pages_SelectedIndexChanged);
            // 
            // tabPg1_StartDistributor
            // 
            tabPg1_StartDistributor.Controls.Add(grpPg1_EN81346);
            tabPg1_StartDistributor.Controls.Add(grpPg1_DesinCriteria);
            tabPg1_StartDistributor.Controls.Add(grpPg1_ClalculationModification);
            tabPg1_StartDistributor.Controls.Add(grpPg1_VoltageDrop);
            tabPg1_StartDistributor.Controls.Add(grpPg1_SystemEarthingImpedance);
            tabPg1_StartDistributor.Controls.Add(lblPg1_Frequency_Unit);
            tabPg1_StartDistributor.Controls.Add(lblPg1_Frequency);
            tabPg1_StartDistributor.Controls.Add(txtPg1_Frequency);
            tabPg1_StartDistributor.Controls.Add(grpPg1_LVDistributionBoard);
            tabPg1_StartDistributor.Location = new System.Drawing.Point(4, 4);
            tabPg1_StartDistributor.Name = "tabPg1_StartDistributor";
            tabPg1_StartDistributor.Padding = new Padding(3);
            tabPg1_StartDistributor.Size = new System.Drawing.Size(980, 597);
            tabPg1_StartDistributor.TabIndex = 0;
            tabPg1_StartDistributor.Text = "Page1";
            tabPg1_StartDistributor.UseVisualStyleBackColor = true;
            // 
            // grpPg1_EN81346
            // 
            grpPg1_EN81346.Controls.Add(rbPg1_EN81346FlatStructureDb);
            grpPg1_EN81346.Controls.Add(rbPg1_EN81346NestedStructureDb);
            grpPg1_EN81346.Controls.Add(chkPg1_EN81346AutoGeneration);
            grpPg1_EN81346.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpPg1_EN81346.Location = new System.Drawing.Point(736, 421);
            grpPg1_EN81346.Name = "grpPg1_EN81346";
            grpPg1_EN81346.Size = new System.Drawing.Size(222, 170);
            grpPg1_EN81346.TabIndex = 19;
            grpPg1_EN81346.TabStop = false;
            grpPg1_EN81346.Text = "Reference designations acc. to EN 81346";
            // 
            // rbPg1_EN81346FlatStructureDb
            // 
            rbPg1_EN81346FlatStructureDb.AutoSize = true;
            rbPg1_EN81346FlatStructureDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rbPg1_EN81346FlatStructureDb.Location = new System.Drawing.Point(33, 128);
            rbPg1_EN81346FlatStructureDb.Name = "rbPg1_EN81346FlatStructureDb";
            rbPg1_EN81346FlatStructureDb.Size = new System.Drawing.Size(124, 17);
            rbPg1_EN81346FlatStructureDb.TabIndex = 22;
            rbPg1_EN81346FlatStructureDb.TabStop = true;
            rbPg1_EN81346FlatStructureDb.Text = "Flat structure for DBs";
            rbPg1_EN81346FlatStructureDb.UseVisualStyleBackColor = true;
            rbPg1_EN81346FlatStructureDb.Click += new EventHandler(rbPg1_EN81346FlatStructureDb_Click);
            // 
            // rbPg1_EN81346NestedStructureDb
            // 
            rbPg1_EN81346NestedStructureDb.AutoSize = true;
            rbPg1_EN81346NestedStructureDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rbPg1_EN81346NestedStructureDb.Location = new System.Drawing.Point(31, 94);
            rbPg1_EN81346NestedStructureDb.Name = "rbPg1_EN81346NestedStructureDb";
            rbPg1_EN81346NestedStructureDb.Size = new System.Drawing.Size(141, 17);
            rbPg1_EN81346NestedStructureDb.TabIndex = 21;
            rbPg1_EN81346NestedStructureDb.TabStop = true;
            rbPg1_EN81346NestedStructureDb.Text = "Nested structure for DBs";
            rbPg1_EN81346NestedStructureDb.UseVisualStyleBackColor = true;
            rbPg1_EN81346NestedStructureDb.Click += new EventHandler(rbPg1_EN81346NestedStructureDb_Click);
            // 
            // chkPg1_EN81346AutoGeneration
            // 
            chkPg1_EN81346AutoGeneration.AutoSize = true;
            chkPg1_EN81346AutoGeneration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkPg1_EN81346AutoGeneration.Location = new System.Drawing.Point(31, 65);
            chkPg1_EN81346AutoGeneration.Name = "chkPg1_EN81346AutoGeneration";
            chkPg1_EN81346AutoGeneration.Size = new System.Drawing.Size(126, 17);
            chkPg1_EN81346AutoGeneration.TabIndex = 20;
            chkPg1_EN81346AutoGeneration.Text = "Automatic generation";
            chkPg1_EN81346AutoGeneration.UseVisualStyleBackColor = true;
            chkPg1_EN81346AutoGeneration.Click += new EventHandler(chkPg1_EN81346AutoGeneration_Click);
            // 
            // grpPg1_DesinCriteria
            // 
            grpPg1_DesinCriteria.Controls.Add(lblPg1_IkMinFactor_Unit);
            grpPg1_DesinCriteria.Controls.Add(lblPg1_IkMinFactor);
            grpPg1_DesinCriteria.Controls.Add(txtPg1_IkMinFactor);
            grpPg1_DesinCriteria.Controls.Add(lblPg1_MaxCableLoading_Unit);
            grpPg1_DesinCriteria.Controls.Add(lblPg1_MaxCableLoading);
            grpPg1_DesinCriteria.Controls.Add(txtPg1_MaxCableLoading);
            grpPg1_DesinCriteria.Controls.Add(chkPg1_I2LessIz);
            grpPg1_DesinCriteria.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpPg1_DesinCriteria.Location = new System.Drawing.Point(20, 421);
            grpPg1_DesinCriteria.Name = "grpPg1_DesinCriteria";
            grpPg1_DesinCriteria.Size = new System.Drawing.Size(318, 170);
            grpPg1_DesinCriteria.TabIndex = 188;
            grpPg1_DesinCriteria.TabStop = false;
            grpPg1_DesinCriteria.Text = "Design criteria";
            grpPg1_DesinCriteria.Visible = false;
            // 
            // lblPg1_IkMinFactor_Unit
            // 
            lblPg1_IkMinFactor_Unit.AutoSize = true;
            lblPg1_IkMinFactor_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg1_IkMinFactor_Unit.Location = new System.Drawing.Point(218, 58);
            lblPg1_IkMinFactor_Unit.Name = "lblPg1_IkMinFactor_Unit";
            lblPg1_IkMinFactor_Unit.Size = new System.Drawing.Size(15, 13);
            lblPg1_IkMinFactor_Unit.TabIndex = 286;
            lblPg1_IkMinFactor_Unit.Text = "%";
            // 
            // lblPg1_IkMinFactor
            // 
            lblPg1_IkMinFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg1_IkMinFactor.Location = new System.Drawing.Point(10, 58);
            lblPg1_IkMinFactor.Name = "lblPg1_IkMinFactor";
            lblPg1_IkMinFactor.Size = new System.Drawing.Size(149, 17);
            lblPg1_IkMinFactor.TabIndex = 285;
            lblPg1_IkMinFactor.Text = "IDS_FRM_DEF_IKMIN_SAFETY_FACTOR";
            // 
            // txtPg1_IkMinFactor
            // 
            txtPg1_IkMinFactor.BackColor = System.Drawing.Color.White;
            txtPg1_IkMinFactor.DoubleValue = 0D;
            txtPg1_IkMinFactor.FloatValue = 0F;
            txtPg1_IkMinFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPg1_IkMinFactor.ForeColor = System.Drawing.Color.Black;
            txtPg1_IkMinFactor.IntegerValue = 0;
            txtPg1_IkMinFactor.Location = new System.Drawing.Point(165, 55);
            txtPg1_IkMinFactor.MaxDoubleValue = 50D;
            txtPg1_IkMinFactor.MaxFloatValue = 0F;
            txtPg1_IkMinFactor.MaxIntValue = 0;
            txtPg1_IkMinFactor.MaxNumberOfDesimals = 0;
            txtPg1_IkMinFactor.MaxValueSet = true;
            txtPg1_IkMinFactor.MinDoubleValue = 0D;
            txtPg1_IkMinFactor.MinFloatValue = 0F;
            txtPg1_IkMinFactor.MinIntValue = 0;
            txtPg1_IkMinFactor.MinValueSet = true;
            txtPg1_IkMinFactor.Multiplier = 1D;
            txtPg1_IkMinFactor.Name = "txtPg1_IkMinFactor";
            txtPg1_IkMinFactor.ReadOnlyColour = FebEditColourType.Normal;
            txtPg1_IkMinFactor.ScrollBars = ScrollBars.Horizontal;
            txtPg1_IkMinFactor.Size = new System.Drawing.Size(53, 20);
            txtPg1_IkMinFactor.StringValue = "";
            txtPg1_IkMinFactor.TabIndex = 284;
            txtPg1_IkMinFactor.Text = "1";
            txtPg1_IkMinFactor.ValueType = FebEditValueType.DoubleValue;
            txtPg1_IkMinFactor.FebEditValidating += new FebValidatingEventHandler(txtPg1_IkMinFactor_FebEditValidating);
            // 
            // lblPg1_MaxCableLoading_Unit
            // 
            lblPg1_MaxCableLoading_Unit.AutoSize = true;
            lblPg1_MaxCableLoading_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg1_MaxCableLoading_Unit.Location = new System.Drawing.Point(219, 32);
            lblPg1_MaxCableLoading_Unit.Name = "lblPg1_MaxCableLoading_Unit";
            lblPg1_MaxCableLoading_Unit.Size = new System.Drawing.Size(15, 13);
            lblPg1_MaxCableLoading_Unit.TabIndex = 283;
            lblPg1_MaxCableLoading_Unit.Text = "%";
            // 
            // lblPg1_MaxCableLoading
            // 
            lblPg1_MaxCableLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg1_MaxCableLoading.Location = new System.Drawing.Point(10, 32);
            lblPg1_MaxCableLoading.Name = "lblPg1_MaxCableLoading";
            lblPg1_MaxCableLoading.Size = new System.Drawing.Size(149, 17);
            lblPg1_MaxCableLoading.TabIndex = 282;
            lblPg1_MaxCableLoading.Text = "IDS_FRM_DEF_CABLE_LOADING";
            // 
            // txtPg1_MaxCableLoading
            // 
            txtPg1_MaxCableLoading.BackColor = System.Drawing.Color.White;
            txtPg1_MaxCableLoading.DoubleValue = 0D;
            txtPg1_MaxCableLoading.FloatValue = 0F;
            txtPg1_MaxCableLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPg1_MaxCableLoading.ForeColor = System.Drawing.Color.Black;
            txtPg1_MaxCableLoading.IntegerValue = 0;
            txtPg1_MaxCableLoading.Location = new System.Drawing.Point(165, 29);
            txtPg1_MaxCableLoading.MaxDoubleValue = 100D;
            txtPg1_MaxCableLoading.MaxFloatValue = 0F;
            txtPg1_MaxCableLoading.MaxIntValue = 0;
            txtPg1_MaxCableLoading.MaxNumberOfDesimals = 0;
            txtPg1_MaxCableLoading.MaxValueSet = true;
            txtPg1_MaxCableLoading.MinDoubleValue = 50D;
            txtPg1_MaxCableLoading.MinFloatValue = 0F;
            txtPg1_MaxCableLoading.MinIntValue = 0;
            txtPg1_MaxCableLoading.MinValueSet = true;
            txtPg1_MaxCableLoading.Multiplier = 1D;
            txtPg1_MaxCableLoading.Name = "txtPg1_MaxCableLoading";
            txtPg1_MaxCableLoading.ReadOnlyColour = FebEditColourType.Normal;
            txtPg1_MaxCableLoading.ScrollBars = ScrollBars.Horizontal;
            txtPg1_MaxCableLoading.Size = new System.Drawing.Size(53, 20);
            txtPg1_MaxCableLoading.StringValue = "";
            txtPg1_MaxCableLoading.TabIndex = 281;
            txtPg1_MaxCableLoading.Text = "1";
            txtPg1_MaxCableLoading.ValueType = FebEditValueType.DoubleValue;
            txtPg1_MaxCableLoading.FebEditValidating += new FebValidatingEventHandler(txtPg1_MaxCableLoading_FebEditValidating);
            // 
            // chkPg1_I2LessIz
            // 
            chkPg1_I2LessIz.AutoSize = true;
            chkPg1_I2LessIz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkPg1_I2LessIz.Location = new System.Drawing.Point(13, 87);
            chkPg1_I2LessIz.Name = "chkPg1_I2LessIz";
            chkPg1_I2LessIz.Size = new System.Drawing.Size(185, 17);
            chkPg1_I2LessIz.TabIndex = 279;
            chkPg1_I2LessIz.Text = "IDS_FRM_DEF_PD_I2_LESS_IZ";
            chkPg1_I2LessIz.UseVisualStyleBackColor = true;
            chkPg1_I2LessIz.Click += new EventHandler(chkPg1_I2LessIz_Click);
            // 
            // grpPg1_ClalculationModification
            // 
            grpPg1_ClalculationModification.Controls.Add(chkPg1_NewBtsCheckMethod);
            grpPg1_ClalculationModification.Controls.Add(chkPg1_UpsStaticSwitchI2t);
            grpPg1_ClalculationModification.Controls.Add(chkPg1_CorrectedTransformerMethod);
            grpPg1_ClalculationModification.Controls.Add(chkPg1_InAmbientTemperatureAdjusted);
            grpPg1_ClalculationModification.Controls.Add(lblPg1_ModifyCfactor);
            grpPg1_ClalculationModification.Controls.Add(chkPg1_NewUpsMethod);
            grpPg1_ClalculationModification.Controls.Add(cboPg1_ModifyCfactor);
            grpPg1_ClalculationModification.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpPg1_ClalculationModification.Location = new System.Drawing.Point(378, 421);
            grpPg1_ClalculationModification.Name = "grpPg1_ClalculationModification";
            grpPg1_ClalculationModification.Size = new System.Drawing.Size(335, 170);
            grpPg1_ClalculationModification.TabIndex = 279;
            grpPg1_ClalculationModification.TabStop = false;
            grpPg1_ClalculationModification.Text = "Modification of calculation basis";
            // 
            // chkPg1_NewBtsCheckMethod
            // 
            chkPg1_NewBtsCheckMethod.AutoSize = true;
            chkPg1_NewBtsCheckMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkPg1_NewBtsCheckMethod.Location = new System.Drawing.Point(13, 125);
            chkPg1_NewBtsCheckMethod.Name = "chkPg1_NewBtsCheckMethod";
            chkPg1_NewBtsCheckMethod.Size = new System.Drawing.Size(222, 17);
            chkPg1_NewBtsCheckMethod.TabIndex = 282;
            chkPg1_NewBtsCheckMethod.Text = "IDS_FRM_DEF_BTS_CHECK_METHOD";
            chkPg1_NewBtsCheckMethod.UseVisualStyleBackColor = true;
            chkPg1_NewBtsCheckMethod.Click += new EventHandler(chkPg1_NewBtsCheckMethod_Click);
            // 
            // chkPg1_UpsStaticSwitchI2t
            // 
            chkPg1_UpsStaticSwitchI2t.AutoSize = true;
            chkPg1_UpsStaticSwitchI2t.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkPg1_UpsStaticSwitchI2t.Location = new System.Drawing.Point(13, 85);
            chkPg1_UpsStaticSwitchI2t.Name = "chkPg1_UpsStaticSwitchI2t";
            chkPg1_UpsStaticSwitchI2t.Size = new System.Drawing.Size(199, 17);
            chkPg1_UpsStaticSwitchI2t.TabIndex = 281;
            chkPg1_UpsStaticSwitchI2t.Text = "IDS_FRM_DEF_UPS_SWITCH_I2T";
            chkPg1_UpsStaticSwitchI2t.UseVisualStyleBackColor = true;
            chkPg1_UpsStaticSwitchI2t.Click += new EventHandler(chkPg1_UpsStaticSwitchI2t_Click);
            // 
            // chkPg1_CorrectedTransformerMethod
            // 
            chkPg1_CorrectedTransformerMethod.AutoSize = true;
            chkPg1_CorrectedTransformerMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkPg1_CorrectedTransformerMethod.Location = new System.Drawing.Point(13, 105);
            chkPg1_CorrectedTransformerMethod.Name = "chkPg1_CorrectedTransformerMethod";
            chkPg1_CorrectedTransformerMethod.Size = new System.Drawing.Size(242, 17);
            chkPg1_CorrectedTransformerMethod.TabIndex = 280;
            chkPg1_CorrectedTransformerMethod.Text = "IDS_FRM_DEF_TRANSFORMER_METHOD";
            chkPg1_CorrectedTransformerMethod.UseVisualStyleBackColor = true;
            chkPg1_CorrectedTransformerMethod.Click += new EventHandler(chkPg1_CorrectedTransformerMethod_Click);
            // 
            // chkPg1_InAmbientTemperatureAdjusted
            // 
            chkPg1_InAmbientTemperatureAdjusted.AutoSize = true;
            chkPg1_InAmbientTemperatureAdjusted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkPg1_InAmbientTemperatureAdjusted.Location = new System.Drawing.Point(13, 145);
            chkPg1_InAmbientTemperatureAdjusted.Name = "chkPg1_InAmbientTemperatureAdjusted";
            chkPg1_InAmbientTemperatureAdjusted.Size = new System.Drawing.Size(321, 17);
            chkPg1_InAmbientTemperatureAdjusted.TabIndex = 279;
            chkPg1_InAmbientTemperatureAdjusted.Text = "IDS_FRM_DEF_AMBIENT_TEMPERATURE_ADJUSTMENT";
            chkPg1_InAmbientTemperatureAdjusted.UseVisualStyleBackColor = true;
            chkPg1_InAmbientTemperatureAdjusted.Click += new EventHandler(chkPg1_InAmbientTemperatureAdjusted_Click);
            // 
            // lblPg1_ModifyCfactor
            // 
            lblPg1_ModifyCfactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg1_ModifyCfactor.Location = new System.Drawing.Point(13, 29);
            lblPg1_ModifyCfactor.Name = "lblPg1_ModifyCfactor";
            lblPg1_ModifyCfactor.Size = new System.Drawing.Size(126, 30);
            lblPg1_ModifyCfactor.TabIndex = 276;
            lblPg1_ModifyCfactor.Text = "IDS_FRM_DEF_C_FACTORS";
            // 
            // chkPg1_NewUpsMethod
            // 
            chkPg1_NewUpsMethod.AutoSize = true;
            chkPg1_NewUpsMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkPg1_NewUpsMethod.Location = new System.Drawing.Point(13, 65);
            chkPg1_NewUpsMethod.Name = "chkPg1_NewUpsMethod";
            chkPg1_NewUpsMethod.Size = new System.Drawing.Size(181, 17);
            chkPg1_NewUpsMethod.TabIndex = 278;
            chkPg1_NewUpsMethod.Text = "IDS_FRM_DEF_UPS_METHOD";
            chkPg1_NewUpsMethod.UseVisualStyleBackColor = true;
            chkPg1_NewUpsMethod.Click += new EventHandler(chkPg1_NewUpsMethod_Click);
            // 
            // cboPg1_ModifyCfactor
            // 
            cboPg1_ModifyCfactor.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPg1_ModifyCfactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboPg1_ModifyCfactor.FormattingEnabled = true;
            cboPg1_ModifyCfactor.Location = new System.Drawing.Point(143, 34);
            cboPg1_ModifyCfactor.Name = "cboPg1_ModifyCfactor";
            cboPg1_ModifyCfactor.Size = new System.Drawing.Size(179, 21);
            cboPg1_ModifyCfactor.TabIndex = 277;
            cboPg1_ModifyCfactor.SelectionChangeCommitted += new EventHandler(cboPg1_ModifyCfactor_SelectionChangeCommitted);
            // 
            // grpPg1_VoltageDrop
            // 
            grpPg1_VoltageDrop.Controls.Add(cboPg1_VoltageDropReferenceDesignation);
            grpPg1_VoltageDrop.Controls.Add(dUpDnPg1_VoltageDropDB);
            grpPg1_VoltageDrop.Controls.Add(dUpDnPg1_VoltageDropTotal);
            grpPg1_VoltageDrop.Controls.Add(chkPg1_VoltageDropUseSumLoad);
            grpPg1_VoltageDrop.Controls.Add(lblPg1_VoltageDropReferenceDesignation);
            grpPg1_VoltageDrop.Controls.Add(lblPg1_VoltageDropDB_Unit);
            grpPg1_VoltageDrop.Controls.Add(lblPg1_VoltageDropDB);
            grpPg1_VoltageDrop.Controls.Add(lblPg1_VoltageDropTotal_Unit);
            grpPg1_VoltageDrop.Controls.Add(lblPg1_VoltageDropTotal);
            grpPg1_VoltageDrop.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpPg1_VoltageDrop.Location = new System.Drawing.Point(378, 247);
            grpPg1_VoltageDrop.Name = "grpPg1_VoltageDrop";
            grpPg1_VoltageDrop.Size = new System.Drawing.Size(580, 167);
            grpPg1_VoltageDrop.TabIndex = 187;
            grpPg1_VoltageDrop.TabStop = false;
            grpPg1_VoltageDrop.Text = "Voltage drop calculations";
            // 
            // cboPg1_VoltageDropReferenceDesignation
            // 
            cboPg1_VoltageDropReferenceDesignation.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPg1_VoltageDropReferenceDesignation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboPg1_VoltageDropReferenceDesignation.FormattingEnabled = true;
            cboPg1_VoltageDropReferenceDesignation.Location = new System.Drawing.Point(301, 38);
            cboPg1_VoltageDropReferenceDesignation.Name = "cboPg1_VoltageDropReferenceDesignation";
            cboPg1_VoltageDropReferenceDesignation.Size = new System.Drawing.Size(212, 21);
            cboPg1_VoltageDropReferenceDesignation.TabIndex = 23;
            cboPg1_VoltageDropReferenceDesignation.SelectionChangeCommitted += new EventHandler(cboPg1_VoltageDropReferenceDesignation_SelectionChangeCommitted);
            // 
            // dUpDnPg1_VoltageDropDB
            // 
            dUpDnPg1_VoltageDropDB.DecimalPlaces = 1;
            dUpDnPg1_VoltageDropDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dUpDnPg1_VoltageDropDB.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            dUpDnPg1_VoltageDropDB.Location = new System.Drawing.Point(301, 96);
            dUpDnPg1_VoltageDropDB.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            dUpDnPg1_VoltageDropDB.Name = "dUpDnPg1_VoltageDropDB";
            dUpDnPg1_VoltageDropDB.Size = new System.Drawing.Size(83, 20);
            dUpDnPg1_VoltageDropDB.TabIndex = 25;
            dUpDnPg1_VoltageDropDB.ValueChanged += new EventHandler(dUpDnPg1_VoltageDropDB_ValueChanged);
            // 
            // dUpDnPg1_VoltageDropTotal
            // 
            dUpDnPg1_VoltageDropTotal.DecimalPlaces = 1;
            dUpDnPg1_VoltageDropTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dUpDnPg1_VoltageDropTotal.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            dUpDnPg1_VoltageDropTotal.Location = new System.Drawing.Point(301, 70);
            dUpDnPg1_VoltageDropTotal.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            dUpDnPg1_VoltageDropTotal.Name = "dUpDnPg1_VoltageDropTotal";
            dUpDnPg1_VoltageDropTotal.Size = new System.Drawing.Size(83, 20);
            dUpDnPg1_VoltageDropTotal.TabIndex = 24;
            dUpDnPg1_VoltageDropTotal.ValueChanged += new EventHandler(dUpDnPg1_VoltageDropTotal_ValueChanged);
            // 
            // chkPg1_VoltageDropUseSumLoad
            // 
            chkPg1_VoltageDropUseSumLoad.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkPg1_VoltageDropUseSumLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkPg1_VoltageDropUseSumLoad.Location = new System.Drawing.Point(6, 124);
            chkPg1_VoltageDropUseSumLoad.Name = "chkPg1_VoltageDropUseSumLoad";
            chkPg1_VoltageDropUseSumLoad.Size = new System.Drawing.Size(310, 19);
            chkPg1_VoltageDropUseSumLoad.TabIndex = 26;
            chkPg1_VoltageDropUseSumLoad.Text = "Use sum load current as basis to distribution boards";
            chkPg1_VoltageDropUseSumLoad.UseVisualStyleBackColor = true;
            chkPg1_VoltageDropUseSumLoad.Click += new EventHandler(chkPg1_VoltageDropUseSumLoad_Click);
            // 
            // lblPg1_VoltageDropReferenceDesignation
            // 
            lblPg1_VoltageDropReferenceDesignation.AutoSize = true;
            lblPg1_VoltageDropReferenceDesignation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg1_VoltageDropReferenceDesignation.Location = new System.Drawing.Point(6, 46);
            lblPg1_VoltageDropReferenceDesignation.Name = "lblPg1_VoltageDropReferenceDesignation";
            lblPg1_VoltageDropReferenceDesignation.Size = new System.Drawing.Size(294, 13);
            lblPg1_VoltageDropReferenceDesignation.TabIndex = 188;
            lblPg1_VoltageDropReferenceDesignation.Text = "Reference for voltage drop taken at distribution board named";
            lblPg1_VoltageDropReferenceDesignation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPg1_VoltageDropDB_Unit
            // 
            lblPg1_VoltageDropDB_Unit.AutoSize = true;
            lblPg1_VoltageDropDB_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg1_VoltageDropDB_Unit.Location = new System.Drawing.Point(386, 98);
            lblPg1_VoltageDropDB_Unit.Name = "lblPg1_VoltageDropDB_Unit";
            lblPg1_VoltageDropDB_Unit.Size = new System.Drawing.Size(15, 13);
            lblPg1_VoltageDropDB_Unit.TabIndex = 187;
            lblPg1_VoltageDropDB_Unit.Text = "%";
            // 
            // lblPg1_VoltageDropDB
            // 
            lblPg1_VoltageDropDB.AutoSize = true;
            lblPg1_VoltageDropDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg1_VoltageDropDB.Location = new System.Drawing.Point(6, 98);
            lblPg1_VoltageDropDB.Name = "lblPg1_VoltageDropDB";
            lblPg1_VoltageDropDB.Size = new System.Drawing.Size(251, 13);
            lblPg1_VoltageDropDB.TabIndex = 186;
            lblPg1_VoltageDropDB.Text = "Warning level max voltage drop to distribution board";
            lblPg1_VoltageDropDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPg1_VoltageDropTotal_Unit
            // 
            lblPg1_VoltageDropTotal_Unit.AutoSize = true;
            lblPg1_VoltageDropTotal_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg1_VoltageDropTotal_Unit.Location = new System.Drawing.Point(386, 72);
            lblPg1_VoltageDropTotal_Unit.Name = "lblPg1_VoltageDropTotal_Unit";
            lblPg1_VoltageDropTotal_Unit.Size = new System.Drawing.Size(15, 13);
            lblPg1_VoltageDropTotal_Unit.TabIndex = 184;
            lblPg1_VoltageDropTotal_Unit.Text = "%";
            // 
            // lblPg1_VoltageDropTotal
            // 
            lblPg1_VoltageDropTotal.AutoSize = true;
            lblPg1_VoltageDropTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg1_VoltageDropTotal.Location = new System.Drawing.Point(6, 72);
            lblPg1_VoltageDropTotal.Name = "lblPg1_VoltageDropTotal";
            lblPg1_VoltageDropTotal.Size = new System.Drawing.Size(186, 13);
            lblPg1_VoltageDropTotal.TabIndex = 183;
            lblPg1_VoltageDropTotal.Text = "Warning level max voltage drop totally";
            lblPg1_VoltageDropTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpPg1_SystemEarthingImpedance
            // 
            grpPg1_SystemEarthingImpedance.Controls.Add(lblPg1_SystemEarthingImpedanceLocation);
            grpPg1_SystemEarthingImpedance.Controls.Add(cboPg1_SystemEarthingImpedanceLocation);
            grpPg1_SystemEarthingImpedance.Controls.Add(lblPg1_SystemEarthingImpedanceX_Unit);
            grpPg1_SystemEarthingImpedance.Controls.Add(lblPg1_SystemEarthingImpedanceR_Unit);
            grpPg1_SystemEarthingImpedance.Controls.Add(lblPg1_SystemEarthingImpedanceX);
            grpPg1_SystemEarthingImpedance.Controls.Add(txtPg1_SystemEarthingImpedanceX);
            grpPg1_SystemEarthingImpedance.Controls.Add(lblPg1_SystemEarthingImpedanceR);
            grpPg1_SystemEarthingImpedance.Controls.Add(txtPg1_SystemEarthingImpedanceR);
            grpPg1_SystemEarthingImpedance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpPg1_SystemEarthingImpedance.Location = new System.Drawing.Point(20, 285);
            grpPg1_SystemEarthingImpedance.Name = "grpPg1_SystemEarthingImpedance";
            grpPg1_SystemEarthingImpedance.Size = new System.Drawing.Size(318, 129);
            grpPg1_SystemEarthingImpedance.TabIndex = 186;
            grpPg1_SystemEarthingImpedance.TabStop = false;
            grpPg1_SystemEarthingImpedance.Text = "System earthing impedance";
            // 
            // lblPg1_SystemEarthingImpedanceLocation
            // 
            lblPg1_SystemEarthingImpedanceLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg1_SystemEarthingImpedanceLocation.Location = new System.Drawing.Point(9, 34);
            lblPg1_SystemEarthingImpedanceLocation.Name = "lblPg1_SystemEarthingImpedanceLocation";
            lblPg1_SystemEarthingImpedanceLocation.Size = new System.Drawing.Size(146, 14);
            lblPg1_SystemEarthingImpedanceLocation.TabIndex = 189;
            lblPg1_SystemEarthingImpedanceLocation.Text = "Location";
            lblPg1_SystemEarthingImpedanceLocation.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboPg1_SystemEarthingImpedanceLocation
            // 
            cboPg1_SystemEarthingImpedanceLocation.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPg1_SystemEarthingImpedanceLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboPg1_SystemEarthingImpedanceLocation.FormattingEnabled = true;
            cboPg1_SystemEarthingImpedanceLocation.Items.AddRange(new object[] {
            "In distribution board",
            "At transformer"});
            cboPg1_SystemEarthingImpedanceLocation.Location = new System.Drawing.Point(165, 33);
            cboPg1_SystemEarthingImpedanceLocation.Name = "cboPg1_SystemEarthingImpedanceLocation";
            cboPg1_SystemEarthingImpedanceLocation.Size = new System.Drawing.Size(121, 21);
            cboPg1_SystemEarthingImpedanceLocation.TabIndex = 27;
            cboPg1_SystemEarthingImpedanceLocation.SelectionChangeCommitted += new EventHandler(cboPg1_SystemEarthingImpedanceLocation_SelectionChangeCommitted);
            // 
            // lblPg1_SystemEarthingImpedanceX_Unit
            // 
            lblPg1_SystemEarthingImpedanceX_Unit.AutoSize = true;
            lblPg1_SystemEarthingImpedanceX_Unit.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            lblPg1_SystemEarthingImpedanceX_Unit.Location = new System.Drawing.Point(218, 91);
            lblPg1_SystemEarthingImpedanceX_Unit.Name = "lblPg1_SystemEarthingImpedanceX_Unit";
            lblPg1_SystemEarthingImpedanceX_Unit.Size = new System.Drawing.Size(16, 13);
            lblPg1_SystemEarthingImpedanceX_Unit.TabIndex = 180;
            lblPg1_SystemEarthingImpedanceX_Unit.Text = "W";
            // 
            // lblPg1_SystemEarthingImpedanceR_Unit
            // 
            lblPg1_SystemEarthingImpedanceR_Unit.AutoSize = true;
            lblPg1_SystemEarthingImpedanceR_Unit.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            lblPg1_SystemEarthingImpedanceR_Unit.Location = new System.Drawing.Point(218, 63);
            lblPg1_SystemEarthingImpedanceR_Unit.Name = "lblPg1_SystemEarthingImpedanceR_Unit";
            lblPg1_SystemEarthingImpedanceR_Unit.Size = new System.Drawing.Size(16, 13);
            lblPg1_SystemEarthingImpedanceR_Unit.TabIndex = 179;
            lblPg1_SystemEarthingImpedanceR_Unit.Text = "W";
            // 
            // lblPg1_SystemEarthingImpedanceX
            // 
            lblPg1_SystemEarthingImpedanceX.AutoSize = true;
            lblPg1_SystemEarthingImpedanceX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPg1_SystemEarthingImpedanceX.Location = new System.Drawing.Point(140, 91);
            lblPg1_SystemEarthingImpedanceX.Name = "lblPg1_SystemEarthingImpedanceX";
            lblPg1_SystemEarthingImpedanceX.Size = new System.Drawing.Size(14, 13);
            lblPg1_SystemEarthingImpedanceX.TabIndex = 178;
            lblPg1_SystemEarthingImpedanceX.Text = "X";
            // 
            // txtPg1_SystemEarthingImpedanceX
            // 
            txtPg1_SystemEarthingImpedanceX.BackColor = System.Drawing.Color.White;
            txtPg1_SystemEarthingImpedanceX.DoubleValue = 0D;
            txtPg1_SystemEarthingImpedanceX.FloatValue = 0F;
            txtPg1_SystemEarthingImpedanceX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPg1_SystemEarthingImpedanceX.ForeColor = System.Drawing.Color.Black;
            txtPg1_SystemEarthingImpedanceX.IntegerValue = 0;
            txtPg1_SystemEarthingImpedanceX.Location = new System.Drawing.Point(165, 88);
            txtPg1_SystemEarthingImpedanceX.MaxDoubleValue = 0D;
            txtPg1_SystemEarthingImpedanceX.MaxFloatValue = 0F;
            txtPg1_SystemEarthingImpedanceX.MaxIntValue = 0;
            txtPg1_SystemEarthingImpedanceX.MaxNumberOfDesimals = 0;
            txtPg1_SystemEarthingImpedanceX.MaxValueSet = false;
            txtPg1_SystemEarthingImpedanceX.MinDoubleValue = 0D;
            txtPg1_SystemEarthingImpedanceX.MinFloatValue = 0F;
            txtPg1_SystemEarthingImpedanceX.MinIntValue = 0;
            txtPg1_SystemEarthingImpedanceX.MinValueSet = true;
            txtPg1_SystemEarthingImpedanceX.Multiplier = 1D;
            txtPg1_SystemEarthingImpedanceX.Name = "txtPg1_SystemEarthingImpedanceX";
            txtPg1_SystemEarthingImpedanceX.ReadOnlyColour = FebEditColourType.Normal;
            txtPg1_SystemEarthingImpedanceX.ScrollBars = ScrollBars.Horizontal;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
