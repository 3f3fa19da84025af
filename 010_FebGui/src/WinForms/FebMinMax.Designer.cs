using System;
using System.Windows.Forms;

namespace FebGui.WinForms {
  partial class FebMinMax {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.lblMinValue = new System.Windows.Forms.Label();
      this.lblMaxValue = new System.Windows.Forms.Label();
      this.lblGivenValue = new System.Windows.Forms.Label();
      this.lblNewValue = new System.Windows.Forms.Label();
      this.txtMinValue = new FebEdit();
      this.txtMaxValue = new FebEdit();
      this.txtGivenValue = new FebEdit();
      this.txtNewValue = new FebEdit();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lblMinValue
      // 
      this.lblMinValue.Location = new System.Drawing.Point(13, 15);
      this.lblMinValue.Name = "lblMinValue";
      this.lblMinValue.Size = new System.Drawing.Size(92, 13);
      this.lblMinValue.TabIndex = 5;
      this.lblMinValue.Text = "Min value";
      // 
      // lblMaxValue
      // 
      this.lblMaxValue.Location = new System.Drawing.Point(12, 51);
      this.lblMaxValue.Name = "lblMaxValue";
      this.lblMaxValue.Size = new System.Drawing.Size(92, 13);
      this.lblMaxValue.TabIndex = 6;
      this.lblMaxValue.Text = "Max value";
      // 
      // lblGivenValue
      // 
      this.lblGivenValue.Location = new System.Drawing.Point(13, 81);
      this.lblGivenValue.Name = "lblGivenValue";
      this.lblGivenValue.Size = new System.Drawing.Size(92, 13);
      this.lblGivenValue.TabIndex = 8;
      this.lblGivenValue.Text = "Given value";
      // 
      // lblNewValue
      // 
      this.lblNewValue.Location = new System.Drawing.Point(12, 118);
      this.lblNewValue.Name = "lblNewValue";
      this.lblNewValue.Size = new System.Drawing.Size(92, 13);
      this.lblNewValue.TabIndex = 9;
      this.lblNewValue.Text = "New value";
      // 
      // txtMinValue
      // 
      this.txtMinValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtMinValue.DoubleValue = 0D;
      this.txtMinValue.FloatValue = 0F;
      this.txtMinValue.ForeColor = System.Drawing.Color.Black;
      this.txtMinValue.IntegerValue = 0;
      this.txtMinValue.Location = new System.Drawing.Point(131, 12);
      this.txtMinValue.MaxDoubleValue = 0D;
      this.txtMinValue.MaxFloatValue = 0F;
      this.txtMinValue.MaxIntValue = 0;
      this.txtMinValue.MaxNumberOfDesimals = 0;
      this.txtMinValue.MaxValueSet = false;
      this.txtMinValue.MinDoubleValue = 0D;
      this.txtMinValue.MinFloatValue = 0F;
      this.txtMinValue.MinIntValue = 0;
      this.txtMinValue.MinValueSet = false;
      this.txtMinValue.Multiplier = 1D;
      this.txtMinValue.Name = "txtMinValue";
      this.txtMinValue.ReadOnly = true;
      this.txtMinValue.ReadOnlyColour = FebEditColourType.Normal;
      this.txtMinValue.Size = new System.Drawing.Size(80, 20);
      this.txtMinValue.StringValue = "";
      this.txtMinValue.TabIndex = 2;
      this.txtMinValue.ValueType = FebEditValueType.DoubleValue;
      // 
      // txtMaxValue
      // 
      this.txtMaxValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.txtMaxValue.DoubleValue = 0D;
      this.txtMaxValue.FloatValue = 0F;
      this.txtMaxValue.ForeColor = System.Drawing.Color.Black;
      this.txtMaxValue.IntegerValue = 0;
      this.txtMaxValue.Location = new System.Drawing.Point(131, 48);
      this.txtMaxValue.MaxDoubleValue = 0D;
      this.txtMaxValue.MaxFloatValue = 0F;
      this.txtMaxValue.MaxIntValue = 0;
      this.txtMaxValue.MaxNumberOfDesimals = 0;
      this.txtMaxValue.MaxValueSet = false;
      this.txtMaxValue.MinDoubleValue = 0D;
      this.txtMaxValue.MinFloatValue = 0F;
      this.txtMaxValue.MinIntValue = 0;
      this.txtMaxValue.MinValueSet = false;
      this.txtMaxValue.Multiplier = 1D;
      this.txtMaxValue.Name = "txtMaxValue";
      this.txtMaxValue.ReadOnly = true;
      this.txtMaxValue.ReadOnlyColour = FebEditColourType.Normal;
      this.txtMaxValue.Size = new System.Drawing.Size(80, 20);
      this.txtMaxValue.StringValue = "";
      this.txtMaxValue.TabIndex = 3;
      this.txtMaxValue.ValueType = FebEditValueType.DoubleValue;
      // 
      // txtGivenValue
      // 
      this.txtGivenValue.BackColor = System.Drawing.Color.Red;
      this.txtGivenValue.DoubleValue = 0D;
      this.txtGivenValue.FloatValue = 0F;
      this.txtGivenValue.ForeColor = System.Drawing.Color.White;
      this.txtGivenValue.IntegerValue = 0;
      this.txtGivenValue.Location = new System.Drawing.Point(131, 78);
      this.txtGivenValue.MaxDoubleValue = 0D;
      this.txtGivenValue.MaxFloatValue = 0F;
      this.txtGivenValue.MaxIntValue = 0;
      this.txtGivenValue.MaxNumberOfDesimals = 0;
      this.txtGivenValue.MaxValueSet = false;
      this.txtGivenValue.MinDoubleValue = 0D;
      this.txtGivenValue.MinFloatValue = 0F;
      this.txtGivenValue.MinIntValue = 0;
      this.txtGivenValue.MinValueSet = false;
      this.txtGivenValue.Multiplier = 1D;
      this.txtGivenValue.Name = "txtGivenValue";
      this.txtGivenValue.ReadOnly = true;
      this.txtGivenValue.ReadOnlyColour = FebEditColourType.Red;
      this.txtGivenValue.Size = new System.Drawing.Size(80, 20);
      this.txtGivenValue.StringValue = "";
      this.txtGivenValue.TabIndex = 4;
      this.txtGivenValue.ValueType = FebEditValueType.DoubleValue;
      // 
      // txtNewValue
      // 
      this.txtNewValue.BackColor = System.Drawing.Color.White;
      this.txtNewValue.DoubleValue = 0D;
      this.txtNewValue.FloatValue = 0F;
      this.txtNewValue.ForeColor = System.Drawing.Color.Black;
      this.txtNewValue.IntegerValue = 0;
      this.txtNewValue.Location = new System.Drawing.Point(131, 115);
      this.txtNewValue.MaxDoubleValue = 0D;
      this.txtNewValue.MaxFloatValue = 0F;
      this.txtNewValue.MaxIntValue = 0;
      this.txtNewValue.MaxNumberOfDesimals = 0;
      this.txtNewValue.MaxValueSet = false;
      this.txtNewValue.MinDoubleValue = 0D;
      this.txtNewValue.MinFloatValue = 0F;
      this.txtNewValue.MinIntValue = 0;
      this.txtNewValue.MinValueSet = false;
      this.txtNewValue.Multiplier = 1D;
      this.txtNewValue.Name = "txtNewValue";
      this.txtNewValue.ReadOnlyColour = FebEditColourType.Normal;
      this.txtNewValue.Size = new System.Drawing.Size(80, 20);
      this.txtNewValue.StringValue = "";
      this.txtNewValue.TabIndex = 0;
      this.txtNewValue.ValueType = FebEditValueType.DoubleValue;
      // 
      // btnOK
      // 
      this.btnOK.Location = new System.Drawing.Point(131, 158);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 1;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(16, 158);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 10;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Visible = false;
      // 
      // PriletixMinMax
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(218, 193);
      this.ControlBox = false;
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.txtNewValue);
      this.Controls.Add(this.txtGivenValue);
      this.Controls.Add(this.txtMaxValue);
      this.Controls.Add(this.txtMinValue);
      this.Controls.Add(this.lblNewValue);
      this.Controls.Add(this.lblGivenValue);
      this.Controls.Add(this.lblMaxValue);
      this.Controls.Add(this.lblMinValue);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "PriletixMinMax";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.Text = "Wrong data";
      this.Load += new System.EventHandler(this.PriletixMinMax_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Label lblMinValue;
    private Label lblMaxValue;
    private Label lblGivenValue;
    private Label lblNewValue;
    private FebEdit txtMinValue;
    private FebEdit txtMaxValue;
    private FebEdit txtGivenValue;
    private FebEdit txtNewValue;
    private Button btnOK;
    private Button btnCancel;
  }
}
