using System;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;

namespace EvdeZa
{
    public partial class FebCircuitFrm
    {
        private void InitializeComponentPart6()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FebCircuitFrm));
            // 
            // txtPg1_Others_UtilFactor
            // 
            this.txtPg1_Others_UtilFactor.BackColor = System.Drawing.Color.White;
            this.txtPg1_Others_UtilFactor.DoubleValue = 0D;
            this.txtPg1_Others_UtilFactor.FloatValue = 0F;
            this.txtPg1_Others_UtilFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Others_UtilFactor.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Others_UtilFactor.IntegerValue = 0;
            this.txtPg1_Others_UtilFactor.Location = new System.Drawing.Point(815, 30);
            this.txtPg1_Others_UtilFactor.MaxDoubleValue = 1D;
            this.txtPg1_Others_UtilFactor.MaxFloatValue = 0F;
            this.txtPg1_Others_UtilFactor.MaxIntValue = 0;
            this.txtPg1_Others_UtilFactor.MaxNumberOfDesimals = 3;
            this.txtPg1_Others_UtilFactor.MaxValueSet = true;
            this.txtPg1_Others_UtilFactor.MinDoubleValue = 0.1D;
            this.txtPg1_Others_UtilFactor.MinFloatValue = 0F;
            this.txtPg1_Others_UtilFactor.MinIntValue = 0;
            this.txtPg1_Others_UtilFactor.MinValueSet = true;
            this.txtPg1_Others_UtilFactor.Multiplier = 1D;
            this.txtPg1_Others_UtilFactor.Name = "txtPg1_Others_UtilFactor";
            this.txtPg1_Others_UtilFactor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Others_UtilFactor.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Others_UtilFactor.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Others_UtilFactor.StringValue = "";
            this.txtPg1_Others_UtilFactor.TabIndex = 189;
            this.txtPg1_Others_UtilFactor.TabStop = false;
            this.txtPg1_Others_UtilFactor.Text = "1";
            this.txtPg1_Others_UtilFactor.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Others_UtilFactor.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_UtilFactor_FebEditValidating);
            // 
            // lblPg1_Others_Un
            // 
            this.lblPg1_Others_Un.AutoSize = true;
            this.lblPg1_Others_Un.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Others_Un.Location = new System.Drawing.Point(424, 137);
            this.lblPg1_Others_Un.Name = "lblPg1_Others_Un";
            this.lblPg1_Others_Un.Size = new System.Drawing.Size(21, 13);
            this.lblPg1_Others_Un.TabIndex = 186;
            this.lblPg1_Others_Un.Text = "Un";
            // 
            // txtPg1_Others_Un
            // 
            this.txtPg1_Others_Un.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_Others_Un.DoubleValue = 0D;
            this.txtPg1_Others_Un.FloatValue = 0F;
            this.txtPg1_Others_Un.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Others_Un.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Others_Un.IntegerValue = 0;
            this.txtPg1_Others_Un.Location = new System.Drawing.Point(466, 134);
            this.txtPg1_Others_Un.MaxDoubleValue = 0D;
            this.txtPg1_Others_Un.MaxFloatValue = 0F;
            this.txtPg1_Others_Un.MaxIntValue = 0;
            this.txtPg1_Others_Un.MaxNumberOfDesimals = 0;
            this.txtPg1_Others_Un.MaxValueSet = false;
            this.txtPg1_Others_Un.MinDoubleValue = 1D;
            this.txtPg1_Others_Un.MinFloatValue = 0F;
            this.txtPg1_Others_Un.MinIntValue = 0;
            this.txtPg1_Others_Un.MinValueSet = true;
            this.txtPg1_Others_Un.Multiplier = 1D;
            this.txtPg1_Others_Un.Name = "txtPg1_Others_Un";
            this.txtPg1_Others_Un.ReadOnly = true;
            this.txtPg1_Others_Un.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Others_Un.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Others_Un.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Others_Un.StringValue = "";
            this.txtPg1_Others_Un.TabIndex = 185;
            this.txtPg1_Others_Un.TabStop = false;
            this.txtPg1_Others_Un.Text = "1";
            this.txtPg1_Others_Un.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Others_Un.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Un_FebEditValidating);
            // 
            // lblPg1_Others_Sn
            // 
            this.lblPg1_Others_Sn.AutoSize = true;
            this.lblPg1_Others_Sn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Others_Sn.Location = new System.Drawing.Point(424, 111);
            this.lblPg1_Others_Sn.Name = "lblPg1_Others_Sn";
            this.lblPg1_Others_Sn.Size = new System.Drawing.Size(20, 13);
            this.lblPg1_Others_Sn.TabIndex = 184;
            this.lblPg1_Others_Sn.Text = "Sn";
            // 
            // txtPg1_Others_Sn
            // 
            this.txtPg1_Others_Sn.BackColor = System.Drawing.Color.White;
            this.txtPg1_Others_Sn.DoubleValue = 0D;
            this.txtPg1_Others_Sn.FloatValue = 0F;
            this.txtPg1_Others_Sn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Others_Sn.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Others_Sn.IntegerValue = 0;
            this.txtPg1_Others_Sn.Location = new System.Drawing.Point(466, 108);
            this.txtPg1_Others_Sn.MaxDoubleValue = 0D;
            this.txtPg1_Others_Sn.MaxFloatValue = 0F;
            this.txtPg1_Others_Sn.MaxIntValue = 0;
            this.txtPg1_Others_Sn.MaxNumberOfDesimals = 3;
            this.txtPg1_Others_Sn.MaxValueSet = false;
            this.txtPg1_Others_Sn.MinDoubleValue = 0D;
            this.txtPg1_Others_Sn.MinFloatValue = 0F;
            this.txtPg1_Others_Sn.MinIntValue = 0;
            this.txtPg1_Others_Sn.MinValueSet = true;
            this.txtPg1_Others_Sn.Multiplier = 1D;
            this.txtPg1_Others_Sn.Name = "txtPg1_Others_Sn";
            this.txtPg1_Others_Sn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Others_Sn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Others_Sn.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Others_Sn.StringValue = "";
            this.txtPg1_Others_Sn.TabIndex = 183;
            this.txtPg1_Others_Sn.TabStop = false;
            this.txtPg1_Others_Sn.Text = "0";
            this.txtPg1_Others_Sn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Others_Sn.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Sn_FebEditValidating);
            this.txtPg1_Others_Sn.Enter += new System.EventHandler(this.txtPg1_Sn_Enter);
            // 
            // lblPg1_Others_Pn
            // 
            this.lblPg1_Others_Pn.AutoSize = true;
            this.lblPg1_Others_Pn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Others_Pn.Location = new System.Drawing.Point(424, 85);
            this.lblPg1_Others_Pn.Name = "lblPg1_Others_Pn";
            this.lblPg1_Others_Pn.Size = new System.Drawing.Size(20, 13);
            this.lblPg1_Others_Pn.TabIndex = 182;
            this.lblPg1_Others_Pn.Text = "Pn";
            // 
            // txtPg1_Others_Pn
            // 
            this.txtPg1_Others_Pn.BackColor = System.Drawing.Color.White;
            this.txtPg1_Others_Pn.DoubleValue = 0D;
            this.txtPg1_Others_Pn.FloatValue = 0F;
            this.txtPg1_Others_Pn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Others_Pn.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Others_Pn.IntegerValue = 0;
            this.txtPg1_Others_Pn.Location = new System.Drawing.Point(466, 82);
            this.txtPg1_Others_Pn.MaxDoubleValue = 0D;
            this.txtPg1_Others_Pn.MaxFloatValue = 0F;
            this.txtPg1_Others_Pn.MaxIntValue = 0;
            this.txtPg1_Others_Pn.MaxNumberOfDesimals = 3;
            this.txtPg1_Others_Pn.MaxValueSet = false;
            this.txtPg1_Others_Pn.MinDoubleValue = 0D;
            this.txtPg1_Others_Pn.MinFloatValue = 0F;
            this.txtPg1_Others_Pn.MinIntValue = 0;
            this.txtPg1_Others_Pn.MinValueSet = true;
            this.txtPg1_Others_Pn.Multiplier = 1D;
            this.txtPg1_Others_Pn.Name = "txtPg1_Others_Pn";
            this.txtPg1_Others_Pn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Others_Pn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Others_Pn.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Others_Pn.StringValue = "";
            this.txtPg1_Others_Pn.TabIndex = 181;
            this.txtPg1_Others_Pn.TabStop = false;
            this.txtPg1_Others_Pn.Text = "0";
            this.txtPg1_Others_Pn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Others_Pn.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Pn_FebEditValidating);
            this.txtPg1_Others_Pn.Enter += new System.EventHandler(this.txtPg1_Pn_Enter);
            // 
            // lblPg1_Others_Cosphi
            // 
            this.lblPg1_Others_Cosphi.AutoSize = true;
            this.lblPg1_Others_Cosphi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Others_Cosphi.Location = new System.Drawing.Point(424, 59);
            this.lblPg1_Others_Cosphi.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblPg1_Others_Cosphi.Name = "lblPg1_Others_Cosphi";
            this.lblPg1_Others_Cosphi.Size = new System.Drawing.Size(25, 13);
            this.lblPg1_Others_Cosphi.TabIndex = 180;
            this.lblPg1_Others_Cosphi.Text = "Cos";
            // 
            // txtPg1_Others_Cosphi
            // 
            this.txtPg1_Others_Cosphi.BackColor = System.Drawing.Color.White;
            this.txtPg1_Others_Cosphi.DoubleValue = 0D;
            this.txtPg1_Others_Cosphi.FloatValue = 0F;
            this.txtPg1_Others_Cosphi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Others_Cosphi.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Others_Cosphi.IntegerValue = 0;
            this.txtPg1_Others_Cosphi.Location = new System.Drawing.Point(466, 56);
            this.txtPg1_Others_Cosphi.MaxDoubleValue = 1D;
            this.txtPg1_Others_Cosphi.MaxFloatValue = 0F;
            this.txtPg1_Others_Cosphi.MaxIntValue = 0;
            this.txtPg1_Others_Cosphi.MaxNumberOfDesimals = 3;
            this.txtPg1_Others_Cosphi.MaxValueSet = true;
            this.txtPg1_Others_Cosphi.MinDoubleValue = 0.1D;
            this.txtPg1_Others_Cosphi.MinFloatValue = 0F;
            this.txtPg1_Others_Cosphi.MinIntValue = 0;
            this.txtPg1_Others_Cosphi.MinValueSet = true;
            this.txtPg1_Others_Cosphi.Multiplier = 1D;
            this.txtPg1_Others_Cosphi.Name = "txtPg1_Others_Cosphi";
            this.txtPg1_Others_Cosphi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Others_Cosphi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Others_Cosphi.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Others_Cosphi.StringValue = "";
            this.txtPg1_Others_Cosphi.TabIndex = 179;
            this.txtPg1_Others_Cosphi.TabStop = false;
            this.txtPg1_Others_Cosphi.Text = "0.9";
            this.txtPg1_Others_Cosphi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Others_Cosphi.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Cosphi_FebEditValidating);
            // 
            // lblPg1_Others_Ib
            // 
            this.lblPg1_Others_Ib.AutoSize = true;
            this.lblPg1_Others_Ib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Others_Ib.Location = new System.Drawing.Point(424, 33);
            this.lblPg1_Others_Ib.Name = "lblPg1_Others_Ib";
            this.lblPg1_Others_Ib.Size = new System.Drawing.Size(16, 13);
            this.lblPg1_Others_Ib.TabIndex = 178;
            this.lblPg1_Others_Ib.Text = "Ib";
            // 
            // txtPg1_Others_Ib
            // 
            this.txtPg1_Others_Ib.BackColor = System.Drawing.Color.White;
            this.txtPg1_Others_Ib.DoubleValue = 0D;
            this.txtPg1_Others_Ib.FloatValue = 0F;
            this.txtPg1_Others_Ib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Others_Ib.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Others_Ib.IntegerValue = 0;
            this.txtPg1_Others_Ib.Location = new System.Drawing.Point(466, 30);
            this.txtPg1_Others_Ib.MaxDoubleValue = 0D;
            this.txtPg1_Others_Ib.MaxFloatValue = 0F;
            this.txtPg1_Others_Ib.MaxIntValue = 0;
            this.txtPg1_Others_Ib.MaxNumberOfDesimals = 3;
            this.txtPg1_Others_Ib.MaxValueSet = false;
            this.txtPg1_Others_Ib.MinDoubleValue = 0D;
            this.txtPg1_Others_Ib.MinFloatValue = 0F;
            this.txtPg1_Others_Ib.MinIntValue = 0;
            this.txtPg1_Others_Ib.MinValueSet = true;
            this.txtPg1_Others_Ib.Multiplier = 1D;
            this.txtPg1_Others_Ib.Name = "txtPg1_Others_Ib";
            this.txtPg1_Others_Ib.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Others_Ib.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Others_Ib.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Others_Ib.StringValue = "";
            this.txtPg1_Others_Ib.TabIndex = 177;
            this.txtPg1_Others_Ib.TabStop = false;
            this.txtPg1_Others_Ib.Text = "0";
            this.txtPg1_Others_Ib.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_Others_Ib.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Ib_FebEditValidating);
            this.txtPg1_Others_Ib.Enter += new System.EventHandler(this.txtPg1_Ib_Enter);
            // 
            // lblPg1_BtsTapOffDistance_Unit
            // 
            this.lblPg1_BtsTapOffDistance_Unit.AutoSize = true;
            this.lblPg1_BtsTapOffDistance_Unit.Location = new System.Drawing.Point(473, 124);
            this.lblPg1_BtsTapOffDistance_Unit.Name = "lblPg1_BtsTapOffDistance_Unit";
            this.lblPg1_BtsTapOffDistance_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg1_BtsTapOffDistance_Unit.TabIndex = 176;
            this.lblPg1_BtsTapOffDistance_Unit.Text = "m";
            // 
            // chkPg1_AllowSmallPEN
            // 
            this.chkPg1_AllowSmallPEN.Location = new System.Drawing.Point(506, 71);
            this.chkPg1_AllowSmallPEN.Name = "chkPg1_AllowSmallPEN";
            this.chkPg1_AllowSmallPEN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPg1_AllowSmallPEN.Size = new System.Drawing.Size(144, 15);
            this.chkPg1_AllowSmallPEN.TabIndex = 148;
            this.chkPg1_AllowSmallPEN.TabStop = false;
            this.chkPg1_AllowSmallPEN.Text = "Allow too small PEN-area";
            this.chkPg1_AllowSmallPEN.UseVisualStyleBackColor = true;
            this.chkPg1_AllowSmallPEN.Click += new System.EventHandler(this.chkPg1_AllowSmallPEN_Click);
            // 
            // txtPg1_Comments
            // 
            this.txtPg1_Comments.BackColor = System.Drawing.Color.White;
            this.txtPg1_Comments.DoubleValue = 0D;
            this.txtPg1_Comments.FloatValue = 0F;
            this.txtPg1_Comments.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Comments.IntegerValue = 0;
            this.txtPg1_Comments.Location = new System.Drawing.Point(11, 459);
            this.txtPg1_Comments.MaxDoubleValue = 0D;
            this.txtPg1_Comments.MaxFloatValue = 0F;
            this.txtPg1_Comments.MaxIntValue = 0;
            this.txtPg1_Comments.MaxNumberOfDesimals = 0;
            this.txtPg1_Comments.MaxValueSet = false;
            this.txtPg1_Comments.MinDoubleValue = 0D;
            this.txtPg1_Comments.MinFloatValue = 0F;
            this.txtPg1_Comments.MinIntValue = 0;
            this.txtPg1_Comments.MinValueSet = false;
            this.txtPg1_Comments.Multiline = true;
            this.txtPg1_Comments.Multiplier = 1D;
            this.txtPg1_Comments.Name = "txtPg1_Comments";
            this.txtPg1_Comments.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Comments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPg1_Comments.Size = new System.Drawing.Size(949, 121);
            this.txtPg1_Comments.StringValue = "";
            this.txtPg1_Comments.TabIndex = 145;
            this.txtPg1_Comments.TabStop = false;
            this.txtPg1_Comments.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg1_Comments.Validated += new System.EventHandler(this.txtPg1_Comments_Validated);
            // 
            // lblPg1_BtsTapOffDistance
            // 
            this.lblPg1_BtsTapOffDistance.AutoSize = true;
            this.lblPg1_BtsTapOffDistance.Location = new System.Drawing.Point(8, 124);
            this.lblPg1_BtsTapOffDistance.Name = "lblPg1_BtsTapOffDistance";
            this.lblPg1_BtsTapOffDistance.Size = new System.Drawing.Size(146, 13);
            this.lblPg1_BtsTapOffDistance.TabIndex = 141;
            this.lblPg1_BtsTapOffDistance.Text = "Distance from feeding of BTS";
            // 
            // lblPg1_Comments
            // 
            this.lblPg1_Comments.AutoSize = true;
            this.lblPg1_Comments.Location = new System.Drawing.Point(11, 437);
            this.lblPg1_Comments.Name = "lblPg1_Comments";
            this.lblPg1_Comments.Size = new System.Drawing.Size(56, 13);
            this.lblPg1_Comments.TabIndex = 144;
            this.lblPg1_Comments.Text = "Comments";
            // 
            // txtPg1_BtsTapOffDistance
            // 
            this.txtPg1_BtsTapOffDistance.BackColor = System.Drawing.Color.White;
            this.txtPg1_BtsTapOffDistance.DoubleValue = 0D;
            this.txtPg1_BtsTapOffDistance.FloatValue = 0F;
            this.txtPg1_BtsTapOffDistance.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_BtsTapOffDistance.IntegerValue = 0;
            this.txtPg1_BtsTapOffDistance.Location = new System.Drawing.Point(386, 122);
            this.txtPg1_BtsTapOffDistance.MaxDoubleValue = 0D;
            this.txtPg1_BtsTapOffDistance.MaxFloatValue = 0F;
            this.txtPg1_BtsTapOffDistance.MaxIntValue = 0;
            this.txtPg1_BtsTapOffDistance.MaxNumberOfDesimals = 2;
            this.txtPg1_BtsTapOffDistance.MaxValueSet = true;
            this.txtPg1_BtsTapOffDistance.MinDoubleValue = 0D;
            this.txtPg1_BtsTapOffDistance.MinFloatValue = 0F;
            this.txtPg1_BtsTapOffDistance.MinIntValue = 0;
            this.txtPg1_BtsTapOffDistance.MinValueSet = true;
            this.txtPg1_BtsTapOffDistance.Multiplier = 1D;
            this.txtPg1_BtsTapOffDistance.Name = "txtPg1_BtsTapOffDistance";
            this.txtPg1_BtsTapOffDistance.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_BtsTapOffDistance.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_BtsTapOffDistance.Size = new System.Drawing.Size(81, 20);
            this.txtPg1_BtsTapOffDistance.StringValue = "";
            this.txtPg1_BtsTapOffDistance.TabIndex = 140;
            this.txtPg1_BtsTapOffDistance.TabStop = false;
            this.txtPg1_BtsTapOffDistance.Text = "0";
            this.txtPg1_BtsTapOffDistance.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg1_BtsTapOffDistance.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_BtsTapOfDistance_FebEditValidating);
            // 
            // lblPg1_LiveCondArr
            // 
            this.lblPg1_LiveCondArr.AutoSize = true;
            this.lblPg1_LiveCondArr.Location = new System.Drawing.Point(8, 97);
            this.lblPg1_LiveCondArr.Name = "lblPg1_LiveCondArr";
            this.lblPg1_LiveCondArr.Size = new System.Drawing.Size(205, 13);
            this.lblPg1_LiveCondArr.TabIndex = 138;
            this.lblPg1_LiveCondArr.Text = "Live conductor arrangement for this circuit";
            // 
            // cboPg1_LiveConductorArrangementCircuit
            // 
            this.cboPg1_LiveConductorArrangementCircuit.DataSource = null;
            this.cboPg1_LiveConductorArrangementCircuit.DisplayMember = "";
            this.cboPg1_LiveConductorArrangementCircuit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg1_LiveConductorArrangementCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg1_LiveConductorArrangementCircuit.FormattingEnabled = true;
            this.cboPg1_LiveConductorArrangementCircuit.Location = new System.Drawing.Point(346, 94);
            this.cboPg1_LiveConductorArrangementCircuit.Name = "cboPg1_LiveConductorArrangementCircuit";
            this.cboPg1_LiveConductorArrangementCircuit.SelectedIndex = -1;
            this.cboPg1_LiveConductorArrangementCircuit.SelectedItem = null;
            this.cboPg1_LiveConductorArrangementCircuit.SelectedValue = null;
            this.cboPg1_LiveConductorArrangementCircuit.Size = new System.Drawing.Size(121, 21);
            this.cboPg1_LiveConductorArrangementCircuit.TabIndex = 137;
            this.cboPg1_LiveConductorArrangementCircuit.TabStop = false;
            this.cboPg1_LiveConductorArrangementCircuit.ValueMember = "";
            this.cboPg1_LiveConductorArrangementCircuit.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_LiveConductorArrangementCircuit_SelectionChangeCommitted);
            // 
            // lblPg1_Description
            // 
            this.lblPg1_Description.AutoSize = true;
            this.lblPg1_Description.Location = new System.Drawing.Point(8, 71);
            this.lblPg1_Description.Name = "lblPg1_Description";
            this.lblPg1_Description.Size = new System.Drawing.Size(60, 13);
            this.lblPg1_Description.TabIndex = 134;
            this.lblPg1_Description.Text = "Description";
            // 
            // txtPg1_Description
            // 
            this.txtPg1_Description.BackColor = System.Drawing.Color.White;
            this.txtPg1_Description.DoubleValue = 0D;
            this.txtPg1_Description.FloatValue = 0F;
            this.txtPg1_Description.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Description.IntegerValue = 0;
            this.txtPg1_Description.Location = new System.Drawing.Point(129, 68);
            this.txtPg1_Description.MaxDoubleValue = 0D;
            this.txtPg1_Description.MaxFloatValue = 0F;
            this.txtPg1_Description.MaxIntValue = 0;
            this.txtPg1_Description.MaxLength = 40;
            this.txtPg1_Description.MaxNumberOfDesimals = 0;
            this.txtPg1_Description.MaxValueSet = false;
            this.txtPg1_Description.MinDoubleValue = 0D;
            this.txtPg1_Description.MinFloatValue = 0F;
            this.txtPg1_Description.MinIntValue = 0;
            this.txtPg1_Description.MinValueSet = false;
            this.txtPg1_Description.Multiplier = 1D;
            this.txtPg1_Description.Name = "txtPg1_Description";
            this.txtPg1_Description.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_Description.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Description.Size = new System.Drawing.Size(338, 20);
            this.txtPg1_Description.StringValue = "";
            this.txtPg1_Description.TabIndex = 133;
            this.txtPg1_Description.TabStop = false;
            this.txtPg1_Description.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg1_Description.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Description_FebEditValidating);
            // 
            // lblPg1_RefDesignation
            // 
            this.lblPg1_RefDesignation.AutoSize = true;
            this.lblPg1_RefDesignation.Location = new System.Drawing.Point(8, 43);
            this.lblPg1_RefDesignation.Name = "lblPg1_RefDesignation";
            this.lblPg1_RefDesignation.Size = new System.Drawing.Size(84, 13);
            this.lblPg1_RefDesignation.TabIndex = 132;
            this.lblPg1_RefDesignation.Text = "Ref. designation";
            // 
            // txtPg1_RefDesignation
            // 
            this.txtPg1_RefDesignation.BackColor = System.Drawing.Color.White;
            this.txtPg1_RefDesignation.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPg1_RefDesignation.DoubleValue = 0D;
            this.txtPg1_RefDesignation.FloatValue = 0F;
            this.txtPg1_RefDesignation.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_RefDesignation.IntegerValue = 0;
            this.txtPg1_RefDesignation.Location = new System.Drawing.Point(129, 40);
            this.txtPg1_RefDesignation.MaxDoubleValue = 0D;
            this.txtPg1_RefDesignation.MaxFloatValue = 0F;
            this.txtPg1_RefDesignation.MaxIntValue = 0;
            this.txtPg1_RefDesignation.MaxLength = 30;
            this.txtPg1_RefDesignation.MaxNumberOfDesimals = 0;
            this.txtPg1_RefDesignation.MaxValueSet = false;
            this.txtPg1_RefDesignation.MinDoubleValue = 0D;
            this.txtPg1_RefDesignation.MinFloatValue = 0F;
            this.txtPg1_RefDesignation.MinIntValue = 0;
            this.txtPg1_RefDesignation.MinValueSet = false;
            this.txtPg1_RefDesignation.Multiplier = 1D;
            this.txtPg1_RefDesignation.Name = "txtPg1_RefDesignation";
            this.txtPg1_RefDesignation.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_RefDesignation.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_RefDesignation.Size = new System.Drawing.Size(338, 20);
            this.txtPg1_RefDesignation.StringValue = "123456789012345678901234567890";
            this.txtPg1_RefDesignation.TabIndex = 131;
            this.txtPg1_RefDesignation.TabStop = false;
            this.txtPg1_RefDesignation.Text = "123456789012345678901234567890";
            this.txtPg1_RefDesignation.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg1_RefDesignation.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_RefDesignation_FebEditValidating);
            // 
            // chkPg1_Dwelling
            // 
            this.chkPg1_Dwelling.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPg1_Dwelling.Location = new System.Drawing.Point(506, 38);
            this.chkPg1_Dwelling.Name = "chkPg1_Dwelling";
            this.chkPg1_Dwelling.Size = new System.Drawing.Size(144, 24);
            this.chkPg1_Dwelling.TabIndex = 130;
            this.chkPg1_Dwelling.TabStop = false;
            this.chkPg1_Dwelling.Text = "Circuit in dwelling";
            this.chkPg1_Dwelling.UseVisualStyleBackColor = true;
            this.chkPg1_Dwelling.Click += new System.EventHandler(this.chkPg1_Dwelling_Click);
            // 
            // chkPg1_Ups
            // 
            this.chkPg1_Ups.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkPg1_Ups.Image = ((System.Drawing.Image)(resources.GetObject("chkPg1_Ups.Image")));
            this.chkPg1_Ups.Location = new System.Drawing.Point(909, 8);
            this.chkPg1_Ups.Name = "chkPg1_Ups";
            this.chkPg1_Ups.Size = new System.Drawing.Size(51, 54);
            this.chkPg1_Ups.TabIndex = 129;
            this.chkPg1_Ups.TabStop = false;
            this.chkPg1_Ups.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkPg1_Ups.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.chkPg1_Ups.UseVisualStyleBackColor = true;
            this.chkPg1_Ups.Click += new System.EventHandler(this.chkPg1_Ups_Click);
            this.chkPg1_Ups.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkPg1_Ups_KeyDown);
            // 
            // chkPg1_Trafo
            // 
            this.chkPg1_Trafo.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkPg1_Trafo.Image = ((System.Drawing.Image)(resources.GetObject("chkPg1_Trafo.Image")));
            this.chkPg1_Trafo.Location = new System.Drawing.Point(832, 8);
            this.chkPg1_Trafo.Name = "chkPg1_Trafo";
            this.chkPg1_Trafo.Size = new System.Drawing.Size(51, 54);
            this.chkPg1_Trafo.TabIndex = 128;
            this.chkPg1_Trafo.TabStop = false;
            this.chkPg1_Trafo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkPg1_Trafo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.chkPg1_Trafo.UseVisualStyleBackColor = true;
            this.chkPg1_Trafo.Click += new System.EventHandler(this.chkPg1_Trafo_Click);
            this.chkPg1_Trafo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkPg1_Trafo_KeyDown);
            // 
            // cboPg1_DesignBasis
            // 
            this.cboPg1_DesignBasis.BackColor = System.Drawing.Color.White;
            this.cboPg1_DesignBasis.DataSource = null;
            this.cboPg1_DesignBasis.DisplayMember = "";
            this.cboPg1_DesignBasis.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg1_DesignBasis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg1_DesignBasis.FormattingEnabled = true;
            this.cboPg1_DesignBasis.Location = new System.Drawing.Point(636, 8);
            this.cboPg1_DesignBasis.Margin = new System.Windows.Forms.Padding(0);
            this.cboPg1_DesignBasis.Name = "cboPg1_DesignBasis";
            this.cboPg1_DesignBasis.SelectedIndex = -1;
            this.cboPg1_DesignBasis.SelectedItem = null;
            this.cboPg1_DesignBasis.SelectedValue = null;
            this.cboPg1_DesignBasis.Size = new System.Drawing.Size(121, 21);
            this.cboPg1_DesignBasis.TabIndex = 127;
            this.cboPg1_DesignBasis.TabStop = false;
            this.cboPg1_DesignBasis.ValueMember = "";
            this.cboPg1_DesignBasis.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_DesignBasis_SelectionChangeCommitted);
            // 
            // lblPg1_DesignBasis
            // 
            this.lblPg1_DesignBasis.AutoSize = true;
            this.lblPg1_DesignBasis.Location = new System.Drawing.Point(503, 11);
            this.lblPg1_DesignBasis.Name = "lblPg1_DesignBasis";
            this.lblPg1_DesignBasis.Size = new System.Drawing.Size(67, 13);
            this.lblPg1_DesignBasis.TabIndex = 126;
            this.lblPg1_DesignBasis.Text = "Design basis";
            // 
            // lblPg1_TerminalNo
            // 
            this.lblPg1_TerminalNo.AutoSize = true;
            this.lblPg1_TerminalNo.Location = new System.Drawing.Point(267, 11);
            this.lblPg1_TerminalNo.Name = "lblPg1_TerminalNo";
            this.lblPg1_TerminalNo.Size = new System.Drawing.Size(67, 13);
            this.lblPg1_TerminalNo.TabIndex = 125;
            this.lblPg1_TerminalNo.Text = "Terminal No.";
            // 
            // txtPg1_TerminalNo
            // 
            this.txtPg1_TerminalNo.BackColor = System.Drawing.Color.White;
            this.txtPg1_TerminalNo.DoubleValue = 0D;
            this.txtPg1_TerminalNo.FloatValue = 0F;
            this.txtPg1_TerminalNo.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_TerminalNo.IntegerValue = 0;
            this.txtPg1_TerminalNo.Location = new System.Drawing.Point(346, 8);
            this.txtPg1_TerminalNo.MaxDoubleValue = 0D;
            this.txtPg1_TerminalNo.MaxFloatValue = 0F;
            this.txtPg1_TerminalNo.MaxIntValue = 0;
            this.txtPg1_TerminalNo.MaxLength = 10;
            this.txtPg1_TerminalNo.MaxNumberOfDesimals = 0;
            this.txtPg1_TerminalNo.MaxValueSet = false;
            this.txtPg1_TerminalNo.MinDoubleValue = 0D;
            this.txtPg1_TerminalNo.MinFloatValue = 0F;
            this.txtPg1_TerminalNo.MinIntValue = 0;
            this.txtPg1_TerminalNo.MinValueSet = false;
            this.txtPg1_TerminalNo.Multiplier = 1D;
            this.txtPg1_TerminalNo.Name = "txtPg1_TerminalNo";
            this.txtPg1_TerminalNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_TerminalNo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_TerminalNo.Size = new System.Drawing.Size(121, 20);
            this.txtPg1_TerminalNo.StringValue = "";
            this.txtPg1_TerminalNo.TabIndex = 124;
            this.txtPg1_TerminalNo.TabStop = false;
            this.txtPg1_TerminalNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg1_TerminalNo.Validated += new System.EventHandler(this.txtPg1_TerminalNo_Validated);
            // 
            // txtPg1_CircuitId
            // 
            this.txtPg1_CircuitId.BackColor = System.Drawing.Color.White;
            this.txtPg1_CircuitId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPg1_CircuitId.DoubleValue = 0D;
            this.txtPg1_CircuitId.FloatValue = 0F;
            this.txtPg1_CircuitId.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_CircuitId.IntegerValue = 0;
            this.txtPg1_CircuitId.Location = new System.Drawing.Point(129, 8);
            this.txtPg1_CircuitId.MaxDoubleValue = 0D;
            this.txtPg1_CircuitId.MaxFloatValue = 0F;
            this.txtPg1_CircuitId.MaxIntValue = 0;
            this.txtPg1_CircuitId.MaxLength = 10;
            this.txtPg1_CircuitId.MaxNumberOfDesimals = 0;
            this.txtPg1_CircuitId.MaxValueSet = false;
            this.txtPg1_CircuitId.MinDoubleValue = 0D;
            this.txtPg1_CircuitId.MinFloatValue = 0F;
            this.txtPg1_CircuitId.MinIntValue = 0;
            this.txtPg1_CircuitId.MinValueSet = false;
            this.txtPg1_CircuitId.Multiplier = 1D;
            this.txtPg1_CircuitId.Name = "txtPg1_CircuitId";
            this.txtPg1_CircuitId.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg1_CircuitId.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_CircuitId.Size = new System.Drawing.Size(121, 20);
            this.txtPg1_CircuitId.StringValue = "";
            this.txtPg1_CircuitId.TabIndex = 123;
            this.txtPg1_CircuitId.TabStop = false;
            this.txtPg1_CircuitId.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg1_CircuitId.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_CircuitId_FebEditValidating);
            this.txtPg1_CircuitId.Enter += new System.EventHandler(this.txtPg1_CircuitId_Enter);
            // 
            // lblPg1_CircuitId
            // 
            this.lblPg1_CircuitId.AutoSize = true;
            this.lblPg1_CircuitId.Location = new System.Drawing.Point(8, 11);
            this.lblPg1_CircuitId.Name = "lblPg1_CircuitId";
            this.lblPg1_CircuitId.Size = new System.Drawing.Size(51, 13);
            this.lblPg1_CircuitId.TabIndex = 0;
            this.lblPg1_CircuitId.Text = "Circuit Id.";
            // 
            // Pg2_Ups
            // 
            this.Pg2_Ups.BackColor = System.Drawing.SystemColors.Window;
            this.Pg2_Ups.Controls.Add(this.txtPg2_MissingData);
            this.Pg2_Ups.Controls.Add(this.btnPg2_AddToReg);
            this.Pg2_Ups.Controls.Add(this.lblPg2_UpsCosPhi_Input);
            this.Pg2_Ups.Controls.Add(this.btnPg2_SelectUps);
            this.Pg2_Ups.Controls.Add(this.lblPg2_UpsCosPhi_Phi);
            this.Pg2_Ups.Controls.Add(this.txtPg2_UpsCosPhi);
            this.Pg2_Ups.Controls.Add(this.lblPg2_UpsCosPhi);
            this.Pg2_Ups.Controls.Add(this.lblPg2_UpsLoadIbSec_Unit);
            this.Pg2_Ups.Controls.Add(this.Pg2_UpsPower_Unit);
            this.Pg2_Ups.Controls.Add(this.lblPg2_UpsMaxThermalOverload_Unit);
            this.Pg2_Ups.Controls.Add(this.lblPg2_UpsMaxThermalOverload);
            this.Pg2_Ups.Controls.Add(this.grpPg2_UpsShortCircuitPower);
            this.Pg2_Ups.Controls.Add(this.lblPg2_UpsLoadIbSec);
            this.Pg2_Ups.Controls.Add(this.grpPg2_UpsRatedCurrent);
            this.Pg2_Ups.Controls.Add(this.grpPg2_UpsRatedVoltage);
            this.Pg2_Ups.Controls.Add(this.Pg2_UpsPower);
            this.Pg2_Ups.Controls.Add(this.lblPg2_UpsType);
            this.Pg2_Ups.Controls.Add(this.lblPg2_UpsManufacturer);
            this.Pg2_Ups.Controls.Add(this.lblPg2_UpsReferenceDesignation);
            this.Pg2_Ups.Controls.Add(this.lblPg2_UpsEarthElectrodeType);
            this.Pg2_Ups.Controls.Add(this.cboPg2_UpsEarthElectrodeType);
            this.Pg2_Ups.Controls.Add(this.chkPg2_UpsEquipotentialBonding);
            this.Pg2_Ups.Controls.Add(this.chkPg2_UpsEarthElectrode);
            this.Pg2_Ups.Controls.Add(this.grpPg2_UpsStaticSwitch);
            this.Pg2_Ups.Controls.Add(this.chkPg2_UPSInternalTrafo);
            this.Pg2_Ups.Controls.Add(this.grpPg2_UpsOutput);
            this.Pg2_Ups.Controls.Add(this.grpPg2_UpsInput);
            this.Pg2_Ups.Controls.Add(this.txtPg2_UpsMaxThermalOverload);
            this.Pg2_Ups.Controls.Add(this.txtPg2_UpsLoadIbSec);
            this.Pg2_Ups.Controls.Add(this.txtPg2_UpsPower);
            this.Pg2_Ups.Controls.Add(this.txtPg2_UpsType);
            this.Pg2_Ups.Controls.Add(this.txtPg2_UpsManufacturer);
            this.Pg2_Ups.Controls.Add(this.txtPg2_UpsReferenceDesignation);
            this.Pg2_Ups.Location = new System.Drawing.Point(4, 4);
            this.Pg2_Ups.Name = "Pg2_Ups";
            this.Pg2_Ups.Padding = new System.Windows.Forms.Padding(3);
            this.Pg2_Ups.Size = new System.Drawing.Size(961, 597);
            this.Pg2_Ups.TabIndex = 1;
            this.Pg2_Ups.Text = "Pg2";
            // 
            // txtPg2_MissingData
            // 
            this.txtPg2_MissingData.BackColor = System.Drawing.Color.Red;
            this.txtPg2_MissingData.DoubleValue = 0D;
            this.txtPg2_MissingData.FloatValue = 0F;
            this.txtPg2_MissingData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg2_MissingData.ForeColor = System.Drawing.Color.White;
            this.txtPg2_MissingData.IntegerValue = 0;
            this.txtPg2_MissingData.Location = new System.Drawing.Point(6, 572);
            this.txtPg2_MissingData.MaxDoubleValue = 0D;
            this.txtPg2_MissingData.MaxFloatValue = 0F;
            this.txtPg2_MissingData.MaxIntValue = 0;
            this.txtPg2_MissingData.MaxLength = 10;
            this.txtPg2_MissingData.MaxNumberOfDesimals = 0;
            this.txtPg2_MissingData.MaxValueSet = false;
            this.txtPg2_MissingData.MinDoubleValue = 0D;
            this.txtPg2_MissingData.MinFloatValue = 0F;
            this.txtPg2_MissingData.MinIntValue = 0;
            this.txtPg2_MissingData.MinValueSet = false;
            this.txtPg2_MissingData.Multiplier = 1D;
            this.txtPg2_MissingData.Name = "txtPg2_MissingData";
            this.txtPg2_MissingData.ReadOnly = true;
            this.txtPg2_MissingData.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Red;
            this.txtPg2_MissingData.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_MissingData.Size = new System.Drawing.Size(949, 20);
            this.txtPg2_MissingData.StringValue = "";
            this.txtPg2_MissingData.TabIndex = 379;
            this.txtPg2_MissingData.TabStop = false;
            this.txtPg2_MissingData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPg2_MissingData.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg2_MissingData.Visible = false;
            // 
            // btnPg2_AddToReg
            // 
            this.btnPg2_AddToReg.Location = new System.Drawing.Point(838, 65);
            this.btnPg2_AddToReg.Name = "btnPg2_AddToReg";
            this.btnPg2_AddToReg.Size = new System.Drawing.Size(147, 29);
            this.btnPg2_AddToReg.TabIndex = 369;
            this.btnPg2_AddToReg.Text = "Add to registry";
            this.btnPg2_AddToReg.UseVisualStyleBackColor = true;
            this.btnPg2_AddToReg.Click += new System.EventHandler(this.btnPg2_AddToReg_Click);
            // 
            // lblPg2_UpsCosPhi_Input
            // 
            this.lblPg2_UpsCosPhi_Input.AutoSize = true;
            this.lblPg2_UpsCosPhi_Input.Location = new System.Drawing.Point(427, 129);
            this.lblPg2_UpsCosPhi_Input.Name = "lblPg2_UpsCosPhi_Input";
            this.lblPg2_UpsCosPhi_Input.Size = new System.Drawing.Size(48, 13);
            this.lblPg2_UpsCosPhi_Input.TabIndex = 378;
            this.lblPg2_UpsCosPhi_Input.Text = "(at input)";
            // 
            // btnPg2_SelectUps
            // 
            this.btnPg2_SelectUps.Location = new System.Drawing.Point(838, 22);
            this.btnPg2_SelectUps.Name = "btnPg2_SelectUps";
            this.btnPg2_SelectUps.Size = new System.Drawing.Size(147, 29);
            this.btnPg2_SelectUps.TabIndex = 370;
            this.btnPg2_SelectUps.Text = "Select from registry";
            this.btnPg2_SelectUps.UseVisualStyleBackColor = true;
            this.btnPg2_SelectUps.Click += new System.EventHandler(this.btnPg2_SelectUps_Click);
            // 
            // lblPg2_UpsCosPhi_Phi
            // 
            this.lblPg2_UpsCosPhi_Phi.AutoSize = true;
            this.lblPg2_UpsCosPhi_Phi.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblPg2_UpsCosPhi_Phi.Location = new System.Drawing.Point(408, 129);
            this.lblPg2_UpsCosPhi_Phi.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPg2_UpsCosPhi_Phi.Name = "lblPg2_UpsCosPhi_Phi";
            this.lblPg2_UpsCosPhi_Phi.Size = new System.Drawing.Size(13, 13);
            this.lblPg2_UpsCosPhi_Phi.TabIndex = 377;
            this.lblPg2_UpsCosPhi_Phi.Text = "j";
            // 
            // txtPg2_UpsCosPhi
            // 
            this.txtPg2_UpsCosPhi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg2_UpsCosPhi.DoubleValue = 0D;
            this.txtPg2_UpsCosPhi.FloatValue = 0F;
            this.txtPg2_UpsCosPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg2_UpsCosPhi.ForeColor = System.Drawing.Color.Black;
            this.txtPg2_UpsCosPhi.IntegerValue = 0;
            this.txtPg2_UpsCosPhi.Location = new System.Drawing.Point(548, 126);
            this.txtPg2_UpsCosPhi.MaxDoubleValue = 1D;
            this.txtPg2_UpsCosPhi.MaxFloatValue = 0F;
            this.txtPg2_UpsCosPhi.MaxIntValue = 0;
            this.txtPg2_UpsCosPhi.MaxNumberOfDesimals = 3;
            this.txtPg2_UpsCosPhi.MaxValueSet = true;
            this.txtPg2_UpsCosPhi.MinDoubleValue = 0.1D;
            this.txtPg2_UpsCosPhi.MinFloatValue = 0F;
            this.txtPg2_UpsCosPhi.MinIntValue = 0;
            this.txtPg2_UpsCosPhi.MinValueSet = true;
            this.txtPg2_UpsCosPhi.Multiplier = 1D;
            this.txtPg2_UpsCosPhi.Name = "txtPg2_UpsCosPhi";
            this.txtPg2_UpsCosPhi.ReadOnly = true;
            this.txtPg2_UpsCosPhi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_UpsCosPhi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsCosPhi.Size = new System.Drawing.Size(57, 20);
            this.txtPg2_UpsCosPhi.StringValue = "";
            this.txtPg2_UpsCosPhi.TabIndex = 375;
            this.txtPg2_UpsCosPhi.TabStop = false;
            this.txtPg2_UpsCosPhi.Text = "0.9";
            this.txtPg2_UpsCosPhi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg2_UpsCosPhi.Validated += new System.EventHandler(this.txtPg2_UpsCosPhi_Validated);
            // 
            // lblPg2_UpsCosPhi
            // 
            this.lblPg2_UpsCosPhi.AutoSize = true;
            this.lblPg2_UpsCosPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg2_UpsCosPhi.Location = new System.Drawing.Point(385, 129);
            this.lblPg2_UpsCosPhi.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblPg2_UpsCosPhi.Name = "lblPg2_UpsCosPhi";
            this.lblPg2_UpsCosPhi.Size = new System.Drawing.Size(25, 13);
            this.lblPg2_UpsCosPhi.TabIndex = 376;
            this.lblPg2_UpsCosPhi.Text = "Cos";
            // 
            // lblPg2_UpsLoadIbSec_Unit
            // 
            this.lblPg2_UpsLoadIbSec_Unit.AutoSize = true;
            this.lblPg2_UpsLoadIbSec_Unit.Location = new System.Drawing.Point(606, 249);
            this.lblPg2_UpsLoadIbSec_Unit.Name = "lblPg2_UpsLoadIbSec_Unit";
            this.lblPg2_UpsLoadIbSec_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg2_UpsLoadIbSec_Unit.TabIndex = 374;
            this.lblPg2_UpsLoadIbSec_Unit.Text = "A";
            this.lblPg2_UpsLoadIbSec_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Pg2_UpsPower_Unit
            // 
            this.Pg2_UpsPower_Unit.AutoSize = true;
            this.Pg2_UpsPower_Unit.Location = new System.Drawing.Point(650, 103);
            this.Pg2_UpsPower_Unit.Name = "Pg2_UpsPower_Unit";
            this.Pg2_UpsPower_Unit.Size = new System.Drawing.Size(27, 13);
            this.Pg2_UpsPower_Unit.TabIndex = 373;
            this.Pg2_UpsPower_Unit.Text = "kVA";
            // 
            // lblPg2_UpsMaxThermalOverload_Unit
            // 
            this.lblPg2_UpsMaxThermalOverload_Unit.AutoSize = true;
            this.lblPg2_UpsMaxThermalOverload_Unit.Location = new System.Drawing.Point(874, 489);
            this.lblPg2_UpsMaxThermalOverload_Unit.Name = "lblPg2_UpsMaxThermalOverload_Unit";
            this.lblPg2_UpsMaxThermalOverload_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg2_UpsMaxThermalOverload_Unit.TabIndex = 164;
            this.lblPg2_UpsMaxThermalOverload_Unit.Text = "A";
            this.lblPg2_UpsMaxThermalOverload_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg2_UpsMaxThermalOverload
            // 
            this.lblPg2_UpsMaxThermalOverload.Location = new System.Drawing.Point(656, 489);
            this.lblPg2_UpsMaxThermalOverload.Name = "lblPg2_UpsMaxThermalOverload";
            this.lblPg2_UpsMaxThermalOverload.Size = new System.Drawing.Size(132, 13);
            this.lblPg2_UpsMaxThermalOverload.TabIndex = 163;
            this.lblPg2_UpsMaxThermalOverload.Text = "Max overload";
            // 
            // grpPg2_UpsShortCircuitPower
            // 
            this.grpPg2_UpsShortCircuitPower.Controls.Add(this.grpPg2_UpsLongTime);
            this.grpPg2_UpsShortCircuitPower.Controls.Add(this.grpPg2_UpsShortTime);
            this.grpPg2_UpsShortCircuitPower.Location = new System.Drawing.Point(470, 339);
            this.grpPg2_UpsShortCircuitPower.Name = "grpPg2_UpsShortCircuitPower";
            this.grpPg2_UpsShortCircuitPower.Size = new System.Drawing.Size(430, 130);
            this.grpPg2_UpsShortCircuitPower.TabIndex = 0;
            this.grpPg2_UpsShortCircuitPower.TabStop = false;
            this.grpPg2_UpsShortCircuitPower.Text = "Short circuit power";
            // 
            // grpPg2_UpsLongTime
            // 
            this.grpPg2_UpsLongTime.Controls.Add(this.lblPg2_UpsLongTimeMaxTime);
            this.grpPg2_UpsLongTime.Controls.Add(this.lblPg2_UpsLongTimeMaxTime_Unit);
            this.grpPg2_UpsLongTime.Controls.Add(this.txtPg2_UpsLongTimeMaxTime);
            this.grpPg2_UpsLongTime.Controls.Add(this.lblPg2_UpsLongTimeCurrent_Unit);
            this.grpPg2_UpsLongTime.Controls.Add(this.lblPg2_UpsLongTimeCurrent);
            this.grpPg2_UpsLongTime.Controls.Add(this.txtPg2_UpsLongTimeCurrent);
            this.grpPg2_UpsLongTime.Location = new System.Drawing.Point(227, 31);
            this.grpPg2_UpsLongTime.Name = "grpPg2_UpsLongTime";
            this.grpPg2_UpsLongTime.Size = new System.Drawing.Size(182, 76);
            this.grpPg2_UpsLongTime.TabIndex = 0;
            this.grpPg2_UpsLongTime.TabStop = false;
            this.grpPg2_UpsLongTime.Text = "Long time";
            // 
            // lblPg2_UpsLongTimeMaxTime
            // 
            this.lblPg2_UpsLongTimeMaxTime.Location = new System.Drawing.Point(11, 48);
            this.lblPg2_UpsLongTimeMaxTime.Name = "lblPg2_UpsLongTimeMaxTime";
            this.lblPg2_UpsLongTimeMaxTime.Size = new System.Drawing.Size(49, 13);
            this.lblPg2_UpsLongTimeMaxTime.TabIndex = 157;
            this.lblPg2_UpsLongTimeMaxTime.Text = "Max time";
            // 
            // lblPg2_UpsLongTimeMaxTime_Unit
            // 
            this.lblPg2_UpsLongTimeMaxTime_Unit.AutoSize = true;
            this.lblPg2_UpsLongTimeMaxTime_Unit.Location = new System.Drawing.Point(150, 48);
            this.lblPg2_UpsLongTimeMaxTime_Unit.Name = "lblPg2_UpsLongTimeMaxTime_Unit";
            this.lblPg2_UpsLongTimeMaxTime_Unit.Size = new System.Drawing.Size(12, 13);
            this.lblPg2_UpsLongTimeMaxTime_Unit.TabIndex = 156;
            this.lblPg2_UpsLongTimeMaxTime_Unit.Text = "s";
            this.lblPg2_UpsLongTimeMaxTime_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPg2_UpsLongTimeMaxTime
            // 
            this.txtPg2_UpsLongTimeMaxTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg2_UpsLongTimeMaxTime.DoubleValue = 0D;
            this.txtPg2_UpsLongTimeMaxTime.FloatValue = 0F;
            this.txtPg2_UpsLongTimeMaxTime.ForeColor = System.Drawing.Color.Black;
            this.txtPg2_UpsLongTimeMaxTime.IntegerValue = 0;
            this.txtPg2_UpsLongTimeMaxTime.Location = new System.Drawing.Point(73, 45);
            this.txtPg2_UpsLongTimeMaxTime.MaxDoubleValue = 0D;
            this.txtPg2_UpsLongTimeMaxTime.MaxFloatValue = 0F;
            this.txtPg2_UpsLongTimeMaxTime.MaxIntValue = 0;
            this.txtPg2_UpsLongTimeMaxTime.MaxNumberOfDesimals = 3;
            this.txtPg2_UpsLongTimeMaxTime.MaxValueSet = false;
            this.txtPg2_UpsLongTimeMaxTime.MinDoubleValue = 0D;
            this.txtPg2_UpsLongTimeMaxTime.MinFloatValue = 0F;
            this.txtPg2_UpsLongTimeMaxTime.MinIntValue = 0;
            this.txtPg2_UpsLongTimeMaxTime.MinValueSet = false;
            this.txtPg2_UpsLongTimeMaxTime.Multiplier = 1D;
            this.txtPg2_UpsLongTimeMaxTime.Name = "txtPg2_UpsLongTimeMaxTime";
            this.txtPg2_UpsLongTimeMaxTime.ReadOnly = true;
            this.txtPg2_UpsLongTimeMaxTime.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_UpsLongTimeMaxTime.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsLongTimeMaxTime.Size = new System.Drawing.Size(75, 20);
            this.txtPg2_UpsLongTimeMaxTime.StringValue = "";
            this.txtPg2_UpsLongTimeMaxTime.TabIndex = 0;
            this.txtPg2_UpsLongTimeMaxTime.TabStop = false;
            this.txtPg2_UpsLongTimeMaxTime.Text = "0";
            this.txtPg2_UpsLongTimeMaxTime.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg2_UpsLongTimeMaxTime.Enter += new System.EventHandler(this.txtPg2_UpsLongTimeMaxTime_Enter);
            this.txtPg2_UpsLongTimeMaxTime.Validated += new System.EventHandler(this.txtPg2_UpsLongTimeMaxTime_Validated);
            // 
            // lblPg2_UpsLongTimeCurrent_Unit
            // 
            this.lblPg2_UpsLongTimeCurrent_Unit.AutoSize = true;
            this.lblPg2_UpsLongTimeCurrent_Unit.Location = new System.Drawing.Point(150, 22);
            this.lblPg2_UpsLongTimeCurrent_Unit.Name = "lblPg2_UpsLongTimeCurrent_Unit";
            this.lblPg2_UpsLongTimeCurrent_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg2_UpsLongTimeCurrent_Unit.TabIndex = 154;
            this.lblPg2_UpsLongTimeCurrent_Unit.Text = "A";
            this.lblPg2_UpsLongTimeCurrent_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg2_UpsLongTimeCurrent
            // 
            this.lblPg2_UpsLongTimeCurrent.AutoSize = true;
            this.lblPg2_UpsLongTimeCurrent.Location = new System.Drawing.Point(11, 22);
            this.lblPg2_UpsLongTimeCurrent.Name = "lblPg2_UpsLongTimeCurrent";
            this.lblPg2_UpsLongTimeCurrent.Size = new System.Drawing.Size(41, 13);
            this.lblPg2_UpsLongTimeCurrent.TabIndex = 153;
            this.lblPg2_UpsLongTimeCurrent.Text = "Current";
            // 
            // txtPg2_UpsLongTimeCurrent
            // 
            this.txtPg2_UpsLongTimeCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg2_UpsLongTimeCurrent.DoubleValue = 0D;
            this.txtPg2_UpsLongTimeCurrent.FloatValue = 0F;
            this.txtPg2_UpsLongTimeCurrent.ForeColor = System.Drawing.Color.Black;
            this.txtPg2_UpsLongTimeCurrent.IntegerValue = 0;
            this.txtPg2_UpsLongTimeCurrent.Location = new System.Drawing.Point(73, 19);
            this.txtPg2_UpsLongTimeCurrent.MaxDoubleValue = 0D;
            this.txtPg2_UpsLongTimeCurrent.MaxFloatValue = 0F;
            this.txtPg2_UpsLongTimeCurrent.MaxIntValue = 0;
            this.txtPg2_UpsLongTimeCurrent.MaxNumberOfDesimals = 2;
            this.txtPg2_UpsLongTimeCurrent.MaxValueSet = false;
            this.txtPg2_UpsLongTimeCurrent.MinDoubleValue = 0D;
            this.txtPg2_UpsLongTimeCurrent.MinFloatValue = 0F;
            this.txtPg2_UpsLongTimeCurrent.MinIntValue = 0;
            this.txtPg2_UpsLongTimeCurrent.MinValueSet = false;
        }
    }
}
