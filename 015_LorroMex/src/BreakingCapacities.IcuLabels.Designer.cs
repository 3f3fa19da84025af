namespace LorroMex
{
    public partial class BreakingCapacities : System.Windows.Forms.UserControl
    {
        #region Component Designer generated code

        private void InitializeComponentPart6()
        {
            this.txt5Icu_C5.ReadOnly = true;
            this.txt5Icu_C5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_C5.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_C5.StringValue = "";
            this.txt5Icu_C5.TabIndex = 41;
            this.txt5Icu_C5.Text = "0,";
            this.txt5Icu_C5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_C5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_C5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_B5
            // 
            this.txt5Icu_B5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_B5.DoubleValue = 0D;
            this.txt5Icu_B5.FloatValue = 0F;
            this.txt5Icu_B5.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_B5.IntegerValue = 0;
            this.txt5Icu_B5.Location = new System.Drawing.Point(6, 137);
            this.txt5Icu_B5.MaxDoubleValue = 0D;
            this.txt5Icu_B5.MaxFloatValue = 0F;
            this.txt5Icu_B5.MaxIntValue = 0;
            this.txt5Icu_B5.MaxNumberOfDesimals = 1;
            this.txt5Icu_B5.MaxValueSet = false;
            this.txt5Icu_B5.MinDoubleValue = 0D;
            this.txt5Icu_B5.MinFloatValue = 0F;
            this.txt5Icu_B5.MinIntValue = 0;
            this.txt5Icu_B5.MinValueSet = true;
            this.txt5Icu_B5.Multiplier = 1D;
            this.txt5Icu_B5.Name = "txt5Icu_B5";
            this.txt5Icu_B5.ReadOnly = true;
            this.txt5Icu_B5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_B5.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_B5.StringValue = "";
            this.txt5Icu_B5.TabIndex = 40;
            this.txt5Icu_B5.Text = "0,";
            this.txt5Icu_B5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_B5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_B5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_V4
            // 
            this.txt5Icu_V4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_V4.DoubleValue = 0D;
            this.txt5Icu_V4.FloatValue = 0F;
            this.txt5Icu_V4.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_V4.IntegerValue = 0;
            this.txt5Icu_V4.Location = new System.Drawing.Point(282, 111);
            this.txt5Icu_V4.MaxDoubleValue = 0D;
            this.txt5Icu_V4.MaxFloatValue = 0F;
            this.txt5Icu_V4.MaxIntValue = 0;
            this.txt5Icu_V4.MaxNumberOfDesimals = 1;
            this.txt5Icu_V4.MaxValueSet = false;
            this.txt5Icu_V4.MinDoubleValue = 0D;
            this.txt5Icu_V4.MinFloatValue = 0F;
            this.txt5Icu_V4.MinIntValue = 0;
            this.txt5Icu_V4.MinValueSet = true;
            this.txt5Icu_V4.Multiplier = 1D;
            this.txt5Icu_V4.Name = "txt5Icu_V4";
            this.txt5Icu_V4.ReadOnly = true;
            this.txt5Icu_V4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_V4.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_V4.StringValue = "";
            this.txt5Icu_V4.TabIndex = 39;
            this.txt5Icu_V4.Text = "0,";
            this.txt5Icu_V4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_V4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_V4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_L4
            // 
            this.txt5Icu_L4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_L4.DoubleValue = 0D;
            this.txt5Icu_L4.FloatValue = 0F;
            this.txt5Icu_L4.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_L4.IntegerValue = 0;
            this.txt5Icu_L4.Location = new System.Drawing.Point(236, 111);
            this.txt5Icu_L4.MaxDoubleValue = 0D;
            this.txt5Icu_L4.MaxFloatValue = 0F;
            this.txt5Icu_L4.MaxIntValue = 0;
            this.txt5Icu_L4.MaxNumberOfDesimals = 1;
            this.txt5Icu_L4.MaxValueSet = false;
            this.txt5Icu_L4.MinDoubleValue = 0D;
            this.txt5Icu_L4.MinFloatValue = 0F;
            this.txt5Icu_L4.MinIntValue = 0;
            this.txt5Icu_L4.MinValueSet = true;
            this.txt5Icu_L4.Multiplier = 1D;
            this.txt5Icu_L4.Name = "txt5Icu_L4";
            this.txt5Icu_L4.ReadOnly = true;
            this.txt5Icu_L4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_L4.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_L4.StringValue = "";
            this.txt5Icu_L4.TabIndex = 38;
            this.txt5Icu_L4.Text = "0,";
            this.txt5Icu_L4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_L4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_L4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_H4
            // 
            this.txt5Icu_H4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_H4.DoubleValue = 0D;
            this.txt5Icu_H4.FloatValue = 0F;
            this.txt5Icu_H4.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_H4.IntegerValue = 0;
            this.txt5Icu_H4.Location = new System.Drawing.Point(190, 111);
            this.txt5Icu_H4.MaxDoubleValue = 0D;
            this.txt5Icu_H4.MaxFloatValue = 0F;
            this.txt5Icu_H4.MaxIntValue = 0;
            this.txt5Icu_H4.MaxNumberOfDesimals = 1;
            this.txt5Icu_H4.MaxValueSet = false;
            this.txt5Icu_H4.MinDoubleValue = 0D;
            this.txt5Icu_H4.MinFloatValue = 0F;
            this.txt5Icu_H4.MinIntValue = 0;
            this.txt5Icu_H4.MinValueSet = true;
            this.txt5Icu_H4.Multiplier = 1D;
            this.txt5Icu_H4.Name = "txt5Icu_H4";
            this.txt5Icu_H4.ReadOnly = true;
            this.txt5Icu_H4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_H4.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_H4.StringValue = "";
            this.txt5Icu_H4.TabIndex = 37;
            this.txt5Icu_H4.Text = "0,";
            this.txt5Icu_H4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_H4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_H4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_S4
            // 
            this.txt5Icu_S4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_S4.DoubleValue = 0D;
            this.txt5Icu_S4.FloatValue = 0F;
            this.txt5Icu_S4.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_S4.IntegerValue = 0;
            this.txt5Icu_S4.Location = new System.Drawing.Point(144, 111);
            this.txt5Icu_S4.MaxDoubleValue = 0D;
            this.txt5Icu_S4.MaxFloatValue = 0F;
            this.txt5Icu_S4.MaxIntValue = 0;
            this.txt5Icu_S4.MaxNumberOfDesimals = 1;
            this.txt5Icu_S4.MaxValueSet = false;
            this.txt5Icu_S4.MinDoubleValue = 0D;
            this.txt5Icu_S4.MinFloatValue = 0F;
            this.txt5Icu_S4.MinIntValue = 0;
            this.txt5Icu_S4.MinValueSet = true;
            this.txt5Icu_S4.Multiplier = 1D;
            this.txt5Icu_S4.Name = "txt5Icu_S4";
            this.txt5Icu_S4.ReadOnly = true;
            this.txt5Icu_S4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_S4.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_S4.StringValue = "";
            this.txt5Icu_S4.TabIndex = 36;
            this.txt5Icu_S4.Text = "0,";
            this.txt5Icu_S4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_S4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_S4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_N4
            // 
            this.txt5Icu_N4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_N4.DoubleValue = 0D;
            this.txt5Icu_N4.FloatValue = 0F;
            this.txt5Icu_N4.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_N4.IntegerValue = 0;
            this.txt5Icu_N4.Location = new System.Drawing.Point(98, 111);
            this.txt5Icu_N4.MaxDoubleValue = 0D;
            this.txt5Icu_N4.MaxFloatValue = 0F;
            this.txt5Icu_N4.MaxIntValue = 0;
            this.txt5Icu_N4.MaxNumberOfDesimals = 1;
            this.txt5Icu_N4.MaxValueSet = false;
            this.txt5Icu_N4.MinDoubleValue = 0D;
            this.txt5Icu_N4.MinFloatValue = 0F;
            this.txt5Icu_N4.MinIntValue = 0;
            this.txt5Icu_N4.MinValueSet = true;
            this.txt5Icu_N4.Multiplier = 1D;
            this.txt5Icu_N4.Name = "txt5Icu_N4";
            this.txt5Icu_N4.ReadOnly = true;
            this.txt5Icu_N4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_N4.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_N4.StringValue = "";
            this.txt5Icu_N4.TabIndex = 35;
            this.txt5Icu_N4.Text = "0,";
            this.txt5Icu_N4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_N4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_N4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_C4
            // 
            this.txt5Icu_C4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_C4.DoubleValue = 0D;
            this.txt5Icu_C4.FloatValue = 0F;
            this.txt5Icu_C4.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_C4.IntegerValue = 0;
            this.txt5Icu_C4.Location = new System.Drawing.Point(52, 111);
            this.txt5Icu_C4.MaxDoubleValue = 0D;
            this.txt5Icu_C4.MaxFloatValue = 0F;
            this.txt5Icu_C4.MaxIntValue = 0;
            this.txt5Icu_C4.MaxNumberOfDesimals = 1;
            this.txt5Icu_C4.MaxValueSet = false;
            this.txt5Icu_C4.MinDoubleValue = 0D;
            this.txt5Icu_C4.MinFloatValue = 0F;
            this.txt5Icu_C4.MinIntValue = 0;
            this.txt5Icu_C4.MinValueSet = true;
            this.txt5Icu_C4.Multiplier = 1D;
            this.txt5Icu_C4.Name = "txt5Icu_C4";
            this.txt5Icu_C4.ReadOnly = true;
            this.txt5Icu_C4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_C4.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_C4.StringValue = "";
            this.txt5Icu_C4.TabIndex = 34;
            this.txt5Icu_C4.Text = "0,";
            this.txt5Icu_C4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_C4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_C4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_B4
            // 
            this.txt5Icu_B4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_B4.DoubleValue = 0D;
            this.txt5Icu_B4.FloatValue = 0F;
            this.txt5Icu_B4.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_B4.IntegerValue = 0;
            this.txt5Icu_B4.Location = new System.Drawing.Point(6, 111);
            this.txt5Icu_B4.MaxDoubleValue = 0D;
            this.txt5Icu_B4.MaxFloatValue = 0F;
            this.txt5Icu_B4.MaxIntValue = 0;
            this.txt5Icu_B4.MaxNumberOfDesimals = 1;
            this.txt5Icu_B4.MaxValueSet = false;
            this.txt5Icu_B4.MinDoubleValue = 0D;
            this.txt5Icu_B4.MinFloatValue = 0F;
            this.txt5Icu_B4.MinIntValue = 0;
            this.txt5Icu_B4.MinValueSet = true;
            this.txt5Icu_B4.Multiplier = 1D;
            this.txt5Icu_B4.Name = "txt5Icu_B4";
            this.txt5Icu_B4.ReadOnly = true;
            this.txt5Icu_B4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_B4.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_B4.StringValue = "";
            this.txt5Icu_B4.TabIndex = 33;
            this.txt5Icu_B4.Text = "0,";
            this.txt5Icu_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_B4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_B4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_V3
            // 
            this.txt5Icu_V3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_V3.DoubleValue = 0D;
            this.txt5Icu_V3.FloatValue = 0F;
            this.txt5Icu_V3.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_V3.IntegerValue = 0;
            this.txt5Icu_V3.Location = new System.Drawing.Point(282, 85);
            this.txt5Icu_V3.MaxDoubleValue = 0D;
            this.txt5Icu_V3.MaxFloatValue = 0F;
            this.txt5Icu_V3.MaxIntValue = 0;
            this.txt5Icu_V3.MaxNumberOfDesimals = 1;
            this.txt5Icu_V3.MaxValueSet = false;
            this.txt5Icu_V3.MinDoubleValue = 0D;
            this.txt5Icu_V3.MinFloatValue = 0F;
            this.txt5Icu_V3.MinIntValue = 0;
            this.txt5Icu_V3.MinValueSet = true;
            this.txt5Icu_V3.Multiplier = 1D;
            this.txt5Icu_V3.Name = "txt5Icu_V3";
            this.txt5Icu_V3.ReadOnly = true;
            this.txt5Icu_V3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_V3.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_V3.StringValue = "";
            this.txt5Icu_V3.TabIndex = 32;
            this.txt5Icu_V3.Text = "0,";
            this.txt5Icu_V3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_V3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_V3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_L3
            // 
            this.txt5Icu_L3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_L3.DoubleValue = 0D;
            this.txt5Icu_L3.FloatValue = 0F;
            this.txt5Icu_L3.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_L3.IntegerValue = 0;
            this.txt5Icu_L3.Location = new System.Drawing.Point(236, 85);
            this.txt5Icu_L3.MaxDoubleValue = 0D;
            this.txt5Icu_L3.MaxFloatValue = 0F;
            this.txt5Icu_L3.MaxIntValue = 0;
            this.txt5Icu_L3.MaxNumberOfDesimals = 1;
            this.txt5Icu_L3.MaxValueSet = false;
            this.txt5Icu_L3.MinDoubleValue = 0D;
            this.txt5Icu_L3.MinFloatValue = 0F;
            this.txt5Icu_L3.MinIntValue = 0;
            this.txt5Icu_L3.MinValueSet = true;
            this.txt5Icu_L3.Multiplier = 1D;
            this.txt5Icu_L3.Name = "txt5Icu_L3";
            this.txt5Icu_L3.ReadOnly = true;
            this.txt5Icu_L3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_L3.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_L3.StringValue = "";
            this.txt5Icu_L3.TabIndex = 31;
            this.txt5Icu_L3.Text = "0,";
            this.txt5Icu_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_L3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_L3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_H3
            // 
            this.txt5Icu_H3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_H3.DoubleValue = 0D;
            this.txt5Icu_H3.FloatValue = 0F;
            this.txt5Icu_H3.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_H3.IntegerValue = 0;
            this.txt5Icu_H3.Location = new System.Drawing.Point(190, 85);
            this.txt5Icu_H3.MaxDoubleValue = 0D;
            this.txt5Icu_H3.MaxFloatValue = 0F;
            this.txt5Icu_H3.MaxIntValue = 0;
            this.txt5Icu_H3.MaxNumberOfDesimals = 1;
            this.txt5Icu_H3.MaxValueSet = false;
            this.txt5Icu_H3.MinDoubleValue = 0D;
            this.txt5Icu_H3.MinFloatValue = 0F;
            this.txt5Icu_H3.MinIntValue = 0;
            this.txt5Icu_H3.MinValueSet = true;
            this.txt5Icu_H3.Multiplier = 1D;
            this.txt5Icu_H3.Name = "txt5Icu_H3";
            this.txt5Icu_H3.ReadOnly = true;
            this.txt5Icu_H3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_H3.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_H3.StringValue = "";
            this.txt5Icu_H3.TabIndex = 30;
            this.txt5Icu_H3.Text = "0,";
            this.txt5Icu_H3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_H3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_H3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_S3
            // 
            this.txt5Icu_S3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_S3.DoubleValue = 0D;
            this.txt5Icu_S3.FloatValue = 0F;
            this.txt5Icu_S3.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_S3.IntegerValue = 0;
            this.txt5Icu_S3.Location = new System.Drawing.Point(144, 85);
            this.txt5Icu_S3.MaxDoubleValue = 0D;
            this.txt5Icu_S3.MaxFloatValue = 0F;
            this.txt5Icu_S3.MaxIntValue = 0;
            this.txt5Icu_S3.MaxNumberOfDesimals = 1;
            this.txt5Icu_S3.MaxValueSet = false;
            this.txt5Icu_S3.MinDoubleValue = 0D;
            this.txt5Icu_S3.MinFloatValue = 0F;
            this.txt5Icu_S3.MinIntValue = 0;
            this.txt5Icu_S3.MinValueSet = true;
            this.txt5Icu_S3.Multiplier = 1D;
            this.txt5Icu_S3.Name = "txt5Icu_S3";
            this.txt5Icu_S3.ReadOnly = true;
            this.txt5Icu_S3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_S3.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_S3.StringValue = "";
            this.txt5Icu_S3.TabIndex = 29;
            this.txt5Icu_S3.Text = "0,";
            this.txt5Icu_S3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_S3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_S3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_N3
            // 
            this.txt5Icu_N3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_N3.DoubleValue = 0D;
            this.txt5Icu_N3.FloatValue = 0F;
            this.txt5Icu_N3.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_N3.IntegerValue = 0;
            this.txt5Icu_N3.Location = new System.Drawing.Point(98, 85);
            this.txt5Icu_N3.MaxDoubleValue = 0D;
            this.txt5Icu_N3.MaxFloatValue = 0F;
            this.txt5Icu_N3.MaxIntValue = 0;
            this.txt5Icu_N3.MaxNumberOfDesimals = 1;
            this.txt5Icu_N3.MaxValueSet = false;
            this.txt5Icu_N3.MinDoubleValue = 0D;
            this.txt5Icu_N3.MinFloatValue = 0F;
            this.txt5Icu_N3.MinIntValue = 0;
            this.txt5Icu_N3.MinValueSet = true;
            this.txt5Icu_N3.Multiplier = 1D;
            this.txt5Icu_N3.Name = "txt5Icu_N3";
            this.txt5Icu_N3.ReadOnly = true;
            this.txt5Icu_N3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_N3.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_N3.StringValue = "";
            this.txt5Icu_N3.TabIndex = 28;
            this.txt5Icu_N3.Text = "0,";
            this.txt5Icu_N3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_N3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_N3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_C3
            // 
            this.txt5Icu_C3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_C3.DoubleValue = 0D;
            this.txt5Icu_C3.FloatValue = 0F;
            this.txt5Icu_C3.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_C3.IntegerValue = 0;
            this.txt5Icu_C3.Location = new System.Drawing.Point(52, 85);
            this.txt5Icu_C3.MaxDoubleValue = 0D;
            this.txt5Icu_C3.MaxFloatValue = 0F;
            this.txt5Icu_C3.MaxIntValue = 0;
            this.txt5Icu_C3.MaxNumberOfDesimals = 1;
            this.txt5Icu_C3.MaxValueSet = false;
            this.txt5Icu_C3.MinDoubleValue = 0D;
            this.txt5Icu_C3.MinFloatValue = 0F;
            this.txt5Icu_C3.MinIntValue = 0;
            this.txt5Icu_C3.MinValueSet = true;
            this.txt5Icu_C3.Multiplier = 1D;
            this.txt5Icu_C3.Name = "txt5Icu_C3";
            this.txt5Icu_C3.ReadOnly = true;
            this.txt5Icu_C3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_C3.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_C3.StringValue = "";
            this.txt5Icu_C3.TabIndex = 27;
            this.txt5Icu_C3.Text = "0,";
            this.txt5Icu_C3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_C3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_C3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_B3
            // 
            this.txt5Icu_B3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_B3.DoubleValue = 0D;
            this.txt5Icu_B3.FloatValue = 0F;
            this.txt5Icu_B3.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_B3.IntegerValue = 0;
            this.txt5Icu_B3.Location = new System.Drawing.Point(6, 85);
            this.txt5Icu_B3.MaxDoubleValue = 0D;
            this.txt5Icu_B3.MaxFloatValue = 0F;
            this.txt5Icu_B3.MaxIntValue = 0;
            this.txt5Icu_B3.MaxNumberOfDesimals = 1;
            this.txt5Icu_B3.MaxValueSet = false;
            this.txt5Icu_B3.MinDoubleValue = 0D;
            this.txt5Icu_B3.MinFloatValue = 0F;
            this.txt5Icu_B3.MinIntValue = 0;
            this.txt5Icu_B3.MinValueSet = true;
            this.txt5Icu_B3.Multiplier = 1D;
            this.txt5Icu_B3.Name = "txt5Icu_B3";
            this.txt5Icu_B3.ReadOnly = true;
            this.txt5Icu_B3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_B3.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_B3.StringValue = "";
            this.txt5Icu_B3.TabIndex = 26;
            this.txt5Icu_B3.Text = "0,";
            this.txt5Icu_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_B3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_B3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_V2
            // 
            this.txt5Icu_V2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_V2.DoubleValue = 0D;
            this.txt5Icu_V2.FloatValue = 0F;
            this.txt5Icu_V2.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_V2.IntegerValue = 0;
            this.txt5Icu_V2.Location = new System.Drawing.Point(282, 59);
            this.txt5Icu_V2.MaxDoubleValue = 0D;
            this.txt5Icu_V2.MaxFloatValue = 0F;
            this.txt5Icu_V2.MaxIntValue = 0;
            this.txt5Icu_V2.MaxNumberOfDesimals = 1;
            this.txt5Icu_V2.MaxValueSet = false;
            this.txt5Icu_V2.MinDoubleValue = 0D;
            this.txt5Icu_V2.MinFloatValue = 0F;
            this.txt5Icu_V2.MinIntValue = 0;
            this.txt5Icu_V2.MinValueSet = true;
            this.txt5Icu_V2.Multiplier = 1D;
            this.txt5Icu_V2.Name = "txt5Icu_V2";
            this.txt5Icu_V2.ReadOnly = true;
            this.txt5Icu_V2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_V2.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_V2.StringValue = "";
            this.txt5Icu_V2.TabIndex = 25;
            this.txt5Icu_V2.Text = "0,";
            this.txt5Icu_V2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_V2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_V2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_L2
            // 
            this.txt5Icu_L2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_L2.DoubleValue = 0D;
            this.txt5Icu_L2.FloatValue = 0F;
            this.txt5Icu_L2.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_L2.IntegerValue = 0;
            this.txt5Icu_L2.Location = new System.Drawing.Point(236, 59);
            this.txt5Icu_L2.MaxDoubleValue = 0D;
            this.txt5Icu_L2.MaxFloatValue = 0F;
            this.txt5Icu_L2.MaxIntValue = 0;
            this.txt5Icu_L2.MaxNumberOfDesimals = 1;
            this.txt5Icu_L2.MaxValueSet = false;
            this.txt5Icu_L2.MinDoubleValue = 0D;
            this.txt5Icu_L2.MinFloatValue = 0F;
            this.txt5Icu_L2.MinIntValue = 0;
            this.txt5Icu_L2.MinValueSet = true;
            this.txt5Icu_L2.Multiplier = 1D;
            this.txt5Icu_L2.Name = "txt5Icu_L2";
            this.txt5Icu_L2.ReadOnly = true;
            this.txt5Icu_L2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_L2.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_L2.StringValue = "";
            this.txt5Icu_L2.TabIndex = 24;
            this.txt5Icu_L2.Text = "0,";
            this.txt5Icu_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_L2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_L2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_H2
            // 
            this.txt5Icu_H2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_H2.DoubleValue = 0D;
            this.txt5Icu_H2.FloatValue = 0F;
            this.txt5Icu_H2.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_H2.IntegerValue = 0;
            this.txt5Icu_H2.Location = new System.Drawing.Point(190, 59);
            this.txt5Icu_H2.MaxDoubleValue = 0D;
            this.txt5Icu_H2.MaxFloatValue = 0F;
            this.txt5Icu_H2.MaxIntValue = 0;
            this.txt5Icu_H2.MaxNumberOfDesimals = 1;
            this.txt5Icu_H2.MaxValueSet = false;
            this.txt5Icu_H2.MinDoubleValue = 0D;
            this.txt5Icu_H2.MinFloatValue = 0F;
            this.txt5Icu_H2.MinIntValue = 0;
            this.txt5Icu_H2.MinValueSet = true;
            this.txt5Icu_H2.Multiplier = 1D;
            this.txt5Icu_H2.Name = "txt5Icu_H2";
            this.txt5Icu_H2.ReadOnly = true;
            this.txt5Icu_H2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_H2.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_H2.StringValue = "";
            this.txt5Icu_H2.TabIndex = 23;
            this.txt5Icu_H2.Text = "0,";
            this.txt5Icu_H2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_H2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_H2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_S2
            // 
            this.txt5Icu_S2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_S2.DoubleValue = 0D;
            this.txt5Icu_S2.FloatValue = 0F;
            this.txt5Icu_S2.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_S2.IntegerValue = 0;
            this.txt5Icu_S2.Location = new System.Drawing.Point(144, 59);
            this.txt5Icu_S2.MaxDoubleValue = 0D;
            this.txt5Icu_S2.MaxFloatValue = 0F;
            this.txt5Icu_S2.MaxIntValue = 0;
            this.txt5Icu_S2.MaxNumberOfDesimals = 1;
            this.txt5Icu_S2.MaxValueSet = false;
            this.txt5Icu_S2.MinDoubleValue = 0D;
            this.txt5Icu_S2.MinFloatValue = 0F;
            this.txt5Icu_S2.MinIntValue = 0;
            this.txt5Icu_S2.MinValueSet = true;
            this.txt5Icu_S2.Multiplier = 1D;
            this.txt5Icu_S2.Name = "txt5Icu_S2";
            this.txt5Icu_S2.ReadOnly = true;
            this.txt5Icu_S2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_S2.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_S2.StringValue = "";
            this.txt5Icu_S2.TabIndex = 22;
            this.txt5Icu_S2.Text = "0,";
            this.txt5Icu_S2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_S2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_S2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_N2
            // 
            this.txt5Icu_N2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_N2.DoubleValue = 0D;
            this.txt5Icu_N2.FloatValue = 0F;
            this.txt5Icu_N2.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_N2.IntegerValue = 0;
            this.txt5Icu_N2.Location = new System.Drawing.Point(98, 59);
            this.txt5Icu_N2.MaxDoubleValue = 0D;
            this.txt5Icu_N2.MaxFloatValue = 0F;
            this.txt5Icu_N2.MaxIntValue = 0;
            this.txt5Icu_N2.MaxNumberOfDesimals = 1;
            this.txt5Icu_N2.MaxValueSet = false;
            this.txt5Icu_N2.MinDoubleValue = 0D;
            this.txt5Icu_N2.MinFloatValue = 0F;
            this.txt5Icu_N2.MinIntValue = 0;
            this.txt5Icu_N2.MinValueSet = true;
            this.txt5Icu_N2.Multiplier = 1D;
            this.txt5Icu_N2.Name = "txt5Icu_N2";
            this.txt5Icu_N2.ReadOnly = true;
            this.txt5Icu_N2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_N2.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_N2.StringValue = "";
            this.txt5Icu_N2.TabIndex = 21;
            this.txt5Icu_N2.Text = "0,";
            this.txt5Icu_N2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_N2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_N2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_C2
            // 
            this.txt5Icu_C2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_C2.DoubleValue = 0D;
            this.txt5Icu_C2.FloatValue = 0F;
            this.txt5Icu_C2.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_C2.IntegerValue = 0;
            this.txt5Icu_C2.Location = new System.Drawing.Point(52, 59);
            this.txt5Icu_C2.MaxDoubleValue = 0D;
            this.txt5Icu_C2.MaxFloatValue = 0F;
            this.txt5Icu_C2.MaxIntValue = 0;
            this.txt5Icu_C2.MaxNumberOfDesimals = 1;
            this.txt5Icu_C2.MaxValueSet = false;
            this.txt5Icu_C2.MinDoubleValue = 0D;
            this.txt5Icu_C2.MinFloatValue = 0F;
            this.txt5Icu_C2.MinIntValue = 0;
            this.txt5Icu_C2.MinValueSet = true;
            this.txt5Icu_C2.Multiplier = 1D;
            this.txt5Icu_C2.Name = "txt5Icu_C2";
            this.txt5Icu_C2.ReadOnly = true;
            this.txt5Icu_C2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_C2.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_C2.StringValue = "";
            this.txt5Icu_C2.TabIndex = 20;
            this.txt5Icu_C2.Text = "0,";
            this.txt5Icu_C2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_C2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_C2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_B2
            // 
            this.txt5Icu_B2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_B2.DoubleValue = 0D;
            this.txt5Icu_B2.FloatValue = 0F;
            this.txt5Icu_B2.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_B2.IntegerValue = 0;
            this.txt5Icu_B2.Location = new System.Drawing.Point(6, 59);
            this.txt5Icu_B2.MaxDoubleValue = 0D;
            this.txt5Icu_B2.MaxFloatValue = 0F;
            this.txt5Icu_B2.MaxIntValue = 0;
            this.txt5Icu_B2.MaxNumberOfDesimals = 1;
            this.txt5Icu_B2.MaxValueSet = false;
            this.txt5Icu_B2.MinDoubleValue = 0D;
            this.txt5Icu_B2.MinFloatValue = 0F;
            this.txt5Icu_B2.MinIntValue = 0;
            this.txt5Icu_B2.MinValueSet = true;
            this.txt5Icu_B2.Multiplier = 1D;
            this.txt5Icu_B2.Name = "txt5Icu_B2";
            this.txt5Icu_B2.ReadOnly = true;
            this.txt5Icu_B2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_B2.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_B2.StringValue = "";
            this.txt5Icu_B2.TabIndex = 19;
            this.txt5Icu_B2.Text = "0,";
            this.txt5Icu_B2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_B2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_B2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // lbl5IcuV
            // 
            this.lbl5IcuV.Location = new System.Drawing.Point(282, 17);
            this.lbl5IcuV.Name = "lbl5IcuV";
            this.lbl5IcuV.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcuV.TabIndex = 18;
            this.lbl5IcuV.Text = "V";
            this.lbl5IcuV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl5IcuL
            // 
            this.lbl5IcuL.Location = new System.Drawing.Point(236, 17);
            this.lbl5IcuL.Name = "lbl5IcuL";
            this.lbl5IcuL.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcuL.TabIndex = 17;
            this.lbl5IcuL.Text = "L";
            this.lbl5IcuL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl5IcuH
            // 
            this.lbl5IcuH.Location = new System.Drawing.Point(190, 17);
            this.lbl5IcuH.Name = "lbl5IcuH";
            this.lbl5IcuH.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcuH.TabIndex = 16;
            this.lbl5IcuH.Text = "H";
            this.lbl5IcuH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl5IcuS
            // 
            this.lbl5IcuS.Location = new System.Drawing.Point(144, 17);
            this.lbl5IcuS.Name = "lbl5IcuS";
            this.lbl5IcuS.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcuS.TabIndex = 15;
            this.lbl5IcuS.Text = "S";
            this.lbl5IcuS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl5IcuN
            // 
            this.lbl5IcuN.Location = new System.Drawing.Point(98, 17);
            this.lbl5IcuN.Name = "lbl5IcuN";
            this.lbl5IcuN.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcuN.TabIndex = 14;
            this.lbl5IcuN.Text = "N";
            this.lbl5IcuN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl5IcuC
            // 
            this.lbl5IcuC.Location = new System.Drawing.Point(52, 17);
            this.lbl5IcuC.Name = "lbl5IcuC";
            this.lbl5IcuC.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcuC.TabIndex = 13;
            this.lbl5IcuC.Text = "C";
            this.lbl5IcuC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt5Icu_V1
            // 
            this.txt5Icu_V1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_V1.DoubleValue = 0D;
            this.txt5Icu_V1.FloatValue = 0F;
            this.txt5Icu_V1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_V1.IntegerValue = 0;
            this.txt5Icu_V1.Location = new System.Drawing.Point(282, 33);
            this.txt5Icu_V1.MaxDoubleValue = 0D;
            this.txt5Icu_V1.MaxFloatValue = 0F;
            this.txt5Icu_V1.MaxIntValue = 0;
            this.txt5Icu_V1.MaxNumberOfDesimals = 1;
            this.txt5Icu_V1.MaxValueSet = false;
            this.txt5Icu_V1.MinDoubleValue = 0D;
            this.txt5Icu_V1.MinFloatValue = 0F;
            this.txt5Icu_V1.MinIntValue = 0;
            this.txt5Icu_V1.MinValueSet = true;
            this.txt5Icu_V1.Multiplier = 1D;
            this.txt5Icu_V1.Name = "txt5Icu_V1";
            this.txt5Icu_V1.ReadOnly = true;
            this.txt5Icu_V1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_V1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_V1.StringValue = "";
            this.txt5Icu_V1.TabIndex = 12;
            this.txt5Icu_V1.Text = "0,";
            this.txt5Icu_V1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_V1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_V1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_L1
            // 
            this.txt5Icu_L1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_L1.DoubleValue = 0D;
            this.txt5Icu_L1.FloatValue = 0F;
            this.txt5Icu_L1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_L1.IntegerValue = 0;
            this.txt5Icu_L1.Location = new System.Drawing.Point(236, 33);
            this.txt5Icu_L1.MaxDoubleValue = 0D;
            this.txt5Icu_L1.MaxFloatValue = 0F;
            this.txt5Icu_L1.MaxIntValue = 0;
            this.txt5Icu_L1.MaxNumberOfDesimals = 1;
            this.txt5Icu_L1.MaxValueSet = false;
            this.txt5Icu_L1.MinDoubleValue = 0D;
            this.txt5Icu_L1.MinFloatValue = 0F;
            this.txt5Icu_L1.MinIntValue = 0;
            this.txt5Icu_L1.MinValueSet = true;
            this.txt5Icu_L1.Multiplier = 1D;
            this.txt5Icu_L1.Name = "txt5Icu_L1";
            this.txt5Icu_L1.ReadOnly = true;
            this.txt5Icu_L1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_L1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_L1.StringValue = "";
            this.txt5Icu_L1.TabIndex = 11;
            this.txt5Icu_L1.Text = "0,";
            this.txt5Icu_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_L1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_L1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_H1
            // 
            this.txt5Icu_H1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_H1.DoubleValue = 0D;
            this.txt5Icu_H1.FloatValue = 0F;
            this.txt5Icu_H1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_H1.IntegerValue = 0;
            this.txt5Icu_H1.Location = new System.Drawing.Point(190, 33);
            this.txt5Icu_H1.MaxDoubleValue = 0D;
            this.txt5Icu_H1.MaxFloatValue = 0F;
            this.txt5Icu_H1.MaxIntValue = 0;
            this.txt5Icu_H1.MaxNumberOfDesimals = 1;
            this.txt5Icu_H1.MaxValueSet = false;
            this.txt5Icu_H1.MinDoubleValue = 0D;
            this.txt5Icu_H1.MinFloatValue = 0F;
            this.txt5Icu_H1.MinIntValue = 0;
            this.txt5Icu_H1.MinValueSet = true;
            this.txt5Icu_H1.Multiplier = 1D;
            this.txt5Icu_H1.Name = "txt5Icu_H1";
            this.txt5Icu_H1.ReadOnly = true;
            this.txt5Icu_H1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_H1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_H1.StringValue = "";
            this.txt5Icu_H1.TabIndex = 10;
            this.txt5Icu_H1.Text = "0,";
            this.txt5Icu_H1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_H1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_H1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_S1
            // 
            this.txt5Icu_S1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_S1.DoubleValue = 0D;
            this.txt5Icu_S1.FloatValue = 0F;
            this.txt5Icu_S1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_S1.IntegerValue = 0;
            this.txt5Icu_S1.Location = new System.Drawing.Point(144, 33);
            this.txt5Icu_S1.MaxDoubleValue = 0D;
            this.txt5Icu_S1.MaxFloatValue = 0F;
            this.txt5Icu_S1.MaxIntValue = 0;
            this.txt5Icu_S1.MaxNumberOfDesimals = 1;
            this.txt5Icu_S1.MaxValueSet = false;
            this.txt5Icu_S1.MinDoubleValue = 0D;
            this.txt5Icu_S1.MinFloatValue = 0F;
            this.txt5Icu_S1.MinIntValue = 0;
            this.txt5Icu_S1.MinValueSet = true;
            this.txt5Icu_S1.Multiplier = 1D;
            this.txt5Icu_S1.Name = "txt5Icu_S1";
            this.txt5Icu_S1.ReadOnly = true;
            this.txt5Icu_S1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_S1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_S1.StringValue = "";
            this.txt5Icu_S1.TabIndex = 9;
            this.txt5Icu_S1.Text = "0,";
            this.txt5Icu_S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_S1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_S1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_N1
            // 
            this.txt5Icu_N1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_N1.DoubleValue = 0D;
            this.txt5Icu_N1.FloatValue = 0F;
            this.txt5Icu_N1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_N1.IntegerValue = 0;
            this.txt5Icu_N1.Location = new System.Drawing.Point(98, 33);
            this.txt5Icu_N1.MaxDoubleValue = 0D;
            this.txt5Icu_N1.MaxFloatValue = 0F;
            this.txt5Icu_N1.MaxIntValue = 0;
            this.txt5Icu_N1.MaxNumberOfDesimals = 1;
            this.txt5Icu_N1.MaxValueSet = false;
            this.txt5Icu_N1.MinDoubleValue = 0D;
            this.txt5Icu_N1.MinFloatValue = 0F;
            this.txt5Icu_N1.MinIntValue = 0;
            this.txt5Icu_N1.MinValueSet = true;
            this.txt5Icu_N1.Multiplier = 1D;
            this.txt5Icu_N1.Name = "txt5Icu_N1";
            this.txt5Icu_N1.ReadOnly = true;
            this.txt5Icu_N1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_N1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_N1.StringValue = "";
            this.txt5Icu_N1.TabIndex = 8;
            this.txt5Icu_N1.Text = "0,";
            this.txt5Icu_N1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_N1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_N1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // txt5Icu_C1
            // 
            this.txt5Icu_C1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_C1.DoubleValue = 0D;
            this.txt5Icu_C1.FloatValue = 0F;
            this.txt5Icu_C1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_C1.IntegerValue = 0;
            this.txt5Icu_C1.Location = new System.Drawing.Point(52, 33);
            this.txt5Icu_C1.MaxDoubleValue = 0D;
            this.txt5Icu_C1.MaxFloatValue = 0F;
            this.txt5Icu_C1.MaxIntValue = 0;
            this.txt5Icu_C1.MaxNumberOfDesimals = 1;
            this.txt5Icu_C1.MaxValueSet = false;
            this.txt5Icu_C1.MinDoubleValue = 0D;
            this.txt5Icu_C1.MinFloatValue = 0F;
            this.txt5Icu_C1.MinIntValue = 0;
            this.txt5Icu_C1.MinValueSet = true;
            this.txt5Icu_C1.Multiplier = 1D;
            this.txt5Icu_C1.Name = "txt5Icu_C1";
            this.txt5Icu_C1.ReadOnly = true;
            this.txt5Icu_C1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_C1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icu_C1.StringValue = "";
            this.txt5Icu_C1.TabIndex = 7;
            this.txt5Icu_C1.Text = "0,";
            this.txt5Icu_C1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_C1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_C1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // lbl5IcuB
            // 
            this.lbl5IcuB.Location = new System.Drawing.Point(6, 17);
            this.lbl5IcuB.Name = "lbl5IcuB";
            this.lbl5IcuB.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcuB.TabIndex = 6;
            this.lbl5IcuB.Text = "B";
            this.lbl5IcuB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt5Icu_B1
            // 
            this.txt5Icu_B1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icu_B1.DoubleValue = 0D;
            this.txt5Icu_B1.FloatValue = 0F;
            this.txt5Icu_B1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icu_B1.IntegerValue = 0;
            this.txt5Icu_B1.Location = new System.Drawing.Point(6, 33);
            this.txt5Icu_B1.MaxDoubleValue = 0D;
            this.txt5Icu_B1.MaxFloatValue = 0F;
            this.txt5Icu_B1.MaxIntValue = 0;
            this.txt5Icu_B1.MaxNumberOfDesimals = 1;
            this.txt5Icu_B1.MaxValueSet = false;
            this.txt5Icu_B1.MinDoubleValue = 0D;
            this.txt5Icu_B1.MinFloatValue = 0F;
            this.txt5Icu_B1.MinIntValue = 0;
            this.txt5Icu_B1.MinValueSet = true;
            this.txt5Icu_B1.Multiplier = 1D;
            this.txt5Icu_B1.Name = "txt5Icu_B1";
            this.txt5Icu_B1.ReadOnly = true;
            this.txt5Icu_B1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icu_B1.Size = new System.Drawing.Size(41, 20);
            this.txt5Icu_B1.StringValue = "";
            this.txt5Icu_B1.TabIndex = 0;
            this.txt5Icu_B1.Text = "0,";
            this.txt5Icu_B1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icu_B1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icu_B1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcu_FebEditValidating);
            // 
            // BreakingCapacities
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox5Icm);
            this.Controls.Add(this.lbl51000V_2);
            this.Controls.Add(this.lbl5690V_2);
            this.Controls.Add(this.lbl5500V_2);
            this.Controls.Add(this.lbl5440V_2);
            this.Controls.Add(this.lbl5400V_2);
            this.Controls.Add(this.lbl5230V_2);
            this.Controls.Add(this.groupBox5Icw);
            this.Controls.Add(this.lbl51000V_1);
            this.Controls.Add(this.lbl5690V_1);
            this.Controls.Add(this.lbl5500V_1);
            this.Controls.Add(this.lbl5440V_1);
            this.Controls.Add(this.lbl5400V_1);
            this.Controls.Add(this.lbl5230V_1);
            this.Controls.Add(this.groupBox5Ics);
            this.Controls.Add(this.groupBox5Icu);
            this.Name = "BreakingCapacities";
            this.Size = new System.Drawing.Size(734, 422);
            this.groupBox5Icm.ResumeLayout(false);
            this.groupBox5Icm.PerformLayout();
            this.groupBox5Icw.ResumeLayout(false);
            this.groupBox5Icw.PerformLayout();
            this.groupBox5Ics.ResumeLayout(false);
            this.groupBox5Ics.PerformLayout();
            this.groupBox5Icu.ResumeLayout(false);
            this.groupBox5Icu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
