/*
 * Builds part of the circuit dialog's layout: it creates controls for the later pages, suspends
 * layout on the pages and their groups, then fills the right-aligned page tab control and sets up
 * the first page's controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil;
using FebGui.Graphs;
using TalmeRa;
using RenroLin;
using MelmeVik;

namespace EvdeZa
{
    /// <summary>
    /// Implements the circuit dialog.
    /// </summary>
    /// <remarks>
    /// The circuit dialog is a fairly complicated dialog, which allows the user to edit the 
    /// circuit and collate any cables and protection devices attached to this circuit. Via the 
    /// circuit dialog, the cable and protection device dialogs may be accessed and edited.
    /// </remarks>
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        #region private void InitializeComponentPart2()

        /// <summary>
        /// Every control is created before its layout is suspended or its properties are set,
        /// because those later steps use these instances.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.lblPg12_TransReactXd_Unit = new System.Windows.Forms.Label();
            this.lblPg12_TransReactXd = new System.Windows.Forms.Label();
            this.lblPg12_SubTransReactXd_Unit = new System.Windows.Forms.Label();
            this.lblPg12_SubTransReactXd = new System.Windows.Forms.Label();
            this.lblPg12_RatedCurrIn_Unit = new System.Windows.Forms.Label();
            this.lblPg12_RatedCurrIn = new System.Windows.Forms.Label();
            this.lblPg12_DesCurrIb_Unit = new System.Windows.Forms.Label();
            this.lblPg12_DesCurrIb = new System.Windows.Forms.Label();
            this.chkPg12_VoltageRegulator = new System.Windows.Forms.CheckBox();
            this.grpPg12_VoltRegulator = new System.Windows.Forms.GroupBox();
            this.lblPg12_TimeRegStart_Unit = new System.Windows.Forms.Label();
            this.txtPg12_TimeToFullOpen = new FebEdit();
            this.lblPg12_TimeToFullOpen = new System.Windows.Forms.Label();
            this.lblPg12_TimeToFullOpen_Unit = new System.Windows.Forms.Label();
            this.txtPg12_TimeRegStart = new FebEdit();
            this.lblPg12_TimeRegStart = new System.Windows.Forms.Label();
            this.txtPg12_CurrAtFullOpen = new FebEdit();
            this.lblPg12_CurrAtFullOpen = new System.Windows.Forms.Label();
            this.lblPg12_CurrAtFullOpen_Unit = new System.Windows.Forms.Label();
            this.lblPg12_TransTimeConstTd_Unit = new System.Windows.Forms.Label();
            this.lblPg12_TransTimeConstTd = new System.Windows.Forms.Label();
            this.lblPg12_SubTransTd_Unit = new System.Windows.Forms.Label();
            this.lblPg12_SubTransTd = new System.Windows.Forms.Label();
            this.lblPg12_ResistRa_Unit = new System.Windows.Forms.Label();
            this.lblPg12_ResistRa = new System.Windows.Forms.Label();
            this.lblPg12_RatedPowerPn_Unit = new System.Windows.Forms.Label();
            this.lblPg12_RatedPowerPn = new System.Windows.Forms.Label();
            this.lblPg12_RatedCosPhi = new System.Windows.Forms.Label();
            this.lblPg12_RatedTotPower_Unit = new System.Windows.Forms.Label();
            this.lblPg12_RatedTotPower = new System.Windows.Forms.Label();
            this.lblPg12_RatedVoltUn_Unit = new System.Windows.Forms.Label();
            this.lblPg12_RatedVoltUn = new System.Windows.Forms.Label();
            this.chkPg12_Trafo = new System.Windows.Forms.CheckBox();
            this.lblPg12_BtsTapOffDistance = new System.Windows.Forms.Label();
            this.lblPg12_LiveCondArr = new System.Windows.Forms.Label();
            this.lblPg12_Description = new System.Windows.Forms.Label();
            this.lblPg12_RefDesignation = new System.Windows.Forms.Label();
            this.cboPg12_DesignBasis = new FebComboBox();
            this.lblPg12_DesignBasis = new System.Windows.Forms.Label();
            this.lblPg12_TerminalNo = new System.Windows.Forms.Label();
            this.lblPg12_CircuitId = new System.Windows.Forms.Label();
            this.txtPg12_Comments = new FebEdit();
            this.txtPg12_ZeroSeqReactX0 = new FebEdit();
            this.txtPg12_NegSeqImpX2 = new FebEdit();
            this.txtPg12_SyncReactance = new FebEdit();
            this.txtPg12_TransReactXd = new FebEdit();
            this.txtPg12_SubTransReactXd = new FebEdit();
            this.txtPg12_RatedCurrIn = new FebEdit();
            this.txtPg12_DesCurrIb = new FebEdit();
            this.txtPg12_TransTimeConstTd = new FebEdit();
            this.txtPg12_SubTransTd = new FebEdit();
            this.txtPg12_ResistRa = new FebEdit();
            this.txtPg12_RatedPowerPn = new FebEdit();
            this.txtPg12_RatedCosPhi = new FebEdit();
            this.txtPg12_RatedTotPower = new FebEdit();
            this.txtPg12_RatedVoltUn = new FebEdit();
            this.txtPg12_LiveCondArr = new FebEdit();
            this.txtPg12_BtsTapOffDistance = new FebEdit();
            this.txtPg12_Description = new FebEdit();
            this.txtPg12_RefDesignation = new FebEdit();
            this.txtPg12_TerminalNo = new FebEdit();
            this.txtPg12_CircuitId = new FebEdit();
            this.Pg13_ProtDevice = new System.Windows.Forms.TabPage();
            this.btnPg13_NonAdiabaticDlg = new FebButton(this.components);
            this.btnPg13_CurrentTime = new FebButton(this.components);
            this.txtPg13_MsgRedComments = new FebEdit();
            this.txtPg13_MsgBlueComments = new FebEdit();
            this.btnPg13_Cable4 = new FebButton(this.components);
            this.btnPg13_Adjustment = new FebButton(this.components);
            this.btnPg13_Cable3 = new FebButton(this.components);
            this.btnPg13_Data = new FebButton(this.components);
            this.btnPg13_Cable2 = new FebButton(this.components);
            this.txtPg13_MsgBlue = new FebEdit();
            this.btnPg13_Cable1 = new FebButton(this.components);
            this.txtPg13_MsgRed = new FebEdit();
            this.lblPg13_Pd_Zs_Unit = new System.Windows.Forms.Label();
            this.lblPg13_Pd_Zs = new System.Windows.Forms.Label();
            this.lblPg13_Indication = new System.Windows.Forms.Label();
            this.grpPg13_DisconnectingTimes = new System.Windows.Forms.GroupBox();
            this.grpPg13_DisconnectingTimesCable = new System.Windows.Forms.GroupBox();
            this.txtPg13_I2t0 = new FebEdit();
            this.txtPg13_I2t11 = new FebEdit();
            this.txtPg13_I2t10 = new FebEdit();
            this.txtPg13_I2t9 = new FebEdit();
            this.txtPg13_I2t8 = new FebEdit();
            this.txtPg13_I2t7 = new FebEdit();
            this.txtPg13_I2t6 = new FebEdit();
            this.txtPg13_I2t5 = new FebEdit();
            this.txtPg13_I2t4 = new FebEdit();
            this.txtPg13_I2t3 = new FebEdit();
            this.txtPg13_I2t2 = new FebEdit();
            this.txtPg13_I2t1 = new FebEdit();
            this.grpPg13_DisconnectingTimesPD = new System.Windows.Forms.GroupBox();
            this.txtPg13_Ukt11 = new FebEdit();
            this.txtPg13_Ukt10 = new FebEdit();
            this.txtPg13_Ukt9 = new FebEdit();
            this.txtPg13_Ukt8 = new FebEdit();
            this.txtPg13_Ukt7 = new FebEdit();
            this.txtPg13_Ukt6 = new FebEdit();
            this.txtPg13_Ukt5 = new FebEdit();
            this.txtPg13_Ukt4 = new FebEdit();
            this.txtPg13_Ukt3 = new FebEdit();
            this.txtPg13_Ukt2 = new FebEdit();
            this.txtPg13_Ukt1 = new FebEdit();
            this.txtPg13_Ukt0 = new FebEdit();
            this.grpPg13_IkSeenByPD = new System.Windows.Forms.GroupBox();
            this.txtPg13_MissingData = new FebEdit();
            this.lblPg13_Sign11 = new System.Windows.Forms.Label();
            this.lblPg13_Ik11 = new System.Windows.Forms.Label();
            this.txtPg13_Ik11 = new FebEdit();
            this.lblPg13_Sign10 = new System.Windows.Forms.Label();
            this.lblPg13_Ik10 = new System.Windows.Forms.Label();
            this.txtPg13_Ik10 = new FebEdit();
            this.lblPg13_Sign9 = new System.Windows.Forms.Label();
            this.lblPg13_Ik9 = new System.Windows.Forms.Label();
            this.txtPg13_Ik9 = new FebEdit();
            this.lblPg13_Sign8 = new System.Windows.Forms.Label();
            this.lblPg13_Ik8 = new System.Windows.Forms.Label();
            this.txtPg13_Ik8 = new FebEdit();
            this.lblPg13_Sign7 = new System.Windows.Forms.Label();
            this.lblPg13_Ik7 = new System.Windows.Forms.Label();
            this.txtPg13_Ik7 = new FebEdit();
            this.lblPg13_Sign6 = new System.Windows.Forms.Label();
            this.lblPg13_Ik6 = new System.Windows.Forms.Label();
            this.txtPg13_Ik6 = new FebEdit();
            this.lblPg13_Sign5 = new System.Windows.Forms.Label();
            this.lblPg13_Ik5 = new System.Windows.Forms.Label();
            this.txtPg13_Ik5 = new FebEdit();
            this.lblPg13_Sign4 = new System.Windows.Forms.Label();
            this.lblPg13_Ik4 = new System.Windows.Forms.Label();
            this.txtPg13_Ik4 = new FebEdit();
            this.lblPg13_Sign3 = new System.Windows.Forms.Label();
            this.lblPg13_Ik3 = new System.Windows.Forms.Label();
            this.txtPg13_Ik3 = new FebEdit();
            this.lblPg13_Sign2 = new System.Windows.Forms.Label();
            this.lblPg13_Ik2 = new System.Windows.Forms.Label();
            this.txtPg13_Ik2 = new FebEdit();
            this.lblPg13_Sign1 = new System.Windows.Forms.Label();
            this.lblPg13_Ik1 = new System.Windows.Forms.Label();
            this.txtPg13_Ik1 = new FebEdit();
            this.lblPg13_Sign0 = new System.Windows.Forms.Label();
            this.lblPg13_Ik0 = new System.Windows.Forms.Label();
            this.txtPg13_Ik0 = new FebEdit();
            this.grpPg13_DataPD = new System.Windows.Forms.GroupBox();
            this.btnPg13_ShowBackupTable = new FebButton(this.components);
            this.lblPg13_CableCurrCarrCap_Unit = new System.Windows.Forms.Label();
            this.lblPg13_CableCurrCarrCap = new System.Windows.Forms.Label();
            this.txtPg13_CableCurrCarrCap = new FebEdit();
            this.lblPg13_RatCurrCable_Unit = new System.Windows.Forms.Label();
            this.lblPg13_RatCurrCable = new System.Windows.Forms.Label();
            this.txtPg13_RatCurrCable = new FebEdit();
            this.txtPg13_AtSetVal = new FebEdit();
            this.lblPg13_AtSetVal = new System.Windows.Forms.Label();
            this.lblPg13_MaxLength_Unit = new System.Windows.Forms.Label();
            this.lblPg13_MaxLength = new System.Windows.Forms.Label();
            this.txtPg13_MaxLength = new FebEdit();
            this.btnPg13_FindBackupTable = new FebButton(this.components);
            this.txtPg13_Pd_IcS = new FebEdit();
            this.lblPg13_Pd_Ic_Unit = new System.Windows.Forms.Label();
            this.lblPg13_Pd_Ic = new System.Windows.Forms.Label();
            this.txtPg13_Pd_Ic = new FebEdit();
            this.txtPg13_Poles = new FebEdit();
            this.lblPg13_Poles = new System.Windows.Forms.Label();
            this.lblPg13_RcdTrippCurr_Unit = new System.Windows.Forms.Label();
            this.lblPg13_RcdTrippCurr = new System.Windows.Forms.Label();
            this.txtPg13_RcdTrippCurr = new FebEdit();
            this.lblPg13_TrippUnit = new System.Windows.Forms.Label();
            this.txtPg13_TrippUnit = new FebEdit();
            this.lblPg13_TrippClass = new System.Windows.Forms.Label();
            this.txtPg13_TrippClass = new FebEdit();
            this.lblPg13_NomCurr_Unit = new System.Windows.Forms.Label();
            this.lblPg13_NomCurr = new System.Windows.Forms.Label();
            this.txtPg13_NomCurr = new FebEdit();
            this.txtPg13_Performance = new FebEdit();
            this.lblPg13_Performance = new System.Windows.Forms.Label();
            this.lblPg13_UltRatCurr_Unit = new System.Windows.Forms.Label();
            this.lblPg13_UltRatCurr = new System.Windows.Forms.Label();
            this.txtPg13_UltRatCurr = new FebEdit();
            this.lblPg13_BreakerUnit = new System.Windows.Forms.Label();
            this.txtPg13_BreakerUnit = new FebEdit();
            this.lblPg13_Manufacturer = new System.Windows.Forms.Label();
            this.txtPg13_Manufacturer = new FebEdit();
            this.lblPg13_BreakerClass = new System.Windows.Forms.Label();
            this.txtPg13_BreakerClass = new FebEdit();
            this.lblPg13_RefDesignation = new System.Windows.Forms.Label();
            this.txtPg13_RefDesignation = new FebEdit();
            this.txtPg13_Pd_Zs = new FebEdit();
            this.btnPg13_Remove = new FebButton(this.components);
            this.btnPg13_Select = new FebButton(this.components);
            this.Pg15_ProtDeviceAdj = new System.Windows.Forms.TabPage();
            this.txtPg15_MissingData = new FebEdit();
            this.lblPg15_RatCurrCable_Unit = new System.Windows.Forms.Label();
            this.lblPg15_RatCurrCable = new System.Windows.Forms.Label();
            this.txtPg15_RatCurrCable = new FebEdit();
            this.btnPg15_Adjustment = new FebButton(this.components);
            this.btnPg15_Cable4 = new FebButton(this.components);
            this.btnPg15_CurrentTime = new FebButton(this.components);
            this.btnPg15_Cable3 = new FebButton(this.components);
            this.btnPg15_Data = new FebButton(this.components);
            this.btnPg15_Cable2 = new FebButton(this.components);
            this.btnPg15_Cable1 = new FebButton(this.components);
            this.btnPg15_Remove = new FebButton(this.components);
            this.btnPg15_Select = new FebButton(this.components);
            this.lblPg15_RcdTrippCurr_Unit = new System.Windows.Forms.Label();
            this.lblPg15_RcdTrippCurr = new System.Windows.Forms.Label();
            this.lblPg15_TrippUnit = new System.Windows.Forms.Label();
            this.lblPg15_TrippClass = new System.Windows.Forms.Label();
            this.lblPg15_NomCurr_Unit = new System.Windows.Forms.Label();
            this.lblPg15_NomCurr = new System.Windows.Forms.Label();
            this.lblPg15_Performance = new System.Windows.Forms.Label();
            this.lblPg15_UltRatCurr_Unit = new System.Windows.Forms.Label();
            this.lblPg15_UltRatCurr = new System.Windows.Forms.Label();
            this.lblPg15_BreakerUnit = new System.Windows.Forms.Label();
            this.lblPg15_Manufacturer = new System.Windows.Forms.Label();
            this.lblPg15_BreakerClass = new System.Windows.Forms.Label();
            this.chkPg15_ShowAmpere = new System.Windows.Forms.CheckBox();
            this.lblPg15_Indication = new System.Windows.Forms.Label();
            this.lblPg15_RefDesignation = new System.Windows.Forms.Label();
            this.grpPg15_Instantaneous = new System.Windows.Forms.GroupBox();
            this.pnlPg15_Instantaneous = new System.Windows.Forms.Panel();
            this.lblPg15_Instantaneous_I_Unit = new System.Windows.Forms.Label();
            this.cboPg15_Instantaneous_I = new FebComboBox();
            this.lblPg15_Instantaneous_I = new System.Windows.Forms.Label();
            this.txtPg15_Instantaneous_I = new FebEdit();
            this.lblPg15_Instantaneous_I_Designation = new System.Windows.Forms.Label();
            this.chkPg15_Instantaneous_Use = new System.Windows.Forms.CheckBox();
            this.grpPg15_ShortTime = new System.Windows.Forms.GroupBox();
            this.pnlPg15_ShortTime = new System.Windows.Forms.Panel();
            this.lblPg15_ShortTime_I = new System.Windows.Forms.Label();
            this.cboPg15_ShortTime_T = new FebComboBox();
            this.lblPg15_ShortTime_I_Designation = new System.Windows.Forms.Label();
            this.txtPg15_ShortTime_I = new FebEdit();
            this.lblPg15_ShortTime_T_Unit = new System.Windows.Forms.Label();
            this.cboPg15_ShortTime_I = new FebComboBox();
            this.lblPg15_ShortTime_I_Unit = new System.Windows.Forms.Label();
            this.lblPg15_ShortTime_T_Designation = new System.Windows.Forms.Label();
            this.lblPg15_ShortTime_T = new System.Windows.Forms.Label();
            this.txtPg15_ShortTime_T = new FebEdit();
            this.chkPg15_ShortTime_I2t_Use = new System.Windows.Forms.CheckBox();
            this.chkPg15_ShortTime_Use = new System.Windows.Forms.CheckBox();
            this.grpPg15_Thermal = new System.Windows.Forms.GroupBox();
            this.pnlPg15_Thermal = new System.Windows.Forms.Panel();
            this.cboPg15_Thermal_T = new FebComboBox();
            this.lblPg15_Thermal_I = new System.Windows.Forms.Label();
            this.lblPg15_Thermal_I_Designation = new System.Windows.Forms.Label();
            this.lblPg15_Thermal_T_Unit = new System.Windows.Forms.Label();
            this.txtPg15_Thermal_I = new FebEdit();
            this.cboPg15_Thermal_I = new FebComboBox();
            this.lblPg15_Thermal_T_Designation = new System.Windows.Forms.Label();
            this.lblPg15_Thermal_I_Unit = new System.Windows.Forms.Label();
            this.lblPg15_Thermal_T = new System.Windows.Forms.Label();
            this.txtPg15_Thermal_T = new FebEdit();
            this.chkPg15_Thermal_Use = new System.Windows.Forms.CheckBox();
            this.pnlPg15_CurrentTime = new FebCurvePanel();
            this.txtPg15_RcdTrippCurr = new FebEdit();
            this.txtPg15_TrippUnit = new FebEdit();
            this.txtPg15_TrippClass = new FebEdit();
            this.txtPg15_NomCurr = new FebEdit();
            this.txtPg15_Performance = new FebEdit();
            this.txtPg15_UltRatCurr = new FebEdit();
            this.txtPg15_BreakerUnit = new FebEdit();
            this.txtPg15_Manufacturer = new FebEdit();
            this.txtPg15_BreakerClass = new FebEdit();
            this.txtPg15_RefDesignation = new FebEdit();
            this.Pg16_Discrimination = new System.Windows.Forms.TabPage();
            this.chkPg16_UseInputFeederDevice = new System.Windows.Forms.CheckBox();
            this.lblPg16_Discrimination = new System.Windows.Forms.Label();
            this.dgwPg16_Discrimination = new System.Windows.Forms.DataGridView();
            this.UpstreamDeviceDesignation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DownstreamDeviceDesignation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscriminationResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisciminationCriteria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LimitingDeviceDesignation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurveTypeDesignation = new System.Windows.Forms.DataGridViewButtonColumn();
            this.bsPg16_Discrimination = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPg16_Discrimination = new FebCurvePanel();
            this.lblPg16_Indication = new System.Windows.Forms.Label();
            this.btnPg16_ShowITCurves = new FebButton(this.components);
            this.lblPg16_ShowDeviceData = new System.Windows.Forms.Label();
            this.cboPg16_ShowDeviceData = new FebComboBox();
            this.grpPg16_Instantaneous = new System.Windows.Forms.GroupBox();
            this.pnlPg16_Instantaneous = new System.Windows.Forms.Panel();
            this.cboPg16_Instantaneous_I = new FebComboBox();
            this.lblPg16_Instantaneous_I_Unit = new System.Windows.Forms.Label();
            this.lblPg16_Instantaneous_I = new System.Windows.Forms.Label();
            this.lblPg16_Instantaneous_I_Designation = new System.Windows.Forms.Label();
            this.txtPg16_Instantaneous_I = new FebEdit();
            this.chkPg16_Instantaneous_Use = new System.Windows.Forms.CheckBox();
            this.grpPg16_ShortTime = new System.Windows.Forms.GroupBox();
            this.pnlPg16_ShortTime = new System.Windows.Forms.Panel();
            this.lblPg16_ShortTime_I = new System.Windows.Forms.Label();
            this.cboPg16_ShortTime_I = new FebComboBox();
            this.cboPg16_ShortTime_T = new FebComboBox();
            this.lblPg16_ShortTime_I_Designation = new System.Windows.Forms.Label();
            this.lblPg16_ShortTime_T_Unit = new System.Windows.Forms.Label();
            this.txtPg16_ShortTime_I = new FebEdit();
            this.lblPg16_ShortTime_T_Designation = new System.Windows.Forms.Label();
            this.lblPg16_ShortTime_I_Unit = new System.Windows.Forms.Label();
            this.txtPg16_ShortTime_T = new FebEdit();
            this.lblPg16_ShortTime_T = new System.Windows.Forms.Label();
            this.chkPg16_ShortTime_I2t_Use = new System.Windows.Forms.CheckBox();
            this.chkPg16_ShortTime_Use = new System.Windows.Forms.CheckBox();
            this.grpPg16_Thermal = new System.Windows.Forms.GroupBox();
            this.pnlPg16_Thermal = new System.Windows.Forms.Panel();
            this.cboPg16_Thermal_T = new FebComboBox();
            this.lblPg16_Thermal_I = new System.Windows.Forms.Label();
            this.lblPg16_Thermal_T_Unit = new System.Windows.Forms.Label();
            this.lblPg16_Thermal_I_Designation = new System.Windows.Forms.Label();
            this.lblPg16_Thermal_T_Designation = new System.Windows.Forms.Label();
            this.txtPg16_Thermal_I = new FebEdit();
            this.txtPg16_Thermal_T = new FebEdit();
            this.cboPg16_Thermal_I = new FebComboBox();
            this.lblPg16_Thermal_T = new System.Windows.Forms.Label();
            this.lblPg16_Thermal_I_Unit = new System.Windows.Forms.Label();
            this.chkPg16_Thermal_Use = new System.Windows.Forms.CheckBox();
            this.grpPg16_SetValues = new System.Windows.Forms.GroupBox();
            this.lblPg16_SetValuesDevice = new System.Windows.Forms.Label();
            this.cboPg16_SetValuesDevice = new FebComboBox();
            this.chkPg16_ShowAmpere = new System.Windows.Forms.CheckBox();
            this.tabDummyPage = new System.Windows.Forms.TabPage();
            this.lblDummyText = new System.Windows.Forms.Label();
            this.btnDiscrimination = new FebButton(this.components);
            this.btnDesign = new FebButton(this.components);
            this.PnlTab_Pages = new System.Windows.Forms.Panel();
            this.btnLoadData = new FebButton(this.components);
            this.btnCancel = new FebButton(this.components);
            this.btnOk = new FebButton(this.components);
            this.CircuitDiagram = new EvdeZaDiagram();
            this.tabCtrl_Pages.SuspendLayout();
            this.Pg1_Load.SuspendLayout();
            this.pnlPg1_LoadType.SuspendLayout();
            this.tabCtlPg1_Loadtype.SuspendLayout();
            this.tabBtnPg1_Dboard.SuspendLayout();
            this.pnlPg1_Db_SumLoad.SuspendLayout();
            this.tabBtnPg1_Bts.SuspendLayout();
            this.pnlPg1_Bts_SumLoad.SuspendLayout();
            this.tabBtnPg1_Motor.SuspendLayout();
            this.tabBtnPg1_Ctrl.SuspendLayout();
            this.tabBtnPg1_Others.SuspendLayout();
            this.Pg2_Ups.SuspendLayout();
            this.grpPg2_UpsShortCircuitPower.SuspendLayout();
            this.grpPg2_UpsLongTime.SuspendLayout();
            this.grpPg2_UpsShortTime.SuspendLayout();
            this.grpPg2_UpsRatedCurrent.SuspendLayout();
            this.grpPg2_UpsRatedVoltage.SuspendLayout();
            this.grpPg2_UpsStaticSwitch.SuspendLayout();
            this.grpPg2_UpsOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPg2_UpsOutput456)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPg2_UpsOutput123)).BeginInit();
            this.grpPg2_UpsInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPg2_UpsInput34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPg2_UpsInput12)).BeginInit();
            this.Pg3_Trafo.SuspendLayout();
            this.grpPg3_VoltageDrop.SuspendLayout();
            this.grpPg3_ZeroSequence.SuspendLayout();
            this.grpPg3_ZeroSequenceOhm.SuspendLayout();
            this.grpPg3_ShortCircuitVoltage.SuspendLayout();
            this.grpPg3_RatedVoltage.SuspendLayout();
            this.Pg4_Cable_DK52A.SuspendLayout();
            this.grpPg4_VoltageDrop.SuspendLayout();
            this.grpPg4_RIM.SuspendLayout();
            this.Pg5_Cable_FEB91.SuspendLayout();
            this.grpPg5_VoltageDrop.SuspendLayout();
            this.grpPg5_RIM.SuspendLayout();
            this.Pg6_Cable_NEK400.SuspendLayout();
            this.grpPg6_RIM.SuspendLayout();
            this.grpPg6_VoltageDrop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPg6_ArmourBmp)).BeginInit();
            this.Pg7_Cable_SEK96.SuspendLayout();
            this.grpPg7_VoltageDrop.SuspendLayout();
            this.grpPg7_RIM.SuspendLayout();
            this.Pg9_Protection.SuspendLayout();
            this.grpPg9_Components.SuspendLayout();
            this.grpPg9_Spd.SuspendLayout();
            this.grpPg9_RcdRcm.SuspendLayout();
            this.grpPg9_OlPd.SuspendLayout();
            this.grpPg9_Cable.SuspendLayout();
            this.grpPg9_SecondaryCable.SuspendLayout();
            this.grpPg9_PdInCircuit.SuspendLayout();
            this.Pg10_Light.SuspendLayout();
            this.pnlPg10_BranchFeeder.SuspendLayout();
            this.Pg12_Generator.SuspendLayout();
            this.grpPg12_VoltRegulator.SuspendLayout();
            this.Pg13_ProtDevice.SuspendLayout();
            this.grpPg13_DisconnectingTimes.SuspendLayout();
            this.grpPg13_DisconnectingTimesCable.SuspendLayout();
            this.grpPg13_DisconnectingTimesPD.SuspendLayout();
            this.grpPg13_IkSeenByPD.SuspendLayout();
            this.grpPg13_DataPD.SuspendLayout();
            this.Pg15_ProtDeviceAdj.SuspendLayout();
            this.grpPg15_Instantaneous.SuspendLayout();
            this.pnlPg15_Instantaneous.SuspendLayout();
            this.grpPg15_ShortTime.SuspendLayout();
            this.pnlPg15_ShortTime.SuspendLayout();
            this.grpPg15_Thermal.SuspendLayout();
            this.pnlPg15_Thermal.SuspendLayout();
            this.Pg16_Discrimination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwPg16_Discrimination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPg16_Discrimination)).BeginInit();
            this.grpPg16_Instantaneous.SuspendLayout();
            this.pnlPg16_Instantaneous.SuspendLayout();
            this.grpPg16_ShortTime.SuspendLayout();
            this.pnlPg16_ShortTime.SuspendLayout();
            this.grpPg16_Thermal.SuspendLayout();
            this.pnlPg16_Thermal.SuspendLayout();
            this.grpPg16_SetValues.SuspendLayout();
            this.tabDummyPage.SuspendLayout();
            this.PnlTab_Pages.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCtrl_Pages
            // 
            this.tabCtrl_Pages.Alignment = System.Windows.Forms.TabAlignment.Right;
            this.tabCtrl_Pages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabCtrl_Pages.Controls.Add(this.Pg1_Load);
            this.tabCtrl_Pages.Controls.Add(this.Pg2_Ups);
            this.tabCtrl_Pages.Controls.Add(this.Pg3_Trafo);
            this.tabCtrl_Pages.Controls.Add(this.Pg4_Cable_DK52A);
            this.tabCtrl_Pages.Controls.Add(this.Pg5_Cable_FEB91);
            this.tabCtrl_Pages.Controls.Add(this.Pg6_Cable_NEK400);
            this.tabCtrl_Pages.Controls.Add(this.Pg7_Cable_SEK96);
            this.tabCtrl_Pages.Controls.Add(this.Pg9_Protection);
            this.tabCtrl_Pages.Controls.Add(this.Pg10_Light);
            this.tabCtrl_Pages.Controls.Add(this.Pg12_Generator);
            this.tabCtrl_Pages.Controls.Add(this.Pg13_ProtDevice);
            this.tabCtrl_Pages.Controls.Add(this.Pg15_ProtDeviceAdj);
            this.tabCtrl_Pages.Controls.Add(this.Pg16_Discrimination);
            this.tabCtrl_Pages.Controls.Add(this.tabDummyPage);
            this.tabCtrl_Pages.ItemSize = new System.Drawing.Size(19, 10);
            this.tabCtrl_Pages.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl_Pages.Multiline = true;
            this.tabCtrl_Pages.Name = "tabCtrl_Pages";
            this.tabCtrl_Pages.Padding = new System.Drawing.Point(3, 3);
            this.tabCtrl_Pages.SelectedIndex = 0;
            this.tabCtrl_Pages.Size = new System.Drawing.Size(979, 605);
            this.tabCtrl_Pages.TabIndex = 42;
            this.tabCtrl_Pages.TabStop = false;
            this.tabCtrl_Pages.SelectedIndexChanged += new System.EventHandler(this.tabCtrl_Pages_SelectedIndexChanged);
            this.tabCtrl_Pages.Click += new System.EventHandler(this.CableBtsData_Click);
            // 
            // Pg1_Load
            // 
            this.Pg1_Load.BackColor = System.Drawing.Color.White;
            this.Pg1_Load.Controls.Add(this.txtPg1_MissingData);
            this.Pg1_Load.Controls.Add(this.pnlPg1_LoadType);
            this.Pg1_Load.Controls.Add(this.lblPg1_BtsTapOffDistance_Unit);
            this.Pg1_Load.Controls.Add(this.chkPg1_AllowSmallPEN);
            this.Pg1_Load.Controls.Add(this.txtPg1_Comments);
            this.Pg1_Load.Controls.Add(this.lblPg1_BtsTapOffDistance);
            this.Pg1_Load.Controls.Add(this.lblPg1_Comments);
            this.Pg1_Load.Controls.Add(this.txtPg1_BtsTapOffDistance);
            this.Pg1_Load.Controls.Add(this.lblPg1_LiveCondArr);
            this.Pg1_Load.Controls.Add(this.cboPg1_LiveConductorArrangementCircuit);
            this.Pg1_Load.Controls.Add(this.lblPg1_Description);
            this.Pg1_Load.Controls.Add(this.txtPg1_Description);
            this.Pg1_Load.Controls.Add(this.lblPg1_RefDesignation);
            this.Pg1_Load.Controls.Add(this.txtPg1_RefDesignation);
            this.Pg1_Load.Controls.Add(this.chkPg1_Dwelling);
            this.Pg1_Load.Controls.Add(this.chkPg1_Ups);
            this.Pg1_Load.Controls.Add(this.chkPg1_Trafo);
            this.Pg1_Load.Controls.Add(this.cboPg1_DesignBasis);
            this.Pg1_Load.Controls.Add(this.lblPg1_DesignBasis);
            this.Pg1_Load.Controls.Add(this.lblPg1_TerminalNo);
            this.Pg1_Load.Controls.Add(this.txtPg1_TerminalNo);
            this.Pg1_Load.Controls.Add(this.txtPg1_CircuitId);
            this.Pg1_Load.Controls.Add(this.lblPg1_CircuitId);
            this.Pg1_Load.Location = new System.Drawing.Point(4, 4);
            this.Pg1_Load.Name = "Pg1_Load";
            this.Pg1_Load.Padding = new System.Windows.Forms.Padding(3);
            this.Pg1_Load.Size = new System.Drawing.Size(961, 597);
            this.Pg1_Load.TabIndex = 0;
            this.Pg1_Load.Text = "Pg1";
            // 
            // txtPg1_MissingData
            // 
            this.txtPg1_MissingData.BackColor = System.Drawing.Color.Red;
            this.txtPg1_MissingData.DoubleValue = 0F;
            this.txtPg1_MissingData.FloatValue = 0F;
            this.txtPg1_MissingData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_MissingData.ForeColor = System.Drawing.Color.White;
            this.txtPg1_MissingData.IntegerValue = 0;
            this.txtPg1_MissingData.Location = new System.Drawing.Point(11, 585);
            this.txtPg1_MissingData.MaxDoubleValue = 0D;
            this.txtPg1_MissingData.MaxFloatValue = 0F;
            this.txtPg1_MissingData.MaxIntValue = 0;
            this.txtPg1_MissingData.MaxLength = 10;
            this.txtPg1_MissingData.MaxNumberOfDesimals = 0;
            this.txtPg1_MissingData.MaxValueSet = false;
            this.txtPg1_MissingData.MinDoubleValue = 0D;
            this.txtPg1_MissingData.MinFloatValue = 0F;
            this.txtPg1_MissingData.MinIntValue = 0;
            this.txtPg1_MissingData.MinValueSet = false;
            this.txtPg1_MissingData.Multiplier = 1D;
            this.txtPg1_MissingData.Name = "txtPg1_MissingData";
            this.txtPg1_MissingData.ReadOnly = true;
            this.txtPg1_MissingData.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_MissingData.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_MissingData.Size = new System.Drawing.Size(949, 20);
            this.txtPg1_MissingData.StringValue = "";
            this.txtPg1_MissingData.TabIndex = 178;
            this.txtPg1_MissingData.TabStop = false;
            this.txtPg1_MissingData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPg1_MissingData.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg1_MissingData.Visible = false;
            // 
            // pnlPg1_LoadType
            // 
            this.pnlPg1_LoadType.BackColor = System.Drawing.Color.Red;
            this.pnlPg1_LoadType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPg1_LoadType.Controls.Add(this.tabCtlPg1_Loadtype);
            this.pnlPg1_LoadType.Location = new System.Drawing.Point(6, 151);
            this.pnlPg1_LoadType.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPg1_LoadType.Name = "pnlPg1_LoadType";
            this.pnlPg1_LoadType.Size = new System.Drawing.Size(969, 274);
            this.pnlPg1_LoadType.TabIndex = 177;
            this.pnlPg1_LoadType.TabStop = true;
            // 
            // tabCtlPg1_Loadtype
            // 
            this.tabCtlPg1_Loadtype.Alignment = System.Windows.Forms.TabAlignment.Right;
            this.tabCtlPg1_Loadtype.Controls.Add(this.tabBtnPg1_Dboard);
            this.tabCtlPg1_Loadtype.Controls.Add(this.tabBtnPg1_Bts);
            this.tabCtlPg1_Loadtype.Controls.Add(this.tabBtnPg1_Motor);
            this.tabCtlPg1_Loadtype.Controls.Add(this.tabBtnPg1_Ctrl);
            this.tabCtlPg1_Loadtype.Controls.Add(this.tabBtnPg1_Others);
            this.tabCtlPg1_Loadtype.Location = new System.Drawing.Point(0, 0);
            this.tabCtlPg1_Loadtype.Multiline = true;
            this.tabCtlPg1_Loadtype.Name = "tabCtlPg1_Loadtype";
            this.tabCtlPg1_Loadtype.SelectedIndex = 0;
            this.tabCtlPg1_Loadtype.Size = new System.Drawing.Size(951, 273);
            this.tabCtlPg1_Loadtype.TabIndex = 143;
            // 
            // tabBtnPg1_Dboard
            // 
            this.tabBtnPg1_Dboard.BackColor = System.Drawing.Color.White;
            this.tabBtnPg1_Dboard.Controls.Add(this.pnlPg1_Db_SumLoad);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Db_Operation);
            this.tabBtnPg1_Dboard.Controls.Add(this.cboPg1_Db_Operation);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Load_Un_Unit);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Db_Cosphi_Phi);
            this.tabBtnPg1_Dboard.Controls.Add(this.txtPg1_Db_Sn);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Db_EN61439);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Db_Sn_Unit);
            this.tabBtnPg1_Dboard.Controls.Add(this.txtPg1_Db_Pn);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Db_Text);
            this.tabBtnPg1_Dboard.Controls.Add(this.txtPg1_Db_Cosphi);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Load_Pn_Unit);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Load_Ib_Unit);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Db_TerminationPoint);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Db_LiveConductorArrangement);
            this.tabBtnPg1_Dboard.Controls.Add(this.cboPg1_Db_TerminationPoint);
            this.tabBtnPg1_Dboard.Controls.Add(this.cboPg1_Db_LiveConductorArrangement);
            this.tabBtnPg1_Dboard.Controls.Add(this.txtPg1_Db_DiversityFactor);
            this.tabBtnPg1_Dboard.Controls.Add(this.txtPg1_Db_Un);
            this.tabBtnPg1_Dboard.Controls.Add(this.txtPg1_Db_Tmp);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Db_DiversityFactor);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_DbTmp);
            this.tabBtnPg1_Dboard.Controls.Add(this.txtPg1_Db_Ib);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Db_UtilFactor);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_DbTmpUnit);
            this.tabBtnPg1_Dboard.Controls.Add(this.txtPg1_Db_UtilFactor);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Db_EarthingArrangement);
            this.tabBtnPg1_Dboard.Controls.Add(this.cboPg1_Db_EarthingArrangement);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Load_Ib);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Load_Un);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Db_Cosphi);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Load_Pn);
            this.tabBtnPg1_Dboard.Controls.Add(this.lblPg1_Db_Sn);
            this.tabBtnPg1_Dboard.Location = new System.Drawing.Point(4, 4);
            this.tabBtnPg1_Dboard.Name = "tabBtnPg1_Dboard";
            this.tabBtnPg1_Dboard.Padding = new System.Windows.Forms.Padding(3);
            this.tabBtnPg1_Dboard.Size = new System.Drawing.Size(924, 265);
            this.tabBtnPg1_Dboard.TabIndex = 0;
            this.tabBtnPg1_Dboard.Text = "Db";
            // 
            // pnlPg1_Db_SumLoad
            // 
            this.pnlPg1_Db_SumLoad.BackColor = System.Drawing.Color.Transparent;
            this.pnlPg1_Db_SumLoad.Controls.Add(this.txtPg1_Db_SumLoad);
            this.pnlPg1_Db_SumLoad.Controls.Add(this.txtPg1_Db_SumL1);
            this.pnlPg1_Db_SumLoad.Controls.Add(this.lblPg1_Db_SumN_Unit);
            this.pnlPg1_Db_SumLoad.Controls.Add(this.lblPg1_Db_SumL1);
            this.pnlPg1_Db_SumLoad.Controls.Add(this.lblPg1_Db_SumL3_Unit);
            this.pnlPg1_Db_SumLoad.Controls.Add(this.txtPg1_Db_SumL2);
            this.pnlPg1_Db_SumLoad.Controls.Add(this.lblPg1_Db_SumL2_Unit);
            this.pnlPg1_Db_SumLoad.Controls.Add(this.lblPg1_Db_SumL2);
            this.pnlPg1_Db_SumLoad.Controls.Add(this.lblPg1_Db_SumL1_Unit);
            this.pnlPg1_Db_SumLoad.Controls.Add(this.txtPg1_Db_SumL3);
            this.pnlPg1_Db_SumLoad.Controls.Add(this.lblPg1_Db_SumN);
            this.pnlPg1_Db_SumLoad.Controls.Add(this.lblPg1_Db_SumL3);
            this.pnlPg1_Db_SumLoad.Controls.Add(this.txtPg1_Db_SumN);
            this.pnlPg1_Db_SumLoad.Location = new System.Drawing.Point(738, 98);
            this.pnlPg1_Db_SumLoad.Name = "pnlPg1_Db_SumLoad";
            this.pnlPg1_Db_SumLoad.Size = new System.Drawing.Size(168, 143);
            this.pnlPg1_Db_SumLoad.TabIndex = 207;
            // 
            // txtPg1_Db_SumLoad
            // 
            this.txtPg1_Db_SumLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Db_SumLoad.Location = new System.Drawing.Point(3, 0);
            this.txtPg1_Db_SumLoad.Name = "txtPg1_Db_SumLoad";
            this.txtPg1_Db_SumLoad.Size = new System.Drawing.Size(162, 31);
            this.txtPg1_Db_SumLoad.TabIndex = 206;
            this.txtPg1_Db_SumLoad.Text = "Sum load currents";
            this.txtPg1_Db_SumLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPg1_Db_SumL1
            // 
            this.txtPg1_Db_SumL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_Db_SumL1.DoubleValue = 0D;
            this.txtPg1_Db_SumL1.FloatValue = 0F;
            this.txtPg1_Db_SumL1.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Db_SumL1.IntegerValue = 0;
            this.txtPg1_Db_SumL1.Location = new System.Drawing.Point(64, 37);
            this.txtPg1_Db_SumL1.MaxDoubleValue = 0D;
            this.txtPg1_Db_SumL1.MaxFloatValue = 0F;
            this.txtPg1_Db_SumL1.MaxIntValue = 0;
            this.txtPg1_Db_SumL1.MaxNumberOfDesimals = 2;
            this.txtPg1_Db_SumL1.MaxValueSet = false;
            this.txtPg1_Db_SumL1.MinDoubleValue = 0D;
            this.txtPg1_Db_SumL1.MinFloatValue = 0F;
            this.txtPg1_Db_SumL1.MinIntValue = 0;
            this.txtPg1_Db_SumL1.MinValueSet = false;
            this.txtPg1_Db_SumL1.Multiplier = 1D;
            this.txtPg1_Db_SumL1.Name = "txtPg1_Db_SumL1";
            this.txtPg1_Db_SumL1.ReadOnly = true;
            this.txtPg1_Db_SumL1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Db_SumL1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Db_SumL1.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Db_SumL1.StringValue = "";
            this.txtPg1_Db_SumL1.TabIndex = 164;
            this.txtPg1_Db_SumL1.TabStop = false;
            this.txtPg1_Db_SumL1.Text = "0";
            this.txtPg1_Db_SumL1.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblPg1_Db_SumN_Unit
            // 
            this.lblPg1_Db_SumN_Unit.AutoSize = true;
            this.lblPg1_Db_SumN_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Db_SumN_Unit.Location = new System.Drawing.Point(123, 118);
            this.lblPg1_Db_SumN_Unit.Name = "lblPg1_Db_SumN_Unit";
            this.lblPg1_Db_SumN_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Db_SumN_Unit.TabIndex = 182;
            this.lblPg1_Db_SumN_Unit.Text = "A";
            // 
            // lblPg1_Db_SumL1
            // 
            this.lblPg1_Db_SumL1.AutoSize = true;
            this.lblPg1_Db_SumL1.Location = new System.Drawing.Point(39, 40);
            this.lblPg1_Db_SumL1.Name = "lblPg1_Db_SumL1";
            this.lblPg1_Db_SumL1.Size = new System.Drawing.Size(19, 13);
            this.lblPg1_Db_SumL1.TabIndex = 167;
            this.lblPg1_Db_SumL1.Text = "L1";
            this.lblPg1_Db_SumL1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg1_Db_SumL3_Unit
            // 
            this.lblPg1_Db_SumL3_Unit.AutoSize = true;
            this.lblPg1_Db_SumL3_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Db_SumL3_Unit.Location = new System.Drawing.Point(123, 92);
            this.lblPg1_Db_SumL3_Unit.Name = "lblPg1_Db_SumL3_Unit";
            this.lblPg1_Db_SumL3_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Db_SumL3_Unit.TabIndex = 181;
            this.lblPg1_Db_SumL3_Unit.Text = "A";
            // 
            // txtPg1_Db_SumL2
            // 
            this.txtPg1_Db_SumL2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_Db_SumL2.DoubleValue = 0D;
            this.txtPg1_Db_SumL2.FloatValue = 0F;
            this.txtPg1_Db_SumL2.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Db_SumL2.IntegerValue = 0;
            this.txtPg1_Db_SumL2.Location = new System.Drawing.Point(64, 63);
            this.txtPg1_Db_SumL2.MaxDoubleValue = 0D;
            this.txtPg1_Db_SumL2.MaxFloatValue = 0F;
            this.txtPg1_Db_SumL2.MaxIntValue = 0;
            this.txtPg1_Db_SumL2.MaxNumberOfDesimals = 2;
            this.txtPg1_Db_SumL2.MaxValueSet = false;
            this.txtPg1_Db_SumL2.MinDoubleValue = 0D;
            this.txtPg1_Db_SumL2.MinFloatValue = 0F;
            this.txtPg1_Db_SumL2.MinIntValue = 0;
            this.txtPg1_Db_SumL2.MinValueSet = false;
            this.txtPg1_Db_SumL2.Multiplier = 1D;
            this.txtPg1_Db_SumL2.Name = "txtPg1_Db_SumL2";
            this.txtPg1_Db_SumL2.ReadOnly = true;
            this.txtPg1_Db_SumL2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Db_SumL2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Db_SumL2.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Db_SumL2.StringValue = "";
            this.txtPg1_Db_SumL2.TabIndex = 168;
            this.txtPg1_Db_SumL2.TabStop = false;
            this.txtPg1_Db_SumL2.Text = "0";
            this.txtPg1_Db_SumL2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblPg1_Db_SumL2_Unit
            // 
            this.lblPg1_Db_SumL2_Unit.AutoSize = true;
            this.lblPg1_Db_SumL2_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Db_SumL2_Unit.Location = new System.Drawing.Point(123, 66);
            this.lblPg1_Db_SumL2_Unit.Name = "lblPg1_Db_SumL2_Unit";
            this.lblPg1_Db_SumL2_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Db_SumL2_Unit.TabIndex = 180;
            this.lblPg1_Db_SumL2_Unit.Text = "A";
            // 
            // lblPg1_Db_SumL2
            // 
            this.lblPg1_Db_SumL2.AutoSize = true;
            this.lblPg1_Db_SumL2.Location = new System.Drawing.Point(39, 66);
            this.lblPg1_Db_SumL2.Name = "lblPg1_Db_SumL2";
            this.lblPg1_Db_SumL2.Size = new System.Drawing.Size(19, 13);
            this.lblPg1_Db_SumL2.TabIndex = 169;
            this.lblPg1_Db_SumL2.Text = "L2";
            this.lblPg1_Db_SumL2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg1_Db_SumL1_Unit
            // 
            this.lblPg1_Db_SumL1_Unit.AutoSize = true;
            this.lblPg1_Db_SumL1_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Db_SumL1_Unit.Location = new System.Drawing.Point(123, 40);
            this.lblPg1_Db_SumL1_Unit.Name = "lblPg1_Db_SumL1_Unit";
            this.lblPg1_Db_SumL1_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Db_SumL1_Unit.TabIndex = 179;
            this.lblPg1_Db_SumL1_Unit.Text = "A";
            // 
            // txtPg1_Db_SumL3
            // 
            this.txtPg1_Db_SumL3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_Db_SumL3.DoubleValue = 0D;
            this.txtPg1_Db_SumL3.FloatValue = 0F;
            this.txtPg1_Db_SumL3.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Db_SumL3.IntegerValue = 0;
            this.txtPg1_Db_SumL3.Location = new System.Drawing.Point(64, 89);
            this.txtPg1_Db_SumL3.MaxDoubleValue = 0D;
            this.txtPg1_Db_SumL3.MaxFloatValue = 0F;
            this.txtPg1_Db_SumL3.MaxIntValue = 0;
            this.txtPg1_Db_SumL3.MaxNumberOfDesimals = 2;
            this.txtPg1_Db_SumL3.MaxValueSet = false;
            this.txtPg1_Db_SumL3.MinDoubleValue = 0D;
            this.txtPg1_Db_SumL3.MinFloatValue = 0F;
            this.txtPg1_Db_SumL3.MinIntValue = 0;
            this.txtPg1_Db_SumL3.MinValueSet = false;
            this.txtPg1_Db_SumL3.Multiplier = 1D;
            this.txtPg1_Db_SumL3.Name = "txtPg1_Db_SumL3";
            this.txtPg1_Db_SumL3.ReadOnly = true;
            this.txtPg1_Db_SumL3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Db_SumL3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Db_SumL3.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Db_SumL3.StringValue = "";
            this.txtPg1_Db_SumL3.TabIndex = 170;
            this.txtPg1_Db_SumL3.TabStop = false;
            this.txtPg1_Db_SumL3.Text = "0";
            this.txtPg1_Db_SumL3.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblPg1_Db_SumN
            // 
            this.lblPg1_Db_SumN.AutoSize = true;
            this.lblPg1_Db_SumN.Location = new System.Drawing.Point(39, 118);
            this.lblPg1_Db_SumN.Name = "lblPg1_Db_SumN";
            this.lblPg1_Db_SumN.Size = new System.Drawing.Size(15, 13);
            this.lblPg1_Db_SumN.TabIndex = 173;
            this.lblPg1_Db_SumN.Text = "N";
            this.lblPg1_Db_SumN.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg1_Db_SumL3
            // 
            this.lblPg1_Db_SumL3.AutoSize = true;
            this.lblPg1_Db_SumL3.Location = new System.Drawing.Point(39, 92);
            this.lblPg1_Db_SumL3.Name = "lblPg1_Db_SumL3";
            this.lblPg1_Db_SumL3.Size = new System.Drawing.Size(19, 13);
            this.lblPg1_Db_SumL3.TabIndex = 171;
            this.lblPg1_Db_SumL3.Text = "L3";
            this.lblPg1_Db_SumL3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPg1_Db_SumN
            // 
            this.txtPg1_Db_SumN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_Db_SumN.DoubleValue = 0D;
            this.txtPg1_Db_SumN.FloatValue = 0F;
            this.txtPg1_Db_SumN.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Db_SumN.IntegerValue = 0;
            this.txtPg1_Db_SumN.Location = new System.Drawing.Point(64, 115);
            this.txtPg1_Db_SumN.MaxDoubleValue = 0D;
            this.txtPg1_Db_SumN.MaxFloatValue = 0F;
            this.txtPg1_Db_SumN.MaxIntValue = 0;
            this.txtPg1_Db_SumN.MaxNumberOfDesimals = 2;
            this.txtPg1_Db_SumN.MaxValueSet = false;
            this.txtPg1_Db_SumN.MinDoubleValue = 0D;
            this.txtPg1_Db_SumN.MinFloatValue = 0F;
            this.txtPg1_Db_SumN.MinIntValue = 0;
            this.txtPg1_Db_SumN.MinValueSet = false;
            this.txtPg1_Db_SumN.Multiplier = 1D;
            this.txtPg1_Db_SumN.Name = "txtPg1_Db_SumN";
            this.txtPg1_Db_SumN.ReadOnly = true;
            this.txtPg1_Db_SumN.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Db_SumN.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Db_SumN.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Db_SumN.StringValue = "";
            this.txtPg1_Db_SumN.TabIndex = 172;
            this.txtPg1_Db_SumN.TabStop = false;
            this.txtPg1_Db_SumN.Text = "0";
            this.txtPg1_Db_SumN.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblPg1_Db_Operation
            // 
            this.lblPg1_Db_Operation.AutoSize = true;
            this.lblPg1_Db_Operation.Location = new System.Drawing.Point(7, 138);
            this.lblPg1_Db_Operation.Name = "lblPg1_Db_Operation";
            this.lblPg1_Db_Operation.Size = new System.Drawing.Size(142, 13);
            this.lblPg1_Db_Operation.TabIndex = 178;
            this.lblPg1_Db_Operation.Text = "Distribution board inteded for";
            // 
            // cboPg1_Db_Operation
            // 
            this.cboPg1_Db_Operation.DataSource = null;
            this.cboPg1_Db_Operation.DisplayMember = "";
            this.cboPg1_Db_Operation.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg1_Db_Operation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg1_Db_Operation.FormattingEnabled = true;
            this.cboPg1_Db_Operation.Location = new System.Drawing.Point(196, 134);
            this.cboPg1_Db_Operation.Name = "cboPg1_Db_Operation";
            this.cboPg1_Db_Operation.SelectedIndex = -1;
            this.cboPg1_Db_Operation.SelectedItem = null;
            this.cboPg1_Db_Operation.SelectedValue = null;
            this.cboPg1_Db_Operation.Size = new System.Drawing.Size(142, 21);
            this.cboPg1_Db_Operation.TabIndex = 177;
            this.cboPg1_Db_Operation.TabStop = false;
            this.cboPg1_Db_Operation.ValueMember = "";
            this.cboPg1_Db_Operation.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_Db_Operation_SelectionChangeCommitted);
            // 
            // lblPg1_Load_Un_Unit
            // 
            this.lblPg1_Load_Un_Unit.AutoSize = true;
            this.lblPg1_Load_Un_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Load_Un_Unit.Location = new System.Drawing.Point(524, 137);
            this.lblPg1_Load_Un_Unit.Name = "lblPg1_Load_Un_Unit";
            this.lblPg1_Load_Un_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Load_Un_Unit.TabIndex = 171;
            this.lblPg1_Load_Un_Unit.Text = "V";
            // 
            // lblPg1_Db_Cosphi_Phi
            // 
            this.lblPg1_Db_Cosphi_Phi.AutoSize = true;
            this.lblPg1_Db_Cosphi_Phi.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblPg1_Db_Cosphi_Phi.Location = new System.Drawing.Point(447, 59);
            this.lblPg1_Db_Cosphi_Phi.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPg1_Db_Cosphi_Phi.Name = "lblPg1_Db_Cosphi_Phi";
            this.lblPg1_Db_Cosphi_Phi.Size = new System.Drawing.Size(13, 13);
            this.lblPg1_Db_Cosphi_Phi.TabIndex = 176;
            this.lblPg1_Db_Cosphi_Phi.Text = "j";
            // 
            // txtPg1_Db_Sn
            // 
            this.txtPg1_Db_Sn.BackColor = System.Drawing.Color.White;
            this.txtPg1_Db_Sn.DoubleValue = 0F;
            this.txtPg1_Db_Sn.FloatValue = 0F;
        }

        #endregion
    }
}
