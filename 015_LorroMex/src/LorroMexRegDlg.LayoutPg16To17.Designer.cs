using System;
using FebGui.WinForms;
using System.Windows.Forms;
using System.Drawing;

namespace LorroMex
{
    public partial class LorroMexRegDlg : FebDokBaseForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();

            this.txt15Upper_T5.Text = "0";
            this.txt15Upper_T5.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Upper_T5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T5.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T5.Enter += new System.EventHandler(this.txt15Tupper_Enter);

            this.txt15Upper_I5.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Upper_I5.DoubleValue = 0D;
            this.txt15Upper_I5.FloatValue = 0F;
            this.txt15Upper_I5.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I5.IntegerValue = 0;
            this.txt15Upper_I5.Location = new System.Drawing.Point(154, 182);
            this.txt15Upper_I5.MaxDoubleValue = 0D;
            this.txt15Upper_I5.MaxFloatValue = 0F;
            this.txt15Upper_I5.MaxIntValue = 0;
            this.txt15Upper_I5.MaxNumberOfDesimals = 2;
            this.txt15Upper_I5.MaxValueSet = false;
            this.txt15Upper_I5.MinDoubleValue = 0D;
            this.txt15Upper_I5.MinFloatValue = 0F;
            this.txt15Upper_I5.MinIntValue = 0;
            this.txt15Upper_I5.MinValueSet = false;
            this.txt15Upper_I5.Multiplier = 1D;
            this.txt15Upper_I5.Name = "txt15Upper_I5";
            this.txt15Upper_I5.ReadOnly = true;
            this.txt15Upper_I5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_I5.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I5.StringValue = "";
            this.txt15Upper_I5.TabIndex = 44;
            this.txt15Upper_I5.Text = "0,";
            this.txt15Upper_I5.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Upper_I5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);
            this.txt15Upper_I5.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I5.Enter += new System.EventHandler(this.txt15Iupper_Enter);

            this.txt15Lower_T5.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Lower_T5.DoubleValue = 0D;
            this.txt15Lower_T5.FloatValue = 0F;
            this.txt15Lower_T5.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T5.IntegerValue = 0;
            this.txt15Lower_T5.Location = new System.Drawing.Point(63, 182);
            this.txt15Lower_T5.MaxDoubleValue = 0D;
            this.txt15Lower_T5.MaxFloatValue = 0F;
            this.txt15Lower_T5.MaxIntValue = 0;
            this.txt15Lower_T5.MaxNumberOfDesimals = 4;
            this.txt15Lower_T5.MaxValueSet = false;
            this.txt15Lower_T5.MinDoubleValue = 0D;
            this.txt15Lower_T5.MinFloatValue = 0F;
            this.txt15Lower_T5.MinIntValue = 0;
            this.txt15Lower_T5.MinValueSet = false;
            this.txt15Lower_T5.Multiplier = 1D;
            this.txt15Lower_T5.Name = "txt15Lower_T5";
            this.txt15Lower_T5.ReadOnly = true;
            this.txt15Lower_T5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_T5.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T5.StringValue = "";
            this.txt15Lower_T5.TabIndex = 11;
            this.txt15Lower_T5.Text = "0";
            this.txt15Lower_T5.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Lower_T5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T5.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T5.Enter += new System.EventHandler(this.txt15Tlower_Enter);

            this.txt15Lower_I5.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Lower_I5.DoubleValue = 0D;
            this.txt15Lower_I5.FloatValue = 0F;
            this.txt15Lower_I5.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I5.IntegerValue = 0;
            this.txt15Lower_I5.Location = new System.Drawing.Point(6, 182);
            this.txt15Lower_I5.MaxDoubleValue = 0D;
            this.txt15Lower_I5.MaxFloatValue = 0F;
            this.txt15Lower_I5.MaxIntValue = 0;
            this.txt15Lower_I5.MaxNumberOfDesimals = 2;
            this.txt15Lower_I5.MaxValueSet = false;
            this.txt15Lower_I5.MinDoubleValue = 0D;
            this.txt15Lower_I5.MinFloatValue = 0F;
            this.txt15Lower_I5.MinIntValue = 0;
            this.txt15Lower_I5.MinValueSet = false;
            this.txt15Lower_I5.Multiplier = 1D;
            this.txt15Lower_I5.Name = "txt15Lower_I5";
            this.txt15Lower_I5.ReadOnly = true;
            this.txt15Lower_I5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_I5.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I5.StringValue = "";
            this.txt15Lower_I5.TabIndex = 10;
            this.txt15Lower_I5.Text = "0,";
            this.txt15Lower_I5.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Lower_I5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I5.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I5.Enter += new System.EventHandler(this.txt15Ilower_Enter);

            this.txt15Upper_T4.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Upper_T4.DoubleValue = 0D;
            this.txt15Upper_T4.FloatValue = 0F;
            this.txt15Upper_T4.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T4.IntegerValue = 0;
            this.txt15Upper_T4.Location = new System.Drawing.Point(211, 163);
            this.txt15Upper_T4.MaxDoubleValue = 0D;
            this.txt15Upper_T4.MaxFloatValue = 0F;
            this.txt15Upper_T4.MaxIntValue = 0;
            this.txt15Upper_T4.MaxNumberOfDesimals = 4;
            this.txt15Upper_T4.MaxValueSet = false;
            this.txt15Upper_T4.MinDoubleValue = 0D;
            this.txt15Upper_T4.MinFloatValue = 0F;
            this.txt15Upper_T4.MinIntValue = 0;
            this.txt15Upper_T4.MinValueSet = false;
            this.txt15Upper_T4.Multiplier = 1D;
            this.txt15Upper_T4.Name = "txt15Upper_T4";
            this.txt15Upper_T4.ReadOnly = true;
            this.txt15Upper_T4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_T4.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T4.StringValue = "";
            this.txt15Upper_T4.TabIndex = 43;
            this.txt15Upper_T4.Text = "0";
            this.txt15Upper_T4.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Upper_T4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T4.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T4.Enter += new System.EventHandler(this.txt15Tupper_Enter);


            this.txt15Upper_I4.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Upper_I4.DoubleValue = 0D;
            this.txt15Upper_I4.FloatValue = 0F;
            this.txt15Upper_I4.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I4.IntegerValue = 0;
            this.txt15Upper_I4.Location = new System.Drawing.Point(154, 163);
            this.txt15Upper_I4.MaxDoubleValue = 0D;
            this.txt15Upper_I4.MaxFloatValue = 0F;
            this.txt15Upper_I4.MaxIntValue = 0;
            this.txt15Upper_I4.MaxNumberOfDesimals = 2;
            this.txt15Upper_I4.MaxValueSet = false;
            this.txt15Upper_I4.MinDoubleValue = 0D;
            this.txt15Upper_I4.MinFloatValue = 0F;
            this.txt15Upper_I4.MinIntValue = 0;
            this.txt15Upper_I4.MinValueSet = false;
            this.txt15Upper_I4.Multiplier = 1D;
            this.txt15Upper_I4.Name = "txt15Upper_I4";
            this.txt15Upper_I4.ReadOnly = true;
            this.txt15Upper_I4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_I4.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I4.StringValue = "";
            this.txt15Upper_I4.TabIndex = 42;
            this.txt15Upper_I4.Text = "0,";
            this.txt15Upper_I4.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Upper_I4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);
            this.txt15Upper_I4.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I4.Enter += new System.EventHandler(this.txt15Iupper_Enter);

            this.txt15Lower_T4.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Lower_T4.DoubleValue = 0D;
            this.txt15Lower_T4.FloatValue = 0F;
            this.txt15Lower_T4.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T4.IntegerValue = 0;
            this.txt15Lower_T4.Location = new System.Drawing.Point(63, 163);
            this.txt15Lower_T4.MaxDoubleValue = 0D;
            this.txt15Lower_T4.MaxFloatValue = 0F;
            this.txt15Lower_T4.MaxIntValue = 0;
            this.txt15Lower_T4.MaxNumberOfDesimals = 4;
            this.txt15Lower_T4.MaxValueSet = false;
            this.txt15Lower_T4.MinDoubleValue = 0D;
            this.txt15Lower_T4.MinFloatValue = 0F;
            this.txt15Lower_T4.MinIntValue = 0;
            this.txt15Lower_T4.MinValueSet = false;
            this.txt15Lower_T4.Multiplier = 1D;
            this.txt15Lower_T4.Name = "txt15Lower_T4";
            this.txt15Lower_T4.ReadOnly = true;
            this.txt15Lower_T4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_T4.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T4.StringValue = "";
            this.txt15Lower_T4.TabIndex = 9;
            this.txt15Lower_T4.Text = "0";
            this.txt15Lower_T4.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Lower_T4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T4.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T4.Enter += new System.EventHandler(this.txt15Tlower_Enter);


            this.txt15Lower_I4.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Lower_I4.DoubleValue = 0D;
            this.txt15Lower_I4.FloatValue = 0F;
            this.txt15Lower_I4.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I4.IntegerValue = 0;
            this.txt15Lower_I4.Location = new System.Drawing.Point(6, 163);
            this.txt15Lower_I4.MaxDoubleValue = 0D;
            this.txt15Lower_I4.MaxFloatValue = 0F;
            this.txt15Lower_I4.MaxIntValue = 0;
            this.txt15Lower_I4.MaxNumberOfDesimals = 2;
            this.txt15Lower_I4.MaxValueSet = false;
            this.txt15Lower_I4.MinDoubleValue = 0D;
            this.txt15Lower_I4.MinFloatValue = 0F;
            this.txt15Lower_I4.MinIntValue = 0;
            this.txt15Lower_I4.MinValueSet = false;
            this.txt15Lower_I4.Multiplier = 1D;
            this.txt15Lower_I4.Name = "txt15Lower_I4";
            this.txt15Lower_I4.ReadOnly = true;
            this.txt15Lower_I4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_I4.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I4.StringValue = "";
            this.txt15Lower_I4.TabIndex = 8;
            this.txt15Lower_I4.Text = "0,";
            this.txt15Lower_I4.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Lower_I4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I4.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I4.Enter += new System.EventHandler(this.txt15Ilower_Enter);

            this.txt15Upper_T3.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Upper_T3.DoubleValue = 0D;
            this.txt15Upper_T3.FloatValue = 0F;
            this.txt15Upper_T3.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T3.IntegerValue = 0;
            this.txt15Upper_T3.Location = new System.Drawing.Point(211, 144);
            this.txt15Upper_T3.MaxDoubleValue = 0D;
            this.txt15Upper_T3.MaxFloatValue = 0F;
            this.txt15Upper_T3.MaxIntValue = 0;
            this.txt15Upper_T3.MaxNumberOfDesimals = 4;
            this.txt15Upper_T3.MaxValueSet = false;
            this.txt15Upper_T3.MinDoubleValue = 0D;
            this.txt15Upper_T3.MinFloatValue = 0F;
            this.txt15Upper_T3.MinIntValue = 0;
            this.txt15Upper_T3.MinValueSet = false;
            this.txt15Upper_T3.Multiplier = 1D;
            this.txt15Upper_T3.Name = "txt15Upper_T3";
            this.txt15Upper_T3.ReadOnly = true;
            this.txt15Upper_T3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_T3.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T3.StringValue = "";
            this.txt15Upper_T3.TabIndex = 41;
            this.txt15Upper_T3.Text = "0";
            this.txt15Upper_T3.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Upper_T3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T3.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T3.Enter += new System.EventHandler(this.txt15Tupper_Enter);


            this.txt15Upper_I3.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Upper_I3.DoubleValue = 0D;
            this.txt15Upper_I3.FloatValue = 0F;
            this.txt15Upper_I3.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I3.IntegerValue = 0;
            this.txt15Upper_I3.Location = new System.Drawing.Point(154, 144);
            this.txt15Upper_I3.MaxDoubleValue = 0D;
            this.txt15Upper_I3.MaxFloatValue = 0F;
            this.txt15Upper_I3.MaxIntValue = 0;
            this.txt15Upper_I3.MaxNumberOfDesimals = 2;
            this.txt15Upper_I3.MaxValueSet = false;
            this.txt15Upper_I3.MinDoubleValue = 0D;
            this.txt15Upper_I3.MinFloatValue = 0F;
            this.txt15Upper_I3.MinIntValue = 0;
            this.txt15Upper_I3.MinValueSet = false;
            this.txt15Upper_I3.Multiplier = 1D;
            this.txt15Upper_I3.Name = "txt15Upper_I3";
            this.txt15Upper_I3.ReadOnly = true;
            this.txt15Upper_I3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_I3.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I3.StringValue = "";
            this.txt15Upper_I3.TabIndex = 40;
            this.txt15Upper_I3.Text = "0,";
            this.txt15Upper_I3.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Upper_I3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);
            this.txt15Upper_I3.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I3.Enter += new System.EventHandler(this.txt15Iupper_Enter);

            this.txt15Lower_T3.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Lower_T3.DoubleValue = 0D;
            this.txt15Lower_T3.FloatValue = 0F;
            this.txt15Lower_T3.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T3.IntegerValue = 0;
            this.txt15Lower_T3.Location = new System.Drawing.Point(63, 144);
            this.txt15Lower_T3.MaxDoubleValue = 0D;
            this.txt15Lower_T3.MaxFloatValue = 0F;
            this.txt15Lower_T3.MaxIntValue = 0;
            this.txt15Lower_T3.MaxNumberOfDesimals = 4;
            this.txt15Lower_T3.MaxValueSet = false;
            this.txt15Lower_T3.MinDoubleValue = 0D;
            this.txt15Lower_T3.MinFloatValue = 0F;
            this.txt15Lower_T3.MinIntValue = 0;
            this.txt15Lower_T3.MinValueSet = false;
            this.txt15Lower_T3.Multiplier = 1D;
            this.txt15Lower_T3.Name = "txt15Lower_T3";
            this.txt15Lower_T3.ReadOnly = true;
            this.txt15Lower_T3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_T3.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T3.StringValue = "";
            this.txt15Lower_T3.TabIndex = 7;
            this.txt15Lower_T3.Text = "0";
            this.txt15Lower_T3.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Lower_T3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T3.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T3.Enter += new System.EventHandler(this.txt15Tlower_Enter);


            this.txt15Lower_I3.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Lower_I3.DoubleValue = 0D;
            this.txt15Lower_I3.FloatValue = 0F;
            this.txt15Lower_I3.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I3.IntegerValue = 0;
            this.txt15Lower_I3.Location = new System.Drawing.Point(6, 144);
            this.txt15Lower_I3.MaxDoubleValue = 0D;
            this.txt15Lower_I3.MaxFloatValue = 0F;
            this.txt15Lower_I3.MaxIntValue = 0;
            this.txt15Lower_I3.MaxNumberOfDesimals = 2;
            this.txt15Lower_I3.MaxValueSet = false;
            this.txt15Lower_I3.MinDoubleValue = 0D;
            this.txt15Lower_I3.MinFloatValue = 0F;
            this.txt15Lower_I3.MinIntValue = 0;
            this.txt15Lower_I3.MinValueSet = false;
            this.txt15Lower_I3.Multiplier = 1D;
            this.txt15Lower_I3.Name = "txt15Lower_I3";
            this.txt15Lower_I3.ReadOnly = true;
            this.txt15Lower_I3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_I3.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I3.StringValue = "";
            this.txt15Lower_I3.TabIndex = 6;
            this.txt15Lower_I3.Text = "0,";
            this.txt15Lower_I3.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Lower_I3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I3.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I3.Enter += new System.EventHandler(this.txt15Ilower_Enter);

            this.txt15Upper_T2.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Upper_T2.DoubleValue = 0D;
            this.txt15Upper_T2.FloatValue = 0F;
            this.txt15Upper_T2.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T2.IntegerValue = 0;
            this.txt15Upper_T2.Location = new System.Drawing.Point(211, 125);
            this.txt15Upper_T2.MaxDoubleValue = 0D;
            this.txt15Upper_T2.MaxFloatValue = 0F;
            this.txt15Upper_T2.MaxIntValue = 0;
            this.txt15Upper_T2.MaxNumberOfDesimals = 4;
            this.txt15Upper_T2.MaxValueSet = false;
            this.txt15Upper_T2.MinDoubleValue = 0D;
            this.txt15Upper_T2.MinFloatValue = 0F;
            this.txt15Upper_T2.MinIntValue = 0;
            this.txt15Upper_T2.MinValueSet = false;
            this.txt15Upper_T2.Multiplier = 1D;
            this.txt15Upper_T2.Name = "txt15Upper_T2";
            this.txt15Upper_T2.ReadOnly = true;
            this.txt15Upper_T2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_T2.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T2.StringValue = "";
            this.txt15Upper_T2.TabIndex = 39;
            this.txt15Upper_T2.Text = "0";
            this.txt15Upper_T2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Upper_T2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T2.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T2.Enter += new System.EventHandler(this.txt15Tupper_Enter);


            this.txt15Upper_I2.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Upper_I2.DoubleValue = 0D;
            this.txt15Upper_I2.FloatValue = 0F;
            this.txt15Upper_I2.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I2.IntegerValue = 0;
            this.txt15Upper_I2.Location = new System.Drawing.Point(154, 125);
            this.txt15Upper_I2.MaxDoubleValue = 0D;
            this.txt15Upper_I2.MaxFloatValue = 0F;
            this.txt15Upper_I2.MaxIntValue = 0;
            this.txt15Upper_I2.MaxNumberOfDesimals = 2;
            this.txt15Upper_I2.MaxValueSet = false;
            this.txt15Upper_I2.MinDoubleValue = 0D;
            this.txt15Upper_I2.MinFloatValue = 0F;
            this.txt15Upper_I2.MinIntValue = 0;
            this.txt15Upper_I2.MinValueSet = false;
            this.txt15Upper_I2.Multiplier = 1D;
            this.txt15Upper_I2.Name = "txt15Upper_I2";
            this.txt15Upper_I2.ReadOnly = true;
            this.txt15Upper_I2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_I2.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I2.StringValue = "";
            this.txt15Upper_I2.TabIndex = 38;
            this.txt15Upper_I2.Text = "0,";
            this.txt15Upper_I2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Upper_I2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);

            this.txt15Upper_I2.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I2.Enter += new System.EventHandler(this.txt15Iupper_Enter);

            this.txt15Lower_T2.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Lower_T2.DoubleValue = 0D;
            this.txt15Lower_T2.FloatValue = 0F;
            this.txt15Lower_T2.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T2.IntegerValue = 0;
            this.txt15Lower_T2.Location = new System.Drawing.Point(63, 125);
            this.txt15Lower_T2.MaxDoubleValue = 0D;
            this.txt15Lower_T2.MaxFloatValue = 0F;
            this.txt15Lower_T2.MaxIntValue = 0;
            this.txt15Lower_T2.MaxNumberOfDesimals = 4;
            this.txt15Lower_T2.MaxValueSet = false;
            this.txt15Lower_T2.MinDoubleValue = 0D;
            this.txt15Lower_T2.MinFloatValue = 0F;
            this.txt15Lower_T2.MinIntValue = 0;
            this.txt15Lower_T2.MinValueSet = false;
            this.txt15Lower_T2.Multiplier = 1D;
            this.txt15Lower_T2.Name = "txt15Lower_T2";
            this.txt15Lower_T2.ReadOnly = true;
            this.txt15Lower_T2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_T2.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T2.StringValue = "";
            this.txt15Lower_T2.TabIndex = 5;
            this.txt15Lower_T2.Text = "0";
            this.txt15Lower_T2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Lower_T2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T2.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T2.Enter += new System.EventHandler(this.txt15Tlower_Enter);


            this.txt15Lower_I2.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Lower_I2.DoubleValue = 0D;
            this.txt15Lower_I2.FloatValue = 0F;
            this.txt15Lower_I2.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I2.IntegerValue = 0;
            this.txt15Lower_I2.Location = new System.Drawing.Point(6, 125);
            this.txt15Lower_I2.MaxDoubleValue = 0D;
            this.txt15Lower_I2.MaxFloatValue = 0F;
            this.txt15Lower_I2.MaxIntValue = 0;
            this.txt15Lower_I2.MaxNumberOfDesimals = 2;
            this.txt15Lower_I2.MaxValueSet = false;
            this.txt15Lower_I2.MinDoubleValue = 0D;
            this.txt15Lower_I2.MinFloatValue = 0F;
            this.txt15Lower_I2.MinIntValue = 0;
            this.txt15Lower_I2.MinValueSet = false;
            this.txt15Lower_I2.Multiplier = 1D;
            this.txt15Lower_I2.Name = "txt15Lower_I2";
            this.txt15Lower_I2.ReadOnly = true;
            this.txt15Lower_I2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_I2.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I2.StringValue = "";
            this.txt15Lower_I2.TabIndex = 4;
            this.txt15Lower_I2.Text = "0,";
            this.txt15Lower_I2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Lower_I2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I2.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I2.Enter += new System.EventHandler(this.txt15Ilower_Enter);

            this.lblPg15_UpperCurve.AutoSize = true;
            this.lblPg15_UpperCurve.Location = new System.Drawing.Point(176, 62);
            this.lblPg15_UpperCurve.Name = "lblPg15_UpperCurve";
            this.lblPg15_UpperCurve.Size = new System.Drawing.Size(202, 13);
            this.lblPg15_UpperCurve.TabIndex = 130;
            this.lblPg15_UpperCurve.Text = "IDS_TIME_CURRENT_CURVE_UPPER";

            this.lblPg15_LowerCurve.AutoSize = true;
            this.lblPg15_LowerCurve.Location = new System.Drawing.Point(25, 62);
            this.lblPg15_LowerCurve.Name = "lblPg15_LowerCurve";
            this.lblPg15_LowerCurve.Size = new System.Drawing.Size(205, 13);
            this.lblPg15_LowerCurve.TabIndex = 129;
            this.lblPg15_LowerCurve.Text = "IDS_TIME_CURRENT_CURVE_LOWER";

            this.lblPg15_UpperCurve_Time.Location = new System.Drawing.Point(211, 83);
            this.lblPg15_UpperCurve_Time.Name = "lblPg15_UpperCurve_Time";
            this.lblPg15_UpperCurve_Time.Size = new System.Drawing.Size(76, 13);
            this.lblPg15_UpperCurve_Time.TabIndex = 35;
            this.lblPg15_UpperCurve_Time.Text = "t [s]";
            this.lblPg15_UpperCurve_Time.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.lblPg15_LowerCurve_Time.Location = new System.Drawing.Point(63, 83);
            this.lblPg15_LowerCurve_Time.Name = "lblPg15_LowerCurve_Time";
            this.lblPg15_LowerCurve_Time.Size = new System.Drawing.Size(76, 13);
            this.lblPg15_LowerCurve_Time.TabIndex = 1;
            this.lblPg15_LowerCurve_Time.Text = "t [s]";
            this.lblPg15_LowerCurve_Time.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.lblPg15_UpperCurve_I.Location = new System.Drawing.Point(154, 83);
            this.lblPg15_UpperCurve_I.Name = "lblPg15_UpperCurve_I";
            this.lblPg15_UpperCurve_I.Size = new System.Drawing.Size(51, 13);
            this.lblPg15_UpperCurve_I.TabIndex = 34;
            this.lblPg15_UpperCurve_I.Text = "I [x In]";
            this.lblPg15_UpperCurve_I.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.lblPg15_LowerCurve_I.Location = new System.Drawing.Point(6, 83);
            this.lblPg15_LowerCurve_I.Name = "lblPg15_LowerCurve_I";
            this.lblPg15_LowerCurve_I.Size = new System.Drawing.Size(51, 13);
            this.lblPg15_LowerCurve_I.TabIndex = 0;
            this.lblPg15_LowerCurve_I.Text = "I [x In]";
            this.lblPg15_LowerCurve_I.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.txt15Upper_T1.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Upper_T1.DoubleValue = 0D;
            this.txt15Upper_T1.FloatValue = 0F;
            this.txt15Upper_T1.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T1.IntegerValue = 0;
            this.txt15Upper_T1.Location = new System.Drawing.Point(211, 106);
            this.txt15Upper_T1.MaxDoubleValue = 0D;
            this.txt15Upper_T1.MaxFloatValue = 0F;
            this.txt15Upper_T1.MaxIntValue = 0;
            this.txt15Upper_T1.MaxNumberOfDesimals = 4;
            this.txt15Upper_T1.MaxValueSet = false;
            this.txt15Upper_T1.MinDoubleValue = 0D;
            this.txt15Upper_T1.MinFloatValue = 0F;
            this.txt15Upper_T1.MinIntValue = 0;
            this.txt15Upper_T1.MinValueSet = false;
            this.txt15Upper_T1.Multiplier = 1D;
            this.txt15Upper_T1.Name = "txt15Upper_T1";
            this.txt15Upper_T1.ReadOnly = true;
            this.txt15Upper_T1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_T1.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T1.StringValue = "";
            this.txt15Upper_T1.TabIndex = 37;
            this.txt15Upper_T1.Text = "0";
            this.txt15Upper_T1.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Upper_T1.Click += new System.EventHandler(this.txt15Upper_Click);


            this.txt15Upper_I1.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Upper_I1.DoubleValue = 0D;
            this.txt15Upper_I1.FloatValue = 0F;
            this.txt15Upper_I1.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I1.IntegerValue = 0;
            this.txt15Upper_I1.Location = new System.Drawing.Point(154, 106);
            this.txt15Upper_I1.MaxDoubleValue = 0D;
            this.txt15Upper_I1.MaxFloatValue = 0F;
            this.txt15Upper_I1.MaxIntValue = 0;
            this.txt15Upper_I1.MaxNumberOfDesimals = 2;
            this.txt15Upper_I1.MaxValueSet = false;
            this.txt15Upper_I1.MinDoubleValue = 0D;
            this.txt15Upper_I1.MinFloatValue = 0F;
            this.txt15Upper_I1.MinIntValue = 0;
            this.txt15Upper_I1.MinValueSet = false;
            this.txt15Upper_I1.Multiplier = 1D;
            this.txt15Upper_I1.Name = "txt15Upper_I1";
            this.txt15Upper_I1.ReadOnly = true;
            this.txt15Upper_I1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Upper_I1.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I1.StringValue = "";
            this.txt15Upper_I1.TabIndex = 36;
            this.txt15Upper_I1.Text = "0,";
            this.txt15Upper_I1.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Upper_I1.Click += new System.EventHandler(this.txt15Upper_Click);


            this.txt15Lower_T1.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Lower_T1.DoubleValue = 0D;
            this.txt15Lower_T1.FloatValue = 0F;
            this.txt15Lower_T1.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T1.IntegerValue = 0;
            this.txt15Lower_T1.Location = new System.Drawing.Point(63, 106);
            this.txt15Lower_T1.MaxDoubleValue = 0D;
            this.txt15Lower_T1.MaxFloatValue = 0F;
            this.txt15Lower_T1.MaxIntValue = 0;
            this.txt15Lower_T1.MaxNumberOfDesimals = 4;
            this.txt15Lower_T1.MaxValueSet = false;
            this.txt15Lower_T1.MinDoubleValue = 0D;
            this.txt15Lower_T1.MinFloatValue = 0F;
            this.txt15Lower_T1.MinIntValue = 0;
            this.txt15Lower_T1.MinValueSet = false;
            this.txt15Lower_T1.Multiplier = 1D;
            this.txt15Lower_T1.Name = "txt15Lower_T1";
            this.txt15Lower_T1.ReadOnly = true;
            this.txt15Lower_T1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_T1.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T1.StringValue = "";
            this.txt15Lower_T1.TabIndex = 3;
            this.txt15Lower_T1.Text = "0";
            this.txt15Lower_T1.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Lower_T1.Click += new System.EventHandler(this.txt15Lower_Click);


            this.txt15Lower_I1.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txt15Lower_I1.DoubleValue = 0D;
            this.txt15Lower_I1.FloatValue = 0F;
            this.txt15Lower_I1.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I1.IntegerValue = 0;
            this.txt15Lower_I1.Location = new System.Drawing.Point(6, 106);
            this.txt15Lower_I1.MaxDoubleValue = 0D;
            this.txt15Lower_I1.MaxFloatValue = 0F;
            this.txt15Lower_I1.MaxIntValue = 0;
            this.txt15Lower_I1.MaxNumberOfDesimals = 2;
            this.txt15Lower_I1.MaxValueSet = false;
            this.txt15Lower_I1.MinDoubleValue = 0D;
            this.txt15Lower_I1.MinFloatValue = 0F;
            this.txt15Lower_I1.MinIntValue = 0;
            this.txt15Lower_I1.MinValueSet = false;
            this.txt15Lower_I1.Multiplier = 1D;
            this.txt15Lower_I1.Name = "txt15Lower_I1";
            this.txt15Lower_I1.ReadOnly = true;
            this.txt15Lower_I1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txt15Lower_I1.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I1.StringValue = "";
            this.txt15Lower_I1.TabIndex = 2;
            this.txt15Lower_I1.Text = "0,";
            this.txt15Lower_I1.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.txt15Lower_I1.Click += new System.EventHandler(this.txt15Lower_Click);

            // 
            // tabPage16
            // 
            this.tabPage16.AccessibleDescription = "";
            this.tabPage16.Controls.Add(this.btnPg16ClearChoices);
            this.tabPage16.Controls.Add(this.label4);
            this.tabPage16.Controls.Add(this.label7);
            this.tabPage16.Controls.Add(this.label20);
            this.tabPage16.Controls.Add(this.label21);
            this.tabPage16.Controls.Add(this.dataGridView_BU);
            this.tabPage16.Controls.Add(this.cboBreakerClassBU);
            this.tabPage16.Controls.Add(this.cboUltimateRatedCurrentBU);
            this.tabPage16.Controls.Add(this.cboBreakerUnitBU);
            this.tabPage16.Controls.Add(this.cboManufacturerBU);
            this.tabPage16.Location = new System.Drawing.Point(4, 4);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(825, 664);
            this.tabPage16.TabIndex = 15;
            this.tabPage16.Text = "Pg16";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // btnPg16ClearChoices
            // 
            this.btnPg16ClearChoices.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            
            this.btnPg16ClearChoices.Location = new System.Drawing.Point(611, 34);
            this.btnPg16ClearChoices.Name = "btnPg16ClearChoices";
            this.btnPg16ClearChoices.Size = new System.Drawing.Size(84, 23);
            this.btnPg16ClearChoices.TabIndex = 22;
            this.btnPg16ClearChoices.Text = "Clear choices";
            this.btnPg16ClearChoices.UseVisualStyleBackColor = true;
            this.btnPg16ClearChoices.Click += new System.EventHandler(this.btnPg16ClearChoices_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(51, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Breaker class";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(205, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Manufacturer";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(316, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 13);
            this.label20.TabIndex = 20;
            this.label20.Text = "Breaker unit";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(464, 7);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(96, 26);
            this.label21.TabIndex = 21;
            this.label21.Text = "Ultimate rated\r\ncurrent [A]";
            // 
            // dataGridView_BU
            // 
            this.dataGridView_BU.AllowUserToAddRows = false;
            this.dataGridView_BU.AllowUserToDeleteRows = false;
            this.dataGridView_BU.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView_BU.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_BU.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_BU.AutoGenerateColumns = false;
            this.dataGridView_BU.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_BU.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_BU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_BU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BreakerClassText,
            this.manufacturerDataGridViewTextBoxColumn1,
            this.breakerUnitTypeDataGridViewTextBoxColumn1,
            this.ratedInDataGridViewTextBoxColumn,
            this.performanceClassesDataGridViewTextBoxColumn,
            this.voltageLevelsDataGridViewTextBoxColumn,
            this.polesDataGridViewTextBoxColumn,
            this.availabilitiesDataGridViewTextBoxColumn,
            this.obsoletesDataGridViewTextBoxColumn,
            this.lastModifiedDataGridViewTextBoxColumn});
            this.dataGridView_BU.DataSource = this.breakerUnitBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_BU.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_BU.Location = new System.Drawing.Point(8, 203);
            this.dataGridView_BU.Name = "dataGridView_BU";
            this.dataGridView_BU.ReadOnly = true;
            this.dataGridView_BU.RowHeadersVisible = false;
            this.dataGridView_BU.RowHeadersWidth = 62;
            this.dataGridView_BU.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_BU.Size = new System.Drawing.Size(803, 452);
            this.dataGridView_BU.StandardTab = true;
            this.dataGridView_BU.TabIndex = 17;
            this.dataGridView_BU.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_BU_ColumnHeaderMouseClick);
            this.dataGridView_BU.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_BU_RowEnter);
            this.dataGridView_BU.SelectionChanged += new System.EventHandler(this.dataGridView_BU_SelectionChanged);
            this.dataGridView_BU.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_BU_MouseDoubleClick);
            // 
            // BreakerClassText
            // 
            this.BreakerClassText.DataPropertyName = "BreakerClassText";
            this.BreakerClassText.HeaderText = "BreakerClassText";
            this.BreakerClassText.MinimumWidth = 8;
            this.BreakerClassText.Name = "BreakerClassText";
            this.BreakerClassText.ReadOnly = true;
            this.BreakerClassText.Width = 150;
            // 
            // manufacturerDataGridViewTextBoxColumn1
            // 
            this.manufacturerDataGridViewTextBoxColumn1.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn1.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.manufacturerDataGridViewTextBoxColumn1.Name = "manufacturerDataGridViewTextBoxColumn1";
            this.manufacturerDataGridViewTextBoxColumn1.ReadOnly = true;
            this.manufacturerDataGridViewTextBoxColumn1.Width = 150;
            // 
            // breakerUnitTypeDataGridViewTextBoxColumn1
            // 
            this.breakerUnitTypeDataGridViewTextBoxColumn1.DataPropertyName = "BreakerUnitType";
            this.breakerUnitTypeDataGridViewTextBoxColumn1.HeaderText = "BreakerUnitType";
            this.breakerUnitTypeDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.breakerUnitTypeDataGridViewTextBoxColumn1.Name = "breakerUnitTypeDataGridViewTextBoxColumn1";
            this.breakerUnitTypeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.breakerUnitTypeDataGridViewTextBoxColumn1.Width = 150;
            // 
            // ratedInDataGridViewTextBoxColumn
            // 
            this.ratedInDataGridViewTextBoxColumn.DataPropertyName = "RatedIn";
            this.ratedInDataGridViewTextBoxColumn.HeaderText = "RatedIn";
            this.ratedInDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.ratedInDataGridViewTextBoxColumn.Name = "ratedInDataGridViewTextBoxColumn";
            this.ratedInDataGridViewTextBoxColumn.ReadOnly = true;
            this.ratedInDataGridViewTextBoxColumn.Width = 150;
            // 
            // performanceClassesDataGridViewTextBoxColumn
            // 
            this.performanceClassesDataGridViewTextBoxColumn.DataPropertyName = "PerformanceClasses";
            this.performanceClassesDataGridViewTextBoxColumn.HeaderText = "PerformanceClasses";
            this.performanceClassesDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.performanceClassesDataGridViewTextBoxColumn.Name = "performanceClassesDataGridViewTextBoxColumn";
            this.performanceClassesDataGridViewTextBoxColumn.ReadOnly = true;
            this.performanceClassesDataGridViewTextBoxColumn.Width = 150;
            // 
            // voltageLevelsDataGridViewTextBoxColumn
            // 
            this.voltageLevelsDataGridViewTextBoxColumn.DataPropertyName = "VoltageLevels";
            this.voltageLevelsDataGridViewTextBoxColumn.HeaderText = "VoltageLevels";
            this.voltageLevelsDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.voltageLevelsDataGridViewTextBoxColumn.Name = "voltageLevelsDataGridViewTextBoxColumn";
            this.voltageLevelsDataGridViewTextBoxColumn.ReadOnly = true;
            this.voltageLevelsDataGridViewTextBoxColumn.Width = 150;
            // 
            // polesDataGridViewTextBoxColumn
            // 
            this.polesDataGridViewTextBoxColumn.DataPropertyName = "Poles";
            this.polesDataGridViewTextBoxColumn.HeaderText = "Poles";
            this.polesDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.polesDataGridViewTextBoxColumn.Name = "polesDataGridViewTextBoxColumn";
            this.polesDataGridViewTextBoxColumn.ReadOnly = true;
            this.polesDataGridViewTextBoxColumn.Width = 150;
            // 
            // availabilitiesDataGridViewTextBoxColumn
            // 
            this.availabilitiesDataGridViewTextBoxColumn.DataPropertyName = "Availabilities";
            this.availabilitiesDataGridViewTextBoxColumn.HeaderText = "Availabilities";
            this.availabilitiesDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.availabilitiesDataGridViewTextBoxColumn.Name = "availabilitiesDataGridViewTextBoxColumn";
            this.availabilitiesDataGridViewTextBoxColumn.ReadOnly = true;
            this.availabilitiesDataGridViewTextBoxColumn.Width = 150;
            // 
            // obsoletesDataGridViewTextBoxColumn
            // 
            this.obsoletesDataGridViewTextBoxColumn.DataPropertyName = "Obsoletes";
            this.obsoletesDataGridViewTextBoxColumn.HeaderText = "Obsoletes";
            this.obsoletesDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.obsoletesDataGridViewTextBoxColumn.Name = "obsoletesDataGridViewTextBoxColumn";
            this.obsoletesDataGridViewTextBoxColumn.ReadOnly = true;
            this.obsoletesDataGridViewTextBoxColumn.Width = 150;
            // 
            // lastModifiedDataGridViewTextBoxColumn
            // 
            this.lastModifiedDataGridViewTextBoxColumn.DataPropertyName = "LastModified";
            this.lastModifiedDataGridViewTextBoxColumn.HeaderText = "Date last modified";
            this.lastModifiedDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.lastModifiedDataGridViewTextBoxColumn.Name = "lastModifiedDataGridViewTextBoxColumn";
            this.lastModifiedDataGridViewTextBoxColumn.ReadOnly = true;
            this.lastModifiedDataGridViewTextBoxColumn.Width = 150;
            // 
            // breakerUnitBindingSource
            // 
            this.breakerUnitBindingSource.AllowNew = true;
            this.breakerUnitBindingSource.DataSource = typeof(BreakerUnit_VM);
            // 
            // cboBreakerClassBU
            // 
            this.cboBreakerClassBU.FormattingEnabled = true;
            this.cboBreakerClassBU.Location = new System.Drawing.Point(54, 36);
            this.cboBreakerClassBU.Name = "cboBreakerClassBU";
            this.cboBreakerClassBU.Size = new System.Drawing.Size(131, 21);
            this.cboBreakerClassBU.Sorted = true;
            this.cboBreakerClassBU.TabIndex = 10;
            this.cboBreakerClassBU.SelectedIndexChanged += new System.EventHandler(this.cboBreakerClassBU_SelectedIndexChanged);
            // 
            // cboUltimateRatedCurrentBU
            // 
            this.cboUltimateRatedCurrentBU.FormattingEnabled = true;
            this.cboUltimateRatedCurrentBU.Location = new System.Drawing.Point(465, 36);
            this.cboUltimateRatedCurrentBU.Name = "cboUltimateRatedCurrentBU";
            this.cboUltimateRatedCurrentBU.Size = new System.Drawing.Size(95, 21);
            this.cboUltimateRatedCurrentBU.Sorted = true;
            this.cboUltimateRatedCurrentBU.TabIndex = 11;
            this.cboUltimateRatedCurrentBU.SelectedIndexChanged += new System.EventHandler(this.cboUltimateRatedCurrentBU_SelectedIndexChanged);
            // 
            // cboBreakerUnitBU
            // 
            this.cboBreakerUnitBU.FormattingEnabled = true;
            this.cboBreakerUnitBU.Location = new System.Drawing.Point(319, 36);
            this.cboBreakerUnitBU.Name = "cboBreakerUnitBU";
            this.cboBreakerUnitBU.Size = new System.Drawing.Size(131, 21);
            this.cboBreakerUnitBU.Sorted = true;
            this.cboBreakerUnitBU.TabIndex = 12;
            this.cboBreakerUnitBU.SelectedIndexChanged += new System.EventHandler(this.cboBreakerUnitBU_SelectedIndexChanged);
            // 
            // cboManufacturerBU
            // 
            this.cboManufacturerBU.FormattingEnabled = true;
            this.cboManufacturerBU.Location = new System.Drawing.Point(208, 36);
            this.cboManufacturerBU.Name = "cboManufacturerBU";
            this.cboManufacturerBU.Size = new System.Drawing.Size(93, 21);
            this.cboManufacturerBU.TabIndex = 13;
            this.cboManufacturerBU.SelectedIndexChanged += new System.EventHandler(this.cboManufacturerBU_SelectedIndexChanged);
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.btnPg17_ClearChoices);
            this.tabPage17.Controls.Add(this.lblTrippingClassTU);
            this.tabPage17.Controls.Add(this.lblManufacturerTU);
            this.tabPage17.Controls.Add(this.dataGridView_TU);
            this.tabPage17.Controls.Add(this.cboTrippingClassTU);
            this.tabPage17.Controls.Add(this.cboManufacturerTU);
            this.tabPage17.Location = new System.Drawing.Point(4, 4);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(825, 664);
            this.tabPage17.TabIndex = 16;
            this.tabPage17.Text = "Pg17";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // btnPg17_ClearChoices
            // 
            this.btnPg17_ClearChoices.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            
            this.btnPg17_ClearChoices.Location = new System.Drawing.Point(473, 29);
            this.btnPg17_ClearChoices.Name = "btnPg17_ClearChoices";
            this.btnPg17_ClearChoices.Size = new System.Drawing.Size(84, 23);
            this.btnPg17_ClearChoices.TabIndex = 25;
            this.btnPg17_ClearChoices.Text = "Clear choices";
            this.btnPg17_ClearChoices.UseVisualStyleBackColor = true;
            this.btnPg17_ClearChoices.Click += new System.EventHandler(this.btnPg17_ClearChoices_Click);
            // 
            // lblTrippingClassTU
            // 
            this.lblTrippingClassTU.AutoSize = true;
            this.lblTrippingClassTU.Location = new System.Drawing.Point(52, 15);
            this.lblTrippingClassTU.Name = "lblTrippingClassTU";
            this.lblTrippingClassTU.Size = new System.Drawing.Size(72, 13);
            this.lblTrippingClassTU.TabIndex = 23;
            this.lblTrippingClassTU.Text = "Tripping class";
            // 
            // lblManufacturerTU
            // 
            this.lblManufacturerTU.AutoSize = true;
            this.lblManufacturerTU.Location = new System.Drawing.Point(296, 15);
            this.lblManufacturerTU.Name = "lblManufacturerTU";
            this.lblManufacturerTU.Size = new System.Drawing.Size(70, 13);
            this.lblManufacturerTU.TabIndex = 24;
            this.lblManufacturerTU.Text = "Manufacturer";
            // 
            // dataGridView_TU
            // 
            this.dataGridView_TU.AllowUserToAddRows = false;
            this.dataGridView_TU.AllowUserToDeleteRows = false;
            this.dataGridView_TU.AllowUserToOrderColumns = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView_TU.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_TU.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_TU.AutoGenerateColumns = false;
            this.dataGridView_TU.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_TU.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_TU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_TU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.TrippingUnitTypeTextBoxColumn,
            this.LCurveCheckBoxColumn,
            this.SCurveCheckBoxColumn,
            this.ICurveCheckBoxColumn,
            this.GCurveCheckBoxColumn,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11});
            this.dataGridView_TU.DataSource = this.trippingUnitBindingSource;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_TU.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView_TU.Location = new System.Drawing.Point(9, 198);
            this.dataGridView_TU.Name = "dataGridView_TU";
            this.dataGridView_TU.ReadOnly = true;
            this.dataGridView_TU.RowHeadersVisible = false;
            this.dataGridView_TU.RowHeadersWidth = 62;
            this.dataGridView_TU.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_TU.Size = new System.Drawing.Size(798, 452);
            this.dataGridView_TU.StandardTab = true;
            this.dataGridView_TU.TabIndex = 22;
            this.dataGridView_TU.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_TU_ColumnHeaderMouseClick);
            this.dataGridView_TU.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TU_RowEnter);
            this.dataGridView_TU.SelectionChanged += new System.EventHandler(this.dataGridView_TU_SelectionChanged);
            this.dataGridView_TU.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_TU_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "TrippingClassText";
            this.dataGridViewTextBoxColumn2.HeaderText = "Tripping class";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 170;
            // 
            // dataGridViewTextBoxColumn3

            this.dataGridViewTextBoxColumn3.DataPropertyName = "Manufacturer";
            this.dataGridViewTextBoxColumn3.HeaderText = "Manufacturer";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // TrippingUnitTypeTextBoxColumn
            // 
            this.TrippingUnitTypeTextBoxColumn.DataPropertyName = "TrippingUnitType";
            this.TrippingUnitTypeTextBoxColumn.HeaderText = "TrippingUnitType";
            this.TrippingUnitTypeTextBoxColumn.MinimumWidth = 8;
            this.TrippingUnitTypeTextBoxColumn.Name = "TrippingUnitTypeTextBoxColumn";
            this.TrippingUnitTypeTextBoxColumn.ReadOnly = true;
            this.TrippingUnitTypeTextBoxColumn.Width = 110;
            // 
            // LCurveCheckBoxColumn
            // 
            this.LCurveCheckBoxColumn.DataPropertyName = "LCurve";
            this.LCurveCheckBoxColumn.HeaderText = "L";
            this.LCurveCheckBoxColumn.MinimumWidth = 8;
            this.LCurveCheckBoxColumn.Name = "LCurveCheckBoxColumn";
            this.LCurveCheckBoxColumn.ReadOnly = true;
            this.LCurveCheckBoxColumn.Width = 30;

        }
    }
}
