using FebGui.WinForms;
using System.Windows.Forms;

namespace IxdeDex
{
partial class SuperAdminDatabaseLayerSettingsFrm
{

    //Form overrides dispose to clean up the component list.
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    //Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.lblTimeOut = new System.Windows.Forms.Label();
            this.lblInstallationFileBytes = new System.Windows.Forms.Label();
            this.btnCancel = new FebGui.WinForms.FebButton(this.components);
            this.btnOK = new FebGui.WinForms.FebButton(this.components);
            this.txtTimeOut = new FebGui.WinForms.FebEdit();
            this.txtInstallationFileBytes = new FebGui.WinForms.FebEdit();
            this.SuspendLayout();
            // 
            // lblTimeOut
            // 
            this.lblTimeOut.AutoSize = true;
            this.lblTimeOut.Location = new System.Drawing.Point(32, 50);
            this.lblTimeOut.Name = "lblTimeOut";
            this.lblTimeOut.Size = new System.Drawing.Size(112, 13);
            this.lblTimeOut.TabIndex = 0;
            this.lblTimeOut.Text = "Connection timeout [s]";
            // 
            // lblInstallationFileBytes
            // 
            this.lblInstallationFileBytes.AutoSize = true;
            this.lblInstallationFileBytes.Location = new System.Drawing.Point(32, 82);
            this.lblInstallationFileBytes.Name = "lblInstallationFileBytes";
            this.lblInstallationFileBytes.Size = new System.Drawing.Size(165, 13);
            this.lblInstallationFileBytes.TabIndex = 1;
            this.lblInstallationFileBytes.Text = "Max bytes InstallationFile transfer ";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::IxdeDex.Properties.Resources.exit;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(178, 129);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 29);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Image = global::IxdeDex.Properties.Resources.velg1;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(79, 129);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(93, 29);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtTimeOut
            // 
            this.txtTimeOut.BackColor = System.Drawing.Color.White;
            this.txtTimeOut.DoubleValue = ((double)(0));
            this.txtTimeOut.FloatValue = 0F;
            this.txtTimeOut.ForeColor = System.Drawing.Color.Black;
            this.txtTimeOut.IntegerValue = 0;
            this.txtTimeOut.Location = new System.Drawing.Point(213, 47);
            this.txtTimeOut.MaxDoubleValue = ((double)(0));
            this.txtTimeOut.MaxFloatValue = 0F;
            this.txtTimeOut.MaxIntValue = 0;
            this.txtTimeOut.MaxNumberOfDesimals = ((short)(0));
            this.txtTimeOut.MaxValueSet = false;
            this.txtTimeOut.MinDoubleValue = ((double)(0));
            this.txtTimeOut.MinFloatValue = 0F;
            this.txtTimeOut.MinIntValue = 20;
            this.txtTimeOut.MinValueSet = true;
            this.txtTimeOut.Multiplier = ((double)(1));
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTimeOut.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtTimeOut.Size = new System.Drawing.Size(83, 20);
            this.txtTimeOut.StringValue = "";
            this.txtTimeOut.TabIndex = 8;
            this.txtTimeOut.Text = "0";
            this.txtTimeOut.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // txtInstallationFileBytes
            // 
            this.txtInstallationFileBytes.BackColor = System.Drawing.Color.White;
            this.txtInstallationFileBytes.DoubleValue = ((double)(0));
            this.txtInstallationFileBytes.FloatValue = 0F;
            this.txtInstallationFileBytes.ForeColor = System.Drawing.Color.Black;
            this.txtInstallationFileBytes.IntegerValue = 0;
            this.txtInstallationFileBytes.Location = new System.Drawing.Point(213, 79);
            this.txtInstallationFileBytes.MaxDoubleValue = ((double)(0));
            this.txtInstallationFileBytes.MaxFloatValue = 0F;
            this.txtInstallationFileBytes.MaxIntValue = 0;
            this.txtInstallationFileBytes.MaxNumberOfDesimals = ((short)(0));
            this.txtInstallationFileBytes.MaxValueSet = false;
            this.txtInstallationFileBytes.MinDoubleValue = ((double)(0));
            this.txtInstallationFileBytes.MinFloatValue = 0F;
            this.txtInstallationFileBytes.MinIntValue = 5000000;
            this.txtInstallationFileBytes.MinValueSet = true;
            this.txtInstallationFileBytes.Multiplier = ((double)(1));
            this.txtInstallationFileBytes.Name = "txtInstallationFileBytes";
            this.txtInstallationFileBytes.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtInstallationFileBytes.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtInstallationFileBytes.Size = new System.Drawing.Size(83, 20);
            this.txtInstallationFileBytes.StringValue = "";
            this.txtInstallationFileBytes.TabIndex = 9;
            this.txtInstallationFileBytes.Text = "0";
            this.txtInstallationFileBytes.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // SuperAdminDatabaseLayerSettingsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(347, 191);
            this.Controls.Add(this.txtInstallationFileBytes);
            this.Controls.Add(this.txtTimeOut);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblInstallationFileBytes);
            this.Controls.Add(this.lblTimeOut);
            this.Name = "SuperAdminDatabaseLayerSettingsFrm";
            this.Text = "SuperAdminDatabaseLayerSettingsFrm";
            this.Load += new System.EventHandler(this.SuperAdminDatabaseLayerSettingsFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    private System.Windows.Forms.Label lblTimeOut;
    private System.Windows.Forms.Label lblInstallationFileBytes;
        private FebButton btnCancel;
        private FebButton btnOK;
        private FebEdit txtTimeOut;
        private FebEdit txtInstallationFileBytes;
    }
}
