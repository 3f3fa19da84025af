namespace SolreRen.Rpt72 {
   partial class Rpt_Etu {
      #region ActiveReport Designer generated code
      private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt_Etu));
            this.label_Head1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chk_LfunctionIncluded = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label_DeviceId = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chk_SfunctionIncluded = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chk_IfunctionIncluded = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chk_GfunctionIncluded = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chk_NominalCurrentModulesIncluded = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label_NominalCurrentModules = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_NominalCurrentModules = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chk_NConductorProtectionIncluded = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chk_NConductorProtectionSelectable = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chk_NConductorProtection50 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chk_NConductorProtection100 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label_Lfunc = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_Sfunc = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_Ifunk = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_Gfunc = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chk_L_Selectable = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label_Upper = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_UpperCurrent_1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_UpperCurrent_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_UpperTrippingTime_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_UpperCurrent_2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_UpperCurrent_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_UpperTrippingTime_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_Lower = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_LowerCurrent_1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_LowerCurrent_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_LowerTrippingTime_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_LowerCurrent_2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_LowerCurrent_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_LowerTrippingTime_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_CurrentAdjustment_Designation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_CurrentAdjustment_Designation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_CurrentAdjustment_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_CurrentAdjustment_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_CurrentAdjustment_Step = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_CurrentAdjustment_Step = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_TimeDelay_Designation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_TimeDelay_Designation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_TimeDelay_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_TimeDelay_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_TimeDelay_Step = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_TimeDelay_Step = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_TimeDelay_DefinedAt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_TimeDelay_DefinedAt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_TimeDelay_DefinedAt_txt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chk_S_Selectable = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label_TrippingCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_TrippingCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_TrippingCurrent_txt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chk_AdjustedToSetCurrentLfunction = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chk_ApplicableWithIfunction = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_TrippingCurrentToleranseValue_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_TrippingCurrentToleranseLimitValue1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_TrippingCurrentToleranseValue_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_TrippingCurrentToleranseLimitValue2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_TrippingTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_TrippingTimeToleranseValue_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_TrippingTimeToleranseLimitValue1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_TrippingTimeToleranseValue_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_TrippingTimeToleranseLimitValue2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chk_I2tIncluded = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_TrippingCurrent_C = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_TrippingTime_C = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_TrippingCurrent_D = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_TrippingTime_D = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_S_CurrentAdjustment_Designation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_S_CurrentAdjustment_Designation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_S_CurrentAdjustment_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_S_CurrentAdjustment_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_S_CurrentAdjustment_Step = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_S_CurrentAdjustment_Step = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_S_TimeDelay_Designation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_S_TimeDelay_Designation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_S_TimeDelay_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_S_TimeDelay_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_S_TimeDelay_Step = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_S_TimeDelay_Step = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_S_TimeDelayI2t_Designation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_S_TimeDelayI2t_Designation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_S_TimeDelayI2t_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_S_TimeDelayI2t_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_S_TimeDelayI2t_Step = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_S_TimeDelayI2t_Step = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_S_TimeDelayI2t_DefinedAt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_S_TimeDelayI2t_DefinedAt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_S_TimeDelayI2t_DefinedAt_txt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chk_I_Selectable = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label_I_TrippingCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_I_TrippingCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_I_TrippingCurrent_txt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chk_I_AdjustedToSetCurrentLfunction = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chk_I_ApplicableWithIfunction = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_I_TrippingCurrentToleranseValue_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_I_TrippingCurrentToleranseLimitValue1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_I_TrippingCurrentToleranseValue_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_I_TrippingCurrentToleranseLimitValue2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_I_TrippingTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_I_TrippingTimeToleranseValue_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_I_TrippingTimeToleranseLimitValue1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_I_TrippingTimeToleranseValue_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_I_TrippingTimeToleranseLimitValue2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_I_CurrentAdjustment_Designation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_I_CurrentAdjustment_Designation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_I_CurrentAdjustment_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_I_CurrentAdjustment_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_I_CurrentAdjustment_Step = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_I_CurrentAdjustment_Step = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_I_TimeDelay_Designation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_I_TimeDelay_Designation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_I_TimeDelay_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_I_TimeDelay_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_I_TimeDelay_Step = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_I_TimeDelay_Step = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_I_CurrentAdjustment_MaxSetValue = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_I_CurrentAdjustment_MaxSetValue = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_I_CurrentAdjustment_MaxSetValue_txt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chk_G_Selectable = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label_G_TrippingCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TrippingCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_G_TrippingCurrent_txt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chk_G_AdjustedToSetCurrentLfunction = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chk_AdjustedToExternalCurrentTransformer = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TrippingCurrentToleranseValue_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_G_TrippingCurrentToleranseLimitValue1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TrippingCurrentToleranseValue_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_G_TrippingCurrentToleranseLimitValue2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TrippingTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_G_TrippingTimeToleranseValue_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_G_TrippingTimeToleranseLimitValue1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox26 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_G_TrippingTimeToleranseValue_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox28 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_G_TrippingTimeToleranseLimitValue2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chk_G_I2tIncluded = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TrippingCurrent_C = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TrippingTime_C = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TrippingCurrent_D = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TrippingTime_D = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_G_CurrentAdjustment_Designation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_CurrentAdjustment_Designation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_G_CurrentAdjustment_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_CurrentAdjustment_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_G_CurrentAdjustment_Step = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_CurrentAdjustment_Step = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_G_TimeDelay_Designation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TimeDelay_Designation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_G_TimeDelay_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TimeDelay_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_G_TimeDelay_Step = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TimeDelay_Step = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_G_TimeDelayI2t_Designation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TimeDelayI2t_Designation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_G_TimeDelayI2t_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TimeDelayI2t_Adjustments = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_G_TimeDelayI2t_Step = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TimeDelayI2t_Step = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_G_TimeDelayI2t_DefinedAt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_G_TimeDelayI2t_DefinedAt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_G_TimeDelayI2t_DefinedAt_txt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GrpHead = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GrpHead_Footer = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.grp_Lfunc = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.grp_Sfunc = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.grp_Ifunc = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter4 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.grp_Gfunc = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter5 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label_Head1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_LfunctionIncluded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_DeviceId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_SfunctionIncluded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IfunctionIncluded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_GfunctionIncluded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_NominalCurrentModulesIncluded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NominalCurrentModules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NominalCurrentModules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_NConductorProtectionIncluded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_NConductorProtectionSelectable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_NConductorProtection50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_NConductorProtection100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Lfunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Sfunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Ifunk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Gfunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_L_Selectable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Upper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_UpperCurrent_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UpperCurrent_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UpperTrippingTime_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_UpperCurrent_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UpperCurrent_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UpperTrippingTime_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Lower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_LowerCurrent_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LowerCurrent_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LowerTrippingTime_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_LowerCurrent_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LowerCurrent_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LowerTrippingTime_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CurrentAdjustment_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CurrentAdjustment_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CurrentAdjustment_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CurrentAdjustment_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CurrentAdjustment_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CurrentAdjustment_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TimeDelay_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TimeDelay_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TimeDelay_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TimeDelay_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TimeDelay_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TimeDelay_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TimeDelay_DefinedAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TimeDelay_DefinedAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TimeDelay_DefinedAt_txt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_S_Selectable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TrippingCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrent_txt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_AdjustedToSetCurrentLfunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ApplicableWithIfunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrentToleranseValue_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrentToleranseLimitValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrentToleranseValue_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrentToleranseLimitValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingTimeToleranseValue_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingTimeToleranseLimitValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingTimeToleranseValue_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingTimeToleranseLimitValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_I2tIncluded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrent_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingTime_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrent_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingTime_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_CurrentAdjustment_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_CurrentAdjustment_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_CurrentAdjustment_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_CurrentAdjustment_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_CurrentAdjustment_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_CurrentAdjustment_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_TimeDelay_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelay_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_TimeDelay_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelay_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_TimeDelay_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelay_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_TimeDelayI2t_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelayI2t_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_TimeDelayI2t_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelayI2t_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_TimeDelayI2t_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelayI2t_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_TimeDelayI2t_DefinedAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelayI2t_DefinedAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelayI2t_DefinedAt_txt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_I_Selectable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_TrippingCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingCurrent_txt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_I_AdjustedToSetCurrentLfunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_I_ApplicableWithIfunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingCurrentToleranseValue_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingCurrentToleranseLimitValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingCurrentToleranseValue_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingCurrentToleranseLimitValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingTimeToleranseValue_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingTimeToleranseLimitValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingTimeToleranseValue_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingTimeToleranseLimitValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_CurrentAdjustment_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_CurrentAdjustment_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_CurrentAdjustment_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_CurrentAdjustment_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_CurrentAdjustment_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_CurrentAdjustment_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_TimeDelay_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TimeDelay_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_TimeDelay_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TimeDelay_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_TimeDelay_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TimeDelay_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_CurrentAdjustment_MaxSetValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_CurrentAdjustment_MaxSetValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_CurrentAdjustment_MaxSetValue_txt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_G_Selectable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TrippingCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrent_txt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_G_AdjustedToSetCurrentLfunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_AdjustedToExternalCurrentTransformer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrentToleranseValue_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrentToleranseLimitValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrentToleranseValue_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrentToleranseLimitValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingTimeToleranseValue_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingTimeToleranseLimitValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingTimeToleranseValue_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingTimeToleranseLimitValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_G_I2tIncluded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrent_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingTime_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrent_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingTime_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_CurrentAdjustment_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_CurrentAdjustment_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_CurrentAdjustment_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_CurrentAdjustment_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_CurrentAdjustment_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_CurrentAdjustment_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TimeDelay_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelay_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TimeDelay_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelay_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TimeDelay_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelay_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TimeDelayI2t_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelayI2t_Designation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TimeDelayI2t_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelayI2t_Adjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TimeDelayI2t_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelayI2t_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TimeDelayI2t_DefinedAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelayI2t_DefinedAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelayI2t_DefinedAt_txt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // label_Head1
            // 
            resources.ApplyResources(this.label_Head1, "label_Head1");
            this.label_Head1.Name = "label_Head1";
            this.label_Head1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // chk_LfunctionIncluded
            // 
            resources.ApplyResources(this.chk_LfunctionIncluded, "chk_LfunctionIncluded");
            this.chk_LfunctionIncluded.Name = "chk_LfunctionIncluded";
            this.chk_LfunctionIncluded.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label_DeviceId
            // 
            resources.ApplyResources(this.label_DeviceId, "label_DeviceId");
            this.label_DeviceId.Name = "label_DeviceId";
            this.label_DeviceId.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // chk_SfunctionIncluded
            // 
            resources.ApplyResources(this.chk_SfunctionIncluded, "chk_SfunctionIncluded");
            this.chk_SfunctionIncluded.Name = "chk_SfunctionIncluded";
            this.chk_SfunctionIncluded.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // chk_IfunctionIncluded
            // 
            resources.ApplyResources(this.chk_IfunctionIncluded, "chk_IfunctionIncluded");
            this.chk_IfunctionIncluded.Name = "chk_IfunctionIncluded";
            this.chk_IfunctionIncluded.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // chk_GfunctionIncluded
            // 
            resources.ApplyResources(this.chk_GfunctionIncluded, "chk_GfunctionIncluded");
            this.chk_GfunctionIncluded.Name = "chk_GfunctionIncluded";
            this.chk_GfunctionIncluded.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // chk_NominalCurrentModulesIncluded
            // 
            resources.ApplyResources(this.chk_NominalCurrentModulesIncluded, "chk_NominalCurrentModulesIncluded");
            this.chk_NominalCurrentModulesIncluded.Name = "chk_NominalCurrentModulesIncluded";
            this.chk_NominalCurrentModulesIncluded.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label_NominalCurrentModules
            // 
            resources.ApplyResources(this.label_NominalCurrentModules, "label_NominalCurrentModules");
            this.label_NominalCurrentModules.Name = "label_NominalCurrentModules";
            this.label_NominalCurrentModules.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_NominalCurrentModules
            // 
            this.txt_NominalCurrentModules.CanGrow = false;
            resources.ApplyResources(this.txt_NominalCurrentModules, "txt_NominalCurrentModules");
            this.txt_NominalCurrentModules.MultiLine = false;
            this.txt_NominalCurrentModules.Name = "txt_NominalCurrentModules";
            // 
            // chk_NConductorProtectionIncluded
            // 
            resources.ApplyResources(this.chk_NConductorProtectionIncluded, "chk_NConductorProtectionIncluded");
            this.chk_NConductorProtectionIncluded.Name = "chk_NConductorProtectionIncluded";
            this.chk_NConductorProtectionIncluded.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // chk_NConductorProtectionSelectable
            // 
            resources.ApplyResources(this.chk_NConductorProtectionSelectable, "chk_NConductorProtectionSelectable");
            this.chk_NConductorProtectionSelectable.Name = "chk_NConductorProtectionSelectable";
            this.chk_NConductorProtectionSelectable.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // chk_NConductorProtection50
            // 
            resources.ApplyResources(this.chk_NConductorProtection50, "chk_NConductorProtection50");
            this.chk_NConductorProtection50.Name = "chk_NConductorProtection50";
            this.chk_NConductorProtection50.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // chk_NConductorProtection100
            // 
            resources.ApplyResources(this.chk_NConductorProtection100, "chk_NConductorProtection100");
            this.chk_NConductorProtection100.Name = "chk_NConductorProtection100";
            this.chk_NConductorProtection100.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label_Lfunc
            // 
            resources.ApplyResources(this.label_Lfunc, "label_Lfunc");
            this.label_Lfunc.Name = "label_Lfunc";
            this.label_Lfunc.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_Sfunc
            // 
            resources.ApplyResources(this.label_Sfunc, "label_Sfunc");
            this.label_Sfunc.Name = "label_Sfunc";
            this.label_Sfunc.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_Ifunk
            // 
            resources.ApplyResources(this.label_Ifunk, "label_Ifunk");
            this.label_Ifunk.Name = "label_Ifunk";
            this.label_Ifunk.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_Gfunc
            // 
            resources.ApplyResources(this.label_Gfunc, "label_Gfunc");
            this.label_Gfunc.Name = "label_Gfunc";
            this.label_Gfunc.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // chk_L_Selectable
            // 
            resources.ApplyResources(this.chk_L_Selectable, "chk_L_Selectable");
            this.chk_L_Selectable.Name = "chk_L_Selectable";
            this.chk_L_Selectable.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label_Upper
            // 
            resources.ApplyResources(this.label_Upper, "label_Upper");
            this.label_Upper.Name = "label_Upper";
            this.label_Upper.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_UpperCurrent_1
            // 
            resources.ApplyResources(this.label_UpperCurrent_1, "label_UpperCurrent_1");
            this.label_UpperCurrent_1.Name = "label_UpperCurrent_1";
            this.label_UpperCurrent_1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_UpperCurrent_1
            // 
            this.txt_UpperCurrent_1.CanGrow = false;
            resources.ApplyResources(this.txt_UpperCurrent_1, "txt_UpperCurrent_1");
            this.txt_UpperCurrent_1.MultiLine = false;
            this.txt_UpperCurrent_1.Name = "txt_UpperCurrent_1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_UpperTrippingTime_1
            // 
            this.txt_UpperTrippingTime_1.CanGrow = false;
            resources.ApplyResources(this.txt_UpperTrippingTime_1, "txt_UpperTrippingTime_1");
            this.txt_UpperTrippingTime_1.MultiLine = false;
            this.txt_UpperTrippingTime_1.Name = "txt_UpperTrippingTime_1";
            // 
            // label_UpperCurrent_2
            // 
            resources.ApplyResources(this.label_UpperCurrent_2, "label_UpperCurrent_2");
            this.label_UpperCurrent_2.Name = "label_UpperCurrent_2";
            this.label_UpperCurrent_2.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_UpperCurrent_2
            // 
            this.txt_UpperCurrent_2.CanGrow = false;
            resources.ApplyResources(this.txt_UpperCurrent_2, "txt_UpperCurrent_2");
            this.txt_UpperCurrent_2.MultiLine = false;
            this.txt_UpperCurrent_2.Name = "txt_UpperCurrent_2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_UpperTrippingTime_2
            // 
            this.txt_UpperTrippingTime_2.CanGrow = false;
            resources.ApplyResources(this.txt_UpperTrippingTime_2, "txt_UpperTrippingTime_2");
            this.txt_UpperTrippingTime_2.MultiLine = false;
            this.txt_UpperTrippingTime_2.Name = "txt_UpperTrippingTime_2";
            // 
            // label_Lower
            // 
            resources.ApplyResources(this.label_Lower, "label_Lower");
            this.label_Lower.Name = "label_Lower";
            this.label_Lower.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_LowerCurrent_1
            // 
            resources.ApplyResources(this.label_LowerCurrent_1, "label_LowerCurrent_1");
            this.label_LowerCurrent_1.Name = "label_LowerCurrent_1";
            this.label_LowerCurrent_1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_LowerCurrent_1
            // 
            this.txt_LowerCurrent_1.CanGrow = false;
            resources.ApplyResources(this.txt_LowerCurrent_1, "txt_LowerCurrent_1");
            this.txt_LowerCurrent_1.MultiLine = false;
            this.txt_LowerCurrent_1.Name = "txt_LowerCurrent_1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_LowerTrippingTime_1
            // 
            this.txt_LowerTrippingTime_1.CanGrow = false;
            resources.ApplyResources(this.txt_LowerTrippingTime_1, "txt_LowerTrippingTime_1");
            this.txt_LowerTrippingTime_1.MultiLine = false;
            this.txt_LowerTrippingTime_1.Name = "txt_LowerTrippingTime_1";
            // 
            // label_LowerCurrent_2
            // 
            resources.ApplyResources(this.label_LowerCurrent_2, "label_LowerCurrent_2");
            this.label_LowerCurrent_2.Name = "label_LowerCurrent_2";
            this.label_LowerCurrent_2.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_LowerCurrent_2
            // 
            this.txt_LowerCurrent_2.CanGrow = false;
            resources.ApplyResources(this.txt_LowerCurrent_2, "txt_LowerCurrent_2");
            this.txt_LowerCurrent_2.MultiLine = false;
            this.txt_LowerCurrent_2.Name = "txt_LowerCurrent_2";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.label7.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_LowerTrippingTime_2
            // 
            this.txt_LowerTrippingTime_2.CanGrow = false;
            resources.ApplyResources(this.txt_LowerTrippingTime_2, "txt_LowerTrippingTime_2");
            this.txt_LowerTrippingTime_2.MultiLine = false;
            this.txt_LowerTrippingTime_2.Name = "txt_LowerTrippingTime_2";
            // 
            // label_CurrentAdjustment_Designation
            // 
            resources.ApplyResources(this.label_CurrentAdjustment_Designation, "label_CurrentAdjustment_Designation");
            this.label_CurrentAdjustment_Designation.Name = "label_CurrentAdjustment_Designation";
            this.label_CurrentAdjustment_Designation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_CurrentAdjustment_Designation
            // 
            this.txt_CurrentAdjustment_Designation.CanGrow = false;
            resources.ApplyResources(this.txt_CurrentAdjustment_Designation, "txt_CurrentAdjustment_Designation");
            this.txt_CurrentAdjustment_Designation.MultiLine = false;
            this.txt_CurrentAdjustment_Designation.Name = "txt_CurrentAdjustment_Designation";
            // 
            // label_CurrentAdjustment_Adjustments
            // 
            resources.ApplyResources(this.label_CurrentAdjustment_Adjustments, "label_CurrentAdjustment_Adjustments");
            this.label_CurrentAdjustment_Adjustments.Name = "label_CurrentAdjustment_Adjustments";
            this.label_CurrentAdjustment_Adjustments.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_CurrentAdjustment_Adjustments
            // 
            this.txt_CurrentAdjustment_Adjustments.CanGrow = false;
            resources.ApplyResources(this.txt_CurrentAdjustment_Adjustments, "txt_CurrentAdjustment_Adjustments");
            this.txt_CurrentAdjustment_Adjustments.MultiLine = false;
            this.txt_CurrentAdjustment_Adjustments.Name = "txt_CurrentAdjustment_Adjustments";
            // 
            // label_CurrentAdjustment_Step
            // 
            resources.ApplyResources(this.label_CurrentAdjustment_Step, "label_CurrentAdjustment_Step");
            this.label_CurrentAdjustment_Step.Name = "label_CurrentAdjustment_Step";
            this.label_CurrentAdjustment_Step.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_CurrentAdjustment_Step
            // 
            this.txt_CurrentAdjustment_Step.CanGrow = false;
            resources.ApplyResources(this.txt_CurrentAdjustment_Step, "txt_CurrentAdjustment_Step");
            this.txt_CurrentAdjustment_Step.MultiLine = false;
            this.txt_CurrentAdjustment_Step.Name = "txt_CurrentAdjustment_Step";
            // 
            // label_TimeDelay_Designation
            // 
            resources.ApplyResources(this.label_TimeDelay_Designation, "label_TimeDelay_Designation");
            this.label_TimeDelay_Designation.Name = "label_TimeDelay_Designation";
            this.label_TimeDelay_Designation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_TimeDelay_Designation
            // 
            this.txt_TimeDelay_Designation.CanGrow = false;
            resources.ApplyResources(this.txt_TimeDelay_Designation, "txt_TimeDelay_Designation");
            this.txt_TimeDelay_Designation.MultiLine = false;
            this.txt_TimeDelay_Designation.Name = "txt_TimeDelay_Designation";
            // 
            // label_TimeDelay_Adjustments
            // 
            resources.ApplyResources(this.label_TimeDelay_Adjustments, "label_TimeDelay_Adjustments");
            this.label_TimeDelay_Adjustments.Name = "label_TimeDelay_Adjustments";
            this.label_TimeDelay_Adjustments.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_TimeDelay_Adjustments
            // 
            this.txt_TimeDelay_Adjustments.CanGrow = false;
            resources.ApplyResources(this.txt_TimeDelay_Adjustments, "txt_TimeDelay_Adjustments");
            this.txt_TimeDelay_Adjustments.MultiLine = false;
            this.txt_TimeDelay_Adjustments.Name = "txt_TimeDelay_Adjustments";
            // 
            // label_TimeDelay_Step
            // 
            resources.ApplyResources(this.label_TimeDelay_Step, "label_TimeDelay_Step");
            this.label_TimeDelay_Step.Name = "label_TimeDelay_Step";
            this.label_TimeDelay_Step.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_TimeDelay_Step
            // 
            this.txt_TimeDelay_Step.CanGrow = false;
            resources.ApplyResources(this.txt_TimeDelay_Step, "txt_TimeDelay_Step");
            this.txt_TimeDelay_Step.MultiLine = false;
            this.txt_TimeDelay_Step.Name = "txt_TimeDelay_Step";
            // 
            // label_TimeDelay_DefinedAt
            // 
            resources.ApplyResources(this.label_TimeDelay_DefinedAt, "label_TimeDelay_DefinedAt");
            this.label_TimeDelay_DefinedAt.Name = "label_TimeDelay_DefinedAt";
            this.label_TimeDelay_DefinedAt.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_TimeDelay_DefinedAt
            // 
            this.txt_TimeDelay_DefinedAt.CanGrow = false;
            resources.ApplyResources(this.txt_TimeDelay_DefinedAt, "txt_TimeDelay_DefinedAt");
            this.txt_TimeDelay_DefinedAt.MultiLine = false;
            this.txt_TimeDelay_DefinedAt.Name = "txt_TimeDelay_DefinedAt";
            // 
            // txt_TimeDelay_DefinedAt_txt
            // 
            this.txt_TimeDelay_DefinedAt_txt.CanGrow = false;
            resources.ApplyResources(this.txt_TimeDelay_DefinedAt_txt, "txt_TimeDelay_DefinedAt_txt");
            this.txt_TimeDelay_DefinedAt_txt.MultiLine = false;
            this.txt_TimeDelay_DefinedAt_txt.Name = "txt_TimeDelay_DefinedAt_txt";
            // 
            // chk_S_Selectable
            // 
            resources.ApplyResources(this.chk_S_Selectable, "chk_S_Selectable");
            this.chk_S_Selectable.Name = "chk_S_Selectable";
            this.chk_S_Selectable.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label_TrippingCurrent
            // 
            resources.ApplyResources(this.label_TrippingCurrent, "label_TrippingCurrent");
            this.label_TrippingCurrent.Name = "label_TrippingCurrent";
            this.label_TrippingCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_TrippingCurrent
            // 
            this.txt_TrippingCurrent.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingCurrent, "txt_TrippingCurrent");
            this.txt_TrippingCurrent.MultiLine = false;
            this.txt_TrippingCurrent.Name = "txt_TrippingCurrent";
            // 
            // txt_TrippingCurrent_txt
            // 
            this.txt_TrippingCurrent_txt.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingCurrent_txt, "txt_TrippingCurrent_txt");
            this.txt_TrippingCurrent_txt.MultiLine = false;
            this.txt_TrippingCurrent_txt.Name = "txt_TrippingCurrent_txt";
            // 
            // chk_AdjustedToSetCurrentLfunction
            // 
            resources.ApplyResources(this.chk_AdjustedToSetCurrentLfunction, "chk_AdjustedToSetCurrentLfunction");
            this.chk_AdjustedToSetCurrentLfunction.Name = "chk_AdjustedToSetCurrentLfunction";
            this.chk_AdjustedToSetCurrentLfunction.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // chk_ApplicableWithIfunction
            // 
            resources.ApplyResources(this.chk_ApplicableWithIfunction, "chk_ApplicableWithIfunction");
            this.chk_ApplicableWithIfunction.Name = "chk_ApplicableWithIfunction";
            this.chk_ApplicableWithIfunction.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_TrippingCurrentToleranseValue_1
            // 
            this.txt_TrippingCurrentToleranseValue_1.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingCurrentToleranseValue_1, "txt_TrippingCurrentToleranseValue_1");
            this.txt_TrippingCurrentToleranseValue_1.MultiLine = false;
            this.txt_TrippingCurrentToleranseValue_1.Name = "txt_TrippingCurrentToleranseValue_1";
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            // 
            // txt_TrippingCurrentToleranseLimitValue1
            // 
            this.txt_TrippingCurrentToleranseLimitValue1.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingCurrentToleranseLimitValue1, "txt_TrippingCurrentToleranseLimitValue1");
            this.txt_TrippingCurrentToleranseLimitValue1.MultiLine = false;
            this.txt_TrippingCurrentToleranseLimitValue1.Name = "txt_TrippingCurrentToleranseLimitValue1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_TrippingCurrentToleranseValue_2
            // 
            this.txt_TrippingCurrentToleranseValue_2.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingCurrentToleranseValue_2, "txt_TrippingCurrentToleranseValue_2");
            this.txt_TrippingCurrentToleranseValue_2.MultiLine = false;
            this.txt_TrippingCurrentToleranseValue_2.Name = "txt_TrippingCurrentToleranseValue_2";
            // 
            // textBox3
            // 
            this.textBox3.CanGrow = false;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            // 
            // txt_TrippingCurrentToleranseLimitValue2
            // 
            this.txt_TrippingCurrentToleranseLimitValue2.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingCurrentToleranseLimitValue2, "txt_TrippingCurrentToleranseLimitValue2");
            this.txt_TrippingCurrentToleranseLimitValue2.MultiLine = false;
            this.txt_TrippingCurrentToleranseLimitValue2.Name = "txt_TrippingCurrentToleranseLimitValue2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_TrippingTime
            // 
            this.txt_TrippingTime.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingTime, "txt_TrippingTime");
            this.txt_TrippingTime.MultiLine = false;
            this.txt_TrippingTime.Name = "txt_TrippingTime";
            // 
            // textBox5
            // 
            this.textBox5.CanGrow = false;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.MultiLine = false;
            this.textBox5.Name = "textBox5";
            // 
            // txt_TrippingTimeToleranseValue_1
            // 
            this.txt_TrippingTimeToleranseValue_1.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingTimeToleranseValue_1, "txt_TrippingTimeToleranseValue_1");
            this.txt_TrippingTimeToleranseValue_1.MultiLine = false;
            this.txt_TrippingTimeToleranseValue_1.Name = "txt_TrippingTimeToleranseValue_1";
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.MultiLine = false;
            this.textBox4.Name = "textBox4";
            // 
            // txt_TrippingTimeToleranseLimitValue1
            // 
            this.txt_TrippingTimeToleranseLimitValue1.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingTimeToleranseLimitValue1, "txt_TrippingTimeToleranseLimitValue1");
            this.txt_TrippingTimeToleranseLimitValue1.MultiLine = false;
            this.txt_TrippingTimeToleranseLimitValue1.Name = "txt_TrippingTimeToleranseLimitValue1";
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            // 
            // txt_TrippingTimeToleranseValue_2
            // 
            this.txt_TrippingTimeToleranseValue_2.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingTimeToleranseValue_2, "txt_TrippingTimeToleranseValue_2");
            this.txt_TrippingTimeToleranseValue_2.MultiLine = false;
            this.txt_TrippingTimeToleranseValue_2.Name = "txt_TrippingTimeToleranseValue_2";
            // 
            // textBox7
            // 
            this.textBox7.CanGrow = false;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.MultiLine = false;
            this.textBox7.Name = "textBox7";
            // 
            // txt_TrippingTimeToleranseLimitValue2
            // 
            this.txt_TrippingTimeToleranseLimitValue2.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingTimeToleranseLimitValue2, "txt_TrippingTimeToleranseLimitValue2");
            this.txt_TrippingTimeToleranseLimitValue2.MultiLine = false;
            this.txt_TrippingTimeToleranseLimitValue2.Name = "txt_TrippingTimeToleranseLimitValue2";
            // 
            // chk_I2tIncluded
            // 
            resources.ApplyResources(this.chk_I2tIncluded, "chk_I2tIncluded");
            this.chk_I2tIncluded.Name = "chk_I2tIncluded";
            this.chk_I2tIncluded.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.label8.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_TrippingCurrent_C
            // 
            this.txt_TrippingCurrent_C.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingCurrent_C, "txt_TrippingCurrent_C");
            this.txt_TrippingCurrent_C.MultiLine = false;
            this.txt_TrippingCurrent_C.Name = "txt_TrippingCurrent_C";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_TrippingTime_C
            // 
            this.txt_TrippingTime_C.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingTime_C, "txt_TrippingTime_C");
            this.txt_TrippingTime_C.MultiLine = false;
            this.txt_TrippingTime_C.Name = "txt_TrippingTime_C";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.label10.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_TrippingCurrent_D
            // 
            this.txt_TrippingCurrent_D.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingCurrent_D, "txt_TrippingCurrent_D");
            this.txt_TrippingCurrent_D.MultiLine = false;
            this.txt_TrippingCurrent_D.Name = "txt_TrippingCurrent_D";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.label11.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_TrippingTime_D
            // 
            this.txt_TrippingTime_D.CanGrow = false;
            resources.ApplyResources(this.txt_TrippingTime_D, "txt_TrippingTime_D");
            this.txt_TrippingTime_D.MultiLine = false;
            this.txt_TrippingTime_D.Name = "txt_TrippingTime_D";
            // 
            // label_S_CurrentAdjustment_Designation
            // 
            resources.ApplyResources(this.label_S_CurrentAdjustment_Designation, "label_S_CurrentAdjustment_Designation");
            this.label_S_CurrentAdjustment_Designation.Name = "label_S_CurrentAdjustment_Designation";
            this.label_S_CurrentAdjustment_Designation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_S_CurrentAdjustment_Designation
            // 
            this.txt_S_CurrentAdjustment_Designation.CanGrow = false;
            resources.ApplyResources(this.txt_S_CurrentAdjustment_Designation, "txt_S_CurrentAdjustment_Designation");
            this.txt_S_CurrentAdjustment_Designation.MultiLine = false;
            this.txt_S_CurrentAdjustment_Designation.Name = "txt_S_CurrentAdjustment_Designation";
            // 
            // label_S_CurrentAdjustment_Adjustments
            // 
            resources.ApplyResources(this.label_S_CurrentAdjustment_Adjustments, "label_S_CurrentAdjustment_Adjustments");
            this.label_S_CurrentAdjustment_Adjustments.Name = "label_S_CurrentAdjustment_Adjustments";
            this.label_S_CurrentAdjustment_Adjustments.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_S_CurrentAdjustment_Adjustments
            // 
            this.txt_S_CurrentAdjustment_Adjustments.CanGrow = false;
            resources.ApplyResources(this.txt_S_CurrentAdjustment_Adjustments, "txt_S_CurrentAdjustment_Adjustments");
            this.txt_S_CurrentAdjustment_Adjustments.MultiLine = false;
            this.txt_S_CurrentAdjustment_Adjustments.Name = "txt_S_CurrentAdjustment_Adjustments";
            // 
            // label_S_CurrentAdjustment_Step
            // 
            resources.ApplyResources(this.label_S_CurrentAdjustment_Step, "label_S_CurrentAdjustment_Step");
            this.label_S_CurrentAdjustment_Step.Name = "label_S_CurrentAdjustment_Step";
            this.label_S_CurrentAdjustment_Step.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_S_CurrentAdjustment_Step
            // 
            this.txt_S_CurrentAdjustment_Step.CanGrow = false;
            resources.ApplyResources(this.txt_S_CurrentAdjustment_Step, "txt_S_CurrentAdjustment_Step");
            this.txt_S_CurrentAdjustment_Step.MultiLine = false;
            this.txt_S_CurrentAdjustment_Step.Name = "txt_S_CurrentAdjustment_Step";
            // 
            // label_S_TimeDelay_Designation
            // 
            resources.ApplyResources(this.label_S_TimeDelay_Designation, "label_S_TimeDelay_Designation");
            this.label_S_TimeDelay_Designation.Name = "label_S_TimeDelay_Designation";
            this.label_S_TimeDelay_Designation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_S_TimeDelay_Designation
            // 
            this.txt_S_TimeDelay_Designation.CanGrow = false;
            resources.ApplyResources(this.txt_S_TimeDelay_Designation, "txt_S_TimeDelay_Designation");
            this.txt_S_TimeDelay_Designation.MultiLine = false;
            this.txt_S_TimeDelay_Designation.Name = "txt_S_TimeDelay_Designation";
            // 
            // label_S_TimeDelay_Adjustments
            // 
            resources.ApplyResources(this.label_S_TimeDelay_Adjustments, "label_S_TimeDelay_Adjustments");
            this.label_S_TimeDelay_Adjustments.Name = "label_S_TimeDelay_Adjustments";
            this.label_S_TimeDelay_Adjustments.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_S_TimeDelay_Adjustments
            // 
            this.txt_S_TimeDelay_Adjustments.CanGrow = false;
            resources.ApplyResources(this.txt_S_TimeDelay_Adjustments, "txt_S_TimeDelay_Adjustments");
            this.txt_S_TimeDelay_Adjustments.MultiLine = false;
            this.txt_S_TimeDelay_Adjustments.Name = "txt_S_TimeDelay_Adjustments";
            // 
            // label_S_TimeDelay_Step
            // 
            resources.ApplyResources(this.label_S_TimeDelay_Step, "label_S_TimeDelay_Step");
            this.label_S_TimeDelay_Step.Name = "label_S_TimeDelay_Step";
            this.label_S_TimeDelay_Step.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_S_TimeDelay_Step
            // 
            this.txt_S_TimeDelay_Step.CanGrow = false;
            resources.ApplyResources(this.txt_S_TimeDelay_Step, "txt_S_TimeDelay_Step");
            this.txt_S_TimeDelay_Step.MultiLine = false;
            this.txt_S_TimeDelay_Step.Name = "txt_S_TimeDelay_Step";
            // 
            // label_S_TimeDelayI2t_Designation
            // 
            resources.ApplyResources(this.label_S_TimeDelayI2t_Designation, "label_S_TimeDelayI2t_Designation");
            this.label_S_TimeDelayI2t_Designation.Name = "label_S_TimeDelayI2t_Designation";
            this.label_S_TimeDelayI2t_Designation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_S_TimeDelayI2t_Designation
            // 
            this.txt_S_TimeDelayI2t_Designation.CanGrow = false;
            resources.ApplyResources(this.txt_S_TimeDelayI2t_Designation, "txt_S_TimeDelayI2t_Designation");
            this.txt_S_TimeDelayI2t_Designation.MultiLine = false;
            this.txt_S_TimeDelayI2t_Designation.Name = "txt_S_TimeDelayI2t_Designation";
            // 
            // label_S_TimeDelayI2t_Adjustments
            // 
            resources.ApplyResources(this.label_S_TimeDelayI2t_Adjustments, "label_S_TimeDelayI2t_Adjustments");
            this.label_S_TimeDelayI2t_Adjustments.Name = "label_S_TimeDelayI2t_Adjustments";
            this.label_S_TimeDelayI2t_Adjustments.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_S_TimeDelayI2t_Adjustments
            // 
            this.txt_S_TimeDelayI2t_Adjustments.CanGrow = false;
            resources.ApplyResources(this.txt_S_TimeDelayI2t_Adjustments, "txt_S_TimeDelayI2t_Adjustments");
            this.txt_S_TimeDelayI2t_Adjustments.MultiLine = false;
            this.txt_S_TimeDelayI2t_Adjustments.Name = "txt_S_TimeDelayI2t_Adjustments";
            // 
            // label_S_TimeDelayI2t_Step
            // 
            resources.ApplyResources(this.label_S_TimeDelayI2t_Step, "label_S_TimeDelayI2t_Step");
            this.label_S_TimeDelayI2t_Step.Name = "label_S_TimeDelayI2t_Step";
            this.label_S_TimeDelayI2t_Step.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_S_TimeDelayI2t_Step
            // 
            this.txt_S_TimeDelayI2t_Step.CanGrow = false;
            resources.ApplyResources(this.txt_S_TimeDelayI2t_Step, "txt_S_TimeDelayI2t_Step");
            this.txt_S_TimeDelayI2t_Step.MultiLine = false;
            this.txt_S_TimeDelayI2t_Step.Name = "txt_S_TimeDelayI2t_Step";
            // 
            // label_S_TimeDelayI2t_DefinedAt
            // 
            resources.ApplyResources(this.label_S_TimeDelayI2t_DefinedAt, "label_S_TimeDelayI2t_DefinedAt");
            this.label_S_TimeDelayI2t_DefinedAt.Name = "label_S_TimeDelayI2t_DefinedAt";
            this.label_S_TimeDelayI2t_DefinedAt.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_S_TimeDelayI2t_DefinedAt
            // 
            this.txt_S_TimeDelayI2t_DefinedAt.CanGrow = false;
            resources.ApplyResources(this.txt_S_TimeDelayI2t_DefinedAt, "txt_S_TimeDelayI2t_DefinedAt");
            this.txt_S_TimeDelayI2t_DefinedAt.MultiLine = false;
            this.txt_S_TimeDelayI2t_DefinedAt.Name = "txt_S_TimeDelayI2t_DefinedAt";
            // 
            // txt_S_TimeDelayI2t_DefinedAt_txt
            // 
            this.txt_S_TimeDelayI2t_DefinedAt_txt.CanGrow = false;
            resources.ApplyResources(this.txt_S_TimeDelayI2t_DefinedAt_txt, "txt_S_TimeDelayI2t_DefinedAt_txt");
            this.txt_S_TimeDelayI2t_DefinedAt_txt.MultiLine = false;
            this.txt_S_TimeDelayI2t_DefinedAt_txt.Name = "txt_S_TimeDelayI2t_DefinedAt_txt";
            // 
            // chk_I_Selectable
            // 
            resources.ApplyResources(this.chk_I_Selectable, "chk_I_Selectable");
            this.chk_I_Selectable.Name = "chk_I_Selectable";
            this.chk_I_Selectable.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label_I_TrippingCurrent
            // 
            resources.ApplyResources(this.label_I_TrippingCurrent, "label_I_TrippingCurrent");
            this.label_I_TrippingCurrent.Name = "label_I_TrippingCurrent";
            this.label_I_TrippingCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_I_TrippingCurrent
            // 
            this.txt_I_TrippingCurrent.CanGrow = false;
            resources.ApplyResources(this.txt_I_TrippingCurrent, "txt_I_TrippingCurrent");
            this.txt_I_TrippingCurrent.MultiLine = false;
            this.txt_I_TrippingCurrent.Name = "txt_I_TrippingCurrent";
            // 
            // txt_I_TrippingCurrent_txt
            // 
            this.txt_I_TrippingCurrent_txt.CanGrow = false;
            resources.ApplyResources(this.txt_I_TrippingCurrent_txt, "txt_I_TrippingCurrent_txt");
            this.txt_I_TrippingCurrent_txt.MultiLine = false;
            this.txt_I_TrippingCurrent_txt.Name = "txt_I_TrippingCurrent_txt";
            // 
            // chk_I_AdjustedToSetCurrentLfunction
            // 
            resources.ApplyResources(this.chk_I_AdjustedToSetCurrentLfunction, "chk_I_AdjustedToSetCurrentLfunction");
            this.chk_I_AdjustedToSetCurrentLfunction.Name = "chk_I_AdjustedToSetCurrentLfunction";
            this.chk_I_AdjustedToSetCurrentLfunction.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // chk_I_ApplicableWithIfunction
            // 
            resources.ApplyResources(this.chk_I_ApplicableWithIfunction, "chk_I_ApplicableWithIfunction");
            this.chk_I_ApplicableWithIfunction.Name = "chk_I_ApplicableWithIfunction";
            this.chk_I_ApplicableWithIfunction.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.label13.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_I_TrippingCurrentToleranseValue_1
            // 
            this.txt_I_TrippingCurrentToleranseValue_1.CanGrow = false;
            resources.ApplyResources(this.txt_I_TrippingCurrentToleranseValue_1, "txt_I_TrippingCurrentToleranseValue_1");
            this.txt_I_TrippingCurrentToleranseValue_1.MultiLine = false;
            this.txt_I_TrippingCurrentToleranseValue_1.Name = "txt_I_TrippingCurrentToleranseValue_1";
            // 
            // textBox10
            // 
            this.textBox10.CanGrow = false;
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.MultiLine = false;
            this.textBox10.Name = "textBox10";
            // 
            // txt_I_TrippingCurrentToleranseLimitValue1
            // 
            this.txt_I_TrippingCurrentToleranseLimitValue1.CanGrow = false;
            resources.ApplyResources(this.txt_I_TrippingCurrentToleranseLimitValue1, "txt_I_TrippingCurrentToleranseLimitValue1");
            this.txt_I_TrippingCurrentToleranseLimitValue1.MultiLine = false;
            this.txt_I_TrippingCurrentToleranseLimitValue1.Name = "txt_I_TrippingCurrentToleranseLimitValue1";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.label14.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_I_TrippingCurrentToleranseValue_2
            // 
            this.txt_I_TrippingCurrentToleranseValue_2.CanGrow = false;
            resources.ApplyResources(this.txt_I_TrippingCurrentToleranseValue_2, "txt_I_TrippingCurrentToleranseValue_2");
            this.txt_I_TrippingCurrentToleranseValue_2.MultiLine = false;
            this.txt_I_TrippingCurrentToleranseValue_2.Name = "txt_I_TrippingCurrentToleranseValue_2";
            // 
            // textBox13
            // 
            this.textBox13.CanGrow = false;
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.MultiLine = false;
            this.textBox13.Name = "textBox13";
            // 
            // txt_I_TrippingCurrentToleranseLimitValue2
            // 
            this.txt_I_TrippingCurrentToleranseLimitValue2.CanGrow = false;
            resources.ApplyResources(this.txt_I_TrippingCurrentToleranseLimitValue2, "txt_I_TrippingCurrentToleranseLimitValue2");
            this.txt_I_TrippingCurrentToleranseLimitValue2.MultiLine = false;
            this.txt_I_TrippingCurrentToleranseLimitValue2.Name = "txt_I_TrippingCurrentToleranseLimitValue2";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            this.label15.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_I_TrippingTime
            // 
            this.txt_I_TrippingTime.CanGrow = false;
            resources.ApplyResources(this.txt_I_TrippingTime, "txt_I_TrippingTime");
            this.txt_I_TrippingTime.MultiLine = false;
            this.txt_I_TrippingTime.Name = "txt_I_TrippingTime";
            // 
            // textBox16
            // 
            this.textBox16.CanGrow = false;
            resources.ApplyResources(this.textBox16, "textBox16");
            this.textBox16.MultiLine = false;
            this.textBox16.Name = "textBox16";
            // 
            // txt_I_TrippingTimeToleranseValue_1
            // 
            this.txt_I_TrippingTimeToleranseValue_1.CanGrow = false;
            resources.ApplyResources(this.txt_I_TrippingTimeToleranseValue_1, "txt_I_TrippingTimeToleranseValue_1");
            this.txt_I_TrippingTimeToleranseValue_1.MultiLine = false;
            this.txt_I_TrippingTimeToleranseValue_1.Name = "txt_I_TrippingTimeToleranseValue_1";
            // 
            // textBox18
            // 
            this.textBox18.CanGrow = false;
            resources.ApplyResources(this.textBox18, "textBox18");
            this.textBox18.MultiLine = false;
            this.textBox18.Name = "textBox18";
            // 
            // txt_I_TrippingTimeToleranseLimitValue1
            // 
            this.txt_I_TrippingTimeToleranseLimitValue1.CanGrow = false;
            resources.ApplyResources(this.txt_I_TrippingTimeToleranseLimitValue1, "txt_I_TrippingTimeToleranseLimitValue1");
            this.txt_I_TrippingTimeToleranseLimitValue1.MultiLine = false;
            this.txt_I_TrippingTimeToleranseLimitValue1.Name = "txt_I_TrippingTimeToleranseLimitValue1";
            // 
            // textBox20
            // 
            this.textBox20.CanGrow = false;
            resources.ApplyResources(this.textBox20, "textBox20");
            this.textBox20.MultiLine = false;
            this.textBox20.Name = "textBox20";
            // 
            // txt_I_TrippingTimeToleranseValue_2
            // 
            this.txt_I_TrippingTimeToleranseValue_2.CanGrow = false;
            resources.ApplyResources(this.txt_I_TrippingTimeToleranseValue_2, "txt_I_TrippingTimeToleranseValue_2");
            this.txt_I_TrippingTimeToleranseValue_2.MultiLine = false;
            this.txt_I_TrippingTimeToleranseValue_2.Name = "txt_I_TrippingTimeToleranseValue_2";
            // 
            // textBox22
            // 
            this.textBox22.CanGrow = false;
            resources.ApplyResources(this.textBox22, "textBox22");
            this.textBox22.MultiLine = false;
            this.textBox22.Name = "textBox22";
            // 
            // txt_I_TrippingTimeToleranseLimitValue2
            // 
            this.txt_I_TrippingTimeToleranseLimitValue2.CanGrow = false;
            resources.ApplyResources(this.txt_I_TrippingTimeToleranseLimitValue2, "txt_I_TrippingTimeToleranseLimitValue2");
            this.txt_I_TrippingTimeToleranseLimitValue2.MultiLine = false;
            this.txt_I_TrippingTimeToleranseLimitValue2.Name = "txt_I_TrippingTimeToleranseLimitValue2";
            // 
            // label_I_CurrentAdjustment_Designation
            // 
            resources.ApplyResources(this.label_I_CurrentAdjustment_Designation, "label_I_CurrentAdjustment_Designation");
            this.label_I_CurrentAdjustment_Designation.Name = "label_I_CurrentAdjustment_Designation";
            this.label_I_CurrentAdjustment_Designation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_I_CurrentAdjustment_Designation
            // 
            this.txt_I_CurrentAdjustment_Designation.CanGrow = false;
            resources.ApplyResources(this.txt_I_CurrentAdjustment_Designation, "txt_I_CurrentAdjustment_Designation");
            this.txt_I_CurrentAdjustment_Designation.MultiLine = false;
            this.txt_I_CurrentAdjustment_Designation.Name = "txt_I_CurrentAdjustment_Designation";
            // 
            // label_I_CurrentAdjustment_Adjustments
            // 
            resources.ApplyResources(this.label_I_CurrentAdjustment_Adjustments, "label_I_CurrentAdjustment_Adjustments");
            this.label_I_CurrentAdjustment_Adjustments.Name = "label_I_CurrentAdjustment_Adjustments";
            this.label_I_CurrentAdjustment_Adjustments.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_I_CurrentAdjustment_Adjustments
            // 
            this.txt_I_CurrentAdjustment_Adjustments.CanGrow = false;
            resources.ApplyResources(this.txt_I_CurrentAdjustment_Adjustments, "txt_I_CurrentAdjustment_Adjustments");
            this.txt_I_CurrentAdjustment_Adjustments.MultiLine = false;
            this.txt_I_CurrentAdjustment_Adjustments.Name = "txt_I_CurrentAdjustment_Adjustments";
            // 
            // label_I_CurrentAdjustment_Step
            // 
            resources.ApplyResources(this.label_I_CurrentAdjustment_Step, "label_I_CurrentAdjustment_Step");
            this.label_I_CurrentAdjustment_Step.Name = "label_I_CurrentAdjustment_Step";
            this.label_I_CurrentAdjustment_Step.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_I_CurrentAdjustment_Step
            // 
            this.txt_I_CurrentAdjustment_Step.CanGrow = false;
            resources.ApplyResources(this.txt_I_CurrentAdjustment_Step, "txt_I_CurrentAdjustment_Step");
            this.txt_I_CurrentAdjustment_Step.MultiLine = false;
            this.txt_I_CurrentAdjustment_Step.Name = "txt_I_CurrentAdjustment_Step";
            // 
            // label_I_TimeDelay_Designation
            // 
            resources.ApplyResources(this.label_I_TimeDelay_Designation, "label_I_TimeDelay_Designation");
            this.label_I_TimeDelay_Designation.Name = "label_I_TimeDelay_Designation";
            this.label_I_TimeDelay_Designation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_I_TimeDelay_Designation
            // 
            this.txt_I_TimeDelay_Designation.CanGrow = false;
            resources.ApplyResources(this.txt_I_TimeDelay_Designation, "txt_I_TimeDelay_Designation");
            this.txt_I_TimeDelay_Designation.MultiLine = false;
            this.txt_I_TimeDelay_Designation.Name = "txt_I_TimeDelay_Designation";
            // 
            // label_I_TimeDelay_Adjustments
            // 
            resources.ApplyResources(this.label_I_TimeDelay_Adjustments, "label_I_TimeDelay_Adjustments");
            this.label_I_TimeDelay_Adjustments.Name = "label_I_TimeDelay_Adjustments";
            this.label_I_TimeDelay_Adjustments.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_I_TimeDelay_Adjustments
            // 
            this.txt_I_TimeDelay_Adjustments.CanGrow = false;
            resources.ApplyResources(this.txt_I_TimeDelay_Adjustments, "txt_I_TimeDelay_Adjustments");
            this.txt_I_TimeDelay_Adjustments.MultiLine = false;
            this.txt_I_TimeDelay_Adjustments.Name = "txt_I_TimeDelay_Adjustments";
            // 
            // label_I_TimeDelay_Step
            // 
            resources.ApplyResources(this.label_I_TimeDelay_Step, "label_I_TimeDelay_Step");
            this.label_I_TimeDelay_Step.Name = "label_I_TimeDelay_Step";
            this.label_I_TimeDelay_Step.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_I_TimeDelay_Step
            // 
            this.txt_I_TimeDelay_Step.CanGrow = false;
            resources.ApplyResources(this.txt_I_TimeDelay_Step, "txt_I_TimeDelay_Step");
            this.txt_I_TimeDelay_Step.MultiLine = false;
            this.txt_I_TimeDelay_Step.Name = "txt_I_TimeDelay_Step";
            // 
            // label_I_CurrentAdjustment_MaxSetValue
            // 
            resources.ApplyResources(this.label_I_CurrentAdjustment_MaxSetValue, "label_I_CurrentAdjustment_MaxSetValue");
            this.label_I_CurrentAdjustment_MaxSetValue.Name = "label_I_CurrentAdjustment_MaxSetValue";
            this.label_I_CurrentAdjustment_MaxSetValue.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_I_CurrentAdjustment_MaxSetValue
            // 
            this.txt_I_CurrentAdjustment_MaxSetValue.CanGrow = false;
            resources.ApplyResources(this.txt_I_CurrentAdjustment_MaxSetValue, "txt_I_CurrentAdjustment_MaxSetValue");
            this.txt_I_CurrentAdjustment_MaxSetValue.MultiLine = false;
            this.txt_I_CurrentAdjustment_MaxSetValue.Name = "txt_I_CurrentAdjustment_MaxSetValue";
            // 
            // txt_I_CurrentAdjustment_MaxSetValue_txt
            // 
            this.txt_I_CurrentAdjustment_MaxSetValue_txt.CanGrow = false;
            resources.ApplyResources(this.txt_I_CurrentAdjustment_MaxSetValue_txt, "txt_I_CurrentAdjustment_MaxSetValue_txt");
            this.txt_I_CurrentAdjustment_MaxSetValue_txt.MultiLine = false;
            this.txt_I_CurrentAdjustment_MaxSetValue_txt.Name = "txt_I_CurrentAdjustment_MaxSetValue_txt";
            // 
            // chk_G_Selectable
            // 
            resources.ApplyResources(this.chk_G_Selectable, "chk_G_Selectable");
            this.chk_G_Selectable.Name = "chk_G_Selectable";
            this.chk_G_Selectable.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label_G_TrippingCurrent
            // 
            resources.ApplyResources(this.label_G_TrippingCurrent, "label_G_TrippingCurrent");
            this.label_G_TrippingCurrent.Name = "label_G_TrippingCurrent";
            this.label_G_TrippingCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TrippingCurrent
            // 
            this.txt_G_TrippingCurrent.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingCurrent, "txt_G_TrippingCurrent");
            this.txt_G_TrippingCurrent.MultiLine = false;
            this.txt_G_TrippingCurrent.Name = "txt_G_TrippingCurrent";
            // 
            // txt_G_TrippingCurrent_txt
            // 
            this.txt_G_TrippingCurrent_txt.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingCurrent_txt, "txt_G_TrippingCurrent_txt");
            this.txt_G_TrippingCurrent_txt.MultiLine = false;
            this.txt_G_TrippingCurrent_txt.Name = "txt_G_TrippingCurrent_txt";
            // 
            // chk_G_AdjustedToSetCurrentLfunction
            // 
            resources.ApplyResources(this.chk_G_AdjustedToSetCurrentLfunction, "chk_G_AdjustedToSetCurrentLfunction");
            this.chk_G_AdjustedToSetCurrentLfunction.Name = "chk_G_AdjustedToSetCurrentLfunction";
            this.chk_G_AdjustedToSetCurrentLfunction.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // chk_AdjustedToExternalCurrentTransformer
            // 
            resources.ApplyResources(this.chk_AdjustedToExternalCurrentTransformer, "chk_AdjustedToExternalCurrentTransformer");
            this.chk_AdjustedToExternalCurrentTransformer.Name = "chk_AdjustedToExternalCurrentTransformer";
            this.chk_AdjustedToExternalCurrentTransformer.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.label16.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TrippingCurrentToleranseValue_1
            // 
            this.txt_G_TrippingCurrentToleranseValue_1.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingCurrentToleranseValue_1, "txt_G_TrippingCurrentToleranseValue_1");
            this.txt_G_TrippingCurrentToleranseValue_1.MultiLine = false;
            this.txt_G_TrippingCurrentToleranseValue_1.Name = "txt_G_TrippingCurrentToleranseValue_1";
            // 
            // textBox11
            // 
            this.textBox11.CanGrow = false;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.MultiLine = false;
            this.textBox11.Name = "textBox11";
            // 
            // txt_G_TrippingCurrentToleranseLimitValue1
            // 
            this.txt_G_TrippingCurrentToleranseLimitValue1.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingCurrentToleranseLimitValue1, "txt_G_TrippingCurrentToleranseLimitValue1");
            this.txt_G_TrippingCurrentToleranseLimitValue1.MultiLine = false;
            this.txt_G_TrippingCurrentToleranseLimitValue1.Name = "txt_G_TrippingCurrentToleranseLimitValue1";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            this.label17.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TrippingCurrentToleranseValue_2
            // 
            this.txt_G_TrippingCurrentToleranseValue_2.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingCurrentToleranseValue_2, "txt_G_TrippingCurrentToleranseValue_2");
            this.txt_G_TrippingCurrentToleranseValue_2.MultiLine = false;
            this.txt_G_TrippingCurrentToleranseValue_2.Name = "txt_G_TrippingCurrentToleranseValue_2";
            // 
            // textBox15
            // 
            this.textBox15.CanGrow = false;
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.MultiLine = false;
            this.textBox15.Name = "textBox15";
            // 
            // txt_G_TrippingCurrentToleranseLimitValue2
            // 
            this.txt_G_TrippingCurrentToleranseLimitValue2.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingCurrentToleranseLimitValue2, "txt_G_TrippingCurrentToleranseLimitValue2");
            this.txt_G_TrippingCurrentToleranseLimitValue2.MultiLine = false;
            this.txt_G_TrippingCurrentToleranseLimitValue2.Name = "txt_G_TrippingCurrentToleranseLimitValue2";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.label18.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TrippingTime
            // 
            this.txt_G_TrippingTime.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingTime, "txt_G_TrippingTime");
            this.txt_G_TrippingTime.MultiLine = false;
            this.txt_G_TrippingTime.Name = "txt_G_TrippingTime";
            // 
            // textBox21
            // 
            this.textBox21.CanGrow = false;
            resources.ApplyResources(this.textBox21, "textBox21");
            this.textBox21.MultiLine = false;
            this.textBox21.Name = "textBox21";
            // 
            // txt_G_TrippingTimeToleranseValue_1
            // 
            this.txt_G_TrippingTimeToleranseValue_1.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingTimeToleranseValue_1, "txt_G_TrippingTimeToleranseValue_1");
            this.txt_G_TrippingTimeToleranseValue_1.MultiLine = false;
            this.txt_G_TrippingTimeToleranseValue_1.Name = "txt_G_TrippingTimeToleranseValue_1";
            // 
            // textBox24
            // 
            this.textBox24.CanGrow = false;
            resources.ApplyResources(this.textBox24, "textBox24");
            this.textBox24.MultiLine = false;
            this.textBox24.Name = "textBox24";
            // 
            // txt_G_TrippingTimeToleranseLimitValue1
            // 
            this.txt_G_TrippingTimeToleranseLimitValue1.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingTimeToleranseLimitValue1, "txt_G_TrippingTimeToleranseLimitValue1");
            this.txt_G_TrippingTimeToleranseLimitValue1.MultiLine = false;
            this.txt_G_TrippingTimeToleranseLimitValue1.Name = "txt_G_TrippingTimeToleranseLimitValue1";
            // 
            // textBox26
            // 
            this.textBox26.CanGrow = false;
            resources.ApplyResources(this.textBox26, "textBox26");
            this.textBox26.MultiLine = false;
            this.textBox26.Name = "textBox26";
            // 
            // txt_G_TrippingTimeToleranseValue_2
            // 
            this.txt_G_TrippingTimeToleranseValue_2.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingTimeToleranseValue_2, "txt_G_TrippingTimeToleranseValue_2");
            this.txt_G_TrippingTimeToleranseValue_2.MultiLine = false;
            this.txt_G_TrippingTimeToleranseValue_2.Name = "txt_G_TrippingTimeToleranseValue_2";
            // 
            // textBox28
            // 
            this.textBox28.CanGrow = false;
            resources.ApplyResources(this.textBox28, "textBox28");
            this.textBox28.MultiLine = false;
            this.textBox28.Name = "textBox28";
            // 
            // txt_G_TrippingTimeToleranseLimitValue2
            // 
            this.txt_G_TrippingTimeToleranseLimitValue2.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingTimeToleranseLimitValue2, "txt_G_TrippingTimeToleranseLimitValue2");
            this.txt_G_TrippingTimeToleranseLimitValue2.MultiLine = false;
            this.txt_G_TrippingTimeToleranseLimitValue2.Name = "txt_G_TrippingTimeToleranseLimitValue2";
            // 
            // chk_G_I2tIncluded
            // 
            resources.ApplyResources(this.chk_G_I2tIncluded, "chk_G_I2tIncluded");
            this.chk_G_I2tIncluded.Name = "chk_G_I2tIncluded";
            this.chk_G_I2tIncluded.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.label19.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TrippingCurrent_C
            // 
            this.txt_G_TrippingCurrent_C.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingCurrent_C, "txt_G_TrippingCurrent_C");
            this.txt_G_TrippingCurrent_C.MultiLine = false;
            this.txt_G_TrippingCurrent_C.Name = "txt_G_TrippingCurrent_C";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.label20.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TrippingTime_C
            // 
            this.txt_G_TrippingTime_C.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingTime_C, "txt_G_TrippingTime_C");
            this.txt_G_TrippingTime_C.MultiLine = false;
            this.txt_G_TrippingTime_C.Name = "txt_G_TrippingTime_C";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            this.label21.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TrippingCurrent_D
            // 
            this.txt_G_TrippingCurrent_D.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingCurrent_D, "txt_G_TrippingCurrent_D");
            this.txt_G_TrippingCurrent_D.MultiLine = false;
            this.txt_G_TrippingCurrent_D.Name = "txt_G_TrippingCurrent_D";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.label22.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TrippingTime_D
            // 
            this.txt_G_TrippingTime_D.CanGrow = false;
            resources.ApplyResources(this.txt_G_TrippingTime_D, "txt_G_TrippingTime_D");
            this.txt_G_TrippingTime_D.MultiLine = false;
            this.txt_G_TrippingTime_D.Name = "txt_G_TrippingTime_D";
            // 
            // label_G_CurrentAdjustment_Designation
            // 
            resources.ApplyResources(this.label_G_CurrentAdjustment_Designation, "label_G_CurrentAdjustment_Designation");
            this.label_G_CurrentAdjustment_Designation.Name = "label_G_CurrentAdjustment_Designation";
            this.label_G_CurrentAdjustment_Designation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_CurrentAdjustment_Designation
            // 
            this.txt_G_CurrentAdjustment_Designation.CanGrow = false;
            resources.ApplyResources(this.txt_G_CurrentAdjustment_Designation, "txt_G_CurrentAdjustment_Designation");
            this.txt_G_CurrentAdjustment_Designation.MultiLine = false;
            this.txt_G_CurrentAdjustment_Designation.Name = "txt_G_CurrentAdjustment_Designation";
            // 
            // label_G_CurrentAdjustment_Adjustments
            // 
            resources.ApplyResources(this.label_G_CurrentAdjustment_Adjustments, "label_G_CurrentAdjustment_Adjustments");
            this.label_G_CurrentAdjustment_Adjustments.Name = "label_G_CurrentAdjustment_Adjustments";
            this.label_G_CurrentAdjustment_Adjustments.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_CurrentAdjustment_Adjustments
            // 
            this.txt_G_CurrentAdjustment_Adjustments.CanGrow = false;
            resources.ApplyResources(this.txt_G_CurrentAdjustment_Adjustments, "txt_G_CurrentAdjustment_Adjustments");
            this.txt_G_CurrentAdjustment_Adjustments.MultiLine = false;
            this.txt_G_CurrentAdjustment_Adjustments.Name = "txt_G_CurrentAdjustment_Adjustments";
            // 
            // label_G_CurrentAdjustment_Step
            // 
            resources.ApplyResources(this.label_G_CurrentAdjustment_Step, "label_G_CurrentAdjustment_Step");
            this.label_G_CurrentAdjustment_Step.Name = "label_G_CurrentAdjustment_Step";
            this.label_G_CurrentAdjustment_Step.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_CurrentAdjustment_Step
            // 
            this.txt_G_CurrentAdjustment_Step.CanGrow = false;
            resources.ApplyResources(this.txt_G_CurrentAdjustment_Step, "txt_G_CurrentAdjustment_Step");
            this.txt_G_CurrentAdjustment_Step.MultiLine = false;
            this.txt_G_CurrentAdjustment_Step.Name = "txt_G_CurrentAdjustment_Step";
            // 
            // label_G_TimeDelay_Designation
            // 
            resources.ApplyResources(this.label_G_TimeDelay_Designation, "label_G_TimeDelay_Designation");
            this.label_G_TimeDelay_Designation.Name = "label_G_TimeDelay_Designation";
            this.label_G_TimeDelay_Designation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TimeDelay_Designation
            // 
            this.txt_G_TimeDelay_Designation.CanGrow = false;
            resources.ApplyResources(this.txt_G_TimeDelay_Designation, "txt_G_TimeDelay_Designation");
            this.txt_G_TimeDelay_Designation.MultiLine = false;
            this.txt_G_TimeDelay_Designation.Name = "txt_G_TimeDelay_Designation";
            // 
            // label_G_TimeDelay_Adjustments
            // 
            resources.ApplyResources(this.label_G_TimeDelay_Adjustments, "label_G_TimeDelay_Adjustments");
            this.label_G_TimeDelay_Adjustments.Name = "label_G_TimeDelay_Adjustments";
            this.label_G_TimeDelay_Adjustments.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TimeDelay_Adjustments
            // 
            this.txt_G_TimeDelay_Adjustments.CanGrow = false;
            resources.ApplyResources(this.txt_G_TimeDelay_Adjustments, "txt_G_TimeDelay_Adjustments");
            this.txt_G_TimeDelay_Adjustments.MultiLine = false;
            this.txt_G_TimeDelay_Adjustments.Name = "txt_G_TimeDelay_Adjustments";
            // 
            // label_G_TimeDelay_Step
            // 
            resources.ApplyResources(this.label_G_TimeDelay_Step, "label_G_TimeDelay_Step");
            this.label_G_TimeDelay_Step.Name = "label_G_TimeDelay_Step";
            this.label_G_TimeDelay_Step.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TimeDelay_Step
            // 
            this.txt_G_TimeDelay_Step.CanGrow = false;
            resources.ApplyResources(this.txt_G_TimeDelay_Step, "txt_G_TimeDelay_Step");
            this.txt_G_TimeDelay_Step.MultiLine = false;
            this.txt_G_TimeDelay_Step.Name = "txt_G_TimeDelay_Step";
            // 
            // label_G_TimeDelayI2t_Designation
            // 
            resources.ApplyResources(this.label_G_TimeDelayI2t_Designation, "label_G_TimeDelayI2t_Designation");
            this.label_G_TimeDelayI2t_Designation.Name = "label_G_TimeDelayI2t_Designation";
            this.label_G_TimeDelayI2t_Designation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TimeDelayI2t_Designation
            // 
            this.txt_G_TimeDelayI2t_Designation.CanGrow = false;
            resources.ApplyResources(this.txt_G_TimeDelayI2t_Designation, "txt_G_TimeDelayI2t_Designation");
            this.txt_G_TimeDelayI2t_Designation.MultiLine = false;
            this.txt_G_TimeDelayI2t_Designation.Name = "txt_G_TimeDelayI2t_Designation";
            // 
            // label_G_TimeDelayI2t_Adjustments
            // 
            resources.ApplyResources(this.label_G_TimeDelayI2t_Adjustments, "label_G_TimeDelayI2t_Adjustments");
            this.label_G_TimeDelayI2t_Adjustments.Name = "label_G_TimeDelayI2t_Adjustments";
            this.label_G_TimeDelayI2t_Adjustments.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TimeDelayI2t_Adjustments
            // 
            this.txt_G_TimeDelayI2t_Adjustments.CanGrow = false;
            resources.ApplyResources(this.txt_G_TimeDelayI2t_Adjustments, "txt_G_TimeDelayI2t_Adjustments");
            this.txt_G_TimeDelayI2t_Adjustments.MultiLine = false;
            this.txt_G_TimeDelayI2t_Adjustments.Name = "txt_G_TimeDelayI2t_Adjustments";
            // 
            // label_G_TimeDelayI2t_Step
            // 
            resources.ApplyResources(this.label_G_TimeDelayI2t_Step, "label_G_TimeDelayI2t_Step");
            this.label_G_TimeDelayI2t_Step.Name = "label_G_TimeDelayI2t_Step";
            this.label_G_TimeDelayI2t_Step.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TimeDelayI2t_Step
            // 
            this.txt_G_TimeDelayI2t_Step.CanGrow = false;
            resources.ApplyResources(this.txt_G_TimeDelayI2t_Step, "txt_G_TimeDelayI2t_Step");
            this.txt_G_TimeDelayI2t_Step.MultiLine = false;
            this.txt_G_TimeDelayI2t_Step.Name = "txt_G_TimeDelayI2t_Step";
            // 
            // label_G_TimeDelayI2t_DefinedAt
            // 
            resources.ApplyResources(this.label_G_TimeDelayI2t_DefinedAt, "label_G_TimeDelayI2t_DefinedAt");
            this.label_G_TimeDelayI2t_DefinedAt.Name = "label_G_TimeDelayI2t_DefinedAt";
            this.label_G_TimeDelayI2t_DefinedAt.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txt_G_TimeDelayI2t_DefinedAt
            // 
            this.txt_G_TimeDelayI2t_DefinedAt.CanGrow = false;
            resources.ApplyResources(this.txt_G_TimeDelayI2t_DefinedAt, "txt_G_TimeDelayI2t_DefinedAt");
            this.txt_G_TimeDelayI2t_DefinedAt.MultiLine = false;
            this.txt_G_TimeDelayI2t_DefinedAt.Name = "txt_G_TimeDelayI2t_DefinedAt";
            // 
            // txt_G_TimeDelayI2t_DefinedAt_txt
            // 
            this.txt_G_TimeDelayI2t_DefinedAt_txt.CanGrow = false;
            resources.ApplyResources(this.txt_G_TimeDelayI2t_DefinedAt_txt, "txt_G_TimeDelayI2t_DefinedAt_txt");
            this.txt_G_TimeDelayI2t_DefinedAt_txt.MultiLine = false;
            this.txt_G_TimeDelayI2t_DefinedAt_txt.Name = "txt_G_TimeDelayI2t_DefinedAt_txt";
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // GrpHead
            // 
            this.GrpHead.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label_Head1,
            this.chk_LfunctionIncluded,
            this.label_DeviceId,
            this.chk_SfunctionIncluded,
            this.chk_IfunctionIncluded,
            this.chk_GfunctionIncluded,
            this.chk_NominalCurrentModulesIncluded,
            this.label_NominalCurrentModules,
            this.txt_NominalCurrentModules,
            this.chk_NConductorProtectionIncluded,
            this.chk_NConductorProtectionSelectable,
            this.chk_NConductorProtection50,
            this.chk_NConductorProtection100});
            this.GrpHead.Height = 1.21875F;
            this.GrpHead.Name = "GrpHead";
            this.GrpHead.Format += new System.EventHandler(this.GrpHead_Format);
            // 
            // GrpHead_Footer
            // 
            this.GrpHead_Footer.Height = 0.04166666F;
            this.GrpHead_Footer.Name = "GrpHead_Footer";
            // 
            // grp_Lfunc
            // 
            this.grp_Lfunc.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label_Lfunc,
            this.chk_L_Selectable,
            this.label_Upper,
            this.label_UpperCurrent_1,
            this.txt_UpperCurrent_1,
            this.label1,
            this.txt_UpperTrippingTime_1,
            this.label_UpperCurrent_2,
            this.txt_UpperCurrent_2,
            this.label3,
            this.txt_UpperTrippingTime_2,
            this.label_Lower,
            this.label_LowerCurrent_1,
            this.txt_LowerCurrent_1,
            this.label5,
            this.txt_LowerTrippingTime_1,
            this.label_LowerCurrent_2,
            this.txt_LowerCurrent_2,
            this.label7,
            this.txt_LowerTrippingTime_2,
            this.label_CurrentAdjustment_Designation,
            this.txt_CurrentAdjustment_Designation,
            this.label_CurrentAdjustment_Adjustments,
            this.txt_CurrentAdjustment_Adjustments,
            this.label_CurrentAdjustment_Step,
            this.txt_CurrentAdjustment_Step,
            this.label_TimeDelay_Designation,
            this.txt_TimeDelay_Designation,
            this.label_TimeDelay_Adjustments,
            this.txt_TimeDelay_Adjustments,
            this.label_TimeDelay_Step,
            this.txt_TimeDelay_Step,
            this.label_TimeDelay_DefinedAt,
            this.txt_TimeDelay_DefinedAt,
            this.txt_TimeDelay_DefinedAt_txt});
            this.grp_Lfunc.Height = 1.611352F;
            this.grp_Lfunc.Name = "grp_Lfunc";
            this.grp_Lfunc.Visible = false;
            this.grp_Lfunc.Format += new System.EventHandler(this.grp_Lfunc_Format);
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // grp_Sfunc
            // 
            this.grp_Sfunc.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label_Sfunc,
            this.chk_S_Selectable,
            this.label_TrippingCurrent,
            this.txt_TrippingCurrent,
            this.txt_TrippingCurrent_txt,
            this.chk_AdjustedToSetCurrentLfunction,
            this.chk_ApplicableWithIfunction,
            this.label2,
            this.txt_TrippingCurrentToleranseValue_1,
            this.textBox2,
            this.txt_TrippingCurrentToleranseLimitValue1,
            this.label4,
            this.txt_TrippingCurrentToleranseValue_2,
            this.textBox3,
            this.txt_TrippingCurrentToleranseLimitValue2,
            this.label6,
            this.txt_TrippingTime,
            this.textBox5,
            this.txt_TrippingTimeToleranseValue_1,
            this.textBox4,
            this.txt_TrippingTimeToleranseLimitValue1,
            this.textBox1,
            this.txt_TrippingTimeToleranseValue_2,
            this.textBox7,
            this.txt_TrippingTimeToleranseLimitValue2,
            this.chk_I2tIncluded,
            this.label8,
            this.txt_TrippingCurrent_C,
            this.label9,
            this.txt_TrippingTime_C,
            this.label10,
            this.txt_TrippingCurrent_D,
            this.label11,
            this.txt_TrippingTime_D,
            this.label_S_CurrentAdjustment_Designation,
            this.txt_S_CurrentAdjustment_Designation,
            this.label_S_CurrentAdjustment_Adjustments,
            this.txt_S_CurrentAdjustment_Adjustments,
            this.label_S_CurrentAdjustment_Step,
            this.txt_S_CurrentAdjustment_Step,
            this.label_S_TimeDelay_Designation,
            this.txt_S_TimeDelay_Designation,
            this.label_S_TimeDelay_Adjustments,
            this.txt_S_TimeDelay_Adjustments,
            this.label_S_TimeDelay_Step,
            this.txt_S_TimeDelay_Step,
            this.label_S_TimeDelayI2t_Designation,
            this.txt_S_TimeDelayI2t_Designation,
            this.label_S_TimeDelayI2t_Adjustments,
            this.txt_S_TimeDelayI2t_Adjustments,
            this.label_S_TimeDelayI2t_Step,
            this.txt_S_TimeDelayI2t_Step,
            this.label_S_TimeDelayI2t_DefinedAt,
            this.txt_S_TimeDelayI2t_DefinedAt,
            this.txt_S_TimeDelayI2t_DefinedAt_txt});
            this.grp_Sfunc.Height = 2.492815F;
            this.grp_Sfunc.Name = "grp_Sfunc";
            this.grp_Sfunc.Visible = false;
            this.grp_Sfunc.Format += new System.EventHandler(this.grp_Sfunc_Format);
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0F;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // grp_Ifunc
            // 
            this.grp_Ifunc.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label_Ifunk,
            this.chk_I_Selectable,
            this.label_I_TrippingCurrent,
            this.txt_I_TrippingCurrent,
            this.txt_I_TrippingCurrent_txt,
            this.chk_I_AdjustedToSetCurrentLfunction,
            this.chk_I_ApplicableWithIfunction,
            this.label13,
            this.txt_I_TrippingCurrentToleranseValue_1,
            this.textBox10,
            this.txt_I_TrippingCurrentToleranseLimitValue1,
            this.label14,
            this.txt_I_TrippingCurrentToleranseValue_2,
            this.textBox13,
            this.txt_I_TrippingCurrentToleranseLimitValue2,
            this.label15,
            this.txt_I_TrippingTime,
            this.textBox16,
            this.txt_I_TrippingTimeToleranseValue_1,
            this.textBox18,
            this.txt_I_TrippingTimeToleranseLimitValue1,
            this.textBox20,
            this.txt_I_TrippingTimeToleranseValue_2,
            this.textBox22,
            this.txt_I_TrippingTimeToleranseLimitValue2,
            this.label_I_CurrentAdjustment_Designation,
            this.txt_I_CurrentAdjustment_Designation,
            this.label_I_CurrentAdjustment_Adjustments,
            this.txt_I_CurrentAdjustment_Adjustments,
            this.label_I_CurrentAdjustment_Step,
            this.txt_I_CurrentAdjustment_Step,
            this.label_I_TimeDelay_Designation,
            this.txt_I_TimeDelay_Designation,
            this.label_I_TimeDelay_Adjustments,
            this.txt_I_TimeDelay_Adjustments,
            this.label_I_TimeDelay_Step,
            this.txt_I_TimeDelay_Step,
            this.label_I_CurrentAdjustment_MaxSetValue,
            this.txt_I_CurrentAdjustment_MaxSetValue,
            this.txt_I_CurrentAdjustment_MaxSetValue_txt});
            this.grp_Ifunc.Height = 1.833333F;
            this.grp_Ifunc.Name = "grp_Ifunc";
            this.grp_Ifunc.Visible = false;
            this.grp_Ifunc.Format += new System.EventHandler(this.grp_Ifunc_Format);
            // 
            // groupFooter4
            // 
            this.groupFooter4.Height = 0F;
            this.groupFooter4.Name = "groupFooter4";
            // 
            // grp_Gfunc
            // 
            this.grp_Gfunc.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label_Gfunc,
            this.chk_G_Selectable,
            this.label_G_TrippingCurrent,
            this.txt_G_TrippingCurrent,
            this.txt_G_TrippingCurrent_txt,
            this.chk_G_AdjustedToSetCurrentLfunction,
            this.chk_AdjustedToExternalCurrentTransformer,
            this.label16,
            this.txt_G_TrippingCurrentToleranseValue_1,
            this.textBox11,
            this.txt_G_TrippingCurrentToleranseLimitValue1,
            this.label17,
            this.txt_G_TrippingCurrentToleranseValue_2,
            this.textBox15,
            this.txt_G_TrippingCurrentToleranseLimitValue2,
            this.label18,
            this.txt_G_TrippingTime,
            this.textBox21,
            this.txt_G_TrippingTimeToleranseValue_1,
            this.textBox24,
            this.txt_G_TrippingTimeToleranseLimitValue1,
            this.textBox26,
            this.txt_G_TrippingTimeToleranseValue_2,
            this.textBox28,
            this.txt_G_TrippingTimeToleranseLimitValue2,
            this.chk_G_I2tIncluded,
            this.label19,
            this.txt_G_TrippingCurrent_C,
            this.label20,
            this.txt_G_TrippingTime_C,
            this.label21,
            this.txt_G_TrippingCurrent_D,
            this.label22,
            this.txt_G_TrippingTime_D,
            this.label_G_CurrentAdjustment_Designation,
            this.txt_G_CurrentAdjustment_Designation,
            this.label_G_CurrentAdjustment_Adjustments,
            this.txt_G_CurrentAdjustment_Adjustments,
            this.label_G_CurrentAdjustment_Step,
            this.txt_G_CurrentAdjustment_Step,
            this.label_G_TimeDelay_Designation,
            this.txt_G_TimeDelay_Designation,
            this.label_G_TimeDelay_Adjustments,
            this.txt_G_TimeDelay_Adjustments,
            this.label_G_TimeDelay_Step,
            this.txt_G_TimeDelay_Step,
            this.label_G_TimeDelayI2t_Designation,
            this.txt_G_TimeDelayI2t_Designation,
            this.label_G_TimeDelayI2t_Adjustments,
            this.txt_G_TimeDelayI2t_Adjustments,
            this.label_G_TimeDelayI2t_Step,
            this.txt_G_TimeDelayI2t_Step,
            this.label_G_TimeDelayI2t_DefinedAt,
            this.txt_G_TimeDelayI2t_DefinedAt,
            this.txt_G_TimeDelayI2t_DefinedAt_txt});
            this.grp_Gfunc.Height = 2.410745F;
            this.grp_Gfunc.Name = "grp_Gfunc";
            this.grp_Gfunc.Visible = false;
            this.grp_Gfunc.Format += new System.EventHandler(this.grp_Gfunc_Format);
            // 
            // groupFooter5
            // 
            this.groupFooter5.Height = 0F;
            this.groupFooter5.Name = "groupFooter5";
            // 
            // Rpt_Etu
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.956693F;
            this.Sections.Add(this.GrpHead);
            this.Sections.Add(this.grp_Lfunc);
            this.Sections.Add(this.grp_Sfunc);
            this.Sections.Add(this.grp_Ifunc);
            this.Sections.Add(this.grp_Gfunc);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter5);
            this.Sections.Add(this.groupFooter4);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.GrpHead_Footer);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.Rpt_Etu_FetchData);
            ((System.ComponentModel.ISupportInitialize)(this.label_Head1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_LfunctionIncluded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_DeviceId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_SfunctionIncluded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IfunctionIncluded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_GfunctionIncluded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_NominalCurrentModulesIncluded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NominalCurrentModules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NominalCurrentModules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_NConductorProtectionIncluded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_NConductorProtectionSelectable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_NConductorProtection50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_NConductorProtection100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Lfunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Sfunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Ifunk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Gfunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_L_Selectable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Upper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_UpperCurrent_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UpperCurrent_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UpperTrippingTime_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_UpperCurrent_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UpperCurrent_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UpperTrippingTime_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Lower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_LowerCurrent_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LowerCurrent_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LowerTrippingTime_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_LowerCurrent_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LowerCurrent_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LowerTrippingTime_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CurrentAdjustment_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CurrentAdjustment_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CurrentAdjustment_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CurrentAdjustment_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CurrentAdjustment_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CurrentAdjustment_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TimeDelay_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TimeDelay_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TimeDelay_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TimeDelay_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TimeDelay_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TimeDelay_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TimeDelay_DefinedAt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TimeDelay_DefinedAt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TimeDelay_DefinedAt_txt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_S_Selectable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TrippingCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrent_txt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_AdjustedToSetCurrentLfunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ApplicableWithIfunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrentToleranseValue_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrentToleranseLimitValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrentToleranseValue_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrentToleranseLimitValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingTimeToleranseValue_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingTimeToleranseLimitValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingTimeToleranseValue_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingTimeToleranseLimitValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_I2tIncluded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrent_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingTime_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingCurrent_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrippingTime_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_CurrentAdjustment_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_CurrentAdjustment_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_CurrentAdjustment_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_CurrentAdjustment_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_CurrentAdjustment_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_CurrentAdjustment_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_TimeDelay_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelay_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_TimeDelay_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelay_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_TimeDelay_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelay_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_TimeDelayI2t_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelayI2t_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_TimeDelayI2t_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelayI2t_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_TimeDelayI2t_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelayI2t_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_S_TimeDelayI2t_DefinedAt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelayI2t_DefinedAt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_TimeDelayI2t_DefinedAt_txt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_I_Selectable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_TrippingCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingCurrent_txt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_I_AdjustedToSetCurrentLfunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_I_ApplicableWithIfunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingCurrentToleranseValue_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingCurrentToleranseLimitValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingCurrentToleranseValue_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingCurrentToleranseLimitValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingTimeToleranseValue_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingTimeToleranseLimitValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingTimeToleranseValue_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TrippingTimeToleranseLimitValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_CurrentAdjustment_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_CurrentAdjustment_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_CurrentAdjustment_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_CurrentAdjustment_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_CurrentAdjustment_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_CurrentAdjustment_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_TimeDelay_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TimeDelay_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_TimeDelay_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TimeDelay_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_TimeDelay_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_TimeDelay_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_I_CurrentAdjustment_MaxSetValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_CurrentAdjustment_MaxSetValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_I_CurrentAdjustment_MaxSetValue_txt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_G_Selectable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TrippingCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrent_txt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_G_AdjustedToSetCurrentLfunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_AdjustedToExternalCurrentTransformer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrentToleranseValue_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrentToleranseLimitValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrentToleranseValue_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrentToleranseLimitValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingTimeToleranseValue_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingTimeToleranseLimitValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingTimeToleranseValue_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingTimeToleranseLimitValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_G_I2tIncluded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrent_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingTime_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingCurrent_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TrippingTime_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_CurrentAdjustment_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_CurrentAdjustment_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_CurrentAdjustment_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_CurrentAdjustment_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_CurrentAdjustment_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_CurrentAdjustment_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TimeDelay_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelay_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TimeDelay_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelay_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TimeDelay_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelay_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TimeDelayI2t_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelayI2t_Designation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TimeDelayI2t_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelayI2t_Adjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TimeDelayI2t_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelayI2t_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_G_TimeDelayI2t_DefinedAt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelayI2t_DefinedAt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_G_TimeDelayI2t_DefinedAt_txt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

      }
	  #endregion
   }
}
