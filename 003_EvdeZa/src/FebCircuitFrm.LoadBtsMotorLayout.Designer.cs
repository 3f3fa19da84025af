namespace EvdeZa
{
    public partial class FebCircuitFrm
    {
        private void InitializeComponentPart4()
        {
			// 
            // txtPg1_Bts_Un_Unit
            // 
            this.txtPg1_Bts_Un_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Bts_Un_Unit.Location = new System.Drawing.Point(524, 137);
            this.txtPg1_Bts_Un_Unit.Name = "txtPg1_Bts_Un_Unit";
            this.txtPg1_Bts_Un_Unit.Size = new System.Drawing.Size(14, 13);
            this.txtPg1_Bts_Un_Unit.TabIndex = 201;
            this.txtPg1_Bts_Un_Unit.Text = "V";
            // 
            // lblPg1_Bts_Cosphi_Phi
            // 
            this.lblPg1_Bts_Cosphi_Phi.AutoSize = true;
            this.lblPg1_Bts_Cosphi_Phi.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblPg1_Bts_Cosphi_Phi.Location = new System.Drawing.Point(447, 59);
            this.lblPg1_Bts_Cosphi_Phi.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPg1_Bts_Cosphi_Phi.Name = "lblPg1_Bts_Cosphi_Phi";
            this.lblPg1_Bts_Cosphi_Phi.Size = new System.Drawing.Size(13, 13);
            this.lblPg1_Bts_Cosphi_Phi.TabIndex = 203;
            this.lblPg1_Bts_Cosphi_Phi.Text = "j";
            // 
            // txtPg1_Bts_Sn
            // 
            this.txtPg1_Bts_Sn.BackColor = System.Drawing.Color.White;
            this.txtPg1_Bts_Sn.DoubleValue = 0D;
            this.txtPg1_Bts_Sn.FloatValue = 0F;
            this.txtPg1_Bts_Sn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Bts_Sn.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_Sn.IntegerValue = 0;
            this.txtPg1_Bts_Sn.Location = new System.Drawing.Point(465, 108);
            this.txtPg1_Bts_Sn.MaxDoubleValue = 0D;
            this.txtPg1_Bts_Sn.MaxFloatValue = 0F;
            this.txtPg1_Bts_Sn.MaxIntValue = 0;
            this.txtPg1_Bts_Sn.MaxNumberOfDesimals = 3;
            this.txtPg1_Bts_Sn.MaxValueSet = false;
            this.txtPg1_Bts_Sn.MinDoubleValue = 0D;
            this.txtPg1_Bts_Sn.MinFloatValue = 0F;
            this.txtPg1_Bts_Sn.MinIntValue = 0;
            this.txtPg1_Bts_Sn.MinValueSet = true;
            this.txtPg1_Bts_Sn.Multiplier = 1D;
            this.txtPg1_Bts_Sn.Name = "txtPg1_Bts_Sn";
            this.txtPg1_Bts_Sn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Bts_Sn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_Sn.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_Sn.StringValue = "";
            this.txtPg1_Bts_Sn.TabIndex = 188;
            this.txtPg1_Bts_Sn.TabStop = false;
            this.txtPg1_Bts_Sn.Text = "0";
            this.txtPg1_Bts_Sn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Bts_Sn.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Sn_FebEditValidating);
            this.txtPg1_Bts_Sn.Enter += new System.EventHandler(this.txtPg1_Sn_Enter);
            // 
            // lblPg1_Bts_Sn_Unit
            // 
            this.lblPg1_Bts_Sn_Unit.AutoSize = true;
            this.lblPg1_Bts_Sn_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_Sn_Unit.Location = new System.Drawing.Point(524, 111);
            this.lblPg1_Bts_Sn_Unit.Name = "lblPg1_Bts_Sn_Unit";
            this.lblPg1_Bts_Sn_Unit.Size = new System.Drawing.Size(27, 13);
            this.lblPg1_Bts_Sn_Unit.TabIndex = 200;
            this.lblPg1_Bts_Sn_Unit.Text = "kVA";
            // 
            // txtPg1_Bts_Pn
            // 
            this.txtPg1_Bts_Pn.BackColor = System.Drawing.Color.White;
            this.txtPg1_Bts_Pn.DoubleValue = 0D;
            this.txtPg1_Bts_Pn.FloatValue = 0F;
            this.txtPg1_Bts_Pn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Bts_Pn.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_Pn.IntegerValue = 0;
            this.txtPg1_Bts_Pn.Location = new System.Drawing.Point(465, 82);
            this.txtPg1_Bts_Pn.MaxDoubleValue = 0D;
            this.txtPg1_Bts_Pn.MaxFloatValue = 0F;
            this.txtPg1_Bts_Pn.MaxIntValue = 0;
            this.txtPg1_Bts_Pn.MaxNumberOfDesimals = 3;
            this.txtPg1_Bts_Pn.MaxValueSet = false;
            this.txtPg1_Bts_Pn.MinDoubleValue = 0D;
            this.txtPg1_Bts_Pn.MinFloatValue = 0F;
            this.txtPg1_Bts_Pn.MinIntValue = 0;
            this.txtPg1_Bts_Pn.MinValueSet = true;
            this.txtPg1_Bts_Pn.Multiplier = 1D;
            this.txtPg1_Bts_Pn.Name = "txtPg1_Bts_Pn";
            this.txtPg1_Bts_Pn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Bts_Pn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_Pn.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_Pn.StringValue = "";
            this.txtPg1_Bts_Pn.TabIndex = 186;
            this.txtPg1_Bts_Pn.TabStop = false;
            this.txtPg1_Bts_Pn.Text = "0";
            this.txtPg1_Bts_Pn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Bts_Pn.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Pn_FebEditValidating);
            this.txtPg1_Bts_Pn.Enter += new System.EventHandler(this.txtPg1_Pn_Enter);
            // 
            // txtPg1_Bts_Cosphi
            // 
            this.txtPg1_Bts_Cosphi.BackColor = System.Drawing.Color.White;
            this.txtPg1_Bts_Cosphi.DoubleValue = 0D;
            this.txtPg1_Bts_Cosphi.FloatValue = 0F;
            this.txtPg1_Bts_Cosphi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Bts_Cosphi.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_Cosphi.IntegerValue = 0;
            this.txtPg1_Bts_Cosphi.Location = new System.Drawing.Point(465, 56);
            this.txtPg1_Bts_Cosphi.MaxDoubleValue = 1D;
            this.txtPg1_Bts_Cosphi.MaxFloatValue = 0F;
            this.txtPg1_Bts_Cosphi.MaxIntValue = 0;
            this.txtPg1_Bts_Cosphi.MaxNumberOfDesimals = 3;
            this.txtPg1_Bts_Cosphi.MaxValueSet = true;
            this.txtPg1_Bts_Cosphi.MinDoubleValue = 0.1D;
            this.txtPg1_Bts_Cosphi.MinFloatValue = 0F;
            this.txtPg1_Bts_Cosphi.MinIntValue = 0;
            this.txtPg1_Bts_Cosphi.MinValueSet = true;
            this.txtPg1_Bts_Cosphi.Multiplier = 1D;
            this.txtPg1_Bts_Cosphi.Name = "txtPg1_Bts_Cosphi";
            this.txtPg1_Bts_Cosphi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Bts_Cosphi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_Cosphi.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_Cosphi.StringValue = "";
            this.txtPg1_Bts_Cosphi.TabIndex = 184;
            this.txtPg1_Bts_Cosphi.TabStop = false;
            this.txtPg1_Bts_Cosphi.Text = "0.9";
            this.txtPg1_Bts_Cosphi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Bts_Cosphi.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Cosphi_FebEditValidating);
            // 
            // lblPg1_Bts_Pn_Unit
            // 
            this.lblPg1_Bts_Pn_Unit.AutoSize = true;
            this.lblPg1_Bts_Pn_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_Pn_Unit.Location = new System.Drawing.Point(524, 85);
            this.lblPg1_Bts_Pn_Unit.Name = "lblPg1_Bts_Pn_Unit";
            this.lblPg1_Bts_Pn_Unit.Size = new System.Drawing.Size(24, 13);
            this.lblPg1_Bts_Pn_Unit.TabIndex = 199;
            this.lblPg1_Bts_Pn_Unit.Text = "kW";
            // 
            // lblPg1_Bts_Ib_Unit
            // 
            this.lblPg1_Bts_Ib_Unit.AutoSize = true;
            this.lblPg1_Bts_Ib_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_Ib_Unit.Location = new System.Drawing.Point(524, 33);
            this.lblPg1_Bts_Ib_Unit.Name = "lblPg1_Bts_Ib_Unit";
            this.lblPg1_Bts_Ib_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Bts_Ib_Unit.TabIndex = 198;
            this.lblPg1_Bts_Ib_Unit.Text = "A";
            // 
            // txtPg1_Bts_DiversityFactor
            // 
            this.txtPg1_Bts_DiversityFactor.BackColor = System.Drawing.Color.White;
            this.txtPg1_Bts_DiversityFactor.DoubleValue = 0D;
            this.txtPg1_Bts_DiversityFactor.FloatValue = 0F;
            this.txtPg1_Bts_DiversityFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Bts_DiversityFactor.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_DiversityFactor.IntegerValue = 0;
            this.txtPg1_Bts_DiversityFactor.Location = new System.Drawing.Point(815, 55);
            this.txtPg1_Bts_DiversityFactor.MaxDoubleValue = 1D;
            this.txtPg1_Bts_DiversityFactor.MaxFloatValue = 0F;
            this.txtPg1_Bts_DiversityFactor.MaxIntValue = 0;
            this.txtPg1_Bts_DiversityFactor.MaxNumberOfDesimals = 3;
            this.txtPg1_Bts_DiversityFactor.MaxValueSet = true;
            this.txtPg1_Bts_DiversityFactor.MinDoubleValue = 0.1D;
            this.txtPg1_Bts_DiversityFactor.MinFloatValue = 0F;
            this.txtPg1_Bts_DiversityFactor.MinIntValue = 0;
            this.txtPg1_Bts_DiversityFactor.MinValueSet = true;
            this.txtPg1_Bts_DiversityFactor.Multiplier = 1D;
            this.txtPg1_Bts_DiversityFactor.Name = "txtPg1_Bts_DiversityFactor";
            this.txtPg1_Bts_DiversityFactor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Bts_DiversityFactor.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_DiversityFactor.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_DiversityFactor.StringValue = "";
            this.txtPg1_Bts_DiversityFactor.TabIndex = 196;
            this.txtPg1_Bts_DiversityFactor.TabStop = false;
            this.txtPg1_Bts_DiversityFactor.Text = "1";
            this.txtPg1_Bts_DiversityFactor.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Bts_DiversityFactor.Visible = false;
            this.txtPg1_Bts_DiversityFactor.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_DiversityFactor_FebEditValidating);
            // 
            // txtPg1_Bts_Un
            // 
            this.txtPg1_Bts_Un.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_Bts_Un.DoubleValue = 0D;
            this.txtPg1_Bts_Un.FloatValue = 0F;
            this.txtPg1_Bts_Un.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Bts_Un.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_Un.IntegerValue = 0;
            this.txtPg1_Bts_Un.Location = new System.Drawing.Point(465, 134);
            this.txtPg1_Bts_Un.MaxDoubleValue = 0D;
            this.txtPg1_Bts_Un.MaxFloatValue = 0F;
            this.txtPg1_Bts_Un.MaxIntValue = 0;
            this.txtPg1_Bts_Un.MaxNumberOfDesimals = 0;
            this.txtPg1_Bts_Un.MaxValueSet = false;
            this.txtPg1_Bts_Un.MinDoubleValue = 1D;
            this.txtPg1_Bts_Un.MinFloatValue = 0F;
            this.txtPg1_Bts_Un.MinIntValue = 0;
            this.txtPg1_Bts_Un.MinValueSet = true;
            this.txtPg1_Bts_Un.Multiplier = 1D;
            this.txtPg1_Bts_Un.Name = "txtPg1_Bts_Un";
            this.txtPg1_Bts_Un.ReadOnly = true;
            this.txtPg1_Bts_Un.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Bts_Un.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_Un.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_Un.StringValue = "";
            this.txtPg1_Bts_Un.TabIndex = 190;
            this.txtPg1_Bts_Un.TabStop = false;
            this.txtPg1_Bts_Un.Text = "1";
            this.txtPg1_Bts_Un.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Bts_Un.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Un_FebEditValidating);
            // 
            // txtPg1_Bts_Tmp
            // 
            this.txtPg1_Bts_Tmp.BackColor = System.Drawing.Color.White;
            this.txtPg1_Bts_Tmp.DoubleValue = 0D;
            this.txtPg1_Bts_Tmp.FloatValue = 0F;
            this.txtPg1_Bts_Tmp.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_Tmp.IntegerValue = 0;
            this.txtPg1_Bts_Tmp.Location = new System.Drawing.Point(177, 238);
            this.txtPg1_Bts_Tmp.MaxDoubleValue = 100D;
            this.txtPg1_Bts_Tmp.MaxFloatValue = 0F;
            this.txtPg1_Bts_Tmp.MaxIntValue = 0;
            this.txtPg1_Bts_Tmp.MaxNumberOfDesimals = 1;
            this.txtPg1_Bts_Tmp.MaxValueSet = true;
            this.txtPg1_Bts_Tmp.MinDoubleValue = -60D;
            this.txtPg1_Bts_Tmp.MinFloatValue = 0F;
            this.txtPg1_Bts_Tmp.MinIntValue = 0;
            this.txtPg1_Bts_Tmp.MinValueSet = true;
            this.txtPg1_Bts_Tmp.Multiplier = 1D;
            this.txtPg1_Bts_Tmp.Name = "txtPg1_Bts_Tmp";
            this.txtPg1_Bts_Tmp.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Bts_Tmp.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_Tmp.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_Tmp.StringValue = "";
            this.txtPg1_Bts_Tmp.TabIndex = 192;
            this.txtPg1_Bts_Tmp.TabStop = false;
            this.txtPg1_Bts_Tmp.Text = "0";
            this.txtPg1_Bts_Tmp.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Bts_Tmp.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Bts_Tmp_FebEditValidating);
            // 
            // lblPg1_Bts_DiversityFactor
            // 
            this.lblPg1_Bts_DiversityFactor.AutoSize = true;
            this.lblPg1_Bts_DiversityFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_DiversityFactor.Location = new System.Drawing.Point(680, 58);
            this.lblPg1_Bts_DiversityFactor.Name = "lblPg1_Bts_DiversityFactor";
            this.lblPg1_Bts_DiversityFactor.Size = new System.Drawing.Size(77, 13);
            this.lblPg1_Bts_DiversityFactor.TabIndex = 197;
            this.lblPg1_Bts_DiversityFactor.Text = "Diversity factor";
            this.lblPg1_Bts_DiversityFactor.Visible = false;
            // 
            // lblPg1_Bts_Tmp
            // 
            this.lblPg1_Bts_Tmp.AutoSize = true;
            this.lblPg1_Bts_Tmp.Location = new System.Drawing.Point(8, 241);
            this.lblPg1_Bts_Tmp.Name = "lblPg1_Bts_Tmp";
            this.lblPg1_Bts_Tmp.Size = new System.Drawing.Size(139, 13);
            this.lblPg1_Bts_Tmp.TabIndex = 193;
            this.lblPg1_Bts_Tmp.Text = "Temperature inside the BTS";
            // 
            // txtPg1_Bts_Ib
            // 
            this.txtPg1_Bts_Ib.BackColor = System.Drawing.Color.White;
            this.txtPg1_Bts_Ib.DoubleValue = 0D;
            this.txtPg1_Bts_Ib.FloatValue = 0F;
            this.txtPg1_Bts_Ib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Bts_Ib.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_Ib.IntegerValue = 0;
            this.txtPg1_Bts_Ib.Location = new System.Drawing.Point(465, 30);
            this.txtPg1_Bts_Ib.MaxDoubleValue = 0D;
            this.txtPg1_Bts_Ib.MaxFloatValue = 0F;
            this.txtPg1_Bts_Ib.MaxIntValue = 0;
            this.txtPg1_Bts_Ib.MaxNumberOfDesimals = 3;
            this.txtPg1_Bts_Ib.MaxValueSet = false;
            this.txtPg1_Bts_Ib.MinDoubleValue = 0D;
            this.txtPg1_Bts_Ib.MinFloatValue = 0F;
            this.txtPg1_Bts_Ib.MinIntValue = 0;
            this.txtPg1_Bts_Ib.MinValueSet = true;
            this.txtPg1_Bts_Ib.Multiplier = 1D;
            this.txtPg1_Bts_Ib.Name = "txtPg1_Bts_Ib";
            this.txtPg1_Bts_Ib.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Bts_Ib.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_Ib.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_Ib.StringValue = "";
            this.txtPg1_Bts_Ib.TabIndex = 182;
            this.txtPg1_Bts_Ib.TabStop = false;
            this.txtPg1_Bts_Ib.Text = "0";
            this.txtPg1_Bts_Ib.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Bts_Ib.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Ib_FebEditValidating);
            this.txtPg1_Bts_Ib.Enter += new System.EventHandler(this.txtPg1_Ib_Enter);
            // 
            // lblPg1_Bts_UtilFactor
            // 
            this.lblPg1_Bts_UtilFactor.AutoSize = true;
            this.lblPg1_Bts_UtilFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_UtilFactor.Location = new System.Drawing.Point(680, 33);
            this.lblPg1_Bts_UtilFactor.Name = "lblPg1_Bts_UtilFactor";
            this.lblPg1_Bts_UtilFactor.Size = new System.Drawing.Size(62, 13);
            this.lblPg1_Bts_UtilFactor.TabIndex = 195;
            this.lblPg1_Bts_UtilFactor.Text = "Utility factor";
            this.lblPg1_Bts_UtilFactor.Visible = false;
            // 
            // lblPg1_Bts_Tmp_Unit
            // 
            this.lblPg1_Bts_Tmp_Unit.AutoSize = true;
            this.lblPg1_Bts_Tmp_Unit.Location = new System.Drawing.Point(236, 241);
            this.lblPg1_Bts_Tmp_Unit.Name = "lblPg1_Bts_Tmp_Unit";
            this.lblPg1_Bts_Tmp_Unit.Size = new System.Drawing.Size(18, 13);
            this.lblPg1_Bts_Tmp_Unit.TabIndex = 202;
            this.lblPg1_Bts_Tmp_Unit.Text = "°C";
            // 
            // txtPg1_Bts_UtilFactor
            // 
            this.txtPg1_Bts_UtilFactor.BackColor = System.Drawing.Color.White;
            this.txtPg1_Bts_UtilFactor.DoubleValue = 0D;
            this.txtPg1_Bts_UtilFactor.FloatValue = 0F;
            this.txtPg1_Bts_UtilFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Bts_UtilFactor.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_UtilFactor.IntegerValue = 0;
            this.txtPg1_Bts_UtilFactor.Location = new System.Drawing.Point(815, 30);
            this.txtPg1_Bts_UtilFactor.MaxDoubleValue = 1D;
            this.txtPg1_Bts_UtilFactor.MaxFloatValue = 0F;
            this.txtPg1_Bts_UtilFactor.MaxIntValue = 0;
            this.txtPg1_Bts_UtilFactor.MaxNumberOfDesimals = 3;
            this.txtPg1_Bts_UtilFactor.MaxValueSet = true;
            this.txtPg1_Bts_UtilFactor.MinDoubleValue = 0.1D;
            this.txtPg1_Bts_UtilFactor.MinFloatValue = 0F;
            this.txtPg1_Bts_UtilFactor.MinIntValue = 0;
            this.txtPg1_Bts_UtilFactor.MinValueSet = true;
            this.txtPg1_Bts_UtilFactor.Multiplier = 1D;
            this.txtPg1_Bts_UtilFactor.Name = "txtPg1_Bts_UtilFactor";
            this.txtPg1_Bts_UtilFactor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Bts_UtilFactor.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_UtilFactor.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_UtilFactor.StringValue = "";
            this.txtPg1_Bts_UtilFactor.TabIndex = 194;
            this.txtPg1_Bts_UtilFactor.TabStop = false;
            this.txtPg1_Bts_UtilFactor.Text = "1";
            this.txtPg1_Bts_UtilFactor.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Bts_UtilFactor.Visible = false;
            this.txtPg1_Bts_UtilFactor.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_UtilFactor_FebEditValidating);
            // 
            // lblPg1_Bts_Ib
            // 
            this.lblPg1_Bts_Ib.AutoSize = true;
            this.lblPg1_Bts_Ib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_Ib.Location = new System.Drawing.Point(424, 33);
            this.lblPg1_Bts_Ib.Name = "lblPg1_Bts_Ib";
            this.lblPg1_Bts_Ib.Size = new System.Drawing.Size(16, 13);
            this.lblPg1_Bts_Ib.TabIndex = 183;
            this.lblPg1_Bts_Ib.Text = "Ib";
            // 
            // lblPg1_Bts_Un
            // 
            this.lblPg1_Bts_Un.AutoSize = true;
            this.lblPg1_Bts_Un.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_Un.Location = new System.Drawing.Point(424, 137);
            this.lblPg1_Bts_Un.Name = "lblPg1_Bts_Un";
            this.lblPg1_Bts_Un.Size = new System.Drawing.Size(21, 13);
            this.lblPg1_Bts_Un.TabIndex = 191;
            this.lblPg1_Bts_Un.Text = "Un";
            // 
            // lblPg1_Bts_Cosphi
            // 
            this.lblPg1_Bts_Cosphi.AutoSize = true;
            this.lblPg1_Bts_Cosphi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_Cosphi.Location = new System.Drawing.Point(424, 59);
            this.lblPg1_Bts_Cosphi.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblPg1_Bts_Cosphi.Name = "lblPg1_Bts_Cosphi";
            this.lblPg1_Bts_Cosphi.Size = new System.Drawing.Size(25, 13);
            this.lblPg1_Bts_Cosphi.TabIndex = 185;
            this.lblPg1_Bts_Cosphi.Text = "Cos";
            // 
            // lblPg1_Bts_Pn
            // 
            this.lblPg1_Bts_Pn.AutoSize = true;
            this.lblPg1_Bts_Pn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_Pn.Location = new System.Drawing.Point(424, 85);
            this.lblPg1_Bts_Pn.Name = "lblPg1_Bts_Pn";
            this.lblPg1_Bts_Pn.Size = new System.Drawing.Size(20, 13);
            this.lblPg1_Bts_Pn.TabIndex = 187;
            this.lblPg1_Bts_Pn.Text = "Pn";
            // 
            // lblPg1_Bts_Sn
            // 
            this.lblPg1_Bts_Sn.AutoSize = true;
            this.lblPg1_Bts_Sn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_Sn.Location = new System.Drawing.Point(424, 111);
            this.lblPg1_Bts_Sn.Name = "lblPg1_Bts_Sn";
            this.lblPg1_Bts_Sn.Size = new System.Drawing.Size(20, 13);
            this.lblPg1_Bts_Sn.TabIndex = 189;
            this.lblPg1_Bts_Sn.Text = "Sn";
            // 
            // lblPg1_BtsLengthToLeft_Unit
            // 
            this.lblPg1_BtsLengthToLeft_Unit.AutoSize = true;
            this.lblPg1_BtsLengthToLeft_Unit.Location = new System.Drawing.Point(236, 189);
            this.lblPg1_BtsLengthToLeft_Unit.Name = "lblPg1_BtsLengthToLeft_Unit";
            this.lblPg1_BtsLengthToLeft_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg1_BtsLengthToLeft_Unit.TabIndex = 178;
            this.lblPg1_BtsLengthToLeft_Unit.Text = "m";
            // 
            // lblPg1_BtsLength_Unit
            // 
            this.lblPg1_BtsLength_Unit.AutoSize = true;
            this.lblPg1_BtsLength_Unit.Location = new System.Drawing.Point(236, 163);
            this.lblPg1_BtsLength_Unit.Name = "lblPg1_BtsLength_Unit";
            this.lblPg1_BtsLength_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg1_BtsLength_Unit.TabIndex = 177;
            this.lblPg1_BtsLength_Unit.Text = "m";
            // 
            // lblPg1_BtsLength
            // 
            this.lblPg1_BtsLength.AutoSize = true;
            this.lblPg1_BtsLength.Location = new System.Drawing.Point(8, 163);
            this.lblPg1_BtsLength.Name = "lblPg1_BtsLength";
            this.lblPg1_BtsLength.Size = new System.Drawing.Size(60, 13);
            this.lblPg1_BtsLength.TabIndex = 152;
            this.lblPg1_BtsLength.Text = "BTS length";
            // 
            // txtPg1_Bts_Length
            // 
            this.txtPg1_Bts_Length.BackColor = System.Drawing.Color.White;
            this.txtPg1_Bts_Length.DoubleValue = 0D;
            this.txtPg1_Bts_Length.FloatValue = 0F;
            this.txtPg1_Bts_Length.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_Length.IntegerValue = 0;
            this.txtPg1_Bts_Length.Location = new System.Drawing.Point(177, 160);
            this.txtPg1_Bts_Length.MaxDoubleValue = 1000D;
            this.txtPg1_Bts_Length.MaxFloatValue = 0F;
            this.txtPg1_Bts_Length.MaxIntValue = 0;
            this.txtPg1_Bts_Length.MaxNumberOfDesimals = 2;
            this.txtPg1_Bts_Length.MaxValueSet = true;
            this.txtPg1_Bts_Length.MinDoubleValue = 1D;
            this.txtPg1_Bts_Length.MinFloatValue = 0F;
            this.txtPg1_Bts_Length.MinIntValue = 0;
            this.txtPg1_Bts_Length.MinValueSet = true;
            this.txtPg1_Bts_Length.Multiplier = 1D;
            this.txtPg1_Bts_Length.Name = "txtPg1_Bts_Length";
            this.txtPg1_Bts_Length.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Bts_Length.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_Length.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_Length.StringValue = "";
            this.txtPg1_Bts_Length.TabIndex = 151;
            this.txtPg1_Bts_Length.TabStop = false;
            this.txtPg1_Bts_Length.Text = "1";
            this.txtPg1_Bts_Length.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Bts_Length.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Bts_Length_FebEditValidating);
            this.txtPg1_Bts_Length.Enter += new System.EventHandler(this.txtPg1_Bts_Length_Enter);
            // 
            // btnPg1_SelectBts
            // 
            this.btnPg1_SelectBts.Location = new System.Drawing.Point(335, 82);
            this.btnPg1_SelectBts.Margin = new System.Windows.Forms.Padding(0);
            this.btnPg1_SelectBts.Name = "btnPg1_SelectBts";
            this.btnPg1_SelectBts.Size = new System.Drawing.Size(74, 22);
            this.btnPg1_SelectBts.TabIndex = 150;
            this.btnPg1_SelectBts.TabStop = false;
            this.btnPg1_SelectBts.Text = "Select";
            this.btnPg1_SelectBts.UseVisualStyleBackColor = true;
            this.btnPg1_SelectBts.Click += new System.EventHandler(this.btnPg1_SelectBts_Click);
            // 
            // lblPg1_BtsNoOfTapoffs
            // 
            this.lblPg1_BtsNoOfTapoffs.AutoSize = true;
            this.lblPg1_BtsNoOfTapoffs.Location = new System.Drawing.Point(8, 215);
            this.lblPg1_BtsNoOfTapoffs.Name = "lblPg1_BtsNoOfTapoffs";
            this.lblPg1_BtsNoOfTapoffs.Size = new System.Drawing.Size(94, 13);
            this.lblPg1_BtsNoOfTapoffs.TabIndex = 149;
            this.lblPg1_BtsNoOfTapoffs.Text = "Number of tap-offs";
            // 
            // lblPg1_BtsLengthToLeft
            // 
            this.lblPg1_BtsLengthToLeft.Location = new System.Drawing.Point(8, 184);
            this.lblPg1_BtsLengthToLeft.Name = "lblPg1_BtsLengthToLeft";
            this.lblPg1_BtsLengthToLeft.Size = new System.Drawing.Size(152, 28);
            this.lblPg1_BtsLengthToLeft.TabIndex = 147;
            this.lblPg1_BtsLengthToLeft.Text = "Distance from left hand side to feeding point";
            // 
            // chkPg1_Bts_EndFed
            // 
            this.chkPg1_Bts_EndFed.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPg1_Bts_EndFed.Location = new System.Drawing.Point(256, 158);
            this.chkPg1_Bts_EndFed.Name = "chkPg1_Bts_EndFed";
            this.chkPg1_Bts_EndFed.Size = new System.Drawing.Size(153, 24);
            this.chkPg1_Bts_EndFed.TabIndex = 145;
            this.chkPg1_Bts_EndFed.TabStop = false;
            this.chkPg1_Bts_EndFed.Text = "End feeded";
            this.chkPg1_Bts_EndFed.UseVisualStyleBackColor = true;
            this.chkPg1_Bts_EndFed.Click += new System.EventHandler(this.chkPg1_Bts_EndFed_Click);
            // 
            // lblPg1_BtsType
            // 
            this.lblPg1_BtsType.AutoSize = true;
            this.lblPg1_BtsType.Location = new System.Drawing.Point(8, 111);
            this.lblPg1_BtsType.Name = "lblPg1_BtsType";
            this.lblPg1_BtsType.Size = new System.Drawing.Size(45, 13);
            this.lblPg1_BtsType.TabIndex = 143;
            this.lblPg1_BtsType.Text = "Bts type";
            // 
            // lblPg1_DistrTypeBts
            // 
            this.lblPg1_DistrTypeBts.AutoSize = true;
            this.lblPg1_DistrTypeBts.Location = new System.Drawing.Point(8, 37);
            this.lblPg1_DistrTypeBts.Name = "lblPg1_DistrTypeBts";
            this.lblPg1_DistrTypeBts.Size = new System.Drawing.Size(162, 13);
            this.lblPg1_DistrTypeBts.TabIndex = 142;
            this.lblPg1_DistrTypeBts.Text = "Earthing arrangement at this load";
            // 
            // cboPg1_Bts_EarthingArrangement
            // 
            this.cboPg1_Bts_EarthingArrangement.DataSource = null;
            this.cboPg1_Bts_EarthingArrangement.DisplayMember = "";
            this.cboPg1_Bts_EarthingArrangement.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg1_Bts_EarthingArrangement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg1_Bts_EarthingArrangement.FormattingEnabled = true;
            this.cboPg1_Bts_EarthingArrangement.Location = new System.Drawing.Point(177, 30);
            this.cboPg1_Bts_EarthingArrangement.Name = "cboPg1_Bts_EarthingArrangement";
            this.cboPg1_Bts_EarthingArrangement.SelectedIndex = -1;
            this.cboPg1_Bts_EarthingArrangement.SelectedItem = null;
            this.cboPg1_Bts_EarthingArrangement.SelectedValue = null;
            this.cboPg1_Bts_EarthingArrangement.Size = new System.Drawing.Size(130, 21);
            this.cboPg1_Bts_EarthingArrangement.TabIndex = 139;
            this.cboPg1_Bts_EarthingArrangement.TabStop = false;
            this.cboPg1_Bts_EarthingArrangement.ValueMember = "";
            this.cboPg1_Bts_EarthingArrangement.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_Bts_EarthingArrangement_SelectionChangeCommitted);
            // 
            // txtPg1_Bts_NoOfTapoffs
            // 
            this.txtPg1_Bts_NoOfTapoffs.BackColor = System.Drawing.Color.White;
            this.txtPg1_Bts_NoOfTapoffs.DoubleValue = 0D;
            this.txtPg1_Bts_NoOfTapoffs.FloatValue = 0F;
            this.txtPg1_Bts_NoOfTapoffs.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_NoOfTapoffs.IntegerValue = 0;
            this.txtPg1_Bts_NoOfTapoffs.Location = new System.Drawing.Point(177, 212);
            this.txtPg1_Bts_NoOfTapoffs.MaxDoubleValue = 0D;
            this.txtPg1_Bts_NoOfTapoffs.MaxFloatValue = 0F;
            this.txtPg1_Bts_NoOfTapoffs.MaxIntValue = 1000;
            this.txtPg1_Bts_NoOfTapoffs.MaxNumberOfDesimals = 0;
            this.txtPg1_Bts_NoOfTapoffs.MaxValueSet = true;
            this.txtPg1_Bts_NoOfTapoffs.MinDoubleValue = 0D;
            this.txtPg1_Bts_NoOfTapoffs.MinFloatValue = 0F;
            this.txtPg1_Bts_NoOfTapoffs.MinIntValue = 1;
            this.txtPg1_Bts_NoOfTapoffs.MinValueSet = true;
            this.txtPg1_Bts_NoOfTapoffs.Multiplier = 1D;
            this.txtPg1_Bts_NoOfTapoffs.Name = "txtPg1_Bts_NoOfTapoffs";
            this.txtPg1_Bts_NoOfTapoffs.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Bts_NoOfTapoffs.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_NoOfTapoffs.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_NoOfTapoffs.StringValue = "";
            this.txtPg1_Bts_NoOfTapoffs.TabIndex = 148;
            this.txtPg1_Bts_NoOfTapoffs.TabStop = false;
            this.txtPg1_Bts_NoOfTapoffs.Text = "1";
            this.txtPg1_Bts_NoOfTapoffs.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtPg1_Bts_NoOfTapoffs.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Bts_NoOfTapoffs_FebEditValidating);
            // 
            // txtPg1_Bts_LengthToLeft
            // 
            this.txtPg1_Bts_LengthToLeft.BackColor = System.Drawing.Color.White;
            this.txtPg1_Bts_LengthToLeft.DoubleValue = 0D;
            this.txtPg1_Bts_LengthToLeft.FloatValue = 0F;
            this.txtPg1_Bts_LengthToLeft.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_LengthToLeft.IntegerValue = 0;
            this.txtPg1_Bts_LengthToLeft.Location = new System.Drawing.Point(177, 186);
            this.txtPg1_Bts_LengthToLeft.MaxDoubleValue = 0D;
            this.txtPg1_Bts_LengthToLeft.MaxFloatValue = 0F;
            this.txtPg1_Bts_LengthToLeft.MaxIntValue = 0;
            this.txtPg1_Bts_LengthToLeft.MaxNumberOfDesimals = 2;
            this.txtPg1_Bts_LengthToLeft.MaxValueSet = false;
            this.txtPg1_Bts_LengthToLeft.MinDoubleValue = 0D;
            this.txtPg1_Bts_LengthToLeft.MinFloatValue = 0F;
            this.txtPg1_Bts_LengthToLeft.MinIntValue = 0;
            this.txtPg1_Bts_LengthToLeft.MinValueSet = false;
            this.txtPg1_Bts_LengthToLeft.Multiplier = 1D;
            this.txtPg1_Bts_LengthToLeft.Name = "txtPg1_Bts_LengthToLeft";
            this.txtPg1_Bts_LengthToLeft.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Bts_LengthToLeft.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_LengthToLeft.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_LengthToLeft.StringValue = "";
            this.txtPg1_Bts_LengthToLeft.TabIndex = 146;
            this.txtPg1_Bts_LengthToLeft.TabStop = false;
            this.txtPg1_Bts_LengthToLeft.Text = "0";
            this.txtPg1_Bts_LengthToLeft.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Bts_LengthToLeft.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Bts_LengthToLeft_FebEditValidating);
            this.txtPg1_Bts_LengthToLeft.Enter += new System.EventHandler(this.txtPg1_Bts_LengthToLeft_Enter);
            // 
            // txtPg1_BtsType
            // 
            this.txtPg1_BtsType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_BtsType.DoubleValue = 0D;
            this.txtPg1_BtsType.FloatValue = 0F;
            this.txtPg1_BtsType.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_BtsType.IntegerValue = 0;
            this.txtPg1_BtsType.Location = new System.Drawing.Point(177, 108);
            this.txtPg1_BtsType.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtPg1_BtsType.MaxDoubleValue = 0D;
            this.txtPg1_BtsType.MaxFloatValue = 0F;
            this.txtPg1_BtsType.MaxIntValue = 0;
            this.txtPg1_BtsType.MaxNumberOfDesimals = 0;
            this.txtPg1_BtsType.MaxValueSet = false;
            this.txtPg1_BtsType.MinDoubleValue = 0D;
            this.txtPg1_BtsType.MinFloatValue = 0F;
            this.txtPg1_BtsType.MinIntValue = 0;
            this.txtPg1_BtsType.MinValueSet = false;
            this.txtPg1_BtsType.Multiplier = 1D;
            this.txtPg1_BtsType.Name = "txtPg1_BtsType";
            this.txtPg1_BtsType.ReadOnly = true;
            this.txtPg1_BtsType.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_BtsType.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_BtsType.Size = new System.Drawing.Size(158, 20);
            this.txtPg1_BtsType.StringValue = "";
            this.txtPg1_BtsType.TabIndex = 144;
            this.txtPg1_BtsType.TabStop = false;
            this.txtPg1_BtsType.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
            // tabBtnPg1_Motor
            // 
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_Warning);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_Text);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_Un_Unit);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_Cosphi_Phi);
            this.tabBtnPg1_Motor.Controls.Add(this.txtPg1_Motor_Sn);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_Sn_Unit);
            this.tabBtnPg1_Motor.Controls.Add(this.txtPg1_Motor_Pn);
            this.tabBtnPg1_Motor.Controls.Add(this.txtPg1_Motor_Cosphi);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_Pn_Unit);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_Ib_Unit);
            this.tabBtnPg1_Motor.Controls.Add(this.txtPg1_Motor_DiversityFactor);
            this.tabBtnPg1_Motor.Controls.Add(this.txtPg1_Motor_Un);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_DiversityFactor);
            this.tabBtnPg1_Motor.Controls.Add(this.txtPg1_Motor_Ib);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_UtilFactor);
            this.tabBtnPg1_Motor.Controls.Add(this.txtPg1_Motor_UtilFactor);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_Ib);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_Un);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_Cosphi);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_Pn);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_Sn);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Load_Efficiency);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_TeTime_Unit);
            this.tabBtnPg1_Motor.Controls.Add(this.txtPg1_Motor_Efficiency);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Load_StartingTime_Unit);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Load_Startcurrent_Unit);
            this.tabBtnPg1_Motor.Controls.Add(this.txtPg1_Motor_Startcurrent);
            this.tabBtnPg1_Motor.Controls.Add(this.txtPg1_Motor_StartingTime);
            this.tabBtnPg1_Motor.Controls.Add(this.txtPg1_Motor_TeTime);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Load_Startcurrent);
            this.tabBtnPg1_Motor.Controls.Add(this.chkPg1_Motor_LocEXArea);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Load_StartingTime);
            this.tabBtnPg1_Motor.Controls.Add(this.lblPg1_Motor_TeTime);
            this.tabBtnPg1_Motor.Location = new System.Drawing.Point(4, 4);
            this.tabBtnPg1_Motor.Name = "tabBtnPg1_Motor";
            this.tabBtnPg1_Motor.Padding = new System.Windows.Forms.Padding(3);
            this.tabBtnPg1_Motor.Size = new System.Drawing.Size(924, 265);
            this.tabBtnPg1_Motor.TabIndex = 2;
            this.tabBtnPg1_Motor.Text = "Motor";
            this.tabBtnPg1_Motor.UseVisualStyleBackColor = true;
			// 
            // lblPg1_Motor_Warning
            // 
            this.lblPg1_Motor_Warning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Motor_Warning.Location = new System.Drawing.Point(6, 246);
            this.lblPg1_Motor_Warning.Name = "lblPg1_Motor_Warning";
            this.lblPg1_Motor_Warning.Size = new System.Drawing.Size(944, 19);
            this.lblPg1_Motor_Warning.TabIndex = 224;
            this.lblPg1_Motor_Warning.Text = "IDS_MOTOR_STARTER_COORDINATION_WARNING";
            this.lblPg1_Motor_Warning.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPg1_Motor_Text
            // 
            this.lblPg1_Motor_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Motor_Text.Location = new System.Drawing.Point(0, 0);
            this.lblPg1_Motor_Text.Name = "lblPg1_Motor_Text";
            this.lblPg1_Motor_Text.Size = new System.Drawing.Size(971, 16);
            this.lblPg1_Motor_Text.TabIndex = 223;
            this.lblPg1_Motor_Text.Text = "Motor data";
            this.lblPg1_Motor_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPg1_Motor_Un_Unit
            // 
            this.lblPg1_Motor_Un_Unit.AutoSize = true;
            this.lblPg1_Motor_Un_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Motor_Un_Unit.Location = new System.Drawing.Point(526, 163);
            this.lblPg1_Motor_Un_Unit.Name = "lblPg1_Motor_Un_Unit";
            this.lblPg1_Motor_Un_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Motor_Un_Unit.TabIndex = 221;
            this.lblPg1_Motor_Un_Unit.Text = "V";
            // 
            // lblPg1_Motor_Cosphi_Phi
            // 
            this.lblPg1_Motor_Cosphi_Phi.AutoSize = true;
            this.lblPg1_Motor_Cosphi_Phi.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblPg1_Motor_Cosphi_Phi.Location = new System.Drawing.Point(447, 58);
            this.lblPg1_Motor_Cosphi_Phi.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPg1_Motor_Cosphi_Phi.Name = "lblPg1_Motor_Cosphi_Phi";
            this.lblPg1_Motor_Cosphi_Phi.Size = new System.Drawing.Size(13, 13);
            this.lblPg1_Motor_Cosphi_Phi.TabIndex = 222;
            this.lblPg1_Motor_Cosphi_Phi.Text = "j";
            // 
            // txtPg1_Motor_Sn
            // 
            this.txtPg1_Motor_Sn.BackColor = System.Drawing.Color.White;
            this.txtPg1_Motor_Sn.DoubleValue = 0D;
            this.txtPg1_Motor_Sn.FloatValue = 0F;
            this.txtPg1_Motor_Sn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Motor_Sn.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Motor_Sn.IntegerValue = 0;
            this.txtPg1_Motor_Sn.Location = new System.Drawing.Point(466, 134);
            this.txtPg1_Motor_Sn.MaxDoubleValue = 0D;
            this.txtPg1_Motor_Sn.MaxFloatValue = 0F;
            this.txtPg1_Motor_Sn.MaxIntValue = 0;
            this.txtPg1_Motor_Sn.MaxNumberOfDesimals = 3;
            this.txtPg1_Motor_Sn.MaxValueSet = false;
            this.txtPg1_Motor_Sn.MinDoubleValue = 0D;
            this.txtPg1_Motor_Sn.MinFloatValue = 0F;
            this.txtPg1_Motor_Sn.MinIntValue = 0;
            this.txtPg1_Motor_Sn.MinValueSet = true;
            this.txtPg1_Motor_Sn.Multiplier = 1D;
            this.txtPg1_Motor_Sn.Name = "txtPg1_Motor_Sn";
            this.txtPg1_Motor_Sn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Motor_Sn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Motor_Sn.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Motor_Sn.StringValue = "";
            this.txtPg1_Motor_Sn.TabIndex = 210;
            this.txtPg1_Motor_Sn.TabStop = false;
            this.txtPg1_Motor_Sn.Text = "0";
            this.txtPg1_Motor_Sn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Motor_Sn.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Sn_FebEditValidating);
            this.txtPg1_Motor_Sn.Enter += new System.EventHandler(this.txtPg1_Sn_Enter);
            // 
            // lblPg1_Motor_Sn_Unit
            // 
            this.lblPg1_Motor_Sn_Unit.AutoSize = true;
            this.lblPg1_Motor_Sn_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Motor_Sn_Unit.Location = new System.Drawing.Point(526, 137);
            this.lblPg1_Motor_Sn_Unit.Name = "lblPg1_Motor_Sn_Unit";
            this.lblPg1_Motor_Sn_Unit.Size = new System.Drawing.Size(27, 13);
            this.lblPg1_Motor_Sn_Unit.TabIndex = 220;
            this.lblPg1_Motor_Sn_Unit.Text = "kVA";
            // 
            // txtPg1_Motor_Pn
            // 
            this.txtPg1_Motor_Pn.BackColor = System.Drawing.Color.White;
            this.txtPg1_Motor_Pn.DoubleValue = 0D;
            this.txtPg1_Motor_Pn.FloatValue = 0F;
            this.txtPg1_Motor_Pn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Motor_Pn.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Motor_Pn.IntegerValue = 0;
            this.txtPg1_Motor_Pn.Location = new System.Drawing.Point(466, 108);
            this.txtPg1_Motor_Pn.MaxDoubleValue = 0D;
            this.txtPg1_Motor_Pn.MaxFloatValue = 0F;
            this.txtPg1_Motor_Pn.MaxIntValue = 0;
            this.txtPg1_Motor_Pn.MaxNumberOfDesimals = 3;
            this.txtPg1_Motor_Pn.MaxValueSet = false;
            this.txtPg1_Motor_Pn.MinDoubleValue = 0D;
            this.txtPg1_Motor_Pn.MinFloatValue = 0F;
            this.txtPg1_Motor_Pn.MinIntValue = 0;
            this.txtPg1_Motor_Pn.MinValueSet = true;
            this.txtPg1_Motor_Pn.Multiplier = 1D;
            this.txtPg1_Motor_Pn.Name = "txtPg1_Motor_Pn";
            this.txtPg1_Motor_Pn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Motor_Pn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Motor_Pn.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Motor_Pn.StringValue = "";
            this.txtPg1_Motor_Pn.TabIndex = 208;
            this.txtPg1_Motor_Pn.TabStop = false;
            this.txtPg1_Motor_Pn.Text = "0";
            this.txtPg1_Motor_Pn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Motor_Pn.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Pn_FebEditValidating);
            this.txtPg1_Motor_Pn.Enter += new System.EventHandler(this.txtPg1_Pn_Enter);
            // 
            // txtPg1_Motor_Cosphi
            // 
            this.txtPg1_Motor_Cosphi.BackColor = System.Drawing.Color.White;
            this.txtPg1_Motor_Cosphi.DoubleValue = 0D;
            this.txtPg1_Motor_Cosphi.FloatValue = 0F;
            this.txtPg1_Motor_Cosphi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Motor_Cosphi.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Motor_Cosphi.IntegerValue = 0;
            this.txtPg1_Motor_Cosphi.Location = new System.Drawing.Point(466, 56);
            this.txtPg1_Motor_Cosphi.MaxDoubleValue = 1D;
            this.txtPg1_Motor_Cosphi.MaxFloatValue = 0F;
            this.txtPg1_Motor_Cosphi.MaxIntValue = 0;
            this.txtPg1_Motor_Cosphi.MaxNumberOfDesimals = 3;
            this.txtPg1_Motor_Cosphi.MaxValueSet = true;
            this.txtPg1_Motor_Cosphi.MinDoubleValue = 0.1D;
            this.txtPg1_Motor_Cosphi.MinFloatValue = 0F;
            this.txtPg1_Motor_Cosphi.MinIntValue = 0;
            this.txtPg1_Motor_Cosphi.MinValueSet = true;
            this.txtPg1_Motor_Cosphi.Multiplier = 1D;
            this.txtPg1_Motor_Cosphi.Name = "txtPg1_Motor_Cosphi";
            this.txtPg1_Motor_Cosphi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Motor_Cosphi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Motor_Cosphi.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Motor_Cosphi.StringValue = "";
            this.txtPg1_Motor_Cosphi.TabIndex = 206;
            this.txtPg1_Motor_Cosphi.TabStop = false;
            this.txtPg1_Motor_Cosphi.Text = "0.9";
            this.txtPg1_Motor_Cosphi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Motor_Cosphi.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Cosphi_FebEditValidating);
            // 
            // lblPg1_Motor_Pn_Unit
            // 
            this.lblPg1_Motor_Pn_Unit.AutoSize = true;
            this.lblPg1_Motor_Pn_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Motor_Pn_Unit.Location = new System.Drawing.Point(526, 111);
            this.lblPg1_Motor_Pn_Unit.Name = "lblPg1_Motor_Pn_Unit";
            this.lblPg1_Motor_Pn_Unit.Size = new System.Drawing.Size(24, 13);
            this.lblPg1_Motor_Pn_Unit.TabIndex = 219;
            this.lblPg1_Motor_Pn_Unit.Text = "kW";
            // 
            // lblPg1_Motor_Ib_Unit
            // 
            this.lblPg1_Motor_Ib_Unit.AutoSize = true;
            this.lblPg1_Motor_Ib_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Motor_Ib_Unit.Location = new System.Drawing.Point(526, 33);
            this.lblPg1_Motor_Ib_Unit.Name = "lblPg1_Motor_Ib_Unit";
            this.lblPg1_Motor_Ib_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Motor_Ib_Unit.TabIndex = 218;
            this.lblPg1_Motor_Ib_Unit.Text = "A";
            // 
            // txtPg1_Motor_DiversityFactor
            // 
            this.txtPg1_Motor_DiversityFactor.BackColor = System.Drawing.Color.White;
            this.txtPg1_Motor_DiversityFactor.DoubleValue = 0D;
            this.txtPg1_Motor_DiversityFactor.FloatValue = 0F;
            this.txtPg1_Motor_DiversityFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Motor_DiversityFactor.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Motor_DiversityFactor.IntegerValue = 0;
            this.txtPg1_Motor_DiversityFactor.Location = new System.Drawing.Point(815, 55);
            this.txtPg1_Motor_DiversityFactor.MaxDoubleValue = 1D;
            this.txtPg1_Motor_DiversityFactor.MaxFloatValue = 0F;
            this.txtPg1_Motor_DiversityFactor.MaxIntValue = 0;
            this.txtPg1_Motor_DiversityFactor.MaxNumberOfDesimals = 3;
            this.txtPg1_Motor_DiversityFactor.MaxValueSet = true;
            this.txtPg1_Motor_DiversityFactor.MinDoubleValue = 0.1D;
            this.txtPg1_Motor_DiversityFactor.MinFloatValue = 0F;
            this.txtPg1_Motor_DiversityFactor.MinIntValue = 0;
            this.txtPg1_Motor_DiversityFactor.MinValueSet = true;
            this.txtPg1_Motor_DiversityFactor.Multiplier = 1D;
            this.txtPg1_Motor_DiversityFactor.Name = "txtPg1_Motor_DiversityFactor";
            this.txtPg1_Motor_DiversityFactor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Motor_DiversityFactor.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Motor_DiversityFactor.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Motor_DiversityFactor.StringValue = "";
            this.txtPg1_Motor_DiversityFactor.TabIndex = 216;
            this.txtPg1_Motor_DiversityFactor.TabStop = false;
            this.txtPg1_Motor_DiversityFactor.Text = "1";
            this.txtPg1_Motor_DiversityFactor.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Motor_DiversityFactor.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_DiversityFactor_FebEditValidating);
            // 
            // txtPg1_Motor_Un
            // 
            this.txtPg1_Motor_Un.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_Motor_Un.DoubleValue = 0D;
            this.txtPg1_Motor_Un.FloatValue = 0F;
            this.txtPg1_Motor_Un.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Motor_Un.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Motor_Un.IntegerValue = 0;
            this.txtPg1_Motor_Un.Location = new System.Drawing.Point(466, 160);
            this.txtPg1_Motor_Un.MaxDoubleValue = 0D;
            this.txtPg1_Motor_Un.MaxFloatValue = 0F;
            this.txtPg1_Motor_Un.MaxIntValue = 0;
            this.txtPg1_Motor_Un.MaxNumberOfDesimals = 0;
            this.txtPg1_Motor_Un.MaxValueSet = false;
            this.txtPg1_Motor_Un.MinDoubleValue = 1D;
            this.txtPg1_Motor_Un.MinFloatValue = 0F;
            this.txtPg1_Motor_Un.MinIntValue = 0;
            this.txtPg1_Motor_Un.MinValueSet = true;
            this.txtPg1_Motor_Un.Multiplier = 1D;
            this.txtPg1_Motor_Un.Name = "txtPg1_Motor_Un";
            this.txtPg1_Motor_Un.ReadOnly = true;
            this.txtPg1_Motor_Un.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Motor_Un.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Motor_Un.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Motor_Un.StringValue = "";
            this.txtPg1_Motor_Un.TabIndex = 212;
            this.txtPg1_Motor_Un.TabStop = false;
            this.txtPg1_Motor_Un.Text = "1";
            this.txtPg1_Motor_Un.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Motor_Un.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Un_FebEditValidating);
            // 
            // lblPg1_Motor_DiversityFactor
            // 
            this.lblPg1_Motor_DiversityFactor.AutoSize = true;
            this.lblPg1_Motor_DiversityFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
