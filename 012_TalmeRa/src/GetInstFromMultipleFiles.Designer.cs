namespace TalmeRa
{
    partial class GetInstFromMultipleFiles
    {
        private System.ComponentModel.IContainer components = null;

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
            this.rbIncludeNewInst = new System.Windows.Forms.RadioButton();
            this.rbIncludeReplace = new System.Windows.Forms.RadioButton();
            this.rbNotInclude = new System.Windows.Forms.RadioButton();
            this.btnOk = new FebGui.WinForms.FebButton(this.components);
            this.btnCancel = new FebGui.WinForms.FebButton(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rnNotInclude2 = new System.Windows.Forms.RadioButton();
            this.rbIncludeNewVersion = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbIncludeNewInst);
            this.groupBox1.Controls.Add(this.rbIncludeReplace);
            this.groupBox1.Controls.Add(this.rbNotInclude);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(660, 121);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Installation already existing in the register shall:";
            // 
            // rbIncludeNewInst
            // 
            this.rbIncludeNewInst.Location = new System.Drawing.Point(16, 79);
            this.rbIncludeNewInst.Name = "rbIncludeNewInst";
            this.rbIncludeNewInst.Size = new System.Drawing.Size(509, 24);
            this.rbIncludeNewInst.TabIndex = 2;
            this.rbIncludeNewInst.TabStop = true;
            this.rbIncludeNewInst.Text = "Be included in the register as a new installation";
            this.rbIncludeNewInst.UseMnemonic = false;
            this.rbIncludeNewInst.UseVisualStyleBackColor = true;
            // 
            // rbIncludeReplace
            // 
            this.rbIncludeReplace.Location = new System.Drawing.Point(16, 49);
            this.rbIncludeReplace.Name = "rbIncludeReplace";
            this.rbIncludeReplace.Size = new System.Drawing.Size(509, 24);
            this.rbIncludeReplace.TabIndex = 1;
            this.rbIncludeReplace.TabStop = true;
            this.rbIncludeReplace.Text = "Be included and replacing the existing installation";
            this.rbIncludeReplace.UseMnemonic = false;
            this.rbIncludeReplace.UseVisualStyleBackColor = true;
            // 
            // rbNotInclude
            // 
            this.rbNotInclude.Location = new System.Drawing.Point(16, 19);
            this.rbNotInclude.Name = "rbNotInclude";
            this.rbNotInclude.Size = new System.Drawing.Size(509, 24);
            this.rbNotInclude.TabIndex = 0;
            this.rbNotInclude.TabStop = true;
            this.rbNotInclude.Text = "Not be included in the register";
            this.rbNotInclude.UseMnemonic = false;
            this.rbNotInclude.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(516, 281);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 41;
            this.btnOk.Text = "OK";
            this.btnOk.UseMnemonic = false;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(597, 281);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseMnemonic = false;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rnNotInclude2);
            this.groupBox2.Controls.Add(this.rbIncludeNewVersion);
            this.groupBox2.Location = new System.Drawing.Point(12, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(660, 95);
            this.groupBox2.TabIndex = 43;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Installations with names already existing in the register shall:";
            // 
            // rnNotInclude2
            // 
            this.rnNotInclude2.Location = new System.Drawing.Point(16, 49);
            this.rnNotInclude2.Name = "rnNotInclude2";
            this.rnNotInclude2.Size = new System.Drawing.Size(509, 24);
            this.rnNotInclude2.TabIndex = 1;
            this.rnNotInclude2.TabStop = true;
            this.rnNotInclude2.Text = "Not be included in the register";
            this.rnNotInclude2.UseMnemonic = false;
            this.rnNotInclude2.UseVisualStyleBackColor = true;
            // 
            // rbIncludeNewVersion
            // 
            this.rbIncludeNewVersion.Location = new System.Drawing.Point(16, 19);
            this.rbIncludeNewVersion.Name = "rbIncludeNewVersion";
            this.rbIncludeNewVersion.Size = new System.Drawing.Size(509, 24);
            this.rbIncludeNewVersion.TabIndex = 0;
            this.rbIncludeNewVersion.TabStop = true;
            this.rbIncludeNewVersion.Text = "Be included in the register with a new version no. for the installation";
            this.rbIncludeNewVersion.UseMnemonic = false;
            this.rbIncludeNewVersion.UseVisualStyleBackColor = true;
            // 
            // GetInstFromMultipleFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 316);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOk);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(700, 355);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 355);
            this.Name = "GetInstFromMultipleFiles";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Get installations from files";
            this.Load += new System.EventHandler(this.GetInstFromMultipleFiles_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbIncludeNewInst;
        private System.Windows.Forms.RadioButton rbIncludeReplace;
        private System.Windows.Forms.RadioButton rbNotInclude;
        private FebGui.WinForms.FebButton btnOk;
        private FebGui.WinForms.FebButton btnCancel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rnNotInclude2;
        private System.Windows.Forms.RadioButton rbIncludeNewVersion;
    }
}
