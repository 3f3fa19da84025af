namespace TalmeRa
{
    partial class StoreRegDataToFileFrm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtFileName = new FebGui.WinForms.FebEdit();
            this.btnSel = new FebGui.WinForms.FebButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtAutoStart = new FebGui.WinForms.FebEdit();
            this.btnSelAll = new FebGui.WinForms.FebButton(this.components);
            this.chk1Address = new System.Windows.Forms.CheckBox();
            this.lblHead1 = new System.Windows.Forms.Label();
            this.txt1_1Address = new FebGui.WinForms.FebEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt1_2Address = new FebGui.WinForms.FebEdit();
            this.lblHead2 = new System.Windows.Forms.Label();
            this.txt1_3Address = new FebGui.WinForms.FebEdit();
            this.lblHead3 = new System.Windows.Forms.Label();
            this.txt1_4Address = new FebGui.WinForms.FebEdit();
            this.lblHead4 = new System.Windows.Forms.Label();
            this.txt1_5Address = new FebGui.WinForms.FebEdit();
            this.lblHead5 = new System.Windows.Forms.Label();
            this.txt2_5Order = new FebGui.WinForms.FebEdit();
            this.txt2_4Order = new FebGui.WinForms.FebEdit();
            this.txt2_3Order = new FebGui.WinForms.FebEdit();
            this.txt2_2Order = new FebGui.WinForms.FebEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txt2_1Order = new FebGui.WinForms.FebEdit();
            this.chk2Order = new System.Windows.Forms.CheckBox();
            this.txt3_5Proj = new FebGui.WinForms.FebEdit();
            this.txt3_4Proj = new FebGui.WinForms.FebEdit();
            this.txt3_3Proj = new FebGui.WinForms.FebEdit();
            this.txt3_2Proj = new FebGui.WinForms.FebEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txt3_1Proj = new FebGui.WinForms.FebEdit();
            this.chk3Proj = new System.Windows.Forms.CheckBox();
            this.txt4_5Inst = new FebGui.WinForms.FebEdit();
            this.txt4_4Inst = new FebGui.WinForms.FebEdit();
            this.txt4_3Inst = new FebGui.WinForms.FebEdit();
            this.txt4_2Inst = new FebGui.WinForms.FebEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txt4_1Inst = new FebGui.WinForms.FebEdit();
            this.chk4Inst = new System.Windows.Forms.CheckBox();
            this.txt5_5User = new FebGui.WinForms.FebEdit();
            this.txt5_4User = new FebGui.WinForms.FebEdit();
            this.txt5_3User = new FebGui.WinForms.FebEdit();
            this.txt5_2User = new FebGui.WinForms.FebEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txt5_1User = new FebGui.WinForms.FebEdit();
            this.chk5User = new System.Windows.Forms.CheckBox();
            this.txt6_5Cable = new FebGui.WinForms.FebEdit();
            this.txt6_4Cable = new FebGui.WinForms.FebEdit();
            this.txt6_3Cable = new FebGui.WinForms.FebEdit();
            this.txt6_2Cable = new FebGui.WinForms.FebEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txt6_1Cable = new FebGui.WinForms.FebEdit();
            this.chk6Cable = new System.Windows.Forms.CheckBox();
            this.txt7_5Busbar = new FebGui.WinForms.FebEdit();
            this.txt7_4Busbar = new FebGui.WinForms.FebEdit();
            this.txt7_3Busbar = new FebGui.WinForms.FebEdit();
            this.txt7_2Busbar = new FebGui.WinForms.FebEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txt7_1Busbar = new FebGui.WinForms.FebEdit();
            this.chk7Busbar = new System.Windows.Forms.CheckBox();
            this.txt8_5ProtDev = new FebGui.WinForms.FebEdit();
            this.txt8_4ProtDev = new FebGui.WinForms.FebEdit();
            this.txt8_3ProtDev = new FebGui.WinForms.FebEdit();
            this.txt8_2ProtDev = new FebGui.WinForms.FebEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txt8_1ProtDev = new FebGui.WinForms.FebEdit();
            this.chk8ProtDev = new System.Windows.Forms.CheckBox();
            this.txt9_5PdTable = new FebGui.WinForms.FebEdit();
            this.txt9_4PdTable = new FebGui.WinForms.FebEdit();
            this.txt9_3PdTable = new FebGui.WinForms.FebEdit();
            this.txt9_2PdTable = new FebGui.WinForms.FebEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.txt9_1PdTable = new FebGui.WinForms.FebEdit();
            this.chk9PdTable = new System.Windows.Forms.CheckBox();
            this.txt10_5Trafo = new FebGui.WinForms.FebEdit();
            this.txt10_4Trafo = new FebGui.WinForms.FebEdit();
            this.txt10_3Trafo = new FebGui.WinForms.FebEdit();
            this.txt10_2Trafo = new FebGui.WinForms.FebEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txt10_1Trafo = new FebGui.WinForms.FebEdit();
            this.chk10Trafo = new System.Windows.Forms.CheckBox();
            this.txt11_5Gen = new FebGui.WinForms.FebEdit();
            this.txt11_4Gen = new FebGui.WinForms.FebEdit();
            this.txt11_3Gen = new FebGui.WinForms.FebEdit();
            this.txt11_2Gen = new FebGui.WinForms.FebEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.txt11_1Gen = new FebGui.WinForms.FebEdit();
            this.chk11Gen = new System.Windows.Forms.CheckBox();
            this.txt12_5Ups = new FebGui.WinForms.FebEdit();
            this.txt12_4Ups = new FebGui.WinForms.FebEdit();
            this.txt12_3Ups = new FebGui.WinForms.FebEdit();
            this.txt12_2Ups = new FebGui.WinForms.FebEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txt12_1Ups = new FebGui.WinForms.FebEdit();
            this.chk12Ups = new System.Windows.Forms.CheckBox();
            this.txt13_5Isaf = new FebGui.WinForms.FebEdit();
            this.txt13_4Isaf = new FebGui.WinForms.FebEdit();
            this.txt13_3Isaf = new FebGui.WinForms.FebEdit();
            this.txt13_2Isaf = new FebGui.WinForms.FebEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txt13_1Isaf = new FebGui.WinForms.FebEdit();
            this.chk13Isaf = new System.Windows.Forms.CheckBox();
            this.txt14_5ConfSt = new FebGui.WinForms.FebEdit();
            this.txt14_4ConfSt = new FebGui.WinForms.FebEdit();
            this.txt14_3ConfSt = new FebGui.WinForms.FebEdit();
            this.txt14_2ConfSt = new FebGui.WinForms.FebEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.txt14_1ConfSt = new FebGui.WinForms.FebEdit();
            this.chk14ConfSt = new System.Windows.Forms.CheckBox();
            this.txt15_5BsCert = new FebGui.WinForms.FebEdit();
            this.txt15_4BsCert = new FebGui.WinForms.FebEdit();
            this.txt15_3BsCert = new FebGui.WinForms.FebEdit();
            this.txt15_2BsCert = new FebGui.WinForms.FebEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.txt15_1BsCert = new FebGui.WinForms.FebEdit();
            this.chk15BsCert = new System.Windows.Forms.CheckBox();
            this.txtMessage = new FebGui.WinForms.FebEdit();
            this.btnClose = new FebGui.WinForms.FebButton(this.components);
            this.btnStart = new FebGui.WinForms.FebButton(this.components);
            this.chkDevModeSaveAsXml = new System.Windows.Forms.CheckBox();
            this.panelCol2 = new System.Windows.Forms.Panel();
            this.panelCol3 = new System.Windows.Forms.Panel();
            this.panelCol4 = new System.Windows.Forms.Panel();
            this.panelCol5 = new System.Windows.Forms.Panel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelCol2.SuspendLayout();
            this.panelCol3.SuspendLayout();
            this.panelCol4.SuspendLayout();
            this.panelCol5.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFileName
            // 
            this.txtFileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtFileName.DoubleValue = 0D;
            this.txtFileName.FloatValue = 0F;
            this.txtFileName.ForeColor = System.Drawing.Color.Black;
            this.txtFileName.IntegerValue = 0;
            this.txtFileName.Location = new System.Drawing.Point(93, 15);
            this.txtFileName.MaxDoubleValue = 0D;
            this.txtFileName.MaxFloatValue = 0F;
            this.txtFileName.MaxIntValue = 0;
            this.txtFileName.MaxLength = 254;
            this.txtFileName.MaxNumberOfDesimals = 0;
            this.txtFileName.MaxValueSet = false;
            this.txtFileName.MinDoubleValue = 0D;
            this.txtFileName.MinFloatValue = 0F;
            this.txtFileName.MinIntValue = 0;
            this.txtFileName.MinValueSet = false;
            this.txtFileName.Multiplier = 1D;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtFileName.Size = new System.Drawing.Size(560, 20);
            this.txtFileName.StringValue = "";
            this.txtFileName.TabIndex = 42;
            this.txtFileName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // btnSel
            // 
            this.btnSel.Image = global::TalmeRa.Properties.Resources.Open_16;
            this.btnSel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSel.Location = new System.Drawing.Point(659, 12);
            this.btnSel.Name = "btnSel";
            this.btnSel.Size = new System.Drawing.Size(121, 25);
            this.btnSel.TabIndex = 43;
            this.btnSel.Text = "Select";
            this.btnSel.UseMnemonic = false;
            this.btnSel.UseVisualStyleBackColor = true;
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Filename";
            this.label1.UseMnemonic = false;
            // 
            // txtAutoStart
            // 
            this.txtAutoStart.BackColor = System.Drawing.Color.White;
            this.txtAutoStart.DoubleValue = 0D;
            this.txtAutoStart.FloatValue = 0F;
            this.txtAutoStart.ForeColor = System.Drawing.Color.Black;
            this.txtAutoStart.IntegerValue = 0;
            this.txtAutoStart.Location = new System.Drawing.Point(93, 41);
            this.txtAutoStart.MaxDoubleValue = 0D;
            this.txtAutoStart.MaxFloatValue = 0F;
            this.txtAutoStart.MaxIntValue = 0;
            this.txtAutoStart.MaxLength = 50;
            this.txtAutoStart.MaxNumberOfDesimals = 0;
            this.txtAutoStart.MaxValueSet = false;
            this.txtAutoStart.MinDoubleValue = 0D;
            this.txtAutoStart.MinFloatValue = 0F;
            this.txtAutoStart.MinIntValue = 0;
            this.txtAutoStart.MinValueSet = false;
            this.txtAutoStart.Multiplier = 1D;
            this.txtAutoStart.Name = "txtAutoStart";
            this.txtAutoStart.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtAutoStart.Size = new System.Drawing.Size(560, 20);
            this.txtAutoStart.StringValue = "";
            this.txtAutoStart.TabIndex = 45;
            this.txtAutoStart.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtAutoStart.Visible = false;
            // 
            // btnSelAll
            // 
            this.btnSelAll.Image = global::TalmeRa.Properties.Resources.velg1;
            this.btnSelAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelAll.Location = new System.Drawing.Point(15, 67);
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new System.Drawing.Size(121, 25);
            this.btnSelAll.TabIndex = 46;
            this.btnSelAll.Text = "Select all";
            this.btnSelAll.UseMnemonic = false;
            this.btnSelAll.UseVisualStyleBackColor = true;
            this.btnSelAll.Click += new System.EventHandler(this.btnSelAll_Click);
            // 
            // chk1Address
            // 
            this.chk1Address.Location = new System.Drawing.Point(15, 123);
            this.chk1Address.Name = "chk1Address";
            this.chk1Address.Size = new System.Drawing.Size(31, 24);
            this.chk1Address.TabIndex = 47;
            this.chk1Address.UseVisualStyleBackColor = true;
            this.chk1Address.CheckedChanged += new System.EventHandler(this.chkNormal_CheckedChanged);
            // 
            // lblHead1
            // 
            this.lblHead1.Location = new System.Drawing.Point(279, 67);
            this.lblHead1.Name = "lblHead1";
            this.lblHead1.Size = new System.Drawing.Size(70, 46);
            this.lblHead1.TabIndex = 48;
            this.lblHead1.Text = "Number of items in database";
            this.lblHead1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblHead1.UseMnemonic = false;
            // 
            // txt1_1Address
            // 
            this.txt1_1Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt1_1Address.DoubleValue = 0D;
            this.txt1_1Address.FloatValue = 0F;
            this.txt1_1Address.ForeColor = System.Drawing.Color.Black;
            this.txt1_1Address.IntegerValue = 0;
            this.txt1_1Address.Location = new System.Drawing.Point(279, 125);
            this.txt1_1Address.MaxDoubleValue = 0D;
            this.txt1_1Address.MaxFloatValue = 0F;
            this.txt1_1Address.MaxIntValue = 0;
            this.txt1_1Address.MaxLength = 50;
            this.txt1_1Address.MaxNumberOfDesimals = 0;
            this.txt1_1Address.MaxValueSet = false;
            this.txt1_1Address.MinDoubleValue = 0D;
            this.txt1_1Address.MinFloatValue = 0F;
            this.txt1_1Address.MinIntValue = 0;
            this.txt1_1Address.MinValueSet = false;
            this.txt1_1Address.Multiplier = 1D;
            this.txt1_1Address.Name = "txt1_1Address";
            this.txt1_1Address.ReadOnly = true;
            this.txt1_1Address.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt1_1Address.Size = new System.Drawing.Size(70, 20);
            this.txt1_1Address.StringValue = "";
            this.txt1_1Address.TabIndex = 49;
            this.txt1_1Address.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(52, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(221, 24);
            this.label3.TabIndex = 50;
            this.label3.Text = "Address registry";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.UseMnemonic = false;
            // 
            // txt1_2Address
            // 
            this.txt1_2Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt1_2Address.DoubleValue = 0D;
            this.txt1_2Address.FloatValue = 0F;
            this.txt1_2Address.ForeColor = System.Drawing.Color.Black;
            this.txt1_2Address.IntegerValue = 0;
            this.txt1_2Address.Location = new System.Drawing.Point(3, 2);
            this.txt1_2Address.MaxDoubleValue = 0D;
            this.txt1_2Address.MaxFloatValue = 0F;
            this.txt1_2Address.MaxIntValue = 0;
            this.txt1_2Address.MaxLength = 50;
            this.txt1_2Address.MaxNumberOfDesimals = 0;
            this.txt1_2Address.MaxValueSet = false;
            this.txt1_2Address.MinDoubleValue = 0D;
            this.txt1_2Address.MinFloatValue = 0F;
            this.txt1_2Address.MinIntValue = 0;
            this.txt1_2Address.MinValueSet = false;
            this.txt1_2Address.Multiplier = 1D;
            this.txt1_2Address.Name = "txt1_2Address";
            this.txt1_2Address.ReadOnly = true;
            this.txt1_2Address.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt1_2Address.Size = new System.Drawing.Size(70, 20);
            this.txt1_2Address.StringValue = "";
            this.txt1_2Address.TabIndex = 52;
            this.txt1_2Address.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // lblHead2
            // 
            this.lblHead2.Location = new System.Drawing.Point(355, 67);
            this.lblHead2.Name = "lblHead2";
            this.lblHead2.Size = new System.Drawing.Size(63, 46);
            this.lblHead2.TabIndex = 51;
            this.lblHead2.Text = "Number of items in registerfile";
            this.lblHead2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblHead2.UseMnemonic = false;
            // 
            // txt1_3Address
            // 
            this.txt1_3Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt1_3Address.DoubleValue = 0D;
            this.txt1_3Address.FloatValue = 0F;
            this.txt1_3Address.ForeColor = System.Drawing.Color.Black;
            this.txt1_3Address.IntegerValue = 0;
            this.txt1_3Address.Location = new System.Drawing.Point(3, 2);
            this.txt1_3Address.MaxDoubleValue = 0D;
            this.txt1_3Address.MaxFloatValue = 0F;
            this.txt1_3Address.MaxIntValue = 0;
            this.txt1_3Address.MaxLength = 50;
            this.txt1_3Address.MaxNumberOfDesimals = 0;
            this.txt1_3Address.MaxValueSet = false;
            this.txt1_3Address.MinDoubleValue = 0D;
            this.txt1_3Address.MinFloatValue = 0F;
            this.txt1_3Address.MinIntValue = 0;
            this.txt1_3Address.MinValueSet = false;
            this.txt1_3Address.Multiplier = 1D;
            this.txt1_3Address.Name = "txt1_3Address";
            this.txt1_3Address.ReadOnly = true;
            this.txt1_3Address.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt1_3Address.Size = new System.Drawing.Size(70, 20);
            this.txt1_3Address.StringValue = "";
            this.txt1_3Address.TabIndex = 54;
            this.txt1_3Address.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // lblHead3
            // 
            this.lblHead3.Location = new System.Drawing.Point(437, 67);
            this.lblHead3.Name = "lblHead3";
            this.lblHead3.Size = new System.Drawing.Size(70, 46);
            this.lblHead3.TabIndex = 53;
            this.lblHead3.Text = "Saving in file item no.";
            this.lblHead3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblHead3.UseMnemonic = false;
            // 
            // txt1_4Address
            // 
            this.txt1_4Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt1_4Address.DoubleValue = 0D;
            this.txt1_4Address.FloatValue = 0F;
            this.txt1_4Address.ForeColor = System.Drawing.Color.Black;
            this.txt1_4Address.IntegerValue = 0;
            this.txt1_4Address.Location = new System.Drawing.Point(3, 2);
            this.txt1_4Address.MaxDoubleValue = 0D;
            this.txt1_4Address.MaxFloatValue = 0F;
            this.txt1_4Address.MaxIntValue = 0;
            this.txt1_4Address.MaxLength = 50;
            this.txt1_4Address.MaxNumberOfDesimals = 0;
            this.txt1_4Address.MaxValueSet = false;
            this.txt1_4Address.MinDoubleValue = 0D;
            this.txt1_4Address.MinFloatValue = 0F;
            this.txt1_4Address.MinIntValue = 0;
            this.txt1_4Address.MinValueSet = false;
            this.txt1_4Address.Multiplier = 1D;
            this.txt1_4Address.Name = "txt1_4Address";
            this.txt1_4Address.ReadOnly = true;
            this.txt1_4Address.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt1_4Address.Size = new System.Drawing.Size(70, 20);
            this.txt1_4Address.StringValue = "";
            this.txt1_4Address.TabIndex = 56;
            this.txt1_4Address.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // lblHead4
            // 
            this.lblHead4.Location = new System.Drawing.Point(519, 67);
            this.lblHead4.Name = "lblHead4";
            this.lblHead4.Size = new System.Drawing.Size(70, 46);
            this.lblHead4.TabIndex = 55;
            this.lblHead4.Text = "Number of new  items saved";
            this.lblHead4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblHead4.UseMnemonic = false;
            // 
            // txt1_5Address
            // 
            this.txt1_5Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt1_5Address.DoubleValue = 0D;
            this.txt1_5Address.FloatValue = 0F;
            this.txt1_5Address.ForeColor = System.Drawing.Color.Black;
            this.txt1_5Address.IntegerValue = 0;
            this.txt1_5Address.Location = new System.Drawing.Point(3, 2);
            this.txt1_5Address.MaxDoubleValue = 0D;
            this.txt1_5Address.MaxFloatValue = 0F;
            this.txt1_5Address.MaxIntValue = 0;
            this.txt1_5Address.MaxLength = 50;
            this.txt1_5Address.MaxNumberOfDesimals = 0;
            this.txt1_5Address.MaxValueSet = false;
            this.txt1_5Address.MinDoubleValue = 0D;
            this.txt1_5Address.MinFloatValue = 0F;
            this.txt1_5Address.MinIntValue = 0;
            this.txt1_5Address.MinValueSet = false;
            this.txt1_5Address.Multiplier = 1D;
            this.txt1_5Address.Name = "txt1_5Address";
            this.txt1_5Address.ReadOnly = true;
            this.txt1_5Address.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt1_5Address.Size = new System.Drawing.Size(70, 20);
            this.txt1_5Address.StringValue = "";
            this.txt1_5Address.TabIndex = 58;
            this.txt1_5Address.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // lblHead5
            // 
            this.lblHead5.Location = new System.Drawing.Point(601, 67);
            this.lblHead5.Name = "lblHead5";
            this.lblHead5.Size = new System.Drawing.Size(70, 46);
            this.lblHead5.TabIndex = 57;
            this.lblHead5.Text = "Number of items modified";
            this.lblHead5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblHead5.UseMnemonic = false;
            // 
            // txt2_5Order
            // 
            this.txt2_5Order.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt2_5Order.DoubleValue = 0D;
            this.txt2_5Order.FloatValue = 0F;
            this.txt2_5Order.ForeColor = System.Drawing.Color.Black;
            this.txt2_5Order.IntegerValue = 0;
            this.txt2_5Order.Location = new System.Drawing.Point(3, 32);
            this.txt2_5Order.MaxDoubleValue = 0D;
            this.txt2_5Order.MaxFloatValue = 0F;
            this.txt2_5Order.MaxIntValue = 0;
            this.txt2_5Order.MaxLength = 50;
            this.txt2_5Order.MaxNumberOfDesimals = 0;
            this.txt2_5Order.MaxValueSet = false;
            this.txt2_5Order.MinDoubleValue = 0D;
            this.txt2_5Order.MinFloatValue = 0F;
            this.txt2_5Order.MinIntValue = 0;
            this.txt2_5Order.MinValueSet = false;
            this.txt2_5Order.Multiplier = 1D;
            this.txt2_5Order.Name = "txt2_5Order";
            this.txt2_5Order.ReadOnly = true;
            this.txt2_5Order.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2_5Order.Size = new System.Drawing.Size(70, 20);
            this.txt2_5Order.StringValue = "";
            this.txt2_5Order.TabIndex = 65;
            this.txt2_5Order.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt2_4Order
            // 
            this.txt2_4Order.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt2_4Order.DoubleValue = 0D;
            this.txt2_4Order.FloatValue = 0F;
            this.txt2_4Order.ForeColor = System.Drawing.Color.Black;
            this.txt2_4Order.IntegerValue = 0;
            this.txt2_4Order.Location = new System.Drawing.Point(3, 32);
            this.txt2_4Order.MaxDoubleValue = 0D;
            this.txt2_4Order.MaxFloatValue = 0F;
            this.txt2_4Order.MaxIntValue = 0;
            this.txt2_4Order.MaxLength = 50;
            this.txt2_4Order.MaxNumberOfDesimals = 0;
            this.txt2_4Order.MaxValueSet = false;
            this.txt2_4Order.MinDoubleValue = 0D;
            this.txt2_4Order.MinFloatValue = 0F;
            this.txt2_4Order.MinIntValue = 0;
            this.txt2_4Order.MinValueSet = false;
            this.txt2_4Order.Multiplier = 1D;
            this.txt2_4Order.Name = "txt2_4Order";
            this.txt2_4Order.ReadOnly = true;
            this.txt2_4Order.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2_4Order.Size = new System.Drawing.Size(70, 20);
            this.txt2_4Order.StringValue = "";
            this.txt2_4Order.TabIndex = 64;
            this.txt2_4Order.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt2_3Order
            // 
            this.txt2_3Order.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt2_3Order.DoubleValue = 0D;
            this.txt2_3Order.FloatValue = 0F;
            this.txt2_3Order.ForeColor = System.Drawing.Color.Black;
            this.txt2_3Order.IntegerValue = 0;
            this.txt2_3Order.Location = new System.Drawing.Point(3, 32);
            this.txt2_3Order.MaxDoubleValue = 0D;
            this.txt2_3Order.MaxFloatValue = 0F;
            this.txt2_3Order.MaxIntValue = 0;
            this.txt2_3Order.MaxLength = 50;
            this.txt2_3Order.MaxNumberOfDesimals = 0;
            this.txt2_3Order.MaxValueSet = false;
            this.txt2_3Order.MinDoubleValue = 0D;
            this.txt2_3Order.MinFloatValue = 0F;
            this.txt2_3Order.MinIntValue = 0;
            this.txt2_3Order.MinValueSet = false;
            this.txt2_3Order.Multiplier = 1D;
            this.txt2_3Order.Name = "txt2_3Order";
            this.txt2_3Order.ReadOnly = true;
            this.txt2_3Order.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2_3Order.Size = new System.Drawing.Size(70, 20);
            this.txt2_3Order.StringValue = "";
            this.txt2_3Order.TabIndex = 63;
            this.txt2_3Order.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt2_2Order
            // 
            this.txt2_2Order.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt2_2Order.DoubleValue = 0D;
            this.txt2_2Order.FloatValue = 0F;
            this.txt2_2Order.ForeColor = System.Drawing.Color.Black;
            this.txt2_2Order.IntegerValue = 0;
            this.txt2_2Order.Location = new System.Drawing.Point(3, 32);
            this.txt2_2Order.MaxDoubleValue = 0D;
            this.txt2_2Order.MaxFloatValue = 0F;
            this.txt2_2Order.MaxIntValue = 0;
            this.txt2_2Order.MaxLength = 50;
            this.txt2_2Order.MaxNumberOfDesimals = 0;
            this.txt2_2Order.MaxValueSet = false;
            this.txt2_2Order.MinDoubleValue = 0D;
            this.txt2_2Order.MinFloatValue = 0F;
            this.txt2_2Order.MinIntValue = 0;
            this.txt2_2Order.MinValueSet = false;
            this.txt2_2Order.Multiplier = 1D;
            this.txt2_2Order.Name = "txt2_2Order";
            this.txt2_2Order.ReadOnly = true;
            this.txt2_2Order.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2_2Order.Size = new System.Drawing.Size(70, 20);
            this.txt2_2Order.StringValue = "";
            this.txt2_2Order.TabIndex = 62;
            this.txt2_2Order.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(52, 153);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(221, 24);
            this.label8.TabIndex = 61;
            this.label8.Text = "Order registry";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.UseMnemonic = false;
            // 
            // txt2_1Order
            // 
            this.txt2_1Order.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt2_1Order.DoubleValue = 0D;
            this.txt2_1Order.FloatValue = 0F;
            this.txt2_1Order.ForeColor = System.Drawing.Color.Black;
            this.txt2_1Order.IntegerValue = 0;
            this.txt2_1Order.Location = new System.Drawing.Point(279, 155);
            this.txt2_1Order.MaxDoubleValue = 0D;
            this.txt2_1Order.MaxFloatValue = 0F;
            this.txt2_1Order.MaxIntValue = 0;
            this.txt2_1Order.MaxLength = 50;
            this.txt2_1Order.MaxNumberOfDesimals = 0;
            this.txt2_1Order.MaxValueSet = false;
            this.txt2_1Order.MinDoubleValue = 0D;
            this.txt2_1Order.MinFloatValue = 0F;
            this.txt2_1Order.MinIntValue = 0;
            this.txt2_1Order.MinValueSet = false;
            this.txt2_1Order.Multiplier = 1D;
            this.txt2_1Order.Name = "txt2_1Order";
            this.txt2_1Order.ReadOnly = true;
            this.txt2_1Order.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt2_1Order.Size = new System.Drawing.Size(70, 20);
            this.txt2_1Order.StringValue = "";
            this.txt2_1Order.TabIndex = 60;
            this.txt2_1Order.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // chk2Order
            // 
            this.chk2Order.Location = new System.Drawing.Point(15, 153);
            this.chk2Order.Name = "chk2Order";
            this.chk2Order.Size = new System.Drawing.Size(31, 24);
            this.chk2Order.TabIndex = 59;
            this.chk2Order.UseVisualStyleBackColor = true;
            this.chk2Order.CheckedChanged += new System.EventHandler(this.chkExtended_CheckedChanged);
            // 
            // txt3_5Proj
            // 
            this.txt3_5Proj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3_5Proj.DoubleValue = 0D;
            this.txt3_5Proj.FloatValue = 0F;
            this.txt3_5Proj.ForeColor = System.Drawing.Color.Black;
            this.txt3_5Proj.IntegerValue = 0;
            this.txt3_5Proj.Location = new System.Drawing.Point(3, 62);
            this.txt3_5Proj.MaxDoubleValue = 0D;
            this.txt3_5Proj.MaxFloatValue = 0F;
            this.txt3_5Proj.MaxIntValue = 0;
            this.txt3_5Proj.MaxLength = 50;
            this.txt3_5Proj.MaxNumberOfDesimals = 0;
            this.txt3_5Proj.MaxValueSet = false;
            this.txt3_5Proj.MinDoubleValue = 0D;
            this.txt3_5Proj.MinFloatValue = 0F;
            this.txt3_5Proj.MinIntValue = 0;
            this.txt3_5Proj.MinValueSet = false;
            this.txt3_5Proj.Multiplier = 1D;
            this.txt3_5Proj.Name = "txt3_5Proj";
            this.txt3_5Proj.ReadOnly = true;
            this.txt3_5Proj.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3_5Proj.Size = new System.Drawing.Size(70, 20);
            this.txt3_5Proj.StringValue = "";
            this.txt3_5Proj.TabIndex = 72;
            this.txt3_5Proj.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt3_4Proj
            // 
            this.txt3_4Proj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3_4Proj.DoubleValue = 0D;
            this.txt3_4Proj.FloatValue = 0F;
            this.txt3_4Proj.ForeColor = System.Drawing.Color.Black;
            this.txt3_4Proj.IntegerValue = 0;
            this.txt3_4Proj.Location = new System.Drawing.Point(3, 62);
            this.txt3_4Proj.MaxDoubleValue = 0D;
            this.txt3_4Proj.MaxFloatValue = 0F;
            this.txt3_4Proj.MaxIntValue = 0;
            this.txt3_4Proj.MaxLength = 50;
            this.txt3_4Proj.MaxNumberOfDesimals = 0;
            this.txt3_4Proj.MaxValueSet = false;
            this.txt3_4Proj.MinDoubleValue = 0D;
            this.txt3_4Proj.MinFloatValue = 0F;
            this.txt3_4Proj.MinIntValue = 0;
            this.txt3_4Proj.MinValueSet = false;
            this.txt3_4Proj.Multiplier = 1D;
            this.txt3_4Proj.Name = "txt3_4Proj";
            this.txt3_4Proj.ReadOnly = true;
            this.txt3_4Proj.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3_4Proj.Size = new System.Drawing.Size(70, 20);
            this.txt3_4Proj.StringValue = "";
            this.txt3_4Proj.TabIndex = 71;
            this.txt3_4Proj.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt3_3Proj
            // 
            this.txt3_3Proj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3_3Proj.DoubleValue = 0D;
            this.txt3_3Proj.FloatValue = 0F;
            this.txt3_3Proj.ForeColor = System.Drawing.Color.Black;
            this.txt3_3Proj.IntegerValue = 0;
            this.txt3_3Proj.Location = new System.Drawing.Point(3, 62);
            this.txt3_3Proj.MaxDoubleValue = 0D;
            this.txt3_3Proj.MaxFloatValue = 0F;
            this.txt3_3Proj.MaxIntValue = 0;
            this.txt3_3Proj.MaxLength = 50;
            this.txt3_3Proj.MaxNumberOfDesimals = 0;
            this.txt3_3Proj.MaxValueSet = false;
            this.txt3_3Proj.MinDoubleValue = 0D;
            this.txt3_3Proj.MinFloatValue = 0F;
            this.txt3_3Proj.MinIntValue = 0;
            this.txt3_3Proj.MinValueSet = false;
            this.txt3_3Proj.Multiplier = 1D;
            this.txt3_3Proj.Name = "txt3_3Proj";
            this.txt3_3Proj.ReadOnly = true;
            this.txt3_3Proj.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3_3Proj.Size = new System.Drawing.Size(70, 20);
            this.txt3_3Proj.StringValue = "";
            this.txt3_3Proj.TabIndex = 70;
            this.txt3_3Proj.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt3_2Proj
            // 
            this.txt3_2Proj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3_2Proj.DoubleValue = 0D;
            this.txt3_2Proj.FloatValue = 0F;
            this.txt3_2Proj.ForeColor = System.Drawing.Color.Black;
            this.txt3_2Proj.IntegerValue = 0;
            this.txt3_2Proj.Location = new System.Drawing.Point(3, 62);
            this.txt3_2Proj.MaxDoubleValue = 0D;
            this.txt3_2Proj.MaxFloatValue = 0F;
            this.txt3_2Proj.MaxIntValue = 0;
            this.txt3_2Proj.MaxLength = 50;
            this.txt3_2Proj.MaxNumberOfDesimals = 0;
            this.txt3_2Proj.MaxValueSet = false;
            this.txt3_2Proj.MinDoubleValue = 0D;
            this.txt3_2Proj.MinFloatValue = 0F;
            this.txt3_2Proj.MinIntValue = 0;
            this.txt3_2Proj.MinValueSet = false;
            this.txt3_2Proj.Multiplier = 1D;
            this.txt3_2Proj.Name = "txt3_2Proj";
            this.txt3_2Proj.ReadOnly = true;
            this.txt3_2Proj.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3_2Proj.Size = new System.Drawing.Size(70, 20);
            this.txt3_2Proj.StringValue = "";
            this.txt3_2Proj.TabIndex = 69;
            this.txt3_2Proj.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(52, 183);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(221, 24);
            this.label9.TabIndex = 68;
            this.label9.Text = "Project registry";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.UseMnemonic = false;
            // 
            // txt3_1Proj
            // 
            this.txt3_1Proj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt3_1Proj.DoubleValue = 0D;
            this.txt3_1Proj.FloatValue = 0F;
            this.txt3_1Proj.ForeColor = System.Drawing.Color.Black;
            this.txt3_1Proj.IntegerValue = 0;
            this.txt3_1Proj.Location = new System.Drawing.Point(279, 185);
            this.txt3_1Proj.MaxDoubleValue = 0D;
            this.txt3_1Proj.MaxFloatValue = 0F;
            this.txt3_1Proj.MaxIntValue = 0;
            this.txt3_1Proj.MaxLength = 50;
            this.txt3_1Proj.MaxNumberOfDesimals = 0;
            this.txt3_1Proj.MaxValueSet = false;
            this.txt3_1Proj.MinDoubleValue = 0D;
            this.txt3_1Proj.MinFloatValue = 0F;
            this.txt3_1Proj.MinIntValue = 0;
            this.txt3_1Proj.MinValueSet = false;
            this.txt3_1Proj.Multiplier = 1D;
            this.txt3_1Proj.Name = "txt3_1Proj";
            this.txt3_1Proj.ReadOnly = true;
            this.txt3_1Proj.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt3_1Proj.Size = new System.Drawing.Size(70, 20);
            this.txt3_1Proj.StringValue = "";
            this.txt3_1Proj.TabIndex = 67;
            this.txt3_1Proj.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // chk3Proj
            // 
            this.chk3Proj.Location = new System.Drawing.Point(15, 183);
            this.chk3Proj.Name = "chk3Proj";
            this.chk3Proj.Size = new System.Drawing.Size(31, 24);
            this.chk3Proj.TabIndex = 66;
            this.chk3Proj.UseVisualStyleBackColor = true;
            this.chk3Proj.CheckedChanged += new System.EventHandler(this.chkNormal_CheckedChanged);
            // 
            // txt4_5Inst
            // 
            this.txt4_5Inst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt4_5Inst.DoubleValue = 0D;
            this.txt4_5Inst.FloatValue = 0F;
            this.txt4_5Inst.ForeColor = System.Drawing.Color.Black;
            this.txt4_5Inst.IntegerValue = 0;
            this.txt4_5Inst.Location = new System.Drawing.Point(3, 92);
            this.txt4_5Inst.MaxDoubleValue = 0D;
            this.txt4_5Inst.MaxFloatValue = 0F;
            this.txt4_5Inst.MaxIntValue = 0;
            this.txt4_5Inst.MaxLength = 50;
            this.txt4_5Inst.MaxNumberOfDesimals = 0;
            this.txt4_5Inst.MaxValueSet = false;
            this.txt4_5Inst.MinDoubleValue = 0D;
            this.txt4_5Inst.MinFloatValue = 0F;
            this.txt4_5Inst.MinIntValue = 0;
            this.txt4_5Inst.MinValueSet = false;
            this.txt4_5Inst.Multiplier = 1D;
            this.txt4_5Inst.Name = "txt4_5Inst";
            this.txt4_5Inst.ReadOnly = true;
            this.txt4_5Inst.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt4_5Inst.Size = new System.Drawing.Size(70, 20);
            this.txt4_5Inst.StringValue = "";
            this.txt4_5Inst.TabIndex = 79;
            this.txt4_5Inst.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt4_4Inst
            // 
            this.txt4_4Inst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt4_4Inst.DoubleValue = 0D;
            this.txt4_4Inst.FloatValue = 0F;
            this.txt4_4Inst.ForeColor = System.Drawing.Color.Black;
            this.txt4_4Inst.IntegerValue = 0;
            this.txt4_4Inst.Location = new System.Drawing.Point(3, 92);
            this.txt4_4Inst.MaxDoubleValue = 0D;
            this.txt4_4Inst.MaxFloatValue = 0F;
            this.txt4_4Inst.MaxIntValue = 0;
            this.txt4_4Inst.MaxLength = 50;
            this.txt4_4Inst.MaxNumberOfDesimals = 0;
            this.txt4_4Inst.MaxValueSet = false;
            this.txt4_4Inst.MinDoubleValue = 0D;
            this.txt4_4Inst.MinFloatValue = 0F;
            this.txt4_4Inst.MinIntValue = 0;
            this.txt4_4Inst.MinValueSet = false;
            this.txt4_4Inst.Multiplier = 1D;
            this.txt4_4Inst.Name = "txt4_4Inst";
            this.txt4_4Inst.ReadOnly = true;
            this.txt4_4Inst.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt4_4Inst.Size = new System.Drawing.Size(70, 20);
            this.txt4_4Inst.StringValue = "";
            this.txt4_4Inst.TabIndex = 78;
            this.txt4_4Inst.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt4_3Inst
            // 
            this.txt4_3Inst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt4_3Inst.DoubleValue = 0D;
            this.txt4_3Inst.FloatValue = 0F;
            this.txt4_3Inst.ForeColor = System.Drawing.Color.Black;
            this.txt4_3Inst.IntegerValue = 0;
            this.txt4_3Inst.Location = new System.Drawing.Point(3, 92);
            this.txt4_3Inst.MaxDoubleValue = 0D;
            this.txt4_3Inst.MaxFloatValue = 0F;
            this.txt4_3Inst.MaxIntValue = 0;
            this.txt4_3Inst.MaxLength = 50;
            this.txt4_3Inst.MaxNumberOfDesimals = 0;
            this.txt4_3Inst.MaxValueSet = false;
            this.txt4_3Inst.MinDoubleValue = 0D;
            this.txt4_3Inst.MinFloatValue = 0F;
            this.txt4_3Inst.MinIntValue = 0;
            this.txt4_3Inst.MinValueSet = false;
            this.txt4_3Inst.Multiplier = 1D;
            this.txt4_3Inst.Name = "txt4_3Inst";
            this.txt4_3Inst.ReadOnly = true;
            this.txt4_3Inst.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt4_3Inst.Size = new System.Drawing.Size(70, 20);
            this.txt4_3Inst.StringValue = "";
            this.txt4_3Inst.TabIndex = 77;
            this.txt4_3Inst.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt4_2Inst
            // 
            this.txt4_2Inst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt4_2Inst.DoubleValue = 0D;
            this.txt4_2Inst.FloatValue = 0F;
            this.txt4_2Inst.ForeColor = System.Drawing.Color.Black;
            this.txt4_2Inst.IntegerValue = 0;
            this.txt4_2Inst.Location = new System.Drawing.Point(3, 92);
            this.txt4_2Inst.MaxDoubleValue = 0D;
            this.txt4_2Inst.MaxFloatValue = 0F;
            this.txt4_2Inst.MaxIntValue = 0;
            this.txt4_2Inst.MaxLength = 50;
            this.txt4_2Inst.MaxNumberOfDesimals = 0;
            this.txt4_2Inst.MaxValueSet = false;
            this.txt4_2Inst.MinDoubleValue = 0D;
            this.txt4_2Inst.MinFloatValue = 0F;
            this.txt4_2Inst.MinIntValue = 0;
            this.txt4_2Inst.MinValueSet = false;
            this.txt4_2Inst.Multiplier = 1D;
            this.txt4_2Inst.Name = "txt4_2Inst";
            this.txt4_2Inst.ReadOnly = true;
            this.txt4_2Inst.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt4_2Inst.Size = new System.Drawing.Size(70, 20);
            this.txt4_2Inst.StringValue = "";
            this.txt4_2Inst.TabIndex = 76;
            this.txt4_2Inst.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(52, 213);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(221, 24);
            this.label10.TabIndex = 75;
            this.label10.Text = "Installation registry";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.UseMnemonic = false;
            // 
            // txt4_1Inst
            // 
            this.txt4_1Inst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt4_1Inst.DoubleValue = 0D;
            this.txt4_1Inst.FloatValue = 0F;
            this.txt4_1Inst.ForeColor = System.Drawing.Color.Black;
            this.txt4_1Inst.IntegerValue = 0;
            this.txt4_1Inst.Location = new System.Drawing.Point(279, 215);
            this.txt4_1Inst.MaxDoubleValue = 0D;
            this.txt4_1Inst.MaxFloatValue = 0F;
            this.txt4_1Inst.MaxIntValue = 0;
            this.txt4_1Inst.MaxLength = 50;
            this.txt4_1Inst.MaxNumberOfDesimals = 0;
            this.txt4_1Inst.MaxValueSet = false;
            this.txt4_1Inst.MinDoubleValue = 0D;
            this.txt4_1Inst.MinFloatValue = 0F;
            this.txt4_1Inst.MinIntValue = 0;
            this.txt4_1Inst.MinValueSet = false;
            this.txt4_1Inst.Multiplier = 1D;
            this.txt4_1Inst.Name = "txt4_1Inst";
            this.txt4_1Inst.ReadOnly = true;
            this.txt4_1Inst.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt4_1Inst.Size = new System.Drawing.Size(70, 20);
            this.txt4_1Inst.StringValue = "";
            this.txt4_1Inst.TabIndex = 74;
            this.txt4_1Inst.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // chk4Inst
            // 
            this.chk4Inst.Location = new System.Drawing.Point(15, 213);
            this.chk4Inst.Name = "chk4Inst";
            this.chk4Inst.Size = new System.Drawing.Size(31, 24);
            this.chk4Inst.TabIndex = 73;
            this.chk4Inst.UseVisualStyleBackColor = true;
            this.chk4Inst.CheckedChanged += new System.EventHandler(this.chkExtended_CheckedChanged);
            // 
            // txt5_5User
            // 
            this.txt5_5User.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5_5User.DoubleValue = 0D;
            this.txt5_5User.FloatValue = 0F;
            this.txt5_5User.ForeColor = System.Drawing.Color.Black;
            this.txt5_5User.IntegerValue = 0;
            this.txt5_5User.Location = new System.Drawing.Point(3, 122);
            this.txt5_5User.MaxDoubleValue = 0D;
            this.txt5_5User.MaxFloatValue = 0F;
            this.txt5_5User.MaxIntValue = 0;
            this.txt5_5User.MaxLength = 50;
            this.txt5_5User.MaxNumberOfDesimals = 0;
            this.txt5_5User.MaxValueSet = false;
            this.txt5_5User.MinDoubleValue = 0D;
            this.txt5_5User.MinFloatValue = 0F;
            this.txt5_5User.MinIntValue = 0;
            this.txt5_5User.MinValueSet = false;
            this.txt5_5User.Multiplier = 1D;
            this.txt5_5User.Name = "txt5_5User";
            this.txt5_5User.ReadOnly = true;
            this.txt5_5User.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5_5User.Size = new System.Drawing.Size(70, 20);
            this.txt5_5User.StringValue = "";
            this.txt5_5User.TabIndex = 86;
            this.txt5_5User.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt5_4User
            // 
            this.txt5_4User.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5_4User.DoubleValue = 0D;
            this.txt5_4User.FloatValue = 0F;
            this.txt5_4User.ForeColor = System.Drawing.Color.Black;
            this.txt5_4User.IntegerValue = 0;
            this.txt5_4User.Location = new System.Drawing.Point(3, 122);
            this.txt5_4User.MaxDoubleValue = 0D;
            this.txt5_4User.MaxFloatValue = 0F;
            this.txt5_4User.MaxIntValue = 0;
            this.txt5_4User.MaxLength = 50;
            this.txt5_4User.MaxNumberOfDesimals = 0;
            this.txt5_4User.MaxValueSet = false;
            this.txt5_4User.MinDoubleValue = 0D;
            this.txt5_4User.MinFloatValue = 0F;
            this.txt5_4User.MinIntValue = 0;
            this.txt5_4User.MinValueSet = false;
            this.txt5_4User.Multiplier = 1D;
            this.txt5_4User.Name = "txt5_4User";
            this.txt5_4User.ReadOnly = true;
            this.txt5_4User.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5_4User.Size = new System.Drawing.Size(70, 20);
            this.txt5_4User.StringValue = "";
            this.txt5_4User.TabIndex = 85;
            this.txt5_4User.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt5_3User
            // 
            this.txt5_3User.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5_3User.DoubleValue = 0D;
            this.txt5_3User.FloatValue = 0F;
            this.txt5_3User.ForeColor = System.Drawing.Color.Black;
            this.txt5_3User.IntegerValue = 0;
            this.txt5_3User.Location = new System.Drawing.Point(3, 122);
            this.txt5_3User.MaxDoubleValue = 0D;
            this.txt5_3User.MaxFloatValue = 0F;
            this.txt5_3User.MaxIntValue = 0;
            this.txt5_3User.MaxLength = 50;
            this.txt5_3User.MaxNumberOfDesimals = 0;
            this.txt5_3User.MaxValueSet = false;
            this.txt5_3User.MinDoubleValue = 0D;
            this.txt5_3User.MinFloatValue = 0F;
            this.txt5_3User.MinIntValue = 0;
            this.txt5_3User.MinValueSet = false;
            this.txt5_3User.Multiplier = 1D;
            this.txt5_3User.Name = "txt5_3User";
            this.txt5_3User.ReadOnly = true;
            this.txt5_3User.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5_3User.Size = new System.Drawing.Size(70, 20);
            this.txt5_3User.StringValue = "";
            this.txt5_3User.TabIndex = 84;
            this.txt5_3User.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt5_2User
            // 
            this.txt5_2User.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5_2User.DoubleValue = 0D;
            this.txt5_2User.FloatValue = 0F;
            this.txt5_2User.ForeColor = System.Drawing.Color.Black;
            this.txt5_2User.IntegerValue = 0;
            this.txt5_2User.Location = new System.Drawing.Point(3, 122);
            this.txt5_2User.MaxDoubleValue = 0D;
            this.txt5_2User.MaxFloatValue = 0F;
            this.txt5_2User.MaxIntValue = 0;
            this.txt5_2User.MaxLength = 50;
            this.txt5_2User.MaxNumberOfDesimals = 0;
            this.txt5_2User.MaxValueSet = false;
            this.txt5_2User.MinDoubleValue = 0D;
            this.txt5_2User.MinFloatValue = 0F;
            this.txt5_2User.MinIntValue = 0;
            this.txt5_2User.MinValueSet = false;
            this.txt5_2User.Multiplier = 1D;
            this.txt5_2User.Name = "txt5_2User";
            this.txt5_2User.ReadOnly = true;
            this.txt5_2User.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5_2User.Size = new System.Drawing.Size(70, 20);
            this.txt5_2User.StringValue = "";
            this.txt5_2User.TabIndex = 83;
            this.txt5_2User.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(52, 243);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(221, 24);
            this.label11.TabIndex = 82;
            this.label11.Text = "User registry";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.UseMnemonic = false;
            // 
            // txt5_1User
            // 
            this.txt5_1User.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt5_1User.DoubleValue = 0D;
            this.txt5_1User.FloatValue = 0F;
            this.txt5_1User.ForeColor = System.Drawing.Color.Black;
            this.txt5_1User.IntegerValue = 0;
            this.txt5_1User.Location = new System.Drawing.Point(279, 245);
            this.txt5_1User.MaxDoubleValue = 0D;
            this.txt5_1User.MaxFloatValue = 0F;
            this.txt5_1User.MaxIntValue = 0;
            this.txt5_1User.MaxLength = 50;
            this.txt5_1User.MaxNumberOfDesimals = 0;
            this.txt5_1User.MaxValueSet = false;
            this.txt5_1User.MinDoubleValue = 0D;
            this.txt5_1User.MinFloatValue = 0F;
            this.txt5_1User.MinIntValue = 0;
            this.txt5_1User.MinValueSet = false;
            this.txt5_1User.Multiplier = 1D;
            this.txt5_1User.Name = "txt5_1User";
            this.txt5_1User.ReadOnly = true;
            this.txt5_1User.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt5_1User.Size = new System.Drawing.Size(70, 20);
            this.txt5_1User.StringValue = "";
            this.txt5_1User.TabIndex = 81;
            this.txt5_1User.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // chk5User
            // 
            this.chk5User.Location = new System.Drawing.Point(15, 243);
            this.chk5User.Name = "chk5User";
            this.chk5User.Size = new System.Drawing.Size(31, 24);
            this.chk5User.TabIndex = 80;
            this.chk5User.UseVisualStyleBackColor = true;
            this.chk5User.CheckedChanged += new System.EventHandler(this.chkNormal_CheckedChanged);
            // 
            // txt6_5Cable
            // 
            this.txt6_5Cable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt6_5Cable.DoubleValue = 0D;
            this.txt6_5Cable.FloatValue = 0F;
            this.txt6_5Cable.ForeColor = System.Drawing.Color.Black;
            this.txt6_5Cable.IntegerValue = 0;
            this.txt6_5Cable.Location = new System.Drawing.Point(3, 152);
            this.txt6_5Cable.MaxDoubleValue = 0D;
            this.txt6_5Cable.MaxFloatValue = 0F;
            this.txt6_5Cable.MaxIntValue = 0;
            this.txt6_5Cable.MaxLength = 50;
            this.txt6_5Cable.MaxNumberOfDesimals = 0;
            this.txt6_5Cable.MaxValueSet = false;
            this.txt6_5Cable.MinDoubleValue = 0D;
            this.txt6_5Cable.MinFloatValue = 0F;
            this.txt6_5Cable.MinIntValue = 0;
            this.txt6_5Cable.MinValueSet = false;
            this.txt6_5Cable.Multiplier = 1D;
            this.txt6_5Cable.Name = "txt6_5Cable";
            this.txt6_5Cable.ReadOnly = true;
            this.txt6_5Cable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt6_5Cable.Size = new System.Drawing.Size(70, 20);
            this.txt6_5Cable.StringValue = "";
            this.txt6_5Cable.TabIndex = 93;
            this.txt6_5Cable.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt6_4Cable
            // 
            this.txt6_4Cable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt6_4Cable.DoubleValue = 0D;
            this.txt6_4Cable.FloatValue = 0F;
            this.txt6_4Cable.ForeColor = System.Drawing.Color.Black;
            this.txt6_4Cable.IntegerValue = 0;
            this.txt6_4Cable.Location = new System.Drawing.Point(3, 152);
            this.txt6_4Cable.MaxDoubleValue = 0D;
            this.txt6_4Cable.MaxFloatValue = 0F;
            this.txt6_4Cable.MaxIntValue = 0;
            this.txt6_4Cable.MaxLength = 50;
            this.txt6_4Cable.MaxNumberOfDesimals = 0;
            this.txt6_4Cable.MaxValueSet = false;
            this.txt6_4Cable.MinDoubleValue = 0D;
            this.txt6_4Cable.MinFloatValue = 0F;
            this.txt6_4Cable.MinIntValue = 0;
            this.txt6_4Cable.MinValueSet = false;
            this.txt6_4Cable.Multiplier = 1D;
            this.txt6_4Cable.Name = "txt6_4Cable";
            this.txt6_4Cable.ReadOnly = true;
            this.txt6_4Cable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt6_4Cable.Size = new System.Drawing.Size(70, 20);
            this.txt6_4Cable.StringValue = "";
            this.txt6_4Cable.TabIndex = 92;
            this.txt6_4Cable.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt6_3Cable
            // 
            this.txt6_3Cable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt6_3Cable.DoubleValue = 0D;
            this.txt6_3Cable.FloatValue = 0F;
            this.txt6_3Cable.ForeColor = System.Drawing.Color.Black;
            this.txt6_3Cable.IntegerValue = 0;
            this.txt6_3Cable.Location = new System.Drawing.Point(3, 152);
            this.txt6_3Cable.MaxDoubleValue = 0D;
            this.txt6_3Cable.MaxFloatValue = 0F;
            this.txt6_3Cable.MaxIntValue = 0;
            this.txt6_3Cable.MaxLength = 50;
            this.txt6_3Cable.MaxNumberOfDesimals = 0;
            this.txt6_3Cable.MaxValueSet = false;
            this.txt6_3Cable.MinDoubleValue = 0D;
            this.txt6_3Cable.MinFloatValue = 0F;
            this.txt6_3Cable.MinIntValue = 0;
            this.txt6_3Cable.MinValueSet = false;
            this.txt6_3Cable.Multiplier = 1D;
            this.txt6_3Cable.Name = "txt6_3Cable";
            this.txt6_3Cable.ReadOnly = true;
            this.txt6_3Cable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt6_3Cable.Size = new System.Drawing.Size(70, 20);
            this.txt6_3Cable.StringValue = "";
            this.txt6_3Cable.TabIndex = 91;
            this.txt6_3Cable.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt6_2Cable
            // 
            this.txt6_2Cable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt6_2Cable.DoubleValue = 0D;
            this.txt6_2Cable.FloatValue = 0F;
            this.txt6_2Cable.ForeColor = System.Drawing.Color.Black;
            this.txt6_2Cable.IntegerValue = 0;
            this.txt6_2Cable.Location = new System.Drawing.Point(3, 152);
            this.txt6_2Cable.MaxDoubleValue = 0D;
            this.txt6_2Cable.MaxFloatValue = 0F;
            this.txt6_2Cable.MaxIntValue = 0;
            this.txt6_2Cable.MaxLength = 50;
            this.txt6_2Cable.MaxNumberOfDesimals = 0;
            this.txt6_2Cable.MaxValueSet = false;
            this.txt6_2Cable.MinDoubleValue = 0D;
            this.txt6_2Cable.MinFloatValue = 0F;
            this.txt6_2Cable.MinIntValue = 0;
            this.txt6_2Cable.MinValueSet = false;
            this.txt6_2Cable.Multiplier = 1D;
            this.txt6_2Cable.Name = "txt6_2Cable";
            this.txt6_2Cable.ReadOnly = true;
            this.txt6_2Cable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt6_2Cable.Size = new System.Drawing.Size(70, 20);
            this.txt6_2Cable.StringValue = "";
            this.txt6_2Cable.TabIndex = 90;
            this.txt6_2Cable.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(52, 273);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(221, 24);
            this.label12.TabIndex = 89;
            this.label12.Text = "Cable registry";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.UseMnemonic = false;
            // 
            // txt6_1Cable
            // 
            this.txt6_1Cable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt6_1Cable.DoubleValue = 0D;
            this.txt6_1Cable.FloatValue = 0F;
            this.txt6_1Cable.ForeColor = System.Drawing.Color.Black;
            this.txt6_1Cable.IntegerValue = 0;
            this.txt6_1Cable.Location = new System.Drawing.Point(279, 275);
            this.txt6_1Cable.MaxDoubleValue = 0D;
            this.txt6_1Cable.MaxFloatValue = 0F;
            this.txt6_1Cable.MaxIntValue = 0;
            this.txt6_1Cable.MaxLength = 50;
            this.txt6_1Cable.MaxNumberOfDesimals = 0;
            this.txt6_1Cable.MaxValueSet = false;
            this.txt6_1Cable.MinDoubleValue = 0D;
            this.txt6_1Cable.MinFloatValue = 0F;
            this.txt6_1Cable.MinIntValue = 0;
            this.txt6_1Cable.MinValueSet = false;
            this.txt6_1Cable.Multiplier = 1D;
            this.txt6_1Cable.Name = "txt6_1Cable";
            this.txt6_1Cable.ReadOnly = true;
            this.txt6_1Cable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt6_1Cable.Size = new System.Drawing.Size(70, 20);
            this.txt6_1Cable.StringValue = "";
            this.txt6_1Cable.TabIndex = 88;
            this.txt6_1Cable.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // chk6Cable
            // 
            this.chk6Cable.Location = new System.Drawing.Point(15, 273);
            this.chk6Cable.Name = "chk6Cable";
            this.chk6Cable.Size = new System.Drawing.Size(31, 24);
            this.chk6Cable.TabIndex = 87;
            this.chk6Cable.UseVisualStyleBackColor = true;
            this.chk6Cable.CheckedChanged += new System.EventHandler(this.chkNormal_CheckedChanged);
            // 
            // txt7_5Busbar
            // 
            this.txt7_5Busbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt7_5Busbar.DoubleValue = 0D;
            this.txt7_5Busbar.FloatValue = 0F;
            this.txt7_5Busbar.ForeColor = System.Drawing.Color.Black;
            this.txt7_5Busbar.IntegerValue = 0;
            this.txt7_5Busbar.Location = new System.Drawing.Point(3, 182);
            this.txt7_5Busbar.MaxDoubleValue = 0D;
            this.txt7_5Busbar.MaxFloatValue = 0F;
            this.txt7_5Busbar.MaxIntValue = 0;
            this.txt7_5Busbar.MaxLength = 50;
            this.txt7_5Busbar.MaxNumberOfDesimals = 0;
            this.txt7_5Busbar.MaxValueSet = false;
            this.txt7_5Busbar.MinDoubleValue = 0D;
            this.txt7_5Busbar.MinFloatValue = 0F;
            this.txt7_5Busbar.MinIntValue = 0;
            this.txt7_5Busbar.MinValueSet = false;
            this.txt7_5Busbar.Multiplier = 1D;
            this.txt7_5Busbar.Name = "txt7_5Busbar";
            this.txt7_5Busbar.ReadOnly = true;
            this.txt7_5Busbar.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt7_5Busbar.Size = new System.Drawing.Size(70, 20);
            this.txt7_5Busbar.StringValue = "";
            this.txt7_5Busbar.TabIndex = 100;
            this.txt7_5Busbar.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt7_4Busbar
            // 
            this.txt7_4Busbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt7_4Busbar.DoubleValue = 0D;
            this.txt7_4Busbar.FloatValue = 0F;
            this.txt7_4Busbar.ForeColor = System.Drawing.Color.Black;
            this.txt7_4Busbar.IntegerValue = 0;
            this.txt7_4Busbar.Location = new System.Drawing.Point(3, 182);
            this.txt7_4Busbar.MaxDoubleValue = 0D;
            this.txt7_4Busbar.MaxFloatValue = 0F;
            this.txt7_4Busbar.MaxIntValue = 0;
            this.txt7_4Busbar.MaxLength = 50;
            this.txt7_4Busbar.MaxNumberOfDesimals = 0;
            this.txt7_4Busbar.MaxValueSet = false;
            this.txt7_4Busbar.MinDoubleValue = 0D;
            this.txt7_4Busbar.MinFloatValue = 0F;
            this.txt7_4Busbar.MinIntValue = 0;
            this.txt7_4Busbar.MinValueSet = false;
            this.txt7_4Busbar.Multiplier = 1D;
            this.txt7_4Busbar.Name = "txt7_4Busbar";
            this.txt7_4Busbar.ReadOnly = true;
            this.txt7_4Busbar.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt7_4Busbar.Size = new System.Drawing.Size(70, 20);
            this.txt7_4Busbar.StringValue = "";
            this.txt7_4Busbar.TabIndex = 99;
            this.txt7_4Busbar.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt7_3Busbar
            // 
            this.txt7_3Busbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt7_3Busbar.DoubleValue = 0D;
            this.txt7_3Busbar.FloatValue = 0F;
            this.txt7_3Busbar.ForeColor = System.Drawing.Color.Black;
            this.txt7_3Busbar.IntegerValue = 0;
            this.txt7_3Busbar.Location = new System.Drawing.Point(3, 182);
            this.txt7_3Busbar.MaxDoubleValue = 0D;
            this.txt7_3Busbar.MaxFloatValue = 0F;
            this.txt7_3Busbar.MaxIntValue = 0;
            this.txt7_3Busbar.MaxLength = 50;
            this.txt7_3Busbar.MaxNumberOfDesimals = 0;
            this.txt7_3Busbar.MaxValueSet = false;
            this.txt7_3Busbar.MinDoubleValue = 0D;
            this.txt7_3Busbar.MinFloatValue = 0F;
            this.txt7_3Busbar.MinIntValue = 0;
            this.txt7_3Busbar.MinValueSet = false;
            this.txt7_3Busbar.Multiplier = 1D;
            this.txt7_3Busbar.Name = "txt7_3Busbar";
            this.txt7_3Busbar.ReadOnly = true;
            this.txt7_3Busbar.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt7_3Busbar.Size = new System.Drawing.Size(70, 20);
            this.txt7_3Busbar.StringValue = "";
            this.txt7_3Busbar.TabIndex = 98;
            this.txt7_3Busbar.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt7_2Busbar
            // 
            this.txt7_2Busbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt7_2Busbar.DoubleValue = 0D;
            this.txt7_2Busbar.FloatValue = 0F;
            this.txt7_2Busbar.ForeColor = System.Drawing.Color.Black;
            this.txt7_2Busbar.IntegerValue = 0;
            this.txt7_2Busbar.Location = new System.Drawing.Point(3, 182);
            this.txt7_2Busbar.MaxDoubleValue = 0D;
            this.txt7_2Busbar.MaxFloatValue = 0F;
            this.txt7_2Busbar.MaxIntValue = 0;
            this.txt7_2Busbar.MaxLength = 50;
            this.txt7_2Busbar.MaxNumberOfDesimals = 0;
            this.txt7_2Busbar.MaxValueSet = false;
            this.txt7_2Busbar.MinDoubleValue = 0D;
            this.txt7_2Busbar.MinFloatValue = 0F;
            this.txt7_2Busbar.MinIntValue = 0;
            this.txt7_2Busbar.MinValueSet = false;
            this.txt7_2Busbar.Multiplier = 1D;
            this.txt7_2Busbar.Name = "txt7_2Busbar";
            this.txt7_2Busbar.ReadOnly = true;
            this.txt7_2Busbar.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt7_2Busbar.Size = new System.Drawing.Size(70, 20);
            this.txt7_2Busbar.StringValue = "";
            this.txt7_2Busbar.TabIndex = 97;
            this.txt7_2Busbar.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(52, 303);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(221, 24);
            this.label13.TabIndex = 96;
            this.label13.Text = "Busbar registry";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.UseMnemonic = false;
            // 
            // txt7_1Busbar
            // 
            this.txt7_1Busbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt7_1Busbar.DoubleValue = 0D;
            this.txt7_1Busbar.FloatValue = 0F;
            this.txt7_1Busbar.ForeColor = System.Drawing.Color.Black;
            this.txt7_1Busbar.IntegerValue = 0;
            this.txt7_1Busbar.Location = new System.Drawing.Point(279, 305);
            this.txt7_1Busbar.MaxDoubleValue = 0D;
            this.txt7_1Busbar.MaxFloatValue = 0F;
            this.txt7_1Busbar.MaxIntValue = 0;
            this.txt7_1Busbar.MaxLength = 50;
            this.txt7_1Busbar.MaxNumberOfDesimals = 0;
            this.txt7_1Busbar.MaxValueSet = false;
            this.txt7_1Busbar.MinDoubleValue = 0D;
            this.txt7_1Busbar.MinFloatValue = 0F;
            this.txt7_1Busbar.MinIntValue = 0;
            this.txt7_1Busbar.MinValueSet = false;
            this.txt7_1Busbar.Multiplier = 1D;
            this.txt7_1Busbar.Name = "txt7_1Busbar";
            this.txt7_1Busbar.ReadOnly = true;
            this.txt7_1Busbar.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt7_1Busbar.Size = new System.Drawing.Size(70, 20);
            this.txt7_1Busbar.StringValue = "";
            this.txt7_1Busbar.TabIndex = 95;
            this.txt7_1Busbar.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // chk7Busbar
            // 
            this.chk7Busbar.Location = new System.Drawing.Point(15, 303);
            this.chk7Busbar.Name = "chk7Busbar";
            this.chk7Busbar.Size = new System.Drawing.Size(31, 24);
            this.chk7Busbar.TabIndex = 94;
            this.chk7Busbar.UseVisualStyleBackColor = true;
            this.chk7Busbar.CheckedChanged += new System.EventHandler(this.chkNormal_CheckedChanged);
            // 
            // txt8_5ProtDev
            // 
            this.txt8_5ProtDev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt8_5ProtDev.DoubleValue = 0D;
            this.txt8_5ProtDev.FloatValue = 0F;
            this.txt8_5ProtDev.ForeColor = System.Drawing.Color.Black;
            this.txt8_5ProtDev.IntegerValue = 0;
            this.txt8_5ProtDev.Location = new System.Drawing.Point(3, 212);
            this.txt8_5ProtDev.MaxDoubleValue = 0D;
            this.txt8_5ProtDev.MaxFloatValue = 0F;
            this.txt8_5ProtDev.MaxIntValue = 0;
            this.txt8_5ProtDev.MaxLength = 50;
            this.txt8_5ProtDev.MaxNumberOfDesimals = 0;
            this.txt8_5ProtDev.MaxValueSet = false;
            this.txt8_5ProtDev.MinDoubleValue = 0D;
            this.txt8_5ProtDev.MinFloatValue = 0F;
            this.txt8_5ProtDev.MinIntValue = 0;
            this.txt8_5ProtDev.MinValueSet = false;
            this.txt8_5ProtDev.Multiplier = 1D;
            this.txt8_5ProtDev.Name = "txt8_5ProtDev";
            this.txt8_5ProtDev.ReadOnly = true;
            this.txt8_5ProtDev.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt8_5ProtDev.Size = new System.Drawing.Size(70, 20);
            this.txt8_5ProtDev.StringValue = "";
            this.txt8_5ProtDev.TabIndex = 107;
            this.txt8_5ProtDev.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt8_4ProtDev
            // 
            this.txt8_4ProtDev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt8_4ProtDev.DoubleValue = 0D;
            this.txt8_4ProtDev.FloatValue = 0F;
            this.txt8_4ProtDev.ForeColor = System.Drawing.Color.Black;
            this.txt8_4ProtDev.IntegerValue = 0;
            this.txt8_4ProtDev.Location = new System.Drawing.Point(3, 212);
            this.txt8_4ProtDev.MaxDoubleValue = 0D;
            this.txt8_4ProtDev.MaxFloatValue = 0F;
            this.txt8_4ProtDev.MaxIntValue = 0;
            this.txt8_4ProtDev.MaxLength = 50;
            this.txt8_4ProtDev.MaxNumberOfDesimals = 0;
            this.txt8_4ProtDev.MaxValueSet = false;
            this.txt8_4ProtDev.MinDoubleValue = 0D;
            this.txt8_4ProtDev.MinFloatValue = 0F;
            this.txt8_4ProtDev.MinIntValue = 0;
            this.txt8_4ProtDev.MinValueSet = false;
            this.txt8_4ProtDev.Multiplier = 1D;
            this.txt8_4ProtDev.Name = "txt8_4ProtDev";
            this.txt8_4ProtDev.ReadOnly = true;
            this.txt8_4ProtDev.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt8_4ProtDev.Size = new System.Drawing.Size(70, 20);
            this.txt8_4ProtDev.StringValue = "";
            this.txt8_4ProtDev.TabIndex = 106;
            this.txt8_4ProtDev.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt8_3ProtDev
            // 
            this.txt8_3ProtDev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt8_3ProtDev.DoubleValue = 0D;
            this.txt8_3ProtDev.FloatValue = 0F;
            this.txt8_3ProtDev.ForeColor = System.Drawing.Color.Black;
            this.txt8_3ProtDev.IntegerValue = 0;
            this.txt8_3ProtDev.Location = new System.Drawing.Point(3, 212);
            this.txt8_3ProtDev.MaxDoubleValue = 0D;
            this.txt8_3ProtDev.MaxFloatValue = 0F;
            this.txt8_3ProtDev.MaxIntValue = 0;
            this.txt8_3ProtDev.MaxLength = 50;
            this.txt8_3ProtDev.MaxNumberOfDesimals = 0;
            this.txt8_3ProtDev.MaxValueSet = false;
            this.txt8_3ProtDev.MinDoubleValue = 0D;
            this.txt8_3ProtDev.MinFloatValue = 0F;
            this.txt8_3ProtDev.MinIntValue = 0;
            this.txt8_3ProtDev.MinValueSet = false;
            this.txt8_3ProtDev.Multiplier = 1D;
            this.txt8_3ProtDev.Name = "txt8_3ProtDev";
            this.txt8_3ProtDev.ReadOnly = true;
            this.txt8_3ProtDev.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt8_3ProtDev.Size = new System.Drawing.Size(70, 20);
            this.txt8_3ProtDev.StringValue = "";
            this.txt8_3ProtDev.TabIndex = 105;
            this.txt8_3ProtDev.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt8_2ProtDev
            // 
            this.txt8_2ProtDev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt8_2ProtDev.DoubleValue = 0D;
            this.txt8_2ProtDev.FloatValue = 0F;
            this.txt8_2ProtDev.ForeColor = System.Drawing.Color.Black;
            this.txt8_2ProtDev.IntegerValue = 0;
            this.txt8_2ProtDev.Location = new System.Drawing.Point(3, 212);
            this.txt8_2ProtDev.MaxDoubleValue = 0D;
            this.txt8_2ProtDev.MaxFloatValue = 0F;
            this.txt8_2ProtDev.MaxIntValue = 0;
            this.txt8_2ProtDev.MaxLength = 50;
            this.txt8_2ProtDev.MaxNumberOfDesimals = 0;
            this.txt8_2ProtDev.MaxValueSet = false;
            this.txt8_2ProtDev.MinDoubleValue = 0D;
            this.txt8_2ProtDev.MinFloatValue = 0F;
            this.txt8_2ProtDev.MinIntValue = 0;
            this.txt8_2ProtDev.MinValueSet = false;
            this.txt8_2ProtDev.Multiplier = 1D;
            this.txt8_2ProtDev.Name = "txt8_2ProtDev";
            this.txt8_2ProtDev.ReadOnly = true;
            this.txt8_2ProtDev.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt8_2ProtDev.Size = new System.Drawing.Size(70, 20);
            this.txt8_2ProtDev.StringValue = "";
            this.txt8_2ProtDev.TabIndex = 104;
            this.txt8_2ProtDev.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(52, 333);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(221, 24);
            this.label14.TabIndex = 103;
            this.label14.Text = "Protective device registry";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.UseMnemonic = false;
            // 
            // txt8_1ProtDev
            // 
            this.txt8_1ProtDev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt8_1ProtDev.DoubleValue = 0D;
            this.txt8_1ProtDev.FloatValue = 0F;
            this.txt8_1ProtDev.ForeColor = System.Drawing.Color.Black;
            this.txt8_1ProtDev.IntegerValue = 0;
            this.txt8_1ProtDev.Location = new System.Drawing.Point(279, 335);
            this.txt8_1ProtDev.MaxDoubleValue = 0D;
            this.txt8_1ProtDev.MaxFloatValue = 0F;
            this.txt8_1ProtDev.MaxIntValue = 0;
            this.txt8_1ProtDev.MaxLength = 50;
            this.txt8_1ProtDev.MaxNumberOfDesimals = 0;
            this.txt8_1ProtDev.MaxValueSet = false;
            this.txt8_1ProtDev.MinDoubleValue = 0D;
            this.txt8_1ProtDev.MinFloatValue = 0F;
            this.txt8_1ProtDev.MinIntValue = 0;
            this.txt8_1ProtDev.MinValueSet = false;
            this.txt8_1ProtDev.Multiplier = 1D;
            this.txt8_1ProtDev.Name = "txt8_1ProtDev";
            this.txt8_1ProtDev.ReadOnly = true;
            this.txt8_1ProtDev.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt8_1ProtDev.Size = new System.Drawing.Size(70, 20);
            this.txt8_1ProtDev.StringValue = "";
            this.txt8_1ProtDev.TabIndex = 102;
            this.txt8_1ProtDev.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // chk8ProtDev
            // 
            this.chk8ProtDev.Location = new System.Drawing.Point(15, 333);
            this.chk8ProtDev.Name = "chk8ProtDev";
            this.chk8ProtDev.Size = new System.Drawing.Size(31, 24);
            this.chk8ProtDev.TabIndex = 101;
            this.chk8ProtDev.UseVisualStyleBackColor = true;
            this.chk8ProtDev.CheckedChanged += new System.EventHandler(this.chkNormal_CheckedChanged);
            // 
            // txt9_5PdTable
            // 
            this.txt9_5PdTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9_5PdTable.DoubleValue = 0D;
            this.txt9_5PdTable.FloatValue = 0F;
            this.txt9_5PdTable.ForeColor = System.Drawing.Color.Black;
            this.txt9_5PdTable.IntegerValue = 0;
            this.txt9_5PdTable.Location = new System.Drawing.Point(3, 242);
            this.txt9_5PdTable.MaxDoubleValue = 0D;
            this.txt9_5PdTable.MaxFloatValue = 0F;
            this.txt9_5PdTable.MaxIntValue = 0;
            this.txt9_5PdTable.MaxLength = 50;
            this.txt9_5PdTable.MaxNumberOfDesimals = 0;
            this.txt9_5PdTable.MaxValueSet = false;
            this.txt9_5PdTable.MinDoubleValue = 0D;
            this.txt9_5PdTable.MinFloatValue = 0F;
            this.txt9_5PdTable.MinIntValue = 0;
            this.txt9_5PdTable.MinValueSet = false;
            this.txt9_5PdTable.Multiplier = 1D;
            this.txt9_5PdTable.Name = "txt9_5PdTable";
            this.txt9_5PdTable.ReadOnly = true;
            this.txt9_5PdTable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9_5PdTable.Size = new System.Drawing.Size(70, 20);
            this.txt9_5PdTable.StringValue = "";
            this.txt9_5PdTable.TabIndex = 114;
            this.txt9_5PdTable.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt9_4PdTable
            // 
            this.txt9_4PdTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9_4PdTable.DoubleValue = 0D;
            this.txt9_4PdTable.FloatValue = 0F;
            this.txt9_4PdTable.ForeColor = System.Drawing.Color.Black;
            this.txt9_4PdTable.IntegerValue = 0;
            this.txt9_4PdTable.Location = new System.Drawing.Point(3, 242);
            this.txt9_4PdTable.MaxDoubleValue = 0D;
            this.txt9_4PdTable.MaxFloatValue = 0F;
            this.txt9_4PdTable.MaxIntValue = 0;
            this.txt9_4PdTable.MaxLength = 50;
            this.txt9_4PdTable.MaxNumberOfDesimals = 0;
            this.txt9_4PdTable.MaxValueSet = false;
            this.txt9_4PdTable.MinDoubleValue = 0D;
            this.txt9_4PdTable.MinFloatValue = 0F;
            this.txt9_4PdTable.MinIntValue = 0;
            this.txt9_4PdTable.MinValueSet = false;
            this.txt9_4PdTable.Multiplier = 1D;
            this.txt9_4PdTable.Name = "txt9_4PdTable";
            this.txt9_4PdTable.ReadOnly = true;
            this.txt9_4PdTable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9_4PdTable.Size = new System.Drawing.Size(70, 20);
            this.txt9_4PdTable.StringValue = "";
            this.txt9_4PdTable.TabIndex = 113;
            this.txt9_4PdTable.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt9_3PdTable
            // 
            this.txt9_3PdTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9_3PdTable.DoubleValue = 0D;
            this.txt9_3PdTable.FloatValue = 0F;
            this.txt9_3PdTable.ForeColor = System.Drawing.Color.Black;
            this.txt9_3PdTable.IntegerValue = 0;
            this.txt9_3PdTable.Location = new System.Drawing.Point(3, 242);
            this.txt9_3PdTable.MaxDoubleValue = 0D;
            this.txt9_3PdTable.MaxFloatValue = 0F;
            this.txt9_3PdTable.MaxIntValue = 0;
            this.txt9_3PdTable.MaxLength = 50;
            this.txt9_3PdTable.MaxNumberOfDesimals = 0;
            this.txt9_3PdTable.MaxValueSet = false;
            this.txt9_3PdTable.MinDoubleValue = 0D;
            this.txt9_3PdTable.MinFloatValue = 0F;
            this.txt9_3PdTable.MinIntValue = 0;
            this.txt9_3PdTable.MinValueSet = false;
            this.txt9_3PdTable.Multiplier = 1D;
            this.txt9_3PdTable.Name = "txt9_3PdTable";
            this.txt9_3PdTable.ReadOnly = true;
            this.txt9_3PdTable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9_3PdTable.Size = new System.Drawing.Size(70, 20);
            this.txt9_3PdTable.StringValue = "";
            this.txt9_3PdTable.TabIndex = 112;
            this.txt9_3PdTable.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt9_2PdTable
            // 
            this.txt9_2PdTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9_2PdTable.DoubleValue = 0D;
            this.txt9_2PdTable.FloatValue = 0F;
            this.txt9_2PdTable.ForeColor = System.Drawing.Color.Black;
            this.txt9_2PdTable.IntegerValue = 0;
            this.txt9_2PdTable.Location = new System.Drawing.Point(3, 242);
            this.txt9_2PdTable.MaxDoubleValue = 0D;
            this.txt9_2PdTable.MaxFloatValue = 0F;
            this.txt9_2PdTable.MaxIntValue = 0;
            this.txt9_2PdTable.MaxLength = 50;
            this.txt9_2PdTable.MaxNumberOfDesimals = 0;
            this.txt9_2PdTable.MaxValueSet = false;
            this.txt9_2PdTable.MinDoubleValue = 0D;
            this.txt9_2PdTable.MinFloatValue = 0F;
            this.txt9_2PdTable.MinIntValue = 0;
            this.txt9_2PdTable.MinValueSet = false;
            this.txt9_2PdTable.Multiplier = 1D;
            this.txt9_2PdTable.Name = "txt9_2PdTable";
            this.txt9_2PdTable.ReadOnly = true;
            this.txt9_2PdTable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9_2PdTable.Size = new System.Drawing.Size(70, 20);
            this.txt9_2PdTable.StringValue = "";
            this.txt9_2PdTable.TabIndex = 111;
            this.txt9_2PdTable.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(52, 363);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(221, 24);
            this.label15.TabIndex = 110;
            this.label15.Text = "Protective device table registry";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.UseMnemonic = false;
            // 
            // txt9_1PdTable
            // 
            this.txt9_1PdTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt9_1PdTable.DoubleValue = 0D;
            this.txt9_1PdTable.FloatValue = 0F;
            this.txt9_1PdTable.ForeColor = System.Drawing.Color.Black;
            this.txt9_1PdTable.IntegerValue = 0;
            this.txt9_1PdTable.Location = new System.Drawing.Point(279, 365);
            this.txt9_1PdTable.MaxDoubleValue = 0D;
            this.txt9_1PdTable.MaxFloatValue = 0F;
            this.txt9_1PdTable.MaxIntValue = 0;
            this.txt9_1PdTable.MaxLength = 50;
            this.txt9_1PdTable.MaxNumberOfDesimals = 0;
            this.txt9_1PdTable.MaxValueSet = false;
            this.txt9_1PdTable.MinDoubleValue = 0D;
            this.txt9_1PdTable.MinFloatValue = 0F;
            this.txt9_1PdTable.MinIntValue = 0;
            this.txt9_1PdTable.MinValueSet = false;
            this.txt9_1PdTable.Multiplier = 1D;
            this.txt9_1PdTable.Name = "txt9_1PdTable";
            this.txt9_1PdTable.ReadOnly = true;
            this.txt9_1PdTable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt9_1PdTable.Size = new System.Drawing.Size(70, 20);
            this.txt9_1PdTable.StringValue = "";
            this.txt9_1PdTable.TabIndex = 109;
            this.txt9_1PdTable.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // chk9PdTable
            // 
            this.chk9PdTable.Location = new System.Drawing.Point(15, 363);
            this.chk9PdTable.Name = "chk9PdTable";
            this.chk9PdTable.Size = new System.Drawing.Size(31, 24);
            this.chk9PdTable.TabIndex = 108;
            this.chk9PdTable.UseVisualStyleBackColor = true;
            this.chk9PdTable.CheckedChanged += new System.EventHandler(this.chkNormal_CheckedChanged);
            // 
            // txt10_5Trafo
            // 
            this.txt10_5Trafo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt10_5Trafo.DoubleValue = 0D;
            this.txt10_5Trafo.FloatValue = 0F;
            this.txt10_5Trafo.ForeColor = System.Drawing.Color.Black;
            this.txt10_5Trafo.IntegerValue = 0;
            this.txt10_5Trafo.Location = new System.Drawing.Point(3, 272);
            this.txt10_5Trafo.MaxDoubleValue = 0D;
            this.txt10_5Trafo.MaxFloatValue = 0F;
            this.txt10_5Trafo.MaxIntValue = 0;
            this.txt10_5Trafo.MaxLength = 50;
            this.txt10_5Trafo.MaxNumberOfDesimals = 0;
            this.txt10_5Trafo.MaxValueSet = false;
            this.txt10_5Trafo.MinDoubleValue = 0D;
            this.txt10_5Trafo.MinFloatValue = 0F;
            this.txt10_5Trafo.MinIntValue = 0;
            this.txt10_5Trafo.MinValueSet = false;
            this.txt10_5Trafo.Multiplier = 1D;
            this.txt10_5Trafo.Name = "txt10_5Trafo";
            this.txt10_5Trafo.ReadOnly = true;
            this.txt10_5Trafo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt10_5Trafo.Size = new System.Drawing.Size(70, 20);
            this.txt10_5Trafo.StringValue = "";
            this.txt10_5Trafo.TabIndex = 121;
            this.txt10_5Trafo.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt10_4Trafo
            // 
            this.txt10_4Trafo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt10_4Trafo.DoubleValue = 0D;
            this.txt10_4Trafo.FloatValue = 0F;
            this.txt10_4Trafo.ForeColor = System.Drawing.Color.Black;
            this.txt10_4Trafo.IntegerValue = 0;
            this.txt10_4Trafo.Location = new System.Drawing.Point(3, 272);
            this.txt10_4Trafo.MaxDoubleValue = 0D;
            this.txt10_4Trafo.MaxFloatValue = 0F;
            this.txt10_4Trafo.MaxIntValue = 0;
            this.txt10_4Trafo.MaxLength = 50;
            this.txt10_4Trafo.MaxNumberOfDesimals = 0;
            this.txt10_4Trafo.MaxValueSet = false;
            this.txt10_4Trafo.MinDoubleValue = 0D;
            this.txt10_4Trafo.MinFloatValue = 0F;
            this.txt10_4Trafo.MinIntValue = 0;
            this.txt10_4Trafo.MinValueSet = false;
            this.txt10_4Trafo.Multiplier = 1D;
            this.txt10_4Trafo.Name = "txt10_4Trafo";
            this.txt10_4Trafo.ReadOnly = true;
            this.txt10_4Trafo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt10_4Trafo.Size = new System.Drawing.Size(70, 20);
            this.txt10_4Trafo.StringValue = "";
            this.txt10_4Trafo.TabIndex = 120;
            this.txt10_4Trafo.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt10_3Trafo
            // 
            this.txt10_3Trafo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt10_3Trafo.DoubleValue = 0D;
            this.txt10_3Trafo.FloatValue = 0F;
            this.txt10_3Trafo.ForeColor = System.Drawing.Color.Black;
            this.txt10_3Trafo.IntegerValue = 0;
            this.txt10_3Trafo.Location = new System.Drawing.Point(3, 272);
            this.txt10_3Trafo.MaxDoubleValue = 0D;
            this.txt10_3Trafo.MaxFloatValue = 0F;
            this.txt10_3Trafo.MaxIntValue = 0;
            this.txt10_3Trafo.MaxLength = 50;
            this.txt10_3Trafo.MaxNumberOfDesimals = 0;
            this.txt10_3Trafo.MaxValueSet = false;
            this.txt10_3Trafo.MinDoubleValue = 0D;
            this.txt10_3Trafo.MinFloatValue = 0F;
            this.txt10_3Trafo.MinIntValue = 0;
            this.txt10_3Trafo.MinValueSet = false;
            this.txt10_3Trafo.Multiplier = 1D;
            this.txt10_3Trafo.Name = "txt10_3Trafo";
            this.txt10_3Trafo.ReadOnly = true;
            this.txt10_3Trafo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt10_3Trafo.Size = new System.Drawing.Size(70, 20);
            this.txt10_3Trafo.StringValue = "";
            this.txt10_3Trafo.TabIndex = 119;
            this.txt10_3Trafo.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt10_2Trafo
            // 
            this.txt10_2Trafo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt10_2Trafo.DoubleValue = 0D;
            this.txt10_2Trafo.FloatValue = 0F;
            this.txt10_2Trafo.ForeColor = System.Drawing.Color.Black;
            this.txt10_2Trafo.IntegerValue = 0;
            this.txt10_2Trafo.Location = new System.Drawing.Point(3, 272);
            this.txt10_2Trafo.MaxDoubleValue = 0D;
            this.txt10_2Trafo.MaxFloatValue = 0F;
            this.txt10_2Trafo.MaxIntValue = 0;
            this.txt10_2Trafo.MaxLength = 50;
            this.txt10_2Trafo.MaxNumberOfDesimals = 0;
            this.txt10_2Trafo.MaxValueSet = false;
            this.txt10_2Trafo.MinDoubleValue = 0D;
            this.txt10_2Trafo.MinFloatValue = 0F;
            this.txt10_2Trafo.MinIntValue = 0;
            this.txt10_2Trafo.MinValueSet = false;
            this.txt10_2Trafo.Multiplier = 1D;
            this.txt10_2Trafo.Name = "txt10_2Trafo";
            this.txt10_2Trafo.ReadOnly = true;
            this.txt10_2Trafo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt10_2Trafo.Size = new System.Drawing.Size(70, 20);
            this.txt10_2Trafo.StringValue = "";
            this.txt10_2Trafo.TabIndex = 118;
            this.txt10_2Trafo.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(52, 393);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(221, 24);
            this.label16.TabIndex = 117;
            this.label16.Text = "Transformer register";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.UseMnemonic = false;
            // 
            // txt10_1Trafo
            // 
            this.txt10_1Trafo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt10_1Trafo.DoubleValue = 0D;
            this.txt10_1Trafo.FloatValue = 0F;
            this.txt10_1Trafo.ForeColor = System.Drawing.Color.Black;
            this.txt10_1Trafo.IntegerValue = 0;
            this.txt10_1Trafo.Location = new System.Drawing.Point(279, 395);
            this.txt10_1Trafo.MaxDoubleValue = 0D;
            this.txt10_1Trafo.MaxFloatValue = 0F;
            this.txt10_1Trafo.MaxIntValue = 0;
            this.txt10_1Trafo.MaxLength = 50;
            this.txt10_1Trafo.MaxNumberOfDesimals = 0;
            this.txt10_1Trafo.MaxValueSet = false;
            this.txt10_1Trafo.MinDoubleValue = 0D;
            this.txt10_1Trafo.MinFloatValue = 0F;
            this.txt10_1Trafo.MinIntValue = 0;
            this.txt10_1Trafo.MinValueSet = false;
            this.txt10_1Trafo.Multiplier = 1D;
            this.txt10_1Trafo.Name = "txt10_1Trafo";
            this.txt10_1Trafo.ReadOnly = true;
            this.txt10_1Trafo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt10_1Trafo.Size = new System.Drawing.Size(70, 20);
            this.txt10_1Trafo.StringValue = "";
            this.txt10_1Trafo.TabIndex = 116;
            this.txt10_1Trafo.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // chk10Trafo
            // 
            this.chk10Trafo.Location = new System.Drawing.Point(15, 393);
            this.chk10Trafo.Name = "chk10Trafo";
            this.chk10Trafo.Size = new System.Drawing.Size(31, 24);
            this.chk10Trafo.TabIndex = 115;
            this.chk10Trafo.UseVisualStyleBackColor = true;
            this.chk10Trafo.CheckedChanged += new System.EventHandler(this.chkNormal_CheckedChanged);
            // 
            // txt11_5Gen
            // 
            this.txt11_5Gen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt11_5Gen.DoubleValue = 0D;
            this.txt11_5Gen.FloatValue = 0F;
            this.txt11_5Gen.ForeColor = System.Drawing.Color.Black;
            this.txt11_5Gen.IntegerValue = 0;
            this.txt11_5Gen.Location = new System.Drawing.Point(3, 302);
            this.txt11_5Gen.MaxDoubleValue = 0D;
            this.txt11_5Gen.MaxFloatValue = 0F;
            this.txt11_5Gen.MaxIntValue = 0;
            this.txt11_5Gen.MaxLength = 50;
            this.txt11_5Gen.MaxNumberOfDesimals = 0;
            this.txt11_5Gen.MaxValueSet = false;
            this.txt11_5Gen.MinDoubleValue = 0D;
            this.txt11_5Gen.MinFloatValue = 0F;
            this.txt11_5Gen.MinIntValue = 0;
            this.txt11_5Gen.MinValueSet = false;
            this.txt11_5Gen.Multiplier = 1D;
            this.txt11_5Gen.Name = "txt11_5Gen";
            this.txt11_5Gen.ReadOnly = true;
            this.txt11_5Gen.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt11_5Gen.Size = new System.Drawing.Size(70, 20);
            this.txt11_5Gen.StringValue = "";
            this.txt11_5Gen.TabIndex = 128;
            this.txt11_5Gen.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt11_4Gen
            // 
            this.txt11_4Gen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt11_4Gen.DoubleValue = 0D;
            this.txt11_4Gen.FloatValue = 0F;
            this.txt11_4Gen.ForeColor = System.Drawing.Color.Black;
            this.txt11_4Gen.IntegerValue = 0;
            this.txt11_4Gen.Location = new System.Drawing.Point(3, 302);
            this.txt11_4Gen.MaxDoubleValue = 0D;
            this.txt11_4Gen.MaxFloatValue = 0F;
            this.txt11_4Gen.MaxIntValue = 0;
            this.txt11_4Gen.MaxLength = 50;
            this.txt11_4Gen.MaxNumberOfDesimals = 0;
            this.txt11_4Gen.MaxValueSet = false;
            this.txt11_4Gen.MinDoubleValue = 0D;
            this.txt11_4Gen.MinFloatValue = 0F;
            this.txt11_4Gen.MinIntValue = 0;
            this.txt11_4Gen.MinValueSet = false;
            this.txt11_4Gen.Multiplier = 1D;
            this.txt11_4Gen.Name = "txt11_4Gen";
            this.txt11_4Gen.ReadOnly = true;
            this.txt11_4Gen.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt11_4Gen.Size = new System.Drawing.Size(70, 20);
            this.txt11_4Gen.StringValue = "";
            this.txt11_4Gen.TabIndex = 127;
            this.txt11_4Gen.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt11_3Gen
            // 
            this.txt11_3Gen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt11_3Gen.DoubleValue = 0D;
            this.txt11_3Gen.FloatValue = 0F;
            this.txt11_3Gen.ForeColor = System.Drawing.Color.Black;
            this.txt11_3Gen.IntegerValue = 0;
            this.txt11_3Gen.Location = new System.Drawing.Point(3, 302);
            this.txt11_3Gen.MaxDoubleValue = 0D;
            this.txt11_3Gen.MaxFloatValue = 0F;
            this.txt11_3Gen.MaxIntValue = 0;
            this.txt11_3Gen.MaxLength = 50;
            this.txt11_3Gen.MaxNumberOfDesimals = 0;
            this.txt11_3Gen.MaxValueSet = false;
            this.txt11_3Gen.MinDoubleValue = 0D;
            this.txt11_3Gen.MinFloatValue = 0F;
            this.txt11_3Gen.MinIntValue = 0;
            this.txt11_3Gen.MinValueSet = false;
            this.txt11_3Gen.Multiplier = 1D;
            this.txt11_3Gen.Name = "txt11_3Gen";
            this.txt11_3Gen.ReadOnly = true;
            this.txt11_3Gen.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt11_3Gen.Size = new System.Drawing.Size(70, 20);
            this.txt11_3Gen.StringValue = "";
            this.txt11_3Gen.TabIndex = 126;
            this.txt11_3Gen.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt11_2Gen
            // 
            this.txt11_2Gen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt11_2Gen.DoubleValue = 0D;
            this.txt11_2Gen.FloatValue = 0F;
            this.txt11_2Gen.ForeColor = System.Drawing.Color.Black;
            this.txt11_2Gen.IntegerValue = 0;
            this.txt11_2Gen.Location = new System.Drawing.Point(3, 302);
            this.txt11_2Gen.MaxDoubleValue = 0D;
            this.txt11_2Gen.MaxFloatValue = 0F;
            this.txt11_2Gen.MaxIntValue = 0;
            this.txt11_2Gen.MaxLength = 50;
            this.txt11_2Gen.MaxNumberOfDesimals = 0;
            this.txt11_2Gen.MaxValueSet = false;
            this.txt11_2Gen.MinDoubleValue = 0D;
            this.txt11_2Gen.MinFloatValue = 0F;
            this.txt11_2Gen.MinIntValue = 0;
            this.txt11_2Gen.MinValueSet = false;
            this.txt11_2Gen.Multiplier = 1D;
            this.txt11_2Gen.Name = "txt11_2Gen";
            this.txt11_2Gen.ReadOnly = true;
            this.txt11_2Gen.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt11_2Gen.Size = new System.Drawing.Size(70, 20);
            this.txt11_2Gen.StringValue = "";
            this.txt11_2Gen.TabIndex = 125;
            this.txt11_2Gen.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(52, 423);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(221, 24);
            this.label17.TabIndex = 124;
            this.label17.Text = "Generator register";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.UseMnemonic = false;
            // 
            // txt11_1Gen
            // 
            this.txt11_1Gen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt11_1Gen.DoubleValue = 0D;
            this.txt11_1Gen.FloatValue = 0F;
            this.txt11_1Gen.ForeColor = System.Drawing.Color.Black;
            this.txt11_1Gen.IntegerValue = 0;
            this.txt11_1Gen.Location = new System.Drawing.Point(279, 425);
            this.txt11_1Gen.MaxDoubleValue = 0D;
            this.txt11_1Gen.MaxFloatValue = 0F;
            this.txt11_1Gen.MaxIntValue = 0;
            this.txt11_1Gen.MaxLength = 50;
            this.txt11_1Gen.MaxNumberOfDesimals = 0;
            this.txt11_1Gen.MaxValueSet = false;
            this.txt11_1Gen.MinDoubleValue = 0D;
            this.txt11_1Gen.MinFloatValue = 0F;
            this.txt11_1Gen.MinIntValue = 0;
            this.txt11_1Gen.MinValueSet = false;
            this.txt11_1Gen.Multiplier = 1D;
            this.txt11_1Gen.Name = "txt11_1Gen";
            this.txt11_1Gen.ReadOnly = true;
            this.txt11_1Gen.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt11_1Gen.Size = new System.Drawing.Size(70, 20);
            this.txt11_1Gen.StringValue = "";
            this.txt11_1Gen.TabIndex = 123;
            this.txt11_1Gen.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // chk11Gen
            // 
            this.chk11Gen.Location = new System.Drawing.Point(15, 423);
            this.chk11Gen.Name = "chk11Gen";
            this.chk11Gen.Size = new System.Drawing.Size(31, 24);
            this.chk11Gen.TabIndex = 122;
            this.chk11Gen.UseVisualStyleBackColor = true;
            this.chk11Gen.CheckedChanged += new System.EventHandler(this.chkNormal_CheckedChanged);
            // 
            // txt12_5Ups
            // 
            this.txt12_5Ups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt12_5Ups.DoubleValue = 0D;
            this.txt12_5Ups.FloatValue = 0F;
            this.txt12_5Ups.ForeColor = System.Drawing.Color.Black;
            this.txt12_5Ups.IntegerValue = 0;
            this.txt12_5Ups.Location = new System.Drawing.Point(3, 332);
            this.txt12_5Ups.MaxDoubleValue = 0D;
            this.txt12_5Ups.MaxFloatValue = 0F;
            this.txt12_5Ups.MaxIntValue = 0;
            this.txt12_5Ups.MaxLength = 50;
            this.txt12_5Ups.MaxNumberOfDesimals = 0;
            this.txt12_5Ups.MaxValueSet = false;
            this.txt12_5Ups.MinDoubleValue = 0D;
            this.txt12_5Ups.MinFloatValue = 0F;
            this.txt12_5Ups.MinIntValue = 0;
            this.txt12_5Ups.MinValueSet = false;
            this.txt12_5Ups.Multiplier = 1D;
            this.txt12_5Ups.Name = "txt12_5Ups";
            this.txt12_5Ups.ReadOnly = true;
            this.txt12_5Ups.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt12_5Ups.Size = new System.Drawing.Size(70, 20);
            this.txt12_5Ups.StringValue = "";
            this.txt12_5Ups.TabIndex = 135;
            this.txt12_5Ups.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt12_4Ups
            // 
            this.txt12_4Ups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt12_4Ups.DoubleValue = 0D;
            this.txt12_4Ups.FloatValue = 0F;
            this.txt12_4Ups.ForeColor = System.Drawing.Color.Black;
            this.txt12_4Ups.IntegerValue = 0;
            this.txt12_4Ups.Location = new System.Drawing.Point(3, 332);
            this.txt12_4Ups.MaxDoubleValue = 0D;
            this.txt12_4Ups.MaxFloatValue = 0F;
            this.txt12_4Ups.MaxIntValue = 0;
            this.txt12_4Ups.MaxLength = 50;
            this.txt12_4Ups.MaxNumberOfDesimals = 0;
            this.txt12_4Ups.MaxValueSet = false;
            this.txt12_4Ups.MinDoubleValue = 0D;
            this.txt12_4Ups.MinFloatValue = 0F;
            this.txt12_4Ups.MinIntValue = 0;
            this.txt12_4Ups.MinValueSet = false;
            this.txt12_4Ups.Multiplier = 1D;
            this.txt12_4Ups.Name = "txt12_4Ups";
            this.txt12_4Ups.ReadOnly = true;
            this.txt12_4Ups.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt12_4Ups.Size = new System.Drawing.Size(70, 20);
            this.txt12_4Ups.StringValue = "";
            this.txt12_4Ups.TabIndex = 134;
            this.txt12_4Ups.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt12_3Ups
            // 
            this.txt12_3Ups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt12_3Ups.DoubleValue = 0D;
            this.txt12_3Ups.FloatValue = 0F;
            this.txt12_3Ups.ForeColor = System.Drawing.Color.Black;
            this.txt12_3Ups.IntegerValue = 0;
            this.txt12_3Ups.Location = new System.Drawing.Point(3, 332);
            this.txt12_3Ups.MaxDoubleValue = 0D;
            this.txt12_3Ups.MaxFloatValue = 0F;
            this.txt12_3Ups.MaxIntValue = 0;
            this.txt12_3Ups.MaxLength = 50;
            this.txt12_3Ups.MaxNumberOfDesimals = 0;
            this.txt12_3Ups.MaxValueSet = false;
            this.txt12_3Ups.MinDoubleValue = 0D;
            this.txt12_3Ups.MinFloatValue = 0F;
            this.txt12_3Ups.MinIntValue = 0;
            this.txt12_3Ups.MinValueSet = false;
            this.txt12_3Ups.Multiplier = 1D;
            this.txt12_3Ups.Name = "txt12_3Ups";
            this.txt12_3Ups.ReadOnly = true;
            this.txt12_3Ups.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt12_3Ups.Size = new System.Drawing.Size(70, 20);
            this.txt12_3Ups.StringValue = "";
            this.txt12_3Ups.TabIndex = 133;
            this.txt12_3Ups.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt12_2Ups
            // 
            this.txt12_2Ups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt12_2Ups.DoubleValue = 0D;
            this.txt12_2Ups.FloatValue = 0F;
            this.txt12_2Ups.ForeColor = System.Drawing.Color.Black;
            this.txt12_2Ups.IntegerValue = 0;
            this.txt12_2Ups.Location = new System.Drawing.Point(3, 332);
            this.txt12_2Ups.MaxDoubleValue = 0D;
            this.txt12_2Ups.MaxFloatValue = 0F;
            this.txt12_2Ups.MaxIntValue = 0;
            this.txt12_2Ups.MaxLength = 50;
            this.txt12_2Ups.MaxNumberOfDesimals = 0;
            this.txt12_2Ups.MaxValueSet = false;
            this.txt12_2Ups.MinDoubleValue = 0D;
            this.txt12_2Ups.MinFloatValue = 0F;
            this.txt12_2Ups.MinIntValue = 0;
            this.txt12_2Ups.MinValueSet = false;
            this.txt12_2Ups.Multiplier = 1D;
            this.txt12_2Ups.Name = "txt12_2Ups";
            this.txt12_2Ups.ReadOnly = true;
            this.txt12_2Ups.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt12_2Ups.Size = new System.Drawing.Size(70, 20);
            this.txt12_2Ups.StringValue = "";
            this.txt12_2Ups.TabIndex = 132;
            this.txt12_2Ups.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(52, 453);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(221, 24);
            this.label18.TabIndex = 131;
            this.label18.Text = "UPS register";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.UseMnemonic = false;
            // 
            // txt12_1Ups
            // 
            this.txt12_1Ups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt12_1Ups.DoubleValue = 0D;
            this.txt12_1Ups.FloatValue = 0F;
            this.txt12_1Ups.ForeColor = System.Drawing.Color.Black;
            this.txt12_1Ups.IntegerValue = 0;
            this.txt12_1Ups.Location = new System.Drawing.Point(279, 455);
            this.txt12_1Ups.MaxDoubleValue = 0D;
            this.txt12_1Ups.MaxFloatValue = 0F;
            this.txt12_1Ups.MaxIntValue = 0;
            this.txt12_1Ups.MaxLength = 50;
            this.txt12_1Ups.MaxNumberOfDesimals = 0;
            this.txt12_1Ups.MaxValueSet = false;
            this.txt12_1Ups.MinDoubleValue = 0D;
            this.txt12_1Ups.MinFloatValue = 0F;
            this.txt12_1Ups.MinIntValue = 0;
            this.txt12_1Ups.MinValueSet = false;
            this.txt12_1Ups.Multiplier = 1D;
            this.txt12_1Ups.Name = "txt12_1Ups";
            this.txt12_1Ups.ReadOnly = true;
            this.txt12_1Ups.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt12_1Ups.Size = new System.Drawing.Size(70, 20);
            this.txt12_1Ups.StringValue = "";
            this.txt12_1Ups.TabIndex = 130;
            this.txt12_1Ups.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // chk12Ups
            // 
            this.chk12Ups.Location = new System.Drawing.Point(15, 453);
            this.chk12Ups.Name = "chk12Ups";
            this.chk12Ups.Size = new System.Drawing.Size(31, 24);
            this.chk12Ups.TabIndex = 129;
            this.chk12Ups.UseVisualStyleBackColor = true;
            this.chk12Ups.CheckedChanged += new System.EventHandler(this.chkNormal_CheckedChanged);
            // 
            // txt13_5Isaf
            // 
            this.txt13_5Isaf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt13_5Isaf.DoubleValue = 0D;
            this.txt13_5Isaf.FloatValue = 0F;
            this.txt13_5Isaf.ForeColor = System.Drawing.Color.Black;
            this.txt13_5Isaf.IntegerValue = 0;
            this.txt13_5Isaf.Location = new System.Drawing.Point(3, 362);
            this.txt13_5Isaf.MaxDoubleValue = 0D;
            this.txt13_5Isaf.MaxFloatValue = 0F;
            this.txt13_5Isaf.MaxIntValue = 0;
            this.txt13_5Isaf.MaxLength = 50;
            this.txt13_5Isaf.MaxNumberOfDesimals = 0;
            this.txt13_5Isaf.MaxValueSet = false;
            this.txt13_5Isaf.MinDoubleValue = 0D;
            this.txt13_5Isaf.MinFloatValue = 0F;
            this.txt13_5Isaf.MinIntValue = 0;
            this.txt13_5Isaf.MinValueSet = false;
            this.txt13_5Isaf.Multiplier = 1D;
            this.txt13_5Isaf.Name = "txt13_5Isaf";
            this.txt13_5Isaf.ReadOnly = true;
            this.txt13_5Isaf.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt13_5Isaf.Size = new System.Drawing.Size(70, 20);
            this.txt13_5Isaf.StringValue = "";
            this.txt13_5Isaf.TabIndex = 142;
            this.txt13_5Isaf.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt13_4Isaf
            // 
            this.txt13_4Isaf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt13_4Isaf.DoubleValue = 0D;
            this.txt13_4Isaf.FloatValue = 0F;
            this.txt13_4Isaf.ForeColor = System.Drawing.Color.Black;
            this.txt13_4Isaf.IntegerValue = 0;
            this.txt13_4Isaf.Location = new System.Drawing.Point(3, 362);
            this.txt13_4Isaf.MaxDoubleValue = 0D;
            this.txt13_4Isaf.MaxFloatValue = 0F;
            this.txt13_4Isaf.MaxIntValue = 0;
            this.txt13_4Isaf.MaxLength = 50;
            this.txt13_4Isaf.MaxNumberOfDesimals = 0;
            this.txt13_4Isaf.MaxValueSet = false;
            this.txt13_4Isaf.MinDoubleValue = 0D;
            this.txt13_4Isaf.MinFloatValue = 0F;
            this.txt13_4Isaf.MinIntValue = 0;
            this.txt13_4Isaf.MinValueSet = false;
            this.txt13_4Isaf.Multiplier = 1D;
            this.txt13_4Isaf.Name = "txt13_4Isaf";
            this.txt13_4Isaf.ReadOnly = true;
            this.txt13_4Isaf.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt13_4Isaf.Size = new System.Drawing.Size(70, 20);
            this.txt13_4Isaf.StringValue = "";
            this.txt13_4Isaf.TabIndex = 141;
            this.txt13_4Isaf.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt13_3Isaf
            // 
            this.txt13_3Isaf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt13_3Isaf.DoubleValue = 0D;
            this.txt13_3Isaf.FloatValue = 0F;
            this.txt13_3Isaf.ForeColor = System.Drawing.Color.Black;
            this.txt13_3Isaf.IntegerValue = 0;
            this.txt13_3Isaf.Location = new System.Drawing.Point(3, 362);
            this.txt13_3Isaf.MaxDoubleValue = 0D;
            this.txt13_3Isaf.MaxFloatValue = 0F;
            this.txt13_3Isaf.MaxIntValue = 0;
            this.txt13_3Isaf.MaxLength = 50;
            this.txt13_3Isaf.MaxNumberOfDesimals = 0;
            this.txt13_3Isaf.MaxValueSet = false;
            this.txt13_3Isaf.MinDoubleValue = 0D;
            this.txt13_3Isaf.MinFloatValue = 0F;
            this.txt13_3Isaf.MinIntValue = 0;
            this.txt13_3Isaf.MinValueSet = false;
            this.txt13_3Isaf.Multiplier = 1D;
            this.txt13_3Isaf.Name = "txt13_3Isaf";
            this.txt13_3Isaf.ReadOnly = true;
            this.txt13_3Isaf.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt13_3Isaf.Size = new System.Drawing.Size(70, 20);
            this.txt13_3Isaf.StringValue = "";
            this.txt13_3Isaf.TabIndex = 140;
            this.txt13_3Isaf.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt13_2Isaf
            // 
            this.txt13_2Isaf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt13_2Isaf.DoubleValue = 0D;
            this.txt13_2Isaf.FloatValue = 0F;
            this.txt13_2Isaf.ForeColor = System.Drawing.Color.Black;
            this.txt13_2Isaf.IntegerValue = 0;
            this.txt13_2Isaf.Location = new System.Drawing.Point(3, 362);
            this.txt13_2Isaf.MaxDoubleValue = 0D;
            this.txt13_2Isaf.MaxFloatValue = 0F;
            this.txt13_2Isaf.MaxIntValue = 0;
            this.txt13_2Isaf.MaxLength = 50;
            this.txt13_2Isaf.MaxNumberOfDesimals = 0;
            this.txt13_2Isaf.MaxValueSet = false;
            this.txt13_2Isaf.MinDoubleValue = 0D;
            this.txt13_2Isaf.MinFloatValue = 0F;
            this.txt13_2Isaf.MinIntValue = 0;
            this.txt13_2Isaf.MinValueSet = false;
            this.txt13_2Isaf.Multiplier = 1D;
            this.txt13_2Isaf.Name = "txt13_2Isaf";
            this.txt13_2Isaf.ReadOnly = true;
            this.txt13_2Isaf.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt13_2Isaf.Size = new System.Drawing.Size(70, 20);
            this.txt13_2Isaf.StringValue = "";
            this.txt13_2Isaf.TabIndex = 139;
            this.txt13_2Isaf.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(52, 483);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(221, 24);
            this.label19.TabIndex = 138;
            this.label19.Text = "Installation supply application form";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.UseMnemonic = false;
            // 
            // txt13_1Isaf
            // 
            this.txt13_1Isaf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt13_1Isaf.DoubleValue = 0D;
            this.txt13_1Isaf.FloatValue = 0F;
            this.txt13_1Isaf.ForeColor = System.Drawing.Color.Black;
            this.txt13_1Isaf.IntegerValue = 0;
            this.txt13_1Isaf.Location = new System.Drawing.Point(279, 485);
            this.txt13_1Isaf.MaxDoubleValue = 0D;
            this.txt13_1Isaf.MaxFloatValue = 0F;
            this.txt13_1Isaf.MaxIntValue = 0;
            this.txt13_1Isaf.MaxLength = 50;
            this.txt13_1Isaf.MaxNumberOfDesimals = 0;
            this.txt13_1Isaf.MaxValueSet = false;
            this.txt13_1Isaf.MinDoubleValue = 0D;
            this.txt13_1Isaf.MinFloatValue = 0F;
            this.txt13_1Isaf.MinIntValue = 0;
            this.txt13_1Isaf.MinValueSet = false;
            this.txt13_1Isaf.Multiplier = 1D;
            this.txt13_1Isaf.Name = "txt13_1Isaf";
            this.txt13_1Isaf.ReadOnly = true;
            this.txt13_1Isaf.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt13_1Isaf.Size = new System.Drawing.Size(70, 20);
            this.txt13_1Isaf.StringValue = "";
            this.txt13_1Isaf.TabIndex = 137;
            this.txt13_1Isaf.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // chk13Isaf
            // 
            this.chk13Isaf.Location = new System.Drawing.Point(15, 483);
            this.chk13Isaf.Name = "chk13Isaf";
            this.chk13Isaf.Size = new System.Drawing.Size(31, 24);
            this.chk13Isaf.TabIndex = 136;
            this.chk13Isaf.UseVisualStyleBackColor = true;
            this.chk13Isaf.CheckedChanged += new System.EventHandler(this.chkExtended_CheckedChanged);
            // 
            // txt14_5ConfSt
            // 
            this.txt14_5ConfSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt14_5ConfSt.DoubleValue = 0D;
            this.txt14_5ConfSt.FloatValue = 0F;
            this.txt14_5ConfSt.ForeColor = System.Drawing.Color.Black;
            this.txt14_5ConfSt.IntegerValue = 0;
            this.txt14_5ConfSt.Location = new System.Drawing.Point(3, 392);
            this.txt14_5ConfSt.MaxDoubleValue = 0D;
            this.txt14_5ConfSt.MaxFloatValue = 0F;
            this.txt14_5ConfSt.MaxIntValue = 0;
            this.txt14_5ConfSt.MaxLength = 50;
            this.txt14_5ConfSt.MaxNumberOfDesimals = 0;
            this.txt14_5ConfSt.MaxValueSet = false;
            this.txt14_5ConfSt.MinDoubleValue = 0D;
            this.txt14_5ConfSt.MinFloatValue = 0F;
            this.txt14_5ConfSt.MinIntValue = 0;
            this.txt14_5ConfSt.MinValueSet = false;
            this.txt14_5ConfSt.Multiplier = 1D;
            this.txt14_5ConfSt.Name = "txt14_5ConfSt";
            this.txt14_5ConfSt.ReadOnly = true;
            this.txt14_5ConfSt.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt14_5ConfSt.Size = new System.Drawing.Size(70, 20);
            this.txt14_5ConfSt.StringValue = "";
            this.txt14_5ConfSt.TabIndex = 149;
            this.txt14_5ConfSt.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt14_4ConfSt
            // 
            this.txt14_4ConfSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt14_4ConfSt.DoubleValue = 0D;
            this.txt14_4ConfSt.FloatValue = 0F;
            this.txt14_4ConfSt.ForeColor = System.Drawing.Color.Black;
            this.txt14_4ConfSt.IntegerValue = 0;
            this.txt14_4ConfSt.Location = new System.Drawing.Point(3, 392);
            this.txt14_4ConfSt.MaxDoubleValue = 0D;
            this.txt14_4ConfSt.MaxFloatValue = 0F;
            this.txt14_4ConfSt.MaxIntValue = 0;
            this.txt14_4ConfSt.MaxLength = 50;
            this.txt14_4ConfSt.MaxNumberOfDesimals = 0;
            this.txt14_4ConfSt.MaxValueSet = false;
            this.txt14_4ConfSt.MinDoubleValue = 0D;
            this.txt14_4ConfSt.MinFloatValue = 0F;
            this.txt14_4ConfSt.MinIntValue = 0;
            this.txt14_4ConfSt.MinValueSet = false;
            this.txt14_4ConfSt.Multiplier = 1D;
            this.txt14_4ConfSt.Name = "txt14_4ConfSt";
            this.txt14_4ConfSt.ReadOnly = true;
            this.txt14_4ConfSt.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt14_4ConfSt.Size = new System.Drawing.Size(70, 20);
            this.txt14_4ConfSt.StringValue = "";
            this.txt14_4ConfSt.TabIndex = 148;
            this.txt14_4ConfSt.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt14_3ConfSt
            // 
            this.txt14_3ConfSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt14_3ConfSt.DoubleValue = 0D;
            this.txt14_3ConfSt.FloatValue = 0F;
            this.txt14_3ConfSt.ForeColor = System.Drawing.Color.Black;
            this.txt14_3ConfSt.IntegerValue = 0;
            this.txt14_3ConfSt.Location = new System.Drawing.Point(3, 392);
            this.txt14_3ConfSt.MaxDoubleValue = 0D;
            this.txt14_3ConfSt.MaxFloatValue = 0F;
            this.txt14_3ConfSt.MaxIntValue = 0;
            this.txt14_3ConfSt.MaxLength = 50;
            this.txt14_3ConfSt.MaxNumberOfDesimals = 0;
            this.txt14_3ConfSt.MaxValueSet = false;
            this.txt14_3ConfSt.MinDoubleValue = 0D;
            this.txt14_3ConfSt.MinFloatValue = 0F;
            this.txt14_3ConfSt.MinIntValue = 0;
            this.txt14_3ConfSt.MinValueSet = false;
            this.txt14_3ConfSt.Multiplier = 1D;
            this.txt14_3ConfSt.Name = "txt14_3ConfSt";
            this.txt14_3ConfSt.ReadOnly = true;
            this.txt14_3ConfSt.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt14_3ConfSt.Size = new System.Drawing.Size(70, 20);
            this.txt14_3ConfSt.StringValue = "";
            this.txt14_3ConfSt.TabIndex = 147;
            this.txt14_3ConfSt.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt14_2ConfSt
            // 
            this.txt14_2ConfSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt14_2ConfSt.DoubleValue = 0D;
            this.txt14_2ConfSt.FloatValue = 0F;
            this.txt14_2ConfSt.ForeColor = System.Drawing.Color.Black;
            this.txt14_2ConfSt.IntegerValue = 0;
            this.txt14_2ConfSt.Location = new System.Drawing.Point(3, 392);
            this.txt14_2ConfSt.MaxDoubleValue = 0D;
            this.txt14_2ConfSt.MaxFloatValue = 0F;
            this.txt14_2ConfSt.MaxIntValue = 0;
            this.txt14_2ConfSt.MaxLength = 50;
            this.txt14_2ConfSt.MaxNumberOfDesimals = 0;
            this.txt14_2ConfSt.MaxValueSet = false;
            this.txt14_2ConfSt.MinDoubleValue = 0D;
            this.txt14_2ConfSt.MinFloatValue = 0F;
            this.txt14_2ConfSt.MinIntValue = 0;
            this.txt14_2ConfSt.MinValueSet = false;
            this.txt14_2ConfSt.Multiplier = 1D;
            this.txt14_2ConfSt.Name = "txt14_2ConfSt";
            this.txt14_2ConfSt.ReadOnly = true;
            this.txt14_2ConfSt.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt14_2ConfSt.Size = new System.Drawing.Size(70, 20);
            this.txt14_2ConfSt.StringValue = "";
            this.txt14_2ConfSt.TabIndex = 146;
            this.txt14_2ConfSt.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(52, 513);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(221, 24);
            this.label20.TabIndex = 145;
            this.label20.Text = "Comformance statements";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.UseMnemonic = false;
            // 
            // txt14_1ConfSt
            // 
            this.txt14_1ConfSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt14_1ConfSt.DoubleValue = 0D;
            this.txt14_1ConfSt.FloatValue = 0F;
            this.txt14_1ConfSt.ForeColor = System.Drawing.Color.Black;
            this.txt14_1ConfSt.IntegerValue = 0;
            this.txt14_1ConfSt.Location = new System.Drawing.Point(279, 515);
            this.txt14_1ConfSt.MaxDoubleValue = 0D;
            this.txt14_1ConfSt.MaxFloatValue = 0F;
            this.txt14_1ConfSt.MaxIntValue = 0;
            this.txt14_1ConfSt.MaxLength = 50;
            this.txt14_1ConfSt.MaxNumberOfDesimals = 0;
            this.txt14_1ConfSt.MaxValueSet = false;
            this.txt14_1ConfSt.MinDoubleValue = 0D;
            this.txt14_1ConfSt.MinFloatValue = 0F;
            this.txt14_1ConfSt.MinIntValue = 0;
            this.txt14_1ConfSt.MinValueSet = false;
            this.txt14_1ConfSt.Multiplier = 1D;
            this.txt14_1ConfSt.Name = "txt14_1ConfSt";
            this.txt14_1ConfSt.ReadOnly = true;
            this.txt14_1ConfSt.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt14_1ConfSt.Size = new System.Drawing.Size(70, 20);
            this.txt14_1ConfSt.StringValue = "";
            this.txt14_1ConfSt.TabIndex = 144;
            this.txt14_1ConfSt.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // chk14ConfSt
            // 
            this.chk14ConfSt.Location = new System.Drawing.Point(15, 513);
            this.chk14ConfSt.Name = "chk14ConfSt";
            this.chk14ConfSt.Size = new System.Drawing.Size(31, 24);
            this.chk14ConfSt.TabIndex = 143;
            this.chk14ConfSt.UseVisualStyleBackColor = true;
            this.chk14ConfSt.CheckedChanged += new System.EventHandler(this.chkExtended_CheckedChanged);
            // 
            // txt15_5BsCert
            // 
            this.txt15_5BsCert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15_5BsCert.DoubleValue = 0D;
            this.txt15_5BsCert.FloatValue = 0F;
            this.txt15_5BsCert.ForeColor = System.Drawing.Color.Black;
            this.txt15_5BsCert.IntegerValue = 0;
            this.txt15_5BsCert.Location = new System.Drawing.Point(3, 422);
            this.txt15_5BsCert.MaxDoubleValue = 0D;
            this.txt15_5BsCert.MaxFloatValue = 0F;
            this.txt15_5BsCert.MaxIntValue = 0;
            this.txt15_5BsCert.MaxLength = 50;
            this.txt15_5BsCert.MaxNumberOfDesimals = 0;
            this.txt15_5BsCert.MaxValueSet = false;
            this.txt15_5BsCert.MinDoubleValue = 0D;
            this.txt15_5BsCert.MinFloatValue = 0F;
            this.txt15_5BsCert.MinIntValue = 0;
            this.txt15_5BsCert.MinValueSet = false;
            this.txt15_5BsCert.Multiplier = 1D;
            this.txt15_5BsCert.Name = "txt15_5BsCert";
            this.txt15_5BsCert.ReadOnly = true;
            this.txt15_5BsCert.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15_5BsCert.Size = new System.Drawing.Size(70, 20);
            this.txt15_5BsCert.StringValue = "";
            this.txt15_5BsCert.TabIndex = 156;
            this.txt15_5BsCert.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt15_4BsCert
            // 
            this.txt15_4BsCert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15_4BsCert.DoubleValue = 0D;
            this.txt15_4BsCert.FloatValue = 0F;
            this.txt15_4BsCert.ForeColor = System.Drawing.Color.Black;
            this.txt15_4BsCert.IntegerValue = 0;
            this.txt15_4BsCert.Location = new System.Drawing.Point(3, 422);
            this.txt15_4BsCert.MaxDoubleValue = 0D;
            this.txt15_4BsCert.MaxFloatValue = 0F;
            this.txt15_4BsCert.MaxIntValue = 0;
            this.txt15_4BsCert.MaxLength = 50;
            this.txt15_4BsCert.MaxNumberOfDesimals = 0;
            this.txt15_4BsCert.MaxValueSet = false;
            this.txt15_4BsCert.MinDoubleValue = 0D;
            this.txt15_4BsCert.MinFloatValue = 0F;
            this.txt15_4BsCert.MinIntValue = 0;
            this.txt15_4BsCert.MinValueSet = false;
            this.txt15_4BsCert.Multiplier = 1D;
            this.txt15_4BsCert.Name = "txt15_4BsCert";
            this.txt15_4BsCert.ReadOnly = true;
            this.txt15_4BsCert.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15_4BsCert.Size = new System.Drawing.Size(70, 20);
            this.txt15_4BsCert.StringValue = "";
            this.txt15_4BsCert.TabIndex = 155;
            this.txt15_4BsCert.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt15_3BsCert
            // 
            this.txt15_3BsCert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15_3BsCert.DoubleValue = 0D;
            this.txt15_3BsCert.FloatValue = 0F;
            this.txt15_3BsCert.ForeColor = System.Drawing.Color.Black;
            this.txt15_3BsCert.IntegerValue = 0;
            this.txt15_3BsCert.Location = new System.Drawing.Point(3, 422);
            this.txt15_3BsCert.MaxDoubleValue = 0D;
            this.txt15_3BsCert.MaxFloatValue = 0F;
            this.txt15_3BsCert.MaxIntValue = 0;
            this.txt15_3BsCert.MaxLength = 50;
            this.txt15_3BsCert.MaxNumberOfDesimals = 0;
            this.txt15_3BsCert.MaxValueSet = false;
            this.txt15_3BsCert.MinDoubleValue = 0D;
            this.txt15_3BsCert.MinFloatValue = 0F;
            this.txt15_3BsCert.MinIntValue = 0;
            this.txt15_3BsCert.MinValueSet = false;
            this.txt15_3BsCert.Multiplier = 1D;
            this.txt15_3BsCert.Name = "txt15_3BsCert";
            this.txt15_3BsCert.ReadOnly = true;
            this.txt15_3BsCert.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15_3BsCert.Size = new System.Drawing.Size(70, 20);
            this.txt15_3BsCert.StringValue = "";
            this.txt15_3BsCert.TabIndex = 154;
            this.txt15_3BsCert.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txt15_2BsCert
            // 
            this.txt15_2BsCert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15_2BsCert.DoubleValue = 0D;
            this.txt15_2BsCert.FloatValue = 0F;
            this.txt15_2BsCert.ForeColor = System.Drawing.Color.Black;
            this.txt15_2BsCert.IntegerValue = 0;
            this.txt15_2BsCert.Location = new System.Drawing.Point(3, 422);
            this.txt15_2BsCert.MaxDoubleValue = 0D;
            this.txt15_2BsCert.MaxFloatValue = 0F;
            this.txt15_2BsCert.MaxIntValue = 0;
            this.txt15_2BsCert.MaxLength = 50;
            this.txt15_2BsCert.MaxNumberOfDesimals = 0;
            this.txt15_2BsCert.MaxValueSet = false;
            this.txt15_2BsCert.MinDoubleValue = 0D;
            this.txt15_2BsCert.MinFloatValue = 0F;
            this.txt15_2BsCert.MinIntValue = 0;
            this.txt15_2BsCert.MinValueSet = false;
            this.txt15_2BsCert.Multiplier = 1D;
            this.txt15_2BsCert.Name = "txt15_2BsCert";
            this.txt15_2BsCert.ReadOnly = true;
            this.txt15_2BsCert.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15_2BsCert.Size = new System.Drawing.Size(70, 20);
            this.txt15_2BsCert.StringValue = "";
            this.txt15_2BsCert.TabIndex = 153;
            this.txt15_2BsCert.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(52, 543);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(221, 24);
            this.label21.TabIndex = 152;
            this.label21.Text = "BS7671 Certificates";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.UseMnemonic = false;
            // 
            // txt15_1BsCert
            // 
            this.txt15_1BsCert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15_1BsCert.DoubleValue = 0D;
            this.txt15_1BsCert.FloatValue = 0F;
            this.txt15_1BsCert.ForeColor = System.Drawing.Color.Black;
            this.txt15_1BsCert.IntegerValue = 0;
            this.txt15_1BsCert.Location = new System.Drawing.Point(279, 545);
            this.txt15_1BsCert.MaxDoubleValue = 0D;
            this.txt15_1BsCert.MaxFloatValue = 0F;
            this.txt15_1BsCert.MaxIntValue = 0;
            this.txt15_1BsCert.MaxLength = 50;
            this.txt15_1BsCert.MaxNumberOfDesimals = 0;
            this.txt15_1BsCert.MaxValueSet = false;
            this.txt15_1BsCert.MinDoubleValue = 0D;
            this.txt15_1BsCert.MinFloatValue = 0F;
            this.txt15_1BsCert.MinIntValue = 0;
            this.txt15_1BsCert.MinValueSet = false;
            this.txt15_1BsCert.Multiplier = 1D;
            this.txt15_1BsCert.Name = "txt15_1BsCert";
            this.txt15_1BsCert.ReadOnly = true;
            this.txt15_1BsCert.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15_1BsCert.Size = new System.Drawing.Size(70, 20);
            this.txt15_1BsCert.StringValue = "";
            this.txt15_1BsCert.TabIndex = 151;
            this.txt15_1BsCert.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // chk15BsCert
            // 
            this.chk15BsCert.Location = new System.Drawing.Point(15, 543);
            this.chk15BsCert.Name = "chk15BsCert";
            this.chk15BsCert.Size = new System.Drawing.Size(31, 24);
            this.chk15BsCert.TabIndex = 150;
            this.chk15BsCert.UseVisualStyleBackColor = true;
            this.chk15BsCert.CheckedChanged += new System.EventHandler(this.chkExtended_CheckedChanged);
            // 
            // txtMessage
            // 
            this.txtMessage.AcceptsReturn = true;
            this.txtMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtMessage.DoubleValue = 0D;
            this.txtMessage.FloatValue = 0F;
            this.txtMessage.ForeColor = System.Drawing.Color.Black;
            this.txtMessage.IntegerValue = 0;
            this.txtMessage.Location = new System.Drawing.Point(15, 592);
            this.txtMessage.MaxDoubleValue = 0D;
            this.txtMessage.MaxFloatValue = 0F;
            this.txtMessage.MaxIntValue = 0;
            this.txtMessage.MaxLength = 50;
            this.txtMessage.MaxNumberOfDesimals = 0;
            this.txtMessage.MaxValueSet = false;
            this.txtMessage.MinDoubleValue = 0D;
            this.txtMessage.MinFloatValue = 0F;
            this.txtMessage.MinIntValue = 0;
            this.txtMessage.MinValueSet = false;
            this.txtMessage.Multiline = true;
            this.txtMessage.Multiplier = 1D;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtMessage.Size = new System.Drawing.Size(320, 79);
            this.txtMessage.StringValue = "";
            this.txtMessage.TabIndex = 157;
            this.txtMessage.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // btnClose
            // 
            this.btnClose.Image = global::TalmeRa.Properties.Resources.exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(532, 646);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(121, 25);
            this.btnClose.TabIndex = 158;
            this.btnClose.Text = "Close";
            this.btnClose.UseMnemonic = false;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnStart
            // 
            this.btnStart.Image = global::TalmeRa.Properties.Resources.lagre_16;
            this.btnStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStart.Location = new System.Drawing.Point(405, 646);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(121, 25);
            this.btnStart.TabIndex = 159;
            this.btnStart.Text = "Start";
            this.btnStart.UseMnemonic = false;
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // chkDevModeSaveAsXml
            // 
            this.chkDevModeSaveAsXml.AutoSize = true;
            this.chkDevModeSaveAsXml.Location = new System.Drawing.Point(405, 611);
            this.chkDevModeSaveAsXml.Name = "chkDevModeSaveAsXml";
            this.chkDevModeSaveAsXml.Size = new System.Drawing.Size(160, 17);
            this.chkDevModeSaveAsXml.TabIndex = 160;
            this.chkDevModeSaveAsXml.Text = "Save as / load from XML-file";
            this.chkDevModeSaveAsXml.UseMnemonic = false;
            this.chkDevModeSaveAsXml.UseVisualStyleBackColor = true;
            // 
            // panelCol2
            // 
            this.panelCol2.Controls.Add(this.txt1_2Address);
            this.panelCol2.Controls.Add(this.txt2_2Order);
            this.panelCol2.Controls.Add(this.txt3_2Proj);
            this.panelCol2.Controls.Add(this.txt4_2Inst);
            this.panelCol2.Controls.Add(this.txt5_2User);
            this.panelCol2.Controls.Add(this.txt6_2Cable);
            this.panelCol2.Controls.Add(this.txt7_2Busbar);
            this.panelCol2.Controls.Add(this.txt8_2ProtDev);
            this.panelCol2.Controls.Add(this.txt15_2BsCert);
            this.panelCol2.Controls.Add(this.txt9_2PdTable);
            this.panelCol2.Controls.Add(this.txt10_2Trafo);
            this.panelCol2.Controls.Add(this.txt11_2Gen);
            this.panelCol2.Controls.Add(this.txt12_2Ups);
            this.panelCol2.Controls.Add(this.txt13_2Isaf);
            this.panelCol2.Controls.Add(this.txt14_2ConfSt);
            this.panelCol2.Location = new System.Drawing.Point(355, 123);
            this.panelCol2.Name = "panelCol2";
            this.panelCol2.Size = new System.Drawing.Size(76, 444);
            this.panelCol2.TabIndex = 161;
            // 
            // panelCol3
            // 
            this.panelCol3.Controls.Add(this.txt1_3Address);
            this.panelCol3.Controls.Add(this.txt2_3Order);
            this.panelCol3.Controls.Add(this.txt3_3Proj);
            this.panelCol3.Controls.Add(this.txt4_3Inst);
            this.panelCol3.Controls.Add(this.txt5_3User);
            this.panelCol3.Controls.Add(this.txt6_3Cable);
            this.panelCol3.Controls.Add(this.txt7_3Busbar);
            this.panelCol3.Controls.Add(this.txt8_3ProtDev);
            this.panelCol3.Controls.Add(this.txt15_3BsCert);
            this.panelCol3.Controls.Add(this.txt9_3PdTable);
            this.panelCol3.Controls.Add(this.txt10_3Trafo);
            this.panelCol3.Controls.Add(this.txt11_3Gen);
            this.panelCol3.Controls.Add(this.txt12_3Ups);
            this.panelCol3.Controls.Add(this.txt13_3Isaf);
            this.panelCol3.Controls.Add(this.txt14_3ConfSt);
            this.panelCol3.Location = new System.Drawing.Point(437, 123);
            this.panelCol3.Name = "panelCol3";
            this.panelCol3.Size = new System.Drawing.Size(76, 444);
            this.panelCol3.TabIndex = 162;
            // 
            // panelCol4
            // 
            this.panelCol4.Controls.Add(this.txt1_4Address);
            this.panelCol4.Controls.Add(this.txt2_4Order);
            this.panelCol4.Controls.Add(this.txt3_4Proj);
            this.panelCol4.Controls.Add(this.txt4_4Inst);
            this.panelCol4.Controls.Add(this.txt5_4User);
            this.panelCol4.Controls.Add(this.txt6_4Cable);
            this.panelCol4.Controls.Add(this.txt7_4Busbar);
            this.panelCol4.Controls.Add(this.txt8_4ProtDev);
            this.panelCol4.Controls.Add(this.txt15_4BsCert);
            this.panelCol4.Controls.Add(this.txt9_4PdTable);
            this.panelCol4.Controls.Add(this.txt10_4Trafo);
            this.panelCol4.Controls.Add(this.txt11_4Gen);
            this.panelCol4.Controls.Add(this.txt12_4Ups);
            this.panelCol4.Controls.Add(this.txt13_4Isaf);
            this.panelCol4.Controls.Add(this.txt14_4ConfSt);
            this.panelCol4.Location = new System.Drawing.Point(519, 123);
            this.panelCol4.Name = "panelCol4";
            this.panelCol4.Size = new System.Drawing.Size(76, 444);
            this.panelCol4.TabIndex = 163;
            // 
            // panelCol5
            // 
            this.panelCol5.Controls.Add(this.txt1_5Address);
            this.panelCol5.Controls.Add(this.txt2_5Order);
            this.panelCol5.Controls.Add(this.txt3_5Proj);
            this.panelCol5.Controls.Add(this.txt4_5Inst);
            this.panelCol5.Controls.Add(this.txt5_5User);
            this.panelCol5.Controls.Add(this.txt6_5Cable);
            this.panelCol5.Controls.Add(this.txt7_5Busbar);
            this.panelCol5.Controls.Add(this.txt8_5ProtDev);
            this.panelCol5.Controls.Add(this.txt15_5BsCert);
            this.panelCol5.Controls.Add(this.txt9_5PdTable);
            this.panelCol5.Controls.Add(this.txt10_5Trafo);
            this.panelCol5.Controls.Add(this.txt11_5Gen);
            this.panelCol5.Controls.Add(this.txt12_5Ups);
            this.panelCol5.Controls.Add(this.txt14_5ConfSt);
            this.panelCol5.Controls.Add(this.txt13_5Isaf);
            this.panelCol5.Location = new System.Drawing.Point(601, 123);
            this.panelCol5.Name = "panelCol5";
            this.panelCol5.Size = new System.Drawing.Size(76, 444);
            this.panelCol5.TabIndex = 164;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // StoreRegDataToFileFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 683);
            this.ControlBox = false;
            this.Controls.Add(this.panelCol5);
            this.Controls.Add(this.panelCol4);
            this.Controls.Add(this.panelCol3);
            this.Controls.Add(this.panelCol2);
            this.Controls.Add(this.chkDevModeSaveAsXml);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txt15_1BsCert);
            this.Controls.Add(this.chk15BsCert);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txt14_1ConfSt);
            this.Controls.Add(this.chk14ConfSt);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txt13_1Isaf);
            this.Controls.Add(this.chk13Isaf);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txt12_1Ups);
            this.Controls.Add(this.chk12Ups);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txt11_1Gen);
            this.Controls.Add(this.chk11Gen);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txt10_1Trafo);
            this.Controls.Add(this.chk10Trafo);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txt9_1PdTable);
            this.Controls.Add(this.chk9PdTable);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txt8_1ProtDev);
            this.Controls.Add(this.chk8ProtDev);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txt7_1Busbar);
            this.Controls.Add(this.chk7Busbar);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt6_1Cable);
            this.Controls.Add(this.chk6Cable);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt5_1User);
            this.Controls.Add(this.chk5User);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt4_1Inst);
            this.Controls.Add(this.chk4Inst);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt3_1Proj);
            this.Controls.Add(this.chk3Proj);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt2_1Order);
            this.Controls.Add(this.chk2Order);
            this.Controls.Add(this.lblHead5);
            this.Controls.Add(this.lblHead4);
            this.Controls.Add(this.lblHead3);
            this.Controls.Add(this.lblHead2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt1_1Address);
            this.Controls.Add(this.lblHead1);
            this.Controls.Add(this.chk1Address);
            this.Controls.Add(this.btnSelAll);
            this.Controls.Add(this.txtAutoStart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSel);
            this.Controls.Add(this.txtFileName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StoreRegDataToFileFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Store register data to file";
            this.Load += new System.EventHandler(this.StoreRegDataToFileFrm_Load);
            this.Shown += new System.EventHandler(this.StoreRegDataToFileFrm_Shown);
            this.panelCol2.ResumeLayout(false);
            this.panelCol2.PerformLayout();
            this.panelCol3.ResumeLayout(false);
            this.panelCol3.PerformLayout();
            this.panelCol4.ResumeLayout(false);
            this.panelCol4.PerformLayout();
            this.panelCol5.ResumeLayout(false);
            this.panelCol5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
