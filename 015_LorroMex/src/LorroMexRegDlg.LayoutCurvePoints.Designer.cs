namespace LorroMex
{
	public partial class LorroMexRegDlg : FebGui.WinForms.FebDokBaseForm
	{
        private void InitializeComponentPart10()
        {
            this.txt15Upper_I13.MinDoubleValue = 0D;
            this.txt15Upper_I13.MinFloatValue = 0F;
            this.txt15Upper_I13.MinIntValue = 0;
            this.txt15Upper_I13.MinValueSet = false;
            this.txt15Upper_I13.Multiplier = 1D;
            this.txt15Upper_I13.Name = "txt15Upper_I13";
            this.txt15Upper_I13.ReadOnly = true;
            this.txt15Upper_I13.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_I13.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I13.StringValue = "";
            this.txt15Upper_I13.TabIndex = 60;
            this.txt15Upper_I13.Text = "0,";
            this.txt15Upper_I13.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_I13.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);
            this.txt15Upper_I13.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I13.Enter += new System.EventHandler(this.txt15Iupper_Enter);
            // 
            // txt15Lower_T13
            // 
            this.txt15Lower_T13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_T13.DoubleValue = 0D;
            this.txt15Lower_T13.FloatValue = 0F;
            this.txt15Lower_T13.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T13.IntegerValue = 0;
            this.txt15Lower_T13.Location = new System.Drawing.Point(63, 334);
            this.txt15Lower_T13.MaxDoubleValue = 0D;
            this.txt15Lower_T13.MaxFloatValue = 0F;
            this.txt15Lower_T13.MaxIntValue = 0;
            this.txt15Lower_T13.MaxNumberOfDesimals = 4;
            this.txt15Lower_T13.MaxValueSet = false;
            this.txt15Lower_T13.MinDoubleValue = 0D;
            this.txt15Lower_T13.MinFloatValue = 0F;
            this.txt15Lower_T13.MinIntValue = 0;
            this.txt15Lower_T13.MinValueSet = false;
            this.txt15Lower_T13.Multiplier = 1D;
            this.txt15Lower_T13.Name = "txt15Lower_T13";
            this.txt15Lower_T13.ReadOnly = true;
            this.txt15Lower_T13.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_T13.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T13.StringValue = "";
            this.txt15Lower_T13.TabIndex = 27;
            this.txt15Lower_T13.Text = "0";
            this.txt15Lower_T13.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_T13.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T13.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T13.Enter += new System.EventHandler(this.txt15Tlower_Enter);
            // 
            // txt15Lower_I13
            // 
            this.txt15Lower_I13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_I13.DoubleValue = 0D;
            this.txt15Lower_I13.FloatValue = 0F;
            this.txt15Lower_I13.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I13.IntegerValue = 0;
            this.txt15Lower_I13.Location = new System.Drawing.Point(6, 334);
            this.txt15Lower_I13.MaxDoubleValue = 0D;
            this.txt15Lower_I13.MaxFloatValue = 0F;
            this.txt15Lower_I13.MaxIntValue = 0;
            this.txt15Lower_I13.MaxNumberOfDesimals = 2;
            this.txt15Lower_I13.MaxValueSet = false;
            this.txt15Lower_I13.MinDoubleValue = 0D;
            this.txt15Lower_I13.MinFloatValue = 0F;
            this.txt15Lower_I13.MinIntValue = 0;
            this.txt15Lower_I13.MinValueSet = false;
            this.txt15Lower_I13.Multiplier = 1D;
            this.txt15Lower_I13.Name = "txt15Lower_I13";
            this.txt15Lower_I13.ReadOnly = true;
            this.txt15Lower_I13.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_I13.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I13.StringValue = "";
            this.txt15Lower_I13.TabIndex = 26;
            this.txt15Lower_I13.Text = "0,";
            this.txt15Lower_I13.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_I13.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I13.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I13.Enter += new System.EventHandler(this.txt15Ilower_Enter);
            // 
            // txt15Upper_T12
            // 
            this.txt15Upper_T12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_T12.DoubleValue = 0D;
            this.txt15Upper_T12.FloatValue = 0F;
            this.txt15Upper_T12.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T12.IntegerValue = 0;
            this.txt15Upper_T12.Location = new System.Drawing.Point(211, 315);
            this.txt15Upper_T12.MaxDoubleValue = 0D;
            this.txt15Upper_T12.MaxFloatValue = 0F;
            this.txt15Upper_T12.MaxIntValue = 0;
            this.txt15Upper_T12.MaxNumberOfDesimals = 4;
            this.txt15Upper_T12.MaxValueSet = false;
            this.txt15Upper_T12.MinDoubleValue = 0D;
            this.txt15Upper_T12.MinFloatValue = 0F;
            this.txt15Upper_T12.MinIntValue = 0;
            this.txt15Upper_T12.MinValueSet = false;
            this.txt15Upper_T12.Multiplier = 1D;
            this.txt15Upper_T12.Name = "txt15Upper_T12";
            this.txt15Upper_T12.ReadOnly = true;
            this.txt15Upper_T12.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_T12.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T12.StringValue = "";
            this.txt15Upper_T12.TabIndex = 59;
            this.txt15Upper_T12.Text = "0";
            this.txt15Upper_T12.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_T12.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T12.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T12.Enter += new System.EventHandler(this.txt15Tupper_Enter);
            // 
            // txt15Upper_I12
            // 
            this.txt15Upper_I12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_I12.DoubleValue = 0D;
            this.txt15Upper_I12.FloatValue = 0F;
            this.txt15Upper_I12.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I12.IntegerValue = 0;
            this.txt15Upper_I12.Location = new System.Drawing.Point(154, 315);
            this.txt15Upper_I12.MaxDoubleValue = 0D;
            this.txt15Upper_I12.MaxFloatValue = 0F;
            this.txt15Upper_I12.MaxIntValue = 0;
            this.txt15Upper_I12.MaxNumberOfDesimals = 2;
            this.txt15Upper_I12.MaxValueSet = false;
            this.txt15Upper_I12.MinDoubleValue = 0D;
            this.txt15Upper_I12.MinFloatValue = 0F;
            this.txt15Upper_I12.MinIntValue = 0;
            this.txt15Upper_I12.MinValueSet = false;
            this.txt15Upper_I12.Multiplier = 1D;
            this.txt15Upper_I12.Name = "txt15Upper_I12";
            this.txt15Upper_I12.ReadOnly = true;
            this.txt15Upper_I12.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_I12.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I12.StringValue = "";
            this.txt15Upper_I12.TabIndex = 58;
            this.txt15Upper_I12.Text = "0,";
            this.txt15Upper_I12.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_I12.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);
            this.txt15Upper_I12.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I12.Enter += new System.EventHandler(this.txt15Iupper_Enter);
            // 
            // txt15Lower_T12
            // 
            this.txt15Lower_T12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_T12.DoubleValue = 0D;
            this.txt15Lower_T12.FloatValue = 0F;
            this.txt15Lower_T12.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T12.IntegerValue = 0;
            this.txt15Lower_T12.Location = new System.Drawing.Point(63, 315);
            this.txt15Lower_T12.MaxDoubleValue = 0D;
            this.txt15Lower_T12.MaxFloatValue = 0F;
            this.txt15Lower_T12.MaxIntValue = 0;
            this.txt15Lower_T12.MaxNumberOfDesimals = 4;
            this.txt15Lower_T12.MaxValueSet = false;
            this.txt15Lower_T12.MinDoubleValue = 0D;
            this.txt15Lower_T12.MinFloatValue = 0F;
            this.txt15Lower_T12.MinIntValue = 0;
            this.txt15Lower_T12.MinValueSet = false;
            this.txt15Lower_T12.Multiplier = 1D;
            this.txt15Lower_T12.Name = "txt15Lower_T12";
            this.txt15Lower_T12.ReadOnly = true;
            this.txt15Lower_T12.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_T12.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T12.StringValue = "";
            this.txt15Lower_T12.TabIndex = 25;
            this.txt15Lower_T12.Text = "0";
            this.txt15Lower_T12.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_T12.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T12.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T12.Enter += new System.EventHandler(this.txt15Tlower_Enter);
            // 
            // txt15Lower_I12
            // 
            this.txt15Lower_I12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_I12.DoubleValue = 0D;
            this.txt15Lower_I12.FloatValue = 0F;
            this.txt15Lower_I12.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I12.IntegerValue = 0;
            this.txt15Lower_I12.Location = new System.Drawing.Point(6, 315);
            this.txt15Lower_I12.MaxDoubleValue = 0D;
            this.txt15Lower_I12.MaxFloatValue = 0F;
            this.txt15Lower_I12.MaxIntValue = 0;
            this.txt15Lower_I12.MaxNumberOfDesimals = 2;
            this.txt15Lower_I12.MaxValueSet = false;
            this.txt15Lower_I12.MinDoubleValue = 0D;
            this.txt15Lower_I12.MinFloatValue = 0F;
            this.txt15Lower_I12.MinIntValue = 0;
            this.txt15Lower_I12.MinValueSet = false;
            this.txt15Lower_I12.Multiplier = 1D;
            this.txt15Lower_I12.Name = "txt15Lower_I12";
            this.txt15Lower_I12.ReadOnly = true;
            this.txt15Lower_I12.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_I12.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I12.StringValue = "";
            this.txt15Lower_I12.TabIndex = 24;
            this.txt15Lower_I12.Text = "0,";
            this.txt15Lower_I12.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_I12.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I12.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I12.Enter += new System.EventHandler(this.txt15Ilower_Enter);
            // 
            // txt15Upper_T11
            // 
            this.txt15Upper_T11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_T11.DoubleValue = 0D;
            this.txt15Upper_T11.FloatValue = 0F;
            this.txt15Upper_T11.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T11.IntegerValue = 0;
            this.txt15Upper_T11.Location = new System.Drawing.Point(211, 296);
            this.txt15Upper_T11.MaxDoubleValue = 0D;
            this.txt15Upper_T11.MaxFloatValue = 0F;
            this.txt15Upper_T11.MaxIntValue = 0;
            this.txt15Upper_T11.MaxNumberOfDesimals = 4;
            this.txt15Upper_T11.MaxValueSet = false;
            this.txt15Upper_T11.MinDoubleValue = 0D;
            this.txt15Upper_T11.MinFloatValue = 0F;
            this.txt15Upper_T11.MinIntValue = 0;
            this.txt15Upper_T11.MinValueSet = false;
            this.txt15Upper_T11.Multiplier = 1D;
            this.txt15Upper_T11.Name = "txt15Upper_T11";
            this.txt15Upper_T11.ReadOnly = true;
            this.txt15Upper_T11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_T11.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T11.StringValue = "";
            this.txt15Upper_T11.TabIndex = 57;
            this.txt15Upper_T11.Text = "0";
            this.txt15Upper_T11.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_T11.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T11.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T11.Enter += new System.EventHandler(this.txt15Tupper_Enter);
            // 
            // txt15Upper_I11
            // 
            this.txt15Upper_I11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_I11.DoubleValue = 0D;
            this.txt15Upper_I11.FloatValue = 0F;
            this.txt15Upper_I11.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I11.IntegerValue = 0;
            this.txt15Upper_I11.Location = new System.Drawing.Point(154, 296);
            this.txt15Upper_I11.MaxDoubleValue = 0D;
            this.txt15Upper_I11.MaxFloatValue = 0F;
            this.txt15Upper_I11.MaxIntValue = 0;
            this.txt15Upper_I11.MaxNumberOfDesimals = 2;
            this.txt15Upper_I11.MaxValueSet = false;
            this.txt15Upper_I11.MinDoubleValue = 0D;
            this.txt15Upper_I11.MinFloatValue = 0F;
            this.txt15Upper_I11.MinIntValue = 0;
            this.txt15Upper_I11.MinValueSet = false;
            this.txt15Upper_I11.Multiplier = 1D;
            this.txt15Upper_I11.Name = "txt15Upper_I11";
            this.txt15Upper_I11.ReadOnly = true;
            this.txt15Upper_I11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_I11.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I11.StringValue = "";
            this.txt15Upper_I11.TabIndex = 56;
            this.txt15Upper_I11.Text = "0,";
            this.txt15Upper_I11.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_I11.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);
            this.txt15Upper_I11.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I11.Enter += new System.EventHandler(this.txt15Iupper_Enter);
            // 
            // txt15Lower_T11
            // 
            this.txt15Lower_T11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_T11.DoubleValue = 0D;
            this.txt15Lower_T11.FloatValue = 0F;
            this.txt15Lower_T11.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T11.IntegerValue = 0;
            this.txt15Lower_T11.Location = new System.Drawing.Point(63, 296);
            this.txt15Lower_T11.MaxDoubleValue = 0D;
            this.txt15Lower_T11.MaxFloatValue = 0F;
            this.txt15Lower_T11.MaxIntValue = 0;
            this.txt15Lower_T11.MaxNumberOfDesimals = 4;
            this.txt15Lower_T11.MaxValueSet = false;
            this.txt15Lower_T11.MinDoubleValue = 0D;
            this.txt15Lower_T11.MinFloatValue = 0F;
            this.txt15Lower_T11.MinIntValue = 0;
            this.txt15Lower_T11.MinValueSet = false;
            this.txt15Lower_T11.Multiplier = 1D;
            this.txt15Lower_T11.Name = "txt15Lower_T11";
            this.txt15Lower_T11.ReadOnly = true;
            this.txt15Lower_T11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_T11.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T11.StringValue = "";
            this.txt15Lower_T11.TabIndex = 23;
            this.txt15Lower_T11.Text = "0";
            this.txt15Lower_T11.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_T11.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T11.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T11.Enter += new System.EventHandler(this.txt15Tlower_Enter);
            // 
            // txt15Lower_I11
            // 
            this.txt15Lower_I11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_I11.DoubleValue = 0D;
            this.txt15Lower_I11.FloatValue = 0F;
            this.txt15Lower_I11.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I11.IntegerValue = 0;
            this.txt15Lower_I11.Location = new System.Drawing.Point(6, 296);
            this.txt15Lower_I11.MaxDoubleValue = 0D;
            this.txt15Lower_I11.MaxFloatValue = 0F;
            this.txt15Lower_I11.MaxIntValue = 0;
            this.txt15Lower_I11.MaxNumberOfDesimals = 2;
            this.txt15Lower_I11.MaxValueSet = false;
            this.txt15Lower_I11.MinDoubleValue = 0D;
            this.txt15Lower_I11.MinFloatValue = 0F;
            this.txt15Lower_I11.MinIntValue = 0;
            this.txt15Lower_I11.MinValueSet = false;
            this.txt15Lower_I11.Multiplier = 1D;
            this.txt15Lower_I11.Name = "txt15Lower_I11";
            this.txt15Lower_I11.ReadOnly = true;
            this.txt15Lower_I11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_I11.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I11.StringValue = "";
            this.txt15Lower_I11.TabIndex = 22;
            this.txt15Lower_I11.Text = "0,";
            this.txt15Lower_I11.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_I11.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I11.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I11.Enter += new System.EventHandler(this.txt15Ilower_Enter);
            // 
            // txt15Upper_T10
            // 
            this.txt15Upper_T10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_T10.DoubleValue = 0D;
            this.txt15Upper_T10.FloatValue = 0F;
            this.txt15Upper_T10.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T10.IntegerValue = 0;
            this.txt15Upper_T10.Location = new System.Drawing.Point(211, 277);
            this.txt15Upper_T10.MaxDoubleValue = 0D;
            this.txt15Upper_T10.MaxFloatValue = 0F;
            this.txt15Upper_T10.MaxIntValue = 0;
            this.txt15Upper_T10.MaxNumberOfDesimals = 4;
            this.txt15Upper_T10.MaxValueSet = false;
            this.txt15Upper_T10.MinDoubleValue = 0D;
            this.txt15Upper_T10.MinFloatValue = 0F;
            this.txt15Upper_T10.MinIntValue = 0;
            this.txt15Upper_T10.MinValueSet = false;
            this.txt15Upper_T10.Multiplier = 1D;
            this.txt15Upper_T10.Name = "txt15Upper_T10";
            this.txt15Upper_T10.ReadOnly = true;
            this.txt15Upper_T10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_T10.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T10.StringValue = "";
            this.txt15Upper_T10.TabIndex = 55;
            this.txt15Upper_T10.Text = "0";
            this.txt15Upper_T10.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_T10.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T10.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T10.Enter += new System.EventHandler(this.txt15Tupper_Enter);
            // 
            // txt15Upper_I10
            // 
            this.txt15Upper_I10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_I10.DoubleValue = 0D;
            this.txt15Upper_I10.FloatValue = 0F;
            this.txt15Upper_I10.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I10.IntegerValue = 0;
            this.txt15Upper_I10.Location = new System.Drawing.Point(154, 277);
            this.txt15Upper_I10.MaxDoubleValue = 0D;
            this.txt15Upper_I10.MaxFloatValue = 0F;
            this.txt15Upper_I10.MaxIntValue = 0;
            this.txt15Upper_I10.MaxNumberOfDesimals = 2;
            this.txt15Upper_I10.MaxValueSet = false;
            this.txt15Upper_I10.MinDoubleValue = 0D;
            this.txt15Upper_I10.MinFloatValue = 0F;
            this.txt15Upper_I10.MinIntValue = 0;
            this.txt15Upper_I10.MinValueSet = false;
            this.txt15Upper_I10.Multiplier = 1D;
            this.txt15Upper_I10.Name = "txt15Upper_I10";
            this.txt15Upper_I10.ReadOnly = true;
            this.txt15Upper_I10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_I10.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I10.StringValue = "";
            this.txt15Upper_I10.TabIndex = 54;
            this.txt15Upper_I10.Text = "0,";
            this.txt15Upper_I10.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_I10.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);
            this.txt15Upper_I10.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I10.Enter += new System.EventHandler(this.txt15Iupper_Enter);
            // 
            // txt15Lower_T10
            // 
            this.txt15Lower_T10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_T10.DoubleValue = 0D;
            this.txt15Lower_T10.FloatValue = 0F;
            this.txt15Lower_T10.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T10.IntegerValue = 0;
            this.txt15Lower_T10.Location = new System.Drawing.Point(63, 277);
            this.txt15Lower_T10.MaxDoubleValue = 0D;
            this.txt15Lower_T10.MaxFloatValue = 0F;
            this.txt15Lower_T10.MaxIntValue = 0;
            this.txt15Lower_T10.MaxNumberOfDesimals = 4;
            this.txt15Lower_T10.MaxValueSet = false;
            this.txt15Lower_T10.MinDoubleValue = 0D;
            this.txt15Lower_T10.MinFloatValue = 0F;
            this.txt15Lower_T10.MinIntValue = 0;
            this.txt15Lower_T10.MinValueSet = false;
            this.txt15Lower_T10.Multiplier = 1D;
            this.txt15Lower_T10.Name = "txt15Lower_T10";
            this.txt15Lower_T10.ReadOnly = true;
            this.txt15Lower_T10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_T10.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T10.StringValue = "";
            this.txt15Lower_T10.TabIndex = 21;
            this.txt15Lower_T10.Text = "0";
            this.txt15Lower_T10.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_T10.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T10.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T10.Enter += new System.EventHandler(this.txt15Tlower_Enter);
            // 
            // txt15Lower_I10
            // 
            this.txt15Lower_I10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_I10.DoubleValue = 0D;
            this.txt15Lower_I10.FloatValue = 0F;
            this.txt15Lower_I10.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I10.IntegerValue = 0;
            this.txt15Lower_I10.Location = new System.Drawing.Point(6, 277);
            this.txt15Lower_I10.MaxDoubleValue = 0D;
            this.txt15Lower_I10.MaxFloatValue = 0F;
            this.txt15Lower_I10.MaxIntValue = 0;
            this.txt15Lower_I10.MaxNumberOfDesimals = 2;
            this.txt15Lower_I10.MaxValueSet = false;
            this.txt15Lower_I10.MinDoubleValue = 0D;
            this.txt15Lower_I10.MinFloatValue = 0F;
            this.txt15Lower_I10.MinIntValue = 0;
            this.txt15Lower_I10.MinValueSet = false;
            this.txt15Lower_I10.Multiplier = 1D;
            this.txt15Lower_I10.Name = "txt15Lower_I10";
            this.txt15Lower_I10.ReadOnly = true;
            this.txt15Lower_I10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_I10.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I10.StringValue = "";
            this.txt15Lower_I10.TabIndex = 20;
            this.txt15Lower_I10.Text = "0,";
            this.txt15Lower_I10.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_I10.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I10.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I10.Enter += new System.EventHandler(this.txt15Ilower_Enter);
            // 
            // txt15Upper_T9
            // 
            this.txt15Upper_T9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_T9.DoubleValue = 0D;
            this.txt15Upper_T9.FloatValue = 0F;
            this.txt15Upper_T9.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T9.IntegerValue = 0;
            this.txt15Upper_T9.Location = new System.Drawing.Point(211, 258);
            this.txt15Upper_T9.MaxDoubleValue = 0D;
            this.txt15Upper_T9.MaxFloatValue = 0F;
            this.txt15Upper_T9.MaxIntValue = 0;
            this.txt15Upper_T9.MaxNumberOfDesimals = 4;
            this.txt15Upper_T9.MaxValueSet = false;
            this.txt15Upper_T9.MinDoubleValue = 0D;
            this.txt15Upper_T9.MinFloatValue = 0F;
            this.txt15Upper_T9.MinIntValue = 0;
            this.txt15Upper_T9.MinValueSet = false;
            this.txt15Upper_T9.Multiplier = 1D;
            this.txt15Upper_T9.Name = "txt15Upper_T9";
            this.txt15Upper_T9.ReadOnly = true;
            this.txt15Upper_T9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_T9.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T9.StringValue = "";
            this.txt15Upper_T9.TabIndex = 53;
            this.txt15Upper_T9.Text = "0";
            this.txt15Upper_T9.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_T9.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T9.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T9.Enter += new System.EventHandler(this.txt15Tupper_Enter);
            // 
            // txt15Upper_I9
            // 
            this.txt15Upper_I9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_I9.DoubleValue = 0D;
            this.txt15Upper_I9.FloatValue = 0F;
            this.txt15Upper_I9.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I9.IntegerValue = 0;
            this.txt15Upper_I9.Location = new System.Drawing.Point(154, 258);
            this.txt15Upper_I9.MaxDoubleValue = 0D;
            this.txt15Upper_I9.MaxFloatValue = 0F;
            this.txt15Upper_I9.MaxIntValue = 0;
            this.txt15Upper_I9.MaxNumberOfDesimals = 2;
            this.txt15Upper_I9.MaxValueSet = false;
            this.txt15Upper_I9.MinDoubleValue = 0D;
            this.txt15Upper_I9.MinFloatValue = 0F;
            this.txt15Upper_I9.MinIntValue = 0;
            this.txt15Upper_I9.MinValueSet = false;
            this.txt15Upper_I9.Multiplier = 1D;
            this.txt15Upper_I9.Name = "txt15Upper_I9";
            this.txt15Upper_I9.ReadOnly = true;
            this.txt15Upper_I9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_I9.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I9.StringValue = "";
            this.txt15Upper_I9.TabIndex = 52;
            this.txt15Upper_I9.Text = "0,";
            this.txt15Upper_I9.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_I9.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);
            this.txt15Upper_I9.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I9.Enter += new System.EventHandler(this.txt15Iupper_Enter);
            // 
            // txt15Lower_T9
            // 
            this.txt15Lower_T9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_T9.DoubleValue = 0D;
            this.txt15Lower_T9.FloatValue = 0F;
            this.txt15Lower_T9.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T9.IntegerValue = 0;
            this.txt15Lower_T9.Location = new System.Drawing.Point(63, 258);
            this.txt15Lower_T9.MaxDoubleValue = 0D;
            this.txt15Lower_T9.MaxFloatValue = 0F;
            this.txt15Lower_T9.MaxIntValue = 0;
            this.txt15Lower_T9.MaxNumberOfDesimals = 4;
            this.txt15Lower_T9.MaxValueSet = false;
            this.txt15Lower_T9.MinDoubleValue = 0D;
            this.txt15Lower_T9.MinFloatValue = 0F;
            this.txt15Lower_T9.MinIntValue = 0;
            this.txt15Lower_T9.MinValueSet = false;
            this.txt15Lower_T9.Multiplier = 1D;
            this.txt15Lower_T9.Name = "txt15Lower_T9";
            this.txt15Lower_T9.ReadOnly = true;
            this.txt15Lower_T9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_T9.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T9.StringValue = "";
            this.txt15Lower_T9.TabIndex = 19;
            this.txt15Lower_T9.Text = "0";
            this.txt15Lower_T9.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_T9.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T9.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T9.Enter += new System.EventHandler(this.txt15Tlower_Enter);
            // 
            // txt15Lower_I9
            // 
            this.txt15Lower_I9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_I9.DoubleValue = 0D;
            this.txt15Lower_I9.FloatValue = 0F;
            this.txt15Lower_I9.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I9.IntegerValue = 0;
            this.txt15Lower_I9.Location = new System.Drawing.Point(6, 258);
            this.txt15Lower_I9.MaxDoubleValue = 0D;
            this.txt15Lower_I9.MaxFloatValue = 0F;
            this.txt15Lower_I9.MaxIntValue = 0;
            this.txt15Lower_I9.MaxNumberOfDesimals = 2;
            this.txt15Lower_I9.MaxValueSet = false;
            this.txt15Lower_I9.MinDoubleValue = 0D;
            this.txt15Lower_I9.MinFloatValue = 0F;
            this.txt15Lower_I9.MinIntValue = 0;
            this.txt15Lower_I9.MinValueSet = false;
            this.txt15Lower_I9.Multiplier = 1D;
            this.txt15Lower_I9.Name = "txt15Lower_I9";
            this.txt15Lower_I9.ReadOnly = true;
            this.txt15Lower_I9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_I9.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I9.StringValue = "";
            this.txt15Lower_I9.TabIndex = 18;
            this.txt15Lower_I9.Text = "0,";
            this.txt15Lower_I9.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_I9.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I9.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I9.Enter += new System.EventHandler(this.txt15Ilower_Enter);
            // 
            // txt15Upper_T8
            // 
            this.txt15Upper_T8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_T8.DoubleValue = 0D;
            this.txt15Upper_T8.FloatValue = 0F;
            this.txt15Upper_T8.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T8.IntegerValue = 0;
            this.txt15Upper_T8.Location = new System.Drawing.Point(211, 239);
            this.txt15Upper_T8.MaxDoubleValue = 0D;
            this.txt15Upper_T8.MaxFloatValue = 0F;
            this.txt15Upper_T8.MaxIntValue = 0;
            this.txt15Upper_T8.MaxNumberOfDesimals = 4;
            this.txt15Upper_T8.MaxValueSet = false;
            this.txt15Upper_T8.MinDoubleValue = 0D;
            this.txt15Upper_T8.MinFloatValue = 0F;
            this.txt15Upper_T8.MinIntValue = 0;
            this.txt15Upper_T8.MinValueSet = false;
            this.txt15Upper_T8.Multiplier = 1D;
            this.txt15Upper_T8.Name = "txt15Upper_T8";
            this.txt15Upper_T8.ReadOnly = true;
            this.txt15Upper_T8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_T8.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T8.StringValue = "";
            this.txt15Upper_T8.TabIndex = 51;
            this.txt15Upper_T8.Text = "0";
            this.txt15Upper_T8.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_T8.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T8.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T8.Enter += new System.EventHandler(this.txt15Tupper_Enter);
            // 
            // txt15Upper_I8
            // 
            this.txt15Upper_I8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_I8.DoubleValue = 0D;
            this.txt15Upper_I8.FloatValue = 0F;
            this.txt15Upper_I8.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I8.IntegerValue = 0;
            this.txt15Upper_I8.Location = new System.Drawing.Point(154, 239);
            this.txt15Upper_I8.MaxDoubleValue = 0D;
            this.txt15Upper_I8.MaxFloatValue = 0F;
            this.txt15Upper_I8.MaxIntValue = 0;
            this.txt15Upper_I8.MaxNumberOfDesimals = 2;
            this.txt15Upper_I8.MaxValueSet = false;
            this.txt15Upper_I8.MinDoubleValue = 0D;
            this.txt15Upper_I8.MinFloatValue = 0F;
            this.txt15Upper_I8.MinIntValue = 0;
            this.txt15Upper_I8.MinValueSet = false;
            this.txt15Upper_I8.Multiplier = 1D;
            this.txt15Upper_I8.Name = "txt15Upper_I8";
            this.txt15Upper_I8.ReadOnly = true;
            this.txt15Upper_I8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_I8.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I8.StringValue = "";
            this.txt15Upper_I8.TabIndex = 50;
            this.txt15Upper_I8.Text = "0,";
            this.txt15Upper_I8.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_I8.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);
            this.txt15Upper_I8.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I8.Enter += new System.EventHandler(this.txt15Iupper_Enter);
            // 
            // txt15Lower_T8
            // 
            this.txt15Lower_T8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_T8.DoubleValue = 0D;
            this.txt15Lower_T8.FloatValue = 0F;
            this.txt15Lower_T8.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T8.IntegerValue = 0;
            this.txt15Lower_T8.Location = new System.Drawing.Point(63, 239);
            this.txt15Lower_T8.MaxDoubleValue = 0D;
            this.txt15Lower_T8.MaxFloatValue = 0F;
            this.txt15Lower_T8.MaxIntValue = 0;
            this.txt15Lower_T8.MaxNumberOfDesimals = 4;
            this.txt15Lower_T8.MaxValueSet = false;
            this.txt15Lower_T8.MinDoubleValue = 0D;
            this.txt15Lower_T8.MinFloatValue = 0F;
            this.txt15Lower_T8.MinIntValue = 0;
            this.txt15Lower_T8.MinValueSet = false;
            this.txt15Lower_T8.Multiplier = 1D;
            this.txt15Lower_T8.Name = "txt15Lower_T8";
            this.txt15Lower_T8.ReadOnly = true;
            this.txt15Lower_T8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_T8.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T8.StringValue = "";
            this.txt15Lower_T8.TabIndex = 17;
            this.txt15Lower_T8.Text = "0";
            this.txt15Lower_T8.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_T8.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T8.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T8.Enter += new System.EventHandler(this.txt15Tlower_Enter);
            // 
            // txt15Lower_I8
            // 
            this.txt15Lower_I8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_I8.DoubleValue = 0D;
            this.txt15Lower_I8.FloatValue = 0F;
            this.txt15Lower_I8.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I8.IntegerValue = 0;
            this.txt15Lower_I8.Location = new System.Drawing.Point(6, 239);
            this.txt15Lower_I8.MaxDoubleValue = 0D;
            this.txt15Lower_I8.MaxFloatValue = 0F;
            this.txt15Lower_I8.MaxIntValue = 0;
            this.txt15Lower_I8.MaxNumberOfDesimals = 2;
            this.txt15Lower_I8.MaxValueSet = false;
            this.txt15Lower_I8.MinDoubleValue = 0D;
            this.txt15Lower_I8.MinFloatValue = 0F;
            this.txt15Lower_I8.MinIntValue = 0;
            this.txt15Lower_I8.MinValueSet = false;
            this.txt15Lower_I8.Multiplier = 1D;
            this.txt15Lower_I8.Name = "txt15Lower_I8";
            this.txt15Lower_I8.ReadOnly = true;
            this.txt15Lower_I8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_I8.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I8.StringValue = "";
            this.txt15Lower_I8.TabIndex = 16;
            this.txt15Lower_I8.Text = "0,";
            this.txt15Lower_I8.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_I8.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I8.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I8.Enter += new System.EventHandler(this.txt15Ilower_Enter);
            // 
            // txt15Upper_T7
            // 
            this.txt15Upper_T7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_T7.DoubleValue = 0D;
            this.txt15Upper_T7.FloatValue = 0F;
            this.txt15Upper_T7.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T7.IntegerValue = 0;
            this.txt15Upper_T7.Location = new System.Drawing.Point(211, 220);
            this.txt15Upper_T7.MaxDoubleValue = 0D;
            this.txt15Upper_T7.MaxFloatValue = 0F;
            this.txt15Upper_T7.MaxIntValue = 0;
            this.txt15Upper_T7.MaxNumberOfDesimals = 4;
            this.txt15Upper_T7.MaxValueSet = false;
            this.txt15Upper_T7.MinDoubleValue = 0D;
            this.txt15Upper_T7.MinFloatValue = 0F;
            this.txt15Upper_T7.MinIntValue = 0;
            this.txt15Upper_T7.MinValueSet = false;
            this.txt15Upper_T7.Multiplier = 1D;
            this.txt15Upper_T7.Name = "txt15Upper_T7";
            this.txt15Upper_T7.ReadOnly = true;
            this.txt15Upper_T7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_T7.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T7.StringValue = "";
            this.txt15Upper_T7.TabIndex = 49;
            this.txt15Upper_T7.Text = "0";
            this.txt15Upper_T7.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_T7.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T7.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T7.Enter += new System.EventHandler(this.txt15Tupper_Enter);
            // 
            // txt15Upper_I7
            // 
            this.txt15Upper_I7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_I7.DoubleValue = 0D;
            this.txt15Upper_I7.FloatValue = 0F;
            this.txt15Upper_I7.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I7.IntegerValue = 0;
            this.txt15Upper_I7.Location = new System.Drawing.Point(154, 220);
            this.txt15Upper_I7.MaxDoubleValue = 0D;
            this.txt15Upper_I7.MaxFloatValue = 0F;
            this.txt15Upper_I7.MaxIntValue = 0;
            this.txt15Upper_I7.MaxNumberOfDesimals = 2;
            this.txt15Upper_I7.MaxValueSet = false;
            this.txt15Upper_I7.MinDoubleValue = 0D;
            this.txt15Upper_I7.MinFloatValue = 0F;
            this.txt15Upper_I7.MinIntValue = 0;
            this.txt15Upper_I7.MinValueSet = false;
            this.txt15Upper_I7.Multiplier = 1D;
            this.txt15Upper_I7.Name = "txt15Upper_I7";
            this.txt15Upper_I7.ReadOnly = true;
            this.txt15Upper_I7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_I7.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I7.StringValue = "";
            this.txt15Upper_I7.TabIndex = 48;
            this.txt15Upper_I7.Text = "0,";
            this.txt15Upper_I7.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_I7.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);
            this.txt15Upper_I7.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I7.Enter += new System.EventHandler(this.txt15Iupper_Enter);
            // 
            // txt15Lower_T7
            // 
            this.txt15Lower_T7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_T7.DoubleValue = 0D;
            this.txt15Lower_T7.FloatValue = 0F;
            this.txt15Lower_T7.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T7.IntegerValue = 0;
            this.txt15Lower_T7.Location = new System.Drawing.Point(63, 220);
            this.txt15Lower_T7.MaxDoubleValue = 0D;
            this.txt15Lower_T7.MaxFloatValue = 0F;
            this.txt15Lower_T7.MaxIntValue = 0;
            this.txt15Lower_T7.MaxNumberOfDesimals = 4;
            this.txt15Lower_T7.MaxValueSet = false;
            this.txt15Lower_T7.MinDoubleValue = 0D;
            this.txt15Lower_T7.MinFloatValue = 0F;
            this.txt15Lower_T7.MinIntValue = 0;
            this.txt15Lower_T7.MinValueSet = false;
            this.txt15Lower_T7.Multiplier = 1D;
            this.txt15Lower_T7.Name = "txt15Lower_T7";
            this.txt15Lower_T7.ReadOnly = true;
            this.txt15Lower_T7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_T7.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T7.StringValue = "";
            this.txt15Lower_T7.TabIndex = 15;
            this.txt15Lower_T7.Text = "0";
            this.txt15Lower_T7.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_T7.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T7.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T7.Enter += new System.EventHandler(this.txt15Tlower_Enter);
            // 
            // txt15Lower_I7
            // 
            this.txt15Lower_I7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_I7.DoubleValue = 0D;
            this.txt15Lower_I7.FloatValue = 0F;
            this.txt15Lower_I7.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I7.IntegerValue = 0;
            this.txt15Lower_I7.Location = new System.Drawing.Point(6, 220);
            this.txt15Lower_I7.MaxDoubleValue = 0D;
            this.txt15Lower_I7.MaxFloatValue = 0F;
            this.txt15Lower_I7.MaxIntValue = 0;
            this.txt15Lower_I7.MaxNumberOfDesimals = 2;
            this.txt15Lower_I7.MaxValueSet = false;
            this.txt15Lower_I7.MinDoubleValue = 0D;
            this.txt15Lower_I7.MinFloatValue = 0F;
            this.txt15Lower_I7.MinIntValue = 0;
            this.txt15Lower_I7.MinValueSet = false;
            this.txt15Lower_I7.Multiplier = 1D;
            this.txt15Lower_I7.Name = "txt15Lower_I7";
            this.txt15Lower_I7.ReadOnly = true;
            this.txt15Lower_I7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_I7.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I7.StringValue = "";
            this.txt15Lower_I7.TabIndex = 14;
            this.txt15Lower_I7.Text = "0,";
            this.txt15Lower_I7.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_I7.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I7.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I7.Enter += new System.EventHandler(this.txt15Ilower_Enter);
            // 
            // txt15Upper_T6
            // 
            this.txt15Upper_T6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_T6.DoubleValue = 0D;
            this.txt15Upper_T6.FloatValue = 0F;
            this.txt15Upper_T6.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T6.IntegerValue = 0;
            this.txt15Upper_T6.Location = new System.Drawing.Point(211, 202);
            this.txt15Upper_T6.MaxDoubleValue = 0D;
            this.txt15Upper_T6.MaxFloatValue = 0F;
            this.txt15Upper_T6.MaxIntValue = 0;
            this.txt15Upper_T6.MaxNumberOfDesimals = 4;
            this.txt15Upper_T6.MaxValueSet = false;
            this.txt15Upper_T6.MinDoubleValue = 0D;
            this.txt15Upper_T6.MinFloatValue = 0F;
            this.txt15Upper_T6.MinIntValue = 0;
            this.txt15Upper_T6.MinValueSet = false;
            this.txt15Upper_T6.Multiplier = 1D;
            this.txt15Upper_T6.Name = "txt15Upper_T6";
            this.txt15Upper_T6.ReadOnly = true;
            this.txt15Upper_T6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_T6.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T6.StringValue = "";
            this.txt15Upper_T6.TabIndex = 47;
            this.txt15Upper_T6.Text = "0";
            this.txt15Upper_T6.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_T6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T6.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T6.Enter += new System.EventHandler(this.txt15Tupper_Enter);
            // 
            // txt15Upper_I6
            // 
            this.txt15Upper_I6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_I6.DoubleValue = 0D;
            this.txt15Upper_I6.FloatValue = 0F;
            this.txt15Upper_I6.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I6.IntegerValue = 0;
            this.txt15Upper_I6.Location = new System.Drawing.Point(154, 202);
            this.txt15Upper_I6.MaxDoubleValue = 0D;
            this.txt15Upper_I6.MaxFloatValue = 0F;
            this.txt15Upper_I6.MaxIntValue = 0;
            this.txt15Upper_I6.MaxNumberOfDesimals = 2;
            this.txt15Upper_I6.MaxValueSet = false;
            this.txt15Upper_I6.MinDoubleValue = 0D;
            this.txt15Upper_I6.MinFloatValue = 0F;
            this.txt15Upper_I6.MinIntValue = 0;
            this.txt15Upper_I6.MinValueSet = false;
            this.txt15Upper_I6.Multiplier = 1D;
            this.txt15Upper_I6.Name = "txt15Upper_I6";
            this.txt15Upper_I6.ReadOnly = true;
            this.txt15Upper_I6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_I6.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I6.StringValue = "";
            this.txt15Upper_I6.TabIndex = 46;
            this.txt15Upper_I6.Text = "0,";
            this.txt15Upper_I6.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Upper_I6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);
            this.txt15Upper_I6.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I6.Enter += new System.EventHandler(this.txt15Iupper_Enter);
            // 
            // txt15Lower_T6
            // 
            this.txt15Lower_T6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_T6.DoubleValue = 0D;
            this.txt15Lower_T6.FloatValue = 0F;
            this.txt15Lower_T6.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T6.IntegerValue = 0;
            this.txt15Lower_T6.Location = new System.Drawing.Point(63, 202);
            this.txt15Lower_T6.MaxDoubleValue = 0D;
            this.txt15Lower_T6.MaxFloatValue = 0F;
            this.txt15Lower_T6.MaxIntValue = 0;
            this.txt15Lower_T6.MaxNumberOfDesimals = 4;
            this.txt15Lower_T6.MaxValueSet = false;
            this.txt15Lower_T6.MinDoubleValue = 0D;
            this.txt15Lower_T6.MinFloatValue = 0F;
            this.txt15Lower_T6.MinIntValue = 0;
            this.txt15Lower_T6.MinValueSet = false;
            this.txt15Lower_T6.Multiplier = 1D;
            this.txt15Lower_T6.Name = "txt15Lower_T6";
            this.txt15Lower_T6.ReadOnly = true;
            this.txt15Lower_T6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_T6.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T6.StringValue = "";
            this.txt15Lower_T6.TabIndex = 13;
            this.txt15Lower_T6.Text = "0";
            this.txt15Lower_T6.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_T6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T6.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T6.Enter += new System.EventHandler(this.txt15Tlower_Enter);
            // 
            // txt15Lower_I6
            // 
            this.txt15Lower_I6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_I6.DoubleValue = 0D;
            this.txt15Lower_I6.FloatValue = 0F;
            this.txt15Lower_I6.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I6.IntegerValue = 0;
            this.txt15Lower_I6.Location = new System.Drawing.Point(6, 202);
            this.txt15Lower_I6.MaxDoubleValue = 0D;
            this.txt15Lower_I6.MaxFloatValue = 0F;
            this.txt15Lower_I6.MaxIntValue = 0;
            this.txt15Lower_I6.MaxNumberOfDesimals = 2;
            this.txt15Lower_I6.MaxValueSet = false;
            this.txt15Lower_I6.MinDoubleValue = 0D;
            this.txt15Lower_I6.MinFloatValue = 0F;
            this.txt15Lower_I6.MinIntValue = 0;
            this.txt15Lower_I6.MinValueSet = false;
            this.txt15Lower_I6.Multiplier = 1D;
            this.txt15Lower_I6.Name = "txt15Lower_I6";
            this.txt15Lower_I6.ReadOnly = true;
            this.txt15Lower_I6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_I6.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I6.StringValue = "";
            this.txt15Lower_I6.TabIndex = 12;
            this.txt15Lower_I6.Text = "0,";
            this.txt15Lower_I6.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txt15Lower_I6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I6.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I6.Enter += new System.EventHandler(this.txt15Ilower_Enter);
            // 
            // txt15Upper_T5
            // 
            this.txt15Upper_T5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_T5.DoubleValue = 0D;
            this.txt15Upper_T5.FloatValue = 0F;
            this.txt15Upper_T5.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T5.IntegerValue = 0;
            this.txt15Upper_T5.Location = new System.Drawing.Point(211, 182);
            this.txt15Upper_T5.MaxDoubleValue = 0D;
            this.txt15Upper_T5.MaxFloatValue = 0F;
            this.txt15Upper_T5.MaxIntValue = 0;
            this.txt15Upper_T5.MaxNumberOfDesimals = 4;
            this.txt15Upper_T5.MaxValueSet = false;
            this.txt15Upper_T5.MinDoubleValue = 0D;
            this.txt15Upper_T5.MinFloatValue = 0F;
            this.txt15Upper_T5.MinIntValue = 0;
            this.txt15Upper_T5.MinValueSet = false;
            this.txt15Upper_T5.Multiplier = 1D;
            this.txt15Upper_T5.Name = "txt15Upper_T5";
            this.txt15Upper_T5.ReadOnly = true;
            this.txt15Upper_T5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_T5.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T5.StringValue = "";
            this.txt15Upper_T5.TabIndex = 45;
        }
    }
}
