using System.Windows.Forms;
using System.Drawing;
using FebGui.WinForms;

namespace IxdeDex
{
    partial class FebDiversityFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private FebButton btnCancel;
        private FebButton btnOK;
        private RadioButton rbDiversityFactor;
        private RadioButton rbModFactor;
        private Label lblDivFactor;
        private FebEdit txtDiversityFactor;
        private FebEdit txtModFactor;
        private Label lblModfactor;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new FebButton(this.components);
            this.btnOK = new FebButton(this.components);
            this.rbDiversityFactor = new RadioButton();
            this.rbModFactor = new RadioButton();
            this.lblDivFactor = new Label();
            this.txtDiversityFactor = new FebEdit();
            this.txtModFactor = new FebEdit();
            this.lblModfactor = new Label();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Image = IxdeDex.Properties.Resources.exit;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(309, 265);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 29);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Image = IxdeDex.Properties.Resources.velg1;
            this.btnOK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(210, 265);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(93, 29);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // rbDiversityFactor
            // 
            this.rbDiversityFactor.Location = new System.Drawing.Point(12, 39);
            this.rbDiversityFactor.Name = "rbDiversityFactor";
            this.rbDiversityFactor.Size = new Size(220, 54);
            this.rbDiversityFactor.TabIndex = 0;
            this.rbDiversityFactor.TabStop = true;
            this.rbDiversityFactor.Text = "Identical diversity factor for all circuits on distribution board";
            this.rbDiversityFactor.UseVisualStyleBackColor = true;
            this.rbDiversityFactor.CheckedChanged += new System.EventHandler(this.rbDiversityFactor_CheckedChanged);
            // 
            // rbModFactor
            // 
            this.rbModFactor.Location = new System.Drawing.Point(12, 166);
            this.rbModFactor.Name = "rbModFactor";
            this.rbModFactor.Size = new Size(220, 54);
            this.rbModFactor.TabIndex = 2;
            this.rbModFactor.TabStop = true;
            this.rbModFactor.Text = "Modify diversity factor on all circuits by a common factor";
            this.rbModFactor.UseVisualStyleBackColor = true;
            this.rbModFactor.CheckedChanged += new System.EventHandler(this.rbModFactor_CheckedChanged);
            // 
            // lblDivFactor
            // 
            this.lblDivFactor.Location = new System.Drawing.Point(184, 96);
            this.lblDivFactor.Name = "lblDivFactor";
            this.lblDivFactor.Size = new Size(144, 17);
            this.lblDivFactor.TabIndex = 176;
            this.lblDivFactor.Text = "Diversity factor";
            // 
            // txtDiversityFactor
            // 
            this.txtDiversityFactor.BackColor = System.Drawing.Color.White;
            this.txtDiversityFactor.DoubleValue = 0D;
            this.txtDiversityFactor.FloatValue = 0;
            this.txtDiversityFactor.ForeColor = System.Drawing.Color.Black;
            this.txtDiversityFactor.IntegerValue = 0;
            this.txtDiversityFactor.Location = new System.Drawing.Point(334, 93);
            this.txtDiversityFactor.MaxDoubleValue = 1D;
            this.txtDiversityFactor.MaxFloatValue = 0;
            this.txtDiversityFactor.MaxIntValue = 0;
            this.txtDiversityFactor.MaxNumberOfDesimals = 2;
            this.txtDiversityFactor.MaxValueSet = true;

            this.txtDiversityFactor.MinDoubleValue = 0.1D;
            this.txtDiversityFactor.MinFloatValue = 0;
            this.txtDiversityFactor.MinIntValue = 0;
            this.txtDiversityFactor.MinValueSet = true;

            this.txtDiversityFactor.Multiplier = 1;
            this.txtDiversityFactor.Name = "txtDiversityFactor";
            this.txtDiversityFactor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtDiversityFactor.ScrollBars = ScrollBars.Horizontal;
            this.txtDiversityFactor.Size = new Size(68, 20);
            this.txtDiversityFactor.StringValue = "";
            this.txtDiversityFactor.TabIndex = 1;
            this.txtDiversityFactor.Text = "0";
            this.txtDiversityFactor.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txtModFactor
            // 
            this.txtModFactor.BackColor = System.Drawing.Color.White;
            this.txtModFactor.DoubleValue = 0D;
            this.txtModFactor.FloatValue = 0;
            this.txtModFactor.ForeColor = System.Drawing.Color.Black;
            this.txtModFactor.IntegerValue = 0;
            this.txtModFactor.Location = new System.Drawing.Point(334, 221 - 1);
            this.txtModFactor.MaxDoubleValue = 10D;
            this.txtModFactor.MaxFloatValue = 0;
            this.txtModFactor.MaxIntValue = 0;
            this.txtModFactor.MaxNumberOfDesimals = 2;
            this.txtModFactor.MaxValueSet = true;

            this.txtModFactor.MinDoubleValue = 0.1D;
            this.txtModFactor.MinFloatValue = 0;
            this.txtModFactor.MinIntValue = 0;
            this.txtModFactor.MinValueSet = true;

            this.txtModFactor.Multiplier = 1;
            this.txtModFactor.Name = "txtModFactor";
            this.txtModFactor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtModFactor.ScrollBars = ScrollBars.Horizontal;
            this.txtModFactor.Size = new Size(68, 20);
            this.txtModFactor.StringValue = "";
            this.txtModFactor.TabIndex = 3;
            this.txtModFactor.Text = "0";
            this.txtModFactor.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblModfactor
            // 
            this.lblModfactor.Location = new System.Drawing.Point(184, 224 - 1);
            this.lblModfactor.Name = "lblModfactor";
            this.lblModfactor.Size = new Size(144, 17);
            this.lblModfactor.TabIndex = 178;
            this.lblModfactor.Text = "Modification factor";
            // 
            // FebDiversityFrm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new Size(414, 306);
            this.Controls.Add(this.txtModFactor);
            this.Controls.Add(this.lblModfactor);
            this.Controls.Add(this.txtDiversityFactor);
            this.Controls.Add(this.lblDivFactor);
            this.Controls.Add(this.rbModFactor);
            this.Controls.Add(this.rbDiversityFactor);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(430, 345);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(430, 345);
            this.Name = "FebDiversityFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Modify diversity factor for direct circuits";
            this.Load += new System.EventHandler(this.FebDiversityFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
