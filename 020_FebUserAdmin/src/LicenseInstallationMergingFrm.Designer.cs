using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;

namespace FebUserAdmin
{
    partial class LicenseInstallationMergingFrm
    {
        private IContainer components;
        private FebEdit txtMergingLicenseKey;
        private Label lblLicenseMergingKey;
        private Label lblFurtherProcessing;
        private Label lblLicenseSupport;
        private Button btnMerge;
        private Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtMergingLicenseKey = new FebEdit();
            this.lblLicenseMergingKey = new Label();
            this.lblFurtherProcessing = new Label();
            this.lblLicenseSupport = new Label();
            this.btnMerge = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // txtMergingLicenseKey
            // 
            this.txtMergingLicenseKey.BackColor = Color.White;
            this.txtMergingLicenseKey.DoubleValue = 0d;
            this.txtMergingLicenseKey.FloatValue = 0f;
            this.txtMergingLicenseKey.ForeColor = Color.Black;
            this.txtMergingLicenseKey.IntegerValue = 0;
            this.txtMergingLicenseKey.Location = new Point(259, 121);
            this.txtMergingLicenseKey.MaxDoubleValue = 0d;
            this.txtMergingLicenseKey.MaxFloatValue = 0f;
            this.txtMergingLicenseKey.MaxIntValue = 0;
            this.txtMergingLicenseKey.MaxNumberOfDesimals = 0;
            this.txtMergingLicenseKey.MaxValueSet = false;
            this.txtMergingLicenseKey.MinDoubleValue = 0d;
            this.txtMergingLicenseKey.MinFloatValue = 0f;
            this.txtMergingLicenseKey.MinIntValue = 0;
            this.txtMergingLicenseKey.MinValueSet = false;
            this.txtMergingLicenseKey.Multiplier = 1d;
            this.txtMergingLicenseKey.Name = "txtMergingLicenseKey";
            this.txtMergingLicenseKey.PasswordChar = '*';
            this.txtMergingLicenseKey.ReadOnlyColour = default(FebEditColourType);
            this.txtMergingLicenseKey.Size = new Size(212, 20);
            this.txtMergingLicenseKey.StringValue = "";
            this.txtMergingLicenseKey.TabIndex = 6;
            this.txtMergingLicenseKey.ValueType = default(FebEditValueType);
            // 
            // lblLicenseMergingKey
            // 
            this.lblLicenseMergingKey.AutoSize = true;
            this.lblLicenseMergingKey.Location = new Point(73, 124);
            this.lblLicenseMergingKey.Name = "lblLicenseMergingKey";
            this.lblLicenseMergingKey.Size = new Size(104, 13);
            this.lblLicenseMergingKey.TabIndex = 7;
            this.lblLicenseMergingKey.Text = "License merging key";
            this.lblLicenseMergingKey.UseMnemonic = false;
            // 
            // lblFurtherProcessing
            // 
            this.lblFurtherProcessing.AutoSize = true;
            this.lblFurtherProcessing.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblFurtherProcessing.Location = new Point(73, 35);
            this.lblFurtherProcessing.Name = "lblFurtherProcessing";
            this.lblFurtherProcessing.Size = new Size(29, 16);
            this.lblFurtherProcessing.TabIndex = 8;
            this.lblFurtherProcessing.Text = "xxx";
            this.lblFurtherProcessing.UseMnemonic = false;
            // 
            // lblLicenseSupport
            // 
            this.lblLicenseSupport.AutoSize = true;
            this.lblLicenseSupport.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblLicenseSupport.Location = new Point(73, 68);
            this.lblLicenseSupport.Name = "lblLicenseSupport";
            this.lblLicenseSupport.Size = new Size(29, 16);
            this.lblLicenseSupport.TabIndex = 9;
            this.lblLicenseSupport.Text = "xxx";
            this.lblLicenseSupport.UseMnemonic = false;
            // 
            // btnMerge
            // 
            this.btnMerge.Image = FebUserAdmin.Properties.Resources.lagre1;
            this.btnMerge.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnMerge.Location = new Point(77, 182);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new Size(115, 24);
            this.btnMerge.TabIndex = 10;
            this.btnMerge.Text = "Merge";
            this.btnMerge.UseMnemonic = false;
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new EventHandler(this.btnMerge_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Image = FebUserAdmin.Properties.Resources.cancel1;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(356, 181);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(115, 24);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseMnemonic = false;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // LicenseInstallationMergingFrm
            // 
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(554, 235);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnMerge);
            this.Controls.Add(this.lblLicenseSupport);
            this.Controls.Add(this.lblFurtherProcessing);
            this.Controls.Add(this.lblLicenseMergingKey);
            this.Controls.Add(this.txtMergingLicenseKey);
            this.Name = "LicenseInstallationMergingFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "xxx";
            this.Load += new EventHandler(this.LicenseInstallationMergingFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
