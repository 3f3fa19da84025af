using FebGui;

namespace LorroMex {
  partial class BreakingCapacities {
    private void InitializeComponentPart3() {
      // 
      // txt5Icw_L5
      // 
      this.txt5Icw_L5.DoubleValue = 0;
      this.txt5Icw_L5.FloatValue = 0F;
      this.txt5Icw_L5.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_L5.IntegerValue = 0;
      this.txt5Icw_L5.Location = new System.Drawing.Point(236, 137);
      this.txt5Icw_L5.MaxDoubleValue = 0;
      this.txt5Icw_L5.MaxFloatValue = 0F;
      this.txt5Icw_L5.MaxIntValue = 0;
      this.txt5Icw_L5.MaxNumberOfDesimals = 1;
      this.txt5Icw_L5.MaxValueSet = false;
      this.txt5Icw_L5.MinDoubleValue = 0;
      this.txt5Icw_L5.MinFloatValue = 0F;
      this.txt5Icw_L5.MinIntValue = 0;
      this.txt5Icw_L5.MinValueSet = true;
      this.txt5Icw_L5.Multiplier = 1;
      this.txt5Icw_L5.Name = "txt5Icw_L5";
      this.txt5Icw_L5.ReadOnly = true;
      this.txt5Icw_L5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_L5.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_L5.StringValue = "";
      this.txt5Icw_L5.TabIndex = 45;
      this.txt5Icw_L5.Text = "0,";
      this.txt5Icw_L5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_L5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_L5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_H5
      // 
      this.txt5Icw_H5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_H5.DoubleValue = 0;
      this.txt5Icw_H5.FloatValue = 0F;
      this.txt5Icw_H5.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_H5.IntegerValue = 0;
      this.txt5Icw_H5.Location = new System.Drawing.Point(190, 137);
      this.txt5Icw_H5.MaxDoubleValue = 0;
      this.txt5Icw_H5.MaxFloatValue = 0F;
      this.txt5Icw_H5.MaxIntValue = 0;
      this.txt5Icw_H5.MaxNumberOfDesimals = 1;
      this.txt5Icw_H5.MaxValueSet = false;
      this.txt5Icw_H5.MinDoubleValue = 0;
      this.txt5Icw_H5.MinFloatValue = 0F;
      this.txt5Icw_H5.MinIntValue = 0;
      this.txt5Icw_H5.MinValueSet = true;
      this.txt5Icw_H5.Multiplier = 1;
      this.txt5Icw_H5.Name = "txt5Icw_H5";
      this.txt5Icw_H5.ReadOnly = true;
      this.txt5Icw_H5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_H5.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_H5.StringValue = "";
      this.txt5Icw_H5.TabIndex = 44;
      this.txt5Icw_H5.Text = "0,";
      this.txt5Icw_H5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_H5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_H5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_S5
      // 
      this.txt5Icw_S5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_S5.DoubleValue = 0;
      this.txt5Icw_S5.FloatValue = 0F;
      this.txt5Icw_S5.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_S5.IntegerValue = 0;
      this.txt5Icw_S5.Location = new System.Drawing.Point(144, 137);
      this.txt5Icw_S5.MaxDoubleValue = 0;
      this.txt5Icw_S5.MaxFloatValue = 0F;
      this.txt5Icw_S5.MaxIntValue = 0;
      this.txt5Icw_S5.MaxNumberOfDesimals = 1;
      this.txt5Icw_S5.MaxValueSet = false;
      this.txt5Icw_S5.MinDoubleValue = 0;
      this.txt5Icw_S5.MinFloatValue = 0F;
      this.txt5Icw_S5.MinIntValue = 0;
      this.txt5Icw_S5.MinValueSet = true;
      this.txt5Icw_S5.Multiplier = 1;
      this.txt5Icw_S5.Name = "txt5Icw_S5";
      this.txt5Icw_S5.ReadOnly = true;
      this.txt5Icw_S5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_S5.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_S5.StringValue = "";
      this.txt5Icw_S5.TabIndex = 43;
      this.txt5Icw_S5.Text = "0,";
      this.txt5Icw_S5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_S5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_S5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_N5
      // 
      this.txt5Icw_N5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_N5.DoubleValue = 0;
      this.txt5Icw_N5.FloatValue = 0F;
      this.txt5Icw_N5.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_N5.IntegerValue = 0;
      this.txt5Icw_N5.Location = new System.Drawing.Point(98, 137);
      this.txt5Icw_N5.MaxDoubleValue = 0;
      this.txt5Icw_N5.MaxFloatValue = 0F;
      this.txt5Icw_N5.MaxIntValue = 0;
      this.txt5Icw_N5.MaxNumberOfDesimals = 1;
      this.txt5Icw_N5.MaxValueSet = false;
      this.txt5Icw_N5.MinDoubleValue = 0;
      this.txt5Icw_N5.MinFloatValue = 0F;
      this.txt5Icw_N5.MinIntValue = 0;
      this.txt5Icw_N5.MinValueSet = true;
      this.txt5Icw_N5.Multiplier = 1;
      this.txt5Icw_N5.Name = "txt5Icw_N5";
      this.txt5Icw_N5.ReadOnly = true;
      this.txt5Icw_N5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_N5.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_N5.StringValue = "";
      this.txt5Icw_N5.TabIndex = 42;
      this.txt5Icw_N5.Text = "0,";
      this.txt5Icw_N5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_N5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_N5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_C5
      // 
      this.txt5Icw_C5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_C5.DoubleValue = 0;
      this.txt5Icw_C5.FloatValue = 0F;
      this.txt5Icw_C5.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_C5.IntegerValue = 0;
      this.txt5Icw_C5.Location = new System.Drawing.Point(52, 137);
      this.txt5Icw_C5.MaxDoubleValue = 0;
      this.txt5Icw_C5.MaxFloatValue = 0F;
      this.txt5Icw_C5.MaxIntValue = 0;
      this.txt5Icw_C5.MaxNumberOfDesimals = 1;
      this.txt5Icw_C5.MaxValueSet = false;
      this.txt5Icw_C5.MinDoubleValue = 0;
      this.txt5Icw_C5.MinFloatValue = 0F;
      this.txt5Icw_C5.MinIntValue = 0;
      this.txt5Icw_C5.MinValueSet = true;
      this.txt5Icw_C5.Multiplier = 1;
      this.txt5Icw_C5.Name = "txt5Icw_C5";
      this.txt5Icw_C5.ReadOnly = true;
      this.txt5Icw_C5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_C5.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_C5.StringValue = "";
      this.txt5Icw_C5.TabIndex = 41;
      this.txt5Icw_C5.Text = "0,";
      this.txt5Icw_C5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_C5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_C5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_B5
      // 
      this.txt5Icw_B5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_B5.DoubleValue = 0;
      this.txt5Icw_B5.FloatValue = 0F;
      this.txt5Icw_B5.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_B5.IntegerValue = 0;
      this.txt5Icw_B5.Location = new System.Drawing.Point(6, 137);
      this.txt5Icw_B5.MaxDoubleValue = 0;
      this.txt5Icw_B5.MaxFloatValue = 0F;
      this.txt5Icw_B5.MaxIntValue = 0;
      this.txt5Icw_B5.MaxNumberOfDesimals = 1;
      this.txt5Icw_B5.MaxValueSet = false;
      this.txt5Icw_B5.MinDoubleValue = 0;
      this.txt5Icw_B5.MinFloatValue = 0F;
      this.txt5Icw_B5.MinIntValue = 0;
      this.txt5Icw_B5.MinValueSet = true;
      this.txt5Icw_B5.Multiplier = 1;
      this.txt5Icw_B5.Name = "txt5Icw_B5";
      this.txt5Icw_B5.ReadOnly = true;
      this.txt5Icw_B5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_B5.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_B5.StringValue = "";
      this.txt5Icw_B5.TabIndex = 40;
      this.txt5Icw_B5.Text = "0,";
      this.txt5Icw_B5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_B5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_B5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_V4
      // 
      this.txt5Icw_V4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_V4.DoubleValue = 0;
      this.txt5Icw_V4.FloatValue = 0F;
      this.txt5Icw_V4.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_V4.IntegerValue = 0;
      this.txt5Icw_V4.Location = new System.Drawing.Point(282, 111);
      this.txt5Icw_V4.MaxDoubleValue = 0;
      this.txt5Icw_V4.MaxFloatValue = 0F;
      this.txt5Icw_V4.MaxIntValue = 0;
      this.txt5Icw_V4.MaxNumberOfDesimals = 1;
      this.txt5Icw_V4.MaxValueSet = false;
      this.txt5Icw_V4.MinDoubleValue = 0;
      this.txt5Icw_V4.MinFloatValue = 0F;
      this.txt5Icw_V4.MinIntValue = 0;
      this.txt5Icw_V4.MinValueSet = true;
      this.txt5Icw_V4.Multiplier = 1;
      this.txt5Icw_V4.Name = "txt5Icw_V4";
      this.txt5Icw_V4.ReadOnly = true;
      this.txt5Icw_V4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_V4.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_V4.StringValue = "";
      this.txt5Icw_V4.TabIndex = 39;
      this.txt5Icw_V4.Text = "0,";
      this.txt5Icw_V4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_V4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_V4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_L4
      // 
      this.txt5Icw_L4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_L4.DoubleValue = 0;
      this.txt5Icw_L4.FloatValue = 0F;
      this.txt5Icw_L4.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_L4.IntegerValue = 0;
      this.txt5Icw_L4.Location = new System.Drawing.Point(236, 111);
      this.txt5Icw_L4.MaxDoubleValue = 0;
      this.txt5Icw_L4.MaxFloatValue = 0F;
      this.txt5Icw_L4.MaxIntValue = 0;
      this.txt5Icw_L4.MaxNumberOfDesimals = 1;
      this.txt5Icw_L4.MaxValueSet = false;
      this.txt5Icw_L4.MinDoubleValue = 0;
      this.txt5Icw_L4.MinFloatValue = 0F;
      this.txt5Icw_L4.MinIntValue = 0;
      this.txt5Icw_L4.MinValueSet = true;
      this.txt5Icw_L4.Multiplier = 1;
      this.txt5Icw_L4.Name = "txt5Icw_L4";
      this.txt5Icw_L4.ReadOnly = true;
      this.txt5Icw_L4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_L4.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_L4.StringValue = "";
      this.txt5Icw_L4.TabIndex = 38;
      this.txt5Icw_L4.Text = "0,";
      this.txt5Icw_L4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_L4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_L4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_H4
      // 
      this.txt5Icw_H4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_H4.DoubleValue = 0;
      this.txt5Icw_H4.FloatValue = 0F;
      this.txt5Icw_H4.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_H4.IntegerValue = 0;
      this.txt5Icw_H4.Location = new System.Drawing.Point(190, 111);
      this.txt5Icw_H4.MaxDoubleValue = 0;
      this.txt5Icw_H4.MaxFloatValue = 0F;
      this.txt5Icw_H4.MaxIntValue = 0;
      this.txt5Icw_H4.MaxNumberOfDesimals = 1;
      this.txt5Icw_H4.MaxValueSet = false;
      this.txt5Icw_H4.MinDoubleValue = 0;
      this.txt5Icw_H4.MinFloatValue = 0F;
      this.txt5Icw_H4.MinIntValue = 0;
      this.txt5Icw_H4.MinValueSet = true;
      this.txt5Icw_H4.Multiplier = 1;
      this.txt5Icw_H4.Name = "txt5Icw_H4";
      this.txt5Icw_H4.ReadOnly = true;
      this.txt5Icw_H4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_H4.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_H4.StringValue = "";
      this.txt5Icw_H4.TabIndex = 37;
      this.txt5Icw_H4.Text = "0,";
      this.txt5Icw_H4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_H4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_H4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_S4
      // 
      this.txt5Icw_S4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_S4.DoubleValue = 0;
      this.txt5Icw_S4.FloatValue = 0F;
      this.txt5Icw_S4.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_S4.IntegerValue = 0;
      this.txt5Icw_S4.Location = new System.Drawing.Point(144, 111);
      this.txt5Icw_S4.MaxDoubleValue = 0;
      this.txt5Icw_S4.MaxFloatValue = 0F;
      this.txt5Icw_S4.MaxIntValue = 0;
      this.txt5Icw_S4.MaxNumberOfDesimals = 1;
      this.txt5Icw_S4.MaxValueSet = false;
      this.txt5Icw_S4.MinDoubleValue = 0;
      this.txt5Icw_S4.MinFloatValue = 0F;
      this.txt5Icw_S4.MinIntValue = 0;
      this.txt5Icw_S4.MinValueSet = true;
      this.txt5Icw_S4.Multiplier = 1;
      this.txt5Icw_S4.Name = "txt5Icw_S4";
      this.txt5Icw_S4.ReadOnly = true;
      this.txt5Icw_S4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_S4.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_S4.StringValue = "";
      this.txt5Icw_S4.TabIndex = 36;
      this.txt5Icw_S4.Text = "0,";
      this.txt5Icw_S4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_S4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_S4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_N4
      // 
      this.txt5Icw_N4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_N4.DoubleValue = 0;
      this.txt5Icw_N4.FloatValue = 0F;
      this.txt5Icw_N4.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_N4.IntegerValue = 0;
      this.txt5Icw_N4.Location = new System.Drawing.Point(98, 111);
      this.txt5Icw_N4.MaxDoubleValue = 0;
      this.txt5Icw_N4.MaxFloatValue = 0F;
      this.txt5Icw_N4.MaxIntValue = 0;
      this.txt5Icw_N4.MaxNumberOfDesimals = 1;
      this.txt5Icw_N4.MaxValueSet = false;
      this.txt5Icw_N4.MinDoubleValue = 0;
      this.txt5Icw_N4.MinFloatValue = 0F;
      this.txt5Icw_N4.MinIntValue = 0;
      this.txt5Icw_N4.MinValueSet = true;
      this.txt5Icw_N4.Multiplier = 1;
      this.txt5Icw_N4.Name = "txt5Icw_N4";
      this.txt5Icw_N4.ReadOnly = true;
      this.txt5Icw_N4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_N4.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_N4.StringValue = "";
      this.txt5Icw_N4.TabIndex = 35;
      this.txt5Icw_N4.Text = "0,";
      this.txt5Icw_N4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_N4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_N4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_C4
      // 
      this.txt5Icw_C4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_C4.DoubleValue = 0;
      this.txt5Icw_C4.FloatValue = 0F;
      this.txt5Icw_C4.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_C4.IntegerValue = 0;
      this.txt5Icw_C4.Location = new System.Drawing.Point(52, 111);
      this.txt5Icw_C4.MaxDoubleValue = 0;
      this.txt5Icw_C4.MaxFloatValue = 0F;
      this.txt5Icw_C4.MaxIntValue = 0;
      this.txt5Icw_C4.MaxNumberOfDesimals = 1;
      this.txt5Icw_C4.MaxValueSet = false;
      this.txt5Icw_C4.MinDoubleValue = 0;
      this.txt5Icw_C4.MinFloatValue = 0F;
      this.txt5Icw_C4.MinIntValue = 0;
      this.txt5Icw_C4.MinValueSet = true;
      this.txt5Icw_C4.Multiplier = 1;
      this.txt5Icw_C4.Name = "txt5Icw_C4";
      this.txt5Icw_C4.ReadOnly = true;
      this.txt5Icw_C4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_C4.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_C4.StringValue = "";
      this.txt5Icw_C4.TabIndex = 34;
      this.txt5Icw_C4.Text = "0,";
      this.txt5Icw_C4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_C4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_C4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_B4
      // 
      this.txt5Icw_B4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_B4.DoubleValue = 0;
      this.txt5Icw_B4.FloatValue = 0F;
      this.txt5Icw_B4.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_B4.IntegerValue = 0;
      this.txt5Icw_B4.Location = new System.Drawing.Point(6, 111);
      this.txt5Icw_B4.MaxDoubleValue = 0;
      this.txt5Icw_B4.MaxFloatValue = 0F;
      this.txt5Icw_B4.MaxIntValue = 0;
      this.txt5Icw_B4.MaxNumberOfDesimals = 1;
      this.txt5Icw_B4.MaxValueSet = false;
      this.txt5Icw_B4.MinDoubleValue = 0;
      this.txt5Icw_B4.MinFloatValue = 0F;
      this.txt5Icw_B4.MinIntValue = 0;
      this.txt5Icw_B4.MinValueSet = true;
      this.txt5Icw_B4.Multiplier = 1;
      this.txt5Icw_B4.Name = "txt5Icw_B4";
      this.txt5Icw_B4.ReadOnly = true;
      this.txt5Icw_B4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_B4.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_B4.StringValue = "";
      this.txt5Icw_B4.TabIndex = 33;
      this.txt5Icw_B4.Text = "0,";
      this.txt5Icw_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_B4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_B4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_V3
      // 
      this.txt5Icw_V3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_V3.DoubleValue = 0;
      this.txt5Icw_V3.FloatValue = 0F;
      this.txt5Icw_V3.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_V3.IntegerValue = 0;
      this.txt5Icw_V3.Location = new System.Drawing.Point(282, 85);
      this.txt5Icw_V3.MaxDoubleValue = 0;
      this.txt5Icw_V3.MaxFloatValue = 0F;
      this.txt5Icw_V3.MaxIntValue = 0;
      this.txt5Icw_V3.MaxNumberOfDesimals = 1;
      this.txt5Icw_V3.MaxValueSet = false;
      this.txt5Icw_V3.MinDoubleValue = 0;
      this.txt5Icw_V3.MinFloatValue = 0F;
      this.txt5Icw_V3.MinIntValue = 0;
      this.txt5Icw_V3.MinValueSet = true;
      this.txt5Icw_V3.Multiplier = 1;
      this.txt5Icw_V3.Name = "txt5Icw_V3";
      this.txt5Icw_V3.ReadOnly = true;
      this.txt5Icw_V3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_V3.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_V3.StringValue = "";
      this.txt5Icw_V3.TabIndex = 32;
      this.txt5Icw_V3.Text = "0,";
      this.txt5Icw_V3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_V3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_V3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_L3
      // 
      this.txt5Icw_L3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_L3.DoubleValue = 0;
      this.txt5Icw_L3.FloatValue = 0F;
      this.txt5Icw_L3.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_L3.IntegerValue = 0;
      this.txt5Icw_L3.Location = new System.Drawing.Point(236, 85);
      this.txt5Icw_L3.MaxDoubleValue = 0;
      this.txt5Icw_L3.MaxFloatValue = 0F;
      this.txt5Icw_L3.MaxIntValue = 0;
      this.txt5Icw_L3.MaxNumberOfDesimals = 1;
      this.txt5Icw_L3.MaxValueSet = false;
      this.txt5Icw_L3.MinDoubleValue = 0;
      this.txt5Icw_L3.MinFloatValue = 0F;
      this.txt5Icw_L3.MinIntValue = 0;
      this.txt5Icw_L3.MinValueSet = true;
      this.txt5Icw_L3.Multiplier = 1;
      this.txt5Icw_L3.Name = "txt5Icw_L3";
      this.txt5Icw_L3.ReadOnly = true;
      this.txt5Icw_L3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_L3.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_L3.StringValue = "";
      this.txt5Icw_L3.TabIndex = 31;
      this.txt5Icw_L3.Text = "0,";
      this.txt5Icw_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_L3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_L3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_H3
      // 
      this.txt5Icw_H3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_H3.DoubleValue = 0;
      this.txt5Icw_H3.FloatValue = 0F;
      this.txt5Icw_H3.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_H3.IntegerValue = 0;
      this.txt5Icw_H3.Location = new System.Drawing.Point(190, 85);
      this.txt5Icw_H3.MaxDoubleValue = 0;
      this.txt5Icw_H3.MaxFloatValue = 0F;
      this.txt5Icw_H3.MaxIntValue = 0;
      this.txt5Icw_H3.MaxNumberOfDesimals = 1;
      this.txt5Icw_H3.MaxValueSet = false;
      this.txt5Icw_H3.MinDoubleValue = 0;
      this.txt5Icw_H3.MinFloatValue = 0F;
      this.txt5Icw_H3.MinIntValue = 0;
      this.txt5Icw_H3.MinValueSet = true;
      this.txt5Icw_H3.Multiplier = 1;
      this.txt5Icw_H3.Name = "txt5Icw_H3";
      this.txt5Icw_H3.ReadOnly = true;
      this.txt5Icw_H3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_H3.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_H3.StringValue = "";
      this.txt5Icw_H3.TabIndex = 30;
      this.txt5Icw_H3.Text = "0,";
      this.txt5Icw_H3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_H3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_H3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_S3
      // 
      this.txt5Icw_S3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_S3.DoubleValue = 0;
      this.txt5Icw_S3.FloatValue = 0F;
      this.txt5Icw_S3.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_S3.IntegerValue = 0;
      this.txt5Icw_S3.Location = new System.Drawing.Point(144, 85);
      this.txt5Icw_S3.MaxDoubleValue = 0;
      this.txt5Icw_S3.MaxFloatValue = 0F;
      this.txt5Icw_S3.MaxIntValue = 0;
      this.txt5Icw_S3.MaxNumberOfDesimals = 1;
      this.txt5Icw_S3.MaxValueSet = false;
      this.txt5Icw_S3.MinDoubleValue = 0;
      this.txt5Icw_S3.MinFloatValue = 0F;
      this.txt5Icw_S3.MinIntValue = 0;
      this.txt5Icw_S3.MinValueSet = true;
      this.txt5Icw_S3.Multiplier = 1;
      this.txt5Icw_S3.Name = "txt5Icw_S3";
      this.txt5Icw_S3.ReadOnly = true;
      this.txt5Icw_S3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_S3.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_S3.StringValue = "";
      this.txt5Icw_S3.TabIndex = 29;
      this.txt5Icw_S3.Text = "0,";
      this.txt5Icw_S3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_S3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_S3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_N3
      // 
      this.txt5Icw_N3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_N3.DoubleValue = 0;
      this.txt5Icw_N3.FloatValue = 0F;
      this.txt5Icw_N3.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_N3.IntegerValue = 0;
      this.txt5Icw_N3.Location = new System.Drawing.Point(98, 85);
      this.txt5Icw_N3.MaxDoubleValue = 0;
      this.txt5Icw_N3.MaxFloatValue = 0F;
      this.txt5Icw_N3.MaxIntValue = 0;
      this.txt5Icw_N3.MaxNumberOfDesimals = 1;
      this.txt5Icw_N3.MaxValueSet = false;
      this.txt5Icw_N3.MinDoubleValue = 0;
      this.txt5Icw_N3.MinFloatValue = 0F;
      this.txt5Icw_N3.MinIntValue = 0;
      this.txt5Icw_N3.MinValueSet = true;
      this.txt5Icw_N3.Multiplier = 1;
      this.txt5Icw_N3.Name = "txt5Icw_N3";
      this.txt5Icw_N3.ReadOnly = true;
      this.txt5Icw_N3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_N3.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_N3.StringValue = "";
      this.txt5Icw_N3.TabIndex = 28;
      this.txt5Icw_N3.Text = "0,";
      this.txt5Icw_N3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_N3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_N3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_C3
      // 
      this.txt5Icw_C3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_C3.DoubleValue = 0;
      this.txt5Icw_C3.FloatValue = 0F;
      this.txt5Icw_C3.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_C3.IntegerValue = 0;
      this.txt5Icw_C3.Location = new System.Drawing.Point(52, 85);
      this.txt5Icw_C3.MaxDoubleValue = 0;
      this.txt5Icw_C3.MaxFloatValue = 0F;
      this.txt5Icw_C3.MaxIntValue = 0;
      this.txt5Icw_C3.MaxNumberOfDesimals = 1;
      this.txt5Icw_C3.MaxValueSet = false;
      this.txt5Icw_C3.MinDoubleValue = 0;
      this.txt5Icw_C3.MinFloatValue = 0F;
      this.txt5Icw_C3.MinIntValue = 0;
      this.txt5Icw_C3.MinValueSet = true;
      this.txt5Icw_C3.Multiplier = 1;
      this.txt5Icw_C3.Name = "txt5Icw_C3";
      this.txt5Icw_C3.ReadOnly = true;
      this.txt5Icw_C3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_C3.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_C3.StringValue = "";
      this.txt5Icw_C3.TabIndex = 27;
      this.txt5Icw_C3.Text = "0,";
      this.txt5Icw_C3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_C3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_C3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_B3
      // 
      this.txt5Icw_B3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_B3.DoubleValue = 0;
      this.txt5Icw_B3.FloatValue = 0F;
      this.txt5Icw_B3.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_B3.IntegerValue = 0;
      this.txt5Icw_B3.Location = new System.Drawing.Point(6, 85);
      this.txt5Icw_B3.MaxDoubleValue = 0;
      this.txt5Icw_B3.MaxFloatValue = 0F;
      this.txt5Icw_B3.MaxIntValue = 0;
      this.txt5Icw_B3.MaxNumberOfDesimals = 1;
      this.txt5Icw_B3.MaxValueSet = false;
      this.txt5Icw_B3.MinDoubleValue = 0;
      this.txt5Icw_B3.MinFloatValue = 0F;
      this.txt5Icw_B3.MinIntValue = 0;
      this.txt5Icw_B3.MinValueSet = true;
      this.txt5Icw_B3.Multiplier = 1;
      this.txt5Icw_B3.Name = "txt5Icw_B3";
      this.txt5Icw_B3.ReadOnly = true;
      this.txt5Icw_B3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_B3.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_B3.StringValue = "";
      this.txt5Icw_B3.TabIndex = 26;
      this.txt5Icw_B3.Text = "0,";
      this.txt5Icw_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_B3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_B3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_V2
      // 
      this.txt5Icw_V2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_V2.DoubleValue = 0;
      this.txt5Icw_V2.FloatValue = 0F;
      this.txt5Icw_V2.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_V2.IntegerValue = 0;
      this.txt5Icw_V2.Location = new System.Drawing.Point(282, 59);
      this.txt5Icw_V2.MaxDoubleValue = 0;
      this.txt5Icw_V2.MaxFloatValue = 0F;
      this.txt5Icw_V2.MaxIntValue = 0;
      this.txt5Icw_V2.MaxNumberOfDesimals = 1;
      this.txt5Icw_V2.MaxValueSet = false;
      this.txt5Icw_V2.MinDoubleValue = 0;
      this.txt5Icw_V2.MinFloatValue = 0F;
      this.txt5Icw_V2.MinIntValue = 0;
      this.txt5Icw_V2.MinValueSet = true;
      this.txt5Icw_V2.Multiplier = 1;
      this.txt5Icw_V2.Name = "txt5Icw_V2";
      this.txt5Icw_V2.ReadOnly = true;
      this.txt5Icw_V2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_V2.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_V2.StringValue = "";
      this.txt5Icw_V2.TabIndex = 25;
      this.txt5Icw_V2.Text = "0,";
      this.txt5Icw_V2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_V2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_V2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_L2
      // 
      this.txt5Icw_L2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_L2.DoubleValue = 0;
      this.txt5Icw_L2.FloatValue = 0F;
      this.txt5Icw_L2.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_L2.IntegerValue = 0;
      this.txt5Icw_L2.Location = new System.Drawing.Point(236, 59);
      this.txt5Icw_L2.MaxDoubleValue = 0;
      this.txt5Icw_L2.MaxFloatValue = 0F;
      this.txt5Icw_L2.MaxIntValue = 0;
      this.txt5Icw_L2.MaxNumberOfDesimals = 1;
      this.txt5Icw_L2.MaxValueSet = false;
      this.txt5Icw_L2.MinDoubleValue = 0;
      this.txt5Icw_L2.MinFloatValue = 0F;
      this.txt5Icw_L2.MinIntValue = 0;
      this.txt5Icw_L2.MinValueSet = true;
      this.txt5Icw_L2.Multiplier = 1;
      this.txt5Icw_L2.Name = "txt5Icw_L2";
      this.txt5Icw_L2.ReadOnly = true;
      this.txt5Icw_L2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_L2.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_L2.StringValue = "";
      this.txt5Icw_L2.TabIndex = 24;
      this.txt5Icw_L2.Text = "0,";
      this.txt5Icw_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_L2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_L2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_H2
      // 
      this.txt5Icw_H2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_H2.DoubleValue = 0;
      this.txt5Icw_H2.FloatValue = 0F;
      this.txt5Icw_H2.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_H2.IntegerValue = 0;
      this.txt5Icw_H2.Location = new System.Drawing.Point(190, 59);
      this.txt5Icw_H2.MaxDoubleValue = 0;
      this.txt5Icw_H2.MaxFloatValue = 0F;
      this.txt5Icw_H2.MaxIntValue = 0;
      this.txt5Icw_H2.MaxNumberOfDesimals = 1;
      this.txt5Icw_H2.MaxValueSet = false;
      this.txt5Icw_H2.MinDoubleValue = 0;
      this.txt5Icw_H2.MinFloatValue = 0F;
      this.txt5Icw_H2.MinIntValue = 0;
      this.txt5Icw_H2.MinValueSet = true;
      this.txt5Icw_H2.Multiplier = 1;
      this.txt5Icw_H2.Name = "txt5Icw_H2";
      this.txt5Icw_H2.ReadOnly = true;
      this.txt5Icw_H2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_H2.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_H2.StringValue = "";
      this.txt5Icw_H2.TabIndex = 23;
      this.txt5Icw_H2.Text = "0,";
      this.txt5Icw_H2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_H2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_H2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_S2
      // 
      this.txt5Icw_S2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_S2.DoubleValue = 0;
      this.txt5Icw_S2.FloatValue = 0F;
      this.txt5Icw_S2.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_S2.IntegerValue = 0;
      this.txt5Icw_S2.Location = new System.Drawing.Point(144, 59);
      this.txt5Icw_S2.MaxDoubleValue = 0;
      this.txt5Icw_S2.MaxFloatValue = 0F;
      this.txt5Icw_S2.MaxIntValue = 0;
      this.txt5Icw_S2.MaxNumberOfDesimals = 1;
      this.txt5Icw_S2.MaxValueSet = false;
      this.txt5Icw_S2.MinDoubleValue = 0;
      this.txt5Icw_S2.MinFloatValue = 0F;
      this.txt5Icw_S2.MinIntValue = 0;
      this.txt5Icw_S2.MinValueSet = true;
      this.txt5Icw_S2.Multiplier = 1;
      this.txt5Icw_S2.Name = "txt5Icw_S2";
      this.txt5Icw_S2.ReadOnly = true;
      this.txt5Icw_S2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_S2.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_S2.StringValue = "";
      this.txt5Icw_S2.TabIndex = 22;
      this.txt5Icw_S2.Text = "0,";
      this.txt5Icw_S2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_S2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_S2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_N2
      // 
      this.txt5Icw_N2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_N2.DoubleValue = 0;
      this.txt5Icw_N2.FloatValue = 0F;
      this.txt5Icw_N2.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_N2.IntegerValue = 0;
      this.txt5Icw_N2.Location = new System.Drawing.Point(98, 59);
      this.txt5Icw_N2.MaxDoubleValue = 0;
      this.txt5Icw_N2.MaxFloatValue = 0F;
      this.txt5Icw_N2.MaxIntValue = 0;
      this.txt5Icw_N2.MaxNumberOfDesimals = 1;
      this.txt5Icw_N2.MaxValueSet = false;
      this.txt5Icw_N2.MinDoubleValue = 0;
      this.txt5Icw_N2.MinFloatValue = 0F;
      this.txt5Icw_N2.MinIntValue = 0;
      this.txt5Icw_N2.MinValueSet = true;
      this.txt5Icw_N2.Multiplier = 1;
      this.txt5Icw_N2.Name = "txt5Icw_N2";
      this.txt5Icw_N2.ReadOnly = true;
      this.txt5Icw_N2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_N2.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_N2.StringValue = "";
      this.txt5Icw_N2.TabIndex = 21;
      this.txt5Icw_N2.Text = "0,";
      this.txt5Icw_N2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_N2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_N2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_C2
      // 
      this.txt5Icw_C2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_C2.DoubleValue = 0;
      this.txt5Icw_C2.FloatValue = 0F;
      this.txt5Icw_C2.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_C2.IntegerValue = 0;
      this.txt5Icw_C2.Location = new System.Drawing.Point(52, 59);
      this.txt5Icw_C2.MaxDoubleValue = 0;
      this.txt5Icw_C2.MaxFloatValue = 0F;
      this.txt5Icw_C2.MaxIntValue = 0;
      this.txt5Icw_C2.MaxNumberOfDesimals = 1;
      this.txt5Icw_C2.MaxValueSet = false;
      this.txt5Icw_C2.MinDoubleValue = 0;
      this.txt5Icw_C2.MinFloatValue = 0F;
      this.txt5Icw_C2.MinIntValue = 0;
      this.txt5Icw_C2.MinValueSet = true;
      this.txt5Icw_C2.Multiplier = 1;
      this.txt5Icw_C2.Name = "txt5Icw_C2";
      this.txt5Icw_C2.ReadOnly = true;
      this.txt5Icw_C2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_C2.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_C2.StringValue = "";
      this.txt5Icw_C2.TabIndex = 20;
      this.txt5Icw_C2.Text = "0,";
      this.txt5Icw_C2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_C2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_C2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_B2
      // 
      this.txt5Icw_B2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_B2.DoubleValue = 0;
      this.txt5Icw_B2.FloatValue = 0F;
      this.txt5Icw_B2.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_B2.IntegerValue = 0;
      this.txt5Icw_B2.Location = new System.Drawing.Point(6, 59);
      this.txt5Icw_B2.MaxDoubleValue = 0;
      this.txt5Icw_B2.MaxFloatValue = 0F;
      this.txt5Icw_B2.MaxIntValue = 0;
      this.txt5Icw_B2.MaxNumberOfDesimals = 1;
      this.txt5Icw_B2.MaxValueSet = false;
      this.txt5Icw_B2.MinDoubleValue = 0;
      this.txt5Icw_B2.MinFloatValue = 0F;
      this.txt5Icw_B2.MinIntValue = 0;
      this.txt5Icw_B2.MinValueSet = true;
      this.txt5Icw_B2.Multiplier = 1;
      this.txt5Icw_B2.Name = "txt5Icw_B2";
      this.txt5Icw_B2.ReadOnly = true;
      this.txt5Icw_B2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_B2.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_B2.StringValue = "";
      this.txt5Icw_B2.TabIndex = 19;
      this.txt5Icw_B2.Text = "0,";
      this.txt5Icw_B2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_B2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_B2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // lbl5IcwV
      // 
      this.lbl5IcwV.Location = new System.Drawing.Point(282, 17);
      this.lbl5IcwV.Name = "lbl5IcwV";
      this.lbl5IcwV.Size = new System.Drawing.Size(40, 13);
      this.lbl5IcwV.TabIndex = 18;
      this.lbl5IcwV.Text = "V";
      this.lbl5IcwV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lbl5IcwL
      // 
      this.lbl5IcwL.Location = new System.Drawing.Point(236, 17);
      this.lbl5IcwL.Name = "lbl5IcwL";
      this.lbl5IcwL.Size = new System.Drawing.Size(40, 13);
      this.lbl5IcwL.TabIndex = 17;
      this.lbl5IcwL.Text = "L";
      this.lbl5IcwL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lbl5IcwH
      // 
      this.lbl5IcwH.Location = new System.Drawing.Point(190, 17);
      this.lbl5IcwH.Name = "lbl5IcwH";
      this.lbl5IcwH.Size = new System.Drawing.Size(40, 13);
      this.lbl5IcwH.TabIndex = 16;
      this.lbl5IcwH.Text = "H";
      this.lbl5IcwH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lbl5IcwS
      // 
      this.lbl5IcwS.Location = new System.Drawing.Point(144, 17);
      this.lbl5IcwS.Name = "lbl5IcwS";
      this.lbl5IcwS.Size = new System.Drawing.Size(40, 13);
      this.lbl5IcwS.TabIndex = 15;
      this.lbl5IcwS.Text = "S";
      this.lbl5IcwS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lbl5IcwN
      // 
      this.lbl5IcwN.Location = new System.Drawing.Point(98, 17);
      this.lbl5IcwN.Name = "lbl5IcwN";
      this.lbl5IcwN.Size = new System.Drawing.Size(40, 13);
      this.lbl5IcwN.TabIndex = 14;
      this.lbl5IcwN.Text = "N";
      this.lbl5IcwN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lbl5IcwC
      // 
      this.lbl5IcwC.Location = new System.Drawing.Point(52, 17);
      this.lbl5IcwC.Name = "lbl5IcwC";
      this.lbl5IcwC.Size = new System.Drawing.Size(40, 13);
      this.lbl5IcwC.TabIndex = 13;
      this.lbl5IcwC.Text = "C";
      this.lbl5IcwC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // txt5Icw_V1
      // 
      this.txt5Icw_V1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_V1.DoubleValue = 0;
      this.txt5Icw_V1.FloatValue = 0F;
      this.txt5Icw_V1.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_V1.IntegerValue = 0;
      this.txt5Icw_V1.Location = new System.Drawing.Point(282, 33);
      this.txt5Icw_V1.MaxDoubleValue = 0;
      this.txt5Icw_V1.MaxFloatValue = 0F;
      this.txt5Icw_V1.MaxIntValue = 0;
      this.txt5Icw_V1.MaxNumberOfDesimals = 1;
      this.txt5Icw_V1.MaxValueSet = false;
      this.txt5Icw_V1.MinDoubleValue = 0;
      this.txt5Icw_V1.MinFloatValue = 0F;
      this.txt5Icw_V1.MinIntValue = 0;
      this.txt5Icw_V1.MinValueSet = true;
      this.txt5Icw_V1.Multiplier = 1;
      this.txt5Icw_V1.Name = "txt5Icw_V1";
      this.txt5Icw_V1.ReadOnly = true;
      this.txt5Icw_V1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_V1.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_V1.StringValue = "";
      this.txt5Icw_V1.TabIndex = 12;
      this.txt5Icw_V1.Text = "0,";
      this.txt5Icw_V1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_V1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_V1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_L1
      // 
      this.txt5Icw_L1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_L1.DoubleValue = 0;
      this.txt5Icw_L1.FloatValue = 0F;
      this.txt5Icw_L1.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_L1.IntegerValue = 0;
      this.txt5Icw_L1.Location = new System.Drawing.Point(236, 33);
      this.txt5Icw_L1.MaxDoubleValue = 0;
      this.txt5Icw_L1.MaxFloatValue = 0F;
      this.txt5Icw_L1.MaxIntValue = 0;
      this.txt5Icw_L1.MaxNumberOfDesimals = 1;
      this.txt5Icw_L1.MaxValueSet = false;
      this.txt5Icw_L1.MinDoubleValue = 0;
      this.txt5Icw_L1.MinFloatValue = 0F;
      this.txt5Icw_L1.MinIntValue = 0;
      this.txt5Icw_L1.MinValueSet = true;
      this.txt5Icw_L1.Multiplier = 1;
      this.txt5Icw_L1.Name = "txt5Icw_L1";
      this.txt5Icw_L1.ReadOnly = true;
      this.txt5Icw_L1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_L1.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_L1.StringValue = "";
      this.txt5Icw_L1.TabIndex = 11;
      this.txt5Icw_L1.Text = "0,";
      this.txt5Icw_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_L1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_L1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_H1
      // 
      this.txt5Icw_H1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_H1.DoubleValue = 0;
      this.txt5Icw_H1.FloatValue = 0F;
      this.txt5Icw_H1.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_H1.IntegerValue = 0;
      this.txt5Icw_H1.Location = new System.Drawing.Point(190, 33);
      this.txt5Icw_H1.MaxDoubleValue = 0;
      this.txt5Icw_H1.MaxFloatValue = 0F;
      this.txt5Icw_H1.MaxIntValue = 0;
      this.txt5Icw_H1.MaxNumberOfDesimals = 1;
      this.txt5Icw_H1.MaxValueSet = false;
      this.txt5Icw_H1.MinDoubleValue = 0;
      this.txt5Icw_H1.MinFloatValue = 0F;
      this.txt5Icw_H1.MinIntValue = 0;
      this.txt5Icw_H1.MinValueSet = true;
      this.txt5Icw_H1.Multiplier = 1;
      this.txt5Icw_H1.Name = "txt5Icw_H1";
      this.txt5Icw_H1.ReadOnly = true;
      this.txt5Icw_H1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_H1.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_H1.StringValue = "";
      this.txt5Icw_H1.TabIndex = 10;
      this.txt5Icw_H1.Text = "0,";
      this.txt5Icw_H1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_H1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_H1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_S1
      // 
      this.txt5Icw_S1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_S1.DoubleValue = 0;
      this.txt5Icw_S1.FloatValue = 0F;
      this.txt5Icw_S1.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_S1.IntegerValue = 0;
      this.txt5Icw_S1.Location = new System.Drawing.Point(144, 33);
      this.txt5Icw_S1.MaxDoubleValue = 0;
      this.txt5Icw_S1.MaxFloatValue = 0F;
      this.txt5Icw_S1.MaxIntValue = 0;
      this.txt5Icw_S1.MaxNumberOfDesimals = 1;
      this.txt5Icw_S1.MaxValueSet = false;
      this.txt5Icw_S1.MinDoubleValue = 0;
      this.txt5Icw_S1.MinFloatValue = 0F;
      this.txt5Icw_S1.MinIntValue = 0;
      this.txt5Icw_S1.MinValueSet = true;
      this.txt5Icw_S1.Multiplier = 1;
      this.txt5Icw_S1.Name = "txt5Icw_S1";
      this.txt5Icw_S1.ReadOnly = true;
      this.txt5Icw_S1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Dimmed;
      this.txt5Icw_S1.Size = new System.Drawing.Size(40, 20);
      this.txt5Icw_S1.StringValue = "";
      this.txt5Icw_S1.TabIndex = 9;
      this.txt5Icw_S1.Text = "0,";
      this.txt5Icw_S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt5Icw_S1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
      this.txt5Icw_S1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
      // 
      // txt5Icw_N1
      // 
      this.txt5Icw_N1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txt5Icw_N1.DoubleValue = 0;
      this.txt5Icw_N1.FloatValue = 0F;
      this.txt5Icw_N1.ForeColor = System.Drawing.Color.Black;
      this.txt5Icw_N1.IntegerValue = 0;
      this.txt5Icw_N1.Location = new System.Drawing.Point(98, 33);
      this.txt5Icw_N1.MaxDoubleValue = 0;
      this.txt5Icw_N1.MaxFloatValue = 0F;
      this.txt5Icw_N1.MaxIntValue = 0;
      this.txt5Icw_N1.MaxNumberOfDesimals = 1;
      this.txt5Icw_N1.MaxValueSet = false;
    }
  }
}
