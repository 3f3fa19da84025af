namespace FebDokCable
{
    public partial class FrmKabelRegDlg : FebGui.WinForms.FebDokBaseForm
    {
        private void InitializeComponentPart4()
        {
            txtKabelRpos.MaxFloatValue = 0F;
            txtKabelRpos.MaxIntValue = 0;
            txtKabelRpos.MaxNumberOfDesimals = 5;
            txtKabelRpos.MaxValueSet = false;
            txtKabelRpos.MinDoubleValue = 0D;
            txtKabelRpos.MinFloatValue = 0F;
            txtKabelRpos.MinIntValue = 0;
            txtKabelRpos.MinValueSet = false;
            txtKabelRpos.Multiplier = 1D;
            txtKabelRpos.Name = "txtKabelRpos";
            txtKabelRpos.ReadOnly = true;
            txtKabelRpos.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            txtKabelRpos.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            txtKabelRpos.Size = new System.Drawing.Size(52, 20);
            txtKabelRpos.StringValue = "";
            txtKabelRpos.TabIndex = 24;
            txtKabelRpos.TabStop = false;
            txtKabelRpos.Text = "0";
            txtKabelRpos.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            txtKabelRpos.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            txtKabelRpos.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtKabelRpos_FebEditValidating);
            // 
            // txtKabelX0n
            // 
            this.txtKabelX0n.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelX0n.DoubleValue = 0D;
            this.txtKabelX0n.FloatValue = 0F;
            this.txtKabelX0n.ForeColor = System.Drawing.Color.Black;
            this.txtKabelX0n.IntegerValue = 0;
            this.txtKabelX0n.Location = new System.Drawing.Point(48, 144);
            this.txtKabelX0n.MaxDoubleValue = 0D;
            this.txtKabelX0n.MaxFloatValue = 0F;
            this.txtKabelX0n.MaxIntValue = 0;
            this.txtKabelX0n.MaxNumberOfDesimals = 5;
            this.txtKabelX0n.MaxValueSet = false;
            this.txtKabelX0n.MinDoubleValue = 0D;
            this.txtKabelX0n.MinFloatValue = 0F;
            this.txtKabelX0n.MinIntValue = 0;
            this.txtKabelX0n.MinValueSet = false;
            this.txtKabelX0n.Multiplier = 1D;
            this.txtKabelX0n.Name = "txtKabelX0n";
            this.txtKabelX0n.ReadOnly = true;
            this.txtKabelX0n.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelX0n.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelX0n.Size = new System.Drawing.Size(52, 20);
            this.txtKabelX0n.StringValue = "";
            this.txtKabelX0n.TabIndex = 27;
            this.txtKabelX0n.TabStop = false;
            this.txtKabelX0n.Text = "0";
            this.txtKabelX0n.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtKabelX0n.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelX0n.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtKabelX0n_FebEditValidating);
            // 
            // txtKabelX0pe
            // 
            this.txtKabelX0pe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelX0pe.DoubleValue = 0D;
            this.txtKabelX0pe.FloatValue = 0F;
            this.txtKabelX0pe.ForeColor = System.Drawing.Color.Black;
            this.txtKabelX0pe.IntegerValue = 0;
            this.txtKabelX0pe.Location = new System.Drawing.Point(48, 207);
            this.txtKabelX0pe.MaxDoubleValue = 0D;
            this.txtKabelX0pe.MaxFloatValue = 0F;
            this.txtKabelX0pe.MaxIntValue = 0;
            this.txtKabelX0pe.MaxNumberOfDesimals = 5;
            this.txtKabelX0pe.MaxValueSet = false;
            this.txtKabelX0pe.MinDoubleValue = 0D;
            this.txtKabelX0pe.MinFloatValue = 0F;
            this.txtKabelX0pe.MinIntValue = 0;
            this.txtKabelX0pe.MinValueSet = false;
            this.txtKabelX0pe.Multiplier = 1D;
            this.txtKabelX0pe.Name = "txtKabelX0pe";
            this.txtKabelX0pe.ReadOnly = true;
            this.txtKabelX0pe.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelX0pe.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelX0pe.Size = new System.Drawing.Size(52, 20);
            this.txtKabelX0pe.StringValue = "";
            this.txtKabelX0pe.TabIndex = 29;
            this.txtKabelX0pe.TabStop = false;
            this.txtKabelX0pe.Text = "0";
            this.txtKabelX0pe.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtKabelX0pe.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelX0pe.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtKabelX0pe_FebEditValidating);
            // 
            // txtKabelXff
            // 
            this.txtKabelXff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelXff.DoubleValue = 0D;
            this.txtKabelXff.FloatValue = 0F;
            this.txtKabelXff.ForeColor = System.Drawing.Color.Black;
            this.txtKabelXff.IntegerValue = 0;
            this.txtKabelXff.Location = new System.Drawing.Point(225, 87);
            this.txtKabelXff.MaxDoubleValue = 0D;
            this.txtKabelXff.MaxFloatValue = 0F;
            this.txtKabelXff.MaxIntValue = 0;
            this.txtKabelXff.MaxNumberOfDesimals = 5;
            this.txtKabelXff.MaxValueSet = false;
            this.txtKabelXff.MinDoubleValue = 0D;
            this.txtKabelXff.MinFloatValue = 0F;
            this.txtKabelXff.MinIntValue = 0;
            this.txtKabelXff.MinValueSet = false;
            this.txtKabelXff.Multiplier = 1D;
            this.txtKabelXff.Name = "txtKabelXff";
            this.txtKabelXff.ReadOnly = true;
            this.txtKabelXff.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelXff.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelXff.Size = new System.Drawing.Size(52, 20);
            this.txtKabelXff.StringValue = "";
            this.txtKabelXff.TabIndex = 44;
            this.txtKabelXff.TabStop = false;
            this.txtKabelXff.Text = "0";
            this.txtKabelXff.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtKabelXff.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelXff.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtKabelXff_FebEditValidating);
            // 
            // txtKabelXfn
            // 
            this.txtKabelXfn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelXfn.DoubleValue = 0D;
            this.txtKabelXfn.FloatValue = 0F;
            this.txtKabelXfn.ForeColor = System.Drawing.Color.Black;
            this.txtKabelXfn.IntegerValue = 0;
            this.txtKabelXfn.Location = new System.Drawing.Point(225, 144);
            this.txtKabelXfn.MaxDoubleValue = 0D;
            this.txtKabelXfn.MaxFloatValue = 0F;
            this.txtKabelXfn.MaxIntValue = 0;
            this.txtKabelXfn.MaxNumberOfDesimals = 5;
            this.txtKabelXfn.MaxValueSet = false;
            this.txtKabelXfn.MinDoubleValue = 0D;
            this.txtKabelXfn.MinFloatValue = 0F;
            this.txtKabelXfn.MinIntValue = 0;
            this.txtKabelXfn.MinValueSet = false;
            this.txtKabelXfn.Multiplier = 1D;
            this.txtKabelXfn.Name = "txtKabelXfn";
            this.txtKabelXfn.ReadOnly = true;
            this.txtKabelXfn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelXfn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelXfn.Size = new System.Drawing.Size(52, 20);
            this.txtKabelXfn.StringValue = "";
            this.txtKabelXfn.TabIndex = 46;
            this.txtKabelXfn.TabStop = false;
            this.txtKabelXfn.Text = "0";
            this.txtKabelXfn.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtKabelXfn.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelXfn.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtKabelXfn_FebEditValidating);
            // 
            // txtKabelXfpe
            // 
            this.txtKabelXfpe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelXfpe.DoubleValue = 0D;
            this.txtKabelXfpe.FloatValue = 0F;
            this.txtKabelXfpe.ForeColor = System.Drawing.Color.Black;
            this.txtKabelXfpe.IntegerValue = 0;
            this.txtKabelXfpe.Location = new System.Drawing.Point(225, 207);
            this.txtKabelXfpe.MaxDoubleValue = 0D;
            this.txtKabelXfpe.MaxFloatValue = 0F;
            this.txtKabelXfpe.MaxIntValue = 0;
            this.txtKabelXfpe.MaxNumberOfDesimals = 5;
            this.txtKabelXfpe.MaxValueSet = false;
            this.txtKabelXfpe.MinDoubleValue = 0D;
            this.txtKabelXfpe.MinFloatValue = 0F;
            this.txtKabelXfpe.MinIntValue = 0;
            this.txtKabelXfpe.MinValueSet = false;
            this.txtKabelXfpe.Multiplier = 1D;
            this.txtKabelXfpe.Name = "txtKabelXfpe";
            this.txtKabelXfpe.ReadOnly = true;
            this.txtKabelXfpe.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelXfpe.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelXfpe.Size = new System.Drawing.Size(52, 20);
            this.txtKabelXfpe.StringValue = "";
            this.txtKabelXfpe.TabIndex = 48;
            this.txtKabelXfpe.TabStop = false;
            this.txtKabelXfpe.Text = "0";
            this.txtKabelXfpe.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtKabelXfpe.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelXfpe.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtKabelXfpe_FebEditValidating);
            // 
            // txtKabelXpe
            // 
            this.txtKabelXpe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelXpe.DoubleValue = 0D;
            this.txtKabelXpe.FloatValue = 0F;
            this.txtKabelXpe.ForeColor = System.Drawing.Color.Black;
            this.txtKabelXpe.IntegerValue = 0;
            this.txtKabelXpe.Location = new System.Drawing.Point(225, 263);
            this.txtKabelXpe.MaxDoubleValue = 0D;
            this.txtKabelXpe.MaxFloatValue = 0F;
            this.txtKabelXpe.MaxIntValue = 0;
            this.txtKabelXpe.MaxNumberOfDesimals = 5;
            this.txtKabelXpe.MaxValueSet = false;
            this.txtKabelXpe.MinDoubleValue = 0D;
            this.txtKabelXpe.MinFloatValue = 0F;
            this.txtKabelXpe.MinIntValue = 0;
            this.txtKabelXpe.MinValueSet = false;
            this.txtKabelXpe.Multiplier = 1D;
            this.txtKabelXpe.Name = "txtKabelXpe";
            this.txtKabelXpe.ReadOnly = true;
            this.txtKabelXpe.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelXpe.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelXpe.Size = new System.Drawing.Size(52, 20);
            this.txtKabelXpe.StringValue = "";
            this.txtKabelXpe.TabIndex = 31;
            this.txtKabelXpe.TabStop = false;
            this.txtKabelXpe.Text = "0";
            this.txtKabelXpe.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtKabelXpe.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelXpe.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtKabelXpe_FebEditValidating);
            // 
            // txtKabelXpos
            // 
            this.txtKabelXpos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtKabelXpos.DoubleValue = 0D;
            this.txtKabelXpos.FloatValue = 0F;
            this.txtKabelXpos.ForeColor = System.Drawing.Color.Black;
            this.txtKabelXpos.IntegerValue = 0;
            this.txtKabelXpos.Location = new System.Drawing.Point(48, 87);
            this.txtKabelXpos.MaxDoubleValue = 0D;
            this.txtKabelXpos.MaxFloatValue = 0F;
            this.txtKabelXpos.MaxIntValue = 0;
            this.txtKabelXpos.MaxNumberOfDesimals = 5;
            this.txtKabelXpos.MaxValueSet = false;
            this.txtKabelXpos.MinDoubleValue = 0D;
            this.txtKabelXpos.MinFloatValue = 0F;
            this.txtKabelXpos.MinIntValue = 0;
            this.txtKabelXpos.MinValueSet = false;
            this.txtKabelXpos.Multiplier = 1D;
            this.txtKabelXpos.Name = "txtKabelXpos";
            this.txtKabelXpos.ReadOnly = true;
            this.txtKabelXpos.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelXpos.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelXpos.Size = new System.Drawing.Size(52, 20);
            this.txtKabelXpos.StringValue = "";
            this.txtKabelXpos.TabIndex = 25;
            this.txtKabelXpos.TabStop = false;
            this.txtKabelXpos.Text = "0";
            this.txtKabelXpos.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtKabelXpos.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.FebEdit_FebTextChanged);
            this.txtKabelXpos.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtKabelXpos_FebEditValidating);
            // 
            // lblKabelExternDistanceS
            // 
            this.lblKabelExternDistanceS.AutoSize = true;
            this.lblKabelExternDistanceS.Location = new System.Drawing.Point(4, 260);
            this.lblKabelExternDistanceS.Name = "lblKabelExternDistanceS";
            this.lblKabelExternDistanceS.Size = new System.Drawing.Size(122, 13);
            this.lblKabelExternDistanceS.TabIndex = 105;
            this.lblKabelExternDistanceS.Text = "Distance to external cpc";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 376);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 103;
            this.label2.Text = "Weight";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 347);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 102;
            this.label3.Text = "Capacitance";
            // 
            // lblKabelScreenDiameterS
            // 
            this.lblKabelScreenDiameterS.AutoSize = true;
            this.lblKabelScreenDiameterS.Location = new System.Drawing.Point(4, 108);
            this.lblKabelScreenDiameterS.Name = "lblKabelScreenDiameterS";
            this.lblKabelScreenDiameterS.Size = new System.Drawing.Size(84, 13);
            this.lblKabelScreenDiameterS.TabIndex = 99;
            this.lblKabelScreenDiameterS.Text = "Screen diameter";
            // 
            // lblStatic11
            // 
            this.lblStatic11.Location = new System.Drawing.Point(4, 225);
            this.lblStatic11.Name = "lblStatic11";
            this.lblStatic11.Size = new System.Drawing.Size(214, 26);
            this.lblStatic11.TabIndex = 106;
            this.lblStatic11.Text = "Selfgeometric mean distance \r\nof conductor";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 13);
            this.label5.TabIndex = 100;
            this.label5.Text = "Cable outer diameter";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 405);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 101;
            this.label6.Text = "Frequency";
            // 
            // txtCableArmourDiameter
            // 
            this.txtCableArmourDiameter.BackColor = System.Drawing.Color.White;
            this.txtCableArmourDiameter.DoubleValue = 0D;
            this.txtCableArmourDiameter.FloatValue = 0F;
            this.txtCableArmourDiameter.ForeColor = System.Drawing.Color.Black;
            this.txtCableArmourDiameter.IntegerValue = 0;
            this.txtCableArmourDiameter.Location = new System.Drawing.Point(224, 286);
            this.txtCableArmourDiameter.MaxDoubleValue = 0D;
            this.txtCableArmourDiameter.MaxFloatValue = 0F;
            this.txtCableArmourDiameter.MaxIntValue = 0;
            this.txtCableArmourDiameter.MaxNumberOfDesimals = 2;
            this.txtCableArmourDiameter.MaxValueSet = false;
            this.txtCableArmourDiameter.MinDoubleValue = 0D;
            this.txtCableArmourDiameter.MinFloatValue = 0F;
            this.txtCableArmourDiameter.MinIntValue = 0;
            this.txtCableArmourDiameter.MinValueSet = false;
            this.txtCableArmourDiameter.Multiplier = 1D;
            this.txtCableArmourDiameter.Name = "txtCableArmourDiameter";
            this.txtCableArmourDiameter.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtCableArmourDiameter.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtCableArmourDiameter.Size = new System.Drawing.Size(52, 20);
            this.txtCableArmourDiameter.StringValue = "";
            this.txtCableArmourDiameter.TabIndex = 95;
            this.txtCableArmourDiameter.Text = "0";
            this.txtCableArmourDiameter.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtKabelCapacitance
            // 
            this.txtKabelCapacitance.BackColor = System.Drawing.Color.White;
            this.txtKabelCapacitance.DoubleValue = 0D;
            this.txtKabelCapacitance.FloatValue = 0F;
            this.txtKabelCapacitance.ForeColor = System.Drawing.Color.Black;
            this.txtKabelCapacitance.IntegerValue = 0;
            this.txtKabelCapacitance.Location = new System.Drawing.Point(224, 344);
            this.txtKabelCapacitance.MaxDoubleValue = 0D;
            this.txtKabelCapacitance.MaxFloatValue = 0F;
            this.txtKabelCapacitance.MaxIntValue = 0;
            this.txtKabelCapacitance.MaxNumberOfDesimals = 3;
            this.txtKabelCapacitance.MaxValueSet = false;
            this.txtKabelCapacitance.MinDoubleValue = 0D;
            this.txtKabelCapacitance.MinFloatValue = 0F;
            this.txtKabelCapacitance.MinIntValue = 0;
            this.txtKabelCapacitance.MinValueSet = false;
            this.txtKabelCapacitance.Multiplier = 1D;
            this.txtKabelCapacitance.Name = "txtKabelCapacitance";
            this.txtKabelCapacitance.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelCapacitance.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelCapacitance.Size = new System.Drawing.Size(52, 20);
            this.txtKabelCapacitance.StringValue = "";
            this.txtKabelCapacitance.TabIndex = 96;
            this.txtKabelCapacitance.Text = "0";
            this.txtKabelCapacitance.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtKabelDiameter
            // 
            this.txtKabelDiameter.BackColor = System.Drawing.Color.White;
            this.txtKabelDiameter.DoubleValue = 0D;
            this.txtKabelDiameter.FloatValue = 0F;
            this.txtKabelDiameter.ForeColor = System.Drawing.Color.Black;
            this.txtKabelDiameter.IntegerValue = 0;
            this.txtKabelDiameter.Location = new System.Drawing.Point(224, 76);
            this.txtKabelDiameter.MaxDoubleValue = 0D;
            this.txtKabelDiameter.MaxFloatValue = 0F;
            this.txtKabelDiameter.MaxIntValue = 0;
            this.txtKabelDiameter.MaxNumberOfDesimals = 2;
            this.txtKabelDiameter.MaxValueSet = false;
            this.txtKabelDiameter.MinDoubleValue = 0D;
            this.txtKabelDiameter.MinFloatValue = 0F;
            this.txtKabelDiameter.MinIntValue = 0;
            this.txtKabelDiameter.MinValueSet = false;
            this.txtKabelDiameter.Multiplier = 1D;
            this.txtKabelDiameter.Name = "txtKabelDiameter";
            this.txtKabelDiameter.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelDiameter.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelDiameter.Size = new System.Drawing.Size(52, 20);
            this.txtKabelDiameter.StringValue = "";
            this.txtKabelDiameter.TabIndex = 90;
            this.txtKabelDiameter.Text = "0";
            this.txtKabelDiameter.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtKabelDistance
            // 
            this.txtKabelDistance.BackColor = System.Drawing.Color.White;
            this.txtKabelDistance.DoubleValue = 0D;
            this.txtKabelDistance.FloatValue = 0F;
            this.txtKabelDistance.ForeColor = System.Drawing.Color.Black;
            this.txtKabelDistance.IntegerValue = 0;
            this.txtKabelDistance.Location = new System.Drawing.Point(224, 192);
            this.txtKabelDistance.MaxDoubleValue = 0D;
            this.txtKabelDistance.MaxFloatValue = 0F;
            this.txtKabelDistance.MaxIntValue = 0;
            this.txtKabelDistance.MaxNumberOfDesimals = 2;
            this.txtKabelDistance.MaxValueSet = false;
            this.txtKabelDistance.MinDoubleValue = 0D;
            this.txtKabelDistance.MinFloatValue = 0F;
            this.txtKabelDistance.MinIntValue = 0;
            this.txtKabelDistance.MinValueSet = false;
            this.txtKabelDistance.Multiplier = 1D;
            this.txtKabelDistance.Name = "txtKabelDistance";
            this.txtKabelDistance.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelDistance.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelDistance.Size = new System.Drawing.Size(52, 20);
            this.txtKabelDistance.StringValue = "";
            this.txtKabelDistance.TabIndex = 92;
            this.txtKabelDistance.Text = "0";
            this.txtKabelDistance.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtKabelExternDistance
            // 
            this.txtKabelExternDistance.BackColor = System.Drawing.Color.White;
            this.txtKabelExternDistance.DoubleValue = 0D;
            this.txtKabelExternDistance.FloatValue = 0F;
            this.txtKabelExternDistance.ForeColor = System.Drawing.Color.Black;
            this.txtKabelExternDistance.IntegerValue = 0;
            this.txtKabelExternDistance.Location = new System.Drawing.Point(224, 257);
            this.txtKabelExternDistance.MaxDoubleValue = 0D;
            this.txtKabelExternDistance.MaxFloatValue = 0F;
            this.txtKabelExternDistance.MaxIntValue = 0;
            this.txtKabelExternDistance.MaxNumberOfDesimals = 2;
            this.txtKabelExternDistance.MaxValueSet = false;
            this.txtKabelExternDistance.MinDoubleValue = 0D;
            this.txtKabelExternDistance.MinFloatValue = 0F;
            this.txtKabelExternDistance.MinIntValue = 0;
            this.txtKabelExternDistance.MinValueSet = false;
            this.txtKabelExternDistance.Multiplier = 1D;
            this.txtKabelExternDistance.Name = "txtKabelExternDistance";
            this.txtKabelExternDistance.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelExternDistance.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelExternDistance.Size = new System.Drawing.Size(52, 20);
            this.txtKabelExternDistance.StringValue = "";
            this.txtKabelExternDistance.TabIndex = 94;
            this.txtKabelExternDistance.Text = "0";
            this.txtKabelExternDistance.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtKabelFrequency
            // 
            this.txtKabelFrequency.BackColor = System.Drawing.Color.White;
            this.txtKabelFrequency.DoubleValue = 0D;
            this.txtKabelFrequency.FloatValue = 0F;
            this.txtKabelFrequency.ForeColor = System.Drawing.Color.Black;
            this.txtKabelFrequency.IntegerValue = 0;
            this.txtKabelFrequency.Location = new System.Drawing.Point(224, 402);
            this.txtKabelFrequency.MaxDoubleValue = 0D;
            this.txtKabelFrequency.MaxFloatValue = 0F;
            this.txtKabelFrequency.MaxIntValue = 0;
            this.txtKabelFrequency.MaxNumberOfDesimals = 1;
            this.txtKabelFrequency.MaxValueSet = false;
            this.txtKabelFrequency.MinDoubleValue = 0D;
            this.txtKabelFrequency.MinFloatValue = 0F;
            this.txtKabelFrequency.MinIntValue = 0;
            this.txtKabelFrequency.MinValueSet = false;
            this.txtKabelFrequency.Multiplier = 1D;
            this.txtKabelFrequency.Name = "txtKabelFrequency";
            this.txtKabelFrequency.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelFrequency.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelFrequency.Size = new System.Drawing.Size(52, 20);
            this.txtKabelFrequency.StringValue = "";
            this.txtKabelFrequency.TabIndex = 98;
            this.txtKabelFrequency.Text = "0";
            this.txtKabelFrequency.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtKabelG11
            // 
            this.txtKabelG11.BackColor = System.Drawing.Color.White;
            this.txtKabelG11.DoubleValue = 0D;
            this.txtKabelG11.FloatValue = 0F;
            this.txtKabelG11.ForeColor = System.Drawing.Color.Black;
            this.txtKabelG11.IntegerValue = 0;
            this.txtKabelG11.Location = new System.Drawing.Point(224, 221);
            this.txtKabelG11.MaxDoubleValue = 0D;
            this.txtKabelG11.MaxFloatValue = 0F;
            this.txtKabelG11.MaxIntValue = 0;
            this.txtKabelG11.MaxNumberOfDesimals = 2;
            this.txtKabelG11.MaxValueSet = false;
            this.txtKabelG11.MinDoubleValue = 0D;
            this.txtKabelG11.MinFloatValue = 0F;
            this.txtKabelG11.MinIntValue = 0;
            this.txtKabelG11.MinValueSet = false;
            this.txtKabelG11.Multiplier = 1D;
            this.txtKabelG11.Name = "txtKabelG11";
            this.txtKabelG11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelG11.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelG11.Size = new System.Drawing.Size(52, 20);
            this.txtKabelG11.StringValue = "";
            this.txtKabelG11.TabIndex = 93;
            this.txtKabelG11.Text = "0";
            this.txtKabelG11.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtKabelScreenDiameter
            // 
            this.txtKabelScreenDiameter.BackColor = System.Drawing.Color.White;
            this.txtKabelScreenDiameter.DoubleValue = 0D;
            this.txtKabelScreenDiameter.FloatValue = 0F;
            this.txtKabelScreenDiameter.ForeColor = System.Drawing.Color.Black;
            this.txtKabelScreenDiameter.IntegerValue = 0;
            this.txtKabelScreenDiameter.Location = new System.Drawing.Point(224, 105);
            this.txtKabelScreenDiameter.MaxDoubleValue = 0D;
            this.txtKabelScreenDiameter.MaxFloatValue = 0F;
            this.txtKabelScreenDiameter.MaxIntValue = 0;
            this.txtKabelScreenDiameter.MaxNumberOfDesimals = 2;
            this.txtKabelScreenDiameter.MaxValueSet = false;
            this.txtKabelScreenDiameter.MinDoubleValue = 0D;
            this.txtKabelScreenDiameter.MinFloatValue = 0F;
            this.txtKabelScreenDiameter.MinIntValue = 0;
            this.txtKabelScreenDiameter.MinValueSet = false;
            this.txtKabelScreenDiameter.Multiplier = 1D;
            this.txtKabelScreenDiameter.Name = "txtKabelScreenDiameter";
            this.txtKabelScreenDiameter.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelScreenDiameter.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelScreenDiameter.Size = new System.Drawing.Size(52, 20);
            this.txtKabelScreenDiameter.StringValue = "";
            this.txtKabelScreenDiameter.TabIndex = 91;
            this.txtKabelScreenDiameter.Text = "0";
            this.txtKabelScreenDiameter.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // txtKabelWeight
            // 
            this.txtKabelWeight.BackColor = System.Drawing.Color.White;
            this.txtKabelWeight.DoubleValue = 0D;
            this.txtKabelWeight.FloatValue = 0F;
            this.txtKabelWeight.ForeColor = System.Drawing.Color.Black;
            this.txtKabelWeight.IntegerValue = 0;
            this.txtKabelWeight.Location = new System.Drawing.Point(224, 373);
            this.txtKabelWeight.MaxDoubleValue = 0D;
            this.txtKabelWeight.MaxFloatValue = 0F;
            this.txtKabelWeight.MaxIntValue = 0;
            this.txtKabelWeight.MaxNumberOfDesimals = 3;
            this.txtKabelWeight.MaxValueSet = false;
            this.txtKabelWeight.MinDoubleValue = 0D;
            this.txtKabelWeight.MinFloatValue = 0F;
            this.txtKabelWeight.MinIntValue = 0;
            this.txtKabelWeight.MinValueSet = false;
            this.txtKabelWeight.Multiplier = 1D;
            this.txtKabelWeight.Name = "txtKabelWeight";
            this.txtKabelWeight.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtKabelWeight.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtKabelWeight.Size = new System.Drawing.Size(52, 20);
            this.txtKabelWeight.StringValue = "";
            this.txtKabelWeight.TabIndex = 97;
            this.txtKabelWeight.Text = "0";
            this.txtKabelWeight.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSelect,
            this.newToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.toolStripMenuItemData,
            this.toolStripMenuItemImpedanc});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(139, 114);
            // 
            // toolStripMenuItemSelect
            // 
            this.toolStripMenuItemSelect.Image = global::FebDokCable.Properties.Resources._checked;
            this.toolStripMenuItemSelect.Name = "toolStripMenuItemSelect";
            this.toolStripMenuItemSelect.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItemSelect.Text = "Select";
            this.toolStripMenuItemSelect.Click += new System.EventHandler(this.btnSelectCable_Click);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = global::FebDokCable.Properties.Resources._new;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.btnKabelNew_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = global::FebDokCable.Properties.Resources.copy1;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.btnKabelCopy_Click);
            // 
            // toolStripMenuItemData
            // 
            this.toolStripMenuItemData.Image = global::FebDokCable.Properties.Resources.data1;
            this.toolStripMenuItemData.Name = "toolStripMenuItemData";
            this.toolStripMenuItemData.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItemData.Text = "Data";
            this.toolStripMenuItemData.Click += new System.EventHandler(this.btnKabelData_Click);
            // 
            // toolStripMenuItemImpedanc
            // 
            this.toolStripMenuItemImpedanc.Image = global::FebDokCable.Properties.Resources.impedans24x24_256farger;
            this.toolStripMenuItemImpedanc.Name = "toolStripMenuItemImpedanc";
            this.toolStripMenuItemImpedanc.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItemImpedanc.Text = "Impedances";
            this.toolStripMenuItemImpedanc.Click += new System.EventHandler(this.btnKabelImpedans_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // FrmKabelRegDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1007, 728);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnSelectCable);
            this.Controls.Add(this.btnFebFirst);
            this.Controls.Add(this.btnFebLast);
            this.Controls.Add(this.btnFebNext);
            this.Controls.Add(this.btnFebPrevious);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnKabelCalculate);
            this.Controls.Add(this.btnKabelCopy);
            this.Controls.Add(this.btnKabelData);
            this.Controls.Add(this.btnKabelDelete);
            this.Controls.Add(this.btnKabelImpedans);
            this.Controls.Add(this.btnKabelListe);
            this.Controls.Add(this.btnKabelNew);
            this.Controls.Add(this.btnKabelPrint);
            this.Controls.Add(this.lblFebNum);
            this.Controls.Add(this.lblFebPos);
            this.Controls.Add(this.txtFebNum);
            this.Controls.Add(this.txtFebPos);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1023, 767);
            this.Name = "FrmKabelRegDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Cable";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmKabelRegDlg_FormClosing);
            this.Load += new System.EventHandler(this.FrmKabelRegDlg_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.grpStatic2.ResumeLayout(false);
            this.grpStatic2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cableBindingSource)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panelRegMode.ResumeLayout(false);
            this.panelRegMode.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpPE.ResumeLayout(false);
            this.grpPE.PerformLayout();
            this.grpStatic11.ResumeLayout(false);
            this.grpStatic11.PerformLayout();
            this.grpKabelNS.ResumeLayout(false);
            this.grpKabelNS.PerformLayout();
            this.grpKabelExternalS.ResumeLayout(false);
            this.grpKabelExternalS.PerformLayout();
            this.panelSelectmode.ResumeLayout(false);
            this.panelSelectmode.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.grpNConducto_Selectmode.ResumeLayout(false);
            this.grpNConducto_Selectmode.PerformLayout();
            this.grpCpc_Selectmode.ResumeLayout(false);
            this.grpCpc_Selectmode.PerformLayout();
            this.grpExternalCpc_Selectmode.ResumeLayout(false);
            this.grpExternalCpc_Selectmode.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.grpStatic8.ResumeLayout(false);
            this.grpStatic8.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
