using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;

namespace FebDefinition
{
    public partial class FebNetworkDefFrm : FebDokBaseForm
    {
        private void InitializeComponentPart2()
        {
            this.txtPg1_SystemEarthingImpedanceX.Size = new Size(53, 20);
            this.txtPg1_SystemEarthingImpedanceX.StringValue = "";
            this.txtPg1_SystemEarthingImpedanceX.TabIndex = 29;
            this.txtPg1_SystemEarthingImpedanceX.Text = "0";
            this.txtPg1_SystemEarthingImpedanceX.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_SystemEarthingImpedanceX.Validated += new System.EventHandler(this.txtPg1_SystemEarthingImpedanceX_Validated);
            // 
            // lblPg1_SystemEarthingImpedanceR
            // 
            this.lblPg1_SystemEarthingImpedanceR.AutoSize = true;
            this.lblPg1_SystemEarthingImpedanceR.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_SystemEarthingImpedanceR.Location = new Point(140, 63);
            this.lblPg1_SystemEarthingImpedanceR.Name = "lblPg1_SystemEarthingImpedanceR";
            this.lblPg1_SystemEarthingImpedanceR.Size = new Size(15, 13);
            this.lblPg1_SystemEarthingImpedanceR.TabIndex = 176;
            this.lblPg1_SystemEarthingImpedanceR.Text = "R";
            // 
            // txtPg1_SystemEarthingImpedanceR
            // 
            this.txtPg1_SystemEarthingImpedanceR.BackColor = Color.White;
            this.txtPg1_SystemEarthingImpedanceR.DoubleValue = 0;
            this.txtPg1_SystemEarthingImpedanceR.FloatValue = 0F;
            this.txtPg1_SystemEarthingImpedanceR.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPg1_SystemEarthingImpedanceR.ForeColor = Color.Black;
            this.txtPg1_SystemEarthingImpedanceR.IntegerValue = 0;
            this.txtPg1_SystemEarthingImpedanceR.Location = new Point(165, 60);
            this.txtPg1_SystemEarthingImpedanceR.MaxDoubleValue = 0;
            this.txtPg1_SystemEarthingImpedanceR.MaxFloatValue = 0F;
            this.txtPg1_SystemEarthingImpedanceR.MaxIntValue = 0;
            this.txtPg1_SystemEarthingImpedanceR.MaxNumberOfDesimals = 0;
            this.txtPg1_SystemEarthingImpedanceR.MaxValueSet = false;
            this.txtPg1_SystemEarthingImpedanceR.MinDoubleValue = 0;
            this.txtPg1_SystemEarthingImpedanceR.MinFloatValue = 0F;
            this.txtPg1_SystemEarthingImpedanceR.MinIntValue = 0;
            this.txtPg1_SystemEarthingImpedanceR.MinValueSet = true;
            this.txtPg1_SystemEarthingImpedanceR.Multiplier = 1;
            this.txtPg1_SystemEarthingImpedanceR.Name = "txtPg1_SystemEarthingImpedanceR";
            this.txtPg1_SystemEarthingImpedanceR.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_SystemEarthingImpedanceR.ScrollBars = ScrollBars.Horizontal;
            this.txtPg1_SystemEarthingImpedanceR.Size = new Size(53, 20);
            this.txtPg1_SystemEarthingImpedanceR.StringValue = "";
            this.txtPg1_SystemEarthingImpedanceR.TabIndex = 28;
            this.txtPg1_SystemEarthingImpedanceR.Tag = "28";
            this.txtPg1_SystemEarthingImpedanceR.Text = "0";
            this.txtPg1_SystemEarthingImpedanceR.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_SystemEarthingImpedanceR.Validated += new System.EventHandler(this.txtPg1_SystemEarthingImpedanceR_Validated);
            // 
            // lblPg1_Frequency_Unit
            // 
            this.lblPg1_Frequency_Unit.AutoSize = true;
            this.lblPg1_Frequency_Unit.Location = new Point(240, 257);
            this.lblPg1_Frequency_Unit.Name = "lblPg1_Frequency_Unit";
            this.lblPg1_Frequency_Unit.Size = new Size(20, 13);
            this.lblPg1_Frequency_Unit.TabIndex = 175;
            this.lblPg1_Frequency_Unit.Text = "Hz";
            // 
            // lblPg1_Frequency
            // 
            this.lblPg1_Frequency.AutoSize = true;
            this.lblPg1_Frequency.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_Frequency.Location = new Point(29, 253);
            this.lblPg1_Frequency.Name = "lblPg1_Frequency";
            this.lblPg1_Frequency.Size = new Size(112, 18);
            this.lblPg1_Frequency.TabIndex = 174;
            this.lblPg1_Frequency.Text = "Net frequency";
            // 
            // txtPg1_Frequency
            // 
            this.txtPg1_Frequency.BackColor = Color.White;
            this.txtPg1_Frequency.DoubleValue = 0;
            this.txtPg1_Frequency.FloatValue = 0F;
            this.txtPg1_Frequency.ForeColor = Color.Black;
            this.txtPg1_Frequency.IntegerValue = 0;
            this.txtPg1_Frequency.Location = new Point(185, 254);
            this.txtPg1_Frequency.MaxDoubleValue = 0;
            this.txtPg1_Frequency.MaxFloatValue = 0F;
            this.txtPg1_Frequency.MaxIntValue = 0;
            this.txtPg1_Frequency.MaxNumberOfDesimals = 1;
            this.txtPg1_Frequency.MaxValueSet = false;
            this.txtPg1_Frequency.MinDoubleValue = 1;
            this.txtPg1_Frequency.MinFloatValue = 0F;
            this.txtPg1_Frequency.MinIntValue = 0;
            this.txtPg1_Frequency.MinValueSet = true;
            this.txtPg1_Frequency.Multiplier = 1;
            this.txtPg1_Frequency.Name = "txtPg1_Frequency";
            this.txtPg1_Frequency.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Frequency.ScrollBars = ScrollBars.Horizontal;
            this.txtPg1_Frequency.Size = new Size(53, 20);
            this.txtPg1_Frequency.StringValue = "";
            this.txtPg1_Frequency.TabIndex = 18;
            this.txtPg1_Frequency.Text = "0,";
            this.txtPg1_Frequency.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Frequency.Validated += new System.EventHandler(this.txtPg1_Frequency_Validated);
            // 
            // grpPg1_LVDistributionBoard
            // 
            this.grpPg1_LVDistributionBoard.Controls.Add(this.grpPg1_Spd);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.chkPg1_EquipotentialBonding);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.chkPg1_EarthElectrode);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.cboPg1_EarthElectrodeType);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_Un_Unit);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_Cosphi_Phi);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.txtPg1_Sn);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_Sn_Unit);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.txtPg1_Pn);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.txtPg1_Cosphi);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_Pn_Unit);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_Ib_Unit);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.txtPg1_Un);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.txtPg1_Ib);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_Ib);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_Un);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_Cosphi);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_Pn);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_Sn);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_Operation);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.cboPg1_Operation);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_LiveConductorArrangement);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.cboPg1_LiveConductorArrangement);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.txtPg1_Temperature);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_Temperature);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_DbTmpUnit);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_EarthingArrangement);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.cboPg1_EarthingArrangement);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.cboPg1_DesignBasis);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_DesignBasis);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_Description);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.txtPg1_Description);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.lblPg1_ReferenceDesignation);
            this.grpPg1_LVDistributionBoard.Controls.Add(this.txtPg1_ReferenceDesignation);
            this.grpPg1_LVDistributionBoard.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpPg1_LVDistributionBoard.Location = new Point(20, 7);
            this.grpPg1_LVDistributionBoard.Name = "grpPg1_LVDistributionBoard";
            this.grpPg1_LVDistributionBoard.Size = new Size(938, 232);
            this.grpPg1_LVDistributionBoard.TabIndex = 1;
            this.grpPg1_LVDistributionBoard.TabStop = false;
            this.grpPg1_LVDistributionBoard.Text = "First low-voltage distribution board";
            // 
            // grpPg1_Spd
            // 
            this.grpPg1_Spd.Controls.Add(this.cboPg1_SpdType);
            this.grpPg1_Spd.Controls.Add(this.lblPg1_SpdReferenceDesignation);
            this.grpPg1_Spd.Controls.Add(this.txtPg1_SpdReferenceDesignation);
            this.grpPg1_Spd.Controls.Add(this.chkPg1_Spd);
            this.grpPg1_Spd.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.grpPg1_Spd.Location = new Point(674, 111);
            this.grpPg1_Spd.Name = "grpPg1_Spd";
            this.grpPg1_Spd.Size = new Size(258, 111);
            this.grpPg1_Spd.TabIndex = 211;
            this.grpPg1_Spd.TabStop = false;
            this.grpPg1_Spd.Text = "SPD";
            // 
            // cboPg1_SpdType
            // 
            this.cboPg1_SpdType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPg1_SpdType.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboPg1_SpdType.FormattingEnabled = true;
            this.cboPg1_SpdType.Location = new Point(116, 20);
            this.cboPg1_SpdType.Name = "cboPg1_SpdType";
            this.cboPg1_SpdType.Size = new Size(120, 21);
            this.cboPg1_SpdType.TabIndex = 16;
            this.cboPg1_SpdType.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_SpdType_SelectionChangeCommitted);
            // 
            // lblPg1_SpdReferenceDesignation
            // 
            this.lblPg1_SpdReferenceDesignation.AutoSize = true;
            this.lblPg1_SpdReferenceDesignation.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_SpdReferenceDesignation.Location = new Point(23, 58);
            this.lblPg1_SpdReferenceDesignation.Name = "lblPg1_SpdReferenceDesignation";
            this.lblPg1_SpdReferenceDesignation.Size = new Size(114, 13);
            this.lblPg1_SpdReferenceDesignation.TabIndex = 210;
            this.lblPg1_SpdReferenceDesignation.Text = "Reference designation";
            // 
            // txtPg1_SpdReferenceDesignation
            // 
            this.txtPg1_SpdReferenceDesignation.BackColor = Color.White;
            this.txtPg1_SpdReferenceDesignation.CharacterCasing = CharacterCasing.Upper;
            this.txtPg1_SpdReferenceDesignation.DoubleValue = 0;
            this.txtPg1_SpdReferenceDesignation.FloatValue = 0F;
            this.txtPg1_SpdReferenceDesignation.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPg1_SpdReferenceDesignation.ForeColor = Color.Black;
            this.txtPg1_SpdReferenceDesignation.IntegerValue = 0;
            this.txtPg1_SpdReferenceDesignation.Location = new Point(23, 74);
            this.txtPg1_SpdReferenceDesignation.MaxDoubleValue = 0;
            this.txtPg1_SpdReferenceDesignation.MaxFloatValue = 0F;
            this.txtPg1_SpdReferenceDesignation.MaxIntValue = 0;
            this.txtPg1_SpdReferenceDesignation.MaxLength = 30;
            this.txtPg1_SpdReferenceDesignation.MaxNumberOfDesimals = 0;
            this.txtPg1_SpdReferenceDesignation.MaxValueSet = false;
            this.txtPg1_SpdReferenceDesignation.MinDoubleValue = 0;
            this.txtPg1_SpdReferenceDesignation.MinFloatValue = 0F;
            this.txtPg1_SpdReferenceDesignation.MinIntValue = 0;
            this.txtPg1_SpdReferenceDesignation.MinValueSet = false;
            this.txtPg1_SpdReferenceDesignation.Multiplier = 1;
            this.txtPg1_SpdReferenceDesignation.Name = "txtPg1_SpdReferenceDesignation";
            this.txtPg1_SpdReferenceDesignation.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_SpdReferenceDesignation.ScrollBars = ScrollBars.Horizontal;
            this.txtPg1_SpdReferenceDesignation.Size = new Size(213, 20);
            this.txtPg1_SpdReferenceDesignation.StringValue = "123456789012345678901234567890";
            this.txtPg1_SpdReferenceDesignation.TabIndex = 17;
            this.txtPg1_SpdReferenceDesignation.Text = "123456789012345678901234567890";
            this.txtPg1_SpdReferenceDesignation.ValueType = FebEditValueType.StringValue;
            this.txtPg1_SpdReferenceDesignation.FebEditValidating += new FebValidatingEventHandler(this.txtPg1_SpdReferenceDesignation_FebEditValidating);
            // 
            // chkPg1_Spd
            // 
            this.chkPg1_Spd.AutoSize = true;
            this.chkPg1_Spd.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkPg1_Spd.Location = new Point(23, 22);
            this.chkPg1_Spd.Name = "chkPg1_Spd";
            this.chkPg1_Spd.Size = new Size(68, 17);
            this.chkPg1_Spd.TabIndex = 15;
            this.chkPg1_Spd.Text = "Mounted";
            this.chkPg1_Spd.UseVisualStyleBackColor = true;
            this.chkPg1_Spd.Click += new System.EventHandler(this.chkPg1_Spd_Click);
            // 
            // chkPg1_EquipotentialBonding
            // 
            this.chkPg1_EquipotentialBonding.AutoSize = true;
            this.chkPg1_EquipotentialBonding.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkPg1_EquipotentialBonding.Location = new Point(691, 80);
            this.chkPg1_EquipotentialBonding.Name = "chkPg1_EquipotentialBonding";
            this.chkPg1_EquipotentialBonding.Size = new Size(128, 17);
            this.chkPg1_EquipotentialBonding.TabIndex = 14;
            this.chkPg1_EquipotentialBonding.Text = "Equipotential bonding";
            this.chkPg1_EquipotentialBonding.UseVisualStyleBackColor = true;
            this.chkPg1_EquipotentialBonding.Click += new System.EventHandler(this.chkPg1_EquipotentialBonding_Click);
            // 
            // chkPg1_EarthElectrode
            // 
            this.chkPg1_EarthElectrode.AutoSize = true;
            this.chkPg1_EarthElectrode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkPg1_EarthElectrode.Location = new Point(691, 27);
            this.chkPg1_EarthElectrode.Name = "chkPg1_EarthElectrode";
            this.chkPg1_EarthElectrode.Size = new Size(98, 17);
            this.chkPg1_EarthElectrode.TabIndex = 12;
            this.chkPg1_EarthElectrode.Text = "Earth electrode";
            this.chkPg1_EarthElectrode.UseVisualStyleBackColor = true;
            this.chkPg1_EarthElectrode.Click += new System.EventHandler(this.chkPg1_EarthElectrode_Click);
            // 
            // cboPg1_EarthElectrodeType
            // 
            this.cboPg1_EarthElectrodeType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPg1_EarthElectrodeType.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboPg1_EarthElectrodeType.FormattingEnabled = true;
            this.cboPg1_EarthElectrodeType.Location = new Point(691, 50);
            this.cboPg1_EarthElectrodeType.Name = "cboPg1_EarthElectrodeType";
            this.cboPg1_EarthElectrodeType.Size = new Size(154, 21);
            this.cboPg1_EarthElectrodeType.TabIndex = 13;
            this.cboPg1_EarthElectrodeType.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_EarthElectrodeType_SelectionChangeCommitted);
            // 
            // lblPg1_Un_Unit
            // 
            this.lblPg1_Un_Unit.AutoSize = true;
            this.lblPg1_Un_Unit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_Un_Unit.Location = new Point(564, 188);
            this.lblPg1_Un_Unit.Name = "lblPg1_Un_Unit";
            this.lblPg1_Un_Unit.Size = new Size(14, 13);
            this.lblPg1_Un_Unit.TabIndex = 201;
            this.lblPg1_Un_Unit.Text = "V";
            // 
            // lblPg1_Cosphi_Phi
            // 
            this.lblPg1_Cosphi_Phi.AutoSize = true;
            this.lblPg1_Cosphi_Phi.Font = new Font("Symbol", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(2)));
            this.lblPg1_Cosphi_Phi.Location = new Point(486, 111);
            this.lblPg1_Cosphi_Phi.Margin = new Padding(0, 0, 3, 0);
            this.lblPg1_Cosphi_Phi.Name = "lblPg1_Cosphi_Phi";
            this.lblPg1_Cosphi_Phi.Size = new Size(13, 13);
            this.lblPg1_Cosphi_Phi.TabIndex = 8;
            this.lblPg1_Cosphi_Phi.Text = "j";
            // 
            // txtPg1_Sn
            // 
            this.txtPg1_Sn.BackColor = Color.White;
            this.txtPg1_Sn.DoubleValue = 0;
            this.txtPg1_Sn.FloatValue = 0F;
            this.txtPg1_Sn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPg1_Sn.ForeColor = Color.Black;
            this.txtPg1_Sn.IntegerValue = 0;
            this.txtPg1_Sn.Location = new Point(505, 162);
            this.txtPg1_Sn.MaxDoubleValue = 0;
            this.txtPg1_Sn.MaxFloatValue = 0F;
            this.txtPg1_Sn.MaxIntValue = 0;
            this.txtPg1_Sn.MaxNumberOfDesimals = 3;
            this.txtPg1_Sn.MaxValueSet = false;
            this.txtPg1_Sn.MinDoubleValue = 0;
            this.txtPg1_Sn.MinFloatValue = 0F;
            this.txtPg1_Sn.MinIntValue = 0;
            this.txtPg1_Sn.MinValueSet = true;
            this.txtPg1_Sn.Multiplier = 1;
            this.txtPg1_Sn.Name = "txtPg1_Sn";
            this.txtPg1_Sn.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Sn.ScrollBars = ScrollBars.Horizontal;
            this.txtPg1_Sn.Size = new Size(57, 20);
            this.txtPg1_Sn.StringValue = "";
            this.txtPg1_Sn.TabIndex = 10;
            this.txtPg1_Sn.Text = "0";
            this.txtPg1_Sn.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Sn.Validated += new System.EventHandler(this.txtPg1_Sn_Validated);
            // 
            // lblPg1_Sn_Unit
            // 
            this.lblPg1_Sn_Unit.AutoSize = true;
            this.lblPg1_Sn_Unit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_Sn_Unit.Location = new Point(564, 163);
            this.lblPg1_Sn_Unit.Name = "lblPg1_Sn_Unit";
            this.lblPg1_Sn_Unit.Size = new Size(27, 13);
            this.lblPg1_Sn_Unit.TabIndex = 200;
            this.lblPg1_Sn_Unit.Text = "kVA";
            // 
            // txtPg1_Pn
            // 
            this.txtPg1_Pn.BackColor = Color.White;
            this.txtPg1_Pn.DoubleValue = 0;
            this.txtPg1_Pn.FloatValue = 0F;
            this.txtPg1_Pn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPg1_Pn.ForeColor = Color.Black;
            this.txtPg1_Pn.IntegerValue = 0;
            this.txtPg1_Pn.Location = new Point(505, 135);
            this.txtPg1_Pn.MaxDoubleValue = 0;
            this.txtPg1_Pn.MaxFloatValue = 0F;
            this.txtPg1_Pn.MaxIntValue = 0;
            this.txtPg1_Pn.MaxNumberOfDesimals = 3;
            this.txtPg1_Pn.MaxValueSet = false;
            this.txtPg1_Pn.MinDoubleValue = 0;
            this.txtPg1_Pn.MinFloatValue = 0F;
            this.txtPg1_Pn.MinIntValue = 0;
            this.txtPg1_Pn.MinValueSet = true;
            this.txtPg1_Pn.Multiplier = 1;
            this.txtPg1_Pn.Name = "txtPg1_Pn";
            this.txtPg1_Pn.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Pn.ScrollBars = ScrollBars.Horizontal;
            this.txtPg1_Pn.Size = new Size(57, 20);
            this.txtPg1_Pn.StringValue = "";
            this.txtPg1_Pn.TabIndex = 9;
            this.txtPg1_Pn.Text = "0";
            this.txtPg1_Pn.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Pn.Validated += new System.EventHandler(this.txtPg1_Pn_Validated);
            // 
            // txtPg1_Cosphi
            // 
            this.txtPg1_Cosphi.BackColor = Color.White;
            this.txtPg1_Cosphi.DoubleValue = 0;
            this.txtPg1_Cosphi.FloatValue = 0F;
            this.txtPg1_Cosphi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPg1_Cosphi.ForeColor = Color.Black;
            this.txtPg1_Cosphi.IntegerValue = 0;
            this.txtPg1_Cosphi.Location = new Point(505, 108);
            this.txtPg1_Cosphi.MaxDoubleValue = 1;
            this.txtPg1_Cosphi.MaxFloatValue = 0F;
            this.txtPg1_Cosphi.MaxIntValue = 0;
            this.txtPg1_Cosphi.MaxNumberOfDesimals = 3;
            this.txtPg1_Cosphi.MaxValueSet = true;
            this.txtPg1_Cosphi.MinDoubleValue = 0.1;
            this.txtPg1_Cosphi.MinFloatValue = 0F;
            this.txtPg1_Cosphi.MinIntValue = 0;
            this.txtPg1_Cosphi.MinValueSet = true;
            this.txtPg1_Cosphi.Multiplier = 1;
            this.txtPg1_Cosphi.Name = "txtPg1_Cosphi";
            this.txtPg1_Cosphi.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Cosphi.ScrollBars = ScrollBars.Horizontal;
            this.txtPg1_Cosphi.Size = new Size(57, 20);
            this.txtPg1_Cosphi.StringValue = "";
            this.txtPg1_Cosphi.TabIndex = 8;
            this.txtPg1_Cosphi.Text = "0";
            this.txtPg1_Cosphi.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Cosphi.Validated += new System.EventHandler(this.txtPg1_Cosphi_Validated);
            // 
            // lblPg1_Pn_Unit
            // 
            this.lblPg1_Pn_Unit.AutoSize = true;
            this.lblPg1_Pn_Unit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_Pn_Unit.Location = new Point(564, 136);
            this.lblPg1_Pn_Unit.Name = "lblPg1_Pn_Unit";
            this.lblPg1_Pn_Unit.Size = new Size(24, 13);
            this.lblPg1_Pn_Unit.TabIndex = 199;
            this.lblPg1_Pn_Unit.Text = "kW";
            // 
            // lblPg1_Ib_Unit
            // 
            this.lblPg1_Ib_Unit.AutoSize = true;
            this.lblPg1_Ib_Unit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_Ib_Unit.Location = new Point(564, 84);
            this.lblPg1_Ib_Unit.Name = "lblPg1_Ib_Unit";
            this.lblPg1_Ib_Unit.Size = new Size(14, 13);
            this.lblPg1_Ib_Unit.TabIndex = 198;
            this.lblPg1_Ib_Unit.Text = "A";
            // 
            // txtPg1_Un
            // 
            this.txtPg1_Un.BackColor = Color.White;
            this.txtPg1_Un.DoubleValue = 0;
            this.txtPg1_Un.FloatValue = 0F;
            this.txtPg1_Un.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPg1_Un.ForeColor = Color.Black;
            this.txtPg1_Un.IntegerValue = 0;
            this.txtPg1_Un.Location = new Point(505, 189);
            this.txtPg1_Un.MaxDoubleValue = 0;
            this.txtPg1_Un.MaxFloatValue = 0F;
            this.txtPg1_Un.MaxIntValue = 0;
            this.txtPg1_Un.MaxNumberOfDesimals = 0;
            this.txtPg1_Un.MaxValueSet = false;
            this.txtPg1_Un.MinDoubleValue = 1;
            this.txtPg1_Un.MinFloatValue = 0F;
            this.txtPg1_Un.MinIntValue = 0;
            this.txtPg1_Un.MinValueSet = true;
            this.txtPg1_Un.Multiplier = 1;
            this.txtPg1_Un.Name = "txtPg1_Un";
            this.txtPg1_Un.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Un.ScrollBars = ScrollBars.Horizontal;
            this.txtPg1_Un.Size = new Size(57, 20);
            this.txtPg1_Un.StringValue = "";
            this.txtPg1_Un.TabIndex = 11;
            this.txtPg1_Un.Text = "1";
            this.txtPg1_Un.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Un.Validated += new System.EventHandler(this.txtPg1_Un_Validated);
            // 
            // txtPg1_Ib
            // 
            this.txtPg1_Ib.BackColor = Color.White;
            this.txtPg1_Ib.DoubleValue = 0;
            this.txtPg1_Ib.FloatValue = 0F;
            this.txtPg1_Ib.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPg1_Ib.ForeColor = Color.Black;
            this.txtPg1_Ib.IntegerValue = 0;
            this.txtPg1_Ib.Location = new Point(505, 81);
            this.txtPg1_Ib.MaxDoubleValue = 100000;
            this.txtPg1_Ib.MaxFloatValue = 0F;
            this.txtPg1_Ib.MaxIntValue = 0;
            this.txtPg1_Ib.MaxNumberOfDesimals = 3;
            this.txtPg1_Ib.MaxValueSet = true;
            this.txtPg1_Ib.MinDoubleValue = 0;
            this.txtPg1_Ib.MinFloatValue = 0F;
            this.txtPg1_Ib.MinIntValue = 0;
            this.txtPg1_Ib.MinValueSet = true;
            this.txtPg1_Ib.Multiplier = 1;
            this.txtPg1_Ib.Name = "txtPg1_Ib";
            this.txtPg1_Ib.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Ib.ScrollBars = ScrollBars.Horizontal;
            this.txtPg1_Ib.Size = new Size(57, 20);
            this.txtPg1_Ib.StringValue = "";
            this.txtPg1_Ib.TabIndex = 7;
            this.txtPg1_Ib.Text = "0";
            this.txtPg1_Ib.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Ib.Validated += new System.EventHandler(this.txtPg1_Ib_Validated);
            // 
            // lblPg1_Ib
            // 
            this.lblPg1_Ib.AutoSize = true;
            this.lblPg1_Ib.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_Ib.Location = new Point(464, 84);
            this.lblPg1_Ib.Name = "lblPg1_Ib";
            this.lblPg1_Ib.Size = new Size(16, 13);
            this.lblPg1_Ib.TabIndex = 7;
            this.lblPg1_Ib.Text = "Ib";
            // 
            // lblPg1_Un
            // 
            this.lblPg1_Un.AutoSize = true;
            this.lblPg1_Un.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_Un.Location = new Point(464, 192);
            this.lblPg1_Un.Name = "lblPg1_Un";
            this.lblPg1_Un.Size = new Size(21, 13);
            this.lblPg1_Un.TabIndex = 13;
            this.lblPg1_Un.Text = "Un";
            // 
            // lblPg1_Cosphi
            // 
            this.lblPg1_Cosphi.AutoSize = true;
            this.lblPg1_Cosphi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_Cosphi.Location = new Point(462, 111);
            this.lblPg1_Cosphi.Margin = new Padding(3, 0, 0, 0);
            this.lblPg1_Cosphi.Name = "lblPg1_Cosphi";
            this.lblPg1_Cosphi.Size = new Size(25, 13);
            this.lblPg1_Cosphi.TabIndex = 9;
            this.lblPg1_Cosphi.Text = "Cos";
            // 
            // lblPg1_Pn
            // 
            this.lblPg1_Pn.AutoSize = true;
            this.lblPg1_Pn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_Pn.Location = new Point(464, 138);
            this.lblPg1_Pn.Name = "lblPg1_Pn";
            this.lblPg1_Pn.Size = new Size(20, 13);
            this.lblPg1_Pn.TabIndex = 10;
            this.lblPg1_Pn.Text = "Pn";
            // 
            // lblPg1_Sn
            // 
            this.lblPg1_Sn.AutoSize = true;
            this.lblPg1_Sn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_Sn.Location = new Point(465, 163);
            this.lblPg1_Sn.Name = "lblPg1_Sn";
            this.lblPg1_Sn.Size = new Size(20, 13);
            this.lblPg1_Sn.TabIndex = 11;
            this.lblPg1_Sn.Text = "Sn";
            // 
            // lblPg1_Operation
            // 
            this.lblPg1_Operation.AutoSize = true;
            this.lblPg1_Operation.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_Operation.Location = new Point(9, 165);
            this.lblPg1_Operation.Name = "lblPg1_Operation";
            this.lblPg1_Operation.Size = new Size(148, 13);
            this.lblPg1_Operation.TabIndex = 187;
            this.lblPg1_Operation.Text = "Distribution board intended for";
            // 
            // cboPg1_Operation
            // 
            this.cboPg1_Operation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPg1_Operation.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboPg1_Operation.FormattingEnabled = true;
            this.cboPg1_Operation.Location = new Point(165, 162);
            this.cboPg1_Operation.Name = "cboPg1_Operation";
            this.cboPg1_Operation.Size = new Size(153, 21);
            this.cboPg1_Operation.TabIndex = 5;
            this.cboPg1_Operation.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_Operation_SelectionChangeCommitted);
            // 
            // lblPg1_LiveConductorArrangement
            // 
            this.lblPg1_LiveConductorArrangement.AutoSize = true;
            this.lblPg1_LiveConductorArrangement.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_LiveConductorArrangement.Location = new Point(9, 138);
            this.lblPg1_LiveConductorArrangement.Name = "lblPg1_LiveConductorArrangement";
            this.lblPg1_LiveConductorArrangement.Size = new Size(140, 13);
            this.lblPg1_LiveConductorArrangement.TabIndex = 181;
            this.lblPg1_LiveConductorArrangement.Text = "Live conductor arrangement";
            // 
            // cboPg1_LiveConductorArrangement
            // 
            this.cboPg1_LiveConductorArrangement.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPg1_LiveConductorArrangement.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboPg1_LiveConductorArrangement.FormattingEnabled = true;
            this.cboPg1_LiveConductorArrangement.Location = new Point(165, 135);
            this.cboPg1_LiveConductorArrangement.Name = "cboPg1_LiveConductorArrangement";
            this.cboPg1_LiveConductorArrangement.Size = new Size(153, 21);
            this.cboPg1_LiveConductorArrangement.TabIndex = 4;
            this.cboPg1_LiveConductorArrangement.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_LiveConductorArrangement_SelectionChangeCommitted);
            // 
            // txtPg1_Temperature
            // 
            this.txtPg1_Temperature.BackColor = Color.White;
            this.txtPg1_Temperature.DoubleValue = 0;
            this.txtPg1_Temperature.FloatValue = 0F;
            this.txtPg1_Temperature.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPg1_Temperature.ForeColor = Color.Black;
            this.txtPg1_Temperature.IntegerValue = 0;
            this.txtPg1_Temperature.Location = new Point(165, 189);
            this.txtPg1_Temperature.MaxDoubleValue = 100;
            this.txtPg1_Temperature.MaxFloatValue = 0F;
            this.txtPg1_Temperature.MaxIntValue = 0;
            this.txtPg1_Temperature.MaxNumberOfDesimals = 1;
            this.txtPg1_Temperature.MaxValueSet = true;
            this.txtPg1_Temperature.MinDoubleValue = -60;
            this.txtPg1_Temperature.MinFloatValue = 0F;
            this.txtPg1_Temperature.MinIntValue = 0;
            this.txtPg1_Temperature.MinValueSet = true;
            this.txtPg1_Temperature.Multiplier = 1;
            this.txtPg1_Temperature.Name = "txtPg1_Temperature";
            this.txtPg1_Temperature.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Temperature.ScrollBars = ScrollBars.Horizontal;
            this.txtPg1_Temperature.Size = new Size(53, 20);
            this.txtPg1_Temperature.StringValue = "";
            this.txtPg1_Temperature.TabIndex = 6;
            this.txtPg1_Temperature.Text = "0";
            this.txtPg1_Temperature.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Temperature.Validated += new System.EventHandler(this.txtPg1_Temperature_Validated);
            // 
            // lblPg1_Temperature
            // 
            this.lblPg1_Temperature.AutoSize = true;
            this.lblPg1_Temperature.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_Temperature.Location = new Point(9, 192);
            this.lblPg1_Temperature.Name = "lblPg1_Temperature";
            this.lblPg1_Temperature.Size = new Size(97, 13);
            this.lblPg1_Temperature.TabIndex = 184;
            this.lblPg1_Temperature.Text = "Temperature inside";
            // 
            // lblPg1_DbTmpUnit
            // 
            this.lblPg1_DbTmpUnit.AutoSize = true;
            this.lblPg1_DbTmpUnit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_DbTmpUnit.Location = new Point(220, 192);
            this.lblPg1_DbTmpUnit.Name = "lblPg1_DbTmpUnit";
            this.lblPg1_DbTmpUnit.Size = new Size(18, 13);
            this.lblPg1_DbTmpUnit.TabIndex = 185;
            this.lblPg1_DbTmpUnit.Text = "°C";
            // 
            // lblPg1_EarthingArrangement
            // 
            this.lblPg1_EarthingArrangement.AutoSize = true;
            this.lblPg1_EarthingArrangement.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_EarthingArrangement.Location = new Point(9, 111);
            this.lblPg1_EarthingArrangement.Name = "lblPg1_EarthingArrangement";
            this.lblPg1_EarthingArrangement.Size = new Size(108, 13);
            this.lblPg1_EarthingArrangement.TabIndex = 179;
            this.lblPg1_EarthingArrangement.Text = "Earthing arrangement";
            // 
            // cboPg1_EarthingArrangement
            // 
            this.cboPg1_EarthingArrangement.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPg1_EarthingArrangement.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboPg1_EarthingArrangement.FormattingEnabled = true;
            this.cboPg1_EarthingArrangement.Location = new Point(165, 108);
            this.cboPg1_EarthingArrangement.Name = "cboPg1_EarthingArrangement";
            this.cboPg1_EarthingArrangement.Size = new Size(153, 21);
            this.cboPg1_EarthingArrangement.TabIndex = 3;
            this.cboPg1_EarthingArrangement.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_EarthingArrangement_SelectionChangeCommitted);
            // 
            // cboPg1_DesignBasis
            // 
            this.cboPg1_DesignBasis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPg1_DesignBasis.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboPg1_DesignBasis.FormattingEnabled = true;
            this.cboPg1_DesignBasis.Location = new Point(165, 81);
            this.cboPg1_DesignBasis.Name = "cboPg1_DesignBasis";
            this.cboPg1_DesignBasis.Size = new Size(153, 21);
            this.cboPg1_DesignBasis.TabIndex = 2;
            this.cboPg1_DesignBasis.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_DesignBasis_SelectionChangeCommitted);
            // 
            // lblPg1_DesignBasis
            // 
            this.lblPg1_DesignBasis.AutoSize = true;
            this.lblPg1_DesignBasis.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_DesignBasis.Location = new Point(9, 84);
            this.lblPg1_DesignBasis.Name = "lblPg1_DesignBasis";
            this.lblPg1_DesignBasis.Size = new Size(67, 13);
            this.lblPg1_DesignBasis.TabIndex = 139;
            this.lblPg1_DesignBasis.Text = "Design basis";
            // 
            // lblPg1_Description
            // 
            this.lblPg1_Description.AutoSize = true;
            this.lblPg1_Description.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_Description.Location = new Point(9, 58);
            this.lblPg1_Description.Name = "lblPg1_Description";
            this.lblPg1_Description.Size = new Size(60, 13);
            this.lblPg1_Description.TabIndex = 138;
            this.lblPg1_Description.Text = "Description";
            // 
            // txtPg1_Description
            // 
            this.txtPg1_Description.BackColor = Color.White;
            this.txtPg1_Description.DoubleValue = 0;
            this.txtPg1_Description.FloatValue = 0F;
            this.txtPg1_Description.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPg1_Description.ForeColor = Color.Black;
            this.txtPg1_Description.IntegerValue = 0;
            this.txtPg1_Description.Location = new Point(165, 55);
            this.txtPg1_Description.MaxDoubleValue = 0;
            this.txtPg1_Description.MaxFloatValue = 0F;
            this.txtPg1_Description.MaxIntValue = 0;
            this.txtPg1_Description.MaxLength = 40;
            this.txtPg1_Description.MaxNumberOfDesimals = 0;
            this.txtPg1_Description.MaxValueSet = false;
            this.txtPg1_Description.MinDoubleValue = 0;
            this.txtPg1_Description.MinFloatValue = 0F;
            this.txtPg1_Description.MinIntValue = 0;
            this.txtPg1_Description.MinValueSet = false;
            this.txtPg1_Description.Multiplier = 1;
            this.txtPg1_Description.Name = "txtPg1_Description";
            this.txtPg1_Description.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Description.ScrollBars = ScrollBars.Horizontal;
            this.txtPg1_Description.Size = new Size(256, 20);
            this.txtPg1_Description.StringValue = "1234567890123456789012345678901234567890";
            this.txtPg1_Description.TabIndex = 1;
            this.txtPg1_Description.Text = "1234567890123456789012345678901234567890";
            this.txtPg1_Description.ValueType = FebEditValueType.StringValue;
            this.txtPg1_Description.Validated += new System.EventHandler(this.txtPg1_Description_Validated);
            // 
            // lblPg1_ReferenceDesignation
            // 
            this.lblPg1_ReferenceDesignation.AutoSize = true;
            this.lblPg1_ReferenceDesignation.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPg1_ReferenceDesignation.Location = new Point(10, 32);
            this.lblPg1_ReferenceDesignation.Name = "lblPg1_ReferenceDesignation";
            this.lblPg1_ReferenceDesignation.Size = new Size(84, 13);
            this.lblPg1_ReferenceDesignation.TabIndex = 136;
            this.lblPg1_ReferenceDesignation.Text = "Ref. designation";
            // 
            // txtPg1_ReferenceDesignation
            // 
            this.txtPg1_ReferenceDesignation.BackColor = Color.White;
            this.txtPg1_ReferenceDesignation.CharacterCasing = CharacterCasing.Upper;
            this.txtPg1_ReferenceDesignation.DoubleValue = 0;
            this.txtPg1_ReferenceDesignation.FloatValue = 0F;
            this.txtPg1_ReferenceDesignation.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPg1_ReferenceDesignation.ForeColor = Color.Black;
            this.txtPg1_ReferenceDesignation.IntegerValue = 0;
            this.txtPg1_ReferenceDesignation.Location = new Point(165, 29);
            this.txtPg1_ReferenceDesignation.MaxDoubleValue = 0;
            this.txtPg1_ReferenceDesignation.MaxFloatValue = 0F;
            this.txtPg1_ReferenceDesignation.MaxIntValue = 0;
            this.txtPg1_ReferenceDesignation.MaxLength = 30;
            this.txtPg1_ReferenceDesignation.MaxNumberOfDesimals = 0;
            this.txtPg1_ReferenceDesignation.MaxValueSet = false;
            this.txtPg1_ReferenceDesignation.MinDoubleValue = 0;
            this.txtPg1_ReferenceDesignation.MinFloatValue = 0F;
            this.txtPg1_ReferenceDesignation.MinIntValue = 0;
            this.txtPg1_ReferenceDesignation.MinValueSet = false;
            this.txtPg1_ReferenceDesignation.Multiplier = 1;
            this.txtPg1_ReferenceDesignation.Name = "txtPg1_ReferenceDesignation";
            this.txtPg1_ReferenceDesignation.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_ReferenceDesignation.ScrollBars = ScrollBars.Horizontal;
            this.txtPg1_ReferenceDesignation.Size = new Size(256, 20);
            this.txtPg1_ReferenceDesignation.StringValue = "123456789012345678901234567890";
            this.txtPg1_ReferenceDesignation.TabIndex = 0;
            this.txtPg1_ReferenceDesignation.Text = "123456789012345678901234567890";
            this.txtPg1_ReferenceDesignation.ValueType = FebEditValueType.StringValue;
            this.txtPg1_ReferenceDesignation.FebTextChanged += new FebTextChangedEventHandler(this.txtPg1_ReferenceDesignation_FebTextChanged);
            this.txtPg1_ReferenceDesignation.FebEditValidating += new FebValidatingEventHandler(this.txtPg1_ReferenceDesignation_FebEditValidating);
            // 
            // tabPg2_LowVoltageNet
            // 
            this.tabPg2_LowVoltageNet.Controls.Add(this.lblPg2_LowVoltageSupplyComments);
            this.tabPg2_LowVoltageNet.Controls.Add(this.dtpPg2_DataProvidedOn);
            this.tabPg2_LowVoltageNet.Controls.Add(this.lblPg2_DataProvidedOn);
            this.tabPg2_LowVoltageNet.Controls.Add(this.txtPg2_DataProvidedBy);
            this.tabPg2_LowVoltageNet.Controls.Add(this.btnPg2_ApproveData);
            this.tabPg2_LowVoltageNet.Controls.Add(this.lblPg2_DataProvidedBy);
            this.tabPg2_LowVoltageNet.Controls.Add(this.grpPg2_ITEarthing);
            this.tabPg2_LowVoltageNet.Controls.Add(this.txtPg2_LowVoltageSupplyComments);
            this.tabPg2_LowVoltageNet.Controls.Add(this.grpPg2_TTEarthing);
            this.tabPg2_LowVoltageNet.Controls.Add(this.grpPg2_EarthingTN);
            this.tabPg2_LowVoltageNet.Controls.Add(this.btnPg2_ClearData);
            this.tabPg2_LowVoltageNet.Controls.Add(this.btnPg2_RestoreDefaultValues);
            this.tabPg2_LowVoltageNet.Controls.Add(this.btnPg2_AdvanceViewing);
            this.tabPg2_LowVoltageNet.Controls.Add(this.lowVoltageIkZ_PE);
            this.tabPg2_LowVoltageNet.Controls.Add(this.lowVoltageIkZ_N);
            this.tabPg2_LowVoltageNet.Controls.Add(this.lowVoltageIkZ_L);
            this.tabPg2_LowVoltageNet.Location = new Point(4, 4);
            this.tabPg2_LowVoltageNet.Name = "tabPg2_LowVoltageNet";
            this.tabPg2_LowVoltageNet.Padding = new Padding(3);
            this.tabPg2_LowVoltageNet.Size = new Size(980, 597);
            this.tabPg2_LowVoltageNet.TabIndex = 1;
            this.tabPg2_LowVoltageNet.Text = "Page2";
            this.tabPg2_LowVoltageNet.UseVisualStyleBackColor = true;
            this.tabPg2_LowVoltageNet.Enter += new System.EventHandler(this.tabPg2_LowVoltageNet_Enter);
            this.tabPg2_LowVoltageNet.Leave += new System.EventHandler(this.tabPg2_LowVoltageNet_Leave);
            // 
            // lblPg2_LowVoltageSupplyComments
            // 
            this.lblPg2_LowVoltageSupplyComments.AutoSize = true;
            this.lblPg2_LowVoltageSupplyComments.Location = new Point(12, 475);
            this.lblPg2_LowVoltageSupplyComments.Name = "lblPg2_LowVoltageSupplyComments";
            this.lblPg2_LowVoltageSupplyComments.Size = new Size(56, 13);
            this.lblPg2_LowVoltageSupplyComments.TabIndex = 563;
            this.lblPg2_LowVoltageSupplyComments.Text = "Comments";
            // 
            // dtpPg2_DataProvidedOn
            // 
            this.dtpPg2_DataProvidedOn.Location = new Point(810, 442);
            this.dtpPg2_DataProvidedOn.Name = "dtpPg2_DataProvidedOn";
            this.dtpPg2_DataProvidedOn.ShowCheckBox = true;
            this.dtpPg2_DataProvidedOn.Size = new Size(177, 20);
            this.dtpPg2_DataProvidedOn.TabIndex = 137;
            this.dtpPg2_DataProvidedOn.ValueChanged += new System.EventHandler(this.dtpPg2_DataProvidedOn_ValueChanged);
            // 
            // lblPg2_DataProvidedOn
            // 
            this.lblPg2_DataProvidedOn.AutoSize = true;
            this.lblPg2_DataProvidedOn.Location = new Point(659, 448);
            this.lblPg2_DataProvidedOn.Name = "lblPg2_DataProvidedOn";
            this.lblPg2_DataProvidedOn.Size = new Size(89, 13);
            this.lblPg2_DataProvidedOn.TabIndex = 413;
            this.lblPg2_DataProvidedOn.Text = "Data provided on";
            // 
            // txtPg2_DataProvidedBy
            // 
            this.txtPg2_DataProvidedBy.BackColor = Color.White;
            this.txtPg2_DataProvidedBy.DoubleValue = 0;
            this.txtPg2_DataProvidedBy.FloatValue = 0F;
            this.txtPg2_DataProvidedBy.ForeColor = Color.Black;
            this.txtPg2_DataProvidedBy.IntegerValue = 0;
            this.txtPg2_DataProvidedBy.Location = new Point(810, 468);
            this.txtPg2_DataProvidedBy.MaxDoubleValue = 0;
            this.txtPg2_DataProvidedBy.MaxFloatValue = 0F;
            this.txtPg2_DataProvidedBy.MaxIntValue = 0;
            this.txtPg2_DataProvidedBy.MaxNumberOfDesimals = 0;
            this.txtPg2_DataProvidedBy.MaxValueSet = false;
            this.txtPg2_DataProvidedBy.MinDoubleValue = 0;
            this.txtPg2_DataProvidedBy.MinFloatValue = 0F;
            this.txtPg2_DataProvidedBy.MinIntValue = 0;
            this.txtPg2_DataProvidedBy.MinValueSet = false;
            this.txtPg2_DataProvidedBy.Multiplier = 1;
            this.txtPg2_DataProvidedBy.Name = "txtPg2_DataProvidedBy";
            this.txtPg2_DataProvidedBy.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg2_DataProvidedBy.ScrollBars = ScrollBars.Horizontal;
            this.txtPg2_DataProvidedBy.Size = new Size(177, 20);
            this.txtPg2_DataProvidedBy.StringValue = "";
            this.txtPg2_DataProvidedBy.TabIndex = 138;
            this.txtPg2_DataProvidedBy.ValueType = FebEditValueType.StringValue;
            this.txtPg2_DataProvidedBy.Validated += new System.EventHandler(this.txtPg2_DataProvidedBy_Validated);
            // 
            // btnPg2_ApproveData
            // 
            this.btnPg2_ApproveData.BackColor = SystemColors.Control;
            this.btnPg2_ApproveData.Location = new Point(840, 402);
            this.btnPg2_ApproveData.Name = "btnPg2_ApproveData";
            this.btnPg2_ApproveData.Size = new Size(147, 29);
            this.btnPg2_ApproveData.TabIndex = 136;
            this.btnPg2_ApproveData.Text = "Approve data";
            this.btnPg2_ApproveData.UseVisualStyleBackColor = true;
            this.btnPg2_ApproveData.Click += new System.EventHandler(this.btnPg2_ApproveData_Click);
            // 
            // lblPg2_DataProvidedBy
            // 
            this.lblPg2_DataProvidedBy.AutoSize = true;
            this.lblPg2_DataProvidedBy.Location = new Point(659, 471);
            this.lblPg2_DataProvidedBy.Name = "lblPg2_DataProvidedBy";
            this.lblPg2_DataProvidedBy.Size = new Size(84, 13);
            this.lblPg2_DataProvidedBy.TabIndex = 411;
            this.lblPg2_DataProvidedBy.Text = "Reference DNO";
            // 
            // grpPg2_ITEarthing
            // 
            this.grpPg2_ITEarthing.Controls.Add(this.lblPg2_ITRaMax_Unit);
            this.grpPg2_ITEarthing.Controls.Add(this.txtPg2_ITRaMax);
            this.grpPg2_ITEarthing.Controls.Add(this.lblPg2_ITRaMax);
            this.grpPg2_ITEarthing.Controls.Add(this.lblPg2_ITRcdInMax_Unit);
            this.grpPg2_ITEarthing.Controls.Add(this.txtPg2_ITRcdInMax);
            this.grpPg2_ITEarthing.Controls.Add(this.lblPg2_ITRcdInMax);
            this.grpPg2_ITEarthing.Controls.Add(this.lblPg2_ITEarthFaultMin_Unit);
            this.grpPg2_ITEarthing.Controls.Add(this.txtPg2_ITEarthFaultMin);
            this.grpPg2_ITEarthing.Controls.Add(this.lblPg2_ITEarthFaultMin);
            this.grpPg2_ITEarthing.Controls.Add(this.lblPg2_ITEarthFaultMax_Unit);
            this.grpPg2_ITEarthing.Controls.Add(this.txtPg2_ITEarthFaultMax);
            this.grpPg2_ITEarthing.Controls.Add(this.lblPg2_ITEarthFaultMax);
            this.grpPg2_ITEarthing.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpPg2_ITEarthing.Location = new Point(6, 335);
            this.grpPg2_ITEarthing.Name = "grpPg2_ITEarthing";
            this.grpPg2_ITEarthing.Size = new Size(438, 137);
            this.grpPg2_ITEarthing.TabIndex = 130;
            this.grpPg2_ITEarthing.TabStop = false;
            this.grpPg2_ITEarthing.Text = "Earthing conditions for low voltage network";
            // 
            // lblPg2_ITRaMax_Unit
            // 
            this.lblPg2_ITRaMax_Unit.AutoSize = true;
            this.lblPg2_ITRaMax_Unit.Font = new Font("Symbol", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(2)));
            this.lblPg2_ITRaMax_Unit.Location = new Point(395, 109);
            this.lblPg2_ITRaMax_Unit.Name = "lblPg2_ITRaMax_Unit";
            this.lblPg2_ITRaMax_Unit.Size = new Size(16, 13);
            this.lblPg2_ITRaMax_Unit.TabIndex = 251;
            this.lblPg2_ITRaMax_Unit.Text = "W";
            // 
            // txtPg2_ITRaMax
            // 
            this.txtPg2_ITRaMax.BackColor = Color.FromArgb(((System.Byte)(210)), ((System.Byte)(228)), ((System.Byte)(242)));
            this.txtPg2_ITRaMax.DoubleValue = 0;
            this.txtPg2_ITRaMax.FloatValue = 0F;
            this.txtPg2_ITRaMax.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPg2_ITRaMax.ForeColor = Color.Black;
            this.txtPg2_ITRaMax.IntegerValue = 0;
            this.txtPg2_ITRaMax.Location = new Point(331, 106);
            this.txtPg2_ITRaMax.MaxDoubleValue = 0;
            this.txtPg2_ITRaMax.MaxFloatValue = 0F;
            this.txtPg2_ITRaMax.MaxIntValue = 0;
            this.txtPg2_ITRaMax.MaxNumberOfDesimals = 0;
            this.txtPg2_ITRaMax.MaxValueSet = false;
            this.txtPg2_ITRaMax.MinDoubleValue = 0;
            this.txtPg2_ITRaMax.MinFloatValue = 0F;
            this.txtPg2_ITRaMax.MinIntValue = 0;
            this.txtPg2_ITRaMax.MinValueSet = false;
            this.txtPg2_ITRaMax.Multiplier = 1;
        }
    }
}
