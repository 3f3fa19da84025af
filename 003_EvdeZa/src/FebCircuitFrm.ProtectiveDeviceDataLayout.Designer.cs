namespace EvdeZa
{
    using System.Drawing;

    partial class FebCircuitFrm
    {
        private void InitializeComponentPart20()
        {
            this.txtPg13_Ik5.MinFloatValue = 0F;
            this.txtPg13_Ik5.MinIntValue = 0;
            this.txtPg13_Ik5.MinValueSet = false;
            this.txtPg13_Ik5.Multiplier = 1D;
            this.txtPg13_Ik5.Name = "txtPg13_Ik5";
            this.txtPg13_Ik5.ReadOnly = true;
            this.txtPg13_Ik5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ik5.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ik5.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ik5.StringValue = "";
            this.txtPg13_Ik5.TabIndex = 175;
            this.txtPg13_Ik5.TabStop = false;
            this.txtPg13_Ik5.Text = "0";
            this.txtPg13_Ik5.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ik5.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_5);
            this.txtPg13_Ik5.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // lblPg13_Sign4
            // 
            this.lblPg13_Sign4.Location = new System.Drawing.Point(226, 137);
            this.lblPg13_Sign4.Name = "lblPg13_Sign4";
            this.lblPg13_Sign4.Size = new System.Drawing.Size(82, 13);
            this.lblPg13_Sign4.TabIndex = 174;
            this.lblPg13_Sign4.Text = "N";
            // 
            // lblPg13_Ik4
            // 
            this.lblPg13_Ik4.Location = new System.Drawing.Point(8, 137);
            this.lblPg13_Ik4.Name = "lblPg13_Ik4";
            this.lblPg13_Ik4.Size = new System.Drawing.Size(129, 13);
            this.lblPg13_Ik4.TabIndex = 173;
            this.lblPg13_Ik4.Text = "Ik2p max end";
            // 
            // txtPg13_Ik4
            // 
            this.txtPg13_Ik4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ik4.DoubleValue = 0D;
            this.txtPg13_Ik4.FloatValue = 0F;
            this.txtPg13_Ik4.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ik4.IntegerValue = 0;
            this.txtPg13_Ik4.Location = new System.Drawing.Point(143, 134);
            this.txtPg13_Ik4.MaxDoubleValue = 0D;
            this.txtPg13_Ik4.MaxFloatValue = 0F;
            this.txtPg13_Ik4.MaxIntValue = 0;
            this.txtPg13_Ik4.MaxNumberOfDesimals = 3;
            this.txtPg13_Ik4.MaxValueSet = false;
            this.txtPg13_Ik4.MinDoubleValue = 0D;
            this.txtPg13_Ik4.MinFloatValue = 0F;
            this.txtPg13_Ik4.MinIntValue = 0;
            this.txtPg13_Ik4.MinValueSet = false;
            this.txtPg13_Ik4.Multiplier = 1D;
            this.txtPg13_Ik4.Name = "txtPg13_Ik4";
            this.txtPg13_Ik4.ReadOnly = true;
            this.txtPg13_Ik4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ik4.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ik4.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ik4.StringValue = "";
            this.txtPg13_Ik4.TabIndex = 172;
            this.txtPg13_Ik4.TabStop = false;
            this.txtPg13_Ik4.Text = "0";
            this.txtPg13_Ik4.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ik4.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_4);
            this.txtPg13_Ik4.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // lblPg13_Sign3
            // 
            this.lblPg13_Sign3.Location = new System.Drawing.Point(226, 113);
            this.lblPg13_Sign3.Name = "lblPg13_Sign3";
            this.lblPg13_Sign3.Size = new System.Drawing.Size(82, 13);
            this.lblPg13_Sign3.TabIndex = 171;
            this.lblPg13_Sign3.Text = "N";
            // 
            // lblPg13_Ik3
            // 
            this.lblPg13_Ik3.Location = new System.Drawing.Point(8, 113);
            this.lblPg13_Ik3.Name = "lblPg13_Ik3";
            this.lblPg13_Ik3.Size = new System.Drawing.Size(129, 13);
            this.lblPg13_Ik3.TabIndex = 170;
            this.lblPg13_Ik3.Text = "Ik2p max";
            // 
            // txtPg13_Ik3
            // 
            this.txtPg13_Ik3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ik3.DoubleValue = 0D;
            this.txtPg13_Ik3.FloatValue = 0F;
            this.txtPg13_Ik3.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ik3.IntegerValue = 0;
            this.txtPg13_Ik3.Location = new System.Drawing.Point(143, 110);
            this.txtPg13_Ik3.MaxDoubleValue = 0D;
            this.txtPg13_Ik3.MaxFloatValue = 0F;
            this.txtPg13_Ik3.MaxIntValue = 0;
            this.txtPg13_Ik3.MaxNumberOfDesimals = 3;
            this.txtPg13_Ik3.MaxValueSet = false;
            this.txtPg13_Ik3.MinDoubleValue = 0D;
            this.txtPg13_Ik3.MinFloatValue = 0F;
            this.txtPg13_Ik3.MinIntValue = 0;
            this.txtPg13_Ik3.MinValueSet = false;
            this.txtPg13_Ik3.Multiplier = 1D;
            this.txtPg13_Ik3.Name = "txtPg13_Ik3";
            this.txtPg13_Ik3.ReadOnly = true;
            this.txtPg13_Ik3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ik3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ik3.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ik3.StringValue = "";
            this.txtPg13_Ik3.TabIndex = 169;
            this.txtPg13_Ik3.TabStop = false;
            this.txtPg13_Ik3.Text = "0";
            this.txtPg13_Ik3.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ik3.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_3);
            this.txtPg13_Ik3.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // lblPg13_Sign2
            // 
            this.lblPg13_Sign2.Location = new System.Drawing.Point(226, 89);
            this.lblPg13_Sign2.Name = "lblPg13_Sign2";
            this.lblPg13_Sign2.Size = new System.Drawing.Size(82, 13);
            this.lblPg13_Sign2.TabIndex = 168;
            this.lblPg13_Sign2.Text = "N";
            // 
            // lblPg13_Ik2
            // 
            this.lblPg13_Ik2.Location = new System.Drawing.Point(8, 89);
            this.lblPg13_Ik2.Name = "lblPg13_Ik2";
            this.lblPg13_Ik2.Size = new System.Drawing.Size(129, 13);
            this.lblPg13_Ik2.TabIndex = 167;
            this.lblPg13_Ik2.Text = "Ik3p min";
            // 
            // txtPg13_Ik2
            // 
            this.txtPg13_Ik2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ik2.DoubleValue = 0D;
            this.txtPg13_Ik2.FloatValue = 0F;
            this.txtPg13_Ik2.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ik2.IntegerValue = 0;
            this.txtPg13_Ik2.Location = new System.Drawing.Point(143, 86);
            this.txtPg13_Ik2.MaxDoubleValue = 0D;
            this.txtPg13_Ik2.MaxFloatValue = 0F;
            this.txtPg13_Ik2.MaxIntValue = 0;
            this.txtPg13_Ik2.MaxNumberOfDesimals = 3;
            this.txtPg13_Ik2.MaxValueSet = false;
            this.txtPg13_Ik2.MinDoubleValue = 0D;
            this.txtPg13_Ik2.MinFloatValue = 0F;
            this.txtPg13_Ik2.MinIntValue = 0;
            this.txtPg13_Ik2.MinValueSet = false;
            this.txtPg13_Ik2.Multiplier = 1D;
            this.txtPg13_Ik2.Name = "txtPg13_Ik2";
            this.txtPg13_Ik2.ReadOnly = true;
            this.txtPg13_Ik2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ik2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ik2.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ik2.StringValue = "";
            this.txtPg13_Ik2.TabIndex = 166;
            this.txtPg13_Ik2.TabStop = false;
            this.txtPg13_Ik2.Text = "0";
            this.txtPg13_Ik2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ik2.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_2);
            this.txtPg13_Ik2.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // lblPg13_Sign1
            // 
            this.lblPg13_Sign1.Location = new System.Drawing.Point(226, 65);
            this.lblPg13_Sign1.Name = "lblPg13_Sign1";
            this.lblPg13_Sign1.Size = new System.Drawing.Size(82, 13);
            this.lblPg13_Sign1.TabIndex = 165;
            this.lblPg13_Sign1.Text = "Downstr.";
            // 
            // lblPg13_Ik1
            // 
            this.lblPg13_Ik1.Location = new System.Drawing.Point(8, 65);
            this.lblPg13_Ik1.Name = "lblPg13_Ik1";
            this.lblPg13_Ik1.Size = new System.Drawing.Size(129, 13);
            this.lblPg13_Ik1.TabIndex = 164;
            this.lblPg13_Ik1.Text = "Ik3p max end";
            // 
            // txtPg13_Ik1
            // 
            this.txtPg13_Ik1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ik1.DoubleValue = 0D;
            this.txtPg13_Ik1.FloatValue = 0F;
            this.txtPg13_Ik1.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ik1.IntegerValue = 0;
            this.txtPg13_Ik1.Location = new System.Drawing.Point(143, 62);
            this.txtPg13_Ik1.MaxDoubleValue = 0D;
            this.txtPg13_Ik1.MaxFloatValue = 0F;
            this.txtPg13_Ik1.MaxIntValue = 0;
            this.txtPg13_Ik1.MaxNumberOfDesimals = 3;
            this.txtPg13_Ik1.MaxValueSet = false;
            this.txtPg13_Ik1.MinDoubleValue = 0D;
            this.txtPg13_Ik1.MinFloatValue = 0F;
            this.txtPg13_Ik1.MinIntValue = 0;
            this.txtPg13_Ik1.MinValueSet = false;
            this.txtPg13_Ik1.Multiplier = 1D;
            this.txtPg13_Ik1.Name = "txtPg13_Ik1";
            this.txtPg13_Ik1.ReadOnly = true;
            this.txtPg13_Ik1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ik1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ik1.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ik1.StringValue = "";
            this.txtPg13_Ik1.TabIndex = 163;
            this.txtPg13_Ik1.TabStop = false;
            this.txtPg13_Ik1.Text = "0";
            this.txtPg13_Ik1.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ik1.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_1);
            this.txtPg13_Ik1.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // lblPg13_Sign0
            // 
            this.lblPg13_Sign0.Location = new System.Drawing.Point(226, 41);
            this.lblPg13_Sign0.Name = "lblPg13_Sign0";
            this.lblPg13_Sign0.Size = new System.Drawing.Size(82, 13);
            this.lblPg13_Sign0.TabIndex = 162;
            this.lblPg13_Sign0.Text = "Upstream";
            // 
            // lblPg13_Ik0
            // 
            this.lblPg13_Ik0.Location = new System.Drawing.Point(8, 41);
            this.lblPg13_Ik0.Name = "lblPg13_Ik0";
            this.lblPg13_Ik0.Size = new System.Drawing.Size(129, 13);
            this.lblPg13_Ik0.TabIndex = 161;
            this.lblPg13_Ik0.Text = "Ik3p max";
            // 
            // txtPg13_Ik0
            // 
            this.txtPg13_Ik0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Ik0.DoubleValue = 0D;
            this.txtPg13_Ik0.FloatValue = 0F;
            this.txtPg13_Ik0.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Ik0.IntegerValue = 0;
            this.txtPg13_Ik0.Location = new System.Drawing.Point(143, 38);
            this.txtPg13_Ik0.MaxDoubleValue = 0D;
            this.txtPg13_Ik0.MaxFloatValue = 0F;
            this.txtPg13_Ik0.MaxIntValue = 0;
            this.txtPg13_Ik0.MaxNumberOfDesimals = 3;
            this.txtPg13_Ik0.MaxValueSet = false;
            this.txtPg13_Ik0.MinDoubleValue = 0D;
            this.txtPg13_Ik0.MinFloatValue = 0F;
            this.txtPg13_Ik0.MinIntValue = 0;
            this.txtPg13_Ik0.MinValueSet = false;
            this.txtPg13_Ik0.Multiplier = 1D;
            this.txtPg13_Ik0.Name = "txtPg13_Ik0";
            this.txtPg13_Ik0.ReadOnly = true;
            this.txtPg13_Ik0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Ik0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Ik0.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Ik0.StringValue = "";
            this.txtPg13_Ik0.TabIndex = 160;
            this.txtPg13_Ik0.TabStop = false;
            this.txtPg13_Ik0.Text = "0";
            this.txtPg13_Ik0.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_Ik0.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_0);
            this.txtPg13_Ik0.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // grpPg13_DataPD
            // 
            this.grpPg13_DataPD.Controls.Add(this.btnPg13_ShowBackupTable);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_CableCurrCarrCap_Unit);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_CableCurrCarrCap);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_CableCurrCarrCap);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_RatCurrCable_Unit);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_RatCurrCable);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_RatCurrCable);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_AtSetVal);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_AtSetVal);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_MaxLength_Unit);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_MaxLength);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_MaxLength);
            this.grpPg13_DataPD.Controls.Add(this.btnPg13_FindBackupTable);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_Pd_IcS);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_Pd_Ic_Unit);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_Pd_Ic);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_Pd_Ic);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_Poles);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_Poles);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_RcdTrippCurr_Unit);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_RcdTrippCurr);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_RcdTrippCurr);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_TrippUnit);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_TrippUnit);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_TrippClass);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_TrippClass);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_NomCurr_Unit);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_NomCurr);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_NomCurr);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_Performance);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_Performance);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_UltRatCurr_Unit);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_UltRatCurr);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_UltRatCurr);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_BreakerUnit);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_BreakerUnit);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_Manufacturer);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_Manufacturer);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_BreakerClass);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_BreakerClass);
            this.grpPg13_DataPD.Controls.Add(this.lblPg13_RefDesignation);
            this.grpPg13_DataPD.Controls.Add(this.txtPg13_RefDesignation);
            this.grpPg13_DataPD.Location = new System.Drawing.Point(6, 33);
            this.grpPg13_DataPD.Name = "grpPg13_DataPD";
            this.grpPg13_DataPD.Size = new System.Drawing.Size(375, 367);
            this.grpPg13_DataPD.TabIndex = 0;
            this.grpPg13_DataPD.TabStop = false;
            this.grpPg13_DataPD.Text = "PD data";
            // 
            // btnPg13_ShowBackupTable
            // 
            this.btnPg13_ShowBackupTable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg13_ShowBackupTable.Location = new System.Drawing.Point(284, 225);
            this.btnPg13_ShowBackupTable.Name = "btnPg13_ShowBackupTable";
            this.btnPg13_ShowBackupTable.Size = new System.Drawing.Size(85, 35);
            this.btnPg13_ShowBackupTable.TabIndex = 377;
            this.btnPg13_ShowBackupTable.TabStop = false;
            this.btnPg13_ShowBackupTable.Text = "Show backuptable";
            this.btnPg13_ShowBackupTable.UseVisualStyleBackColor = true;
            this.btnPg13_ShowBackupTable.Click += new System.EventHandler(this.btnPg13_ShowBackupTable_Click);
            // 
            // lblPg13_CableCurrCarrCap_Unit
            // 
            this.lblPg13_CableCurrCarrCap_Unit.AutoSize = true;
            this.lblPg13_CableCurrCarrCap_Unit.Location = new System.Drawing.Point(209, 341);
            this.lblPg13_CableCurrCarrCap_Unit.Name = "lblPg13_CableCurrCarrCap_Unit";
            this.lblPg13_CableCurrCarrCap_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg13_CableCurrCarrCap_Unit.TabIndex = 376;
            this.lblPg13_CableCurrCarrCap_Unit.Text = "A";
            // 
            // lblPg13_CableCurrCarrCap
            // 
            this.lblPg13_CableCurrCarrCap.Location = new System.Drawing.Point(6, 332);
            this.lblPg13_CableCurrCarrCap.Name = "lblPg13_CableCurrCarrCap";
            this.lblPg13_CableCurrCarrCap.Size = new System.Drawing.Size(154, 26);
            this.lblPg13_CableCurrCarrCap.TabIndex = 375;
            this.lblPg13_CableCurrCarrCap.Text = "Cable current carrying capacity referred to voltage level of PD";
            // 
            // txtPg13_CableCurrCarrCap
            // 
            this.txtPg13_CableCurrCarrCap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_CableCurrCarrCap.DoubleValue = 0D;
            this.txtPg13_CableCurrCarrCap.FloatValue = 0F;
            this.txtPg13_CableCurrCarrCap.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_CableCurrCarrCap.IntegerValue = 0;
            this.txtPg13_CableCurrCarrCap.Location = new System.Drawing.Point(166, 338);
            this.txtPg13_CableCurrCarrCap.MaxDoubleValue = 0D;
            this.txtPg13_CableCurrCarrCap.MaxFloatValue = 0F;
            this.txtPg13_CableCurrCarrCap.MaxIntValue = 0;
            this.txtPg13_CableCurrCarrCap.MaxNumberOfDesimals = 2;
            this.txtPg13_CableCurrCarrCap.MaxValueSet = false;
            this.txtPg13_CableCurrCarrCap.MinDoubleValue = 0D;
            this.txtPg13_CableCurrCarrCap.MinFloatValue = 0F;
            this.txtPg13_CableCurrCarrCap.MinIntValue = 0;
            this.txtPg13_CableCurrCarrCap.MinValueSet = false;
            this.txtPg13_CableCurrCarrCap.Multiplier = 1D;
            this.txtPg13_CableCurrCarrCap.Name = "txtPg13_CableCurrCarrCap";
            this.txtPg13_CableCurrCarrCap.ReadOnly = true;
            this.txtPg13_CableCurrCarrCap.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_CableCurrCarrCap.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_CableCurrCarrCap.Size = new System.Drawing.Size(42, 20);
            this.txtPg13_CableCurrCarrCap.StringValue = "";
            this.txtPg13_CableCurrCarrCap.TabIndex = 374;
            this.txtPg13_CableCurrCarrCap.TabStop = false;
            this.txtPg13_CableCurrCarrCap.Text = "0";
            this.txtPg13_CableCurrCarrCap.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblPg13_RatCurrCable_Unit
            // 
            this.lblPg13_RatCurrCable_Unit.AutoSize = true;
            this.lblPg13_RatCurrCable_Unit.Location = new System.Drawing.Point(208, 306);
            this.lblPg13_RatCurrCable_Unit.Name = "lblPg13_RatCurrCable_Unit";
            this.lblPg13_RatCurrCable_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg13_RatCurrCable_Unit.TabIndex = 373;
            this.lblPg13_RatCurrCable_Unit.Text = "A";
            // 
            // lblPg13_RatCurrCable
            // 
            this.lblPg13_RatCurrCable.Location = new System.Drawing.Point(6, 300);
            this.lblPg13_RatCurrCable.Name = "lblPg13_RatCurrCable";
            this.lblPg13_RatCurrCable.Size = new System.Drawing.Size(154, 26);
            this.lblPg13_RatCurrCable.TabIndex = 372;
            this.lblPg13_RatCurrCable.Text = "Protective device In, temperature corrected";
            // 
            // txtPg13_RatCurrCable
            // 
            this.txtPg13_RatCurrCable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_RatCurrCable.DoubleValue = 0D;
            this.txtPg13_RatCurrCable.FloatValue = 0F;
            this.txtPg13_RatCurrCable.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_RatCurrCable.IntegerValue = 0;
            this.txtPg13_RatCurrCable.Location = new System.Drawing.Point(166, 303);
            this.txtPg13_RatCurrCable.MaxDoubleValue = 0D;
            this.txtPg13_RatCurrCable.MaxFloatValue = 0F;
            this.txtPg13_RatCurrCable.MaxIntValue = 0;
            this.txtPg13_RatCurrCable.MaxNumberOfDesimals = 2;
            this.txtPg13_RatCurrCable.MaxValueSet = false;
            this.txtPg13_RatCurrCable.MinDoubleValue = 0D;
            this.txtPg13_RatCurrCable.MinFloatValue = 0F;
            this.txtPg13_RatCurrCable.MinIntValue = 0;
            this.txtPg13_RatCurrCable.MinValueSet = false;
            this.txtPg13_RatCurrCable.Multiplier = 1D;
            this.txtPg13_RatCurrCable.Name = "txtPg13_RatCurrCable";
            this.txtPg13_RatCurrCable.ReadOnly = true;
            this.txtPg13_RatCurrCable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_RatCurrCable.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_RatCurrCable.Size = new System.Drawing.Size(42, 20);
            this.txtPg13_RatCurrCable.StringValue = "";
            this.txtPg13_RatCurrCable.TabIndex = 371;
            this.txtPg13_RatCurrCable.TabStop = false;
            this.txtPg13_RatCurrCable.Text = "0";
            this.txtPg13_RatCurrCable.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txtPg13_AtSetVal
            // 
            this.txtPg13_AtSetVal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_AtSetVal.DoubleValue = 0D;
            this.txtPg13_AtSetVal.FloatValue = 0F;
            this.txtPg13_AtSetVal.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_AtSetVal.IntegerValue = 0;
            this.txtPg13_AtSetVal.Location = new System.Drawing.Point(316, 272);
            this.txtPg13_AtSetVal.MaxDoubleValue = 0D;
            this.txtPg13_AtSetVal.MaxFloatValue = 0F;
            this.txtPg13_AtSetVal.MaxIntValue = 0;
            this.txtPg13_AtSetVal.MaxNumberOfDesimals = 0;
            this.txtPg13_AtSetVal.MaxValueSet = false;
            this.txtPg13_AtSetVal.MinDoubleValue = 0D;
            this.txtPg13_AtSetVal.MinFloatValue = 0F;
            this.txtPg13_AtSetVal.MinIntValue = 0;
            this.txtPg13_AtSetVal.MinValueSet = false;
            this.txtPg13_AtSetVal.Multiplier = 1D;
            this.txtPg13_AtSetVal.Name = "txtPg13_AtSetVal";
            this.txtPg13_AtSetVal.ReadOnly = true;
            this.txtPg13_AtSetVal.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_AtSetVal.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_AtSetVal.Size = new System.Drawing.Size(53, 20);
            this.txtPg13_AtSetVal.StringValue = "";
            this.txtPg13_AtSetVal.TabIndex = 370;
            this.txtPg13_AtSetVal.TabStop = false;
            this.txtPg13_AtSetVal.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtPg13_AtSetVal.Visible = false;
            // 
            // lblPg13_AtSetVal
            // 
            this.lblPg13_AtSetVal.AutoSize = true;
            this.lblPg13_AtSetVal.Location = new System.Drawing.Point(246, 275);
            this.lblPg13_AtSetVal.Name = "lblPg13_AtSetVal";
            this.lblPg13_AtSetVal.Size = new System.Drawing.Size(63, 13);
            this.lblPg13_AtSetVal.TabIndex = 369;
            this.lblPg13_AtSetVal.Text = "At set value";
            this.lblPg13_AtSetVal.Visible = false;
            // 
            // lblPg13_MaxLength_Unit
            // 
            this.lblPg13_MaxLength_Unit.AutoSize = true;
            this.lblPg13_MaxLength_Unit.Location = new System.Drawing.Point(208, 275);
            this.lblPg13_MaxLength_Unit.Name = "lblPg13_MaxLength_Unit";
            this.lblPg13_MaxLength_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg13_MaxLength_Unit.TabIndex = 368;
            this.lblPg13_MaxLength_Unit.Text = "m";
            // 
            // lblPg13_MaxLength
            // 
            this.lblPg13_MaxLength.Location = new System.Drawing.Point(6, 269);
            this.lblPg13_MaxLength.Name = "lblPg13_MaxLength";
            this.lblPg13_MaxLength.Size = new System.Drawing.Size(154, 26);
            this.lblPg13_MaxLength.TabIndex = 367;
            this.lblPg13_MaxLength.Text = "IDS_TEXT_UTKOBLING_MOMENTAN";
            // 
            // txtPg13_MaxLength
            // 
            this.txtPg13_MaxLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_MaxLength.DoubleValue = 0D;
            this.txtPg13_MaxLength.FloatValue = 0F;
            this.txtPg13_MaxLength.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_MaxLength.IntegerValue = 0;
            this.txtPg13_MaxLength.Location = new System.Drawing.Point(166, 272);
            this.txtPg13_MaxLength.MaxDoubleValue = 0D;
            this.txtPg13_MaxLength.MaxFloatValue = 0F;
            this.txtPg13_MaxLength.MaxIntValue = 0;
            this.txtPg13_MaxLength.MaxNumberOfDesimals = 2;
            this.txtPg13_MaxLength.MaxValueSet = false;
            this.txtPg13_MaxLength.MinDoubleValue = 0D;
            this.txtPg13_MaxLength.MinFloatValue = 0F;
            this.txtPg13_MaxLength.MinIntValue = 0;
            this.txtPg13_MaxLength.MinValueSet = false;
            this.txtPg13_MaxLength.Multiplier = 1D;
            this.txtPg13_MaxLength.Name = "txtPg13_MaxLength";
            this.txtPg13_MaxLength.ReadOnly = true;
            this.txtPg13_MaxLength.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_MaxLength.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_MaxLength.Size = new System.Drawing.Size(42, 20);
            this.txtPg13_MaxLength.StringValue = "";
            this.txtPg13_MaxLength.TabIndex = 366;
            this.txtPg13_MaxLength.TabStop = false;
            this.txtPg13_MaxLength.Text = "0";
            this.txtPg13_MaxLength.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // btnPg13_FindBackupTable
            // 
            this.btnPg13_FindBackupTable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg13_FindBackupTable.Location = new System.Drawing.Point(284, 225);
            this.btnPg13_FindBackupTable.Name = "btnPg13_FindBackupTable";
            this.btnPg13_FindBackupTable.Size = new System.Drawing.Size(85, 35);
            this.btnPg13_FindBackupTable.TabIndex = 365;
            this.btnPg13_FindBackupTable.Text = "Find\r\nbackuptable";
            this.btnPg13_FindBackupTable.UseVisualStyleBackColor = true;
            this.btnPg13_FindBackupTable.Click += new System.EventHandler(this.btnPg13_FindBackupTable_Click);
            // 
            // txtPg13_Pd_IcS
            // 
            this.txtPg13_Pd_IcS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Pd_IcS.DoubleValue = 0D;
            this.txtPg13_Pd_IcS.FloatValue = 0F;
            this.txtPg13_Pd_IcS.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Pd_IcS.IntegerValue = 0;
            this.txtPg13_Pd_IcS.Location = new System.Drawing.Point(225, 233);
            this.txtPg13_Pd_IcS.MaxDoubleValue = 0D;
            this.txtPg13_Pd_IcS.MaxFloatValue = 0F;
            this.txtPg13_Pd_IcS.MaxIntValue = 0;
            this.txtPg13_Pd_IcS.MaxNumberOfDesimals = 0;
            this.txtPg13_Pd_IcS.MaxValueSet = false;
            this.txtPg13_Pd_IcS.MinDoubleValue = 0D;
            this.txtPg13_Pd_IcS.MinFloatValue = 0F;
            this.txtPg13_Pd_IcS.MinIntValue = 0;
            this.txtPg13_Pd_IcS.MinValueSet = false;
            this.txtPg13_Pd_IcS.Multiplier = 1D;
            this.txtPg13_Pd_IcS.Name = "txtPg13_Pd_IcS";
            this.txtPg13_Pd_IcS.ReadOnly = true;
            this.txtPg13_Pd_IcS.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Pd_IcS.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Pd_IcS.Size = new System.Drawing.Size(53, 20);
            this.txtPg13_Pd_IcS.StringValue = "";
            this.txtPg13_Pd_IcS.TabIndex = 364;
            this.txtPg13_Pd_IcS.TabStop = false;
            this.txtPg13_Pd_IcS.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lblPg13_Pd_Ic_Unit
            // 
            this.lblPg13_Pd_Ic_Unit.AutoSize = true;
            this.lblPg13_Pd_Ic_Unit.Location = new System.Drawing.Point(208, 236);
            this.lblPg13_Pd_Ic_Unit.Name = "lblPg13_Pd_Ic_Unit";
            this.lblPg13_Pd_Ic_Unit.Size = new System.Drawing.Size(20, 13);
            this.lblPg13_Pd_Ic_Unit.TabIndex = 363;
            this.lblPg13_Pd_Ic_Unit.Text = "kA";
            // 
            // lblPg13_Pd_Ic
            // 
            this.lblPg13_Pd_Ic.AutoSize = true;
            this.lblPg13_Pd_Ic.Location = new System.Drawing.Point(6, 236);
            this.lblPg13_Pd_Ic.Name = "lblPg13_Pd_Ic";
            this.lblPg13_Pd_Ic.Size = new System.Drawing.Size(92, 13);
            this.lblPg13_Pd_Ic.TabIndex = 362;
            this.lblPg13_Pd_Ic.Text = "Breaking capacity";
            // 
            // txtPg13_Pd_Ic
            // 
            this.txtPg13_Pd_Ic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Pd_Ic.DoubleValue = 0D;
            this.txtPg13_Pd_Ic.FloatValue = 0F;
            this.txtPg13_Pd_Ic.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Pd_Ic.IntegerValue = 0;
            this.txtPg13_Pd_Ic.Location = new System.Drawing.Point(166, 233);
            this.txtPg13_Pd_Ic.MaxDoubleValue = 0D;
            this.txtPg13_Pd_Ic.MaxFloatValue = 0F;
            this.txtPg13_Pd_Ic.MaxIntValue = 0;
            this.txtPg13_Pd_Ic.MaxNumberOfDesimals = 1;
            this.txtPg13_Pd_Ic.MaxValueSet = false;
            this.txtPg13_Pd_Ic.MinDoubleValue = 0D;
            this.txtPg13_Pd_Ic.MinFloatValue = 0F;
            this.txtPg13_Pd_Ic.MinIntValue = 0;
            this.txtPg13_Pd_Ic.MinValueSet = false;
            this.txtPg13_Pd_Ic.Multiplier = 1D;
            this.txtPg13_Pd_Ic.Name = "txtPg13_Pd_Ic";
            this.txtPg13_Pd_Ic.ReadOnly = true;
            this.txtPg13_Pd_Ic.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Pd_Ic.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Pd_Ic.Size = new System.Drawing.Size(42, 20);
            this.txtPg13_Pd_Ic.StringValue = "";
            this.txtPg13_Pd_Ic.TabIndex = 361;
            this.txtPg13_Pd_Ic.TabStop = false;
            this.txtPg13_Pd_Ic.Text = "0";
            this.txtPg13_Pd_Ic.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txtPg13_Poles
            // 
            this.txtPg13_Poles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Poles.DoubleValue = 0D;
            this.txtPg13_Poles.FloatValue = 0F;
            this.txtPg13_Poles.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Poles.IntegerValue = 0;
            this.txtPg13_Poles.Location = new System.Drawing.Point(316, 199);
            this.txtPg13_Poles.MaxDoubleValue = 0D;
            this.txtPg13_Poles.MaxFloatValue = 0F;
            this.txtPg13_Poles.MaxIntValue = 0;
            this.txtPg13_Poles.MaxNumberOfDesimals = 0;
            this.txtPg13_Poles.MaxValueSet = false;
            this.txtPg13_Poles.MinDoubleValue = 0D;
            this.txtPg13_Poles.MinFloatValue = 0F;
            this.txtPg13_Poles.MinIntValue = 0;
            this.txtPg13_Poles.MinValueSet = false;
            this.txtPg13_Poles.Multiplier = 1D;
            this.txtPg13_Poles.Name = "txtPg13_Poles";
            this.txtPg13_Poles.ReadOnly = true;
            this.txtPg13_Poles.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Poles.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Poles.Size = new System.Drawing.Size(53, 20);
            this.txtPg13_Poles.StringValue = "";
            this.txtPg13_Poles.TabIndex = 360;
            this.txtPg13_Poles.TabStop = false;
            this.txtPg13_Poles.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtPg13_Poles.Visible = false;
            // 
            // lblPg13_Poles
            // 
            this.lblPg13_Poles.AutoSize = true;
            this.lblPg13_Poles.Location = new System.Drawing.Point(279, 202);
            this.lblPg13_Poles.Name = "lblPg13_Poles";
            this.lblPg13_Poles.Size = new System.Drawing.Size(33, 13);
            this.lblPg13_Poles.TabIndex = 359;
            this.lblPg13_Poles.Text = "Poles";
            this.lblPg13_Poles.Visible = false;
            // 
            // lblPg13_RcdTrippCurr_Unit
            // 
            this.lblPg13_RcdTrippCurr_Unit.AutoSize = true;
            this.lblPg13_RcdTrippCurr_Unit.Location = new System.Drawing.Point(208, 202);
            this.lblPg13_RcdTrippCurr_Unit.Name = "lblPg13_RcdTrippCurr_Unit";
            this.lblPg13_RcdTrippCurr_Unit.Size = new System.Drawing.Size(22, 13);
            this.lblPg13_RcdTrippCurr_Unit.TabIndex = 358;
            this.lblPg13_RcdTrippCurr_Unit.Text = "mA";
            // 
            // lblPg13_RcdTrippCurr
            // 
            this.lblPg13_RcdTrippCurr.AutoSize = true;
            this.lblPg13_RcdTrippCurr.Location = new System.Drawing.Point(6, 202);
            this.lblPg13_RcdTrippCurr.Name = "lblPg13_RcdTrippCurr";
            this.lblPg13_RcdTrippCurr.Size = new System.Drawing.Size(103, 13);
            this.lblPg13_RcdTrippCurr.TabIndex = 357;
            this.lblPg13_RcdTrippCurr.Text = "RCD tripping current";
            // 
            // txtPg13_RcdTrippCurr
            // 
            this.txtPg13_RcdTrippCurr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_RcdTrippCurr.DoubleValue = 0D;
            this.txtPg13_RcdTrippCurr.FloatValue = 0F;
            this.txtPg13_RcdTrippCurr.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_RcdTrippCurr.IntegerValue = 0;
            this.txtPg13_RcdTrippCurr.Location = new System.Drawing.Point(166, 199);
            this.txtPg13_RcdTrippCurr.MaxDoubleValue = 0D;
            this.txtPg13_RcdTrippCurr.MaxFloatValue = 0F;
            this.txtPg13_RcdTrippCurr.MaxIntValue = 0;
            this.txtPg13_RcdTrippCurr.MaxNumberOfDesimals = 0;
            this.txtPg13_RcdTrippCurr.MaxValueSet = false;
            this.txtPg13_RcdTrippCurr.MinDoubleValue = 0D;
            this.txtPg13_RcdTrippCurr.MinFloatValue = 0F;
            this.txtPg13_RcdTrippCurr.MinIntValue = 0;
            this.txtPg13_RcdTrippCurr.MinValueSet = false;
            this.txtPg13_RcdTrippCurr.Multiplier = 1D;
            this.txtPg13_RcdTrippCurr.Name = "txtPg13_RcdTrippCurr";
            this.txtPg13_RcdTrippCurr.ReadOnly = true;
            this.txtPg13_RcdTrippCurr.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_RcdTrippCurr.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_RcdTrippCurr.Size = new System.Drawing.Size(42, 20);
            this.txtPg13_RcdTrippCurr.StringValue = "";
            this.txtPg13_RcdTrippCurr.TabIndex = 356;
            this.txtPg13_RcdTrippCurr.TabStop = false;
            this.txtPg13_RcdTrippCurr.Text = "0";
            this.txtPg13_RcdTrippCurr.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblPg13_TrippUnit
            // 
            this.lblPg13_TrippUnit.AutoSize = true;
            this.lblPg13_TrippUnit.Location = new System.Drawing.Point(6, 180);
            this.lblPg13_TrippUnit.Name = "lblPg13_TrippUnit";
            this.lblPg13_TrippUnit.Size = new System.Drawing.Size(65, 13);
            this.lblPg13_TrippUnit.TabIndex = 355;
            this.lblPg13_TrippUnit.Text = "Tripping unit";
            // 
            // txtPg13_TrippUnit
            // 
            this.txtPg13_TrippUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_TrippUnit.DoubleValue = 0D;
            this.txtPg13_TrippUnit.FloatValue = 0F;
            this.txtPg13_TrippUnit.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_TrippUnit.IntegerValue = 0;
            this.txtPg13_TrippUnit.Location = new System.Drawing.Point(166, 177);
            this.txtPg13_TrippUnit.MaxDoubleValue = 0D;
            this.txtPg13_TrippUnit.MaxFloatValue = 0F;
            this.txtPg13_TrippUnit.MaxIntValue = 0;
            this.txtPg13_TrippUnit.MaxNumberOfDesimals = 0;
            this.txtPg13_TrippUnit.MaxValueSet = false;
            this.txtPg13_TrippUnit.MinDoubleValue = 0D;
            this.txtPg13_TrippUnit.MinFloatValue = 0F;
            this.txtPg13_TrippUnit.MinIntValue = 0;
            this.txtPg13_TrippUnit.MinValueSet = false;
            this.txtPg13_TrippUnit.Multiplier = 1D;
            this.txtPg13_TrippUnit.Name = "txtPg13_TrippUnit";
            this.txtPg13_TrippUnit.ReadOnly = true;
            this.txtPg13_TrippUnit.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_TrippUnit.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_TrippUnit.Size = new System.Drawing.Size(203, 20);
            this.txtPg13_TrippUnit.StringValue = "";
            this.txtPg13_TrippUnit.TabIndex = 354;
            this.txtPg13_TrippUnit.TabStop = false;
            this.txtPg13_TrippUnit.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lblPg13_TrippClass
            // 
            this.lblPg13_TrippClass.AutoSize = true;
            this.lblPg13_TrippClass.Location = new System.Drawing.Point(6, 158);
            this.lblPg13_TrippClass.Name = "lblPg13_TrippClass";
            this.lblPg13_TrippClass.Size = new System.Drawing.Size(72, 13);
            this.lblPg13_TrippClass.TabIndex = 353;
            this.lblPg13_TrippClass.Text = "Tripping class";
            // 
            // txtPg13_TrippClass
            // 
            this.txtPg13_TrippClass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_TrippClass.DoubleValue = 0D;
            this.txtPg13_TrippClass.FloatValue = 0F;
            this.txtPg13_TrippClass.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_TrippClass.IntegerValue = 0;
            this.txtPg13_TrippClass.Location = new System.Drawing.Point(166, 155);
            this.txtPg13_TrippClass.MaxDoubleValue = 0D;
            this.txtPg13_TrippClass.MaxFloatValue = 0F;
            this.txtPg13_TrippClass.MaxIntValue = 0;
            this.txtPg13_TrippClass.MaxNumberOfDesimals = 0;
            this.txtPg13_TrippClass.MaxValueSet = false;
            this.txtPg13_TrippClass.MinDoubleValue = 0D;
            this.txtPg13_TrippClass.MinFloatValue = 0F;
            this.txtPg13_TrippClass.MinIntValue = 0;
            this.txtPg13_TrippClass.MinValueSet = false;
            this.txtPg13_TrippClass.Multiplier = 1D;
            this.txtPg13_TrippClass.Name = "txtPg13_TrippClass";
            this.txtPg13_TrippClass.ReadOnly = true;
            this.txtPg13_TrippClass.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_TrippClass.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_TrippClass.Size = new System.Drawing.Size(203, 20);
            this.txtPg13_TrippClass.StringValue = "";
            this.txtPg13_TrippClass.TabIndex = 352;
            this.txtPg13_TrippClass.TabStop = false;
            this.txtPg13_TrippClass.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lblPg13_NomCurr_Unit
            // 
            this.lblPg13_NomCurr_Unit.AutoSize = true;
            this.lblPg13_NomCurr_Unit.Location = new System.Drawing.Point(208, 136);
            this.lblPg13_NomCurr_Unit.Name = "lblPg13_NomCurr_Unit";
            this.lblPg13_NomCurr_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg13_NomCurr_Unit.TabIndex = 351;
            this.lblPg13_NomCurr_Unit.Text = "A";
            // 
            // lblPg13_NomCurr
            // 
            this.lblPg13_NomCurr.AutoSize = true;
            this.lblPg13_NomCurr.Location = new System.Drawing.Point(6, 136);
            this.lblPg13_NomCurr.Name = "lblPg13_NomCurr";
            this.lblPg13_NomCurr.Size = new System.Drawing.Size(81, 13);
            this.lblPg13_NomCurr.TabIndex = 350;
            this.lblPg13_NomCurr.Text = "Nominal current";
            // 
            // txtPg13_NomCurr
            // 
            this.txtPg13_NomCurr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_NomCurr.DoubleValue = 0D;
            this.txtPg13_NomCurr.FloatValue = 0F;
            this.txtPg13_NomCurr.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_NomCurr.IntegerValue = 0;
            this.txtPg13_NomCurr.Location = new System.Drawing.Point(166, 133);
            this.txtPg13_NomCurr.MaxDoubleValue = 0D;
            this.txtPg13_NomCurr.MaxFloatValue = 0F;
            this.txtPg13_NomCurr.MaxIntValue = 0;
            this.txtPg13_NomCurr.MaxNumberOfDesimals = 2;
            this.txtPg13_NomCurr.MaxValueSet = false;
            this.txtPg13_NomCurr.MinDoubleValue = 0D;
            this.txtPg13_NomCurr.MinFloatValue = 0F;
            this.txtPg13_NomCurr.MinIntValue = 0;
            this.txtPg13_NomCurr.MinValueSet = false;
            this.txtPg13_NomCurr.Multiplier = 1D;
            this.txtPg13_NomCurr.Name = "txtPg13_NomCurr";
            this.txtPg13_NomCurr.ReadOnly = true;
            this.txtPg13_NomCurr.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_NomCurr.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_NomCurr.Size = new System.Drawing.Size(42, 20);
            this.txtPg13_NomCurr.StringValue = "";
            this.txtPg13_NomCurr.TabIndex = 349;
            this.txtPg13_NomCurr.TabStop = false;
            this.txtPg13_NomCurr.Text = "0";
            this.txtPg13_NomCurr.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txtPg13_Performance
            // 
            this.txtPg13_Performance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Performance.DoubleValue = 0D;
            this.txtPg13_Performance.FloatValue = 0F;
            this.txtPg13_Performance.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Performance.IntegerValue = 0;
            this.txtPg13_Performance.Location = new System.Drawing.Point(328, 111);
            this.txtPg13_Performance.MaxDoubleValue = 0D;
            this.txtPg13_Performance.MaxFloatValue = 0F;
            this.txtPg13_Performance.MaxIntValue = 0;
            this.txtPg13_Performance.MaxNumberOfDesimals = 0;
            this.txtPg13_Performance.MaxValueSet = false;
            this.txtPg13_Performance.MinDoubleValue = 0D;
            this.txtPg13_Performance.MinFloatValue = 0F;
            this.txtPg13_Performance.MinIntValue = 0;
            this.txtPg13_Performance.MinValueSet = false;
            this.txtPg13_Performance.Multiplier = 1D;
            this.txtPg13_Performance.Name = "txtPg13_Performance";
            this.txtPg13_Performance.ReadOnly = true;
            this.txtPg13_Performance.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Performance.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Performance.Size = new System.Drawing.Size(41, 20);
            this.txtPg13_Performance.StringValue = "";
            this.txtPg13_Performance.TabIndex = 348;
            this.txtPg13_Performance.TabStop = false;
            this.txtPg13_Performance.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lblPg13_Performance
            // 
            this.lblPg13_Performance.AutoSize = true;
            this.lblPg13_Performance.Location = new System.Drawing.Point(228, 114);
            this.lblPg13_Performance.Name = "lblPg13_Performance";
            this.lblPg13_Performance.Size = new System.Drawing.Size(94, 13);
            this.lblPg13_Performance.TabIndex = 347;
            this.lblPg13_Performance.Text = "Performance class";
            // 
            // lblPg13_UltRatCurr_Unit
            // 
            this.lblPg13_UltRatCurr_Unit.AutoSize = true;
            this.lblPg13_UltRatCurr_Unit.Location = new System.Drawing.Point(208, 114);
            this.lblPg13_UltRatCurr_Unit.Name = "lblPg13_UltRatCurr_Unit";
            this.lblPg13_UltRatCurr_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg13_UltRatCurr_Unit.TabIndex = 346;
            this.lblPg13_UltRatCurr_Unit.Text = "A";
            // 
            // lblPg13_UltRatCurr
            // 
            this.lblPg13_UltRatCurr.AutoSize = true;
            this.lblPg13_UltRatCurr.Location = new System.Drawing.Point(6, 114);
            this.lblPg13_UltRatCurr.Name = "lblPg13_UltRatCurr";
            this.lblPg13_UltRatCurr.Size = new System.Drawing.Size(108, 13);
            this.lblPg13_UltRatCurr.TabIndex = 159;
            this.lblPg13_UltRatCurr.Text = "Ultimate rated current";
            // 
            // txtPg13_UltRatCurr
            // 
            this.txtPg13_UltRatCurr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_UltRatCurr.DoubleValue = 0D;
            this.txtPg13_UltRatCurr.FloatValue = 0F;
            this.txtPg13_UltRatCurr.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_UltRatCurr.IntegerValue = 0;
            this.txtPg13_UltRatCurr.Location = new System.Drawing.Point(166, 111);
            this.txtPg13_UltRatCurr.MaxDoubleValue = 0D;
            this.txtPg13_UltRatCurr.MaxFloatValue = 0F;
            this.txtPg13_UltRatCurr.MaxIntValue = 0;
            this.txtPg13_UltRatCurr.MaxNumberOfDesimals = 2;
            this.txtPg13_UltRatCurr.MaxValueSet = false;
            this.txtPg13_UltRatCurr.MinDoubleValue = 0D;
            this.txtPg13_UltRatCurr.MinFloatValue = 0F;
            this.txtPg13_UltRatCurr.MinIntValue = 0;
            this.txtPg13_UltRatCurr.MinValueSet = false;
            this.txtPg13_UltRatCurr.Multiplier = 1D;
            this.txtPg13_UltRatCurr.Name = "txtPg13_UltRatCurr";
            this.txtPg13_UltRatCurr.ReadOnly = true;
            this.txtPg13_UltRatCurr.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_UltRatCurr.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_UltRatCurr.Size = new System.Drawing.Size(42, 20);
            this.txtPg13_UltRatCurr.StringValue = "";
            this.txtPg13_UltRatCurr.TabIndex = 158;
            this.txtPg13_UltRatCurr.TabStop = false;
            this.txtPg13_UltRatCurr.Text = "0";
            this.txtPg13_UltRatCurr.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblPg13_BreakerUnit
            // 
            this.lblPg13_BreakerUnit.AutoSize = true;
            this.lblPg13_BreakerUnit.Location = new System.Drawing.Point(6, 92);
            this.lblPg13_BreakerUnit.Name = "lblPg13_BreakerUnit";
            this.lblPg13_BreakerUnit.Size = new System.Drawing.Size(64, 13);
            this.lblPg13_BreakerUnit.TabIndex = 157;
            this.lblPg13_BreakerUnit.Text = "Breaker unit";
            // 
            // txtPg13_BreakerUnit
            // 
            this.txtPg13_BreakerUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_BreakerUnit.DoubleValue = 0D;
            this.txtPg13_BreakerUnit.FloatValue = 0F;
            this.txtPg13_BreakerUnit.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_BreakerUnit.IntegerValue = 0;
            this.txtPg13_BreakerUnit.Location = new System.Drawing.Point(166, 89);
            this.txtPg13_BreakerUnit.MaxDoubleValue = 0D;
            this.txtPg13_BreakerUnit.MaxFloatValue = 0F;
            this.txtPg13_BreakerUnit.MaxIntValue = 0;
            this.txtPg13_BreakerUnit.MaxNumberOfDesimals = 0;
            this.txtPg13_BreakerUnit.MaxValueSet = false;
            this.txtPg13_BreakerUnit.MinDoubleValue = 0D;
            this.txtPg13_BreakerUnit.MinFloatValue = 0F;
            this.txtPg13_BreakerUnit.MinIntValue = 0;
            this.txtPg13_BreakerUnit.MinValueSet = false;
            this.txtPg13_BreakerUnit.Multiplier = 1D;
            this.txtPg13_BreakerUnit.Name = "txtPg13_BreakerUnit";
            this.txtPg13_BreakerUnit.ReadOnly = true;
            this.txtPg13_BreakerUnit.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_BreakerUnit.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_BreakerUnit.Size = new System.Drawing.Size(203, 20);
            this.txtPg13_BreakerUnit.StringValue = "";
            this.txtPg13_BreakerUnit.TabIndex = 156;
            this.txtPg13_BreakerUnit.TabStop = false;
            this.txtPg13_BreakerUnit.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lblPg13_Manufacturer
            // 
            this.lblPg13_Manufacturer.AutoSize = true;
            this.lblPg13_Manufacturer.Location = new System.Drawing.Point(6, 70);
            this.lblPg13_Manufacturer.Name = "lblPg13_Manufacturer";
            this.lblPg13_Manufacturer.Size = new System.Drawing.Size(70, 13);
            this.lblPg13_Manufacturer.TabIndex = 155;
            this.lblPg13_Manufacturer.Text = "Manufacturer";
            // 
            // txtPg13_Manufacturer
            // 
            this.txtPg13_Manufacturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_Manufacturer.DoubleValue = 0D;
            this.txtPg13_Manufacturer.FloatValue = 0F;
            this.txtPg13_Manufacturer.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Manufacturer.IntegerValue = 0;
            this.txtPg13_Manufacturer.Location = new System.Drawing.Point(166, 67);
            this.txtPg13_Manufacturer.MaxDoubleValue = 0D;
            this.txtPg13_Manufacturer.MaxFloatValue = 0F;
            this.txtPg13_Manufacturer.MaxIntValue = 0;
            this.txtPg13_Manufacturer.MaxNumberOfDesimals = 0;
            this.txtPg13_Manufacturer.MaxValueSet = false;
            this.txtPg13_Manufacturer.MinDoubleValue = 0D;
            this.txtPg13_Manufacturer.MinFloatValue = 0F;
            this.txtPg13_Manufacturer.MinIntValue = 0;
            this.txtPg13_Manufacturer.MinValueSet = false;
            this.txtPg13_Manufacturer.Multiplier = 1D;
            this.txtPg13_Manufacturer.Name = "txtPg13_Manufacturer";
            this.txtPg13_Manufacturer.ReadOnly = true;
            this.txtPg13_Manufacturer.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Manufacturer.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Manufacturer.Size = new System.Drawing.Size(203, 20);
            this.txtPg13_Manufacturer.StringValue = "";
            this.txtPg13_Manufacturer.TabIndex = 154;
            this.txtPg13_Manufacturer.TabStop = false;
            this.txtPg13_Manufacturer.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lblPg13_BreakerClass
            // 
            this.lblPg13_BreakerClass.AutoSize = true;
            this.lblPg13_BreakerClass.Location = new System.Drawing.Point(6, 48);
            this.lblPg13_BreakerClass.Name = "lblPg13_BreakerClass";
            this.lblPg13_BreakerClass.Size = new System.Drawing.Size(71, 13);
            this.lblPg13_BreakerClass.TabIndex = 153;
            this.lblPg13_BreakerClass.Text = "Breaker class";
            // 
            // txtPg13_BreakerClass
            // 
            this.txtPg13_BreakerClass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg13_BreakerClass.DoubleValue = 0D;
            this.txtPg13_BreakerClass.FloatValue = 0F;
            this.txtPg13_BreakerClass.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_BreakerClass.IntegerValue = 0;
            this.txtPg13_BreakerClass.Location = new System.Drawing.Point(166, 45);
            this.txtPg13_BreakerClass.MaxDoubleValue = 0D;
            this.txtPg13_BreakerClass.MaxFloatValue = 0F;
            this.txtPg13_BreakerClass.MaxIntValue = 0;
            this.txtPg13_BreakerClass.MaxNumberOfDesimals = 0;
            this.txtPg13_BreakerClass.MaxValueSet = false;
            this.txtPg13_BreakerClass.MinDoubleValue = 0D;
        }
    }
}
