namespace EvdeZa {
  public partial class FebCircuitFrm : FebGui.WinForms.FebDokBaseForm {
        #region Windows Form Designer generated code
        private void InitializeComponentPart9() {
            this.txtPg3_TrafoZeroSeqImp_X0.StringValue = "";
            this.txtPg3_TrafoZeroSeqImp_X0.TabIndex = 168;
            this.txtPg3_TrafoZeroSeqImp_X0.TabStop = false;
            this.txtPg3_TrafoZeroSeqImp_X0.Text = "0";
            this.txtPg3_TrafoZeroSeqImp_X0.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_TrafoZeroSeqImp_X0.Validated += new System.EventHandler(this.txtPg3_TrafoZeroSeqImp_X0_Validated);
            // 
            // lblPg3_TrafoZeroSeqImp_R0
            // 
            this.lblPg3_TrafoZeroSeqImp_R0.AutoSize = true;
            this.lblPg3_TrafoZeroSeqImp_R0.Location = new System.Drawing.Point(6, 22);
            this.lblPg3_TrafoZeroSeqImp_R0.Name = "lblPg3_TrafoZeroSeqImp_R0";
            this.lblPg3_TrafoZeroSeqImp_R0.Size = new System.Drawing.Size(46, 13);
            this.lblPg3_TrafoZeroSeqImp_R0.TabIndex = 167;
            this.lblPg3_TrafoZeroSeqImp_R0.Text = "R0 / R+";
            // 
            // txtPg3_TrafoZeroSeqImp_R0
            // 
            this.txtPg3_TrafoZeroSeqImp_R0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TrafoZeroSeqImp_R0.DoubleValue = 0D;
            this.txtPg3_TrafoZeroSeqImp_R0.FloatValue = 0F;
            this.txtPg3_TrafoZeroSeqImp_R0.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TrafoZeroSeqImp_R0.IntegerValue = 0;
            this.txtPg3_TrafoZeroSeqImp_R0.Location = new System.Drawing.Point(126, 19);
            this.txtPg3_TrafoZeroSeqImp_R0.MaxDoubleValue = 0D;
            this.txtPg3_TrafoZeroSeqImp_R0.MaxFloatValue = 0F;
            this.txtPg3_TrafoZeroSeqImp_R0.MaxIntValue = 0;
            this.txtPg3_TrafoZeroSeqImp_R0.MaxNumberOfDesimals = 2;
            this.txtPg3_TrafoZeroSeqImp_R0.MaxValueSet = false;
            this.txtPg3_TrafoZeroSeqImp_R0.MinDoubleValue = 0D;
            this.txtPg3_TrafoZeroSeqImp_R0.MinFloatValue = 0F;
            this.txtPg3_TrafoZeroSeqImp_R0.MinIntValue = 0;
            this.txtPg3_TrafoZeroSeqImp_R0.MinValueSet = false;
            this.txtPg3_TrafoZeroSeqImp_R0.Multiplier = 1D;
            this.txtPg3_TrafoZeroSeqImp_R0.Name = "txtPg3_TrafoZeroSeqImp_R0";
            this.txtPg3_TrafoZeroSeqImp_R0.ReadOnly = true;
            this.txtPg3_TrafoZeroSeqImp_R0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TrafoZeroSeqImp_R0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TrafoZeroSeqImp_R0.Size = new System.Drawing.Size(68, 20);
            this.txtPg3_TrafoZeroSeqImp_R0.StringValue = "";
            this.txtPg3_TrafoZeroSeqImp_R0.TabIndex = 166;
            this.txtPg3_TrafoZeroSeqImp_R0.TabStop = false;
            this.txtPg3_TrafoZeroSeqImp_R0.Text = "0";
            this.txtPg3_TrafoZeroSeqImp_R0.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_TrafoZeroSeqImp_R0.Validated += new System.EventHandler(this.txtPg3_TrafoZeroSeqImp_R0_Validated);
            // 
            // grpPg3_ShortCircuitVoltage
            // 
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.lblPg3_TrafoShortCirc_Ex_Unit);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.lblPg3_TrafoShortCirc_Er_Unit);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.lblPg3_TrafoShortCirc_Er);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.lblPg3_TrafoShortCirc_Ex);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.txtPg3_TrafoShortCirc_Ex);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.txtPg3_TrafoShortCirc_Ek);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.lblPg3_TrafoShortCirc_Ek);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.lblPg3_TrafoShortCirc_Ek_Unit);
            this.grpPg3_ShortCircuitVoltage.Controls.Add(this.txtPg3_TrafoShortCirc_Er);
            this.grpPg3_ShortCircuitVoltage.Location = new System.Drawing.Point(182, 261);
            this.grpPg3_ShortCircuitVoltage.Name = "grpPg3_ShortCircuitVoltage";
            this.grpPg3_ShortCircuitVoltage.Size = new System.Drawing.Size(229, 100);
            this.grpPg3_ShortCircuitVoltage.TabIndex = 163;
            this.grpPg3_ShortCircuitVoltage.TabStop = false;
            this.grpPg3_ShortCircuitVoltage.Text = "Short circuit voltage";
            // 
            // lblPg3_TrafoShortCirc_Ex_Unit
            // 
            this.lblPg3_TrafoShortCirc_Ex_Unit.AutoSize = true;
            this.lblPg3_TrafoShortCirc_Ex_Unit.Location = new System.Drawing.Point(196, 74);
            this.lblPg3_TrafoShortCirc_Ex_Unit.Name = "lblPg3_TrafoShortCirc_Ex_Unit";
            this.lblPg3_TrafoShortCirc_Ex_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg3_TrafoShortCirc_Ex_Unit.TabIndex = 171;
            this.lblPg3_TrafoShortCirc_Ex_Unit.Text = "%";
            this.lblPg3_TrafoShortCirc_Ex_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg3_TrafoShortCirc_Er_Unit
            // 
            this.lblPg3_TrafoShortCirc_Er_Unit.AutoSize = true;
            this.lblPg3_TrafoShortCirc_Er_Unit.Location = new System.Drawing.Point(196, 48);
            this.lblPg3_TrafoShortCirc_Er_Unit.Name = "lblPg3_TrafoShortCirc_Er_Unit";
            this.lblPg3_TrafoShortCirc_Er_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg3_TrafoShortCirc_Er_Unit.TabIndex = 170;
            this.lblPg3_TrafoShortCirc_Er_Unit.Text = "%";
            this.lblPg3_TrafoShortCirc_Er_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg3_TrafoShortCirc_Er
            // 
            this.lblPg3_TrafoShortCirc_Er.AutoSize = true;
            this.lblPg3_TrafoShortCirc_Er.Location = new System.Drawing.Point(6, 48);
            this.lblPg3_TrafoShortCirc_Er.Name = "lblPg3_TrafoShortCirc_Er";
            this.lblPg3_TrafoShortCirc_Er.Size = new System.Drawing.Size(16, 13);
            this.lblPg3_TrafoShortCirc_Er.TabIndex = 169;
            this.lblPg3_TrafoShortCirc_Er.Text = "er";
            // 
            // lblPg3_TrafoShortCirc_Ex
            // 
            this.lblPg3_TrafoShortCirc_Ex.AutoSize = true;
            this.lblPg3_TrafoShortCirc_Ex.Location = new System.Drawing.Point(6, 74);
            this.lblPg3_TrafoShortCirc_Ex.Name = "lblPg3_TrafoShortCirc_Ex";
            this.lblPg3_TrafoShortCirc_Ex.Size = new System.Drawing.Size(18, 13);
            this.lblPg3_TrafoShortCirc_Ex.TabIndex = 168;
            this.lblPg3_TrafoShortCirc_Ex.Text = "ex";
            // 
            // txtPg3_TrafoShortCirc_Ex
            // 
            this.txtPg3_TrafoShortCirc_Ex.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TrafoShortCirc_Ex.DoubleValue = 0D;
            this.txtPg3_TrafoShortCirc_Ex.FloatValue = 0F;
            this.txtPg3_TrafoShortCirc_Ex.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TrafoShortCirc_Ex.IntegerValue = 0;
            this.txtPg3_TrafoShortCirc_Ex.Location = new System.Drawing.Point(126, 71);
            this.txtPg3_TrafoShortCirc_Ex.MaxDoubleValue = 0D;
            this.txtPg3_TrafoShortCirc_Ex.MaxFloatValue = 0F;
            this.txtPg3_TrafoShortCirc_Ex.MaxIntValue = 0;
            this.txtPg3_TrafoShortCirc_Ex.MaxNumberOfDesimals = 3;
            this.txtPg3_TrafoShortCirc_Ex.MaxValueSet = false;
            this.txtPg3_TrafoShortCirc_Ex.MinDoubleValue = 0D;
            this.txtPg3_TrafoShortCirc_Ex.MinFloatValue = 0F;
            this.txtPg3_TrafoShortCirc_Ex.MinIntValue = 0;
            this.txtPg3_TrafoShortCirc_Ex.MinValueSet = false;
            this.txtPg3_TrafoShortCirc_Ex.Multiplier = 1D;
            this.txtPg3_TrafoShortCirc_Ex.Name = "txtPg3_TrafoShortCirc_Ex";
            this.txtPg3_TrafoShortCirc_Ex.ReadOnly = true;
            this.txtPg3_TrafoShortCirc_Ex.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TrafoShortCirc_Ex.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TrafoShortCirc_Ex.Size = new System.Drawing.Size(68, 20);
            this.txtPg3_TrafoShortCirc_Ex.StringValue = "";
            this.txtPg3_TrafoShortCirc_Ex.TabIndex = 167;
            this.txtPg3_TrafoShortCirc_Ex.TabStop = false;
            this.txtPg3_TrafoShortCirc_Ex.Text = "0";
            this.txtPg3_TrafoShortCirc_Ex.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_TrafoShortCirc_Ex.Validated += new System.EventHandler(this.txtPg3_TrafoShortCirc_Ex_Validated);
            // 
            // txtPg3_TrafoShortCirc_Ek
            // 
            this.txtPg3_TrafoShortCirc_Ek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TrafoShortCirc_Ek.DoubleValue = 0D;
            this.txtPg3_TrafoShortCirc_Ek.FloatValue = 0F;
            this.txtPg3_TrafoShortCirc_Ek.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TrafoShortCirc_Ek.IntegerValue = 0;
            this.txtPg3_TrafoShortCirc_Ek.Location = new System.Drawing.Point(126, 19);
            this.txtPg3_TrafoShortCirc_Ek.MaxDoubleValue = 0D;
            this.txtPg3_TrafoShortCirc_Ek.MaxFloatValue = 0F;
            this.txtPg3_TrafoShortCirc_Ek.MaxIntValue = 0;
            this.txtPg3_TrafoShortCirc_Ek.MaxNumberOfDesimals = 3;
            this.txtPg3_TrafoShortCirc_Ek.MaxValueSet = false;
            this.txtPg3_TrafoShortCirc_Ek.MinDoubleValue = 0D;
            this.txtPg3_TrafoShortCirc_Ek.MinFloatValue = 0F;
            this.txtPg3_TrafoShortCirc_Ek.MinIntValue = 0;
            this.txtPg3_TrafoShortCirc_Ek.MinValueSet = false;
            this.txtPg3_TrafoShortCirc_Ek.Multiplier = 1D;
            this.txtPg3_TrafoShortCirc_Ek.Name = "txtPg3_TrafoShortCirc_Ek";
            this.txtPg3_TrafoShortCirc_Ek.ReadOnly = true;
            this.txtPg3_TrafoShortCirc_Ek.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TrafoShortCirc_Ek.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TrafoShortCirc_Ek.Size = new System.Drawing.Size(68, 20);
            this.txtPg3_TrafoShortCirc_Ek.StringValue = "";
            this.txtPg3_TrafoShortCirc_Ek.TabIndex = 165;
            this.txtPg3_TrafoShortCirc_Ek.TabStop = false;
            this.txtPg3_TrafoShortCirc_Ek.Text = "0";
            this.txtPg3_TrafoShortCirc_Ek.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_TrafoShortCirc_Ek.Validated += new System.EventHandler(this.txtPg3_TrafoShortCirc_Ek_Validated);
            // 
            // lblPg3_TrafoShortCirc_Ek
            // 
            this.lblPg3_TrafoShortCirc_Ek.AutoSize = true;
            this.lblPg3_TrafoShortCirc_Ek.Location = new System.Drawing.Point(6, 22);
            this.lblPg3_TrafoShortCirc_Ek.Name = "lblPg3_TrafoShortCirc_Ek";
            this.lblPg3_TrafoShortCirc_Ek.Size = new System.Drawing.Size(39, 13);
            this.lblPg3_TrafoShortCirc_Ek.TabIndex = 165;
            this.lblPg3_TrafoShortCirc_Ek.Text = "ek (ez)";
            // 
            // lblPg3_TrafoShortCirc_Ek_Unit
            // 
            this.lblPg3_TrafoShortCirc_Ek_Unit.AutoSize = true;
            this.lblPg3_TrafoShortCirc_Ek_Unit.Location = new System.Drawing.Point(196, 22);
            this.lblPg3_TrafoShortCirc_Ek_Unit.Name = "lblPg3_TrafoShortCirc_Ek_Unit";
            this.lblPg3_TrafoShortCirc_Ek_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg3_TrafoShortCirc_Ek_Unit.TabIndex = 164;
            this.lblPg3_TrafoShortCirc_Ek_Unit.Text = "%";
            this.lblPg3_TrafoShortCirc_Ek_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPg3_TrafoShortCirc_Er
            // 
            this.txtPg3_TrafoShortCirc_Er.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TrafoShortCirc_Er.DoubleValue = 0D;
            this.txtPg3_TrafoShortCirc_Er.FloatValue = 0F;
            this.txtPg3_TrafoShortCirc_Er.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TrafoShortCirc_Er.IntegerValue = 0;
            this.txtPg3_TrafoShortCirc_Er.Location = new System.Drawing.Point(126, 45);
            this.txtPg3_TrafoShortCirc_Er.MaxDoubleValue = 0D;
            this.txtPg3_TrafoShortCirc_Er.MaxFloatValue = 0F;
            this.txtPg3_TrafoShortCirc_Er.MaxIntValue = 0;
            this.txtPg3_TrafoShortCirc_Er.MaxNumberOfDesimals = 3;
            this.txtPg3_TrafoShortCirc_Er.MaxValueSet = false;
            this.txtPg3_TrafoShortCirc_Er.MinDoubleValue = 0D;
            this.txtPg3_TrafoShortCirc_Er.MinFloatValue = 0F;
            this.txtPg3_TrafoShortCirc_Er.MinIntValue = 0;
            this.txtPg3_TrafoShortCirc_Er.MinValueSet = false;
            this.txtPg3_TrafoShortCirc_Er.Multiplier = 1D;
            this.txtPg3_TrafoShortCirc_Er.Name = "txtPg3_TrafoShortCirc_Er";
            this.txtPg3_TrafoShortCirc_Er.ReadOnly = true;
            this.txtPg3_TrafoShortCirc_Er.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TrafoShortCirc_Er.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TrafoShortCirc_Er.Size = new System.Drawing.Size(68, 20);
            this.txtPg3_TrafoShortCirc_Er.StringValue = "";
            this.txtPg3_TrafoShortCirc_Er.TabIndex = 166;
            this.txtPg3_TrafoShortCirc_Er.TabStop = false;
            this.txtPg3_TrafoShortCirc_Er.Text = "0";
            this.txtPg3_TrafoShortCirc_Er.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_TrafoShortCirc_Er.Validated += new System.EventHandler(this.txtPg3_TrafoShortCirc_Er_Validated);
            // 
            // chkPg3_TrafoCableOnSecondary
            // 
            this.chkPg3_TrafoCableOnSecondary.AutoSize = true;
            this.chkPg3_TrafoCableOnSecondary.Location = new System.Drawing.Point(514, 212);
            this.chkPg3_TrafoCableOnSecondary.Name = "chkPg3_TrafoCableOnSecondary";
            this.chkPg3_TrafoCableOnSecondary.Size = new System.Drawing.Size(142, 17);
            this.chkPg3_TrafoCableOnSecondary.TabIndex = 162;
            this.chkPg3_TrafoCableOnSecondary.TabStop = false;
            this.chkPg3_TrafoCableOnSecondary.Text = "Cable on secondary side";
            this.chkPg3_TrafoCableOnSecondary.UseVisualStyleBackColor = true;
            this.chkPg3_TrafoCableOnSecondary.Click += new System.EventHandler(this.chkPg3_TrafoCableOnSecondary_Click);
            // 
            // chkPg3_TrafoCableOnPrimary
            // 
            this.chkPg3_TrafoCableOnPrimary.AutoSize = true;
            this.chkPg3_TrafoCableOnPrimary.Location = new System.Drawing.Point(514, 189);
            this.chkPg3_TrafoCableOnPrimary.Name = "chkPg3_TrafoCableOnPrimary";
            this.chkPg3_TrafoCableOnPrimary.Size = new System.Drawing.Size(126, 17);
            this.chkPg3_TrafoCableOnPrimary.TabIndex = 161;
            this.chkPg3_TrafoCableOnPrimary.TabStop = false;
            this.chkPg3_TrafoCableOnPrimary.Text = "Cable on primary side";
            this.chkPg3_TrafoCableOnPrimary.UseVisualStyleBackColor = true;
            this.chkPg3_TrafoCableOnPrimary.Click += new System.EventHandler(this.chkPg3_TrafoCableOnPrimary_Click);
            // 
            // chkPg3_TrafoNpointearthed
            // 
            this.chkPg3_TrafoNpointearthed.AutoSize = true;
            this.chkPg3_TrafoNpointearthed.Location = new System.Drawing.Point(514, 166);
            this.chkPg3_TrafoNpointearthed.Name = "chkPg3_TrafoNpointearthed";
            this.chkPg3_TrafoNpointearthed.Size = new System.Drawing.Size(202, 17);
            this.chkPg3_TrafoNpointearthed.TabIndex = 160;
            this.chkPg3_TrafoNpointearthed.TabStop = false;
            this.chkPg3_TrafoNpointearthed.Text = "N-point or secondary winding earthed";
            this.chkPg3_TrafoNpointearthed.UseVisualStyleBackColor = true;
            this.chkPg3_TrafoNpointearthed.Click += new System.EventHandler(this.chkPg3_TrafoNpointearthed_Click);
            // 
            // grpPg3_RatedVoltage
            // 
            this.grpPg3_RatedVoltage.Controls.Add(this.lblPg3_RatedV_Secondary);
            this.grpPg3_RatedVoltage.Controls.Add(this.lblPg3_RatedV_Secondary_Unit);
            this.grpPg3_RatedVoltage.Controls.Add(this.txtPg3_RatedV_Secondary);
            this.grpPg3_RatedVoltage.Controls.Add(this.lblPg3_RatedV_Primary_Unit);
            this.grpPg3_RatedVoltage.Controls.Add(this.lbltxtPg3_RatedV_Primary);
            this.grpPg3_RatedVoltage.Controls.Add(this.txtPg3_RatedV_Primary);
            this.grpPg3_RatedVoltage.Location = new System.Drawing.Point(182, 166);
            this.grpPg3_RatedVoltage.Name = "grpPg3_RatedVoltage";
            this.grpPg3_RatedVoltage.Size = new System.Drawing.Size(229, 78);
            this.grpPg3_RatedVoltage.TabIndex = 159;
            this.grpPg3_RatedVoltage.TabStop = false;
            this.grpPg3_RatedVoltage.Text = "Rated voltage";
            // 
            // lblPg3_RatedV_Secondary
            // 
            this.lblPg3_RatedV_Secondary.AutoSize = true;
            this.lblPg3_RatedV_Secondary.Location = new System.Drawing.Point(6, 48);
            this.lblPg3_RatedV_Secondary.Name = "lblPg3_RatedV_Secondary";
            this.lblPg3_RatedV_Secondary.Size = new System.Drawing.Size(58, 13);
            this.lblPg3_RatedV_Secondary.TabIndex = 164;
            this.lblPg3_RatedV_Secondary.Text = "Secondary";
            // 
            // lblPg3_RatedV_Secondary_Unit
            // 
            this.lblPg3_RatedV_Secondary_Unit.AutoSize = true;
            this.lblPg3_RatedV_Secondary_Unit.Location = new System.Drawing.Point(197, 48);
            this.lblPg3_RatedV_Secondary_Unit.Name = "lblPg3_RatedV_Secondary_Unit";
            this.lblPg3_RatedV_Secondary_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg3_RatedV_Secondary_Unit.TabIndex = 163;
            this.lblPg3_RatedV_Secondary_Unit.Text = "V";
            this.lblPg3_RatedV_Secondary_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPg3_RatedV_Secondary
            // 
            this.txtPg3_RatedV_Secondary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_RatedV_Secondary.DoubleValue = 0D;
            this.txtPg3_RatedV_Secondary.FloatValue = 0F;
            this.txtPg3_RatedV_Secondary.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_RatedV_Secondary.IntegerValue = 0;
            this.txtPg3_RatedV_Secondary.Location = new System.Drawing.Point(127, 45);
            this.txtPg3_RatedV_Secondary.MaxDoubleValue = 0D;
            this.txtPg3_RatedV_Secondary.MaxFloatValue = 0F;
            this.txtPg3_RatedV_Secondary.MaxIntValue = 0;
            this.txtPg3_RatedV_Secondary.MaxNumberOfDesimals = 1;
            this.txtPg3_RatedV_Secondary.MaxValueSet = false;
            this.txtPg3_RatedV_Secondary.MinDoubleValue = 0D;
            this.txtPg3_RatedV_Secondary.MinFloatValue = 0F;
            this.txtPg3_RatedV_Secondary.MinIntValue = 0;
            this.txtPg3_RatedV_Secondary.MinValueSet = false;
            this.txtPg3_RatedV_Secondary.Multiplier = 1D;
            this.txtPg3_RatedV_Secondary.Name = "txtPg3_RatedV_Secondary";
            this.txtPg3_RatedV_Secondary.ReadOnly = true;
            this.txtPg3_RatedV_Secondary.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_RatedV_Secondary.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_RatedV_Secondary.Size = new System.Drawing.Size(68, 20);
            this.txtPg3_RatedV_Secondary.StringValue = "";
            this.txtPg3_RatedV_Secondary.TabIndex = 162;
            this.txtPg3_RatedV_Secondary.TabStop = false;
            this.txtPg3_RatedV_Secondary.Text = "0";
            this.txtPg3_RatedV_Secondary.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_RatedV_Secondary.Validated += new System.EventHandler(this.txtPg3_RatedV_Secondary_Validated);
            // 
            // lblPg3_RatedV_Primary_Unit
            // 
            this.lblPg3_RatedV_Primary_Unit.AutoSize = true;
            this.lblPg3_RatedV_Primary_Unit.Location = new System.Drawing.Point(197, 22);
            this.lblPg3_RatedV_Primary_Unit.Name = "lblPg3_RatedV_Primary_Unit";
            this.lblPg3_RatedV_Primary_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg3_RatedV_Primary_Unit.TabIndex = 161;
            this.lblPg3_RatedV_Primary_Unit.Text = "V";
            this.lblPg3_RatedV_Primary_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbltxtPg3_RatedV_Primary
            // 
            this.lbltxtPg3_RatedV_Primary.AutoSize = true;
            this.lbltxtPg3_RatedV_Primary.Location = new System.Drawing.Point(6, 22);
            this.lbltxtPg3_RatedV_Primary.Name = "lbltxtPg3_RatedV_Primary";
            this.lbltxtPg3_RatedV_Primary.Size = new System.Drawing.Size(41, 13);
            this.lbltxtPg3_RatedV_Primary.TabIndex = 160;
            this.lbltxtPg3_RatedV_Primary.Text = "Primary";
            // 
            // txtPg3_RatedV_Primary
            // 
            this.txtPg3_RatedV_Primary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_RatedV_Primary.DoubleValue = 0D;
            this.txtPg3_RatedV_Primary.FloatValue = 0F;
            this.txtPg3_RatedV_Primary.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_RatedV_Primary.IntegerValue = 0;
            this.txtPg3_RatedV_Primary.Location = new System.Drawing.Point(127, 19);
            this.txtPg3_RatedV_Primary.MaxDoubleValue = 0D;
            this.txtPg3_RatedV_Primary.MaxFloatValue = 0F;
            this.txtPg3_RatedV_Primary.MaxIntValue = 0;
            this.txtPg3_RatedV_Primary.MaxNumberOfDesimals = 1;
            this.txtPg3_RatedV_Primary.MaxValueSet = false;
            this.txtPg3_RatedV_Primary.MinDoubleValue = 0D;
            this.txtPg3_RatedV_Primary.MinFloatValue = 0F;
            this.txtPg3_RatedV_Primary.MinIntValue = 0;
            this.txtPg3_RatedV_Primary.MinValueSet = false;
            this.txtPg3_RatedV_Primary.Multiplier = 1D;
            this.txtPg3_RatedV_Primary.Name = "txtPg3_RatedV_Primary";
            this.txtPg3_RatedV_Primary.ReadOnly = true;
            this.txtPg3_RatedV_Primary.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_RatedV_Primary.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_RatedV_Primary.Size = new System.Drawing.Size(68, 20);
            this.txtPg3_RatedV_Primary.StringValue = "";
            this.txtPg3_RatedV_Primary.TabIndex = 159;
            this.txtPg3_RatedV_Primary.TabStop = false;
            this.txtPg3_RatedV_Primary.Text = "0";
            this.txtPg3_RatedV_Primary.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_RatedV_Primary.Validated += new System.EventHandler(this.txtPg3_RatedV_Primary_Validated);
            // 
            // lblPg3_InrushCurrent_Unit
            // 
            this.lblPg3_InrushCurrent_Unit.AutoSize = true;
            this.lblPg3_InrushCurrent_Unit.Location = new System.Drawing.Point(756, 135);
            this.lblPg3_InrushCurrent_Unit.Name = "lblPg3_InrushCurrent_Unit";
            this.lblPg3_InrushCurrent_Unit.Size = new System.Drawing.Size(30, 13);
            this.lblPg3_InrushCurrent_Unit.TabIndex = 158;
            this.lblPg3_InrushCurrent_Unit.Text = "[x In]";
            this.lblPg3_InrushCurrent_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPg3_InrushCurrent_Unit.Visible = false;
            // 
            // lblPg3_InrushCurrent
            // 
            this.lblPg3_InrushCurrent.AutoSize = true;
            this.lblPg3_InrushCurrent.Location = new System.Drawing.Point(511, 135);
            this.lblPg3_InrushCurrent.Name = "lblPg3_InrushCurrent";
            this.lblPg3_InrushCurrent.Size = new System.Drawing.Size(72, 13);
            this.lblPg3_InrushCurrent.TabIndex = 157;
            this.lblPg3_InrushCurrent.Text = "Inrush current";
            this.lblPg3_InrushCurrent.Visible = false;
            // 
            // lblPg3_TrafoVectorGroup
            // 
            this.lblPg3_TrafoVectorGroup.AutoSize = true;
            this.lblPg3_TrafoVectorGroup.Location = new System.Drawing.Point(80, 135);
            this.lblPg3_TrafoVectorGroup.Name = "lblPg3_TrafoVectorGroup";
            this.lblPg3_TrafoVectorGroup.Size = new System.Drawing.Size(68, 13);
            this.lblPg3_TrafoVectorGroup.TabIndex = 155;
            this.lblPg3_TrafoVectorGroup.Text = "Vector group";
            // 
            // cboPg3_TrafoVectorGroup
            // 
            this.cboPg3_TrafoVectorGroup.DataSource = null;
            this.cboPg3_TrafoVectorGroup.DisplayMember = "";
            this.cboPg3_TrafoVectorGroup.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg3_TrafoVectorGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg3_TrafoVectorGroup.FormattingEnabled = true;
            this.cboPg3_TrafoVectorGroup.Location = new System.Drawing.Point(309, 132);
            this.cboPg3_TrafoVectorGroup.Name = "cboPg3_TrafoVectorGroup";
            this.cboPg3_TrafoVectorGroup.SelectedIndex = -1;
            this.cboPg3_TrafoVectorGroup.SelectedItem = null;
            this.cboPg3_TrafoVectorGroup.SelectedValue = null;
            this.cboPg3_TrafoVectorGroup.Size = new System.Drawing.Size(102, 21);
            this.cboPg3_TrafoVectorGroup.TabIndex = 154;
            this.cboPg3_TrafoVectorGroup.TabStop = false;
            this.cboPg3_TrafoVectorGroup.ValueMember = "";
            this.cboPg3_TrafoVectorGroup.SelectionChangeCommitted += new System.EventHandler(this.cboPg3_TrafoVectorGroup_SelectionChangeCommitted);
            // 
            // lblPg3_TrafoCapacity_Unit
            // 
            this.lblPg3_TrafoCapacity_Unit.AutoSize = true;
            this.lblPg3_TrafoCapacity_Unit.Location = new System.Drawing.Point(413, 111);
            this.lblPg3_TrafoCapacity_Unit.Name = "lblPg3_TrafoCapacity_Unit";
            this.lblPg3_TrafoCapacity_Unit.Size = new System.Drawing.Size(27, 13);
            this.lblPg3_TrafoCapacity_Unit.TabIndex = 153;
            this.lblPg3_TrafoCapacity_Unit.Text = "kVA";
            this.lblPg3_TrafoCapacity_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg3_TrafoCapacity
            // 
            this.lblPg3_TrafoCapacity.AutoSize = true;
            this.lblPg3_TrafoCapacity.Location = new System.Drawing.Point(80, 110);
            this.lblPg3_TrafoCapacity.Name = "lblPg3_TrafoCapacity";
            this.lblPg3_TrafoCapacity.Size = new System.Drawing.Size(106, 13);
            this.lblPg3_TrafoCapacity.TabIndex = 152;
            this.lblPg3_TrafoCapacity.Text = "Transformer capacity";
            // 
            // lblPg3_TransformerReferenceDesignation
            // 
            this.lblPg3_TransformerReferenceDesignation.AutoSize = true;
            this.lblPg3_TransformerReferenceDesignation.Location = new System.Drawing.Point(80, 35);
            this.lblPg3_TransformerReferenceDesignation.Name = "lblPg3_TransformerReferenceDesignation";
            this.lblPg3_TransformerReferenceDesignation.Size = new System.Drawing.Size(168, 13);
            this.lblPg3_TransformerReferenceDesignation.TabIndex = 150;
            this.lblPg3_TransformerReferenceDesignation.Text = "Transformer reference designation";
            this.lblPg3_TransformerReferenceDesignation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtPg3_TrafoUnForTheLoad
            // 
            this.txtPg3_TrafoUnForTheLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TrafoUnForTheLoad.DoubleValue = 0D;
            this.txtPg3_TrafoUnForTheLoad.FloatValue = 0F;
            this.txtPg3_TrafoUnForTheLoad.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TrafoUnForTheLoad.IntegerValue = 0;
            this.txtPg3_TrafoUnForTheLoad.Location = new System.Drawing.Point(687, 425);
            this.txtPg3_TrafoUnForTheLoad.MaxDoubleValue = 0D;
            this.txtPg3_TrafoUnForTheLoad.MaxFloatValue = 0F;
            this.txtPg3_TrafoUnForTheLoad.MaxIntValue = 0;
            this.txtPg3_TrafoUnForTheLoad.MaxNumberOfDesimals = 1;
            this.txtPg3_TrafoUnForTheLoad.MaxValueSet = false;
            this.txtPg3_TrafoUnForTheLoad.MinDoubleValue = 0D;
            this.txtPg3_TrafoUnForTheLoad.MinFloatValue = 0F;
            this.txtPg3_TrafoUnForTheLoad.MinIntValue = 0;
            this.txtPg3_TrafoUnForTheLoad.MinValueSet = false;
            this.txtPg3_TrafoUnForTheLoad.Multiplier = 1D;
            this.txtPg3_TrafoUnForTheLoad.Name = "txtPg3_TrafoUnForTheLoad";
            this.txtPg3_TrafoUnForTheLoad.ReadOnly = true;
            this.txtPg3_TrafoUnForTheLoad.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TrafoUnForTheLoad.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TrafoUnForTheLoad.Size = new System.Drawing.Size(68, 20);
            this.txtPg3_TrafoUnForTheLoad.StringValue = "";
            this.txtPg3_TrafoUnForTheLoad.TabIndex = 176;
            this.txtPg3_TrafoUnForTheLoad.TabStop = false;
            this.txtPg3_TrafoUnForTheLoad.Text = "0";
            this.txtPg3_TrafoUnForTheLoad.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txtPg3_TrafoVoltAtLoadTerminals
            // 
            this.txtPg3_TrafoVoltAtLoadTerminals.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TrafoVoltAtLoadTerminals.DoubleValue = 0D;
            this.txtPg3_TrafoVoltAtLoadTerminals.FloatValue = 0F;
            this.txtPg3_TrafoVoltAtLoadTerminals.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TrafoVoltAtLoadTerminals.IntegerValue = 0;
            this.txtPg3_TrafoVoltAtLoadTerminals.Location = new System.Drawing.Point(687, 399);
            this.txtPg3_TrafoVoltAtLoadTerminals.MaxDoubleValue = 0D;
            this.txtPg3_TrafoVoltAtLoadTerminals.MaxFloatValue = 0F;
            this.txtPg3_TrafoVoltAtLoadTerminals.MaxIntValue = 0;
            this.txtPg3_TrafoVoltAtLoadTerminals.MaxNumberOfDesimals = 1;
            this.txtPg3_TrafoVoltAtLoadTerminals.MaxValueSet = false;
            this.txtPg3_TrafoVoltAtLoadTerminals.MinDoubleValue = 0D;
            this.txtPg3_TrafoVoltAtLoadTerminals.MinFloatValue = 0F;
            this.txtPg3_TrafoVoltAtLoadTerminals.MinIntValue = 0;
            this.txtPg3_TrafoVoltAtLoadTerminals.MinValueSet = false;
            this.txtPg3_TrafoVoltAtLoadTerminals.Multiplier = 1D;
            this.txtPg3_TrafoVoltAtLoadTerminals.Name = "txtPg3_TrafoVoltAtLoadTerminals";
            this.txtPg3_TrafoVoltAtLoadTerminals.ReadOnly = true;
            this.txtPg3_TrafoVoltAtLoadTerminals.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TrafoVoltAtLoadTerminals.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TrafoVoltAtLoadTerminals.Size = new System.Drawing.Size(68, 20);
            this.txtPg3_TrafoVoltAtLoadTerminals.StringValue = "";
            this.txtPg3_TrafoVoltAtLoadTerminals.TabIndex = 173;
            this.txtPg3_TrafoVoltAtLoadTerminals.TabStop = false;
            this.txtPg3_TrafoVoltAtLoadTerminals.Text = "0";
            this.txtPg3_TrafoVoltAtLoadTerminals.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txtPg3_InrushCurrent
            // 
            this.txtPg3_InrushCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_InrushCurrent.DoubleValue = 0D;
            this.txtPg3_InrushCurrent.FloatValue = 0F;
            this.txtPg3_InrushCurrent.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_InrushCurrent.IntegerValue = 0;
            this.txtPg3_InrushCurrent.Location = new System.Drawing.Point(687, 132);
            this.txtPg3_InrushCurrent.MaxDoubleValue = 0D;
            this.txtPg3_InrushCurrent.MaxFloatValue = 0F;
            this.txtPg3_InrushCurrent.MaxIntValue = 0;
            this.txtPg3_InrushCurrent.MaxNumberOfDesimals = 2;
            this.txtPg3_InrushCurrent.MaxValueSet = false;
            this.txtPg3_InrushCurrent.MinDoubleValue = 0D;
            this.txtPg3_InrushCurrent.MinFloatValue = 0F;
            this.txtPg3_InrushCurrent.MinIntValue = 0;
            this.txtPg3_InrushCurrent.MinValueSet = false;
            this.txtPg3_InrushCurrent.Multiplier = 1D;
            this.txtPg3_InrushCurrent.Name = "txtPg3_InrushCurrent";
            this.txtPg3_InrushCurrent.ReadOnly = true;
            this.txtPg3_InrushCurrent.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_InrushCurrent.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_InrushCurrent.Size = new System.Drawing.Size(68, 20);
            this.txtPg3_InrushCurrent.StringValue = "";
            this.txtPg3_InrushCurrent.TabIndex = 156;
            this.txtPg3_InrushCurrent.TabStop = false;
            this.txtPg3_InrushCurrent.Text = "0";
            this.txtPg3_InrushCurrent.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_InrushCurrent.Visible = false;
            this.txtPg3_InrushCurrent.Validated += new System.EventHandler(this.txtPg3_InrushCurrent_Validated);
            // 
            // txtPg3_TrafoCapacity
            // 
            this.txtPg3_TrafoCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TrafoCapacity.DoubleValue = 0D;
            this.txtPg3_TrafoCapacity.FloatValue = 0F;
            this.txtPg3_TrafoCapacity.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TrafoCapacity.IntegerValue = 0;
            this.txtPg3_TrafoCapacity.Location = new System.Drawing.Point(309, 107);
            this.txtPg3_TrafoCapacity.MaxDoubleValue = 0D;
            this.txtPg3_TrafoCapacity.MaxFloatValue = 0F;
            this.txtPg3_TrafoCapacity.MaxIntValue = 0;
            this.txtPg3_TrafoCapacity.MaxNumberOfDesimals = 1;
            this.txtPg3_TrafoCapacity.MaxValueSet = false;
            this.txtPg3_TrafoCapacity.MinDoubleValue = 0D;
            this.txtPg3_TrafoCapacity.MinFloatValue = 0F;
            this.txtPg3_TrafoCapacity.MinIntValue = 0;
            this.txtPg3_TrafoCapacity.MinValueSet = false;
            this.txtPg3_TrafoCapacity.Multiplier = 1D;
            this.txtPg3_TrafoCapacity.Name = "txtPg3_TrafoCapacity";
            this.txtPg3_TrafoCapacity.ReadOnly = true;
            this.txtPg3_TrafoCapacity.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TrafoCapacity.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TrafoCapacity.Size = new System.Drawing.Size(102, 20);
            this.txtPg3_TrafoCapacity.StringValue = "";
            this.txtPg3_TrafoCapacity.TabIndex = 151;
            this.txtPg3_TrafoCapacity.TabStop = false;
            this.txtPg3_TrafoCapacity.Text = "0";
            this.txtPg3_TrafoCapacity.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_TrafoCapacity.Validated += new System.EventHandler(this.txtPg3_TrafoCapacity_Validated);
            // 
            // txtPg3_TransformerReferenceDesignation
            // 
            this.txtPg3_TransformerReferenceDesignation.BackColor = System.Drawing.Color.White;
            this.txtPg3_TransformerReferenceDesignation.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPg3_TransformerReferenceDesignation.DoubleValue = 0D;
            this.txtPg3_TransformerReferenceDesignation.FloatValue = 0F;
            this.txtPg3_TransformerReferenceDesignation.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TransformerReferenceDesignation.IntegerValue = 0;
            this.txtPg3_TransformerReferenceDesignation.Location = new System.Drawing.Point(309, 32);
            this.txtPg3_TransformerReferenceDesignation.MaxDoubleValue = 0D;
            this.txtPg3_TransformerReferenceDesignation.MaxFloatValue = 0F;
            this.txtPg3_TransformerReferenceDesignation.MaxIntValue = 0;
            this.txtPg3_TransformerReferenceDesignation.MaxLength = 30;
            this.txtPg3_TransformerReferenceDesignation.MaxNumberOfDesimals = 0;
            this.txtPg3_TransformerReferenceDesignation.MaxValueSet = false;
            this.txtPg3_TransformerReferenceDesignation.MinDoubleValue = 0D;
            this.txtPg3_TransformerReferenceDesignation.MinFloatValue = 0F;
            this.txtPg3_TransformerReferenceDesignation.MinIntValue = 0;
            this.txtPg3_TransformerReferenceDesignation.MinValueSet = false;
            this.txtPg3_TransformerReferenceDesignation.Multiplier = 1D;
            this.txtPg3_TransformerReferenceDesignation.Name = "txtPg3_TransformerReferenceDesignation";
            this.txtPg3_TransformerReferenceDesignation.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TransformerReferenceDesignation.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TransformerReferenceDesignation.Size = new System.Drawing.Size(244, 20);
            this.txtPg3_TransformerReferenceDesignation.StringValue = "123456789012345678901234567890";
            this.txtPg3_TransformerReferenceDesignation.TabIndex = 149;
            this.txtPg3_TransformerReferenceDesignation.TabStop = false;
            this.txtPg3_TransformerReferenceDesignation.Text = "123456789012345678901234567890";
            this.txtPg3_TransformerReferenceDesignation.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg3_TransformerReferenceDesignation.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg3_TransformerReferenceDesignation_FebEditValidating);
            this.txtPg3_TransformerReferenceDesignation.Validated += new System.EventHandler(this.txtPg3_TransformerReferenceDesignation_Validated);
            // 
            // Pg4_Cable_DK52A
            // 
            this.Pg4_Cable_DK52A.Controls.Add(this.txtPg4_MissingData);
            this.Pg4_Cable_DK52A.Controls.Add(this.btnPg4_Data);
            this.Pg4_Cable_DK52A.Controls.Add(this.btnPg4_SelCable);
            this.Pg4_Cable_DK52A.Controls.Add(this.cboPg4_Manufacturer);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_Manufacturer);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_BusbarType);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_CabletypeConfig);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_Length);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_Length_Unit);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_UserCorrFactor);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_AmbTemp);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_AmbTemp_Unit);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_UnForLoad);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_UnForLoad_Unit);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_LossesInCable);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_LossesInCable_Unit);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_VoltLoadTerminal);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_VoltLoadTerminal_Unit);
            this.Pg4_Cable_DK52A.Controls.Add(this.grpPg4_VoltageDrop);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_CircuitIb);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_CircuitIb_Unit);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_CircuitIbMax);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_CircuitIbMax_Unit);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_CircuitIz);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_CircuitIz_Unit);
            this.Pg4_Cable_DK52A.Controls.Add(this.grpPg4_RIM);
            this.Pg4_Cable_DK52A.Controls.Add(this.lblPg4_RefDesignation);
            this.Pg4_Cable_DK52A.Controls.Add(this.btnPg4_SelBusbar);
            this.Pg4_Cable_DK52A.Controls.Add(this.txtPg4_BusbarType);
            this.Pg4_Cable_DK52A.Controls.Add(this.txtPg4_CabletypeConfig);
            this.Pg4_Cable_DK52A.Controls.Add(this.txtPg4_Length);
            this.Pg4_Cable_DK52A.Controls.Add(this.txtPg4_UserCorrFactor);
            this.Pg4_Cable_DK52A.Controls.Add(this.txtPg4_AmbTemp);
            this.Pg4_Cable_DK52A.Controls.Add(this.txtPg4_UnForLoad);
            this.Pg4_Cable_DK52A.Controls.Add(this.txtPg4_LossesInCable);
            this.Pg4_Cable_DK52A.Controls.Add(this.txtPg4_VoltLoadTerminal);
            this.Pg4_Cable_DK52A.Controls.Add(this.txtPg4_CircuitIb);
            this.Pg4_Cable_DK52A.Controls.Add(this.txtPg4_CircuitIbMax);
            this.Pg4_Cable_DK52A.Controls.Add(this.txtPg4_CircuitIz);
            this.Pg4_Cable_DK52A.Controls.Add(this.txtPg4_RefDesignation);
            this.Pg4_Cable_DK52A.Location = new System.Drawing.Point(4, 4);
            this.Pg4_Cable_DK52A.Name = "Pg4_Cable_DK52A";
            this.Pg4_Cable_DK52A.Padding = new System.Windows.Forms.Padding(3);
            this.Pg4_Cable_DK52A.Size = new System.Drawing.Size(961, 597);
            this.Pg4_Cable_DK52A.TabIndex = 3;
            this.Pg4_Cable_DK52A.Text = "Pg4";
            this.Pg4_Cable_DK52A.UseVisualStyleBackColor = true;
            // 
            // txtPg4_MissingData
            // 
            this.txtPg4_MissingData.BackColor = System.Drawing.Color.Red;
            this.txtPg4_MissingData.DoubleValue = 0D;
            this.txtPg4_MissingData.FloatValue = 0F;
            this.txtPg4_MissingData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg4_MissingData.ForeColor = System.Drawing.Color.White;
            this.txtPg4_MissingData.IntegerValue = 0;
            this.txtPg4_MissingData.Location = new System.Drawing.Point(6, 572);
            this.txtPg4_MissingData.MaxDoubleValue = 0D;
            this.txtPg4_MissingData.MaxFloatValue = 0F;
            this.txtPg4_MissingData.MaxIntValue = 0;
            this.txtPg4_MissingData.MaxLength = 10;
            this.txtPg4_MissingData.MaxNumberOfDesimals = 0;
            this.txtPg4_MissingData.MaxValueSet = false;
            this.txtPg4_MissingData.MinDoubleValue = 0D;
            this.txtPg4_MissingData.MinFloatValue = 0F;
            this.txtPg4_MissingData.MinIntValue = 0;
            this.txtPg4_MissingData.MinValueSet = false;
            this.txtPg4_MissingData.Multiplier = 1D;
            this.txtPg4_MissingData.Name = "txtPg4_MissingData";
            this.txtPg4_MissingData.ReadOnly = true;
            this.txtPg4_MissingData.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Red;
            this.txtPg4_MissingData.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg4_MissingData.Size = new System.Drawing.Size(949, 20);
            this.txtPg4_MissingData.StringValue = "";
            this.txtPg4_MissingData.TabIndex = 381;
            this.txtPg4_MissingData.TabStop = false;
            this.txtPg4_MissingData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPg4_MissingData.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg4_MissingData.Visible = false;
            // 
            // btnPg4_Data
            // 
            this.btnPg4_Data.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg4_Data.Location = new System.Drawing.Point(446, 396);
            this.btnPg4_Data.Name = "btnPg4_Data";
            this.btnPg4_Data.Size = new System.Drawing.Size(53, 20);
            this.btnPg4_Data.TabIndex = 314;
            this.btnPg4_Data.TabStop = false;
            this.btnPg4_Data.Text = "Data";
            this.btnPg4_Data.UseVisualStyleBackColor = true;
            this.btnPg4_Data.Click += new System.EventHandler(this.CableBtsData_Click);
            // 
            // btnPg4_SelCable
            // 
            this.btnPg4_SelCable.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg4_SelCable.Location = new System.Drawing.Point(268, 367);
            this.btnPg4_SelCable.Name = "btnPg4_SelCable";
            this.btnPg4_SelCable.Size = new System.Drawing.Size(172, 20);
            this.btnPg4_SelCable.TabIndex = 313;
            this.btnPg4_SelCable.TabStop = false;
            this.btnPg4_SelCable.Text = "Select cable";
            this.btnPg4_SelCable.UseVisualStyleBackColor = true;
            this.btnPg4_SelCable.Click += new System.EventHandler(this.CableSelectCable_Click);
            // 
            // cboPg4_Manufacturer
            // 
            this.cboPg4_Manufacturer.DataSource = null;
            this.cboPg4_Manufacturer.DisplayMember = "";
            this.cboPg4_Manufacturer.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg4_Manufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg4_Manufacturer.FormattingEnabled = true;
            this.cboPg4_Manufacturer.Location = new System.Drawing.Point(63, 367);
            this.cboPg4_Manufacturer.Name = "cboPg4_Manufacturer";
            this.cboPg4_Manufacturer.SelectedIndex = -1;
            this.cboPg4_Manufacturer.SelectedItem = null;
            this.cboPg4_Manufacturer.SelectedValue = null;
            this.cboPg4_Manufacturer.Size = new System.Drawing.Size(172, 21);
            this.cboPg4_Manufacturer.TabIndex = 199;
            this.cboPg4_Manufacturer.TabStop = false;
            this.cboPg4_Manufacturer.ValueMember = "";
            this.cboPg4_Manufacturer.SelectionChangeCommitted += new System.EventHandler(this.CableManufacturer_SelectionChangeCommitted);
            // 
            // lblPg4_Manufacturer
            // 
            this.lblPg4_Manufacturer.AutoSize = true;
            this.lblPg4_Manufacturer.Location = new System.Drawing.Point(59, 351);
            this.lblPg4_Manufacturer.Name = "lblPg4_Manufacturer";
            this.lblPg4_Manufacturer.Size = new System.Drawing.Size(70, 13);
            this.lblPg4_Manufacturer.TabIndex = 198;
            this.lblPg4_Manufacturer.Text = "Manufacturer";
            // 
            // lblPg4_BusbarType
            // 
            this.lblPg4_BusbarType.AutoSize = true;
            this.lblPg4_BusbarType.Location = new System.Drawing.Point(60, 431);
            this.lblPg4_BusbarType.Name = "lblPg4_BusbarType";
            this.lblPg4_BusbarType.Size = new System.Drawing.Size(63, 13);
            this.lblPg4_BusbarType.TabIndex = 196;
            this.lblPg4_BusbarType.Text = "Busbar type";
            // 
            // lblPg4_CabletypeConfig
            // 
            this.lblPg4_CabletypeConfig.AutoSize = true;
            this.lblPg4_CabletypeConfig.Location = new System.Drawing.Point(60, 405);
            this.lblPg4_CabletypeConfig.Name = "lblPg4_CabletypeConfig";
            this.lblPg4_CabletypeConfig.Size = new System.Drawing.Size(123, 13);
            this.lblPg4_CabletypeConfig.TabIndex = 194;
            this.lblPg4_CabletypeConfig.Text = "Cabletype/-configuration";
            // 
            // lblPg4_Length
            // 
            this.lblPg4_Length.AutoSize = true;
            this.lblPg4_Length.Location = new System.Drawing.Point(60, 318);
            this.lblPg4_Length.Name = "lblPg4_Length";
            this.lblPg4_Length.Size = new System.Drawing.Size(40, 13);
            this.lblPg4_Length.TabIndex = 192;
            this.lblPg4_Length.Text = "Length";
            // 
            // lblPg4_Length_Unit
            // 
            this.lblPg4_Length_Unit.AutoSize = true;
            this.lblPg4_Length_Unit.Location = new System.Drawing.Point(338, 318);
            this.lblPg4_Length_Unit.Name = "lblPg4_Length_Unit";
            this.lblPg4_Length_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg4_Length_Unit.TabIndex = 191;
            this.lblPg4_Length_Unit.Text = "m";
            // 
            // lblPg4_UserCorrFactor
            // 
            this.lblPg4_UserCorrFactor.AutoSize = true;
            this.lblPg4_UserCorrFactor.Location = new System.Drawing.Point(60, 292);
            this.lblPg4_UserCorrFactor.Name = "lblPg4_UserCorrFactor";
            this.lblPg4_UserCorrFactor.Size = new System.Drawing.Size(109, 13);
            this.lblPg4_UserCorrFactor.TabIndex = 189;
            this.lblPg4_UserCorrFactor.Text = "User correction factor";
            // 
            // lblPg4_AmbTemp
            // 
            this.lblPg4_AmbTemp.AutoSize = true;
            this.lblPg4_AmbTemp.Location = new System.Drawing.Point(60, 266);
            this.lblPg4_AmbTemp.Name = "lblPg4_AmbTemp";
            this.lblPg4_AmbTemp.Size = new System.Drawing.Size(104, 13);
            this.lblPg4_AmbTemp.TabIndex = 187;
            this.lblPg4_AmbTemp.Text = "Ambient temperature";
            // 
            // lblPg4_AmbTemp_Unit
            // 
            this.lblPg4_AmbTemp_Unit.AutoSize = true;
            this.lblPg4_AmbTemp_Unit.Location = new System.Drawing.Point(339, 266);
            this.lblPg4_AmbTemp_Unit.Name = "lblPg4_AmbTemp_Unit";
            this.lblPg4_AmbTemp_Unit.Size = new System.Drawing.Size(18, 13);
            this.lblPg4_AmbTemp_Unit.TabIndex = 186;
            this.lblPg4_AmbTemp_Unit.Text = "°C";
            // 
            // lblPg4_UnForLoad
            // 
            this.lblPg4_UnForLoad.AutoSize = true;
            this.lblPg4_UnForLoad.Location = new System.Drawing.Point(526, 341);
            this.lblPg4_UnForLoad.Name = "lblPg4_UnForLoad";
            this.lblPg4_UnForLoad.Size = new System.Drawing.Size(77, 13);
            this.lblPg4_UnForLoad.TabIndex = 184;
            this.lblPg4_UnForLoad.Text = "Un for the load";
            // 
            // lblPg4_UnForLoad_Unit
            // 
            this.lblPg4_UnForLoad_Unit.AutoSize = true;
            this.lblPg4_UnForLoad_Unit.Location = new System.Drawing.Point(805, 341);
            this.lblPg4_UnForLoad_Unit.Name = "lblPg4_UnForLoad_Unit";
            this.lblPg4_UnForLoad_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg4_UnForLoad_Unit.TabIndex = 183;
            this.lblPg4_UnForLoad_Unit.Text = "V";
            // 
            // lblPg4_LossesInCable
            // 
            this.lblPg4_LossesInCable.AutoSize = true;
            this.lblPg4_LossesInCable.Location = new System.Drawing.Point(526, 367);
            this.lblPg4_LossesInCable.Name = "lblPg4_LossesInCable";
            this.lblPg4_LossesInCable.Size = new System.Drawing.Size(117, 13);
            this.lblPg4_LossesInCable.TabIndex = 181;
            this.lblPg4_LossesInCable.Text = "Losses in cable/busbar";
            // 
            // lblPg4_LossesInCable_Unit
            // 
            this.lblPg4_LossesInCable_Unit.AutoSize = true;
            this.lblPg4_LossesInCable_Unit.Location = new System.Drawing.Point(805, 367);
            this.lblPg4_LossesInCable_Unit.Name = "lblPg4_LossesInCable_Unit";
            this.lblPg4_LossesInCable_Unit.Size = new System.Drawing.Size(24, 13);
            this.lblPg4_LossesInCable_Unit.TabIndex = 180;
            this.lblPg4_LossesInCable_Unit.Text = "kW";
            // 
            // lblPg4_VoltLoadTerminal
            // 
            this.lblPg4_VoltLoadTerminal.AutoSize = true;
            this.lblPg4_VoltLoadTerminal.Location = new System.Drawing.Point(526, 315);
            this.lblPg4_VoltLoadTerminal.Name = "lblPg4_VoltLoadTerminal";
            this.lblPg4_VoltLoadTerminal.Size = new System.Drawing.Size(122, 13);
            this.lblPg4_VoltLoadTerminal.TabIndex = 178;
            this.lblPg4_VoltLoadTerminal.Text = "Voltage at load terminals";
            // 
            // lblPg4_VoltLoadTerminal_Unit
            // 
            this.lblPg4_VoltLoadTerminal_Unit.AutoSize = true;
            this.lblPg4_VoltLoadTerminal_Unit.Location = new System.Drawing.Point(805, 315);
            this.lblPg4_VoltLoadTerminal_Unit.Name = "lblPg4_VoltLoadTerminal_Unit";
            this.lblPg4_VoltLoadTerminal_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg4_VoltLoadTerminal_Unit.TabIndex = 177;
            this.lblPg4_VoltLoadTerminal_Unit.Text = "V";
            // 
            // grpPg4_VoltageDrop
            // 
            this.grpPg4_VoltageDrop.Controls.Add(this.lblPg4_VoltDrop_MaxLength);
            this.grpPg4_VoltageDrop.Controls.Add(this.lblPg4_VoltDrop_MaxLength_Unit);
            this.grpPg4_VoltageDrop.Controls.Add(this.txtPg4_VoltDrop_MaxLength);
            this.grpPg4_VoltageDrop.Controls.Add(this.lblPg4_VoltDrop_AlongCable);
            this.grpPg4_VoltageDrop.Controls.Add(this.lblPg4_VoltDrop_AlongCable_Unit);
            this.grpPg4_VoltageDrop.Controls.Add(this.txtPg4_VoltDrop_AlongCable);
            this.grpPg4_VoltageDrop.Controls.Add(this.lblPg4_VoltDrop_ToLastDb);
            this.grpPg4_VoltageDrop.Controls.Add(this.lblPg4_VoltDrop_ToLastDb_Unit);
            this.grpPg4_VoltageDrop.Controls.Add(this.txtPg4_VoltDrop_ToLastDb);
            this.grpPg4_VoltageDrop.Controls.Add(this.lblPg4_VoltDrop_ToLoad);
            this.grpPg4_VoltageDrop.Controls.Add(this.lblPg4_VoltDrop_ToLoad_Unit);
            this.grpPg4_VoltageDrop.Controls.Add(this.txtPg4_VoltDrop_ToLoad);
            this.grpPg4_VoltageDrop.Location = new System.Drawing.Point(515, 166);
            this.grpPg4_VoltageDrop.Name = "grpPg4_VoltageDrop";
            this.grpPg4_VoltageDrop.Size = new System.Drawing.Size(355, 130);
            this.grpPg4_VoltageDrop.TabIndex = 175;
            this.grpPg4_VoltageDrop.TabStop = false;
            this.grpPg4_VoltageDrop.Text = "Voltage drop";
            // 
            // lblPg4_VoltDrop_MaxLength
            // 
            this.lblPg4_VoltDrop_MaxLength.AutoSize = true;
            this.lblPg4_VoltDrop_MaxLength.Location = new System.Drawing.Point(11, 100);
            this.lblPg4_VoltDrop_MaxLength.Name = "lblPg4_VoltDrop_MaxLength";
            this.lblPg4_VoltDrop_MaxLength.Size = new System.Drawing.Size(125, 13);
            this.lblPg4_VoltDrop_MaxLength.TabIndex = 186;
            this.lblPg4_VoltDrop_MaxLength.Text = "Max cable/busbar length";
            // 
            // lblPg4_VoltDrop_MaxLength_Unit
            // 
            this.lblPg4_VoltDrop_MaxLength_Unit.AutoSize = true;
            this.lblPg4_VoltDrop_MaxLength_Unit.Location = new System.Drawing.Point(289, 101);
            this.lblPg4_VoltDrop_MaxLength_Unit.Name = "lblPg4_VoltDrop_MaxLength_Unit";
            this.lblPg4_VoltDrop_MaxLength_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg4_VoltDrop_MaxLength_Unit.TabIndex = 185;
            this.lblPg4_VoltDrop_MaxLength_Unit.Text = "m";
            // 
            // txtPg4_VoltDrop_MaxLength
            // 
            this.txtPg4_VoltDrop_MaxLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg4_VoltDrop_MaxLength.DoubleValue = 0D;
            this.txtPg4_VoltDrop_MaxLength.FloatValue = 0F;
            this.txtPg4_VoltDrop_MaxLength.ForeColor = System.Drawing.Color.Black;
            this.txtPg4_VoltDrop_MaxLength.IntegerValue = 0;
        }
        #endregion
    }
}
