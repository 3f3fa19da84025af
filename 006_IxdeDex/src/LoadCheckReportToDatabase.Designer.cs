namespace IxdeDex
{
    partial class LoadCheckReportToDatabase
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

        private void InitializeComponent()
        {
            this.btnSelect = new System.Windows.Forms.Button();
            this.txtXmlFile = new FebGui.WinForms.FebEdit();
            this.lblXmlFile = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.txtImportFinished = new FebGui.WinForms.FebEdit();
            this.SuspendLayout();
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(275, 48);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(60, 23);
            this.btnSelect.TabIndex = 13;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtXmlFile
            // 
            this.txtXmlFile.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtXmlFile.DoubleValue = 0D;
            this.txtXmlFile.FloatValue = 0F;
            this.txtXmlFile.ForeColor = System.Drawing.Color.Black;
            this.txtXmlFile.IntegerValue = 0;
            this.txtXmlFile.Location = new System.Drawing.Point(31, 48);
            this.txtXmlFile.MaxDoubleValue = 0D;
            this.txtXmlFile.MaxFloatValue = 0F;
            this.txtXmlFile.MaxIntValue = 0;
            this.txtXmlFile.MaxNumberOfDesimals = 0;
            this.txtXmlFile.MaxValueSet = false;
            this.txtXmlFile.MinDoubleValue = 0D;
            this.txtXmlFile.MinFloatValue = 0F;
            this.txtXmlFile.MinIntValue = 0;
            this.txtXmlFile.MinValueSet = false;
            this.txtXmlFile.Multiline = true;
            this.txtXmlFile.Multiplier = 1D;
            this.txtXmlFile.Name = "txtXmlFile";
            this.txtXmlFile.ReadOnly = true;
            this.txtXmlFile.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtXmlFile.Size = new System.Drawing.Size(238, 55);
            this.txtXmlFile.StringValue = "";
            this.txtXmlFile.TabIndex = 12;
            this.txtXmlFile.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lblXmlFile
            // 
            this.lblXmlFile.AutoSize = true;
            this.lblXmlFile.Location = new System.Drawing.Point(28, 32);
            this.lblXmlFile.Name = "lblXmlFile";
            this.lblXmlFile.Size = new System.Drawing.Size(114, 13);
            this.lblXmlFile.TabIndex = 14;
            this.lblXmlFile.Text = "Check Report XML-file";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(121, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnStart
            // 
            this.btnStart.Enabled = false;
            this.btnStart.Location = new System.Drawing.Point(36, 124);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(233, 23);
            this.btnStart.TabIndex = 15;
            this.btnStart.Text = "Start import";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // txtImportFinished
            // 
            this.txtImportFinished.BackColor = System.Drawing.Color.Yellow;
            this.txtImportFinished.DoubleValue = 0D;
            this.txtImportFinished.FloatValue = 0F;
            this.txtImportFinished.ForeColor = System.Drawing.Color.Red;
            this.txtImportFinished.IntegerValue = 0;
            this.txtImportFinished.Location = new System.Drawing.Point(36, 164);
            this.txtImportFinished.MaxDoubleValue = 0D;
            this.txtImportFinished.MaxFloatValue = 0F;
            this.txtImportFinished.MaxIntValue = 0;
            this.txtImportFinished.MaxNumberOfDesimals = 0;
            this.txtImportFinished.MaxValueSet = false;
            this.txtImportFinished.MinDoubleValue = 0D;
            this.txtImportFinished.MinFloatValue = 0F;
            this.txtImportFinished.MinIntValue = 0;
            this.txtImportFinished.MinValueSet = false;
            this.txtImportFinished.Multiline = true;
            this.txtImportFinished.Multiplier = 1D;
            this.txtImportFinished.Name = "txtImportFinished";
            this.txtImportFinished.ReadOnly = true;
            this.txtImportFinished.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txtImportFinished.Size = new System.Drawing.Size(238, 22);
            this.txtImportFinished.StringValue = "IMPORT IS FINISHED";
            this.txtImportFinished.TabIndex = 17;
            this.txtImportFinished.Text = "IMPORT IS FINISHED";
            this.txtImportFinished.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtImportFinished.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtImportFinished.Visible = false;
            // 
            // LoadCheckReportToDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(371, 261);
            this.Controls.Add(this.txtImportFinished);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblXmlFile);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.txtXmlFile);
            this.Name = "LoadCheckReportToDatabase";
            this.Text = "LoadCheckReportToDatabase";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSelect;
        private FebGui.WinForms.FebEdit txtXmlFile;
        private System.Windows.Forms.Label lblXmlFile;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnStart;
        private FebGui.WinForms.FebEdit txtImportFinished;
    }
}
