using FebGui.WinForms;
using FebUtil.Operations;
using System;
using System.Windows.Forms;

namespace IxdeDex
{
partial class SuperAdminGenerateGuid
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
            this.btnGenerateGuid = new System.Windows.Forms.Button();
            this.txtGuid = new FebGui.WinForms.FebEdit();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnGenerateGuid
            // 
            this.btnGenerateGuid.Location = new System.Drawing.Point(57, 28);
            this.btnGenerateGuid.Name = "btnGenerateGuid";
            this.btnGenerateGuid.Size = new System.Drawing.Size(113, 23);
            this.btnGenerateGuid.TabIndex = 0;
            this.btnGenerateGuid.Text = "Generate Guid";
            this.btnGenerateGuid.UseVisualStyleBackColor = true;
            this.btnGenerateGuid.Click += new System.EventHandler(this.btnGenerateGuid_Click);
            // 
            // txtGuid
            // 
            this.txtGuid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtGuid.DoubleValue = ((double)(0));
            this.txtGuid.FloatValue = 0F;
            this.txtGuid.ForeColor = System.Drawing.Color.Black;
            this.txtGuid.IntegerValue = 0;
            this.txtGuid.Location = new System.Drawing.Point(24, 72);
            this.txtGuid.MaxDoubleValue = ((double)(0));
            this.txtGuid.MaxFloatValue = 0F;
            this.txtGuid.MaxIntValue = 0;
            this.txtGuid.MaxNumberOfDesimals = ((short)(0));
            this.txtGuid.MaxValueSet = false;
            this.txtGuid.MinDoubleValue = ((double)(0));
            this.txtGuid.MinFloatValue = 0F;
            this.txtGuid.MinIntValue = 0;
            this.txtGuid.MinValueSet = false;
            this.txtGuid.Multiplier = ((double)(1));
            this.txtGuid.Name = "txtGuid";
            this.txtGuid.ReadOnly = true;
            this.txtGuid.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtGuid.Size = new System.Drawing.Size(198, 20);
            this.txtGuid.StringValue = "";
            this.txtGuid.TabIndex = 2;
            this.txtGuid.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(57, 125);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(113, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SuperAdminGenerateGuid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 193);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtGuid);
            this.Controls.Add(this.btnGenerateGuid);
            this.Name = "SuperAdminGenerateGuid";
            this.Text = "SuperAdminGenerateGuid";
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    private System.Windows.Forms.Button btnGenerateGuid;
        private FebEdit txtGuid;
        private System.Windows.Forms.Button btnCancel;
    }
}
