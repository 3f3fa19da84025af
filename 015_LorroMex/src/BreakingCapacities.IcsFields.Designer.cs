namespace LorroMex
{
    public partial class BreakingCapacities
    {


        private void InitializeComponentPart4()
        {
            this.txt5Icw_N1.MinDoubleValue = 0D;
            this.txt5Icw_N1.MinFloatValue = 0F;
            this.txt5Icw_N1.MinIntValue = 0;
            this.txt5Icw_N1.MinValueSet = true;
            this.txt5Icw_N1.Multiplier = 1D;
            this.txt5Icw_N1.Name = "txt5Icw_N1";
            this.txt5Icw_N1.ReadOnly = true;
            this.txt5Icw_N1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icw_N1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icw_N1.StringValue = "";
            this.txt5Icw_N1.TabIndex = 8;
            this.txt5Icw_N1.Text = "0,";
            this.txt5Icw_N1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icw_N1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icw_N1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
            // 
            // txt5Icw_C1
            // 
            this.txt5Icw_C1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icw_C1.DoubleValue = 0D;
            this.txt5Icw_C1.FloatValue = 0F;
            this.txt5Icw_C1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icw_C1.IntegerValue = 0;
            this.txt5Icw_C1.Location = new System.Drawing.Point(52, 33);
            this.txt5Icw_C1.MaxDoubleValue = 0D;
            this.txt5Icw_C1.MaxFloatValue = 0F;
            this.txt5Icw_C1.MaxIntValue = 0;
            this.txt5Icw_C1.MaxNumberOfDesimals = 1;
            this.txt5Icw_C1.MaxValueSet = false;
            this.txt5Icw_C1.MinDoubleValue = 0D;
            this.txt5Icw_C1.MinFloatValue = 0F;
            this.txt5Icw_C1.MinIntValue = 0;
            this.txt5Icw_C1.MinValueSet = true;
            this.txt5Icw_C1.Multiplier = 1D;
            this.txt5Icw_C1.Name = "txt5Icw_C1";
            this.txt5Icw_C1.ReadOnly = true;
            this.txt5Icw_C1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icw_C1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icw_C1.StringValue = "";
            this.txt5Icw_C1.TabIndex = 7;
            this.txt5Icw_C1.Text = "0,";
            this.txt5Icw_C1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icw_C1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icw_C1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
            // 
            // lbl5IcwB
            // 
            this.lbl5IcwB.Location = new System.Drawing.Point(6, 16);
            this.lbl5IcwB.Name = "lbl5IcwB";
            this.lbl5IcwB.Size = new System.Drawing.Size(40, 13);
            this.lbl5IcwB.TabIndex = 6;
            this.lbl5IcwB.Text = "B";
            this.lbl5IcwB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt5Icw_B1
            // 
            this.txt5Icw_B1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Icw_B1.DoubleValue = 0D;
            this.txt5Icw_B1.FloatValue = 0F;
            this.txt5Icw_B1.ForeColor = System.Drawing.Color.Black;
            this.txt5Icw_B1.IntegerValue = 0;
            this.txt5Icw_B1.Location = new System.Drawing.Point(6, 33);
            this.txt5Icw_B1.MaxDoubleValue = 0D;
            this.txt5Icw_B1.MaxFloatValue = 0F;
            this.txt5Icw_B1.MaxIntValue = 0;
            this.txt5Icw_B1.MaxNumberOfDesimals = 1;
            this.txt5Icw_B1.MaxValueSet = false;
            this.txt5Icw_B1.MinDoubleValue = 0D;
            this.txt5Icw_B1.MinFloatValue = 0F;
            this.txt5Icw_B1.MinIntValue = 0;
            this.txt5Icw_B1.MinValueSet = true;
            this.txt5Icw_B1.Multiplier = 1D;
            this.txt5Icw_B1.Name = "txt5Icw_B1";
            this.txt5Icw_B1.ReadOnly = true;
            this.txt5Icw_B1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Icw_B1.Size = new System.Drawing.Size(40, 20);
            this.txt5Icw_B1.StringValue = "";
            this.txt5Icw_B1.TabIndex = 0;
            this.txt5Icw_B1.Text = "0,";
            this.txt5Icw_B1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Icw_B1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Icw_B1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcw_FebEditValidating);
            // 
            // lbl51000V_1
            // 
            this.lbl51000V_1.AutoSize = true;
            this.lbl51000V_1.Location = new System.Drawing.Point(344, 168);
            this.lbl51000V_1.Name = "lbl51000V_1";
            this.lbl51000V_1.Size = new System.Drawing.Size(41, 13);
            this.lbl51000V_1.TabIndex = 111;
            this.lbl51000V_1.Text = "1000 V";
            // 
            // lbl5690V_1
            // 
            this.lbl5690V_1.AutoSize = true;
            this.lbl5690V_1.Location = new System.Drawing.Point(348, 142);
            this.lbl5690V_1.Name = "lbl5690V_1";
            this.lbl5690V_1.Size = new System.Drawing.Size(35, 13);
            this.lbl5690V_1.TabIndex = 110;
            this.lbl5690V_1.Text = "690 V";
            // 
            // lbl5500V_1
            // 
            this.lbl5500V_1.AutoSize = true;
            this.lbl5500V_1.Location = new System.Drawing.Point(348, 116);
            this.lbl5500V_1.Name = "lbl5500V_1";
            this.lbl5500V_1.Size = new System.Drawing.Size(35, 13);
            this.lbl5500V_1.TabIndex = 109;
            this.lbl5500V_1.Text = "500 V";
            // 
            // lbl5440V_1
            // 
            this.lbl5440V_1.AutoSize = true;
            this.lbl5440V_1.Location = new System.Drawing.Point(348, 90);
            this.lbl5440V_1.Name = "lbl5440V_1";
            this.lbl5440V_1.Size = new System.Drawing.Size(35, 13);
            this.lbl5440V_1.TabIndex = 108;
            this.lbl5440V_1.Text = "440 V";
            // 
            // lbl5400V_1
            // 
            this.lbl5400V_1.AutoSize = true;
            this.lbl5400V_1.Location = new System.Drawing.Point(348, 64);
            this.lbl5400V_1.Name = "lbl5400V_1";
            this.lbl5400V_1.Size = new System.Drawing.Size(35, 13);
            this.lbl5400V_1.TabIndex = 107;
            this.lbl5400V_1.Text = "400 V";
            // 
            // lbl5230V_1
            // 
            this.lbl5230V_1.AutoSize = true;
            this.lbl5230V_1.Location = new System.Drawing.Point(348, 38);
            this.lbl5230V_1.Name = "lbl5230V_1";
            this.lbl5230V_1.Size = new System.Drawing.Size(35, 13);
            this.lbl5230V_1.TabIndex = 106;
            this.lbl5230V_1.Text = "230 V";
            // 
            // groupBox5Ics
            // 
            this.groupBox5Ics.Controls.Add(this.txt5Ics_V6);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_L6);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_H6);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_S6);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_N6);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_C6);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_B6);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_V5);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_L5);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_H5);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_S5);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_N5);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_C5);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_B5);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_V4);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_L4);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_H4);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_S4);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_N4);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_C4);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_B4);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_V3);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_L3);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_H3);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_S3);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_N3);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_C3);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_B3);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_V2);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_L2);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_H2);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_S2);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_N2);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_C2);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_B2);
            this.groupBox5Ics.Controls.Add(this.lbl5IcsV);
            this.groupBox5Ics.Controls.Add(this.lbl5IcsL);
            this.groupBox5Ics.Controls.Add(this.lbl5IcsH);
            this.groupBox5Ics.Controls.Add(this.lbl5IcsS);
            this.groupBox5Ics.Controls.Add(this.lbl5IcsN);
            this.groupBox5Ics.Controls.Add(this.lbl5IcsC);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_V1);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_L1);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_H1);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_S1);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_N1);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_C1);
            this.groupBox5Ics.Controls.Add(this.lbl5IcsB);
            this.groupBox5Ics.Controls.Add(this.txt5Ics_B1);
            this.groupBox5Ics.Location = new System.Drawing.Point(397, 3);
            this.groupBox5Ics.Name = "groupBox5Ics";
            this.groupBox5Ics.Size = new System.Drawing.Size(330, 195);
            this.groupBox5Ics.TabIndex = 105;
            this.groupBox5Ics.TabStop = false;
            this.groupBox5Ics.Text = "Ics [kA] in accordance with EN 60947";
            // 
            // txt5Ics_V6
            // 
            this.txt5Ics_V6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_V6.DoubleValue = 0D;
            this.txt5Ics_V6.FloatValue = 0F;
            this.txt5Ics_V6.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_V6.IntegerValue = 0;
            this.txt5Ics_V6.Location = new System.Drawing.Point(282, 163);
            this.txt5Ics_V6.MaxDoubleValue = 0D;
            this.txt5Ics_V6.MaxFloatValue = 0F;
            this.txt5Ics_V6.MaxIntValue = 0;
            this.txt5Ics_V6.MaxNumberOfDesimals = 1;
            this.txt5Ics_V6.MaxValueSet = false;
            this.txt5Ics_V6.MinDoubleValue = 0D;
            this.txt5Ics_V6.MinFloatValue = 0F;
            this.txt5Ics_V6.MinIntValue = 0;
            this.txt5Ics_V6.MinValueSet = true;
            this.txt5Ics_V6.Multiplier = 1D;
            this.txt5Ics_V6.Name = "txt5Ics_V6";
            this.txt5Ics_V6.ReadOnly = true;
            this.txt5Ics_V6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_V6.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_V6.StringValue = "";
            this.txt5Ics_V6.TabIndex = 102;
            this.txt5Ics_V6.Text = "0,";
            this.txt5Ics_V6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_V6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_V6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_L6
            // 
            this.txt5Ics_L6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_L6.DoubleValue = 0D;
            this.txt5Ics_L6.FloatValue = 0F;
            this.txt5Ics_L6.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_L6.IntegerValue = 0;
            this.txt5Ics_L6.Location = new System.Drawing.Point(236, 163);
            this.txt5Ics_L6.MaxDoubleValue = 0D;
            this.txt5Ics_L6.MaxFloatValue = 0F;
            this.txt5Ics_L6.MaxIntValue = 0;
            this.txt5Ics_L6.MaxNumberOfDesimals = 1;
            this.txt5Ics_L6.MaxValueSet = false;
            this.txt5Ics_L6.MinDoubleValue = 0D;
            this.txt5Ics_L6.MinFloatValue = 0F;
            this.txt5Ics_L6.MinIntValue = 0;
            this.txt5Ics_L6.MinValueSet = true;
            this.txt5Ics_L6.Multiplier = 1D;
            this.txt5Ics_L6.Name = "txt5Ics_L6";
            this.txt5Ics_L6.ReadOnly = true;
            this.txt5Ics_L6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_L6.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_L6.StringValue = "";
            this.txt5Ics_L6.TabIndex = 101;
            this.txt5Ics_L6.Text = "0,";
            this.txt5Ics_L6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_L6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_L6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_H6
            // 
            this.txt5Ics_H6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_H6.DoubleValue = 0D;
            this.txt5Ics_H6.FloatValue = 0F;
            this.txt5Ics_H6.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_H6.IntegerValue = 0;
            this.txt5Ics_H6.Location = new System.Drawing.Point(190, 163);
            this.txt5Ics_H6.MaxDoubleValue = 0D;
            this.txt5Ics_H6.MaxFloatValue = 0F;
            this.txt5Ics_H6.MaxIntValue = 0;
            this.txt5Ics_H6.MaxNumberOfDesimals = 1;
            this.txt5Ics_H6.MaxValueSet = false;
            this.txt5Ics_H6.MinDoubleValue = 0D;
            this.txt5Ics_H6.MinFloatValue = 0F;
            this.txt5Ics_H6.MinIntValue = 0;
            this.txt5Ics_H6.MinValueSet = true;
            this.txt5Ics_H6.Multiplier = 1D;
            this.txt5Ics_H6.Name = "txt5Ics_H6";
            this.txt5Ics_H6.ReadOnly = true;
            this.txt5Ics_H6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_H6.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_H6.StringValue = "";
            this.txt5Ics_H6.TabIndex = 100;
            this.txt5Ics_H6.Text = "0,";
            this.txt5Ics_H6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_H6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_H6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_S6
            // 
            this.txt5Ics_S6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_S6.DoubleValue = 0D;
            this.txt5Ics_S6.FloatValue = 0F;
            this.txt5Ics_S6.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_S6.IntegerValue = 0;
            this.txt5Ics_S6.Location = new System.Drawing.Point(144, 163);
            this.txt5Ics_S6.MaxDoubleValue = 0D;
            this.txt5Ics_S6.MaxFloatValue = 0F;
            this.txt5Ics_S6.MaxIntValue = 0;
            this.txt5Ics_S6.MaxNumberOfDesimals = 1;
            this.txt5Ics_S6.MaxValueSet = false;
            this.txt5Ics_S6.MinDoubleValue = 0D;
            this.txt5Ics_S6.MinFloatValue = 0F;
            this.txt5Ics_S6.MinIntValue = 0;
            this.txt5Ics_S6.MinValueSet = true;
            this.txt5Ics_S6.Multiplier = 1D;
            this.txt5Ics_S6.Name = "txt5Ics_S6";
            this.txt5Ics_S6.ReadOnly = true;
            this.txt5Ics_S6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_S6.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_S6.StringValue = "";
            this.txt5Ics_S6.TabIndex = 99;
            this.txt5Ics_S6.Text = "0,";
            this.txt5Ics_S6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_S6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_S6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_N6
            // 
            this.txt5Ics_N6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_N6.DoubleValue = 0D;
            this.txt5Ics_N6.FloatValue = 0F;
            this.txt5Ics_N6.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_N6.IntegerValue = 0;
            this.txt5Ics_N6.Location = new System.Drawing.Point(98, 163);
            this.txt5Ics_N6.MaxDoubleValue = 0D;
            this.txt5Ics_N6.MaxFloatValue = 0F;
            this.txt5Ics_N6.MaxIntValue = 0;
            this.txt5Ics_N6.MaxNumberOfDesimals = 1;
            this.txt5Ics_N6.MaxValueSet = false;
            this.txt5Ics_N6.MinDoubleValue = 0D;
            this.txt5Ics_N6.MinFloatValue = 0F;
            this.txt5Ics_N6.MinIntValue = 0;
            this.txt5Ics_N6.MinValueSet = true;
            this.txt5Ics_N6.Multiplier = 1D;
            this.txt5Ics_N6.Name = "txt5Ics_N6";
            this.txt5Ics_N6.ReadOnly = true;
            this.txt5Ics_N6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_N6.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_N6.StringValue = "";
            this.txt5Ics_N6.TabIndex = 98;
            this.txt5Ics_N6.Text = "0,";
            this.txt5Ics_N6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_N6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_N6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_C6
            // 
            this.txt5Ics_C6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_C6.DoubleValue = 0D;
            this.txt5Ics_C6.FloatValue = 0F;
            this.txt5Ics_C6.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_C6.IntegerValue = 0;
            this.txt5Ics_C6.Location = new System.Drawing.Point(52, 163);
            this.txt5Ics_C6.MaxDoubleValue = 0D;
            this.txt5Ics_C6.MaxFloatValue = 0F;
            this.txt5Ics_C6.MaxIntValue = 0;
            this.txt5Ics_C6.MaxNumberOfDesimals = 1;
            this.txt5Ics_C6.MaxValueSet = false;
            this.txt5Ics_C6.MinDoubleValue = 0D;
            this.txt5Ics_C6.MinFloatValue = 0F;
            this.txt5Ics_C6.MinIntValue = 0;
            this.txt5Ics_C6.MinValueSet = true;
            this.txt5Ics_C6.Multiplier = 1D;
            this.txt5Ics_C6.Name = "txt5Ics_C6";
            this.txt5Ics_C6.ReadOnly = true;
            this.txt5Ics_C6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_C6.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_C6.StringValue = "";
            this.txt5Ics_C6.TabIndex = 97;
            this.txt5Ics_C6.Text = "0,";
            this.txt5Ics_C6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_C6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_C6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_B6
            // 
            this.txt5Ics_B6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_B6.DoubleValue = 0D;
            this.txt5Ics_B6.FloatValue = 0F;
            this.txt5Ics_B6.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_B6.IntegerValue = 0;
            this.txt5Ics_B6.Location = new System.Drawing.Point(6, 163);
            this.txt5Ics_B6.MaxDoubleValue = 0D;
            this.txt5Ics_B6.MaxFloatValue = 0F;
            this.txt5Ics_B6.MaxIntValue = 0;
            this.txt5Ics_B6.MaxNumberOfDesimals = 1;
            this.txt5Ics_B6.MaxValueSet = false;
            this.txt5Ics_B6.MinDoubleValue = 0D;
            this.txt5Ics_B6.MinFloatValue = 0F;
            this.txt5Ics_B6.MinIntValue = 0;
            this.txt5Ics_B6.MinValueSet = true;
            this.txt5Ics_B6.Multiplier = 1D;
            this.txt5Ics_B6.Name = "txt5Ics_B6";
            this.txt5Ics_B6.ReadOnly = true;
            this.txt5Ics_B6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_B6.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_B6.StringValue = "";
            this.txt5Ics_B6.TabIndex = 96;
            this.txt5Ics_B6.Text = "0,";
            this.txt5Ics_B6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_B6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_B6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_V5
            // 
            this.txt5Ics_V5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_V5.DoubleValue = 0D;
            this.txt5Ics_V5.FloatValue = 0F;
            this.txt5Ics_V5.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_V5.IntegerValue = 0;
            this.txt5Ics_V5.Location = new System.Drawing.Point(282, 137);
            this.txt5Ics_V5.MaxDoubleValue = 0D;
            this.txt5Ics_V5.MaxFloatValue = 0F;
            this.txt5Ics_V5.MaxIntValue = 0;
            this.txt5Ics_V5.MaxNumberOfDesimals = 1;
            this.txt5Ics_V5.MaxValueSet = false;
            this.txt5Ics_V5.MinDoubleValue = 0D;
            this.txt5Ics_V5.MinFloatValue = 0F;
            this.txt5Ics_V5.MinIntValue = 0;
            this.txt5Ics_V5.MinValueSet = true;
            this.txt5Ics_V5.Multiplier = 1D;
            this.txt5Ics_V5.Name = "txt5Ics_V5";
            this.txt5Ics_V5.ReadOnly = true;
            this.txt5Ics_V5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_V5.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_V5.StringValue = "";
            this.txt5Ics_V5.TabIndex = 95;
            this.txt5Ics_V5.Text = "0,";
            this.txt5Ics_V5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_V5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_V5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_L5
            // 
            this.txt5Ics_L5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_L5.DoubleValue = 0D;
            this.txt5Ics_L5.FloatValue = 0F;
            this.txt5Ics_L5.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_L5.IntegerValue = 0;
            this.txt5Ics_L5.Location = new System.Drawing.Point(236, 137);
            this.txt5Ics_L5.MaxDoubleValue = 0D;
            this.txt5Ics_L5.MaxFloatValue = 0F;
            this.txt5Ics_L5.MaxIntValue = 0;
            this.txt5Ics_L5.MaxNumberOfDesimals = 1;
            this.txt5Ics_L5.MaxValueSet = false;
            this.txt5Ics_L5.MinDoubleValue = 0D;
            this.txt5Ics_L5.MinFloatValue = 0F;
            this.txt5Ics_L5.MinIntValue = 0;
            this.txt5Ics_L5.MinValueSet = true;
            this.txt5Ics_L5.Multiplier = 1D;
            this.txt5Ics_L5.Name = "txt5Ics_L5";
            this.txt5Ics_L5.ReadOnly = true;
            this.txt5Ics_L5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_L5.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_L5.StringValue = "";
            this.txt5Ics_L5.TabIndex = 94;
            this.txt5Ics_L5.Text = "0,";
            this.txt5Ics_L5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_L5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_L5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_H5
            // 
            this.txt5Ics_H5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_H5.DoubleValue = 0D;
            this.txt5Ics_H5.FloatValue = 0F;
            this.txt5Ics_H5.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_H5.IntegerValue = 0;
            this.txt5Ics_H5.Location = new System.Drawing.Point(190, 137);
            this.txt5Ics_H5.MaxDoubleValue = 0D;
            this.txt5Ics_H5.MaxFloatValue = 0F;
            this.txt5Ics_H5.MaxIntValue = 0;
            this.txt5Ics_H5.MaxNumberOfDesimals = 1;
            this.txt5Ics_H5.MaxValueSet = false;
            this.txt5Ics_H5.MinDoubleValue = 0D;
            this.txt5Ics_H5.MinFloatValue = 0F;
            this.txt5Ics_H5.MinIntValue = 0;
            this.txt5Ics_H5.MinValueSet = true;
            this.txt5Ics_H5.Multiplier = 1D;
            this.txt5Ics_H5.Name = "txt5Ics_H5";
            this.txt5Ics_H5.ReadOnly = true;
            this.txt5Ics_H5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_H5.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_H5.StringValue = "";
            this.txt5Ics_H5.TabIndex = 93;
            this.txt5Ics_H5.Text = "0,";
            this.txt5Ics_H5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_H5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_H5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_S5
            // 
            this.txt5Ics_S5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_S5.DoubleValue = 0D;
            this.txt5Ics_S5.FloatValue = 0F;
            this.txt5Ics_S5.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_S5.IntegerValue = 0;
            this.txt5Ics_S5.Location = new System.Drawing.Point(144, 137);
            this.txt5Ics_S5.MaxDoubleValue = 0D;
            this.txt5Ics_S5.MaxFloatValue = 0F;
            this.txt5Ics_S5.MaxIntValue = 0;
            this.txt5Ics_S5.MaxNumberOfDesimals = 1;
            this.txt5Ics_S5.MaxValueSet = false;
            this.txt5Ics_S5.MinDoubleValue = 0D;
            this.txt5Ics_S5.MinFloatValue = 0F;
            this.txt5Ics_S5.MinIntValue = 0;
            this.txt5Ics_S5.MinValueSet = true;
            this.txt5Ics_S5.Multiplier = 1D;
            this.txt5Ics_S5.Name = "txt5Ics_S5";
            this.txt5Ics_S5.ReadOnly = true;
            this.txt5Ics_S5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_S5.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_S5.StringValue = "";
            this.txt5Ics_S5.TabIndex = 92;
            this.txt5Ics_S5.Text = "0,";
            this.txt5Ics_S5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_S5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_S5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_N5
            // 
            this.txt5Ics_N5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_N5.DoubleValue = 0D;
            this.txt5Ics_N5.FloatValue = 0F;
            this.txt5Ics_N5.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_N5.IntegerValue = 0;
            this.txt5Ics_N5.Location = new System.Drawing.Point(98, 137);
            this.txt5Ics_N5.MaxDoubleValue = 0D;
            this.txt5Ics_N5.MaxFloatValue = 0F;
            this.txt5Ics_N5.MaxIntValue = 0;
            this.txt5Ics_N5.MaxNumberOfDesimals = 1;
            this.txt5Ics_N5.MaxValueSet = false;
            this.txt5Ics_N5.MinDoubleValue = 0D;
            this.txt5Ics_N5.MinFloatValue = 0F;
            this.txt5Ics_N5.MinIntValue = 0;
            this.txt5Ics_N5.MinValueSet = true;
            this.txt5Ics_N5.Multiplier = 1D;
            this.txt5Ics_N5.Name = "txt5Ics_N5";
            this.txt5Ics_N5.ReadOnly = true;
            this.txt5Ics_N5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_N5.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_N5.StringValue = "";
            this.txt5Ics_N5.TabIndex = 91;
            this.txt5Ics_N5.Text = "0,";
            this.txt5Ics_N5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_N5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_N5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_C5
            // 
            this.txt5Ics_C5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_C5.DoubleValue = 0D;
            this.txt5Ics_C5.FloatValue = 0F;
            this.txt5Ics_C5.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_C5.IntegerValue = 0;
            this.txt5Ics_C5.Location = new System.Drawing.Point(52, 137);
            this.txt5Ics_C5.MaxDoubleValue = 0D;
            this.txt5Ics_C5.MaxFloatValue = 0F;
            this.txt5Ics_C5.MaxIntValue = 0;
            this.txt5Ics_C5.MaxNumberOfDesimals = 1;
            this.txt5Ics_C5.MaxValueSet = false;
            this.txt5Ics_C5.MinDoubleValue = 0D;
            this.txt5Ics_C5.MinFloatValue = 0F;
            this.txt5Ics_C5.MinIntValue = 0;
            this.txt5Ics_C5.MinValueSet = true;
            this.txt5Ics_C5.Multiplier = 1D;
            this.txt5Ics_C5.Name = "txt5Ics_C5";
            this.txt5Ics_C5.ReadOnly = true;
            this.txt5Ics_C5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_C5.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_C5.StringValue = "";
            this.txt5Ics_C5.TabIndex = 90;
            this.txt5Ics_C5.Text = "0,";
            this.txt5Ics_C5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_C5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_C5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_B5
            // 
            this.txt5Ics_B5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_B5.DoubleValue = 0D;
            this.txt5Ics_B5.FloatValue = 0F;
            this.txt5Ics_B5.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_B5.IntegerValue = 0;
            this.txt5Ics_B5.Location = new System.Drawing.Point(6, 137);
            this.txt5Ics_B5.MaxDoubleValue = 0D;
            this.txt5Ics_B5.MaxFloatValue = 0F;
            this.txt5Ics_B5.MaxIntValue = 0;
            this.txt5Ics_B5.MaxNumberOfDesimals = 1;
            this.txt5Ics_B5.MaxValueSet = false;
            this.txt5Ics_B5.MinDoubleValue = 0D;
            this.txt5Ics_B5.MinFloatValue = 0F;
            this.txt5Ics_B5.MinIntValue = 0;
            this.txt5Ics_B5.MinValueSet = true;
            this.txt5Ics_B5.Multiplier = 1D;
            this.txt5Ics_B5.Name = "txt5Ics_B5";
            this.txt5Ics_B5.ReadOnly = true;
            this.txt5Ics_B5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_B5.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_B5.StringValue = "";
            this.txt5Ics_B5.TabIndex = 89;
            this.txt5Ics_B5.Text = "0,";
            this.txt5Ics_B5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_B5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_B5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_V4
            // 
            this.txt5Ics_V4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_V4.DoubleValue = 0D;
            this.txt5Ics_V4.FloatValue = 0F;
            this.txt5Ics_V4.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_V4.IntegerValue = 0;
            this.txt5Ics_V4.Location = new System.Drawing.Point(282, 111);
            this.txt5Ics_V4.MaxDoubleValue = 0D;
            this.txt5Ics_V4.MaxFloatValue = 0F;
            this.txt5Ics_V4.MaxIntValue = 0;
            this.txt5Ics_V4.MaxNumberOfDesimals = 1;
            this.txt5Ics_V4.MaxValueSet = false;
            this.txt5Ics_V4.MinDoubleValue = 0D;
            this.txt5Ics_V4.MinFloatValue = 0F;
            this.txt5Ics_V4.MinIntValue = 0;
            this.txt5Ics_V4.MinValueSet = true;
            this.txt5Ics_V4.Multiplier = 1D;
            this.txt5Ics_V4.Name = "txt5Ics_V4";
            this.txt5Ics_V4.ReadOnly = true;
            this.txt5Ics_V4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_V4.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_V4.StringValue = "";
            this.txt5Ics_V4.TabIndex = 88;
            this.txt5Ics_V4.Text = "0,";
            this.txt5Ics_V4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_V4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_V4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_L4
            // 
            this.txt5Ics_L4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_L4.DoubleValue = 0D;
            this.txt5Ics_L4.FloatValue = 0F;
            this.txt5Ics_L4.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_L4.IntegerValue = 0;
            this.txt5Ics_L4.Location = new System.Drawing.Point(236, 111);
            this.txt5Ics_L4.MaxDoubleValue = 0D;
            this.txt5Ics_L4.MaxFloatValue = 0F;
            this.txt5Ics_L4.MaxIntValue = 0;
            this.txt5Ics_L4.MaxNumberOfDesimals = 1;
            this.txt5Ics_L4.MaxValueSet = false;
            this.txt5Ics_L4.MinDoubleValue = 0D;
            this.txt5Ics_L4.MinFloatValue = 0F;
            this.txt5Ics_L4.MinIntValue = 0;
            this.txt5Ics_L4.MinValueSet = true;
            this.txt5Ics_L4.Multiplier = 1D;
            this.txt5Ics_L4.Name = "txt5Ics_L4";
            this.txt5Ics_L4.ReadOnly = true;
            this.txt5Ics_L4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_L4.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_L4.StringValue = "";
            this.txt5Ics_L4.TabIndex = 87;
            this.txt5Ics_L4.Text = "0,";
            this.txt5Ics_L4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_L4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_L4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_H4
            // 
            this.txt5Ics_H4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_H4.DoubleValue = 0D;
            this.txt5Ics_H4.FloatValue = 0F;
            this.txt5Ics_H4.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_H4.IntegerValue = 0;
            this.txt5Ics_H4.Location = new System.Drawing.Point(190, 111);
            this.txt5Ics_H4.MaxDoubleValue = 0D;
            this.txt5Ics_H4.MaxFloatValue = 0F;
            this.txt5Ics_H4.MaxIntValue = 0;
            this.txt5Ics_H4.MaxNumberOfDesimals = 1;
            this.txt5Ics_H4.MaxValueSet = false;
            this.txt5Ics_H4.MinDoubleValue = 0D;
            this.txt5Ics_H4.MinFloatValue = 0F;
            this.txt5Ics_H4.MinIntValue = 0;
            this.txt5Ics_H4.MinValueSet = true;
            this.txt5Ics_H4.Multiplier = 1D;
            this.txt5Ics_H4.Name = "txt5Ics_H4";
            this.txt5Ics_H4.ReadOnly = true;
            this.txt5Ics_H4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_H4.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_H4.StringValue = "";
            this.txt5Ics_H4.TabIndex = 86;
            this.txt5Ics_H4.Text = "0,";
            this.txt5Ics_H4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_H4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_H4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_S4
            // 
            this.txt5Ics_S4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_S4.DoubleValue = 0D;
            this.txt5Ics_S4.FloatValue = 0F;
            this.txt5Ics_S4.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_S4.IntegerValue = 0;
            this.txt5Ics_S4.Location = new System.Drawing.Point(144, 111);
            this.txt5Ics_S4.MaxDoubleValue = 0D;
            this.txt5Ics_S4.MaxFloatValue = 0F;
            this.txt5Ics_S4.MaxIntValue = 0;
            this.txt5Ics_S4.MaxNumberOfDesimals = 1;
            this.txt5Ics_S4.MaxValueSet = false;
            this.txt5Ics_S4.MinDoubleValue = 0D;
            this.txt5Ics_S4.MinFloatValue = 0F;
            this.txt5Ics_S4.MinIntValue = 0;
            this.txt5Ics_S4.MinValueSet = true;
            this.txt5Ics_S4.Multiplier = 1D;
            this.txt5Ics_S4.Name = "txt5Ics_S4";
            this.txt5Ics_S4.ReadOnly = true;
            this.txt5Ics_S4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_S4.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_S4.StringValue = "";
            this.txt5Ics_S4.TabIndex = 85;
            this.txt5Ics_S4.Text = "0,";
            this.txt5Ics_S4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_S4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_S4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_N4
            // 
            this.txt5Ics_N4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_N4.DoubleValue = 0D;
            this.txt5Ics_N4.FloatValue = 0F;
            this.txt5Ics_N4.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_N4.IntegerValue = 0;
            this.txt5Ics_N4.Location = new System.Drawing.Point(98, 111);
            this.txt5Ics_N4.MaxDoubleValue = 0D;
            this.txt5Ics_N4.MaxFloatValue = 0F;
            this.txt5Ics_N4.MaxIntValue = 0;
            this.txt5Ics_N4.MaxNumberOfDesimals = 1;
            this.txt5Ics_N4.MaxValueSet = false;
            this.txt5Ics_N4.MinDoubleValue = 0D;
            this.txt5Ics_N4.MinFloatValue = 0F;
            this.txt5Ics_N4.MinIntValue = 0;
            this.txt5Ics_N4.MinValueSet = true;
            this.txt5Ics_N4.Multiplier = 1D;
            this.txt5Ics_N4.Name = "txt5Ics_N4";
            this.txt5Ics_N4.ReadOnly = true;
            this.txt5Ics_N4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_N4.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_N4.StringValue = "";
            this.txt5Ics_N4.TabIndex = 84;
            this.txt5Ics_N4.Text = "0,";
            this.txt5Ics_N4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_N4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_N4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_C4
            // 
            this.txt5Ics_C4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_C4.DoubleValue = 0D;
            this.txt5Ics_C4.FloatValue = 0F;
            this.txt5Ics_C4.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_C4.IntegerValue = 0;
            this.txt5Ics_C4.Location = new System.Drawing.Point(52, 111);
            this.txt5Ics_C4.MaxDoubleValue = 0D;
            this.txt5Ics_C4.MaxFloatValue = 0F;
            this.txt5Ics_C4.MaxIntValue = 0;
            this.txt5Ics_C4.MaxNumberOfDesimals = 1;
            this.txt5Ics_C4.MaxValueSet = false;
            this.txt5Ics_C4.MinDoubleValue = 0D;
            this.txt5Ics_C4.MinFloatValue = 0F;
            this.txt5Ics_C4.MinIntValue = 0;
            this.txt5Ics_C4.MinValueSet = true;
            this.txt5Ics_C4.Multiplier = 1D;
            this.txt5Ics_C4.Name = "txt5Ics_C4";
            this.txt5Ics_C4.ReadOnly = true;
            this.txt5Ics_C4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_C4.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_C4.StringValue = "";
            this.txt5Ics_C4.TabIndex = 83;
            this.txt5Ics_C4.Text = "0,";
            this.txt5Ics_C4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_C4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_C4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_B4
            // 
            this.txt5Ics_B4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_B4.DoubleValue = 0D;
            this.txt5Ics_B4.FloatValue = 0F;
            this.txt5Ics_B4.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_B4.IntegerValue = 0;
            this.txt5Ics_B4.Location = new System.Drawing.Point(6, 111);
            this.txt5Ics_B4.MaxDoubleValue = 0D;
            this.txt5Ics_B4.MaxFloatValue = 0F;
            this.txt5Ics_B4.MaxIntValue = 0;
            this.txt5Ics_B4.MaxNumberOfDesimals = 1;
            this.txt5Ics_B4.MaxValueSet = false;
            this.txt5Ics_B4.MinDoubleValue = 0D;
            this.txt5Ics_B4.MinFloatValue = 0F;
            this.txt5Ics_B4.MinIntValue = 0;
            this.txt5Ics_B4.MinValueSet = true;
            this.txt5Ics_B4.Multiplier = 1D;
            this.txt5Ics_B4.Name = "txt5Ics_B4";
            this.txt5Ics_B4.ReadOnly = true;
            this.txt5Ics_B4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_B4.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_B4.StringValue = "";
            this.txt5Ics_B4.TabIndex = 82;
            this.txt5Ics_B4.Text = "0,";
            this.txt5Ics_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_B4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_B4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_V3
            // 
            this.txt5Ics_V3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_V3.DoubleValue = 0D;
            this.txt5Ics_V3.FloatValue = 0F;
            this.txt5Ics_V3.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_V3.IntegerValue = 0;
            this.txt5Ics_V3.Location = new System.Drawing.Point(282, 85);
            this.txt5Ics_V3.MaxDoubleValue = 0D;
            this.txt5Ics_V3.MaxFloatValue = 0F;
            this.txt5Ics_V3.MaxIntValue = 0;
            this.txt5Ics_V3.MaxNumberOfDesimals = 1;
            this.txt5Ics_V3.MaxValueSet = false;
            this.txt5Ics_V3.MinDoubleValue = 0D;
            this.txt5Ics_V3.MinFloatValue = 0F;
            this.txt5Ics_V3.MinIntValue = 0;
            this.txt5Ics_V3.MinValueSet = true;
            this.txt5Ics_V3.Multiplier = 1D;
            this.txt5Ics_V3.Name = "txt5Ics_V3";
            this.txt5Ics_V3.ReadOnly = true;
            this.txt5Ics_V3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_V3.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_V3.StringValue = "";
            this.txt5Ics_V3.TabIndex = 81;
            this.txt5Ics_V3.Text = "0,";
            this.txt5Ics_V3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_V3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_V3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_L3
            // 
            this.txt5Ics_L3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_L3.DoubleValue = 0D;
            this.txt5Ics_L3.FloatValue = 0F;
            this.txt5Ics_L3.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_L3.IntegerValue = 0;
            this.txt5Ics_L3.Location = new System.Drawing.Point(236, 85);
            this.txt5Ics_L3.MaxDoubleValue = 0D;
            this.txt5Ics_L3.MaxFloatValue = 0F;
            this.txt5Ics_L3.MaxIntValue = 0;
            this.txt5Ics_L3.MaxNumberOfDesimals = 1;
            this.txt5Ics_L3.MaxValueSet = false;
            this.txt5Ics_L3.MinDoubleValue = 0D;
            this.txt5Ics_L3.MinFloatValue = 0F;
            this.txt5Ics_L3.MinIntValue = 0;
            this.txt5Ics_L3.MinValueSet = true;
            this.txt5Ics_L3.Multiplier = 1D;
            this.txt5Ics_L3.Name = "txt5Ics_L3";
            this.txt5Ics_L3.ReadOnly = true;
            this.txt5Ics_L3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_L3.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_L3.StringValue = "";
            this.txt5Ics_L3.TabIndex = 80;
            this.txt5Ics_L3.Text = "0,";
            this.txt5Ics_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_L3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_L3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_H3
            // 
            this.txt5Ics_H3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_H3.DoubleValue = 0D;
            this.txt5Ics_H3.FloatValue = 0F;
            this.txt5Ics_H3.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_H3.IntegerValue = 0;
            this.txt5Ics_H3.Location = new System.Drawing.Point(190, 85);
            this.txt5Ics_H3.MaxDoubleValue = 0D;
            this.txt5Ics_H3.MaxFloatValue = 0F;
            this.txt5Ics_H3.MaxIntValue = 0;
            this.txt5Ics_H3.MaxNumberOfDesimals = 1;
            this.txt5Ics_H3.MaxValueSet = false;
            this.txt5Ics_H3.MinDoubleValue = 0D;
            this.txt5Ics_H3.MinFloatValue = 0F;
            this.txt5Ics_H3.MinIntValue = 0;
            this.txt5Ics_H3.MinValueSet = true;
            this.txt5Ics_H3.Multiplier = 1D;
            this.txt5Ics_H3.Name = "txt5Ics_H3";
            this.txt5Ics_H3.ReadOnly = true;
            this.txt5Ics_H3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_H3.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_H3.StringValue = "";
            this.txt5Ics_H3.TabIndex = 79;
            this.txt5Ics_H3.Text = "0,";
            this.txt5Ics_H3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_H3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_H3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_S3
            // 
            this.txt5Ics_S3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_S3.DoubleValue = 0D;
            this.txt5Ics_S3.FloatValue = 0F;
            this.txt5Ics_S3.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_S3.IntegerValue = 0;
            this.txt5Ics_S3.Location = new System.Drawing.Point(144, 85);
            this.txt5Ics_S3.MaxDoubleValue = 0D;
            this.txt5Ics_S3.MaxFloatValue = 0F;
            this.txt5Ics_S3.MaxIntValue = 0;
            this.txt5Ics_S3.MaxNumberOfDesimals = 1;
            this.txt5Ics_S3.MaxValueSet = false;
            this.txt5Ics_S3.MinDoubleValue = 0D;
            this.txt5Ics_S3.MinFloatValue = 0F;
            this.txt5Ics_S3.MinIntValue = 0;
            this.txt5Ics_S3.MinValueSet = true;
            this.txt5Ics_S3.Multiplier = 1D;
            this.txt5Ics_S3.Name = "txt5Ics_S3";
            this.txt5Ics_S3.ReadOnly = true;
            this.txt5Ics_S3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_S3.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_S3.StringValue = "";
            this.txt5Ics_S3.TabIndex = 78;
            this.txt5Ics_S3.Text = "0,";
            this.txt5Ics_S3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_S3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_S3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
            // 
            // txt5Ics_N3
            // 
            this.txt5Ics_N3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5Ics_N3.DoubleValue = 0D;
            this.txt5Ics_N3.FloatValue = 0F;
            this.txt5Ics_N3.ForeColor = System.Drawing.Color.Black;
            this.txt5Ics_N3.IntegerValue = 0;
            this.txt5Ics_N3.Location = new System.Drawing.Point(98, 85);
            this.txt5Ics_N3.MaxDoubleValue = 0D;
            this.txt5Ics_N3.MaxFloatValue = 0F;
            this.txt5Ics_N3.MaxIntValue = 0;
            this.txt5Ics_N3.MaxNumberOfDesimals = 1;
            this.txt5Ics_N3.MaxValueSet = false;
            this.txt5Ics_N3.MinDoubleValue = 0D;
            this.txt5Ics_N3.MinFloatValue = 0F;
            this.txt5Ics_N3.MinIntValue = 0;
            this.txt5Ics_N3.MinValueSet = true;
            this.txt5Ics_N3.Multiplier = 1D;
            this.txt5Ics_N3.Name = "txt5Ics_N3";
            this.txt5Ics_N3.ReadOnly = true;
            this.txt5Ics_N3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5Ics_N3.Size = new System.Drawing.Size(40, 20);
            this.txt5Ics_N3.StringValue = "";
            this.txt5Ics_N3.TabIndex = 77;
            this.txt5Ics_N3.Text = "0,";
            this.txt5Ics_N3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Ics_N3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt5Ics_N3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtIcs_FebEditValidating);
        }


    }
}
