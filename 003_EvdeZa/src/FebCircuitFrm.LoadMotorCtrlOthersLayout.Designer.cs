namespace EvdeZa
{
    public partial class FebCircuitFrm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {

            // 
            // lblPg1_Motor_DiversityFactor
            // 
            this.lblPg1_Motor_DiversityFactor.Location = new System.Drawing.Point(680, 58);
            this.lblPg1_Motor_DiversityFactor.Name = "lblPg1_Motor_DiversityFactor";
            this.lblPg1_Motor_DiversityFactor.Size = new System.Drawing.Size(77, 13);
            this.lblPg1_Motor_DiversityFactor.TabIndex = 217;
            this.lblPg1_Motor_DiversityFactor.Text = "Diversity factor";
            // 
            // txtPg1_Motor_Ib
            // 
            this.txtPg1_Motor_Ib.BackColor = System.Drawing.Color.White;
            this.txtPg1_Motor_Ib.DoubleValue = 0D;
            this.txtPg1_Motor_Ib.FloatValue = 0F;
            this.txtPg1_Motor_Ib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Motor_Ib.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Motor_Ib.IntegerValue = 0;
            this.txtPg1_Motor_Ib.Location = new System.Drawing.Point(466, 30);
            this.txtPg1_Motor_Ib.MaxDoubleValue = 0D;
            this.txtPg1_Motor_Ib.MaxFloatValue = 0F;
            this.txtPg1_Motor_Ib.MaxIntValue = 0;
            this.txtPg1_Motor_Ib.MaxNumberOfDesimals = 3;
            this.txtPg1_Motor_Ib.MaxValueSet = false;
            this.txtPg1_Motor_Ib.MinDoubleValue = 0D;
            this.txtPg1_Motor_Ib.MinFloatValue = 0F;
            this.txtPg1_Motor_Ib.MinIntValue = 0;
            this.txtPg1_Motor_Ib.MinValueSet = true;
            this.txtPg1_Motor_Ib.Multiplier = 1D;
            this.txtPg1_Motor_Ib.Name = "txtPg1_Motor_Ib";
            this.txtPg1_Motor_Ib.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Motor_Ib.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Motor_Ib.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Motor_Ib.StringValue = "";
            this.txtPg1_Motor_Ib.TabIndex = 204;
            this.txtPg1_Motor_Ib.TabStop = false;
            this.txtPg1_Motor_Ib.Text = "0";
            this.txtPg1_Motor_Ib.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Motor_Ib.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Ib_FebEditValidating);
            this.txtPg1_Motor_Ib.Enter += new System.EventHandler(this.txtPg1_Ib_Enter);
            // 
            // lblPg1_Motor_UtilFactor
            // 
            this.lblPg1_Motor_UtilFactor.AutoSize = true;
            this.lblPg1_Motor_UtilFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Motor_UtilFactor.Location = new System.Drawing.Point(680, 33);
            this.lblPg1_Motor_UtilFactor.Name = "lblPg1_Motor_UtilFactor";
            this.lblPg1_Motor_UtilFactor.Size = new System.Drawing.Size(62, 13);
            this.lblPg1_Motor_UtilFactor.TabIndex = 215;
            this.lblPg1_Motor_UtilFactor.Text = "Utility factor";
            // 
            // txtPg1_Motor_UtilFactor
            // 
            this.txtPg1_Motor_UtilFactor.BackColor = System.Drawing.Color.White;
            this.txtPg1_Motor_UtilFactor.DoubleValue = 0D;
            this.txtPg1_Motor_UtilFactor.FloatValue = 0F;
            this.txtPg1_Motor_UtilFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Motor_UtilFactor.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Motor_UtilFactor.IntegerValue = 0;
            this.txtPg1_Motor_UtilFactor.Location = new System.Drawing.Point(815, 30);
            this.txtPg1_Motor_UtilFactor.MaxDoubleValue = 1D;
            this.txtPg1_Motor_UtilFactor.MaxFloatValue = 0F;
            this.txtPg1_Motor_UtilFactor.MaxIntValue = 0;
            this.txtPg1_Motor_UtilFactor.MaxNumberOfDesimals = 3;
            this.txtPg1_Motor_UtilFactor.MaxValueSet = true;
            this.txtPg1_Motor_UtilFactor.MinDoubleValue = 0.1D;
            this.txtPg1_Motor_UtilFactor.MinFloatValue = 0F;
            this.txtPg1_Motor_UtilFactor.MinIntValue = 0;
            this.txtPg1_Motor_UtilFactor.MinValueSet = true;
            this.txtPg1_Motor_UtilFactor.Multiplier = 1D;
            this.txtPg1_Motor_UtilFactor.Name = "txtPg1_Motor_UtilFactor";
            this.txtPg1_Motor_UtilFactor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Motor_UtilFactor.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Motor_UtilFactor.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Motor_UtilFactor.StringValue = "";
            this.txtPg1_Motor_UtilFactor.TabIndex = 214;
            this.txtPg1_Motor_UtilFactor.TabStop = false;
            this.txtPg1_Motor_UtilFactor.Text = "1";
            this.txtPg1_Motor_UtilFactor.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Motor_UtilFactor.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_UtilFactor_FebEditValidating);
            // 
            // lblPg1_Motor_Ib
            // 
            this.lblPg1_Motor_Ib.AutoSize = true;
            this.lblPg1_Motor_Ib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Motor_Ib.Location = new System.Drawing.Point(424, 33);
            this.lblPg1_Motor_Ib.Name = "lblPg1_Motor_Ib";
            this.lblPg1_Motor_Ib.Size = new System.Drawing.Size(16, 13);
            this.lblPg1_Motor_Ib.TabIndex = 205;
            this.lblPg1_Motor_Ib.Text = "Ib";
            // 
            // lblPg1_Motor_Un
            // 
            this.lblPg1_Motor_Un.AutoSize = true;
            this.lblPg1_Motor_Un.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Motor_Un.Location = new System.Drawing.Point(424, 163);
            this.lblPg1_Motor_Un.Name = "lblPg1_Motor_Un";
            this.lblPg1_Motor_Un.Size = new System.Drawing.Size(21, 13);
            this.lblPg1_Motor_Un.TabIndex = 213;
            this.lblPg1_Motor_Un.Text = "Un";
            // 
            // lblPg1_Motor_Cosphi
            // 
            this.lblPg1_Motor_Cosphi.AutoSize = true;
            this.lblPg1_Motor_Cosphi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Motor_Cosphi.Location = new System.Drawing.Point(424, 59);
            this.lblPg1_Motor_Cosphi.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblPg1_Motor_Cosphi.Name = "lblPg1_Motor_Cosphi";
            this.lblPg1_Motor_Cosphi.Size = new System.Drawing.Size(25, 13);
            this.lblPg1_Motor_Cosphi.TabIndex = 207;
            this.lblPg1_Motor_Cosphi.Text = "Cos";
            // 
            // lblPg1_Motor_Pn
            // 
            this.lblPg1_Motor_Pn.AutoSize = true;
            this.lblPg1_Motor_Pn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Motor_Pn.Location = new System.Drawing.Point(424, 111);
            this.lblPg1_Motor_Pn.Name = "lblPg1_Motor_Pn";
            this.lblPg1_Motor_Pn.Size = new System.Drawing.Size(20, 13);
            this.lblPg1_Motor_Pn.TabIndex = 209;
            this.lblPg1_Motor_Pn.Text = "Pn";
            // 
            // lblPg1_Motor_Sn
            // 
            this.lblPg1_Motor_Sn.AutoSize = true;
            this.lblPg1_Motor_Sn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Motor_Sn.Location = new System.Drawing.Point(424, 137);
            this.lblPg1_Motor_Sn.Name = "lblPg1_Motor_Sn";
            this.lblPg1_Motor_Sn.Size = new System.Drawing.Size(20, 13);
            this.lblPg1_Motor_Sn.TabIndex = 211;
            this.lblPg1_Motor_Sn.Text = "Sn";
            // 
            // lblPg1_Load_Efficiency
            // 
            this.lblPg1_Load_Efficiency.AutoSize = true;
            this.lblPg1_Load_Efficiency.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblPg1_Load_Efficiency.Location = new System.Drawing.Point(424, 85);
            this.lblPg1_Load_Efficiency.Name = "lblPg1_Load_Efficiency";
            this.lblPg1_Load_Efficiency.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Load_Efficiency.TabIndex = 156;
            this.lblPg1_Load_Efficiency.Text = "h";
            // 
            // lblPg1_Motor_TeTime_Unit
            // 
            this.lblPg1_Motor_TeTime_Unit.AutoSize = true;
            this.lblPg1_Motor_TeTime_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Motor_TeTime_Unit.Location = new System.Drawing.Point(874, 163);
            this.lblPg1_Motor_TeTime_Unit.Name = "lblPg1_Motor_TeTime_Unit";
            this.lblPg1_Motor_TeTime_Unit.Size = new System.Drawing.Size(12, 13);
            this.lblPg1_Motor_TeTime_Unit.TabIndex = 175;
            this.lblPg1_Motor_TeTime_Unit.Text = "s";
            // 
            // txtPg1_Motor_Efficiency
            // 
            this.txtPg1_Motor_Efficiency.BackColor = System.Drawing.Color.White;
            this.txtPg1_Motor_Efficiency.DoubleValue = 0D;
            this.txtPg1_Motor_Efficiency.FloatValue = 0F;
            this.txtPg1_Motor_Efficiency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Motor_Efficiency.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Motor_Efficiency.IntegerValue = 0;
            this.txtPg1_Motor_Efficiency.Location = new System.Drawing.Point(466, 82);
            this.txtPg1_Motor_Efficiency.MaxDoubleValue = 1D;
            this.txtPg1_Motor_Efficiency.MaxFloatValue = 0F;
            this.txtPg1_Motor_Efficiency.MaxIntValue = 0;
            this.txtPg1_Motor_Efficiency.MaxNumberOfDesimals = 3;
            this.txtPg1_Motor_Efficiency.MaxValueSet = true;
            this.txtPg1_Motor_Efficiency.MinDoubleValue = 0.1D;
            this.txtPg1_Motor_Efficiency.MinFloatValue = 0F;
            this.txtPg1_Motor_Efficiency.MinIntValue = 0;
            this.txtPg1_Motor_Efficiency.MinValueSet = true;
            this.txtPg1_Motor_Efficiency.Multiplier = 1D;
            this.txtPg1_Motor_Efficiency.Name = "txtPg1_Motor_Efficiency";
            this.txtPg1_Motor_Efficiency.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Motor_Efficiency.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Motor_Efficiency.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Motor_Efficiency.StringValue = "";
            this.txtPg1_Motor_Efficiency.TabIndex = 155;
            this.txtPg1_Motor_Efficiency.TabStop = false;
            this.txtPg1_Motor_Efficiency.Text = "0.9";
            this.txtPg1_Motor_Efficiency.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Motor_Efficiency.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Motor_Efficiency_FebEditValidating);
            // 
            // lblPg1_Load_StartingTime_Unit
            // 
            this.lblPg1_Load_StartingTime_Unit.AutoSize = true;
            this.lblPg1_Load_StartingTime_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Load_StartingTime_Unit.Location = new System.Drawing.Point(874, 136);
            this.lblPg1_Load_StartingTime_Unit.Name = "lblPg1_Load_StartingTime_Unit";
            this.lblPg1_Load_StartingTime_Unit.Size = new System.Drawing.Size(12, 13);
            this.lblPg1_Load_StartingTime_Unit.TabIndex = 174;
            this.lblPg1_Load_StartingTime_Unit.Text = "s";
            // 
            // lblPg1_Load_Startcurrent_Unit
            // 
            this.lblPg1_Load_Startcurrent_Unit.AutoSize = true;
            this.lblPg1_Load_Startcurrent_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Load_Startcurrent_Unit.Location = new System.Drawing.Point(874, 109);
            this.lblPg1_Load_Startcurrent_Unit.Name = "lblPg1_Load_Startcurrent_Unit";
            this.lblPg1_Load_Startcurrent_Unit.Size = new System.Drawing.Size(30, 13);
            this.lblPg1_Load_Startcurrent_Unit.TabIndex = 173;
            this.lblPg1_Load_Startcurrent_Unit.Text = "[x Ib]";
            // 
            // txtPg1_Motor_Startcurrent
            // 
            this.txtPg1_Motor_Startcurrent.BackColor = System.Drawing.Color.White;
            this.txtPg1_Motor_Startcurrent.DoubleValue = 0D;
            this.txtPg1_Motor_Startcurrent.FloatValue = 0F;
            this.txtPg1_Motor_Startcurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Motor_Startcurrent.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Motor_Startcurrent.IntegerValue = 0;
            this.txtPg1_Motor_Startcurrent.Location = new System.Drawing.Point(815, 108);
            this.txtPg1_Motor_Startcurrent.MaxDoubleValue = 0D;
            this.txtPg1_Motor_Startcurrent.MaxFloatValue = 0F;
            this.txtPg1_Motor_Startcurrent.MaxIntValue = 0;
            this.txtPg1_Motor_Startcurrent.MaxNumberOfDesimals = 2;
            this.txtPg1_Motor_Startcurrent.MaxValueSet = false;
            this.txtPg1_Motor_Startcurrent.MinDoubleValue = 0.9D;
            this.txtPg1_Motor_Startcurrent.MinFloatValue = 0F;
            this.txtPg1_Motor_Startcurrent.MinIntValue = 0;
            this.txtPg1_Motor_Startcurrent.MinValueSet = true;
            this.txtPg1_Motor_Startcurrent.Multiplier = 1D;
            this.txtPg1_Motor_Startcurrent.Name = "txtPg1_Motor_Startcurrent";
            this.txtPg1_Motor_Startcurrent.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Motor_Startcurrent.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Motor_Startcurrent.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Motor_Startcurrent.StringValue = "";
            this.txtPg1_Motor_Startcurrent.TabIndex = 161;
            this.txtPg1_Motor_Startcurrent.TabStop = false;
            this.txtPg1_Motor_Startcurrent.Text = "6.5";
            this.txtPg1_Motor_Startcurrent.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Motor_Startcurrent.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Motor_Startcurrent_FebEditValidating);
            // 
            // txtPg1_Motor_StartingTime
            // 
            this.txtPg1_Motor_StartingTime.BackColor = System.Drawing.Color.White;
            this.txtPg1_Motor_StartingTime.DoubleValue = 0D;
            this.txtPg1_Motor_StartingTime.FloatValue = 0F;
            this.txtPg1_Motor_StartingTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Motor_StartingTime.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Motor_StartingTime.IntegerValue = 0;
            this.txtPg1_Motor_StartingTime.Location = new System.Drawing.Point(815, 134);
            this.txtPg1_Motor_StartingTime.MaxDoubleValue = 30D;
            this.txtPg1_Motor_StartingTime.MaxFloatValue = 0F;
            this.txtPg1_Motor_StartingTime.MaxIntValue = 0;
            this.txtPg1_Motor_StartingTime.MaxNumberOfDesimals = 3;
            this.txtPg1_Motor_StartingTime.MaxValueSet = true;
            this.txtPg1_Motor_StartingTime.MinDoubleValue = 0D;
            this.txtPg1_Motor_StartingTime.MinFloatValue = 0F;
            this.txtPg1_Motor_StartingTime.MinIntValue = 0;
            this.txtPg1_Motor_StartingTime.MinValueSet = true;
            this.txtPg1_Motor_StartingTime.Multiplier = 1D;
            this.txtPg1_Motor_StartingTime.Name = "txtPg1_Motor_StartingTime";
            this.txtPg1_Motor_StartingTime.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Motor_StartingTime.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Motor_StartingTime.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Motor_StartingTime.StringValue = "";
            this.txtPg1_Motor_StartingTime.TabIndex = 162;
            this.txtPg1_Motor_StartingTime.TabStop = false;
            this.txtPg1_Motor_StartingTime.Text = "0";
            this.txtPg1_Motor_StartingTime.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Motor_StartingTime.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Motor_StartingTime_FebEditValidating);
            // 
            // txtPg1_Motor_TeTime
            // 
            this.txtPg1_Motor_TeTime.BackColor = System.Drawing.Color.White;
            this.txtPg1_Motor_TeTime.DoubleValue = 0D;
            this.txtPg1_Motor_TeTime.FloatValue = 0F;
            this.txtPg1_Motor_TeTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Motor_TeTime.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Motor_TeTime.IntegerValue = 0;
            this.txtPg1_Motor_TeTime.Location = new System.Drawing.Point(815, 160);
            this.txtPg1_Motor_TeTime.MaxDoubleValue = 100D;
            this.txtPg1_Motor_TeTime.MaxFloatValue = 0F;
            this.txtPg1_Motor_TeTime.MaxIntValue = 0;
            this.txtPg1_Motor_TeTime.MaxNumberOfDesimals = 3;
            this.txtPg1_Motor_TeTime.MaxValueSet = true;
            this.txtPg1_Motor_TeTime.MinDoubleValue = 0D;
            this.txtPg1_Motor_TeTime.MinFloatValue = 0F;
            this.txtPg1_Motor_TeTime.MinIntValue = 0;
            this.txtPg1_Motor_TeTime.MinValueSet = true;
            this.txtPg1_Motor_TeTime.Multiplier = 1D;
            this.txtPg1_Motor_TeTime.Name = "txtPg1_Motor_TeTime";
            this.txtPg1_Motor_TeTime.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Motor_TeTime.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Motor_TeTime.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Motor_TeTime.StringValue = "";
            this.txtPg1_Motor_TeTime.TabIndex = 163;
            this.txtPg1_Motor_TeTime.TabStop = false;
            this.txtPg1_Motor_TeTime.Text = "0";
            this.txtPg1_Motor_TeTime.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Motor_TeTime.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Motor_TeTime_FebEditValidating);
            this.txtPg1_Motor_TeTime.Enter += new System.EventHandler(this.txtPg1_Motor_TeTime_Enter);
            // 
            // lblPg1_Load_Startcurrent
            // 
            this.lblPg1_Load_Startcurrent.AutoSize = true;
            this.lblPg1_Load_Startcurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Load_Startcurrent.Location = new System.Drawing.Point(680, 108);
            this.lblPg1_Load_Startcurrent.Name = "lblPg1_Load_Startcurrent";
            this.lblPg1_Load_Startcurrent.Size = new System.Drawing.Size(62, 13);
            this.lblPg1_Load_Startcurrent.TabIndex = 164;
            this.lblPg1_Load_Startcurrent.Text = "Startcurrent";
            // 
            // chkPg1_Motor_LocEXArea
            // 
            this.chkPg1_Motor_LocEXArea.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPg1_Motor_LocEXArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPg1_Motor_LocEXArea.Location = new System.Drawing.Point(8, 30);
            this.chkPg1_Motor_LocEXArea.Name = "chkPg1_Motor_LocEXArea";
            this.chkPg1_Motor_LocEXArea.Size = new System.Drawing.Size(163, 24);
            this.chkPg1_Motor_LocEXArea.TabIndex = 167;
            this.chkPg1_Motor_LocEXArea.TabStop = false;
            this.chkPg1_Motor_LocEXArea.Text = "Located in an EX-area";
            this.chkPg1_Motor_LocEXArea.UseVisualStyleBackColor = true;
            this.chkPg1_Motor_LocEXArea.Click += new System.EventHandler(this.chkPg1_Motor_LocEXArea_Click);
            // 
            // lblPg1_Load_StartingTime
            // 
            this.lblPg1_Load_StartingTime.AutoSize = true;
            this.lblPg1_Load_StartingTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Load_StartingTime.Location = new System.Drawing.Point(680, 136);
            this.lblPg1_Load_StartingTime.Name = "lblPg1_Load_StartingTime";
            this.lblPg1_Load_StartingTime.Size = new System.Drawing.Size(65, 13);
            this.lblPg1_Load_StartingTime.TabIndex = 165;
            this.lblPg1_Load_StartingTime.Text = "Starting time";
            // 
            // lblPg1_Motor_TeTime
            // 
            this.lblPg1_Motor_TeTime.AutoSize = true;
            this.lblPg1_Motor_TeTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Motor_TeTime.Location = new System.Drawing.Point(680, 163);
            this.lblPg1_Motor_TeTime.Name = "lblPg1_Motor_TeTime";
            this.lblPg1_Motor_TeTime.Size = new System.Drawing.Size(42, 13);
            this.lblPg1_Motor_TeTime.TabIndex = 166;
            this.lblPg1_Motor_TeTime.Text = "Te-time";
            // 
            // tabBtnPg1_Ctrl
            // 
            this.tabBtnPg1_Ctrl.Controls.Add(this.lblPg1_Control_Text);
            this.tabBtnPg1_Ctrl.Controls.Add(this.lblPg1_Load_NoOfConductors);
            this.tabBtnPg1_Ctrl.Controls.Add(this.txtPg1_Ctrl_NoOfConductors);
            this.tabBtnPg1_Ctrl.Controls.Add(this.lblPg1_Ctrl_Cosphi_Phi);
            this.tabBtnPg1_Ctrl.Controls.Add(this.lblPg1_Ctrl_Un_Unit);
            this.tabBtnPg1_Ctrl.Controls.Add(this.lblPg1_Ctrl_Sn_Unit);
            this.tabBtnPg1_Ctrl.Controls.Add(this.lblPg1_Ctrl_Pn_Unit);
            this.tabBtnPg1_Ctrl.Controls.Add(this.lblPg1_Ctrl_Ib_Unit);
            this.tabBtnPg1_Ctrl.Controls.Add(this.lblPg1_Ctrl_Un);
            this.tabBtnPg1_Ctrl.Controls.Add(this.txtPg1_Ctrl_Un);
            this.tabBtnPg1_Ctrl.Controls.Add(this.lblPg1_Ctrl_Sn);
            this.tabBtnPg1_Ctrl.Controls.Add(this.txtPg1_Ctrl_Sn);
            this.tabBtnPg1_Ctrl.Controls.Add(this.lblPg1_Ctrl_Pn);
            this.tabBtnPg1_Ctrl.Controls.Add(this.txtPg1_Ctrl_Pn);
            this.tabBtnPg1_Ctrl.Controls.Add(this.lblPg1_Ctrl_Cosphi);
            this.tabBtnPg1_Ctrl.Controls.Add(this.txtPg1_Ctrl_Cosphi);
            this.tabBtnPg1_Ctrl.Controls.Add(this.lblPg1_Ctrl_Ib);
            this.tabBtnPg1_Ctrl.Controls.Add(this.txtPg1_Ctrl_Ib);
            this.tabBtnPg1_Ctrl.Location = new System.Drawing.Point(4, 4);
            this.tabBtnPg1_Ctrl.Name = "tabBtnPg1_Ctrl";
            this.tabBtnPg1_Ctrl.Padding = new System.Windows.Forms.Padding(3);
            this.tabBtnPg1_Ctrl.Size = new System.Drawing.Size(924, 265);
            this.tabBtnPg1_Ctrl.TabIndex = 3;
            this.tabBtnPg1_Ctrl.Text = "Ctrl";
            this.tabBtnPg1_Ctrl.UseVisualStyleBackColor = true;
            // 
            // lblPg1_Control_Text
            // 
            this.lblPg1_Control_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Control_Text.Location = new System.Drawing.Point(0, 0);
            this.lblPg1_Control_Text.Name = "lblPg1_Control_Text";
            this.lblPg1_Control_Text.Size = new System.Drawing.Size(971, 16);
            this.lblPg1_Control_Text.TabIndex = 224;
            this.lblPg1_Control_Text.Text = "Control circuit data";
            this.lblPg1_Control_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPg1_Load_NoOfConductors
            // 
            this.lblPg1_Load_NoOfConductors.AutoSize = true;
            this.lblPg1_Load_NoOfConductors.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Load_NoOfConductors.Location = new System.Drawing.Point(8, 33);
            this.lblPg1_Load_NoOfConductors.Name = "lblPg1_Load_NoOfConductors";
            this.lblPg1_Load_NoOfConductors.Size = new System.Drawing.Size(92, 13);
            this.lblPg1_Load_NoOfConductors.TabIndex = 195;
            this.lblPg1_Load_NoOfConductors.Text = "No. of conductors";
            // 
            // txtPg1_Ctrl_NoOfConductors
            // 
            this.txtPg1_Ctrl_NoOfConductors.BackColor = System.Drawing.Color.White;
            this.txtPg1_Ctrl_NoOfConductors.DoubleValue = 0D;
            this.txtPg1_Ctrl_NoOfConductors.FloatValue = 0F;
            this.txtPg1_Ctrl_NoOfConductors.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Ctrl_NoOfConductors.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Ctrl_NoOfConductors.IntegerValue = 0;
            this.txtPg1_Ctrl_NoOfConductors.Location = new System.Drawing.Point(118, 30);
            this.txtPg1_Ctrl_NoOfConductors.MaxDoubleValue = 0D;
            this.txtPg1_Ctrl_NoOfConductors.MaxFloatValue = 0F;
            this.txtPg1_Ctrl_NoOfConductors.MaxIntValue = 100;
            this.txtPg1_Ctrl_NoOfConductors.MaxNumberOfDesimals = 0;
            this.txtPg1_Ctrl_NoOfConductors.MaxValueSet = true;
            this.txtPg1_Ctrl_NoOfConductors.MinDoubleValue = 0D;
            this.txtPg1_Ctrl_NoOfConductors.MinFloatValue = 0F;
            this.txtPg1_Ctrl_NoOfConductors.MinIntValue = 2;
            this.txtPg1_Ctrl_NoOfConductors.MinValueSet = true;
            this.txtPg1_Ctrl_NoOfConductors.Multiplier = 1D;
            this.txtPg1_Ctrl_NoOfConductors.Name = "txtPg1_Ctrl_NoOfConductors";
            this.txtPg1_Ctrl_NoOfConductors.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Ctrl_NoOfConductors.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Ctrl_NoOfConductors.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Ctrl_NoOfConductors.StringValue = "";
            this.txtPg1_Ctrl_NoOfConductors.TabIndex = 194;
            this.txtPg1_Ctrl_NoOfConductors.TabStop = false;
            this.txtPg1_Ctrl_NoOfConductors.Text = "2";
            this.txtPg1_Ctrl_NoOfConductors.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtPg1_Ctrl_NoOfConductors.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Ctrl_NoOfConductors_FebEditValidating);
            // 
            // lblPg1_Ctrl_Cosphi_Phi
            // 
            this.lblPg1_Ctrl_Cosphi_Phi.AutoSize = true;
            this.lblPg1_Ctrl_Cosphi_Phi.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblPg1_Ctrl_Cosphi_Phi.Location = new System.Drawing.Point(446, 56);
            this.lblPg1_Ctrl_Cosphi_Phi.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPg1_Ctrl_Cosphi_Phi.Name = "lblPg1_Ctrl_Cosphi_Phi";
            this.lblPg1_Ctrl_Cosphi_Phi.Size = new System.Drawing.Size(13, 13);
            this.lblPg1_Ctrl_Cosphi_Phi.TabIndex = 193;
            this.lblPg1_Ctrl_Cosphi_Phi.Text = "j";
            // 
            // lblPg1_Ctrl_Un_Unit
            // 
            this.lblPg1_Ctrl_Un_Unit.AutoSize = true;
            this.lblPg1_Ctrl_Un_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Ctrl_Un_Unit.Location = new System.Drawing.Point(525, 134);
            this.lblPg1_Ctrl_Un_Unit.Name = "lblPg1_Ctrl_Un_Unit";
            this.lblPg1_Ctrl_Un_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Ctrl_Un_Unit.TabIndex = 192;
            this.lblPg1_Ctrl_Un_Unit.Text = "V";
            // 
            // lblPg1_Ctrl_Sn_Unit
            // 
            this.lblPg1_Ctrl_Sn_Unit.AutoSize = true;
            this.lblPg1_Ctrl_Sn_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Ctrl_Sn_Unit.Location = new System.Drawing.Point(525, 108);
            this.lblPg1_Ctrl_Sn_Unit.Name = "lblPg1_Ctrl_Sn_Unit";
            this.lblPg1_Ctrl_Sn_Unit.Size = new System.Drawing.Size(27, 13);
            this.lblPg1_Ctrl_Sn_Unit.TabIndex = 191;
            this.lblPg1_Ctrl_Sn_Unit.Text = "kVA";
            // 
            // lblPg1_Ctrl_Pn_Unit
            // 
            this.lblPg1_Ctrl_Pn_Unit.AutoSize = true;
            this.lblPg1_Ctrl_Pn_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Ctrl_Pn_Unit.Location = new System.Drawing.Point(525, 82);
            this.lblPg1_Ctrl_Pn_Unit.Name = "lblPg1_Ctrl_Pn_Unit";
            this.lblPg1_Ctrl_Pn_Unit.Size = new System.Drawing.Size(24, 13);
            this.lblPg1_Ctrl_Pn_Unit.TabIndex = 190;
            this.lblPg1_Ctrl_Pn_Unit.Text = "kW";
            // 
            // lblPg1_Ctrl_Ib_Unit
            // 
            this.lblPg1_Ctrl_Ib_Unit.AutoSize = true;
            this.lblPg1_Ctrl_Ib_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Ctrl_Ib_Unit.Location = new System.Drawing.Point(525, 30);
            this.lblPg1_Ctrl_Ib_Unit.Name = "lblPg1_Ctrl_Ib_Unit";
            this.lblPg1_Ctrl_Ib_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Ctrl_Ib_Unit.TabIndex = 189;
            this.lblPg1_Ctrl_Ib_Unit.Text = "A";
            // 
            // lblPg1_Ctrl_Un
            // 
            this.lblPg1_Ctrl_Un.AutoSize = true;
            this.lblPg1_Ctrl_Un.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Ctrl_Un.Location = new System.Drawing.Point(425, 134);
            this.lblPg1_Ctrl_Un.Name = "lblPg1_Ctrl_Un";
            this.lblPg1_Ctrl_Un.Size = new System.Drawing.Size(21, 13);
            this.lblPg1_Ctrl_Un.TabIndex = 186;
            this.lblPg1_Ctrl_Un.Text = "Un";
            // 
            // txtPg1_Ctrl_Un
            // 
            this.txtPg1_Ctrl_Un.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_Ctrl_Un.DoubleValue = 0D;
            this.txtPg1_Ctrl_Un.FloatValue = 0F;
            this.txtPg1_Ctrl_Un.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Ctrl_Un.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Ctrl_Un.IntegerValue = 0;
            this.txtPg1_Ctrl_Un.Location = new System.Drawing.Point(466, 131);
            this.txtPg1_Ctrl_Un.MaxDoubleValue = 0D;
            this.txtPg1_Ctrl_Un.MaxFloatValue = 0F;
            this.txtPg1_Ctrl_Un.MaxIntValue = 0;
            this.txtPg1_Ctrl_Un.MaxNumberOfDesimals = 0;
            this.txtPg1_Ctrl_Un.MaxValueSet = false;
            this.txtPg1_Ctrl_Un.MinDoubleValue = 1D;
            this.txtPg1_Ctrl_Un.MinFloatValue = 0F;
            this.txtPg1_Ctrl_Un.MinIntValue = 0;
            this.txtPg1_Ctrl_Un.MinValueSet = true;
            this.txtPg1_Ctrl_Un.Multiplier = 1D;
            this.txtPg1_Ctrl_Un.Name = "txtPg1_Ctrl_Un";
            this.txtPg1_Ctrl_Un.ReadOnly = true;
            this.txtPg1_Ctrl_Un.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Ctrl_Un.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Ctrl_Un.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Ctrl_Un.StringValue = "";
            this.txtPg1_Ctrl_Un.TabIndex = 185;
            this.txtPg1_Ctrl_Un.TabStop = false;
            this.txtPg1_Ctrl_Un.Text = "1";
            this.txtPg1_Ctrl_Un.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Ctrl_Un.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Un_FebEditValidating);
            // 
            // lblPg1_Ctrl_Sn
            // 
            this.lblPg1_Ctrl_Sn.AutoSize = true;
            this.lblPg1_Ctrl_Sn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Ctrl_Sn.Location = new System.Drawing.Point(425, 108);
            this.lblPg1_Ctrl_Sn.Name = "lblPg1_Ctrl_Sn";
            this.lblPg1_Ctrl_Sn.Size = new System.Drawing.Size(20, 13);
            this.lblPg1_Ctrl_Sn.TabIndex = 184;
            this.lblPg1_Ctrl_Sn.Text = "Sn";
            // 
            // txtPg1_Ctrl_Sn
            // 
            this.txtPg1_Ctrl_Sn.BackColor = System.Drawing.Color.White;
            this.txtPg1_Ctrl_Sn.DoubleValue = 0D;
            this.txtPg1_Ctrl_Sn.FloatValue = 0F;
            this.txtPg1_Ctrl_Sn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Ctrl_Sn.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Ctrl_Sn.IntegerValue = 0;
            this.txtPg1_Ctrl_Sn.Location = new System.Drawing.Point(466, 105);
            this.txtPg1_Ctrl_Sn.MaxDoubleValue = 0D;
            this.txtPg1_Ctrl_Sn.MaxFloatValue = 0F;
            this.txtPg1_Ctrl_Sn.MaxIntValue = 0;
            this.txtPg1_Ctrl_Sn.MaxNumberOfDesimals = 3;
            this.txtPg1_Ctrl_Sn.MaxValueSet = false;
            this.txtPg1_Ctrl_Sn.MinDoubleValue = 0D;
            this.txtPg1_Ctrl_Sn.MinFloatValue = 0F;
            this.txtPg1_Ctrl_Sn.MinIntValue = 0;
            this.txtPg1_Ctrl_Sn.MinValueSet = true;
            this.txtPg1_Ctrl_Sn.Multiplier = 1D;
            this.txtPg1_Ctrl_Sn.Name = "txtPg1_Ctrl_Sn";
            this.txtPg1_Ctrl_Sn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Ctrl_Sn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Ctrl_Sn.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Ctrl_Sn.StringValue = "";
            this.txtPg1_Ctrl_Sn.TabIndex = 183;
            this.txtPg1_Ctrl_Sn.TabStop = false;
            this.txtPg1_Ctrl_Sn.Text = "0";
            this.txtPg1_Ctrl_Sn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Ctrl_Sn.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Sn_FebEditValidating);
            this.txtPg1_Ctrl_Sn.Enter += new System.EventHandler(this.txtPg1_Sn_Enter);
            // 
            // lblPg1_Ctrl_Pn
            // 
            this.lblPg1_Ctrl_Pn.AutoSize = true;
            this.lblPg1_Ctrl_Pn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Ctrl_Pn.Location = new System.Drawing.Point(425, 82);
            this.lblPg1_Ctrl_Pn.Name = "lblPg1_Ctrl_Pn";
            this.lblPg1_Ctrl_Pn.Size = new System.Drawing.Size(20, 13);
            this.lblPg1_Ctrl_Pn.TabIndex = 182;
            this.lblPg1_Ctrl_Pn.Text = "Pn";
            // 
            // txtPg1_Ctrl_Pn
            // 
            this.txtPg1_Ctrl_Pn.BackColor = System.Drawing.Color.White;
            this.txtPg1_Ctrl_Pn.DoubleValue = 0D;
            this.txtPg1_Ctrl_Pn.FloatValue = 0F;
            this.txtPg1_Ctrl_Pn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Ctrl_Pn.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Ctrl_Pn.IntegerValue = 0;
            this.txtPg1_Ctrl_Pn.Location = new System.Drawing.Point(466, 79);
            this.txtPg1_Ctrl_Pn.MaxDoubleValue = 0D;
            this.txtPg1_Ctrl_Pn.MaxFloatValue = 0F;
            this.txtPg1_Ctrl_Pn.MaxIntValue = 0;
            this.txtPg1_Ctrl_Pn.MaxNumberOfDesimals = 3;
            this.txtPg1_Ctrl_Pn.MaxValueSet = false;
            this.txtPg1_Ctrl_Pn.MinDoubleValue = 0D;
            this.txtPg1_Ctrl_Pn.MinFloatValue = 0F;
            this.txtPg1_Ctrl_Pn.MinIntValue = 0;
            this.txtPg1_Ctrl_Pn.MinValueSet = true;
            this.txtPg1_Ctrl_Pn.Multiplier = 1D;
            this.txtPg1_Ctrl_Pn.Name = "txtPg1_Ctrl_Pn";
            this.txtPg1_Ctrl_Pn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Ctrl_Pn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Ctrl_Pn.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Ctrl_Pn.StringValue = "";
            this.txtPg1_Ctrl_Pn.TabIndex = 181;
            this.txtPg1_Ctrl_Pn.TabStop = false;
            this.txtPg1_Ctrl_Pn.Text = "0";
            this.txtPg1_Ctrl_Pn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Ctrl_Pn.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Pn_FebEditValidating);
            this.txtPg1_Ctrl_Pn.Enter += new System.EventHandler(this.txtPg1_Pn_Enter);
            // 
            // lblPg1_Ctrl_Cosphi
            // 
            this.lblPg1_Ctrl_Cosphi.AutoSize = true;
            this.lblPg1_Ctrl_Cosphi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Ctrl_Cosphi.Location = new System.Drawing.Point(425, 56);
            this.lblPg1_Ctrl_Cosphi.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblPg1_Ctrl_Cosphi.Name = "lblPg1_Ctrl_Cosphi";
            this.lblPg1_Ctrl_Cosphi.Size = new System.Drawing.Size(25, 13);
            this.lblPg1_Ctrl_Cosphi.TabIndex = 180;
            this.lblPg1_Ctrl_Cosphi.Text = "Cos";
            // 
            // txtPg1_Ctrl_Cosphi
            // 
            this.txtPg1_Ctrl_Cosphi.BackColor = System.Drawing.Color.White;
            this.txtPg1_Ctrl_Cosphi.DoubleValue = 0D;
            this.txtPg1_Ctrl_Cosphi.FloatValue = 0F;
            this.txtPg1_Ctrl_Cosphi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Ctrl_Cosphi.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Ctrl_Cosphi.IntegerValue = 0;
            this.txtPg1_Ctrl_Cosphi.Location = new System.Drawing.Point(466, 53);
            this.txtPg1_Ctrl_Cosphi.MaxDoubleValue = 1D;
            this.txtPg1_Ctrl_Cosphi.MaxFloatValue = 0F;
            this.txtPg1_Ctrl_Cosphi.MaxIntValue = 0;
            this.txtPg1_Ctrl_Cosphi.MaxNumberOfDesimals = 3;
            this.txtPg1_Ctrl_Cosphi.MaxValueSet = true;
            this.txtPg1_Ctrl_Cosphi.MinDoubleValue = 0.1D;
            this.txtPg1_Ctrl_Cosphi.MinFloatValue = 0F;
            this.txtPg1_Ctrl_Cosphi.MinIntValue = 0;
            this.txtPg1_Ctrl_Cosphi.MinValueSet = true;
            this.txtPg1_Ctrl_Cosphi.Multiplier = 1D;
            this.txtPg1_Ctrl_Cosphi.Name = "txtPg1_Ctrl_Cosphi";
            this.txtPg1_Ctrl_Cosphi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Ctrl_Cosphi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Ctrl_Cosphi.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Ctrl_Cosphi.StringValue = "";
            this.txtPg1_Ctrl_Cosphi.TabIndex = 179;
            this.txtPg1_Ctrl_Cosphi.TabStop = false;
            this.txtPg1_Ctrl_Cosphi.Text = "0.9";
            this.txtPg1_Ctrl_Cosphi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Ctrl_Cosphi.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Cosphi_FebEditValidating);
            // 
            // lblPg1_Ctrl_Ib
            // 
            this.lblPg1_Ctrl_Ib.AutoSize = true;
            this.lblPg1_Ctrl_Ib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Ctrl_Ib.Location = new System.Drawing.Point(425, 30);
            this.lblPg1_Ctrl_Ib.Name = "lblPg1_Ctrl_Ib";
            this.lblPg1_Ctrl_Ib.Size = new System.Drawing.Size(16, 13);
            this.lblPg1_Ctrl_Ib.TabIndex = 178;
            this.lblPg1_Ctrl_Ib.Text = "Ib";
            // 
            // txtPg1_Ctrl_Ib
            // 
            this.txtPg1_Ctrl_Ib.BackColor = System.Drawing.Color.White;
            this.txtPg1_Ctrl_Ib.DoubleValue = 0D;
            this.txtPg1_Ctrl_Ib.FloatValue = 0F;
            this.txtPg1_Ctrl_Ib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Ctrl_Ib.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Ctrl_Ib.IntegerValue = 0;
            this.txtPg1_Ctrl_Ib.Location = new System.Drawing.Point(466, 27);
            this.txtPg1_Ctrl_Ib.MaxDoubleValue = 0D;
            this.txtPg1_Ctrl_Ib.MaxFloatValue = 0F;
            this.txtPg1_Ctrl_Ib.MaxIntValue = 0;
            this.txtPg1_Ctrl_Ib.MaxNumberOfDesimals = 3;
            this.txtPg1_Ctrl_Ib.MaxValueSet = false;
            this.txtPg1_Ctrl_Ib.MinDoubleValue = 0D;
            this.txtPg1_Ctrl_Ib.MinFloatValue = 0F;
            this.txtPg1_Ctrl_Ib.MinIntValue = 0;
            this.txtPg1_Ctrl_Ib.MinValueSet = true;
            this.txtPg1_Ctrl_Ib.Multiplier = 1D;
            this.txtPg1_Ctrl_Ib.Name = "txtPg1_Ctrl_Ib";
            this.txtPg1_Ctrl_Ib.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Ctrl_Ib.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Ctrl_Ib.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Ctrl_Ib.StringValue = "";
            this.txtPg1_Ctrl_Ib.TabIndex = 177;
            this.txtPg1_Ctrl_Ib.TabStop = false;
            this.txtPg1_Ctrl_Ib.Text = "0";
            this.txtPg1_Ctrl_Ib.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Ctrl_Ib.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Ib_FebEditValidating);
            this.txtPg1_Ctrl_Ib.Enter += new System.EventHandler(this.txtPg1_Ib_Enter);
            // 
            // tabBtnPg1_Others
            // 
            this.tabBtnPg1_Others.Controls.Add(this.chkPg1_Others_HasSocketOutlet);
            this.tabBtnPg1_Others.Controls.Add(this.lblPg1_Others_TerminationPoint);
            this.tabBtnPg1_Others.Controls.Add(this.cboPg1_Others_TerminationPoint);
            this.tabBtnPg1_Others.Controls.Add(this.lblPg1_Others_Text);
            this.tabBtnPg1_Others.Controls.Add(this.lblPg1_Others_Cosphi_Phi);
            this.tabBtnPg1_Others.Controls.Add(this.lblPg1_Others_Un_Unit);
            this.tabBtnPg1_Others.Controls.Add(this.lblPg1_Others_Sn_Unit);
            this.tabBtnPg1_Others.Controls.Add(this.lblPg1_Others_Pn_Unit);
            this.tabBtnPg1_Others.Controls.Add(this.txtPg1_Others_DiversityFactor);
            this.tabBtnPg1_Others.Controls.Add(this.lblPg1_Others_Ib_Unit);
            this.tabBtnPg1_Others.Controls.Add(this.lblPg1_Others_DiversityFactor);
            this.tabBtnPg1_Others.Controls.Add(this.lblPg1_Others_UtilFactor);
            this.tabBtnPg1_Others.Controls.Add(this.txtPg1_Others_UtilFactor);
            this.tabBtnPg1_Others.Controls.Add(this.lblPg1_Others_Un);
            this.tabBtnPg1_Others.Controls.Add(this.txtPg1_Others_Un);
            this.tabBtnPg1_Others.Controls.Add(this.lblPg1_Others_Sn);
            this.tabBtnPg1_Others.Controls.Add(this.txtPg1_Others_Sn);
            this.tabBtnPg1_Others.Controls.Add(this.lblPg1_Others_Pn);
            this.tabBtnPg1_Others.Controls.Add(this.txtPg1_Others_Pn);
            this.tabBtnPg1_Others.Controls.Add(this.lblPg1_Others_Cosphi);
            this.tabBtnPg1_Others.Controls.Add(this.txtPg1_Others_Cosphi);
            this.tabBtnPg1_Others.Controls.Add(this.lblPg1_Others_Ib);
            this.tabBtnPg1_Others.Controls.Add(this.txtPg1_Others_Ib);
            this.tabBtnPg1_Others.Location = new System.Drawing.Point(4, 4);
            this.tabBtnPg1_Others.Name = "tabBtnPg1_Others";
            this.tabBtnPg1_Others.Padding = new System.Windows.Forms.Padding(3);
            this.tabBtnPg1_Others.Size = new System.Drawing.Size(924, 265);
            this.tabBtnPg1_Others.TabIndex = 4;
            this.tabBtnPg1_Others.Text = "Others";
            this.tabBtnPg1_Others.UseVisualStyleBackColor = true;
            // 
            // chkPg1_Others_HasSocketOutlet
            // 
            this.chkPg1_Others_HasSocketOutlet.Location = new System.Drawing.Point(6, 56);
            this.chkPg1_Others_HasSocketOutlet.Name = "chkPg1_Others_HasSocketOutlet";
            this.chkPg1_Others_HasSocketOutlet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPg1_Others_HasSocketOutlet.Size = new System.Drawing.Size(270, 20);
            this.chkPg1_Others_HasSocketOutlet.TabIndex = 201;
            this.chkPg1_Others_HasSocketOutlet.TabStop = false;
            this.chkPg1_Others_HasSocketOutlet.Text = "Circuit contains a socket-outlet";
            this.chkPg1_Others_HasSocketOutlet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPg1_Others_HasSocketOutlet.UseVisualStyleBackColor = true;
            this.chkPg1_Others_HasSocketOutlet.Click += new System.EventHandler(this.chkPg1_Others_HasSocketOutlet_Click);
            // 
            // lblPg1_Others_TerminationPoint
            // 
            this.lblPg1_Others_TerminationPoint.AutoSize = true;
            this.lblPg1_Others_TerminationPoint.Location = new System.Drawing.Point(8, 33);
            this.lblPg1_Others_TerminationPoint.Name = "lblPg1_Others_TerminationPoint";
            this.lblPg1_Others_TerminationPoint.Size = new System.Drawing.Size(139, 13);
            this.lblPg1_Others_TerminationPoint.TabIndex = 200;
            this.lblPg1_Others_TerminationPoint.Text = "Circuit termination point type";
            // 
            // cboPg1_Others_TerminationPoint
            // 
            this.cboPg1_Others_TerminationPoint.DataSource = null;
            this.cboPg1_Others_TerminationPoint.DisplayMember = "";
            this.cboPg1_Others_TerminationPoint.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg1_Others_TerminationPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg1_Others_TerminationPoint.FormattingEnabled = true;
            this.cboPg1_Others_TerminationPoint.Location = new System.Drawing.Point(167, 30);
            this.cboPg1_Others_TerminationPoint.Name = "cboPg1_Others_TerminationPoint";
            this.cboPg1_Others_TerminationPoint.SelectedIndex = -1;
            this.cboPg1_Others_TerminationPoint.SelectedItem = null;
            this.cboPg1_Others_TerminationPoint.SelectedValue = null;
            this.cboPg1_Others_TerminationPoint.Size = new System.Drawing.Size(172, 21);
            this.cboPg1_Others_TerminationPoint.TabIndex = 199;
            this.cboPg1_Others_TerminationPoint.TabStop = false;
            this.cboPg1_Others_TerminationPoint.ValueMember = "";
            this.cboPg1_Others_TerminationPoint.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_Others_TerminationPoint_SelectionChangeCommitted);
            // 
            // lblPg1_Others_Text
            // 
            this.lblPg1_Others_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Others_Text.Location = new System.Drawing.Point(0, 0);
            this.lblPg1_Others_Text.Name = "lblPg1_Others_Text";
            this.lblPg1_Others_Text.Size = new System.Drawing.Size(971, 16);
            this.lblPg1_Others_Text.TabIndex = 198;
            this.lblPg1_Others_Text.Text = "Variable load data";
            this.lblPg1_Others_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPg1_Others_Cosphi_Phi
            // 
            this.lblPg1_Others_Cosphi_Phi.AutoSize = true;
            this.lblPg1_Others_Cosphi_Phi.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblPg1_Others_Cosphi_Phi.Location = new System.Drawing.Point(445, 59);
            this.lblPg1_Others_Cosphi_Phi.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPg1_Others_Cosphi_Phi.Name = "lblPg1_Others_Cosphi_Phi";
            this.lblPg1_Others_Cosphi_Phi.Size = new System.Drawing.Size(13, 13);
            this.lblPg1_Others_Cosphi_Phi.TabIndex = 197;
            this.lblPg1_Others_Cosphi_Phi.Text = "j";
            // 
            // lblPg1_Others_Un_Unit
            // 
            this.lblPg1_Others_Un_Unit.AutoSize = true;
            this.lblPg1_Others_Un_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Others_Un_Unit.Location = new System.Drawing.Point(525, 137);
            this.lblPg1_Others_Un_Unit.Name = "lblPg1_Others_Un_Unit";
            this.lblPg1_Others_Un_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Others_Un_Unit.TabIndex = 196;
            this.lblPg1_Others_Un_Unit.Text = "V";
            // 
            // lblPg1_Others_Sn_Unit
            // 
            this.lblPg1_Others_Sn_Unit.AutoSize = true;
            this.lblPg1_Others_Sn_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Others_Sn_Unit.Location = new System.Drawing.Point(525, 111);
            this.lblPg1_Others_Sn_Unit.Name = "lblPg1_Others_Sn_Unit";
            this.lblPg1_Others_Sn_Unit.Size = new System.Drawing.Size(27, 13);
            this.lblPg1_Others_Sn_Unit.TabIndex = 195;
            this.lblPg1_Others_Sn_Unit.Text = "kVA";
            // 
            // lblPg1_Others_Pn_Unit
            // 
            this.lblPg1_Others_Pn_Unit.AutoSize = true;
            this.lblPg1_Others_Pn_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Others_Pn_Unit.Location = new System.Drawing.Point(525, 85);
            this.lblPg1_Others_Pn_Unit.Name = "lblPg1_Others_Pn_Unit";
            this.lblPg1_Others_Pn_Unit.Size = new System.Drawing.Size(24, 13);
            this.lblPg1_Others_Pn_Unit.TabIndex = 194;
            this.lblPg1_Others_Pn_Unit.Text = "kW";
            // 
            // txtPg1_Others_DiversityFactor
            // 
            this.txtPg1_Others_DiversityFactor.BackColor = System.Drawing.Color.White;
            this.txtPg1_Others_DiversityFactor.DoubleValue = 0D;
            this.txtPg1_Others_DiversityFactor.FloatValue = 0F;
            this.txtPg1_Others_DiversityFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Others_DiversityFactor.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Others_DiversityFactor.IntegerValue = 0;
            this.txtPg1_Others_DiversityFactor.Location = new System.Drawing.Point(815, 56);
            this.txtPg1_Others_DiversityFactor.MaxDoubleValue = 1D;
            this.txtPg1_Others_DiversityFactor.MaxFloatValue = 0F;
            this.txtPg1_Others_DiversityFactor.MaxIntValue = 0;
            this.txtPg1_Others_DiversityFactor.MaxNumberOfDesimals = 3;
            this.txtPg1_Others_DiversityFactor.MaxValueSet = true;
            this.txtPg1_Others_DiversityFactor.MinDoubleValue = 0.1D;
            this.txtPg1_Others_DiversityFactor.MinFloatValue = 0F;
            this.txtPg1_Others_DiversityFactor.MinIntValue = 0;
            this.txtPg1_Others_DiversityFactor.MinValueSet = true;
            this.txtPg1_Others_DiversityFactor.Multiplier = 1D;
            this.txtPg1_Others_DiversityFactor.Name = "txtPg1_Others_DiversityFactor";
            this.txtPg1_Others_DiversityFactor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Others_DiversityFactor.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Others_DiversityFactor.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Others_DiversityFactor.StringValue = "";
            this.txtPg1_Others_DiversityFactor.TabIndex = 191;
            this.txtPg1_Others_DiversityFactor.TabStop = false;
            this.txtPg1_Others_DiversityFactor.Text = "1";
            this.txtPg1_Others_DiversityFactor.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Others_DiversityFactor.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_DiversityFactor_FebEditValidating);
            // 
            // lblPg1_Others_Ib_Unit
            // 
            this.lblPg1_Others_Ib_Unit.AutoSize = true;
            this.lblPg1_Others_Ib_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Others_Ib_Unit.Location = new System.Drawing.Point(525, 33);
            this.lblPg1_Others_Ib_Unit.Name = "lblPg1_Others_Ib_Unit";
            this.lblPg1_Others_Ib_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Others_Ib_Unit.TabIndex = 193;
            this.lblPg1_Others_Ib_Unit.Text = "A";
            // 
            // lblPg1_Others_DiversityFactor
            // 
            this.lblPg1_Others_DiversityFactor.AutoSize = true;
            this.lblPg1_Others_DiversityFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Others_DiversityFactor.Location = new System.Drawing.Point(680, 59);
            this.lblPg1_Others_DiversityFactor.Name = "lblPg1_Others_DiversityFactor";
            this.lblPg1_Others_DiversityFactor.Size = new System.Drawing.Size(77, 13);
            this.lblPg1_Others_DiversityFactor.TabIndex = 192;
            this.lblPg1_Others_DiversityFactor.Text = "Diversity factor";
            // 
            // lblPg1_Others_UtilFactor
            // 
            this.lblPg1_Others_UtilFactor.AutoSize = true;
            this.lblPg1_Others_UtilFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Others_UtilFactor.Location = new System.Drawing.Point(680, 33);
            this.lblPg1_Others_UtilFactor.Name = "lblPg1_Others_UtilFactor";
            this.lblPg1_Others_UtilFactor.Size = new System.Drawing.Size(62, 13);
            this.lblPg1_Others_UtilFactor.TabIndex = 190;
            this.lblPg1_Others_UtilFactor.Text = "Utility factor";
        }

        #endregion
    }
}
