namespace LorroMex
{
    partial class ProtectiveDeviceBreakerUnitSelectFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtectiveDeviceBreakerUnitSelectFrm));
            this.lblUltimateRatedIn = new System.Windows.Forms.Label();
            this.lblBreakerUnit = new System.Windows.Forms.Label();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.cboUltimateRatedIn = new System.Windows.Forms.ComboBox();
            this.cboBreakerUnit = new System.Windows.Forms.ComboBox();
            this.cboManufacturer = new System.Windows.Forms.ComboBox();
            this.lblPerformanceClass = new System.Windows.Forms.Label();
            this.cboPerformanceClass = new System.Windows.Forms.ComboBox();
            this.cboNominalIn = new System.Windows.Forms.ComboBox();
            this.lblNominalIn = new System.Windows.Forms.Label();
            this.btnCancel = new FebGui.WinForms.FebButton(this.components);
            this.btnOk = new FebGui.WinForms.FebButton(this.components);
            this.SuspendLayout();
            // 
            // lblUltimateRatedIn
            // 
            this.lblUltimateRatedIn.AutoSize = true;
            this.lblUltimateRatedIn.Location = new System.Drawing.Point(40, 83);
            this.lblUltimateRatedIn.Name = "lblUltimateRatedIn";
            this.lblUltimateRatedIn.Size = new System.Drawing.Size(121, 13);
            this.lblUltimateRatedIn.TabIndex = 20;
            this.lblUltimateRatedIn.Text = "Ulimate rated current [A]";
            // 
            // lblBreakerUnit
            // 
            this.lblBreakerUnit.AutoSize = true;
            this.lblBreakerUnit.Location = new System.Drawing.Point(40, 56);
            this.lblBreakerUnit.Name = "lblBreakerUnit";
            this.lblBreakerUnit.Size = new System.Drawing.Size(64, 13);
            this.lblBreakerUnit.TabIndex = 19;
            this.lblBreakerUnit.Text = "Breaker unit";
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.AutoSize = true;
            this.lblManufacturer.Location = new System.Drawing.Point(39, 29);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(70, 13);
            this.lblManufacturer.TabIndex = 18;
            this.lblManufacturer.Text = "Manufacturer";
            // 
            // cboUltimateRatedIn
            // 
            this.cboUltimateRatedIn.FormattingEnabled = true;
            this.cboUltimateRatedIn.Location = new System.Drawing.Point(169, 80);
            this.cboUltimateRatedIn.Name = "cboUltimateRatedIn";
            this.cboUltimateRatedIn.Size = new System.Drawing.Size(175, 21);
            this.cboUltimateRatedIn.Sorted = true;
            this.cboUltimateRatedIn.TabIndex = 17;
            this.cboUltimateRatedIn.SelectionChangeCommitted += new System.EventHandler(this.cboUltimateRatedIn_SelectionChangeCommitted);
            // 
            // cboBreakerUnit
            // 
            this.cboBreakerUnit.FormattingEnabled = true;
            this.cboBreakerUnit.Location = new System.Drawing.Point(169, 53);
            this.cboBreakerUnit.Name = "cboBreakerUnit";
            this.cboBreakerUnit.Size = new System.Drawing.Size(175, 21);
            this.cboBreakerUnit.Sorted = true;
            this.cboBreakerUnit.TabIndex = 16;
            this.cboBreakerUnit.SelectionChangeCommitted += new System.EventHandler(this.cboBreakerUnit_SelectionChangeCommitted);
            // 
            // cboManufacturer
            // 
            this.cboManufacturer.FormattingEnabled = true;
            this.cboManufacturer.Location = new System.Drawing.Point(169, 26);
            this.cboManufacturer.Name = "cboManufacturer";
            this.cboManufacturer.Size = new System.Drawing.Size(175, 21);
            this.cboManufacturer.Sorted = true;
            this.cboManufacturer.TabIndex = 15;
            this.cboManufacturer.SelectionChangeCommitted += new System.EventHandler(this.cboManufacturer_SelectionChangeCommitted);
            // 
            // lblPerformanceClass
            // 
            this.lblPerformanceClass.AutoSize = true;
            this.lblPerformanceClass.Location = new System.Drawing.Point(40, 110);
            this.lblPerformanceClass.Name = "lblPerformanceClass";
            this.lblPerformanceClass.Size = new System.Drawing.Size(94, 13);
            this.lblPerformanceClass.TabIndex = 21;
            this.lblPerformanceClass.Text = "Performance class";
            // 
            // cboPerformanceClass
            // 
            this.cboPerformanceClass.FormattingEnabled = true;
            this.cboPerformanceClass.Location = new System.Drawing.Point(169, 107);
            this.cboPerformanceClass.Name = "cboPerformanceClass";
            this.cboPerformanceClass.Size = new System.Drawing.Size(175, 21);
            this.cboPerformanceClass.Sorted = true;
            this.cboPerformanceClass.TabIndex = 22;
            // 
            // cboNominalIn
            // 
            this.cboNominalIn.FormattingEnabled = true;
            this.cboNominalIn.Location = new System.Drawing.Point(169, 134);
            this.cboNominalIn.Name = "cboNominalIn";
            this.cboNominalIn.Size = new System.Drawing.Size(175, 21);
            this.cboNominalIn.Sorted = true;
            this.cboNominalIn.TabIndex = 23;
            // 
            // lblNominalIn
            // 
            this.lblNominalIn.AutoSize = true;
            this.lblNominalIn.Location = new System.Drawing.Point(40, 137);
            this.lblNominalIn.Name = "lblNominalIn";
            this.lblNominalIn.Size = new System.Drawing.Size(73, 13);
            this.lblNominalIn.TabIndex = 24;
            this.lblNominalIn.Text = "Nominal In [A]";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(208, 184);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 29);
            this.btnCancel.TabIndex = 47;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(131, 184);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(71, 29);
            this.btnOk.TabIndex = 48;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ProtectiveDeviceBreakerUnitSelectFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(413, 224);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblNominalIn);
            this.Controls.Add(this.cboNominalIn);
            this.Controls.Add(this.cboPerformanceClass);
            this.Controls.Add(this.lblPerformanceClass);
            this.Controls.Add(this.lblUltimateRatedIn);
            this.Controls.Add(this.lblBreakerUnit);
            this.Controls.Add(this.lblManufacturer);
            this.Controls.Add(this.cboUltimateRatedIn);
            this.Controls.Add(this.cboBreakerUnit);
            this.Controls.Add(this.cboManufacturer);
            this.Name = "ProtectiveDeviceBreakerUnitSelectFrm";
            this.Text = "Select breaker unit";
            this.Load += new System.EventHandler(this.ProtectiveDeviceBreakerUnitSelectFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUltimateRatedIn;
        private System.Windows.Forms.Label lblBreakerUnit;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.ComboBox cboUltimateRatedIn;
        private System.Windows.Forms.ComboBox cboBreakerUnit;
        private System.Windows.Forms.ComboBox cboManufacturer;
        private System.Windows.Forms.Label lblPerformanceClass;
        private System.Windows.Forms.ComboBox cboPerformanceClass;
        private System.Windows.Forms.ComboBox cboNominalIn;
        private System.Windows.Forms.Label lblNominalIn;
        private FebGui.WinForms.FebButton btnCancel;
        private FebGui.WinForms.FebButton btnOk;
    }
}
