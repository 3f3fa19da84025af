namespace EvdeZa
{
    
    
    public partial class FebCircuitFrm : global::FebGui.WinForms.FebDokBaseForm
    {
        
        private void InitializeComponentPart7()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FebCircuitFrm));
            this.txtPg2_UpsLongTimeCurrent.Multiplier = 1D;
            this.txtPg2_UpsLongTimeCurrent.Name = "txtPg2_UpsLongTimeCurrent";
            this.txtPg2_UpsLongTimeCurrent.ReadOnly = true;
            this.txtPg2_UpsLongTimeCurrent.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg2_UpsLongTimeCurrent.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsLongTimeCurrent.Size = new global::System.Drawing.Size(75, 20);
            this.txtPg2_UpsLongTimeCurrent.StringValue = "";
            this.txtPg2_UpsLongTimeCurrent.TabIndex = 0;
            this.txtPg2_UpsLongTimeCurrent.TabStop = false;
            this.txtPg2_UpsLongTimeCurrent.Text = "0";
            this.txtPg2_UpsLongTimeCurrent.ValueType = global::FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg2_UpsLongTimeCurrent.Enter += new global::System.EventHandler(this.txtPg2_UpsLongTimeCurrent_Enter);
            this.txtPg2_UpsLongTimeCurrent.Validated += new global::System.EventHandler(this.txtPg2_UpsLongTimeCurrent_Validated);
            // 
            // grpPg2_UpsShortTime
            // 
            this.grpPg2_UpsShortTime.Controls.Add(this.lblPg2_UpsShortTimeMaxTime);
            this.grpPg2_UpsShortTime.Controls.Add(this.lblPg2_UpsShortTimeMaxTime_Unit);
            this.grpPg2_UpsShortTime.Controls.Add(this.txtPg2_UpsShortTimeMaxTime);
            this.grpPg2_UpsShortTime.Controls.Add(this.lblPg2_UpsShortTimeCurrent_Unit);
            this.grpPg2_UpsShortTime.Controls.Add(this.lblPg2_UpsShortTimeCurrent);
            this.grpPg2_UpsShortTime.Controls.Add(this.txtPg2_UpsShortTimeCurrent);
            this.grpPg2_UpsShortTime.Location = new global::System.Drawing.Point(23, 31);
            this.grpPg2_UpsShortTime.Name = "grpPg2_UpsShortTime";
            this.grpPg2_UpsShortTime.Size = new global::System.Drawing.Size(182, 76);
            this.grpPg2_UpsShortTime.TabIndex = 0;
            this.grpPg2_UpsShortTime.TabStop = false;
            this.grpPg2_UpsShortTime.Text = "Short time";
            // 
            // lblPg2_UpsShortTimeMaxTime
            // 
            this.lblPg2_UpsShortTimeMaxTime.AutoSize = true;
            this.lblPg2_UpsShortTimeMaxTime.Location = new global::System.Drawing.Point(11, 48);
            this.lblPg2_UpsShortTimeMaxTime.Name = "lblPg2_UpsShortTimeMaxTime";
            this.lblPg2_UpsShortTimeMaxTime.Size = new global::System.Drawing.Size(49, 13);
            this.lblPg2_UpsShortTimeMaxTime.TabIndex = 157;
            this.lblPg2_UpsShortTimeMaxTime.Text = "Max time";
            // 
            // lblPg2_UpsShortTimeMaxTime_Unit
            // 
            this.lblPg2_UpsShortTimeMaxTime_Unit.AutoSize = true;
            this.lblPg2_UpsShortTimeMaxTime_Unit.Location = new global::System.Drawing.Point(155, 48);
            this.lblPg2_UpsShortTimeMaxTime_Unit.Name = "lblPg2_UpsShortTimeMaxTime_Unit";
            this.lblPg2_UpsShortTimeMaxTime_Unit.Size = new global::System.Drawing.Size(12, 13);
            this.lblPg2_UpsShortTimeMaxTime_Unit.TabIndex = 156;
            this.lblPg2_UpsShortTimeMaxTime_Unit.Text = "s";
            this.lblPg2_UpsShortTimeMaxTime_Unit.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPg2_UpsShortTimeMaxTime
            // 
            this.txtPg2_UpsShortTimeMaxTime.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_UpsShortTimeMaxTime.DoubleValue = 0D;
            this.txtPg2_UpsShortTimeMaxTime.FloatValue = 0F;
            this.txtPg2_UpsShortTimeMaxTime.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_UpsShortTimeMaxTime.IntegerValue = 0;
            this.txtPg2_UpsShortTimeMaxTime.Location = new global::System.Drawing.Point(78, 45);
            this.txtPg2_UpsShortTimeMaxTime.MaxDoubleValue = 0;
            this.txtPg2_UpsShortTimeMaxTime.MaxFloatValue = 0F;
            this.txtPg2_UpsShortTimeMaxTime.MaxIntValue = 0;
            this.txtPg2_UpsShortTimeMaxTime.MaxNumberOfDesimals = 3;
            this.txtPg2_UpsShortTimeMaxTime.MaxValueSet = false;
            this.txtPg2_UpsShortTimeMaxTime.MinDoubleValue = 0;
            this.txtPg2_UpsShortTimeMaxTime.MinFloatValue = 0F;
            this.txtPg2_UpsShortTimeMaxTime.MinIntValue = 0;
            this.txtPg2_UpsShortTimeMaxTime.MinValueSet = false;
            this.txtPg2_UpsShortTimeMaxTime.Multiplier = 1D;
            this.txtPg2_UpsShortTimeMaxTime.Name = "txtPg2_UpsShortTimeMaxTime";
            this.txtPg2_UpsShortTimeMaxTime.ReadOnly = true;
            this.txtPg2_UpsShortTimeMaxTime.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg2_UpsShortTimeMaxTime.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsShortTimeMaxTime.Size = new global::System.Drawing.Size(75, 20);
            this.txtPg2_UpsShortTimeMaxTime.StringValue = "";
            this.txtPg2_UpsShortTimeMaxTime.TabIndex = 0;
            this.txtPg2_UpsShortTimeMaxTime.TabStop = false;
            this.txtPg2_UpsShortTimeMaxTime.Text = "0";
            this.txtPg2_UpsShortTimeMaxTime.ValueType = global::FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg2_UpsShortTimeMaxTime.Enter += new global::System.EventHandler(this.txtPg2_UpsShortTimeMaxTime_Enter);
            this.txtPg2_UpsShortTimeMaxTime.Validated += new global::System.EventHandler(this.txtPg2_UpsShortTimeMaxTime_Validated);
            // 
            // lblPg2_UpsShortTimeCurrent_Unit
            // 
            this.lblPg2_UpsShortTimeCurrent_Unit.AutoSize = true;
            this.lblPg2_UpsShortTimeCurrent_Unit.Location = new global::System.Drawing.Point(155, 22);
            this.lblPg2_UpsShortTimeCurrent_Unit.Name = "lblPg2_UpsShortTimeCurrent_Unit";
            this.lblPg2_UpsShortTimeCurrent_Unit.Size = new global::System.Drawing.Size(14, 13);
            this.lblPg2_UpsShortTimeCurrent_Unit.TabIndex = 154;
            this.lblPg2_UpsShortTimeCurrent_Unit.Text = "A";
            this.lblPg2_UpsShortTimeCurrent_Unit.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg2_UpsShortTimeCurrent
            // 
            this.lblPg2_UpsShortTimeCurrent.AutoSize = true;
            this.lblPg2_UpsShortTimeCurrent.Location = new global::System.Drawing.Point(11, 22);
            this.lblPg2_UpsShortTimeCurrent.Name = "lblPg2_UpsShortTimeCurrent";
            this.lblPg2_UpsShortTimeCurrent.Size = new global::System.Drawing.Size(41, 13);
            this.lblPg2_UpsShortTimeCurrent.TabIndex = 153;
            this.lblPg2_UpsShortTimeCurrent.Text = "Current";
            // 
            // txtPg2_UpsShortTimeCurrent
            // 
            this.txtPg2_UpsShortTimeCurrent.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_UpsShortTimeCurrent.DoubleValue = 0D;
            this.txtPg2_UpsShortTimeCurrent.FloatValue = 0F;
            this.txtPg2_UpsShortTimeCurrent.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_UpsShortTimeCurrent.IntegerValue = 0;
            this.txtPg2_UpsShortTimeCurrent.Location = new global::System.Drawing.Point(78, 19);
            this.txtPg2_UpsShortTimeCurrent.MaxDoubleValue = 0;
            this.txtPg2_UpsShortTimeCurrent.MaxFloatValue = 0F;
            this.txtPg2_UpsShortTimeCurrent.MaxIntValue = 0;
            this.txtPg2_UpsShortTimeCurrent.MaxNumberOfDesimals = 2;
            this.txtPg2_UpsShortTimeCurrent.MaxValueSet = false;
            this.txtPg2_UpsShortTimeCurrent.MinDoubleValue = 0;
            this.txtPg2_UpsShortTimeCurrent.MinFloatValue = 0F;
            this.txtPg2_UpsShortTimeCurrent.MinIntValue = 0;
            this.txtPg2_UpsShortTimeCurrent.MinValueSet = false;
            this.txtPg2_UpsShortTimeCurrent.Multiplier = 1D;
            this.txtPg2_UpsShortTimeCurrent.Name = "txtPg2_UpsShortTimeCurrent";
            this.txtPg2_UpsShortTimeCurrent.ReadOnly = true;
            this.txtPg2_UpsShortTimeCurrent.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg2_UpsShortTimeCurrent.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsShortTimeCurrent.Size = new global::System.Drawing.Size(75, 20);
            this.txtPg2_UpsShortTimeCurrent.StringValue = "";
            this.txtPg2_UpsShortTimeCurrent.TabIndex = 0;
            this.txtPg2_UpsShortTimeCurrent.TabStop = false;
            this.txtPg2_UpsShortTimeCurrent.Text = "0";
            this.txtPg2_UpsShortTimeCurrent.ValueType = global::FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg2_UpsShortTimeCurrent.Enter += new global::System.EventHandler(this.txtPg2_UpsShortTimeCurrent_Enter);
            this.txtPg2_UpsShortTimeCurrent.Validated += new global::System.EventHandler(this.txtPg2_UpsShortTimeCurrent_Validated);
            // 
            // lblPg2_UpsLoadIbSec
            // 
            this.lblPg2_UpsLoadIbSec.Location = new global::System.Drawing.Point(385, 246);
            this.lblPg2_UpsLoadIbSec.Name = "lblPg2_UpsLoadIbSec";
            this.lblPg2_UpsLoadIbSec.Size = new global::System.Drawing.Size(115, 34);
            this.lblPg2_UpsLoadIbSec.TabIndex = 160;
            this.lblPg2_UpsLoadIbSec.Text = "Load current, Ib      (UPS secondary side)";
            // 
            // grpPg2_UpsRatedCurrent
            // 
            this.grpPg2_UpsRatedCurrent.Controls.Add(this.lblPg2_UpsChargingCurrent_Unit);
            this.grpPg2_UpsRatedCurrent.Controls.Add(this.lblPg2_UpsInSecondary_Unit);
            this.grpPg2_UpsRatedCurrent.Controls.Add(this.lblPg2_UpsInPrimary_Unit);
            this.grpPg2_UpsRatedCurrent.Controls.Add(this.lblPg2_UpsChargingCurrent);
            this.grpPg2_UpsRatedCurrent.Controls.Add(this.lblPg2_UpsChargingCurrent_NUmber);
            this.grpPg2_UpsRatedCurrent.Controls.Add(this.txtPg2_UpsChargingCurrent);
            this.grpPg2_UpsRatedCurrent.Controls.Add(this.lblPg2_UpsInSecondary);
            this.grpPg2_UpsRatedCurrent.Controls.Add(this.lblPg2_UpsInSecondaryNumber);
            this.grpPg2_UpsRatedCurrent.Controls.Add(this.txtPg2_UpsInSecondary);
            this.grpPg2_UpsRatedCurrent.Controls.Add(this.lblPg2_UpsInPrimary_Number);
            this.grpPg2_UpsRatedCurrent.Controls.Add(this.lblPg2_UpsInPrimary);
            this.grpPg2_UpsRatedCurrent.Controls.Add(this.txtPg2_UpsInPrimary);
            this.grpPg2_UpsRatedCurrent.Location = new global::System.Drawing.Point(656, 158);
            this.grpPg2_UpsRatedCurrent.Name = "grpPg2_UpsRatedCurrent";
            this.grpPg2_UpsRatedCurrent.Size = new global::System.Drawing.Size(244, 108);
            this.grpPg2_UpsRatedCurrent.TabIndex = 0;
            this.grpPg2_UpsRatedCurrent.TabStop = false;
            this.grpPg2_UpsRatedCurrent.Text = "Rated current";
            // 
            // lblPg2_UpsChargingCurrent_Unit
            // 
            this.lblPg2_UpsChargingCurrent_Unit.AutoSize = true;
            this.lblPg2_UpsChargingCurrent_Unit.Location = new global::System.Drawing.Point(218, 74);
            this.lblPg2_UpsChargingCurrent_Unit.Name = "lblPg2_UpsChargingCurrent_Unit";
            this.lblPg2_UpsChargingCurrent_Unit.Size = new global::System.Drawing.Size(14, 13);
            this.lblPg2_UpsChargingCurrent_Unit.TabIndex = 162;
            this.lblPg2_UpsChargingCurrent_Unit.Text = "A";
            this.lblPg2_UpsChargingCurrent_Unit.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg2_UpsInSecondary_Unit
            // 
            this.lblPg2_UpsInSecondary_Unit.AutoSize = true;
            this.lblPg2_UpsInSecondary_Unit.Location = new global::System.Drawing.Point(218, 47);
            this.lblPg2_UpsInSecondary_Unit.Name = "lblPg2_UpsInSecondary_Unit";
            this.lblPg2_UpsInSecondary_Unit.Size = new global::System.Drawing.Size(14, 13);
            this.lblPg2_UpsInSecondary_Unit.TabIndex = 161;
            this.lblPg2_UpsInSecondary_Unit.Text = "A";
            this.lblPg2_UpsInSecondary_Unit.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg2_UpsInPrimary_Unit
            // 
            this.lblPg2_UpsInPrimary_Unit.AutoSize = true;
            this.lblPg2_UpsInPrimary_Unit.Location = new global::System.Drawing.Point(218, 22);
            this.lblPg2_UpsInPrimary_Unit.Name = "lblPg2_UpsInPrimary_Unit";
            this.lblPg2_UpsInPrimary_Unit.Size = new global::System.Drawing.Size(14, 13);
            this.lblPg2_UpsInPrimary_Unit.TabIndex = 158;
            this.lblPg2_UpsInPrimary_Unit.Text = "A";
            this.lblPg2_UpsInPrimary_Unit.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg2_UpsChargingCurrent
            // 
            this.lblPg2_UpsChargingCurrent.AutoSize = true;
            this.lblPg2_UpsChargingCurrent.Location = new global::System.Drawing.Point(6, 74);
            this.lblPg2_UpsChargingCurrent.Name = "lblPg2_UpsChargingCurrent";
            this.lblPg2_UpsChargingCurrent.Size = new global::System.Drawing.Size(56, 13);
            this.lblPg2_UpsChargingCurrent.TabIndex = 160;
            this.lblPg2_UpsChargingCurrent.Text = "Difference";
            // 
            // lblPg2_UpsChargingCurrent_NUmber
            // 
            this.lblPg2_UpsChargingCurrent_NUmber.AutoSize = true;
            this.lblPg2_UpsChargingCurrent_NUmber.Location = new global::System.Drawing.Point(111, 74);
            this.lblPg2_UpsChargingCurrent_NUmber.Name = "lblPg2_UpsChargingCurrent_NUmber";
            this.lblPg2_UpsChargingCurrent_NUmber.Size = new global::System.Drawing.Size(21, 13);
            this.lblPg2_UpsChargingCurrent_NUmber.TabIndex = 159;
            this.lblPg2_UpsChargingCurrent_NUmber.Text = "3 x";
            this.lblPg2_UpsChargingCurrent_NUmber.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPg2_UpsChargingCurrent
            // 
            this.txtPg2_UpsChargingCurrent.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_UpsChargingCurrent.DoubleValue = 0D;
            this.txtPg2_UpsChargingCurrent.FloatValue = 0F;
            this.txtPg2_UpsChargingCurrent.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_UpsChargingCurrent.IntegerValue = 0;
            this.txtPg2_UpsChargingCurrent.Location = new global::System.Drawing.Point(138, 71);
            this.txtPg2_UpsChargingCurrent.MaxDoubleValue = 0;
            this.txtPg2_UpsChargingCurrent.MaxFloatValue = 0F;
            this.txtPg2_UpsChargingCurrent.MaxIntValue = 0;
            this.txtPg2_UpsChargingCurrent.MaxNumberOfDesimals = 2;
            this.txtPg2_UpsChargingCurrent.MaxValueSet = false;
            this.txtPg2_UpsChargingCurrent.MinDoubleValue = 0;
            this.txtPg2_UpsChargingCurrent.MinFloatValue = 0F;
            this.txtPg2_UpsChargingCurrent.MinIntValue = 0;
            this.txtPg2_UpsChargingCurrent.MinValueSet = false;
            this.txtPg2_UpsChargingCurrent.Multiplier = 1D;
            this.txtPg2_UpsChargingCurrent.Name = "txtPg2_UpsChargingCurrent";
            this.txtPg2_UpsChargingCurrent.ReadOnly = true;
            this.txtPg2_UpsChargingCurrent.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg2_UpsChargingCurrent.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsChargingCurrent.Size = new global::System.Drawing.Size(78, 20);
            this.txtPg2_UpsChargingCurrent.StringValue = "";
            this.txtPg2_UpsChargingCurrent.TabIndex = 0;
            this.txtPg2_UpsChargingCurrent.TabStop = false;
            this.txtPg2_UpsChargingCurrent.Text = "0";
            this.txtPg2_UpsChargingCurrent.ValueType = global::FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblPg2_UpsInSecondary
            // 
            this.lblPg2_UpsInSecondary.AutoSize = true;
            this.lblPg2_UpsInSecondary.Location = new global::System.Drawing.Point(6, 48);
            this.lblPg2_UpsInSecondary.Name = "lblPg2_UpsInSecondary";
            this.lblPg2_UpsInSecondary.Size = new global::System.Drawing.Size(39, 13);
            this.lblPg2_UpsInSecondary.TabIndex = 157;
            this.lblPg2_UpsInSecondary.Text = "Output";
            // 
            // lblPg2_UpsInSecondaryNumber
            // 
            this.lblPg2_UpsInSecondaryNumber.AutoSize = true;
            this.lblPg2_UpsInSecondaryNumber.Location = new global::System.Drawing.Point(111, 48);
            this.lblPg2_UpsInSecondaryNumber.Name = "lblPg2_UpsInSecondaryNumber";
            this.lblPg2_UpsInSecondaryNumber.Size = new global::System.Drawing.Size(21, 13);
            this.lblPg2_UpsInSecondaryNumber.TabIndex = 156;
            this.lblPg2_UpsInSecondaryNumber.Text = "2 x";
            this.lblPg2_UpsInSecondaryNumber.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPg2_UpsInSecondary
            // 
            this.txtPg2_UpsInSecondary.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_UpsInSecondary.DoubleValue = 0D;
            this.txtPg2_UpsInSecondary.FloatValue = 0F;
            this.txtPg2_UpsInSecondary.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_UpsInSecondary.IntegerValue = 0;
            this.txtPg2_UpsInSecondary.Location = new global::System.Drawing.Point(138, 45);
            this.txtPg2_UpsInSecondary.MaxDoubleValue = 0;
            this.txtPg2_UpsInSecondary.MaxFloatValue = 0F;
            this.txtPg2_UpsInSecondary.MaxIntValue = 0;
            this.txtPg2_UpsInSecondary.MaxNumberOfDesimals = 2;
            this.txtPg2_UpsInSecondary.MaxValueSet = false;
            this.txtPg2_UpsInSecondary.MinDoubleValue = 0;
            this.txtPg2_UpsInSecondary.MinFloatValue = 0F;
            this.txtPg2_UpsInSecondary.MinIntValue = 0;
            this.txtPg2_UpsInSecondary.MinValueSet = true;
            this.txtPg2_UpsInSecondary.Multiplier = 1D;
            this.txtPg2_UpsInSecondary.Name = "txtPg2_UpsInSecondary";
            this.txtPg2_UpsInSecondary.ReadOnly = true;
            this.txtPg2_UpsInSecondary.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg2_UpsInSecondary.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsInSecondary.Size = new global::System.Drawing.Size(78, 20);
            this.txtPg2_UpsInSecondary.StringValue = "";
            this.txtPg2_UpsInSecondary.TabIndex = 0;
            this.txtPg2_UpsInSecondary.TabStop = false;
            this.txtPg2_UpsInSecondary.Text = "0";
            this.txtPg2_UpsInSecondary.ValueType = global::FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg2_UpsInSecondary.Enter += new global::System.EventHandler(this.txtPg2_UpsInSecondary_Enter);
            this.txtPg2_UpsInSecondary.Validated += new global::System.EventHandler(this.txtPg2_UpsInSecondary_Validated);
            // 
            // lblPg2_UpsInPrimary_Number
            // 
            this.lblPg2_UpsInPrimary_Number.AutoSize = true;
            this.lblPg2_UpsInPrimary_Number.Location = new global::System.Drawing.Point(111, 22);
            this.lblPg2_UpsInPrimary_Number.Name = "lblPg2_UpsInPrimary_Number";
            this.lblPg2_UpsInPrimary_Number.Size = new global::System.Drawing.Size(21, 13);
            this.lblPg2_UpsInPrimary_Number.TabIndex = 154;
            this.lblPg2_UpsInPrimary_Number.Text = "3 x";
            this.lblPg2_UpsInPrimary_Number.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg2_UpsInPrimary
            // 
            this.lblPg2_UpsInPrimary.AutoSize = true;
            this.lblPg2_UpsInPrimary.Location = new global::System.Drawing.Point(6, 22);
            this.lblPg2_UpsInPrimary.Name = "lblPg2_UpsInPrimary";
            this.lblPg2_UpsInPrimary.Size = new global::System.Drawing.Size(31, 13);
            this.lblPg2_UpsInPrimary.TabIndex = 153;
            this.lblPg2_UpsInPrimary.Text = "Input";
            // 
            // txtPg2_UpsInPrimary
            // 
            this.txtPg2_UpsInPrimary.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_UpsInPrimary.DoubleValue = 0D;
            this.txtPg2_UpsInPrimary.FloatValue = 0F;
            this.txtPg2_UpsInPrimary.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_UpsInPrimary.IntegerValue = 0;
            this.txtPg2_UpsInPrimary.Location = new global::System.Drawing.Point(138, 19);
            this.txtPg2_UpsInPrimary.MaxDoubleValue = 0;
            this.txtPg2_UpsInPrimary.MaxFloatValue = 0F;
            this.txtPg2_UpsInPrimary.MaxIntValue = 0;
            this.txtPg2_UpsInPrimary.MaxNumberOfDesimals = 2;
            this.txtPg2_UpsInPrimary.MaxValueSet = false;
            this.txtPg2_UpsInPrimary.MinDoubleValue = 0;
            this.txtPg2_UpsInPrimary.MinFloatValue = 0F;
            this.txtPg2_UpsInPrimary.MinIntValue = 0;
            this.txtPg2_UpsInPrimary.MinValueSet = true;
            this.txtPg2_UpsInPrimary.Multiplier = 1D;
            this.txtPg2_UpsInPrimary.Name = "txtPg2_UpsInPrimary";
            this.txtPg2_UpsInPrimary.ReadOnly = true;
            this.txtPg2_UpsInPrimary.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg2_UpsInPrimary.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsInPrimary.Size = new global::System.Drawing.Size(78, 20);
            this.txtPg2_UpsInPrimary.StringValue = "";
            this.txtPg2_UpsInPrimary.TabIndex = 0;
            this.txtPg2_UpsInPrimary.TabStop = false;
            this.txtPg2_UpsInPrimary.Text = "0";
            this.txtPg2_UpsInPrimary.ValueType = global::FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg2_UpsInPrimary.Enter += new global::System.EventHandler(this.txtPg2_UpsInPrimary_Enter);
            this.txtPg2_UpsInPrimary.Validated += new global::System.EventHandler(this.txtPg2_UpsInPrimary_Validated);
            // 
            // grpPg2_UpsRatedVoltage
            // 
            this.grpPg2_UpsRatedVoltage.Controls.Add(this.lblPg2_UpsUnSecondary_Unit);
            this.grpPg2_UpsRatedVoltage.Controls.Add(this.lblPg2_UpsUnPrimary_Unit);
            this.grpPg2_UpsRatedVoltage.Controls.Add(this.lblPg2_UpsUnSecondary);
            this.grpPg2_UpsRatedVoltage.Controls.Add(this.lblPg2_UpsUnSecondary_Number);
            this.grpPg2_UpsRatedVoltage.Controls.Add(this.txtPg2_UpsUnSecondary);
            this.grpPg2_UpsRatedVoltage.Controls.Add(this.lblPg2_UpsUnPrimary_Number);
            this.grpPg2_UpsRatedVoltage.Controls.Add(this.lblPg2_UpsUnPrimary);
            this.grpPg2_UpsRatedVoltage.Controls.Add(this.txtPg2_UpsUnPrimary);
            this.grpPg2_UpsRatedVoltage.Location = new global::System.Drawing.Point(388, 158);
            this.grpPg2_UpsRatedVoltage.Name = "grpPg2_UpsRatedVoltage";
            this.grpPg2_UpsRatedVoltage.Size = new global::System.Drawing.Size(244, 76);
            this.grpPg2_UpsRatedVoltage.TabIndex = 0;
            this.grpPg2_UpsRatedVoltage.TabStop = false;
            this.grpPg2_UpsRatedVoltage.Text = "Rated voltage";
            // 
            // lblPg2_UpsUnSecondary_Unit
            // 
            this.lblPg2_UpsUnSecondary_Unit.AutoSize = true;
            this.lblPg2_UpsUnSecondary_Unit.Location = new global::System.Drawing.Point(218, 48);
            this.lblPg2_UpsUnSecondary_Unit.Name = "lblPg2_UpsUnSecondary_Unit";
            this.lblPg2_UpsUnSecondary_Unit.Size = new global::System.Drawing.Size(14, 13);
            this.lblPg2_UpsUnSecondary_Unit.TabIndex = 164;
            this.lblPg2_UpsUnSecondary_Unit.Text = "V";
            this.lblPg2_UpsUnSecondary_Unit.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg2_UpsUnPrimary_Unit
            // 
            this.lblPg2_UpsUnPrimary_Unit.AutoSize = true;
            this.lblPg2_UpsUnPrimary_Unit.Location = new global::System.Drawing.Point(218, 22);
            this.lblPg2_UpsUnPrimary_Unit.Name = "lblPg2_UpsUnPrimary_Unit";
            this.lblPg2_UpsUnPrimary_Unit.Size = new global::System.Drawing.Size(14, 13);
            this.lblPg2_UpsUnPrimary_Unit.TabIndex = 163;
            this.lblPg2_UpsUnPrimary_Unit.Text = "V";
            this.lblPg2_UpsUnPrimary_Unit.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg2_UpsUnSecondary
            // 
            this.lblPg2_UpsUnSecondary.AutoSize = true;
            this.lblPg2_UpsUnSecondary.Location = new global::System.Drawing.Point(6, 48);
            this.lblPg2_UpsUnSecondary.Name = "lblPg2_UpsUnSecondary";
            this.lblPg2_UpsUnSecondary.Size = new global::System.Drawing.Size(39, 13);
            this.lblPg2_UpsUnSecondary.TabIndex = 157;
            this.lblPg2_UpsUnSecondary.Text = "Output";
            // 
            // lblPg2_UpsUnSecondary_Number
            // 
            this.lblPg2_UpsUnSecondary_Number.AutoSize = true;
            this.lblPg2_UpsUnSecondary_Number.Location = new global::System.Drawing.Point(111, 48);
            this.lblPg2_UpsUnSecondary_Number.Name = "lblPg2_UpsUnSecondary_Number";
            this.lblPg2_UpsUnSecondary_Number.Size = new global::System.Drawing.Size(21, 13);
            this.lblPg2_UpsUnSecondary_Number.TabIndex = 156;
            this.lblPg2_UpsUnSecondary_Number.Text = "2 x";
            this.lblPg2_UpsUnSecondary_Number.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPg2_UpsUnSecondary
            // 
            this.txtPg2_UpsUnSecondary.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_UpsUnSecondary.DoubleValue = 0D;
            this.txtPg2_UpsUnSecondary.FloatValue = 0F;
            this.txtPg2_UpsUnSecondary.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_UpsUnSecondary.IntegerValue = 0;
            this.txtPg2_UpsUnSecondary.Location = new global::System.Drawing.Point(138, 45);
            this.txtPg2_UpsUnSecondary.MaxDoubleValue = 0;
            this.txtPg2_UpsUnSecondary.MaxFloatValue = 0F;
            this.txtPg2_UpsUnSecondary.MaxIntValue = 0;
            this.txtPg2_UpsUnSecondary.MaxNumberOfDesimals = 1;
            this.txtPg2_UpsUnSecondary.MaxValueSet = false;
            this.txtPg2_UpsUnSecondary.MinDoubleValue = 1;
            this.txtPg2_UpsUnSecondary.MinFloatValue = 0F;
            this.txtPg2_UpsUnSecondary.MinIntValue = 0;
            this.txtPg2_UpsUnSecondary.MinValueSet = true;
            this.txtPg2_UpsUnSecondary.Multiplier = 1D;
            this.txtPg2_UpsUnSecondary.Name = "txtPg2_UpsUnSecondary";
            this.txtPg2_UpsUnSecondary.ReadOnly = true;
            this.txtPg2_UpsUnSecondary.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg2_UpsUnSecondary.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsUnSecondary.Size = new global::System.Drawing.Size(78, 20);
            this.txtPg2_UpsUnSecondary.StringValue = "";
            this.txtPg2_UpsUnSecondary.TabIndex = 0;
            this.txtPg2_UpsUnSecondary.TabStop = false;
            this.txtPg2_UpsUnSecondary.Text = "0";
            this.txtPg2_UpsUnSecondary.ValueType = global::FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg2_UpsUnSecondary.Enter += new global::System.EventHandler(this.txtPg2_UpsUnSecondary_Enter);
            this.txtPg2_UpsUnSecondary.Validated += new global::System.EventHandler(this.txtPg2_UpsUnSecondary_Validated);
            // 
            // lblPg2_UpsUnPrimary_Number
            // 
            this.lblPg2_UpsUnPrimary_Number.AutoSize = true;
            this.lblPg2_UpsUnPrimary_Number.Location = new global::System.Drawing.Point(111, 22);
            this.lblPg2_UpsUnPrimary_Number.Name = "lblPg2_UpsUnPrimary_Number";
            this.lblPg2_UpsUnPrimary_Number.Size = new global::System.Drawing.Size(21, 13);
            this.lblPg2_UpsUnPrimary_Number.TabIndex = 154;
            this.lblPg2_UpsUnPrimary_Number.Text = "3 x";
            this.lblPg2_UpsUnPrimary_Number.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg2_UpsUnPrimary
            // 
            this.lblPg2_UpsUnPrimary.AutoSize = true;
            this.lblPg2_UpsUnPrimary.Location = new global::System.Drawing.Point(6, 22);
            this.lblPg2_UpsUnPrimary.Name = "lblPg2_UpsUnPrimary";
            this.lblPg2_UpsUnPrimary.Size = new global::System.Drawing.Size(31, 13);
            this.lblPg2_UpsUnPrimary.TabIndex = 153;
            this.lblPg2_UpsUnPrimary.Text = "Input";
            // 
            // txtPg2_UpsUnPrimary
            // 
            this.txtPg2_UpsUnPrimary.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_UpsUnPrimary.DoubleValue = 0D;
            this.txtPg2_UpsUnPrimary.FloatValue = 0F;
            this.txtPg2_UpsUnPrimary.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_UpsUnPrimary.IntegerValue = 0;
            this.txtPg2_UpsUnPrimary.Location = new global::System.Drawing.Point(138, 19);
            this.txtPg2_UpsUnPrimary.MaxDoubleValue = 0;
            this.txtPg2_UpsUnPrimary.MaxFloatValue = 0F;
            this.txtPg2_UpsUnPrimary.MaxIntValue = 0;
            this.txtPg2_UpsUnPrimary.MaxNumberOfDesimals = 1;
            this.txtPg2_UpsUnPrimary.MaxValueSet = false;
            this.txtPg2_UpsUnPrimary.MinDoubleValue = 1;
            this.txtPg2_UpsUnPrimary.MinFloatValue = 0F;
            this.txtPg2_UpsUnPrimary.MinIntValue = 0;
            this.txtPg2_UpsUnPrimary.MinValueSet = true;
            this.txtPg2_UpsUnPrimary.Multiplier = 1D;
            this.txtPg2_UpsUnPrimary.Name = "txtPg2_UpsUnPrimary";
            this.txtPg2_UpsUnPrimary.ReadOnly = true;
            this.txtPg2_UpsUnPrimary.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg2_UpsUnPrimary.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsUnPrimary.Size = new global::System.Drawing.Size(78, 20);
            this.txtPg2_UpsUnPrimary.StringValue = "";
            this.txtPg2_UpsUnPrimary.TabIndex = 0;
            this.txtPg2_UpsUnPrimary.TabStop = false;
            this.txtPg2_UpsUnPrimary.Text = "0";
            this.txtPg2_UpsUnPrimary.ValueType = global::FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg2_UpsUnPrimary.Enter += new global::System.EventHandler(this.txtPg2_UpsUnPrimary_Enter);
            this.txtPg2_UpsUnPrimary.Validated += new global::System.EventHandler(this.txtPg2_UpsUnPrimary_Validated);
            // 
            // Pg2_UpsPower
            // 
            this.Pg2_UpsPower.AutoSize = true;
            this.Pg2_UpsPower.Location = new global::System.Drawing.Point(385, 103);
            this.Pg2_UpsPower.Name = "Pg2_UpsPower";
            this.Pg2_UpsPower.Size = new global::System.Drawing.Size(90, 13);
            this.Pg2_UpsPower.TabIndex = 150;
            this.Pg2_UpsPower.Text = "UPS power [kVA]";
            // 
            // lblPg2_UpsType
            // 
            this.lblPg2_UpsType.AutoSize = true;
            this.lblPg2_UpsType.Location = new global::System.Drawing.Point(385, 77);
            this.lblPg2_UpsType.Name = "lblPg2_UpsType";
            this.lblPg2_UpsType.Size = new global::System.Drawing.Size(31, 13);
            this.lblPg2_UpsType.TabIndex = 149;
            this.lblPg2_UpsType.Text = "Type";
            // 
            // lblPg2_UpsManufacturer
            // 
            this.lblPg2_UpsManufacturer.AutoSize = true;
            this.lblPg2_UpsManufacturer.Location = new global::System.Drawing.Point(385, 51);
            this.lblPg2_UpsManufacturer.Name = "lblPg2_UpsManufacturer";
            this.lblPg2_UpsManufacturer.Size = new global::System.Drawing.Size(70, 13);
            this.lblPg2_UpsManufacturer.TabIndex = 146;
            this.lblPg2_UpsManufacturer.Text = "Manufacturer";
            // 
            // lblPg2_UpsReferenceDesignation
            // 
            this.lblPg2_UpsReferenceDesignation.AutoSize = true;
            this.lblPg2_UpsReferenceDesignation.Location = new global::System.Drawing.Point(385, 25);
            this.lblPg2_UpsReferenceDesignation.Name = "lblPg2_UpsReferenceDesignation";
            this.lblPg2_UpsReferenceDesignation.Size = new global::System.Drawing.Size(104, 13);
            this.lblPg2_UpsReferenceDesignation.TabIndex = 8;
            this.lblPg2_UpsReferenceDesignation.Text = "UPS ref. designation";
            // 
            // lblPg2_UpsEarthElectrodeType
            // 
            this.lblPg2_UpsEarthElectrodeType.AutoSize = true;
            this.lblPg2_UpsEarthElectrodeType.Location = new global::System.Drawing.Point(223, 505);
            this.lblPg2_UpsEarthElectrodeType.Name = "lblPg2_UpsEarthElectrodeType";
            this.lblPg2_UpsEarthElectrodeType.Size = new global::System.Drawing.Size(34, 13);
            this.lblPg2_UpsEarthElectrodeType.TabIndex = 7;
            this.lblPg2_UpsEarthElectrodeType.Text = "Type:";
            // 
            // cboPg2_UpsEarthElectrodeType
            // 
            this.cboPg2_UpsEarthElectrodeType.DataSource = null;
            this.cboPg2_UpsEarthElectrodeType.DisplayMember = "";
            this.cboPg2_UpsEarthElectrodeType.DrawMode = global::System.Windows.Forms.DrawMode.Normal;
            this.cboPg2_UpsEarthElectrodeType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg2_UpsEarthElectrodeType.FormattingEnabled = true;
            this.cboPg2_UpsEarthElectrodeType.Location = new global::System.Drawing.Point(223, 525);
            this.cboPg2_UpsEarthElectrodeType.Name = "cboPg2_UpsEarthElectrodeType";
            this.cboPg2_UpsEarthElectrodeType.SelectedIndex = -1;
            this.cboPg2_UpsEarthElectrodeType.SelectedItem = null;
            this.cboPg2_UpsEarthElectrodeType.SelectedValue = null;
            this.cboPg2_UpsEarthElectrodeType.Size = new global::System.Drawing.Size(121, 21);
            this.cboPg2_UpsEarthElectrodeType.TabIndex = 6;
            this.cboPg2_UpsEarthElectrodeType.TabStop = false;
            this.cboPg2_UpsEarthElectrodeType.ValueMember = "";
            this.cboPg2_UpsEarthElectrodeType.SelectionChangeCommitted += new global::System.EventHandler(this.cboPg2_UpsEarthElectrodeType_SelectionChangeCommitted);
            // 
            // chkPg2_UpsEquipotentialBonding
            // 
            this.chkPg2_UpsEquipotentialBonding.AutoSize = true;
            this.chkPg2_UpsEquipotentialBonding.Location = new global::System.Drawing.Point(13, 548);
            this.chkPg2_UpsEquipotentialBonding.Name = "chkPg2_UpsEquipotentialBonding";
            this.chkPg2_UpsEquipotentialBonding.Size = new global::System.Drawing.Size(128, 17);
            this.chkPg2_UpsEquipotentialBonding.TabIndex = 5;
            this.chkPg2_UpsEquipotentialBonding.TabStop = false;
            this.chkPg2_UpsEquipotentialBonding.Text = "Equipotential bonding";
            this.chkPg2_UpsEquipotentialBonding.UseVisualStyleBackColor = true;
            this.chkPg2_UpsEquipotentialBonding.Click += new global::System.EventHandler(this.chkPg2_UpsEquipotentialBonding_Click);
            // 
            // chkPg2_UpsEarthElectrode
            // 
            this.chkPg2_UpsEarthElectrode.AutoSize = true;
            this.chkPg2_UpsEarthElectrode.Location = new global::System.Drawing.Point(13, 525);
            this.chkPg2_UpsEarthElectrode.Name = "chkPg2_UpsEarthElectrode";
            this.chkPg2_UpsEarthElectrode.Size = new global::System.Drawing.Size(98, 17);
            this.chkPg2_UpsEarthElectrode.TabIndex = 4;
            this.chkPg2_UpsEarthElectrode.TabStop = false;
            this.chkPg2_UpsEarthElectrode.Text = "Earth electrode";
            this.chkPg2_UpsEarthElectrode.UseVisualStyleBackColor = true;
            this.chkPg2_UpsEarthElectrode.Click += new global::System.EventHandler(this.chkPg2_UpsEarthElectrode_Click);
            // 
            // grpPg2_UpsStaticSwitch
            // 
            this.grpPg2_UpsStaticSwitch.Controls.Add(this.lblPg2_UpsSwitchTimeUnit);
            this.grpPg2_UpsStaticSwitch.Controls.Add(this.lblPg2_UpsSwitchIpeakUnit);
            this.grpPg2_UpsStaticSwitch.Controls.Add(this.lblPg2_UpsSwitchI2tUnit);
            this.grpPg2_UpsStaticSwitch.Controls.Add(this.chkPg2_UpsSwitchInternalProtected);
            this.grpPg2_UpsStaticSwitch.Controls.Add(this.txtPg2_UpsSwitchTime);
            this.grpPg2_UpsStaticSwitch.Controls.Add(this.lblPg2_UpsSwitchTime);
            this.grpPg2_UpsStaticSwitch.Controls.Add(this.txtPg2_UpsSwitchIpeak);
            this.grpPg2_UpsStaticSwitch.Controls.Add(this.lblPg2_UpsSwitchIpeak);
            this.grpPg2_UpsStaticSwitch.Controls.Add(this.lblPg2_UpsSwitchCircuitId);
            this.grpPg2_UpsStaticSwitch.Controls.Add(this.txtPg2_UpsSwitchCircuitId);
            this.grpPg2_UpsStaticSwitch.Controls.Add(this.chkPg2_UpsSwitchSeparateFeeder);
            this.grpPg2_UpsStaticSwitch.Controls.Add(this.txtPg2_UpsSwitchI2t);
            this.grpPg2_UpsStaticSwitch.Controls.Add(this.lblPg2_UpsSwitchI2t);
            this.grpPg2_UpsStaticSwitch.Controls.Add(this.chkPg2_UpsStaticSwitch);
            this.grpPg2_UpsStaticSwitch.Location = new global::System.Drawing.Point(6, 339);
            this.grpPg2_UpsStaticSwitch.Name = "grpPg2_UpsStaticSwitch";
            this.grpPg2_UpsStaticSwitch.Size = new global::System.Drawing.Size(382, 162);
            this.grpPg2_UpsStaticSwitch.TabIndex = 0;
            this.grpPg2_UpsStaticSwitch.TabStop = false;
            this.grpPg2_UpsStaticSwitch.Text = "Static switch";
            // 
            // lblPg2_UpsSwitchTimeUnit
            // 
            this.lblPg2_UpsSwitchTimeUnit.AutoSize = true;
            this.lblPg2_UpsSwitchTimeUnit.Location = new global::System.Drawing.Point(328, 84);
            this.lblPg2_UpsSwitchTimeUnit.Name = "lblPg2_UpsSwitchTimeUnit";
            this.lblPg2_UpsSwitchTimeUnit.Size = new global::System.Drawing.Size(20, 13);
            this.lblPg2_UpsSwitchTimeUnit.TabIndex = 153;
            this.lblPg2_UpsSwitchTimeUnit.Text = "ms";
            this.lblPg2_UpsSwitchTimeUnit.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg2_UpsSwitchIpeakUnit
            // 
            this.lblPg2_UpsSwitchIpeakUnit.AutoSize = true;
            this.lblPg2_UpsSwitchIpeakUnit.Location = new global::System.Drawing.Point(328, 56);
            this.lblPg2_UpsSwitchIpeakUnit.Name = "lblPg2_UpsSwitchIpeakUnit";
            this.lblPg2_UpsSwitchIpeakUnit.Size = new global::System.Drawing.Size(14, 13);
            this.lblPg2_UpsSwitchIpeakUnit.TabIndex = 152;
            this.lblPg2_UpsSwitchIpeakUnit.Text = "A";
            this.lblPg2_UpsSwitchIpeakUnit.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg2_UpsSwitchI2tUnit
            // 
            this.lblPg2_UpsSwitchI2tUnit.AutoSize = true;
            this.lblPg2_UpsSwitchI2tUnit.Location = new global::System.Drawing.Point(328, 30);
            this.lblPg2_UpsSwitchI2tUnit.Name = "lblPg2_UpsSwitchI2tUnit";
            this.lblPg2_UpsSwitchI2tUnit.Size = new global::System.Drawing.Size(22, 13);
            this.lblPg2_UpsSwitchI2tUnit.TabIndex = 151;
            this.lblPg2_UpsSwitchI2tUnit.Text = "A²s";
            this.lblPg2_UpsSwitchI2tUnit.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // chkPg2_UpsSwitchInternalProtected
            // 
            this.chkPg2_UpsSwitchInternalProtected.AutoSize = true;
            this.chkPg2_UpsSwitchInternalProtected.Enabled = false;
            this.chkPg2_UpsSwitchInternalProtected.Location = new global::System.Drawing.Point(7, 43);
            this.chkPg2_UpsSwitchInternalProtected.Name = "chkPg2_UpsSwitchInternalProtected";
            this.chkPg2_UpsSwitchInternalProtected.Size = new global::System.Drawing.Size(109, 17);
            this.chkPg2_UpsSwitchInternalProtected.TabIndex = 150;
            this.chkPg2_UpsSwitchInternalProtected.TabStop = false;
            this.chkPg2_UpsSwitchInternalProtected.Text = "Internal protected";
            this.chkPg2_UpsSwitchInternalProtected.UseVisualStyleBackColor = true;
            this.chkPg2_UpsSwitchInternalProtected.Click += new global::System.EventHandler(this.chkPg2_UpsSwitchInternalProtected_Click);
            // 
            // txtPg2_UpsSwitchTime
            // 
            this.txtPg2_UpsSwitchTime.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_UpsSwitchTime.DoubleValue = 0D;
            this.txtPg2_UpsSwitchTime.FloatValue = 0F;
            this.txtPg2_UpsSwitchTime.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_UpsSwitchTime.IntegerValue = 0;
            this.txtPg2_UpsSwitchTime.Location = new global::System.Drawing.Point(245, 81);
            this.txtPg2_UpsSwitchTime.MaxDoubleValue = 0;
            this.txtPg2_UpsSwitchTime.MaxFloatValue = 0F;
            this.txtPg2_UpsSwitchTime.MaxIntValue = 0;
            this.txtPg2_UpsSwitchTime.MaxNumberOfDesimals = 1;
            this.txtPg2_UpsSwitchTime.MaxValueSet = false;
            this.txtPg2_UpsSwitchTime.MinDoubleValue = 0;
            this.txtPg2_UpsSwitchTime.MinFloatValue = 0F;
            this.txtPg2_UpsSwitchTime.MinIntValue = 0;
            this.txtPg2_UpsSwitchTime.MinValueSet = false;
            this.txtPg2_UpsSwitchTime.Multiplier = 1D;
            this.txtPg2_UpsSwitchTime.Name = "txtPg2_UpsSwitchTime";
            this.txtPg2_UpsSwitchTime.ReadOnly = true;
            this.txtPg2_UpsSwitchTime.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg2_UpsSwitchTime.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsSwitchTime.Size = new global::System.Drawing.Size(81, 20);
            this.txtPg2_UpsSwitchTime.StringValue = "";
            this.txtPg2_UpsSwitchTime.TabIndex = 149;
            this.txtPg2_UpsSwitchTime.TabStop = false;
            this.txtPg2_UpsSwitchTime.Text = "0";
            this.txtPg2_UpsSwitchTime.ValueType = global::FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg2_UpsSwitchTime.Validated += new global::System.EventHandler(this.txtPg2_UpsSwitchTime_Validated);
            // 
            // lblPg2_UpsSwitchTime
            // 
            this.lblPg2_UpsSwitchTime.AutoSize = true;
            this.lblPg2_UpsSwitchTime.Location = new global::System.Drawing.Point(149, 84);
            this.lblPg2_UpsSwitchTime.Name = "lblPg2_UpsSwitchTime";
            this.lblPg2_UpsSwitchTime.Size = new global::System.Drawing.Size(32, 13);
            this.lblPg2_UpsSwitchTime.TabIndex = 148;
            this.lblPg2_UpsSwitchTime.Text = "Î time";
            // 
            // txtPg2_UpsSwitchIpeak
            // 
            this.txtPg2_UpsSwitchIpeak.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_UpsSwitchIpeak.DoubleValue = 0D;
            this.txtPg2_UpsSwitchIpeak.FloatValue = 0F;
            this.txtPg2_UpsSwitchIpeak.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_UpsSwitchIpeak.IntegerValue = 0;
            this.txtPg2_UpsSwitchIpeak.Location = new global::System.Drawing.Point(245, 53);
            this.txtPg2_UpsSwitchIpeak.MaxDoubleValue = 0;
            this.txtPg2_UpsSwitchIpeak.MaxFloatValue = 0F;
            this.txtPg2_UpsSwitchIpeak.MaxIntValue = 0;
            this.txtPg2_UpsSwitchIpeak.MaxNumberOfDesimals = 1;
            this.txtPg2_UpsSwitchIpeak.MaxValueSet = false;
            this.txtPg2_UpsSwitchIpeak.MinDoubleValue = 0;
            this.txtPg2_UpsSwitchIpeak.MinFloatValue = 0F;
            this.txtPg2_UpsSwitchIpeak.MinIntValue = 0;
            this.txtPg2_UpsSwitchIpeak.MinValueSet = false;
            this.txtPg2_UpsSwitchIpeak.Multiplier = 1D;
            this.txtPg2_UpsSwitchIpeak.Name = "txtPg2_UpsSwitchIpeak";
            this.txtPg2_UpsSwitchIpeak.ReadOnly = true;
            this.txtPg2_UpsSwitchIpeak.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg2_UpsSwitchIpeak.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsSwitchIpeak.Size = new global::System.Drawing.Size(81, 20);
            this.txtPg2_UpsSwitchIpeak.StringValue = "";
            this.txtPg2_UpsSwitchIpeak.TabIndex = 147;
            this.txtPg2_UpsSwitchIpeak.TabStop = false;
            this.txtPg2_UpsSwitchIpeak.Text = "0";
            this.txtPg2_UpsSwitchIpeak.ValueType = global::FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg2_UpsSwitchIpeak.Validated += new global::System.EventHandler(this.txtPg2_UpsSwitchIpeak_Validated);
            // 
            // lblPg2_UpsSwitchIpeak
            // 
            this.lblPg2_UpsSwitchIpeak.AutoSize = true;
            this.lblPg2_UpsSwitchIpeak.Location = new global::System.Drawing.Point(149, 56);
            this.lblPg2_UpsSwitchIpeak.Name = "lblPg2_UpsSwitchIpeak";
            this.lblPg2_UpsSwitchIpeak.Size = new global::System.Drawing.Size(72, 13);
            this.lblPg2_UpsSwitchIpeak.TabIndex = 146;
            this.lblPg2_UpsSwitchIpeak.Text = "Max allowed Î";
            // 
            // lblPg2_UpsSwitchCircuitId
            // 
            this.lblPg2_UpsSwitchCircuitId.AutoSize = true;
            this.lblPg2_UpsSwitchCircuitId.Location = new global::System.Drawing.Point(149, 123);
            this.lblPg2_UpsSwitchCircuitId.Name = "lblPg2_UpsSwitchCircuitId";
            this.lblPg2_UpsSwitchCircuitId.Size = new global::System.Drawing.Size(51, 13);
            this.lblPg2_UpsSwitchCircuitId.TabIndex = 145;
            this.lblPg2_UpsSwitchCircuitId.Text = "Circuit Id.";
            // 
            // txtPg2_UpsSwitchCircuitId
            // 
            this.txtPg2_UpsSwitchCircuitId.BackColor = global::System.Drawing.Color.White;
            this.txtPg2_UpsSwitchCircuitId.DoubleValue = 0D;
            this.txtPg2_UpsSwitchCircuitId.FloatValue = 0F;
            this.txtPg2_UpsSwitchCircuitId.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_UpsSwitchCircuitId.IntegerValue = 0;
            this.txtPg2_UpsSwitchCircuitId.Location = new global::System.Drawing.Point(245, 120);
            this.txtPg2_UpsSwitchCircuitId.MaxDoubleValue = 0;
            this.txtPg2_UpsSwitchCircuitId.MaxFloatValue = 0F;
            this.txtPg2_UpsSwitchCircuitId.MaxIntValue = 0;
            this.txtPg2_UpsSwitchCircuitId.MaxLength = 10;
            this.txtPg2_UpsSwitchCircuitId.MaxNumberOfDesimals = 0;
            this.txtPg2_UpsSwitchCircuitId.MaxValueSet = false;
            this.txtPg2_UpsSwitchCircuitId.MinDoubleValue = 0;
            this.txtPg2_UpsSwitchCircuitId.MinFloatValue = 0F;
            this.txtPg2_UpsSwitchCircuitId.MinIntValue = 0;
            this.txtPg2_UpsSwitchCircuitId.MinValueSet = false;
            this.txtPg2_UpsSwitchCircuitId.Multiplier = 1D;
            this.txtPg2_UpsSwitchCircuitId.Name = "txtPg2_UpsSwitchCircuitId";
            this.txtPg2_UpsSwitchCircuitId.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg2_UpsSwitchCircuitId.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsSwitchCircuitId.Size = new global::System.Drawing.Size(81, 20);
            this.txtPg2_UpsSwitchCircuitId.StringValue = "1234567890";
            this.txtPg2_UpsSwitchCircuitId.TabIndex = 144;
            this.txtPg2_UpsSwitchCircuitId.TabStop = false;
            this.txtPg2_UpsSwitchCircuitId.Text = "1234567890";
            this.txtPg2_UpsSwitchCircuitId.ValueType = global::FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg2_UpsSwitchCircuitId.FebEditValidating += new global::FebGui.WinForms.FebValidatingEventHandler(this.txtPg2_UpsSwitchCircuitId_FebEditValidating);
            this.txtPg2_UpsSwitchCircuitId.Validated += new global::System.EventHandler(this.txtPg2_UpsSwitchCircuitId_Validated);
            // 
            // chkPg2_UpsSwitchSeparateFeeder
            // 
            this.chkPg2_UpsSwitchSeparateFeeder.AutoSize = true;
            this.chkPg2_UpsSwitchSeparateFeeder.Location = new global::System.Drawing.Point(7, 122);
            this.chkPg2_UpsSwitchSeparateFeeder.Name = "chkPg2_UpsSwitchSeparateFeeder";
            this.chkPg2_UpsSwitchSeparateFeeder.Size = new global::System.Drawing.Size(102, 17);
            this.chkPg2_UpsSwitchSeparateFeeder.TabIndex = 143;
            this.chkPg2_UpsSwitchSeparateFeeder.TabStop = false;
            this.chkPg2_UpsSwitchSeparateFeeder.Text = "Seperate feeder";
            this.chkPg2_UpsSwitchSeparateFeeder.UseVisualStyleBackColor = true;
            this.chkPg2_UpsSwitchSeparateFeeder.Click += new global::System.EventHandler(this.chkPg2_UpsSwitchSeparateFeeder_Click);
            // 
            // txtPg2_UpsSwitchI2t
            // 
            this.txtPg2_UpsSwitchI2t.BackColor = global::System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg2_UpsSwitchI2t.DoubleValue = 0D;
            this.txtPg2_UpsSwitchI2t.FloatValue = 0F;
            this.txtPg2_UpsSwitchI2t.ForeColor = global::System.Drawing.Color.Black;
            this.txtPg2_UpsSwitchI2t.IntegerValue = 0;
            this.txtPg2_UpsSwitchI2t.Location = new global::System.Drawing.Point(245, 27);
            this.txtPg2_UpsSwitchI2t.MaxDoubleValue = 0;
            this.txtPg2_UpsSwitchI2t.MaxFloatValue = 0F;
            this.txtPg2_UpsSwitchI2t.MaxIntValue = 0;
            this.txtPg2_UpsSwitchI2t.MaxNumberOfDesimals = 1;
            this.txtPg2_UpsSwitchI2t.MaxValueSet = false;
            this.txtPg2_UpsSwitchI2t.MinDoubleValue = 0;
            this.txtPg2_UpsSwitchI2t.MinFloatValue = 0F;
            this.txtPg2_UpsSwitchI2t.MinIntValue = 0;
            this.txtPg2_UpsSwitchI2t.MinValueSet = false;
            this.txtPg2_UpsSwitchI2t.Multiplier = 1D;
            this.txtPg2_UpsSwitchI2t.Name = "txtPg2_UpsSwitchI2t";
            this.txtPg2_UpsSwitchI2t.ReadOnly = true;
            this.txtPg2_UpsSwitchI2t.ReadOnlyColour = global::FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg2_UpsSwitchI2t.ScrollBars = global::System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsSwitchI2t.Size = new global::System.Drawing.Size(81, 20);
            this.txtPg2_UpsSwitchI2t.StringValue = "";
            this.txtPg2_UpsSwitchI2t.TabIndex = 142;
            this.txtPg2_UpsSwitchI2t.TabStop = false;
            this.txtPg2_UpsSwitchI2t.Text = "0";
            this.txtPg2_UpsSwitchI2t.ValueType = global::FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg2_UpsSwitchI2t.Validated += new global::System.EventHandler(this.txtPg2_UpsSwitchI2t_Validated);
            // 
            // lblPg2_UpsSwitchI2t
            // 
            this.lblPg2_UpsSwitchI2t.AutoSize = true;
            this.lblPg2_UpsSwitchI2t.Location = new global::System.Drawing.Point(149, 30);
            this.lblPg2_UpsSwitchI2t.Name = "lblPg2_UpsSwitchI2t";
            this.lblPg2_UpsSwitchI2t.Size = new global::System.Drawing.Size(81, 13);
            this.lblPg2_UpsSwitchI2t.TabIndex = 1;
            this.lblPg2_UpsSwitchI2t.Text = "Max allowed  I²t";
            // 
            // chkPg2_UpsStaticSwitch
            // 
            this.chkPg2_UpsStaticSwitch.AutoSize = true;
            this.chkPg2_UpsStaticSwitch.Enabled = false;
            this.chkPg2_UpsStaticSwitch.Location = new global::System.Drawing.Point(7, 20);
            this.chkPg2_UpsStaticSwitch.Name = "chkPg2_UpsStaticSwitch";
            this.chkPg2_UpsStaticSwitch.Size = new global::System.Drawing.Size(109, 17);
            this.chkPg2_UpsStaticSwitch.TabIndex = 0;
            this.chkPg2_UpsStaticSwitch.TabStop = false;
            this.chkPg2_UpsStaticSwitch.Text = "UPS static switch";
            this.chkPg2_UpsStaticSwitch.UseVisualStyleBackColor = true;
            this.chkPg2_UpsStaticSwitch.Click += new global::System.EventHandler(this.chkPg2_UpsStaticSwitch_Click);
            // 
            // chkPg2_UPSInternalTrafo
            // 
            this.chkPg2_UPSInternalTrafo.AutoSize = true;
            this.chkPg2_UPSInternalTrafo.Location = new global::System.Drawing.Point(13, 316);
            this.chkPg2_UPSInternalTrafo.Name = "chkPg2_UPSInternalTrafo";
            this.chkPg2_UPSInternalTrafo.Size = new global::System.Drawing.Size(145, 17);
            this.chkPg2_UPSInternalTrafo.TabIndex = 2;
            this.chkPg2_UPSInternalTrafo.TabStop = false;
            this.chkPg2_UPSInternalTrafo.Text = "UPS internal transformers";
            this.chkPg2_UPSInternalTrafo.UseVisualStyleBackColor = true;
            this.chkPg2_UPSInternalTrafo.Click += new global::System.EventHandler(this.chkPg2_UPSInternalTrafo_Click);
            // 
            // grpPg2_UpsOutput
            // 
            this.grpPg2_UpsOutput.Controls.Add(this.rbPg2_UPS_Output6);
            this.grpPg2_UpsOutput.Controls.Add(this.rbPg2_UPS_Output5);
            this.grpPg2_UpsOutput.Controls.Add(this.rbPg2_UPS_Output4);
            this.grpPg2_UpsOutput.Controls.Add(this.rbPg2_UPS_Output3);
            this.grpPg2_UpsOutput.Controls.Add(this.rbPg2_UPS_Output2);
            this.grpPg2_UpsOutput.Controls.Add(this.rbPg2_UPS_Output1);
            this.grpPg2_UpsOutput.Controls.Add(this.picPg2_UpsOutput456);
            this.grpPg2_UpsOutput.Controls.Add(this.picPg2_UpsOutput123);
            this.grpPg2_UpsOutput.Location = new global::System.Drawing.Point(6, 158);
            this.grpPg2_UpsOutput.Name = "grpPg2_UpsOutput";
            this.grpPg2_UpsOutput.Size = new global::System.Drawing.Size(338, 151);
            this.grpPg2_UpsOutput.TabIndex = 0;
            this.grpPg2_UpsOutput.TabStop = false;
            this.grpPg2_UpsOutput.Text = "Configuration of UPS output";
            // 
            // rbPg2_UPS_Output6
            // 
            this.rbPg2_UPS_Output6.AutoSize = true;
            this.rbPg2_UPS_Output6.Location = new global::System.Drawing.Point(186, 111);
            this.rbPg2_UPS_Output6.Name = "rbPg2_UPS_Output6";
            this.rbPg2_UPS_Output6.Size = new global::System.Drawing.Size(14, 13);
            this.rbPg2_UPS_Output6.TabIndex = 7;
            this.rbPg2_UPS_Output6.UseVisualStyleBackColor = true;
            this.rbPg2_UPS_Output6.Click += new global::System.EventHandler(this.rbPg2_UPS_Output6_Click);
            // 
            // rbPg2_UPS_Output5
            // 
            this.rbPg2_UPS_Output5.AutoSize = true;
            this.rbPg2_UPS_Output5.Location = new global::System.Drawing.Point(186, 71);
            this.rbPg2_UPS_Output5.Name = "rbPg2_UPS_Output5";
            this.rbPg2_UPS_Output5.Size = new global::System.Drawing.Size(14, 13);
            this.rbPg2_UPS_Output5.TabIndex = 6;
            this.rbPg2_UPS_Output5.UseVisualStyleBackColor = true;
            this.rbPg2_UPS_Output5.Click += new global::System.EventHandler(this.rbPg2_UPS_Output5_Click);
            // 
            // rbPg2_UPS_Output4
            // 
            this.rbPg2_UPS_Output4.AutoSize = true;
            this.rbPg2_UPS_Output4.Location = new global::System.Drawing.Point(186, 31);
            this.rbPg2_UPS_Output4.Name = "rbPg2_UPS_Output4";
            this.rbPg2_UPS_Output4.Size = new global::System.Drawing.Size(14, 13);
            this.rbPg2_UPS_Output4.TabIndex = 5;
            this.rbPg2_UPS_Output4.UseVisualStyleBackColor = true;
            this.rbPg2_UPS_Output4.Click += new global::System.EventHandler(this.rbPg2_UPS_Output4_Click);
            // 
            // rbPg2_UPS_Output3
            // 
            this.rbPg2_UPS_Output3.AutoSize = true;
            this.rbPg2_UPS_Output3.Location = new global::System.Drawing.Point(7, 111);
            this.rbPg2_UPS_Output3.Name = "rbPg2_UPS_Output3";
            this.rbPg2_UPS_Output3.Size = new global::System.Drawing.Size(14, 13);
            this.rbPg2_UPS_Output3.TabIndex = 4;
            this.rbPg2_UPS_Output3.UseVisualStyleBackColor = true;
            this.rbPg2_UPS_Output3.Click += new global::System.EventHandler(this.rbPg2_UPS_Output3_Click);
            // 
            // rbPg2_UPS_Output2
            // 
            this.rbPg2_UPS_Output2.AutoSize = true;
            this.rbPg2_UPS_Output2.Location = new global::System.Drawing.Point(7, 71);
            this.rbPg2_UPS_Output2.Name = "rbPg2_UPS_Output2";
            this.rbPg2_UPS_Output2.Size = new global::System.Drawing.Size(14, 13);
            this.rbPg2_UPS_Output2.TabIndex = 3;
            this.rbPg2_UPS_Output2.UseVisualStyleBackColor = true;
            this.rbPg2_UPS_Output2.Click += new global::System.EventHandler(this.rbPg2_UPS_Output2_Click);
            // 
            // rbPg2_UPS_Output1
            // 
            this.rbPg2_UPS_Output1.AutoSize = true;
            this.rbPg2_UPS_Output1.Location = new global::System.Drawing.Point(7, 31);
            this.rbPg2_UPS_Output1.Name = "rbPg2_UPS_Output1";
            this.rbPg2_UPS_Output1.Size = new global::System.Drawing.Size(14, 13);
            this.rbPg2_UPS_Output1.TabIndex = 2;
            this.rbPg2_UPS_Output1.UseVisualStyleBackColor = true;
            this.rbPg2_UPS_Output1.Click += new global::System.EventHandler(this.rbPg2_UPS_Output1_Click);
            // 
            // picPg2_UpsOutput456
            // 
            this.picPg2_UpsOutput456.Image = ((global::System.Drawing.Image)(resources.GetObject("picPg2_UpsOutput456.Image")));
            this.picPg2_UpsOutput456.Location = new global::System.Drawing.Point(206, 19);
            this.picPg2_UpsOutput456.Name = "picPg2_UpsOutput456";
            this.picPg2_UpsOutput456.Size = new global::System.Drawing.Size(120, 119);
            this.picPg2_UpsOutput456.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPg2_UpsOutput456.TabIndex = 1;
            this.picPg2_UpsOutput456.TabStop = false;
            // 
            // picPg2_UpsOutput123
            // 
            this.picPg2_UpsOutput123.Image = ((global::System.Drawing.Image)(resources.GetObject("picPg2_UpsOutput123.Image")));
            this.picPg2_UpsOutput123.Location = new global::System.Drawing.Point(27, 19);
            this.picPg2_UpsOutput123.Name = "picPg2_UpsOutput123";
            this.picPg2_UpsOutput123.Size = new global::System.Drawing.Size(120, 119);
            this.picPg2_UpsOutput123.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPg2_UpsOutput123.TabIndex = 0;
            this.picPg2_UpsOutput123.TabStop = false;
            // 
            // grpPg2_UpsInput
            // 
            this.grpPg2_UpsInput.Controls.Add(this.rbPg2_UPS_Input4);
            this.grpPg2_UpsInput.Controls.Add(this.rbPg2_UPS_Input3);
            this.grpPg2_UpsInput.Controls.Add(this.rbPg2_UPS_Input2);
        }
    }
}
