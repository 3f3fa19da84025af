namespace IxdeDex.SuperAdmin
{
    partial class PortToAccdbFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortToAccdbFrm));
            this.txtMdbPath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnMdbBrowse = new System.Windows.Forms.Button();
            this.btnMdwBrowse = new System.Windows.Forms.Button();
            this.txtMdwPath = new System.Windows.Forms.TextBox();
            this.btnPort = new System.Windows.Forms.Button();
            this.btnSwitchFebdokToAccdb = new System.Windows.Forms.Button();
            this.btnAccdbBrowse = new System.Windows.Forms.Button();
            this.txtAccdbPath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtInstallationType = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnBackToMdb = new System.Windows.Forms.Button();
            this.lbLog = new System.Windows.Forms.ListBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMdbPath
            // 
            this.txtMdbPath.Location = new System.Drawing.Point(52, 19);
            this.txtMdbPath.Name = "txtMdbPath";
            this.txtMdbPath.Size = new System.Drawing.Size(531, 20);
            this.txtMdbPath.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "mdb:";
            // 
            // btnMdbBrowse
            // 
            this.btnMdbBrowse.Location = new System.Drawing.Point(581, 18);
            this.btnMdbBrowse.Name = "btnMdbBrowse";
            this.btnMdbBrowse.Size = new System.Drawing.Size(24, 22);
            this.btnMdbBrowse.TabIndex = 2;
            this.btnMdbBrowse.Text = "...";
            this.btnMdbBrowse.UseVisualStyleBackColor = true;
            this.btnMdbBrowse.Click += new System.EventHandler(this.btnMdbBrowse_Click);
            // 
            // btnMdwBrowse
            // 
            this.btnMdwBrowse.Location = new System.Drawing.Point(581, 45);
            this.btnMdwBrowse.Name = "btnMdwBrowse";
            this.btnMdwBrowse.Size = new System.Drawing.Size(24, 22);
            this.btnMdwBrowse.TabIndex = 4;
            this.btnMdwBrowse.Text = "...";
            this.btnMdwBrowse.UseVisualStyleBackColor = true;
            this.btnMdwBrowse.Click += new System.EventHandler(this.btnMdwBrowse_Click);
            // 
            // txtMdwPath
            // 
            this.txtMdwPath.Location = new System.Drawing.Point(52, 46);
            this.txtMdwPath.Name = "txtMdwPath";
            this.txtMdwPath.Size = new System.Drawing.Size(531, 20);
            this.txtMdwPath.TabIndex = 3;
            // 
            // btnPort
            // 
            this.btnPort.Location = new System.Drawing.Point(473, 98);
            this.btnPort.Name = "btnPort";
            this.btnPort.Size = new System.Drawing.Size(132, 23);
            this.btnPort.TabIndex = 5;
            this.btnPort.Text = "Port";
            this.btnPort.UseVisualStyleBackColor = true;
            this.btnPort.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // btnSwitchFebdokToAccdb
            // 
            this.btnSwitchFebdokToAccdb.Location = new System.Drawing.Point(331, 15);
            this.btnSwitchFebdokToAccdb.Name = "btnSwitchFebdokToAccdb";
            this.btnSwitchFebdokToAccdb.Size = new System.Drawing.Size(134, 23);
            this.btnSwitchFebdokToAccdb.TabIndex = 6;
            this.btnSwitchFebdokToAccdb.Text = "Switch MDB to ACCDB";
            this.btnSwitchFebdokToAccdb.UseVisualStyleBackColor = true;
            this.btnSwitchFebdokToAccdb.Click += new System.EventHandler(this.btnSwitchFebdokToAccdb_Click);
            // 
            // btnAccdbBrowse
            // 
            this.btnAccdbBrowse.Location = new System.Drawing.Point(581, 71);
            this.btnAccdbBrowse.Name = "btnAccdbBrowse";
            this.btnAccdbBrowse.Size = new System.Drawing.Size(24, 22);
            this.btnAccdbBrowse.TabIndex = 8;
            this.btnAccdbBrowse.Text = "...";
            this.btnAccdbBrowse.UseVisualStyleBackColor = true;
            this.btnAccdbBrowse.Click += new System.EventHandler(this.btnAccdbBrowse_Click);
            // 
            // txtAccdbPath
            // 
            this.txtAccdbPath.Location = new System.Drawing.Point(52, 72);
            this.txtAccdbPath.Name = "txtAccdbPath";
            this.txtAccdbPath.Size = new System.Drawing.Size(531, 20);
            this.txtAccdbPath.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "mdw:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "accdb:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 215);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Log:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtAccdbPath);
            this.groupBox1.Controls.Add(this.txtMdbPath);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnMdbBrowse);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtMdwPath);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnMdwBrowse);
            this.groupBox1.Controls.Add(this.btnAccdbBrowse);
            this.groupBox1.Controls.Add(this.btnPort);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(611, 132);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Port single database";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtInstallationType);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.btnBackToMdb);
            this.groupBox2.Controls.Add(this.btnSwitchFebdokToAccdb);
            this.groupBox2.Location = new System.Drawing.Point(13, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(611, 49);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Switch database";
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Enabled = false;
            this.txtInstallationType.Location = new System.Drawing.Point(103, 17);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(181, 20);
            this.txtInstallationType.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Installation type:";
            // 
            // btnBackToMdb
            // 
            this.btnBackToMdb.Location = new System.Drawing.Point(471, 15);
            this.btnBackToMdb.Name = "btnBackToMdb";
            this.btnBackToMdb.Size = new System.Drawing.Size(134, 23);
            this.btnBackToMdb.TabIndex = 6;
            this.btnBackToMdb.Text = "Set registry back to MDB";
            this.btnBackToMdb.UseVisualStyleBackColor = true;
            this.btnBackToMdb.Click += new System.EventHandler(this.btnBackToMdb_Click);
            // 
            // lbLog
            // 
            this.lbLog.FormattingEnabled = true;
            this.lbLog.Location = new System.Drawing.Point(46, 215);
            this.lbLog.Name = "lbLog";
            this.lbLog.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lbLog.Size = new System.Drawing.Size(578, 69);
            this.lbLog.TabIndex = 11;
            // 
            // PortToAccdbFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 297);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lbLog);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PortToAccdbFrm";
            this.Text = "ACCDB Porter";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtMdbPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnMdbBrowse;
        private System.Windows.Forms.Button btnMdwBrowse;
        private System.Windows.Forms.TextBox txtMdwPath;
        private System.Windows.Forms.Button btnPort;
        private System.Windows.Forms.Button btnSwitchFebdokToAccdb;
        private System.Windows.Forms.Button btnAccdbBrowse;
        private System.Windows.Forms.TextBox txtAccdbPath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtInstallationType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnBackToMdb;
        private System.Windows.Forms.ListBox lbLog;
    }
}
