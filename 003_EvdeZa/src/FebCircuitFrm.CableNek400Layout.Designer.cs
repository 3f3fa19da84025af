namespace EvdeZa
{
    using System.Diagnostics.CodeAnalysis;
    using FebGui.WinForms;

    /// <summary>
    /// Display form for the data on the Circuit document.
    /// </summary>
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Reviewed. Suppression is OK here.")]
        private void InitializeComponentPart12()
        {
            ////
            ////cboPg6_MaxOpTempCond
            ////
            this.cboPg6_MaxOpTempCond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cboPg6_MaxOpTempCond.FormattingEnabled = true;
            this.cboPg6_MaxOpTempCond.Location = new System.Drawing.Point(722, 386);
            this.cboPg6_MaxOpTempCond.Name = "cboPg6_MaxOpTempCond";
            this.cboPg6_MaxOpTempCond.SelectedIndex = -1;
            this.cboPg6_MaxOpTempCond.SelectedItem = null;
            this.cboPg6_MaxOpTempCond.SelectedValue = null;
            this.cboPg6_MaxOpTempCond.Size = new System.Drawing.Size(68, 21);
            this.cboPg6_MaxOpTempCond.TabIndex = 302;
            this.cboPg6_MaxOpTempCond.TabStop = false;
            this.cboPg6_MaxOpTempCond.ValueMember = string.Empty;
            this.cboPg6_MaxOpTempCond.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet6_SelectionChangeCommitted);
            ////
            ////lblPg6_MinCurCarCap
            ////
            this.lblPg6_MinCurCarCap.AutoSize = true;
            this.lblPg6_MinCurCarCap.Location = new System.Drawing.Point(540, 106);
            this.lblPg6_MinCurCarCap.Name = "lblPg6_MinCurCarCap";
            this.lblPg6_MinCurCarCap.Size = new System.Drawing.Size(146, 13);
            this.lblPg6_MinCurCarCap.TabIndex = 301;
            this.lblPg6_MinCurCarCap.Text = "Min. current carrying capacity";
            ////
            ////lblPg6_MinCurCarCapUnit
            ////
            this.lblPg6_MinCurCarCapUnit.AutoSize = true;
            this.lblPg6_MinCurCarCapUnit.Location = new System.Drawing.Point(792, 106);
            this.lblPg6_MinCurCarCapUnit.Name = "lblPg6_MinCurCarCapUnit";
            this.lblPg6_MinCurCarCapUnit.Size = new System.Drawing.Size(14, 13);
            this.lblPg6_MinCurCarCapUnit.TabIndex = 300;
            this.lblPg6_MinCurCarCapUnit.Text = "A";
            this.lblPg6_MinCurCarCapUnit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            ////
            ////cboPg6_UseAsCpc
            ////
            this.cboPg6_UseAsCpc.DataSource = null;
            this.cboPg6_UseAsCpc.DisplayMember = string.Empty;
            this.cboPg6_UseAsCpc.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg6_UseAsCpc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg6_UseAsCpc.FormattingEnabled = true;
            this.cboPg6_UseAsCpc.Location = new System.Drawing.Point(78, 440);
            this.cboPg6_UseAsCpc.Name = "cboPg6_UseAsCpc";
            this.cboPg6_UseAsCpc.SelectedIndex = -1;
            this.cboPg6_UseAsCpc.SelectedItem = null;
            this.cboPg6_UseAsCpc.SelectedValue = null;
            this.cboPg6_UseAsCpc.Size = new System.Drawing.Size(172, 21);
            this.cboPg6_UseAsCpc.TabIndex = 298;
            this.cboPg6_UseAsCpc.TabStop = false;
            this.cboPg6_UseAsCpc.ValueMember = string.Empty;
            this.cboPg6_UseAsCpc.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet7_SelectionChangeCommitted);
            ////
            ////lblPg6_UseAsCpc
            ////
            this.lblPg6_UseAsCpc.AutoSize = true;
            this.lblPg6_UseAsCpc.Location = new System.Drawing.Point(75, 421);
            this.lblPg6_UseAsCpc.Name = "lblPg6_UseAsCpc";
            this.lblPg6_UseAsCpc.Size = new System.Drawing.Size(61, 13);
            this.lblPg6_UseAsCpc.TabIndex = 297;
            this.lblPg6_UseAsCpc.Text = "Use as cpc";
            ////
            ////cboPg6_Manufacturer
            ////
            this.cboPg6_Manufacturer.DataSource = null;
            this.cboPg6_Manufacturer.DisplayMember = string.Empty;
            this.cboPg6_Manufacturer.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg6_Manufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg6_Manufacturer.FormattingEnabled = true;
            this.cboPg6_Manufacturer.Location = new System.Drawing.Point(78, 353);
            this.cboPg6_Manufacturer.Name = "cboPg6_Manufacturer";
            this.cboPg6_Manufacturer.SelectedIndex = -1;
            this.cboPg6_Manufacturer.SelectedItem = null;
            this.cboPg6_Manufacturer.SelectedValue = null;
            this.cboPg6_Manufacturer.Size = new System.Drawing.Size(172, 21);
            this.cboPg6_Manufacturer.TabIndex = 295;
            this.cboPg6_Manufacturer.TabStop = false;
            this.cboPg6_Manufacturer.ValueMember = string.Empty;
            this.cboPg6_Manufacturer.SelectionChangeCommitted += new System.EventHandler(this.CableManufacturer_SelectionChangeCommitted);
            ////
            ////lblPg6_Manufacturer
            ////
            this.lblPg6_Manufacturer.AutoSize = true;
            this.lblPg6_Manufacturer.Location = new System.Drawing.Point(74, 337);
            this.lblPg6_Manufacturer.Name = "lblPg6_Manufacturer";
            this.lblPg6_Manufacturer.Size = new System.Drawing.Size(70, 13);
            this.lblPg6_Manufacturer.TabIndex = 294;
            this.lblPg6_Manufacturer.Text = "Manufacturer";
            ////
            ////lblPg6_BusbarType
            ////
            this.lblPg6_BusbarType.AutoSize = true;
            this.lblPg6_BusbarType.Location = new System.Drawing.Point(482, 507);
            this.lblPg6_BusbarType.Name = "lblPg6_BusbarType";
            this.lblPg6_BusbarType.Size = new System.Drawing.Size(63, 13);
            this.lblPg6_BusbarType.TabIndex = 292;
            this.lblPg6_BusbarType.Text = "Busbar type";
            ////
            ////lblPg6_CabletypeConfig
            ////
            this.lblPg6_CabletypeConfig.AutoSize = true;
            this.lblPg6_CabletypeConfig.Location = new System.Drawing.Point(74, 389);
            this.lblPg6_CabletypeConfig.Name = "lblPg6_CabletypeConfig";
            this.lblPg6_CabletypeConfig.Size = new System.Drawing.Size(123, 13);
            this.lblPg6_CabletypeConfig.TabIndex = 290;
            this.lblPg6_CabletypeConfig.Text = "Cabletype/-configuration";
            ////
            ////lblPg6_Length
            ////
            this.lblPg6_Length.AutoSize = true;
            this.lblPg6_Length.Location = new System.Drawing.Point(74, 310);
            this.lblPg6_Length.Name = "lblPg6_Length";
            this.lblPg6_Length.Size = new System.Drawing.Size(40, 13);
            this.lblPg6_Length.TabIndex = 288;
            this.lblPg6_Length.Text = "Length";
            ////
            ////lblPg6_Length_Unit
            ////
            this.lblPg6_Length_Unit.AutoSize = true;
            this.lblPg6_Length_Unit.Location = new System.Drawing.Point(354, 310);
            this.lblPg6_Length_Unit.Name = "lblPg6_Length_Unit";
            this.lblPg6_Length_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg6_Length_Unit.TabIndex = 287;
            this.lblPg6_Length_Unit.Text = "m";
            this.lblPg6_Length_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            ////
            ////lblPg6_UserCorrFactor
            ////
            this.lblPg6_UserCorrFactor.AutoSize = true;
            this.lblPg6_UserCorrFactor.Location = new System.Drawing.Point(74, 284);
            this.lblPg6_UserCorrFactor.Name = "lblPg6_UserCorrFactor";
            this.lblPg6_UserCorrFactor.Size = new System.Drawing.Size(109, 13);
            this.lblPg6_UserCorrFactor.TabIndex = 285;
            this.lblPg6_UserCorrFactor.Text = "User correction factor";
            ////
            ////lblPg6_AmbTemp
            ////
            this.lblPg6_AmbTemp.AutoSize = true;
            this.lblPg6_AmbTemp.Location = new System.Drawing.Point(74, 258);
            this.lblPg6_AmbTemp.Name = "lblPg6_AmbTemp";
            this.lblPg6_AmbTemp.Size = new System.Drawing.Size(104, 13);
            this.lblPg6_AmbTemp.TabIndex = 283;
            this.lblPg6_AmbTemp.Text = "Ambient temperature";
            ////
            ////lblPg6_AmbTempUnit
            ////
            this.lblPg6_AmbTempUnit.AutoSize = true;
            this.lblPg6_AmbTempUnit.Location = new System.Drawing.Point(351, 258);
            this.lblPg6_AmbTempUnit.Name = "lblPg6_AmbTempUnit";
            this.lblPg6_AmbTempUnit.Size = new System.Drawing.Size(18, 13);
            this.lblPg6_AmbTempUnit.TabIndex = 282;
            this.lblPg6_AmbTempUnit.Text = "°C";
            this.lblPg6_AmbTempUnit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            ////
            ////grpPg6_RIM
            ////
            this.grpPg6_RIM.Controls.Add(this.cboPg6_CableRim6);
            this.grpPg6_RIM.Controls.Add(this.cboPg6_CableRim5);
            this.grpPg6_RIM.Controls.Add(this.cboPg6_CableRim3);
            this.grpPg6_RIM.Controls.Add(this.cboPg6_CableRim4);
            this.grpPg6_RIM.Controls.Add(this.cboPg6_CableRim2);
            this.grpPg6_RIM.Controls.Add(this.cboPg6_CableRim1);
            this.grpPg6_RIM.Location = new System.Drawing.Point(70, 54);
            this.grpPg6_RIM.Name = "grpPg6_RIM";
            this.grpPg6_RIM.Size = new System.Drawing.Size(252, 187);
            this.grpPg6_RIM.TabIndex = 280;
            this.grpPg6_RIM.TabStop = false;
            this.grpPg6_RIM.Text = "Reference installation method";
            ////
            ////cboPg6_CableRim6
            ////
            this.cboPg6_CableRim6.DataSource = null;
            this.cboPg6_CableRim6.DisplayMember = string.Empty;
            this.cboPg6_CableRim6.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg6_CableRim6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg6_CableRim6.FormattingEnabled = true;
            this.cboPg6_CableRim6.Location = new System.Drawing.Point(7, 154);
            this.cboPg6_CableRim6.Name = "cboPg6_CableRim6";
            this.cboPg6_CableRim6.SelectedIndex = -1;
            this.cboPg6_CableRim6.SelectedItem = null;
            this.cboPg6_CableRim6.SelectedValue = null;
            this.cboPg6_CableRim6.Size = new System.Drawing.Size(231, 21);
            this.cboPg6_CableRim6.TabIndex = 250;
            this.cboPg6_CableRim6.TabStop = false;
            this.cboPg6_CableRim6.ValueMember = string.Empty;
            this.cboPg6_CableRim6.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet9_SelectionChangeCommitted);
            ////
            ////cboPg6_CableRim5
            ////
            this.cboPg6_CableRim5.DataSource = null;
            this.cboPg6_CableRim5.DisplayMember = string.Empty;
            this.cboPg6_CableRim5.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg6_CableRim5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg6_CableRim5.FormattingEnabled = true;
            this.cboPg6_CableRim5.Location = new System.Drawing.Point(7, 127);
            this.cboPg6_CableRim5.Name = "cboPg6_CableRim5";
            this.cboPg6_CableRim5.SelectedIndex = -1;
            this.cboPg6_CableRim5.SelectedItem = null;
            this.cboPg6_CableRim5.SelectedValue = null;
            this.cboPg6_CableRim5.Size = new System.Drawing.Size(231, 21);
            this.cboPg6_CableRim5.TabIndex = 249;
            this.cboPg6_CableRim5.TabStop = false;
            this.cboPg6_CableRim5.ValueMember = string.Empty;
            this.cboPg6_CableRim5.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet5_SelectionChangeCommitted);
            ////
            ////cboPg6_CableRim3
            ////
            this.cboPg6_CableRim3.DataSource = null;
            this.cboPg6_CableRim3.DisplayMember = string.Empty;
            this.cboPg6_CableRim3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg6_CableRim3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg6_CableRim3.FormattingEnabled = true;
            this.cboPg6_CableRim3.Location = new System.Drawing.Point(7, 74);
            this.cboPg6_CableRim3.Name = "cboPg6_CableRim3";
            this.cboPg6_CableRim3.SelectedIndex = -1;
            this.cboPg6_CableRim3.SelectedItem = null;
            this.cboPg6_CableRim3.SelectedValue = null;
            this.cboPg6_CableRim3.Size = new System.Drawing.Size(231, 21);
            this.cboPg6_CableRim3.TabIndex = 247;
            this.cboPg6_CableRim3.TabStop = false;
            this.cboPg6_CableRim3.ValueMember = string.Empty;
            this.cboPg6_CableRim3.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet3_SelectionChangeCommitted);
            ////
            ////cboPg6_CableRim4
            ////
            this.cboPg6_CableRim4.DataSource = null;
            this.cboPg6_CableRim4.DisplayMember = string.Empty;
            this.cboPg6_CableRim4.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg6_CableRim4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg6_CableRim4.FormattingEnabled = true;
            this.cboPg6_CableRim4.Location = new System.Drawing.Point(7, 100);
            this.cboPg6_CableRim4.Name = "cboPg6_CableRim4";
            this.cboPg6_CableRim4.SelectedIndex = -1;
            this.cboPg6_CableRim4.SelectedItem = null;
            this.cboPg6_CableRim4.SelectedValue = null;
            this.cboPg6_CableRim4.Size = new System.Drawing.Size(231, 21);
            this.cboPg6_CableRim4.TabIndex = 248;
            this.cboPg6_CableRim4.TabStop = false;
            this.cboPg6_CableRim4.ValueMember = string.Empty;
            this.cboPg6_CableRim4.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet4_SelectionChangeCommitted);
            ////
            ////cboPg6_CableRim2
            ////
            this.cboPg6_CableRim2.DataSource = null;
            this.cboPg6_CableRim2.DisplayMember = string.Empty;
            this.cboPg6_CableRim2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg6_CableRim2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg6_CableRim2.FormattingEnabled = true;
            this.cboPg6_CableRim2.Location = new System.Drawing.Point(7, 47);
            this.cboPg6_CableRim2.Name = "cboPg6_CableRim2";
            this.cboPg6_CableRim2.SelectedIndex = -1;
            this.cboPg6_CableRim2.SelectedItem = null;
            this.cboPg6_CableRim2.SelectedValue = null;
            this.cboPg6_CableRim2.Size = new System.Drawing.Size(231, 21);
            this.cboPg6_CableRim2.TabIndex = 246;
            this.cboPg6_CableRim2.TabStop = false;
            this.cboPg6_CableRim2.ValueMember = string.Empty;
            this.cboPg6_CableRim2.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet2_SelectionChangeCommitted);
            ////
            ////cboPg6_CableRim1
            ////
            this.cboPg6_CableRim1.DataSource = null;
            this.cboPg6_CableRim1.DisplayMember = string.Empty;
            this.cboPg6_CableRim1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg6_CableRim1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg6_CableRim1.FormattingEnabled = true;
            this.cboPg6_CableRim1.Location = new System.Drawing.Point(7, 20);
            this.cboPg6_CableRim1.Name = "cboPg6_CableRim1";
            this.cboPg6_CableRim1.SelectedIndex = -1;
            this.cboPg6_CableRim1.SelectedItem = null;
            this.cboPg6_CableRim1.SelectedValue = null;
            this.cboPg6_CableRim1.Size = new System.Drawing.Size(231, 21);
            this.cboPg6_CableRim1.TabIndex = 245;
            this.cboPg6_CableRim1.TabStop = false;
            this.cboPg6_CableRim1.ValueMember = string.Empty;
            this.cboPg6_CableRim1.SelectionChangeCommitted += new System.EventHandler(this.CableRefIntsMet1_SelectionChangeCommitted);
            ////
            ////lblPg6_UnForLoad
            ////
            this.lblPg6_UnForLoad.AutoSize = true;
            this.lblPg6_UnForLoad.Location = new System.Drawing.Point(540, 310);
            this.lblPg6_UnForLoad.Name = "lblPg6_UnForLoad";
            this.lblPg6_UnForLoad.Size = new System.Drawing.Size(77, 13);
            this.lblPg6_UnForLoad.TabIndex = 261;
            this.lblPg6_UnForLoad.Text = "Un for the load";
            ////
            ////lblPg6_UnForLoad_Unit
            ////
            this.lblPg6_UnForLoad_Unit.AutoSize = true;
            this.lblPg6_UnForLoad_Unit.Location = new System.Drawing.Point(792, 310);
            this.lblPg6_UnForLoad_Unit.Name = "lblPg6_UnForLoad_Unit";
            this.lblPg6_UnForLoad_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg6_UnForLoad_Unit.TabIndex = 260;
            this.lblPg6_UnForLoad_Unit.Text = "V";
            this.lblPg6_UnForLoad_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            ////
            ////lblPg6_LossesInCable
            ////
            this.lblPg6_LossesInCable.AutoSize = true;
            this.lblPg6_LossesInCable.Location = new System.Drawing.Point(540, 336);
            this.lblPg6_LossesInCable.Name = "lblPg6_LossesInCable";
            this.lblPg6_LossesInCable.Size = new System.Drawing.Size(117, 13);
            this.lblPg6_LossesInCable.TabIndex = 258;
            this.lblPg6_LossesInCable.Text = "Losses in cable/busbar";
            ////
            ////lblPg6_LossesInCable_Unit
            ////
            this.lblPg6_LossesInCable_Unit.AutoSize = true;
            this.lblPg6_LossesInCable_Unit.Location = new System.Drawing.Point(790, 336);
            this.lblPg6_LossesInCable_Unit.Name = "lblPg6_LossesInCable_Unit";
            this.lblPg6_LossesInCable_Unit.Size = new System.Drawing.Size(24, 13);
            this.lblPg6_LossesInCable_Unit.TabIndex = 257;
            this.lblPg6_LossesInCable_Unit.Text = "kW";
            this.lblPg6_LossesInCable_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            ////
            ////lblPg6_VoltLoadTerminal
            ////
            this.lblPg6_VoltLoadTerminal.AutoSize = true;
            this.lblPg6_VoltLoadTerminal.Location = new System.Drawing.Point(540, 284);
            this.lblPg6_VoltLoadTerminal.Name = "lblPg6_VoltLoadTerminal";
            this.lblPg6_VoltLoadTerminal.Size = new System.Drawing.Size(122, 13);
            this.lblPg6_VoltLoadTerminal.TabIndex = 255;
            this.lblPg6_VoltLoadTerminal.Text = "Voltage at load terminals";
            ////
            ////lblPg6_VoltLoadTerminal_Unit
            ////
            this.lblPg6_VoltLoadTerminal_Unit.AutoSize = true;
            this.lblPg6_VoltLoadTerminal_Unit.Location = new System.Drawing.Point(792, 284);
            this.lblPg6_VoltLoadTerminal_Unit.Name = "lblPg6_VoltLoadTerminal_Unit";
            this.lblPg6_VoltLoadTerminal_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg6_VoltLoadTerminal_Unit.TabIndex = 254;
            this.lblPg6_VoltLoadTerminal_Unit.Text = "V";
            this.lblPg6_VoltLoadTerminal_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            ////
            ////grpPg6_VoltageDrop
            ////
            this.grpPg6_VoltageDrop.Controls.Add(this.lblPg6_VoltDrop_MaxLength);
            this.grpPg6_VoltageDrop.Controls.Add(this.lblPg6_VoltDrop_MaxLength_Unit);
            this.grpPg6_VoltageDrop.Controls.Add(this.txtPg6_VoltDrop_MaxLength);
            this.grpPg6_VoltageDrop.Controls.Add(this.lblPg6_VoltDrop_AlongCable);
            this.grpPg6_VoltageDrop.Controls.Add(this.lblPg6_VoltDrop_AlongCable_Unit);
            this.grpPg6_VoltageDrop.Controls.Add(this.txtPg6_VoltDrop_AlongCable);
            this.grpPg6_VoltageDrop.Controls.Add(this.lblPg6_VoltDrop_ToLastDb);
            this.grpPg6_VoltageDrop.Controls.Add(this.lblPg6_VoltDrop_ToLastDb_Unit);
            this.grpPg6_VoltageDrop.Controls.Add(this.txtPg6_VoltDrop_ToLastDb);
            this.grpPg6_VoltageDrop.Controls.Add(this.lblPg6_VoltDrop_ToLoad);
            this.grpPg6_VoltageDrop.Controls.Add(this.lblPg6_VoltDrop_ToLoad_Unit);
            this.grpPg6_VoltageDrop.Controls.Add(this.txtPg6_VoltDrop_ToLoad);
            this.grpPg6_VoltageDrop.Location = new System.Drawing.Point(529, 135);
            this.grpPg6_VoltageDrop.Name = "grpPg6_VoltageDrop";
            this.grpPg6_VoltageDrop.Size = new System.Drawing.Size(302, 130);
            this.grpPg6_VoltageDrop.TabIndex = 252;
            this.grpPg6_VoltageDrop.TabStop = false;
            this.grpPg6_VoltageDrop.Text = "Voltage drop";
            ////
            ////lblPg6_VoltDrop_MaxLength
            ////
            this.lblPg6_VoltDrop_MaxLength.AutoSize = true;
            this.lblPg6_VoltDrop_MaxLength.Location = new System.Drawing.Point(11, 100);
            this.lblPg6_VoltDrop_MaxLength.Name = "lblPg6_VoltDrop_MaxLength";
            this.lblPg6_VoltDrop_MaxLength.Size = new System.Drawing.Size(125, 13);
            this.lblPg6_VoltDrop_MaxLength.TabIndex = 186;
            this.lblPg6_VoltDrop_MaxLength.Text = "Max cable/busbar length";
            ////
            ////lblPg6_VoltDrop_MaxLength_Unit
            ////
            this.lblPg6_VoltDrop_MaxLength_Unit.AutoSize = true;
            this.lblPg6_VoltDrop_MaxLength_Unit.Location = new System.Drawing.Point(262, 100);
            this.lblPg6_VoltDrop_MaxLength_Unit.Name = "lblPg6_VoltDrop_MaxLength_Unit";
            this.lblPg6_VoltDrop_MaxLength_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg6_VoltDrop_MaxLength_Unit.TabIndex = 185;
            this.lblPg6_VoltDrop_MaxLength_Unit.Text = "m";
            this.lblPg6_VoltDrop_MaxLength_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            ////
            ////txtPg6_VoltDrop_MaxLength
            ////
            this.txtPg6_VoltDrop_MaxLength.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(228)), ((System.Byte)(242)));
            this.txtPg6_VoltDrop_MaxLength.DoubleValue = 0D;
            this.txtPg6_VoltDrop_MaxLength.FloatValue = 0F;
            this.txtPg6_VoltDrop_MaxLength.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_VoltDrop_MaxLength.IntegerValue = 0;
            this.txtPg6_VoltDrop_MaxLength.Location = new System.Drawing.Point(192, 97);
            this.txtPg6_VoltDrop_MaxLength.MaxDoubleValue = 0D;
            this.txtPg6_VoltDrop_MaxLength.MaxFloatValue = 0F;
            this.txtPg6_VoltDrop_MaxLength.MaxIntValue = 0;
            this.txtPg6_VoltDrop_MaxLength.MaxNumberOfDesimals = 2;
            this.txtPg6_VoltDrop_MaxLength.MaxValueSet = false;
            this.txtPg6_VoltDrop_MaxLength.MinDoubleValue = 0D;
            this.txtPg6_VoltDrop_MaxLength.MinFloatValue = 0F;
            this.txtPg6_VoltDrop_MaxLength.MinIntValue = 0;
            this.txtPg6_VoltDrop_MaxLength.MinValueSet = false;
            this.txtPg6_VoltDrop_MaxLength.Multiplier = 1D;
            this.txtPg6_VoltDrop_MaxLength.Name = "txtPg6_VoltDrop_MaxLength";
            this.txtPg6_VoltDrop_MaxLength.ReadOnly = true;
            this.txtPg6_VoltDrop_MaxLength.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_VoltDrop_MaxLength.Size = new System.Drawing.Size(68, 20);
            this.txtPg6_VoltDrop_MaxLength.StringValue = "";
            this.txtPg6_VoltDrop_MaxLength.TabIndex = 184;
            this.txtPg6_VoltDrop_MaxLength.TabStop = false;
            this.txtPg6_VoltDrop_MaxLength.Text = "0";
            this.txtPg6_VoltDrop_MaxLength.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            ////
            ////lblPg6_VoltDrop_AlongCable
            ////
            this.lblPg6_VoltDrop_AlongCable.AutoSize = true;
            this.lblPg6_VoltDrop_AlongCable.Location = new System.Drawing.Point(11, 74);
            this.lblPg6_VoltDrop_AlongCable.Name = "lblPg6_VoltDrop_AlongCable";
            this.lblPg6_VoltDrop_AlongCable.Size = new System.Drawing.Size(100, 13);
            this.lblPg6_VoltDrop_AlongCable.TabIndex = 183;
            this.lblPg6_VoltDrop_AlongCable.Text = "Along cable/busbar";
            ////
            ////lblPg6_VoltDrop_AlongCable_Unit
            ////
            this.lblPg6_VoltDrop_AlongCable_Unit.AutoSize = true;
            this.lblPg6_VoltDrop_AlongCable_Unit.Location = new System.Drawing.Point(262, 74);
            this.lblPg6_VoltDrop_AlongCable_Unit.Name = "lblPg6_VoltDrop_AlongCable_Unit";
            this.lblPg6_VoltDrop_AlongCable_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg6_VoltDrop_AlongCable_Unit.TabIndex = 182;
            this.lblPg6_VoltDrop_AlongCable_Unit.Text = "%";
            this.lblPg6_VoltDrop_AlongCable_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            ////
            ////txtPg6_VoltDrop_AlongCable
            ////
            this.txtPg6_VoltDrop_AlongCable.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(228)), ((System.Byte)(242)));
            this.txtPg6_VoltDrop_AlongCable.DoubleValue = 0D;
            this.txtPg6_VoltDrop_AlongCable.FloatValue = 0F;
            this.txtPg6_VoltDrop_AlongCable.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_VoltDrop_AlongCable.IntegerValue = 0;
            this.txtPg6_VoltDrop_AlongCable.Location = new System.Drawing.Point(192, 71);
            this.txtPg6_VoltDrop_AlongCable.MaxDoubleValue = 0D;
            this.txtPg6_VoltDrop_AlongCable.MaxFloatValue = 0F;
            this.txtPg6_VoltDrop_AlongCable.MaxIntValue = 0;
            this.txtPg6_VoltDrop_AlongCable.MaxNumberOfDesimals = 2;
            this.txtPg6_VoltDrop_AlongCable.MaxValueSet = false;
            this.txtPg6_VoltDrop_AlongCable.MinDoubleValue = 0D;
            this.txtPg6_VoltDrop_AlongCable.MinFloatValue = 0F;
            this.txtPg6_VoltDrop_AlongCable.MinIntValue = 0;
            this.txtPg6_VoltDrop_AlongCable.MinValueSet = false;
            this.txtPg6_VoltDrop_AlongCable.Multiplier = 1D;
            this.txtPg6_VoltDrop_AlongCable.Name = "txtPg6_VoltDrop_AlongCable";
            this.txtPg6_VoltDrop_AlongCable.ReadOnly = true;
            this.txtPg6_VoltDrop_AlongCable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_VoltDrop_AlongCable.Size = new System.Drawing.Size(68, 20);
            this.txtPg6_VoltDrop_AlongCable.StringValue = "";
            this.txtPg6_VoltDrop_AlongCable.TabIndex = 181;
            this.txtPg6_VoltDrop_AlongCable.TabStop = false;
            this.txtPg6_VoltDrop_AlongCable.Text = "0";
            this.txtPg6_VoltDrop_AlongCable.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            ////
            ////lblPg6_VoltDrop_ToLastDb
            ////
            this.lblPg6_VoltDrop_ToLastDb.AutoSize = true;
            this.lblPg6_VoltDrop_ToLastDb.Location = new System.Drawing.Point(11, 48);
            this.lblPg6_VoltDrop_ToLastDb.Name = "lblPg6_VoltDrop_ToLastDb";
            this.lblPg6_VoltDrop_ToLastDb.Size = new System.Drawing.Size(122, 13);
            this.lblPg6_VoltDrop_ToLastDb.TabIndex = 180;
            this.lblPg6_VoltDrop_ToLastDb.Text = "To last distribution board";
            ////
            ////lblPg6_VoltDrop_ToLastDb_Unit
            ////
            this.lblPg6_VoltDrop_ToLastDb_Unit.AutoSize = true;
            this.lblPg6_VoltDrop_ToLastDb_Unit.Location = new System.Drawing.Point(262, 48);
            this.lblPg6_VoltDrop_ToLastDb_Unit.Name = "lblPg6_VoltDrop_ToLastDb_Unit";
            this.lblPg6_VoltDrop_ToLastDb_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg6_VoltDrop_ToLastDb_Unit.TabIndex = 179;
            this.lblPg6_VoltDrop_ToLastDb_Unit.Text = "%";
            this.lblPg6_VoltDrop_ToLastDb_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            ////
            ////txtPg6_VoltDrop_ToLastDb
            ////
            this.txtPg6_VoltDrop_ToLastDb.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(228)), ((System.Byte)(242)));
            this.txtPg6_VoltDrop_ToLastDb.DoubleValue = 0D;
            this.txtPg6_VoltDrop_ToLastDb.FloatValue = 0F;
            this.txtPg6_VoltDrop_ToLastDb.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_VoltDrop_ToLastDb.IntegerValue = 0;
            this.txtPg6_VoltDrop_ToLastDb.Location = new System.Drawing.Point(192, 45);
            this.txtPg6_VoltDrop_ToLastDb.MaxDoubleValue = 0D;
            this.txtPg6_VoltDrop_ToLastDb.MaxFloatValue = 0F;
            this.txtPg6_VoltDrop_ToLastDb.MaxIntValue = 0;
            this.txtPg6_VoltDrop_ToLastDb.MaxNumberOfDesimals = 2;
            this.txtPg6_VoltDrop_ToLastDb.MaxValueSet = false;
            this.txtPg6_VoltDrop_ToLastDb.MinDoubleValue = 0D;
            this.txtPg6_VoltDrop_ToLastDb.MinFloatValue = 0F;
            this.txtPg6_VoltDrop_ToLastDb.MinIntValue = 0;
            this.txtPg6_VoltDrop_ToLastDb.MinValueSet = false;
            this.txtPg6_VoltDrop_ToLastDb.Multiplier = 1D;
            this.txtPg6_VoltDrop_ToLastDb.Name = "txtPg6_VoltDrop_ToLastDb";
            this.txtPg6_VoltDrop_ToLastDb.ReadOnly = true;
            this.txtPg6_VoltDrop_ToLastDb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_VoltDrop_ToLastDb.Size = new System.Drawing.Size(68, 20);
            this.txtPg6_VoltDrop_ToLastDb.StringValue = "";
            this.txtPg6_VoltDrop_ToLastDb.TabIndex = 178;
            this.txtPg6_VoltDrop_ToLastDb.TabStop = false;
            this.txtPg6_VoltDrop_ToLastDb.Text = "0";
            this.txtPg6_VoltDrop_ToLastDb.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            ////
            ////lblPg6_VoltDrop_ToLoad
            ////
            this.lblPg6_VoltDrop_ToLoad.AutoSize = true;
            this.lblPg6_VoltDrop_ToLoad.Location = new System.Drawing.Point(11, 22);
            this.lblPg6_VoltDrop_ToLoad.Name = "lblPg6_VoltDrop_ToLoad";
            this.lblPg6_VoltDrop_ToLoad.Size = new System.Drawing.Size(43, 13);
            this.lblPg6_VoltDrop_ToLoad.TabIndex = 177;
            this.lblPg6_VoltDrop_ToLoad.Text = "To load";
            ////
            ////lblPg6_VoltDrop_ToLoad_Unit
            ////
            this.lblPg6_VoltDrop_ToLoad_Unit.AutoSize = true;
            this.lblPg6_VoltDrop_ToLoad_Unit.Location = new System.Drawing.Point(262, 22);
            this.lblPg6_VoltDrop_ToLoad_Unit.Name = "lblPg6_VoltDrop_ToLoad_Unit";
            this.lblPg6_VoltDrop_ToLoad_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg6_VoltDrop_ToLoad_Unit.TabIndex = 176;
            this.lblPg6_VoltDrop_ToLoad_Unit.Text = "%";
            this.lblPg6_VoltDrop_ToLoad_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            ////
            ////txtPg6_VoltDrop_ToLoad
            ////
            this.txtPg6_VoltDrop_ToLoad.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(228)), ((System.Byte)(242)));
            this.txtPg6_VoltDrop_ToLoad.DoubleValue = 0D;
            this.txtPg6_VoltDrop_ToLoad.FloatValue = 0F;
            this.txtPg6_VoltDrop_ToLoad.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_VoltDrop_ToLoad.IntegerValue = 0;
            this.txtPg6_VoltDrop_ToLoad.Location = new System.Drawing.Point(192, 19);
            this.txtPg6_VoltDrop_ToLoad.MaxDoubleValue = 0D;
            this.txtPg6_VoltDrop_ToLoad.MaxFloatValue = 0F;
            this.txtPg6_VoltDrop_ToLoad.MaxIntValue = 0;
            this.txtPg6_VoltDrop_ToLoad.MaxNumberOfDesimals = 2;
            this.txtPg6_VoltDrop_ToLoad.MaxValueSet = false;
            this.txtPg6_VoltDrop_ToLoad.MinDoubleValue = 0D;
            this.txtPg6_VoltDrop_ToLoad.MinFloatValue = 0F;
            this.txtPg6_VoltDrop_ToLoad.MinIntValue = 0;
            this.txtPg6_VoltDrop_ToLoad.MinValueSet = false;
            this.txtPg6_VoltDrop_ToLoad.Multiplier = 1D;
            this.txtPg6_VoltDrop_ToLoad.Name = "txtPg6_VoltDrop_ToLoad";
            this.txtPg6_VoltDrop_ToLoad.ReadOnly = true;
            this.txtPg6_VoltDrop_ToLoad.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_VoltDrop_ToLoad.Size = new System.Drawing.Size(68, 20);
            this.txtPg6_VoltDrop_ToLoad.StringValue = "";
            this.txtPg6_VoltDrop_ToLoad.TabIndex = 175;
            this.txtPg6_VoltDrop_ToLoad.TabStop = false;
            this.txtPg6_VoltDrop_ToLoad.Text = "0";
            this.txtPg6_VoltDrop_ToLoad.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            ////
            ////lblPg6_CircuitIb
            ////
            this.lblPg6_CircuitIb.AutoSize = true;
            this.lblPg6_CircuitIb.Location = new System.Drawing.Point(540, 80);
            this.lblPg6_CircuitIb.Name = "lblPg6_CircuitIb";
            this.lblPg6_CircuitIb.Size = new System.Drawing.Size(82, 13);
            this.lblPg6_CircuitIb.TabIndex = 251;
            this.lblPg6_CircuitIb.Text = "Load current, Ib";
            ////
            ////lblPg6_CircuitIbUnit
            ////
            this.lblPg6_CircuitIbUnit.AutoSize = true;
            this.lblPg6_CircuitIbUnit.Location = new System.Drawing.Point(792, 80);
            this.lblPg6_CircuitIbUnit.Name = "lblPg6_CircuitIbUnit";
            this.lblPg6_CircuitIbUnit.Size = new System.Drawing.Size(14, 13);
            this.lblPg6_CircuitIbUnit.TabIndex = 250;
            this.lblPg6_CircuitIbUnit.Text = "A";
            this.lblPg6_CircuitIbUnit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            ////
            ////lblPg6_CircuitIz
            ////
            this.lblPg6_CircuitIz.AutoSize = true;
            this.lblPg6_CircuitIz.Location = new System.Drawing.Point(540, 54);
            this.lblPg6_CircuitIz.Name = "lblPg6_CircuitIz";
            this.lblPg6_CircuitIz.Size = new System.Drawing.Size(138, 13);
            this.lblPg6_CircuitIz.TabIndex = 248;
            this.lblPg6_CircuitIz.Text = "Current carrying capacity, Iz";
            ////
            ////lblPg6_CircuitIz_Unit
            ////
            this.lblPg6_CircuitIz_Unit.AutoSize = true;
            this.lblPg6_CircuitIz_Unit.Location = new System.Drawing.Point(792, 54);
            this.lblPg6_CircuitIz_Unit.Name = "lblPg6_CircuitIz_Unit";
            this.lblPg6_CircuitIz_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg6_CircuitIz_Unit.TabIndex = 247;
            this.lblPg6_CircuitIz_Unit.Text = "A";
            this.lblPg6_CircuitIz_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            ////
            ////lblPg6_RefDesignation
            ////
            this.lblPg6_RefDesignation.AutoSize = true;
            this.lblPg6_RefDesignation.Location = new System.Drawing.Point(194, 20);
            this.lblPg6_RefDesignation.Name = "lblPg6_RefDesignation";
            this.lblPg6_RefDesignation.Size = new System.Drawing.Size(114, 13);
            this.lblPg6_RefDesignation.TabIndex = 243;
            this.lblPg6_RefDesignation.Text = "Reference designation";
            ////
            ////txtPg6_IarmIcpc
            ////
            this.txtPg6_IarmIcpc.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(228)), ((System.Byte)(242)));
            this.txtPg6_IarmIcpc.DoubleValue = 0D;
            this.txtPg6_IarmIcpc.FloatValue = 0F;
            this.txtPg6_IarmIcpc.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_IarmIcpc.IntegerValue = 0;
            this.txtPg6_IarmIcpc.Location = new System.Drawing.Point(722, 440);
            this.txtPg6_IarmIcpc.MaxDoubleValue = 0D;
            this.txtPg6_IarmIcpc.MaxFloatValue = 0F;
            this.txtPg6_IarmIcpc.MaxIntValue = 0;
            this.txtPg6_IarmIcpc.MaxNumberOfDesimals = 2;
            this.txtPg6_IarmIcpc.MaxValueSet = false;
            this.txtPg6_IarmIcpc.MinDoubleValue = 0D;
            this.txtPg6_IarmIcpc.MinFloatValue = 0F;
            this.txtPg6_IarmIcpc.MinIntValue = 0;
            this.txtPg6_IarmIcpc.MinValueSet = false;
            this.txtPg6_IarmIcpc.Multiplier = 1D;
            this.txtPg6_IarmIcpc.Name = "txtPg6_IarmIcpc";
            this.txtPg6_IarmIcpc.ReadOnly = true;
            this.txtPg6_IarmIcpc.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_IarmIcpc.Size = new System.Drawing.Size(68, 20);
            this.txtPg6_IarmIcpc.StringValue = "";
            this.txtPg6_IarmIcpc.TabIndex = 308;
            this.txtPg6_IarmIcpc.TabStop = false;
            this.txtPg6_IarmIcpc.Text = "0";
            this.txtPg6_IarmIcpc.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            ////
            ////txtPg6_MinCurCarCap
            ////
            this.txtPg6_MinCurCarCap.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(228)), ((System.Byte)(242)));
            this.txtPg6_MinCurCarCap.DoubleValue = 0D;
            this.txtPg6_MinCurCarCap.FloatValue = 0F;
            this.txtPg6_MinCurCarCap.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_MinCurCarCap.IntegerValue = 0;
            this.txtPg6_MinCurCarCap.Location = new System.Drawing.Point(722, 103);
            this.txtPg6_MinCurCarCap.MaxDoubleValue = 0D;
            this.txtPg6_MinCurCarCap.MaxFloatValue = 0F;
            this.txtPg6_MinCurCarCap.MaxIntValue = 0;
            this.txtPg6_MinCurCarCap.MaxNumberOfDesimals = 2;
            this.txtPg6_MinCurCarCap.MaxValueSet = false;
            this.txtPg6_MinCurCarCap.MinDoubleValue = 0D;
            this.txtPg6_MinCurCarCap.MinFloatValue = 0F;
            this.txtPg6_MinCurCarCap.MinIntValue = 0;
            this.txtPg6_MinCurCarCap.MinValueSet = false;
            this.txtPg6_MinCurCarCap.Multiplier = 1D;
            this.txtPg6_MinCurCarCap.Name = "txtPg6_MinCurCarCap";
            this.txtPg6_MinCurCarCap.ReadOnly = true;
            this.txtPg6_MinCurCarCap.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_MinCurCarCap.Size = new System.Drawing.Size(68, 20);
            this.txtPg6_MinCurCarCap.StringValue = "";
            this.txtPg6_MinCurCarCap.TabIndex = 299;
            this.txtPg6_MinCurCarCap.TabStop = false;
            this.txtPg6_MinCurCarCap.Text = "0";
            this.txtPg6_MinCurCarCap.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            ////
            ////btnPg6_SelBusbar
            ////
            this.btnPg6_SelBusbar.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg6_SelBusbar.Location = new System.Drawing.Point(691, 530);
            this.btnPg6_SelBusbar.Name = "btnPg6_SelBusbar";
            this.btnPg6_SelBusbar.Size = new System.Drawing.Size(172, 21);
            this.btnPg6_SelBusbar.TabIndex = 293;
            this.btnPg6_SelBusbar.TabStop = false;
            this.btnPg6_SelBusbar.Text = "Select busbar trunking";
            this.btnPg6_SelBusbar.UseVisualStyleBackColor = true;
            this.btnPg6_SelBusbar.Click += new System.EventHandler(this.CableSelectBts_Click);
            ////
            ////txtPg6_BusbarType
            ////
            this.txtPg6_BusbarType.BackColor = System.Drawing.Color.White;
            this.txtPg6_BusbarType.DoubleValue = 0D;
            this.txtPg6_BusbarType.FloatValue = 0F;
            this.txtPg6_BusbarType.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_BusbarType.IntegerValue = 0;
            this.txtPg6_BusbarType.Location = new System.Drawing.Point(690, 504);
            this.txtPg6_BusbarType.MaxDoubleValue = 0D;
            this.txtPg6_BusbarType.MaxFloatValue = 0F;
            this.txtPg6_BusbarType.MaxIntValue = 0;
            this.txtPg6_BusbarType.MaxNumberOfDesimals = 0;
            this.txtPg6_BusbarType.MaxValueSet = false;
            this.txtPg6_BusbarType.MinDoubleValue = 0D;
            this.txtPg6_BusbarType.MinFloatValue = 0F;
            this.txtPg6_BusbarType.MinIntValue = 0;
            this.txtPg6_BusbarType.MinValueSet = false;
            this.txtPg6_BusbarType.Multiplier = 1D;
            this.txtPg6_BusbarType.Name = "txtPg6_BusbarType";
            this.txtPg6_BusbarType.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_BusbarType.Size = new System.Drawing.Size(172, 20);
            this.txtPg6_BusbarType.StringValue = "";
            this.txtPg6_BusbarType.TabIndex = 291;
            this.txtPg6_BusbarType.TabStop = false;
            this.txtPg6_BusbarType.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtPg6_BusbarType.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableBtsSpecification_FebEditValidating);
            this.txtPg6_BusbarType.Enter += new System.EventHandler(this.CableBtsSpesification_Enter);
            ////
            ////txtPg6_CabletypeConfig
            ////
            this.txtPg6_CabletypeConfig.BackColor = System.Drawing.Color.White;
            this.txtPg6_CabletypeConfig.DoubleValue = 0D;
            this.txtPg6_CabletypeConfig.FloatValue = 0F;
            this.txtPg6_CabletypeConfig.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_CabletypeConfig.IntegerValue = 0;
            this.txtPg6_CabletypeConfig.Location = new System.Drawing.Point(282, 386);
            this.txtPg6_CabletypeConfig.MaxDoubleValue = 0D;
            this.txtPg6_CabletypeConfig.MaxFloatValue = 0F;
            this.txtPg6_CabletypeConfig.MaxIntValue = 0;
            this.txtPg6_CabletypeConfig.MaxNumberOfDesimals = 0;
            this.txtPg6_CabletypeConfig.MaxValueSet = false;
            this.txtPg6_CabletypeConfig.MinDoubleValue = 0D;
            this.txtPg6_CabletypeConfig.MinFloatValue = 0F;
            this.txtPg6_CabletypeConfig.MinIntValue = 0;
            this.txtPg6_CabletypeConfig.MinValueSet = false;
            this.txtPg6_CabletypeConfig.Multiplier = 1D;
            this.txtPg6_CabletypeConfig.Name = "txtPg6_CabletypeConfig";
            this.txtPg6_CabletypeConfig.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_CabletypeConfig.Size = new System.Drawing.Size(172, 20);
            this.txtPg6_CabletypeConfig.StringValue = "";
            this.txtPg6_CabletypeConfig.TabIndex = 289;
            this.txtPg6_CabletypeConfig.TabStop = false;
            this.txtPg6_CabletypeConfig.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtPg6_CabletypeConfig.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableCableSpecification_FebEditValidating);
            this.txtPg6_CabletypeConfig.Enter += new System.EventHandler(this.CableCableSpesification_Enter);
            ////
            ////txtPg6_Length
            ////
            this.txtPg6_Length.BackColor = System.Drawing.Color.White;
            this.txtPg6_Length.DoubleValue = 0D;
            this.txtPg6_Length.FloatValue = 0F;
            this.txtPg6_Length.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_Length.IntegerValue = 0;
            this.txtPg6_Length.Location = new System.Drawing.Point(282, 307);
            this.txtPg6_Length.MaxDoubleValue = 0D;
            this.txtPg6_Length.MaxFloatValue = 0F;
            this.txtPg6_Length.MaxIntValue = 0;
            this.txtPg6_Length.MaxNumberOfDesimals = 2;
            this.txtPg6_Length.MaxValueSet = false;
            this.txtPg6_Length.MinDoubleValue = 0D;
            this.txtPg6_Length.MinFloatValue = 0F;
            this.txtPg6_Length.MinIntValue = 0;
            this.txtPg6_Length.MinValueSet = true;
            this.txtPg6_Length.Multiplier = 1D;
            this.txtPg6_Length.Name = "txtPg6_Length";
            this.txtPg6_Length.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_Length.Size = new System.Drawing.Size(68, 20);
            this.txtPg6_Length.StringValue = "";
            this.txtPg6_Length.TabIndex = 286;
            this.txtPg6_Length.TabStop = false;
            this.txtPg6_Length.Text = "0";
            this.txtPg6_Length.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg6_Length.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableLength_FebEditValidating);
            this.txtPg6_Length.Enter += new System.EventHandler(this.CableLength_Enter);
            ////
            ////txtPg6_UserCorrFactor
            ////
            this.txtPg6_UserCorrFactor.BackColor = System.Drawing.Color.White;
            this.txtPg6_UserCorrFactor.DoubleValue = 0D;
            this.txtPg6_UserCorrFactor.FloatValue = 0F;
            this.txtPg6_UserCorrFactor.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_UserCorrFactor.IntegerValue = 0;
            this.txtPg6_UserCorrFactor.Location = new System.Drawing.Point(282, 281);
            this.txtPg6_UserCorrFactor.MaxDoubleValue = 2D;
            this.txtPg6_UserCorrFactor.MaxFloatValue = 0F;
            this.txtPg6_UserCorrFactor.MaxIntValue = 0;
            this.txtPg6_UserCorrFactor.MaxNumberOfDesimals = 2;
            this.txtPg6_UserCorrFactor.MaxValueSet = true;
            this.txtPg6_UserCorrFactor.MinDoubleValue = 0.5D;
            this.txtPg6_UserCorrFactor.MinFloatValue = 0F;
            this.txtPg6_UserCorrFactor.MinIntValue = 0;
            this.txtPg6_UserCorrFactor.MinValueSet = true;
            this.txtPg6_UserCorrFactor.Multiplier = 1D;
            this.txtPg6_UserCorrFactor.Name = "txtPg6_UserCorrFactor";
            this.txtPg6_UserCorrFactor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_UserCorrFactor.Size = new System.Drawing.Size(68, 20);
            this.txtPg6_UserCorrFactor.StringValue = "";
            this.txtPg6_UserCorrFactor.TabIndex = 284;
            this.txtPg6_UserCorrFactor.TabStop = false;
            this.txtPg6_UserCorrFactor.Text = "1";
            this.txtPg6_UserCorrFactor.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg6_UserCorrFactor.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableUserCorrectionFactor_FebEditValidating);
            ////
            ////txtPg6_AmbTemp
            ////
            this.txtPg6_AmbTemp.BackColor = System.Drawing.Color.White;
            this.txtPg6_AmbTemp.DoubleValue = 0D;
            this.txtPg6_AmbTemp.FloatValue = 0F;
            this.txtPg6_AmbTemp.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_AmbTemp.IntegerValue = 0;
            this.txtPg6_AmbTemp.Location = new System.Drawing.Point(282, 255);
            this.txtPg6_AmbTemp.MaxDoubleValue = 0D;
            this.txtPg6_AmbTemp.MaxFloatValue = 0F;
            this.txtPg6_AmbTemp.MaxIntValue = 0;
            this.txtPg6_AmbTemp.MaxNumberOfDesimals = 1;
            this.txtPg6_AmbTemp.MaxValueSet = false;
            this.txtPg6_AmbTemp.MinDoubleValue = 0D;
            this.txtPg6_AmbTemp.MinFloatValue = 0F;
            this.txtPg6_AmbTemp.MinIntValue = 0;
            this.txtPg6_AmbTemp.MinValueSet = false;
            this.txtPg6_AmbTemp.Multiplier = 1D;
            this.txtPg6_AmbTemp.Name = "txtPg6_AmbTemp";
            this.txtPg6_AmbTemp.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_AmbTemp.Size = new System.Drawing.Size(68, 20);
            this.txtPg6_AmbTemp.StringValue = "";
            this.txtPg6_AmbTemp.TabIndex = 281;
            this.txtPg6_AmbTemp.TabStop = false;
            this.txtPg6_AmbTemp.Text = "0";
            this.txtPg6_AmbTemp.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg6_AmbTemp.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.CableAmbientTemperatur_FebEditValidating);
            ////
            ////txtPg6_UnForLoad
            ////
            this.txtPg6_UnForLoad.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(228)), ((System.Byte)(242)));
            this.txtPg6_UnForLoad.DoubleValue = 0D;
            this.txtPg6_UnForLoad.FloatValue = 0F;
            this.txtPg6_UnForLoad.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_UnForLoad.IntegerValue = 0;
            this.txtPg6_UnForLoad.Location = new System.Drawing.Point(722, 307);
            this.txtPg6_UnForLoad.MaxDoubleValue = 0D;
            this.txtPg6_UnForLoad.MaxFloatValue = 0F;
            this.txtPg6_UnForLoad.MaxIntValue = 0;
            this.txtPg6_UnForLoad.MaxNumberOfDesimals = 1;
            this.txtPg6_UnForLoad.MaxValueSet = false;
            this.txtPg6_UnForLoad.MinDoubleValue = 0D;
            this.txtPg6_UnForLoad.MinFloatValue = 0F;
            this.txtPg6_UnForLoad.MinIntValue = 0;
            this.txtPg6_UnForLoad.MinValueSet = false;
            this.txtPg6_UnForLoad.Multiplier = 1D;
            this.txtPg6_UnForLoad.Name = "txtPg6_UnForLoad";
            this.txtPg6_UnForLoad.ReadOnly = true;
            this.txtPg6_UnForLoad.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_UnForLoad.Size = new System.Drawing.Size(68, 20);
            this.txtPg6_UnForLoad.StringValue = "";
            this.txtPg6_UnForLoad.TabIndex = 259;
            this.txtPg6_UnForLoad.TabStop = false;
            this.txtPg6_UnForLoad.Text = "0";
            this.txtPg6_UnForLoad.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            ////
            ////txtPg6_LossesInCable
            ////
            this.txtPg6_LossesInCable.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(228)), ((System.Byte)(242)));
            this.txtPg6_LossesInCable.DoubleValue = 0D;
            this.txtPg6_LossesInCable.FloatValue = 0F;
            this.txtPg6_LossesInCable.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_LossesInCable.IntegerValue = 0;
            this.txtPg6_LossesInCable.Location = new System.Drawing.Point(722, 333);
            this.txtPg6_LossesInCable.MaxDoubleValue = 0D;
            this.txtPg6_LossesInCable.MaxFloatValue = 0F;
            this.txtPg6_LossesInCable.MaxIntValue = 0;
            this.txtPg6_LossesInCable.MaxNumberOfDesimals = 3;
            this.txtPg6_LossesInCable.MaxValueSet = false;
            this.txtPg6_LossesInCable.MinDoubleValue = 0D;
            this.txtPg6_LossesInCable.MinFloatValue = 0F;
            this.txtPg6_LossesInCable.MinIntValue = 0;
            this.txtPg6_LossesInCable.MinValueSet = false;
            this.txtPg6_LossesInCable.Multiplier = 1D;
            this.txtPg6_LossesInCable.Name = "txtPg6_LossesInCable";
            this.txtPg6_LossesInCable.ReadOnly = true;
            this.txtPg6_LossesInCable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_LossesInCable.Size = new System.Drawing.Size(68, 20);
            this.txtPg6_LossesInCable.StringValue = "";
            this.txtPg6_LossesInCable.TabIndex = 256;
            this.txtPg6_LossesInCable.TabStop = false;
            this.txtPg6_LossesInCable.Text = "0";
            this.txtPg6_LossesInCable.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            ////
            ////txtPg6_VoltLoadTerminal
            ////
            this.txtPg6_VoltLoadTerminal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(228)), ((System.Byte)(242)));
            this.txtPg6_VoltLoadTerminal.DoubleValue = 0D;
            this.txtPg6_VoltLoadTerminal.FloatValue = 0F;
            this.txtPg6_VoltLoadTerminal.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_VoltLoadTerminal.IntegerValue = 0;
            this.txtPg6_VoltLoadTerminal.Location = new System.Drawing.Point(722, 281);
            this.txtPg6_VoltLoadTerminal.MaxDoubleValue = 0D;
            this.txtPg6_VoltLoadTerminal.MaxFloatValue = 0F;
            this.txtPg6_VoltLoadTerminal.MaxIntValue = 0;
            this.txtPg6_VoltLoadTerminal.MaxNumberOfDesimals = 1;
            this.txtPg6_VoltLoadTerminal.MaxValueSet = false;
            this.txtPg6_VoltLoadTerminal.MinDoubleValue = 0D;
            this.txtPg6_VoltLoadTerminal.MinFloatValue = 0F;
            this.txtPg6_VoltLoadTerminal.MinIntValue = 0;
            this.txtPg6_VoltLoadTerminal.MinValueSet = false;
            this.txtPg6_VoltLoadTerminal.Multiplier = 1D;
            this.txtPg6_VoltLoadTerminal.Name = "txtPg6_VoltLoadTerminal";
            this.txtPg6_VoltLoadTerminal.ReadOnly = true;
            this.txtPg6_VoltLoadTerminal.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_VoltLoadTerminal.Size = new System.Drawing.Size(68, 20);
            this.txtPg6_VoltLoadTerminal.StringValue = "";
            this.txtPg6_VoltLoadTerminal.TabIndex = 253;
            this.txtPg6_VoltLoadTerminal.TabStop = false;
            this.txtPg6_VoltLoadTerminal.Text = "0";
            this.txtPg6_VoltLoadTerminal.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            ////
            ////txtPg6_CircuitIb
            ////
            this.txtPg6_CircuitIb.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(228)), ((System.Byte)(242)));
            this.txtPg6_CircuitIb.DoubleValue = 0D;
            this.txtPg6_CircuitIb.FloatValue = 0F;
            this.txtPg6_CircuitIb.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_CircuitIb.IntegerValue = 0;
            this.txtPg6_CircuitIb.Location = new System.Drawing.Point(722, 77);
            this.txtPg6_CircuitIb.MaxDoubleValue = 0D;
            this.txtPg6_CircuitIb.MaxFloatValue = 0F;
            this.txtPg6_CircuitIb.MaxIntValue = 0;
            this.txtPg6_CircuitIb.MaxNumberOfDesimals = 2;
            this.txtPg6_CircuitIb.MaxValueSet = false;
            this.txtPg6_CircuitIb.MinDoubleValue = 0D;
            this.txtPg6_CircuitIb.MinFloatValue = 0F;
            this.txtPg6_CircuitIb.MinIntValue = 0;
            this.txtPg6_CircuitIb.MinValueSet = false;
            this.txtPg6_CircuitIb.Multiplier = 1D;
            this.txtPg6_CircuitIb.Name = "txtPg6_CircuitIb";
            this.txtPg6_CircuitIb.ReadOnly = true;
            this.txtPg6_CircuitIb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_CircuitIb.Size = new System.Drawing.Size(68, 20);
            this.txtPg6_CircuitIb.StringValue = "";
            this.txtPg6_CircuitIb.TabIndex = 249;
            this.txtPg6_CircuitIb.TabStop = false;
            this.txtPg6_CircuitIb.Text = "0";
            this.txtPg6_CircuitIb.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            ////
            ////txtPg6_CircuitIz
            ////
            this.txtPg6_CircuitIz.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(228)), ((System.Byte)(242)));
            this.txtPg6_CircuitIz.DoubleValue = 0D;
            this.txtPg6_CircuitIz.FloatValue = 0F;
            this.txtPg6_CircuitIz.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_CircuitIz.IntegerValue = 0;
            this.txtPg6_CircuitIz.Location = new System.Drawing.Point(722, 51);
            this.txtPg6_CircuitIz.MaxDoubleValue = 0D;
            this.txtPg6_CircuitIz.MaxFloatValue = 0F;
            this.txtPg6_CircuitIz.MaxIntValue = 0;
            this.txtPg6_CircuitIz.MaxNumberOfDesimals = 2;
            this.txtPg6_CircuitIz.MaxValueSet = false;
            this.txtPg6_CircuitIz.MinDoubleValue = 0D;
            this.txtPg6_CircuitIz.MinFloatValue = 0F;
            this.txtPg6_CircuitIz.MinIntValue = 0;
            this.txtPg6_CircuitIz.MinValueSet = false;
            this.txtPg6_CircuitIz.Multiplier = 1D;
            this.txtPg6_CircuitIz.Name = "txtPg6_CircuitIz";
            this.txtPg6_CircuitIz.ReadOnly = true;
            this.txtPg6_CircuitIz.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg6_CircuitIz.Size = new System.Drawing.Size(68, 20);
            this.txtPg6_CircuitIz.StringValue = "";
            this.txtPg6_CircuitIz.TabIndex = 246;
            this.txtPg6_CircuitIz.TabStop = false;
            this.txtPg6_CircuitIz.Text = "0";
            this.txtPg6_CircuitIz.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            ////
            ////txtPg6_RefDesignation
            ////
            this.txtPg6_RefDesignation.BackColor = System.Drawing.Color.White;
            this.txtPg6_RefDesignation.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPg6_RefDesignation.DoubleValue = 0D;
            this.txtPg6_RefDesignation.FloatValue = 0F;
            this.txtPg6_RefDesignation.ForeColor = System.Drawing.Color.Black;
            this.txtPg6_RefDesignation.IntegerValue = 0;
            this.txtPg6_RefDesignation.Location = new System.Drawing.Point(357, 15);
            this.txtPg6_RefDesignation.MaxDoubleValue = 0D;
            this.txtPg6_RefDesignation.MaxFloatValue = 0F;
            this.txtPg6_RefDesignation.MaxIntValue = 0;
            this.txtPg6_RefDesignation.MaxLength = 30;
            this.txtPg6_RefDesignation.MaxNumberOfDesimals = 0;
        }
    }
}
