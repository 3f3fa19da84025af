namespace TalmeRa
{
	partial class GetInstFromSingleFile
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbKeepInst;
		private System.Windows.Forms.RadioButton rbReplace;
		private System.Windows.Forms.RadioButton rbNotInclude;
		private System.Windows.Forms.Label label6;
		private FebGui.WinForms.FebEdit txtRegDateMod;
		private System.Windows.Forms.Label label5;
		private FebGui.WinForms.FebEdit txtFileDateMod;
		private System.Windows.Forms.Label lblVersion;
		private FebGui.WinForms.FebEdit txtVersion;
		private System.Windows.Forms.Label label2;
		private FebGui.WinForms.FebEdit txtInstallationName;
		private System.Windows.Forms.Label lblExistWithSameGuid;
		private System.Windows.Forms.Label label3;
		private FebGui.WinForms.FebButton btnOk;
		private FebGui.WinForms.FebEdit txtFileName;
		private System.Windows.Forms.RadioButton rbView;
		private System.Windows.Forms.Label lblInstNameNew;
		private FebGui.WinForms.FebEdit txtInstNameNew;
		private System.Windows.Forms.RadioButton rbNewInst;
		private System.Windows.Forms.Label lblVersionKeep;
		private FebGui.WinForms.FebEdit txtVersionKeep;
		private System.Windows.Forms.Label lblInstNameKeep;
		private FebGui.WinForms.FebEdit txtInstNameKeep;
		private System.Windows.Forms.Label lblExistWithSameNameAndEdition;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbView = new System.Windows.Forms.RadioButton();
			this.lblInstNameNew = new System.Windows.Forms.Label();
			this.txtInstNameNew = new FebGui.WinForms.FebEdit();
			this.rbNewInst = new System.Windows.Forms.RadioButton();
			this.lblVersionKeep = new System.Windows.Forms.Label();
			this.txtVersionKeep = new FebGui.WinForms.FebEdit();
			this.lblInstNameKeep = new System.Windows.Forms.Label();
			this.txtInstNameKeep = new FebGui.WinForms.FebEdit();
			this.rbKeepInst = new System.Windows.Forms.RadioButton();
			this.rbReplace = new System.Windows.Forms.RadioButton();
			this.rbNotInclude = new System.Windows.Forms.RadioButton();
			this.label6 = new System.Windows.Forms.Label();
			this.txtRegDateMod = new FebGui.WinForms.FebEdit();
			this.label5 = new System.Windows.Forms.Label();
			this.txtFileDateMod = new FebGui.WinForms.FebEdit();
			this.lblVersion = new System.Windows.Forms.Label();
			this.txtVersion = new FebGui.WinForms.FebEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.txtInstallationName = new FebGui.WinForms.FebEdit();
			this.lblExistWithSameGuid = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btnOk = new FebGui.WinForms.FebButton(this.components);
			this.txtFileName = new FebGui.WinForms.FebEdit();
			this.lblExistWithSameNameAndEdition = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbView);
			this.groupBox1.Controls.Add(this.lblInstNameNew);
			this.groupBox1.Controls.Add(this.txtInstNameNew);
			this.groupBox1.Controls.Add(this.rbNewInst);
			this.groupBox1.Controls.Add(this.lblVersionKeep);
			this.groupBox1.Controls.Add(this.txtVersionKeep);
			this.groupBox1.Controls.Add(this.lblInstNameKeep);
			this.groupBox1.Controls.Add(this.txtInstNameKeep);
			this.groupBox1.Controls.Add(this.rbKeepInst);
			this.groupBox1.Controls.Add(this.rbReplace);
			this.groupBox1.Controls.Add(this.rbNotInclude);
			this.groupBox1.Location = new System.Drawing.Point(12, 255);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(660, 269);
			this.groupBox1.TabIndex = 53;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Do you want to:";
			// 
			// rbView
			// 
			this.rbView.Location = new System.Drawing.Point(16, 217);
			this.rbView.Name = "rbView";
			this.rbView.Size = new System.Drawing.Size(509, 24);
			this.rbView.TabIndex = 56;
			this.rbView.TabStop = true;
			this.rbView.Text = "Only view the installation on the file";
			this.rbView.UseMnemonic = false;
			this.rbView.UseVisualStyleBackColor = true;
			this.rbView.Click += new System.EventHandler(this.rbView_Click);
			// 
			// lblInstNameNew
			// 
			this.lblInstNameNew.Location = new System.Drawing.Point(37, 194);
			this.lblInstNameNew.Name = "lblInstNameNew";
			this.lblInstNameNew.Size = new System.Drawing.Size(192, 13);
			this.lblInstNameNew.TabIndex = 54;
			this.lblInstNameNew.Text = "New installation name";
			this.lblInstNameNew.UseMnemonic = false;
			this.lblInstNameNew.Visible = false;
			// 
			// txtInstNameNew
			// 
			this.txtInstNameNew.BackColor = System.Drawing.Color.White;
			this.txtInstNameNew.DoubleValue = 0D;
			this.txtInstNameNew.FloatValue = 0F;
			this.txtInstNameNew.ForeColor = System.Drawing.Color.Black;
			this.txtInstNameNew.IntegerValue = 0;
			this.txtInstNameNew.Location = new System.Drawing.Point(250, 191);
			this.txtInstNameNew.MaxDoubleValue = 0D;
			this.txtInstNameNew.MaxFloatValue = 0F;
			this.txtInstNameNew.MaxIntValue = 0;
			this.txtInstNameNew.MaxLength = 40;
			this.txtInstNameNew.MaxNumberOfDesimals = 0;
			this.txtInstNameNew.MaxValueSet = false;
			this.txtInstNameNew.MinDoubleValue = 0D;
			this.txtInstNameNew.MinFloatValue = 0F;
			this.txtInstNameNew.MinIntValue = 0;
			this.txtInstNameNew.MinValueSet = false;
			this.txtInstNameNew.Multiplier = 1D;
			this.txtInstNameNew.Name = "txtInstNameNew";
			this.txtInstNameNew.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txtInstNameNew.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtInstNameNew.Size = new System.Drawing.Size(404, 20);
			this.txtInstNameNew.StringValue = "";
			this.txtInstNameNew.TabIndex = 55;
			this.txtInstNameNew.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			this.txtInstNameNew.Visible = false;
			this.txtInstNameNew.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtInstNameNew_FebEditValidating);
			// 
			// rbNewInst
			// 
			this.rbNewInst.Location = new System.Drawing.Point(16, 161);
			this.rbNewInst.Name = "rbNewInst";
			this.rbNewInst.Size = new System.Drawing.Size(509, 24);
			this.rbNewInst.TabIndex = 53;
			this.rbNewInst.TabStop = true;
			this.rbNewInst.Text = "Include the installation on the file as a new installation, providing a new installation name:";
			this.rbNewInst.UseMnemonic = false;
			this.rbNewInst.UseVisualStyleBackColor = true;
			this.rbNewInst.Click += new System.EventHandler(this.rbNewInst_Click);
			// 
			// lblVersionKeep
			// 
			this.lblVersionKeep.Location = new System.Drawing.Point(37, 138);
			this.lblVersionKeep.Name = "lblVersionKeep";
			this.lblVersionKeep.Size = new System.Drawing.Size(192, 13);
			this.lblVersionKeep.TabIndex = 51;
			this.lblVersionKeep.Text = "(New) Version number";
			this.lblVersionKeep.UseMnemonic = false;
			this.lblVersionKeep.Visible = false;
			// 
			// txtVersionKeep
			// 
			this.txtVersionKeep.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtVersionKeep.DoubleValue = 0D;
			this.txtVersionKeep.FloatValue = 0F;
			this.txtVersionKeep.ForeColor = System.Drawing.Color.Black;
			this.txtVersionKeep.IntegerValue = 0;
			this.txtVersionKeep.Location = new System.Drawing.Point(250, 135);
			this.txtVersionKeep.MaxDoubleValue = 0D;
			this.txtVersionKeep.MaxFloatValue = 0F;
			this.txtVersionKeep.MaxIntValue = 0;
			this.txtVersionKeep.MaxNumberOfDesimals = 0;
			this.txtVersionKeep.MaxValueSet = false;
			this.txtVersionKeep.MinDoubleValue = 0D;
			this.txtVersionKeep.MinFloatValue = 0F;
			this.txtVersionKeep.MinIntValue = 0;
			this.txtVersionKeep.MinValueSet = false;
			this.txtVersionKeep.Multiplier = 1D;
			this.txtVersionKeep.Name = "txtVersionKeep";
			this.txtVersionKeep.ReadOnly = true;
			this.txtVersionKeep.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txtVersionKeep.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtVersionKeep.Size = new System.Drawing.Size(93, 20);
			this.txtVersionKeep.StringValue = "";
			this.txtVersionKeep.TabIndex = 52;
			this.txtVersionKeep.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
			this.txtVersionKeep.Visible = false;
			// 
			// lblInstNameKeep
			// 
			this.lblInstNameKeep.Location = new System.Drawing.Point(37, 112);
			this.lblInstNameKeep.Name = "lblInstNameKeep";
			this.lblInstNameKeep.Size = new System.Drawing.Size(192, 13);
			this.lblInstNameKeep.TabIndex = 49;
			this.lblInstNameKeep.Text = "Installation name";
			this.lblInstNameKeep.UseMnemonic = false;
			this.lblInstNameKeep.Visible = false;
			// 
			// txtInstNameKeep
			// 
			this.txtInstNameKeep.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtInstNameKeep.DoubleValue = 0D;
			this.txtInstNameKeep.FloatValue = 0F;
			this.txtInstNameKeep.ForeColor = System.Drawing.Color.Black;
			this.txtInstNameKeep.IntegerValue = 0;
			this.txtInstNameKeep.Location = new System.Drawing.Point(250, 109);
			this.txtInstNameKeep.MaxDoubleValue = 0D;
			this.txtInstNameKeep.MaxFloatValue = 0F;
			this.txtInstNameKeep.MaxIntValue = 0;
			this.txtInstNameKeep.MaxNumberOfDesimals = 0;
			this.txtInstNameKeep.MaxValueSet = false;
			this.txtInstNameKeep.MinDoubleValue = 0D;
			this.txtInstNameKeep.MinFloatValue = 0F;
			this.txtInstNameKeep.MinIntValue = 0;
			this.txtInstNameKeep.MinValueSet = false;
			this.txtInstNameKeep.Multiplier = 1D;
			this.txtInstNameKeep.Name = "txtInstNameKeep";
			this.txtInstNameKeep.ReadOnly = true;
			this.txtInstNameKeep.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txtInstNameKeep.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtInstNameKeep.Size = new System.Drawing.Size(404, 20);
			this.txtInstNameKeep.StringValue = "";
			this.txtInstNameKeep.TabIndex = 50;
			this.txtInstNameKeep.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			this.txtInstNameKeep.Visible = false;
			// 
			// rbKeepInst
			// 
			this.rbKeepInst.Location = new System.Drawing.Point(16, 79);
			this.rbKeepInst.Name = "rbKeepInst";
			this.rbKeepInst.Size = new System.Drawing.Size(509, 24);
			this.rbKeepInst.TabIndex = 2;
			this.rbKeepInst.TabStop = true;
			this.rbKeepInst.Text = "Include the installation on the file as a new installation, keeping the installation name:";
			this.rbKeepInst.UseMnemonic = false;
			this.rbKeepInst.UseVisualStyleBackColor = true;
			this.rbKeepInst.Click += new System.EventHandler(this.rbKeepInst_Click);
			// 
			// rbReplace
			// 
			this.rbReplace.Location = new System.Drawing.Point(16, 49);
			this.rbReplace.Name = "rbReplace";
			this.rbReplace.Size = new System.Drawing.Size(509, 24);
			this.rbReplace.TabIndex = 1;
			this.rbReplace.TabStop = true;
			this.rbReplace.Text = "Replace the installation data in the register with the installation data on the file?";
			this.rbReplace.UseMnemonic = false;
			this.rbReplace.UseVisualStyleBackColor = true;
			this.rbReplace.Click += new System.EventHandler(this.rbReplace_Click);
			// 
			// rbNotInclude
			// 
			this.rbNotInclude.Location = new System.Drawing.Point(16, 19);
			this.rbNotInclude.Name = "rbNotInclude";
			this.rbNotInclude.Size = new System.Drawing.Size(509, 24);
			this.rbNotInclude.TabIndex = 0;
			this.rbNotInclude.TabStop = true;
			this.rbNotInclude.Text = "Not include the installation on the file?";
			this.rbNotInclude.UseMnemonic = false;
			this.rbNotInclude.UseVisualStyleBackColor = true;
			this.rbNotInclude.Click += new System.EventHandler(this.rbNotInclude_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 204);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(244, 13);
			this.label6.TabIndex = 51;
			this.label6.Text = "The installation in the register is modified";
			this.label6.UseMnemonic = false;
			// 
			// txtRegDateMod
			// 
			this.txtRegDateMod.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtRegDateMod.DoubleValue = 0D;
			this.txtRegDateMod.FloatValue = 0F;
			this.txtRegDateMod.ForeColor = System.Drawing.Color.Black;
			this.txtRegDateMod.IntegerValue = 0;
			this.txtRegDateMod.Location = new System.Drawing.Point(262, 201);
			this.txtRegDateMod.MaxDoubleValue = 0D;
			this.txtRegDateMod.MaxFloatValue = 0F;
			this.txtRegDateMod.MaxIntValue = 0;
			this.txtRegDateMod.MaxNumberOfDesimals = 0;
			this.txtRegDateMod.MaxValueSet = false;
			this.txtRegDateMod.MinDoubleValue = 0D;
			this.txtRegDateMod.MinFloatValue = 0F;
			this.txtRegDateMod.MinIntValue = 0;
			this.txtRegDateMod.MinValueSet = false;
			this.txtRegDateMod.Multiplier = 1D;
			this.txtRegDateMod.Name = "txtRegDateMod";
			this.txtRegDateMod.ReadOnly = true;
			this.txtRegDateMod.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txtRegDateMod.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtRegDateMod.Size = new System.Drawing.Size(167, 20);
			this.txtRegDateMod.StringValue = "";
			this.txtRegDateMod.TabIndex = 52;
			this.txtRegDateMod.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 178);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(244, 13);
			this.label5.TabIndex = 49;
			this.label5.Text = "The installation on the file is modified";
			this.label5.UseMnemonic = false;
			// 
			// txtFileDateMod
			// 
			this.txtFileDateMod.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtFileDateMod.DoubleValue = 0D;
			this.txtFileDateMod.FloatValue = 0F;
			this.txtFileDateMod.ForeColor = System.Drawing.Color.Black;
			this.txtFileDateMod.IntegerValue = 0;
			this.txtFileDateMod.Location = new System.Drawing.Point(262, 175);
			this.txtFileDateMod.MaxDoubleValue = 0D;
			this.txtFileDateMod.MaxFloatValue = 0F;
			this.txtFileDateMod.MaxIntValue = 0;
			this.txtFileDateMod.MaxNumberOfDesimals = 0;
			this.txtFileDateMod.MaxValueSet = false;
			this.txtFileDateMod.MinDoubleValue = 0D;
			this.txtFileDateMod.MinFloatValue = 0F;
			this.txtFileDateMod.MinIntValue = 0;
			this.txtFileDateMod.MinValueSet = false;
			this.txtFileDateMod.Multiplier = 1D;
			this.txtFileDateMod.Name = "txtFileDateMod";
			this.txtFileDateMod.ReadOnly = true;
			this.txtFileDateMod.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txtFileDateMod.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtFileDateMod.Size = new System.Drawing.Size(167, 20);
			this.txtFileDateMod.StringValue = "";
			this.txtFileDateMod.TabIndex = 50;
			this.txtFileDateMod.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(12, 122);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(142, 13);
			this.lblVersion.TabIndex = 47;
			this.lblVersion.Text = "Version";
			this.lblVersion.UseMnemonic = false;
			// 
			// txtVersion
			// 
			this.txtVersion.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtVersion.DoubleValue = 0D;
			this.txtVersion.FloatValue = 0F;
			this.txtVersion.ForeColor = System.Drawing.Color.Black;
			this.txtVersion.IntegerValue = 0;
			this.txtVersion.Location = new System.Drawing.Point(262, 119);
			this.txtVersion.MaxDoubleValue = 0D;
			this.txtVersion.MaxFloatValue = 0F;
			this.txtVersion.MaxIntValue = 0;
			this.txtVersion.MaxNumberOfDesimals = 0;
			this.txtVersion.MaxValueSet = false;
			this.txtVersion.MinDoubleValue = 0D;
			this.txtVersion.MinFloatValue = 0F;
			this.txtVersion.MinIntValue = 0;
			this.txtVersion.MinValueSet = false;
			this.txtVersion.Multiplier = 1D;
			this.txtVersion.Name = "txtVersion";
			this.txtVersion.ReadOnly = true;
			this.txtVersion.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txtVersion.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtVersion.Size = new System.Drawing.Size(93, 20);
			this.txtVersion.StringValue = "";
			this.txtVersion.TabIndex = 48;
			this.txtVersion.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 96);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(142, 13);
			this.label2.TabIndex = 45;
			this.label2.Text = "Installation name";
			this.label2.UseMnemonic = false;
			// 
			// txtInstallationName
			// 
			this.txtInstallationName.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtInstallationName.DoubleValue = 0D;
			this.txtInstallationName.FloatValue = 0F;
			this.txtInstallationName.ForeColor = System.Drawing.Color.Black;
			this.txtInstallationName.IntegerValue = 0;
			this.txtInstallationName.Location = new System.Drawing.Point(262, 93);
			this.txtInstallationName.MaxDoubleValue = 0D;
			this.txtInstallationName.MaxFloatValue = 0F;
			this.txtInstallationName.MaxIntValue = 0;
			this.txtInstallationName.MaxNumberOfDesimals = 0;
			this.txtInstallationName.MaxValueSet = false;
			this.txtInstallationName.MinDoubleValue = 0D;
			this.txtInstallationName.MinFloatValue = 0F;
			this.txtInstallationName.MinIntValue = 0;
			this.txtInstallationName.MinValueSet = false;
			this.txtInstallationName.Multiplier = 1D;
			this.txtInstallationName.Name = "txtInstallationName";
			this.txtInstallationName.ReadOnly = true;
			this.txtInstallationName.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txtInstallationName.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtInstallationName.Size = new System.Drawing.Size(410, 20);
			this.txtInstallationName.StringValue = "";
			this.txtInstallationName.TabIndex = 46;
			this.txtInstallationName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblExistWithSameGuid
			// 
			this.lblExistWithSameGuid.Location = new System.Drawing.Point(15, 42);
			this.lblExistWithSameGuid.Name = "lblExistWithSameGuid";
			this.lblExistWithSameGuid.Size = new System.Drawing.Size(548, 13);
			this.lblExistWithSameGuid.TabIndex = 44;
			this.lblExistWithSameGuid.Text = "is existing in the installation register";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(244, 13);
			this.label3.TabIndex = 43;
			this.label3.Text = "The installation on the file ";
			this.label3.UseMnemonic = false;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(597, 554);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 42;
			this.btnOk.Text = "OK";
			this.btnOk.UseMnemonic = false;
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtFileName
			// 
			this.txtFileName.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			this.txtFileName.DoubleValue = 0D;
			this.txtFileName.FloatValue = 0F;
			this.txtFileName.ForeColor = System.Drawing.Color.Black;
			this.txtFileName.IntegerValue = 0;
			this.txtFileName.Location = new System.Drawing.Point(262, 12);
			this.txtFileName.MaxDoubleValue = 0D;
			this.txtFileName.MaxFloatValue = 0F;
			this.txtFileName.MaxIntValue = 0;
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
			this.txtFileName.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtFileName.Size = new System.Drawing.Size(410, 20);
			this.txtFileName.StringValue = "";
			this.txtFileName.TabIndex = 41;
			this.txtFileName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblExistWithSameNameAndEdition
			// 
			this.lblExistWithSameNameAndEdition.Location = new System.Drawing.Point(15, 42);
			this.lblExistWithSameNameAndEdition.Name = "lblExistWithSameNameAndEdition";
			this.lblExistWithSameNameAndEdition.Size = new System.Drawing.Size(657, 13);
			this.lblExistWithSameNameAndEdition.TabIndex = 54;
			this.lblExistWithSameNameAndEdition.Text = "have the same name and edition as an installation already existing in the installation register";
			this.lblExistWithSameNameAndEdition.UseMnemonic = false;
			// 
			// GetInstFromSingleFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(684, 589);
			this.Controls.Add(this.lblExistWithSameNameAndEdition);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtRegDateMod);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtFileDateMod);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.txtVersion);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtInstallationName);
			this.Controls.Add(this.lblExistWithSameGuid);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtFileName);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(700, 628);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(700, 628);
			this.Name = "GetInstFromSingleFile";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Get installation from file";
			this.Load += new System.EventHandler(this.GetInstFromSingleFile_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
