namespace TalmeRa
{
	partial class CopyInstFrm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		private FebGui.WinForms.FebEdit txtInstallationName;
		private System.Windows.Forms.Label lblVersion;
		private FebGui.WinForms.FebEdit txtVersion;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbKeepInst;
		private System.Windows.Forms.Label lblVersionKeep;
		private FebGui.WinForms.FebEdit txtVersionKeep;
		private System.Windows.Forms.RadioButton rbNewInst;
		private FebGui.WinForms.FebEdit txtInstNameNew;
		private FebGui.WinForms.FebButton btnOk;
		private FebGui.WinForms.FebButton btnCancel;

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
			this.label2 = new System.Windows.Forms.Label();
			this.txtInstallationName = new FebGui.WinForms.FebEdit();
			this.lblVersion = new System.Windows.Forms.Label();
			this.txtVersion = new FebGui.WinForms.FebEdit();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbKeepInst = new System.Windows.Forms.RadioButton();
			this.lblVersionKeep = new System.Windows.Forms.Label();
			this.txtVersionKeep = new FebGui.WinForms.FebEdit();
			this.rbNewInst = new System.Windows.Forms.RadioButton();
			this.txtInstNameNew = new FebGui.WinForms.FebEdit();
			this.btnOk = new FebGui.WinForms.FebButton(this.components);
			this.btnCancel = new FebGui.WinForms.FebButton(this.components);
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(142, 13);
			this.label2.Text = "Installation name";
			// 
			// txtInstallationName
			// 
			this.txtInstallationName.Location = new System.Drawing.Point(160, 12);
			this.txtInstallationName.Name = "txtInstallationName";
			this.txtInstallationName.ReadOnly = true;
			this.txtInstallationName.Size = new System.Drawing.Size(400, 20);
			this.txtInstallationName.TabStop = false;
			this.txtInstallationName.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(12, 41);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(142, 13);
			this.lblVersion.Text = "Version";
			// 
			// txtVersion
			// 
			this.txtVersion.Location = new System.Drawing.Point(160, 38);
			this.txtVersion.Name = "txtVersion";
			this.txtVersion.ReadOnly = true;
			this.txtVersion.Size = new System.Drawing.Size(60, 20);
			this.txtVersion.TabStop = false;
			this.txtVersion.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbKeepInst);
			this.groupBox1.Controls.Add(this.lblVersionKeep);
			this.groupBox1.Controls.Add(this.txtVersionKeep);
			this.groupBox1.Controls.Add(this.rbNewInst);
			this.groupBox1.Controls.Add(this.txtInstNameNew);
			this.groupBox1.Location = new System.Drawing.Point(12, 70);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(548, 130);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Copy the installation as a new installation:";
			// 
			// rbKeepInst
			// 
			this.rbKeepInst.Location = new System.Drawing.Point(16, 19);
			this.rbKeepInst.Name = "rbKeepInst";
			this.rbKeepInst.Size = new System.Drawing.Size(509, 24);
			this.rbKeepInst.TabIndex = 0;
			this.rbKeepInst.Text = "Keeping the installation name, with a new version number";
			this.rbKeepInst.Click += new System.EventHandler(this.rbInst_Click);
			// 
			// lblVersionKeep
			// 
			this.lblVersionKeep.Location = new System.Drawing.Point(37, 49);
			this.lblVersionKeep.Name = "lblVersionKeep";
			this.lblVersionKeep.Size = new System.Drawing.Size(192, 13);
			this.lblVersionKeep.Text = "(New) Version number";
			// 
			// txtVersionKeep
			// 
			this.txtVersionKeep.Location = new System.Drawing.Point(250, 46);
			this.txtVersionKeep.Name = "txtVersionKeep";
			this.txtVersionKeep.ReadOnly = true;
			this.txtVersionKeep.Size = new System.Drawing.Size(60, 20);
			this.txtVersionKeep.TabStop = false;
			this.txtVersionKeep.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
			// 
			// rbNewInst
			// 
			this.rbNewInst.Location = new System.Drawing.Point(16, 72);
			this.rbNewInst.Name = "rbNewInst";
			this.rbNewInst.Size = new System.Drawing.Size(509, 24);
			this.rbNewInst.TabIndex = 1;
			this.rbNewInst.Text = "With a new installation name:";
			this.rbNewInst.Click += new System.EventHandler(this.rbInst_Click);
			// 
			// txtInstNameNew
			// 
			this.txtInstNameNew.Location = new System.Drawing.Point(37, 100);
			this.txtInstNameNew.MaxLength = 40;
			this.txtInstNameNew.Name = "txtInstNameNew";
			this.txtInstNameNew.Size = new System.Drawing.Size(490, 20);
			this.txtInstNameNew.TabIndex = 2;
			this.txtInstNameNew.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			this.txtInstNameNew.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtInstNameNew_FebEditValidating);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(404, 212);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.CausesValidation = false;
			this.btnCancel.Location = new System.Drawing.Point(485, 212);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// CopyInstFrm
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(572, 247);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtInstallationName);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.txtVersion);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CopyInstFrm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Copy installation";
			this.Load += new System.EventHandler(this.CopyInstFrm_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
